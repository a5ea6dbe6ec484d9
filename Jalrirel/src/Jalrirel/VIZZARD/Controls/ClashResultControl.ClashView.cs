using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors;
using PeldaNo;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Controls
{
    /// <summary>
    /// Showing clash results in the 3D view: one result, several results, their hot-point
    /// markers, plug-in driven views, default snapshots and user views made from a test.
    /// </summary>
    public partial class ClashResultControl : XtraUserControl
    {
        /// <summary>
        /// The results of the current task as they were last bound (after the exception filter).
        /// Starts empty, so the filter methods can read it before the first load.
        /// </summary>
        private List<ClashResultVO> list = new List<ClashResultVO>();

        /// <summary>
        /// Matches a result of the second task against the left-hand result in left: the same pair of
        /// nodes, in the same order, by assembly name, path, node ID and node index.
        /// </summary>
        private sealed class LeftResultMatcher
        {
            public ClashResultVO left;

            public bool Matches(ClashResultVO p)
            {
                return p.AssemblyNodeA == left.AssemblyNodeA && p.AssemblyNodeB == left.AssemblyNodeB
                    && left.NodePathA == p.NodePathA && left.NodePathB == p.NodePathB
                    && left.NodeAId == p.NodeAId && left.NodeAIndex == p.NodeAIndex
                    && left.NodeBId == p.NodeBId && left.NodeBIndex == p.NodeBIndex;
            }
        }

        /// <summary>
        /// Shows one result: the view goes into result mode, the result is shown with the current
        /// view type and its hot point is marked. Rendering is held until all is set. The part
        /// list of the result is passed on so the part panel follows the row.
        /// </summary>
        public void SetClashView(ClashResultVO vo)
        {
            if (vo == null) return;
            IVIZZARD.EnableRender(vizcore, false);
            IVIZZARD.SetClashTestResultViewMode(vizcore, true);
            if (OnClashTestResultViewModeChange != null)
                OnClashTestResultViewModeChange(true);
            IVIZZARD.ShowClashTestResultItem(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, FrmMain.ClashViewType, Configuration.ClashTestOption.ResultAssembly);
            SetClashPointInfo(vo.PointX, vo.PointY, vo.PointZ, Color.Yellow, vo.ShapeType);
            IVIZZARD.EnableRender(vizcore, true);

            if (OnClashTestResultPartListChange != null)
                OnClashTestResultPartListChange(vo.ClashTestResultPartList);
            if (OnClashTestResultChange != null)
                OnClashTestResultChange();
        }

        /// <summary>
        /// Shows several results at once, one custom item per result. Only the first item moves
        /// the hot point, so the view is placed once for the whole batch. Node transforms and
        /// rendering are held until all items are shown.
        /// </summary>
        public void SetClashViewMulti(int nTaskID, int nTranslationID, List<int> listResultIds, List<ClashResultVO> results)
        {
            IVIZZARD.EnableRestoreAllNodesTransform(vizcore, false);
            IVIZZARD.EnableRender(vizcore, false);
            IVIZZARD.SetClashTestResultViewMode(vizcore, true);
            if (OnClashTestResultViewModeChange != null)
                OnClashTestResultViewModeChange(true);
            for (int i = 0; i < results.Count; i++)
            {
                Vertex3D vec = new Vertex3D(results[i].PointX, results[i].PointY, results[i].PointZ);
                IVIZZARD.ShowCustomClashTestResultItem(vizcore, results[i].NodeAIndex, results[i].NodeBIndex,
                    FrmMain.ClashViewType, Configuration.ClashTestOption.ResultAssembly, vec, i == 0);
            }
            if (OnClashTestResultChange != null)
                OnClashTestResultChange();
            IVIZZARD.EnableRestoreAllNodesTransform(vizcore, true);
            IVIZZARD.EnableRender(vizcore, true);
        }

        /// <summary>
        /// Shows several stored results of one task together, by their result IDs, with the
        /// current view type. Rendering is held until they are shown.
        /// </summary>
        public void SetClashViewMulti(int nTaskID, int nTranslationID, List<int> listResultIds)
        {
            IVIZZARD.EnableRender(vizcore, false);
            IVIZZARD.SetClashTestResultViewMode(vizcore, true);
            if (OnClashTestResultViewModeChange != null)
                OnClashTestResultViewModeChange(true);
            IVIZZARD.ShowClashTestResultItems(vizcore, nTaskID, nTranslationID, listResultIds, FrmMain.ClashViewType, Configuration.ClashTestOption.ResultAssembly);
            IVIZZARD.EnableRender(vizcore, true);
            if (OnClashTestResultChange != null)
                OnClashTestResultChange();
        }

        /// <summary>
        /// Turns the marker of the first selected row on or off (yellow, radius 10).
        /// </summary>
        public void SetClashPointInfo(bool bResult)
        {
            try
            {
                if (gvClashTestResult.GetSelectedRows().Length == 0) return;
                ClashResultVO clash = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[0]) as ClashResultVO;
                if (clash == null) return;
                Color color = Color.Yellow;
                IVIZZARD.SetClashTestResultPointInfo(vizcore, bResult ? 1 : 0, clash.PointX, clash.PointY, clash.PointZ, 10f, 1, Convert.ToSingle(color.A) / 255.0f,
                    Convert.ToSingle(color.R) / 255.0f, Convert.ToSingle(color.G) / 255.0f, Convert.ToSingle(color.B) / 255.0f, clash.ShapeType);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Places the marker at a hot point. Whether it is shown follows FrmMain.bClashPoint.
        /// </summary>
        public void SetClashPointInfo(float fHotPointX, float fHotPointY, float fHotPointZ, Color color, int ShapeType, float fRadius = 10f)
        {
            try
            {
                int Result = FrmMain.bClashPoint ? 1 : 0;
                IVIZZARD.SetClashTestResultPointInfo(vizcore, Result, fHotPointX, fHotPointY, fHotPointZ, fRadius, 1, Convert.ToSingle(color.A) / 255.0f,
                    Convert.ToSingle(color.R) / 255.0f, Convert.ToSingle(color.G) / 255.0f, Convert.ToSingle(color.B) / 255.0f, ShapeType);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Places markers for several results of one task; strResultIds joins the result IDs with
        /// '§' and nPointCount is their number. Shown or not follows FrmMain.bClashPoint.
        /// </summary>
        public void SetClashPointsInfo(int nTaskID, int nSubID, string strResultIds, int nPointCount, Color color, float fRadius = 10f)
        {
            try
            {
                IVIZZARD.SetClashTestResultPointsInfo(vizcore, nTaskID, nSubID, strResultIds, nPointCount, FrmMain.bClashPoint, fRadius, 1, Convert.ToSingle(color.A) / 255.0f,
                    Convert.ToSingle(color.R) / 255.0f, Convert.ToSingle(color.G) / 255.0f, Convert.ToSingle(color.B) / 255.0f);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows a result for a plug-in with the plug-in's two item colours: the colours are set
        /// first, then the result is shown as usual.
        /// </summary>
        public void SetClashViewByPlugin(ClashResultVO vo, Color color1, Color color2)
        {
            if (vo == null) return;
            IVIZZARD.SetClashTestResultColor(vizcore, true, color1, color2, false);
            SetClashView(vo);
        }

        /// <summary>
        /// Shows a clash between two nodes that a plug-in names directly (no stored result):
        /// the pair is shown as a custom item at the given hot point and marked there.
        /// </summary>
        public void SetClashViewByPlugin(int NodeAIndex, int NodeBIndex, Vertex3D HotPoint, int ShapeType)
        {
            IVIZZARD.EnableRender(vizcore, false);
            IVIZZARD.SetClashTestResultViewMode(vizcore, true);
            if (OnClashTestResultViewModeChange != null)
                OnClashTestResultViewModeChange(true);
            IVIZZARD.ShowCustomClashTestResultItem(vizcore, NodeAIndex, NodeBIndex, FrmMain.ClashViewType, Configuration.ClashTestOption.ResultAssembly, HotPoint, true);
            SetClashPointInfo(HotPoint.X, HotPoint.Y, HotPoint.Z, Color.Yellow, ShapeType);
            IVIZZARD.EnableRender(vizcore, true);
            if (OnClashTestResultChange != null)
                OnClashTestResultChange();
        }

        /// <summary>
        /// True when every exported row in the current filter already has each image that the
        /// export options ask for; then no snapshot needs to be made before an export.
        /// </summary>
        private bool HasSnapshotImage()
        {
            int[] rowHandles = GridViewUtil.GetFilerSotringList(gvClashTestResult);
            for (int i = 0; i < rowHandles.Length; i++)
            {
                ClashResultVO clash = gvClashTestResult.GetRow(rowHandles[i]) as ClashResultVO;
                if (clash == null || !clash.IsExport) continue;
                if (Configuration.ClashTestOption.ResultExportImage1 != CLASHRESULT_EXPORTTYPE.NONE && !clash.IsSnapshot1) return false;
                if (Configuration.ClashTestOption.ResultExportImage2 != CLASHRESULT_EXPORTTYPE.NONE && !clash.IsSnapshot2) return false;
                if (Configuration.ClashTestOption.ResultExportImage3 != CLASHRESULT_EXPORTTYPE.NONE && !clash.IsSnapshot3) return false;
                if (Configuration.ClashTestOption.ResultExportImage4 != CLASHRESULT_EXPORTTYPE.NONE && !clash.IsSnapshot4) return false;
            }
            return true;
        }

        /// <summary>
        /// Opens the progress window for MakeDefaultSnapshot, one step per row in the current
        /// filter; MakeDefaultSnapshot closes it when done.
        /// </summary>
        private void ShowProgressBar()
        {
            int nCount = GridViewUtil.GetFilerSotringList(gvClashTestResult).Length;
            progress = new frmProgress(ResourceManager.GetResource("TXT0021", "간섭결과 이미지 생성"));
            progress.TopMost = true;
            progress.InitProgressBar(0, nCount);
            progress.Show();
        }

        /// <summary>
        /// Makes user views from the results of a test: a user-view folder named after the test,
        /// and in it one view per result (excluded results left out), each taken with the result
        /// shown and marked as it is when picked in the list. The user-view panel is redrawn after.
        /// </summary>
        public void MakeSnapShot(ClashTaskVO task, bool bAssembly)
        {
            if (task == null || vizcore == null) return;
            List<ClashResultVO> results = DataManager.ClashTestExceptionManager.GetList(task.Index, task.TranslationID, task.ResultList);
            if (bAssembly)
                results = ClashDataAssemblyMappingWidthOutFilter(results);
            if (results == null || results.Count == 0) return;

            int folderID = IVIZZARD.AddReviewFolder(vizcore, task.Title, 0, FolderKind.UserView);
            IVIZZARD.SetClashTestResultViewMode(vizcore, true);
            if (OnClashTestResultViewModeChange != null)
                OnClashTestResultViewModeChange(true);
            for (int i = 0; i < results.Count; i++)
            {
                ClashResultVO vo = results[i];
                if (vo.IsExceptItem) continue;
                IVIZZARD.EnableRender(vizcore, false);
                IVIZZARD.ShowClashTestResultItem(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, FrmMain.ClashViewType, bAssembly);
                SetClashPointInfo(vo.PointX, vo.PointY, vo.PointZ, Color.Yellow, vo.ShapeType);
                IVIZZARD.EnableRender(vizcore, true);

                string title = string.Format("{0} #{1}", task.Title, vo.ResultID);
                string description = string.Format("{0} / {1}", vo.NodeAName, vo.NodeBName);
                if (folderID >= 0)
                    IVIZZARD.AddUserViewToFolder(vizcore, folderID, title, description);
                else
                    IVIZZARD.AddUserView(vizcore, title, description);
            }
            if (UserViewCtrl != null)
                UserViewCtrl.ReDraw();
        }
    }
}
