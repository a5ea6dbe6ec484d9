/*
 * Handles the clash result grid's context menu and its Excel export. The commands act on the
 * right-clicked result (ContextselectResult), the grid's selected rows, or the focused row. Each
 * one updates the ClashResultVO objects in memory, mirrors the change into the 3D viewer through
 * IVIZZARD, and then refreshes the grid. In assembly result mode
 * (Configuration.ClashTestOption.ResultAssembly) most commands use the ASSEMBLY image type or
 * comment value and also call SetPartData; otherwise they use PART. The exception commands rebuild
 * the grid's data source and recount the summary label, and ExportExcel may generate snapshots
 * before writing the grid to an .xlsx file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using AxVIZCore3DLib;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using static Jalrirel.VIZZARD.DataManager;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using PeldaNo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
namespace Jalrirel.VIZZARD.Controls
{
    public partial class ClashResultControl : DevExpress.XtraEditors.XtraUserControl
    {        
        /// <summary>
        /// Selects the second item of the right-clicked clash result in the viewer, first clearing
        /// any existing selection so that only that item ends up selected. When no matching item
        /// exists, it shows the MSG0013 warning and changes nothing.
        /// </summary>
        private void cmSelect2_Click(object sender, EventArgs e)
        {
            // IsNodePartB decides how NodeBId is resolved: as a body index through GetBodyIndex
            // when true, or as a node index through GetNodeIndex when false.
            if (ContextselectResult.IsNodePartB)
            {
                int nodeb = IVIZZARD.GetBodyIndex(vizcore, ContextselectResult.NodeBId);

                // GetBodyIndex returns -1 when the id matches no body, so this guard stops the
                // lookup from going on with an invalid index.
                if (nodeb == -1)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0013", "항목2 : 존재하지 않는 개체입니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // In assembly mode the parent of the item is selected instead of the item itself,
                // so the whole assembly holding the clashing part gets highlighted.
                if (Configuration.ClashTestOption.ResultAssembly)
                {
                    IVIZZARD.DeselectAll(vizcore);
                    NodeVO nodeBP = IVIZZARD.GetNode(vizcore, nodeb);
                    // GetNode may return null for the body index; returning here leaves the viewer
                    // with nothing selected, because DeselectAll has already run.
                    if (nodeBP == null) return;
                    IVIZZARD.SetSelected(vizcore, nodeBP.ParentIndex, true, true);
                }
                else
                {
                    IVIZZARD.DeselectAll(vizcore);
                    // In part mode the index stored on the result is used directly, not the index
                    // just looked up from NodeBId; the lookup served only as an existence check.
                    IVIZZARD.SetSelected(vizcore, ContextselectResult.NodeBIndex, true, true);                    
                }
            }
            else
            {
                // Same existence check as the body branch, made against the node table instead.
                if (IVIZZARD.GetNodeIndex(vizcore, ContextselectResult.NodeBId) == -1)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0013", "항목2 : 존재하지 않는 개체입니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (Configuration.ClashTestOption.ResultAssembly)
                {
                    IVIZZARD.DeselectAll(vizcore);
                    // The index is looked up a second time here because the check above did not
                    // keep it; -1 returns after DeselectAll, so nothing stays selected.
                    int noseBI = IVIZZARD.GetNodeIndex(vizcore, ContextselectResult.NodeBId);
                    if (noseBI == -1) return;
                    NodeVO nodeBP = IVIZZARD.GetNode(vizcore, noseBI);
                    IVIZZARD.SetSelected(vizcore, nodeBP.ParentIndex, true, true);
                }
                else
                {
                    IVIZZARD.DeselectAll(vizcore);
                    // Selects the stored NodeBIndex of the result, exactly as in the body branch's
                    // part mode.
                    IVIZZARD.SetSelected(vizcore, ContextselectResult.NodeBIndex, true, true);
                }
            }
        }

        /// <summary>
        /// Captures snapshot slot 1 (image index 0) for the right-clicked result. The three
        /// handlers that follow do the same for slots 2 to 4 with indexes 1 to 3. The viewer is put
        /// into an off-screen buffer sized by SnapShotWidth and SnapShotHeight, rendering is turned
        /// on, the image is taken, and the buffer mode is released.
        /// </summary>
        private void cmSnap1Add_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // The buffer mode must be set before the capture call so the image is rendered at
                // the configured snapshot size rather than at the size of the on-screen control.
                IVIZZARD.SetOpenGLMemBufferMode(vizcore, Configuration.ClashTestOption.SnapShotWidth, Configuration.ClashTestOption.SnapShotHeight);
                IVIZZARD.EnableRender(vizcore, true);

                // The image type passed to the capture follows the result mode: ASSEMBLY in
                // assembly mode, PART otherwise. Only assembly mode also calls SetPartData for the
                // result afterwards.
                if (Configuration.ClashTestOption.ResultAssembly)
                {
                    // The capture call's return value becomes SnapshotPath1, which the grid reads
                    // when it is refreshed below.
                    ContextselectResult.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                    SetPartData(ContextselectResult);
                }
                else
                {
                    ContextselectResult.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                }

                // Release comes after the capture so the viewer goes back to normal rendering; any
                // exception from the calls above is caught and dropped.
                IVIZZARD.ReleaseOpenGLMemBufferMode(vizcore, true);
            }
            catch (Exception ex)
            {

            }
            // The cursor is reset outside the try block, so it goes back to normal whether or not
            // the capture throws.
            Cursor = Cursors.Default;

            // RefreshData makes the grid show the new SnapshotPath1 value of the result object.
            gvClashTestResult.RefreshData();
        }

        /// <summary>
        /// Removes snapshot slot 1 (image index 0) for the right-clicked result. The delete
        /// handlers for slots 2 to 4 follow the same pattern with indexes 1 to 3.
        /// </summary>
        private void cmSnap1Delete_Click(object sender, EventArgs e)
        {
            // The path on the result object is cleared first, so the grid shows no image even
            // though the viewer-side delete happens afterwards.
            ContextselectResult.SnapshotPath1 = string.Empty;

            // The delete must use the same image type the capture used for the current mode
            // (ASSEMBLY or PART), so it matches the stored image.
            if (Configuration.ClashTestOption.ResultAssembly)
            {
                IVIZZARD.DeleteClashTestResultItemImage(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                SetPartData(ContextselectResult);
            }
            else IVIZZARD.DeleteClashTestResultItemImage(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));

            gvClashTestResult.RefreshData();
        }

        /// <summary>
        /// Same capture sequence as slot 1, using image index 1 and storing the result in
        /// SnapshotPath2.
        /// </summary>
        private void cmSnap2Add_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                IVIZZARD.SetOpenGLMemBufferMode(vizcore, Configuration.ClashTestOption.SnapShotWidth, Configuration.ClashTestOption.SnapShotHeight);
                IVIZZARD.EnableRender(vizcore, true);
                if (Configuration.ClashTestOption.ResultAssembly)
                {
                    ContextselectResult.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                    SetPartData(ContextselectResult);
                }
                else
                {
                    ContextselectResult.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                }

                IVIZZARD.ReleaseOpenGLMemBufferMode(vizcore, true);
            }
            catch (Exception ex)
            {

            }
            Cursor = Cursors.Default;

            gvClashTestResult.RefreshData();
        }

        /// <summary>
        /// Clears SnapshotPath2 and deletes the image stored at index 1 for the current mode's
        /// image type.
        /// </summary>
        private void cmSnap2Delete_Click(object sender, EventArgs e)
        {
            ContextselectResult.SnapshotPath2 = string.Empty;

            if (Configuration.ClashTestOption.ResultAssembly)
            {
                IVIZZARD.DeleteClashTestResultItemImage(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                SetPartData(ContextselectResult);
            }
            else IVIZZARD.DeleteClashTestResultItemImage(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));

            gvClashTestResult.RefreshData();
        }

        /// <summary>
        /// Same capture sequence as slot 1, using image index 2 and storing the result in
        /// SnapshotPath3.
        /// </summary>
        private void cmSnap3Add_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                IVIZZARD.SetOpenGLMemBufferMode(vizcore, Configuration.ClashTestOption.SnapShotWidth, Configuration.ClashTestOption.SnapShotHeight);
                IVIZZARD.EnableRender(vizcore, true);
                if (Configuration.ClashTestOption.ResultAssembly)
                {
                    ContextselectResult.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                    SetPartData(ContextselectResult);
                }
                else
                {
                    ContextselectResult.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                }

                IVIZZARD.ReleaseOpenGLMemBufferMode(vizcore, true);
            }
            catch (Exception ex)
            {

            }
            Cursor = Cursors.Default;

            gvClashTestResult.RefreshData();
        }

        /// <summary>
        /// Clears SnapshotPath3 and deletes the image stored at index 2 for the current mode's
        /// image type.
        /// </summary>
        private void cmSnap3Delete_Click(object sender, EventArgs e)
        {
            ContextselectResult.SnapshotPath3 = string.Empty;

            if (Configuration.ClashTestOption.ResultAssembly)
            {
                IVIZZARD.DeleteClashTestResultItemImage(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                SetPartData(ContextselectResult);
            }
            else IVIZZARD.DeleteClashTestResultItemImage(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));

            gvClashTestResult.RefreshData();
        }

        /// <summary>
        /// Same capture sequence as slot 1, using image index 3 and storing the result in
        /// SnapshotPath4.
        /// </summary>
        private void cmSnap4Add_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                IVIZZARD.SetOpenGLMemBufferMode(vizcore, Configuration.ClashTestOption.SnapShotWidth, Configuration.ClashTestOption.SnapShotHeight);
                IVIZZARD.EnableRender(vizcore, true);
                if (Configuration.ClashTestOption.ResultAssembly)
                {
                    ContextselectResult.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                    SetPartData(ContextselectResult);
                }
                else
                {
                    ContextselectResult.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                }

                IVIZZARD.ReleaseOpenGLMemBufferMode(vizcore, true);
            }
            catch (Exception ex)
            {

            }
            Cursor = Cursors.Default;

            gvClashTestResult.RefreshData();
        }

        /// <summary>
        /// Clears SnapshotPath4 and deletes the image stored at index 3 for the current mode's
        /// image type.
        /// </summary>
        private void cmSnap4Delete_Click(object sender, EventArgs e)
        {
            ContextselectResult.SnapshotPath4 = string.Empty;

            if (Configuration.ClashTestOption.ResultAssembly)
            {
                IVIZZARD.DeleteClashTestResultItemImage(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                SetPartData(ContextselectResult);
            }
            else IVIZZARD.DeleteClashTestResultItemImage(vizcore, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));

            gvClashTestResult.RefreshData();
        }

        /// <summary>
        /// Opens the comment dialog for the selected rows and, when it is confirmed with OK, writes
        /// the entered text to every selected result, both in memory and in the viewer.
        /// </summary>
        private void cmEditComment_Click(object sender, EventArgs e)
        {
            // With no rows selected the method returns before any dialog opens or the grid
            // refreshes.
            if (gvClashTestResult.GetSelectedRows().Length == 0) return;
            bool is_multi = false;
            if (gvClashTestResult.GetSelectedRows().Length > 1) is_multi = true;
            Dialogs.FrmClashComment frmclashcommnet = null;

            // With several rows selected, the dialog is pre-filled only when all of them carry the
            // same comment; otherwise it opens empty.
            if (is_multi)
            {
                bool is_same = true;
                string strcomment = string.Empty;
                // Compares each row with the next one and breaks at the first difference. Example:
                // comments "A","A","A" leave is_same true and strcomment "A"; comments "A","B","A"
                // stop at the first pair, so the dialog opens empty.
                for (int i = 0; i < gvClashTestResult.GetSelectedRows().Length; i++)
                {
                    ClashResultVO dr = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i]) as ClashResultVO;
                    strcomment = dr.Comment;
                    // The last row has no neighbour to compare with; when every pair matched,
                    // strcomment ends up holding that last row's comment, which is the shared one.
                    if (i + 1 < gvClashTestResult.GetSelectedRows().Length)
                    {
                        ClashResultVO dr1 = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i+1]) as ClashResultVO;

                        if (!dr.Comment.ToString().Equals(dr1.Comment))
                        {
                            is_same = false;
                            break;
                        }                        
                    }                    
                }

                if (is_same)
                {
                    frmclashcommnet = new FrmClashComment(strcomment);
                }
                else
                {
                    frmclashcommnet = new FrmClashComment(string.Empty);
                }                
            }
            else
            {               
                ClashResultVO dr = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[0]) as ClashResultVO;
                frmclashcommnet = new FrmClashComment(dr.Comment);
            }
            
            // ShowDialog blocks until the dialog closes; only an OK result applies the comment.
            frmclashcommnet.ShowDialog();
            if (frmclashcommnet.DialogResult == DialogResult.OK)
            {
                // The same text goes to every selected row, so a multi-selection edit overwrites
                // comments that differed before.
                for (int i = 0; i < gvClashTestResult.GetSelectedRows().Length; i++)
                {
                    ClashResultVO dr = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i]) as ClashResultVO;
                    dr.Comment = frmclashcommnet.strComment;

                    // The viewer call receives 2 in assembly mode and 1 otherwise; the clear in
                    // cmDeleteComment_Click uses the same pairing.
                    if (Configuration.ClashTestOption.ResultAssembly)
                    {
                        IVIZZARD.SetClashTestResultComment(vizcore, dr.TaskID, dr.TranslationID, dr.ResultID,2, dr.Comment);
                        SetPartData(dr);                        
                    }
                    else IVIZZARD.SetClashTestResultComment(vizcore, dr.TaskID, dr.TranslationID, dr.ResultID, 1, dr.Comment);
                }
            }

            // Runs whether or not the dialog was confirmed.
            gvClashTestResult.RefreshData();
        }
        /// <summary>
        /// Empties the comment of every selected result and clears the matching comment in the
        /// viewer. If nothing is selected, only the grid refresh runs.
        /// </summary>
        private void cmDeleteComment_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gvClashTestResult.GetSelectedRows().Length; i++)
            {
                ClashResultVO dr = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i]) as ClashResultVO;
                dr.Comment = string.Empty;

                // The mode value must match the one used when the comment was set, 2 in assembly
                // mode and 1 otherwise, so the same stored comment is cleared.
                if (Configuration.ClashTestOption.ResultAssembly)
                {
                    IVIZZARD.ClearClashTestResultComment(vizcore, dr.TaskID, dr.TranslationID, dr.ResultID, 2);
                    SetPartData(dr);
                }
                else IVIZZARD.ClearClashTestResultComment(vizcore, dr.TaskID, dr.TranslationID, dr.ResultID, 1);
            }

            gvClashTestResult.RefreshData();
        }

        /// <summary>
        /// Resets the grid filter to the template stored under CLASH_SET_FILTERSTRING_MODE_1, then
        /// saves the clash result with that filter string.
        /// </summary>
        private void cmFilterInitialization_Click(object sender, EventArgs e)
        {            
            string str = string.Empty;
            // A null or empty template becomes string.Empty, so the reset clears the filter
            // entirely.
            str = Util.ClashResultConfiguration.GetClashResultTemplate(CLASHRESULTCONFIGURATION_KEYS.CLASH_SET_FILTERSTRING_MODE_1.ToString());
            if (!string.IsNullOrEmpty(str))
            {
                Configuration.ClashTestOption.ResultFilterString1 = str;
            }
            else Configuration.ClashTestOption.ResultFilterString1 = string.Empty;            

            try
            {
                // Invoke runs the filter assignment on the control's UI thread and waits for it to
                // finish, so the filter is in place before SaveClashResult runs.
                groupControl1.Invoke(new EventHandler(delegate
                {
                    try
                    {
                        // The grid throws when the filter string does not fit its columns; that
                        // case is reported with the MSG0144 message, and the configuration keeps
                        // the string anyway.
                        gvClashTestResult.ActiveFilterString = Configuration.ClashTestOption.ResultFilterString1;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(ResourceManager.GetResource("MSG0144", "필터 정보가 일치하지 않습니다."));                        
                    }                    
                }
                
                ));
            }
            catch (Exception)
            {				
            }

            // The saved filter is the configuration value, even when the grid rejected it above.
            SaveClashResult(Configuration.ClashTestOption.ResultFilterString1);
        }

        /// <summary>
        /// Marks every selected result for export; the grid refresh makes the flag visible.
        /// </summary>
        private void cmExportOn_Click(object sender, EventArgs e)
        {            
            for (int i = 0; i < gvClashTestResult.GetSelectedRows().Length; i++)
            {
                ClashResultVO dr = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i]) as ClashResultVO;
                dr.IsExport = true;
            }

            gvClashTestResult.RefreshData();
        }

        /// <summary>
        /// Clears the export mark on every selected result.
        /// </summary>
        private void cmExportOff_Click(object sender, EventArgs e)
        {            
            for (int i = 0; i < gvClashTestResult.GetSelectedRows().Length; i++)
            {
                ClashResultVO dr = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i]) as ClashResultVO;
                dr.IsExport = false;
            }

            gvClashTestResult.RefreshData();
        }
        /// <summary>
        /// Removes the exception rules for the focused result's task and translation, then rebuilds
        /// the grid list so that previously excepted results can reappear.
        /// </summary>
        private void tmExceptInit_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row has focus, so there is no result to take TaskID
            // and TranslationID from.
            if (gvClashTestResult.FocusedRowHandle < 0) return;
            
            ClashResultVO drt = (ClashResultVO)gvClashTestResult.GetRow(gvClashTestResult.FocusedRowHandle);

            List<ClashResultVO> list = gcClashTestResult.DataSource as List<ClashResultVO>;

            // A TranslationID of -1 skips the rule removal, but the list is still rebuilt and
            // recounted below.
            if (drt.TranslationID != -1)
            {
                ClashTestExceptionManager.RemoveExceptionRuls(drt.TaskID, drt.TranslationID);
            }

            // The current list is passed in so GetList can produce the new data source from it;
            // the counts must be recomputed after this assignment because they read the grid rows.
            gcClashTestResult.DataSource = ClashTestExceptionManager.GetList(drt.TaskID, drt.TranslationID, list);
            ReSetCountTitle();
            gcClashTestResult.RefreshDataSource();
        }

        

        /// <summary>
        /// Adds an exception rule for the focused result's pair of items (NodeAId, NodeBId) within
        /// its task and translation, then rebuilds the grid list and recounts the summary.
        /// </summary>
        private void tmExcept_Click(object sender, EventArgs e)
        {
            if (gvClashTestResult.FocusedRowHandle < 0) return;

            ClashResultVO drt = (ClashResultVO)(gvClashTestResult.GetRow(gvClashTestResult.FocusedRowHandle));

            // The rule is recorded before GetList runs, so the rebuilt list already reflects the
            // new exception.
            ClashTestExceptionManager.AddExcptionRuls(drt.TaskID, drt.TranslationID, drt.NodeAId, drt.NodeBId);

            List<ClashResultVO> list = gcClashTestResult.DataSource as List<ClashResultVO>;
            gcClashTestResult.DataSource = ClashTestExceptionManager.GetList(drt.TaskID, drt.TranslationID, list);
            ReSetCountTitle();
            gcClashTestResult.RefreshDataSource();
        }

        /// <summary>
        /// Recomputes the summary counters, writes them into lbResult, and returns the label text.
        /// It updates the shared fields All, a, b, c and d.
        /// </summary>
        private string ReSetCountTitle()
        {
            List<ClashResultVO> list = new List<ClashResultVO>();
            list = (gcClashTestResult.DataSource) as List<ClashResultVO>;
            // All counts every result of the task, whatever the grid filter shows.
            All = clashTaskVO.ResultList.Count;
            a = 0; b = 0; c = 0; d = 0;
            int count = 0;
            int nExcept = 0;
            // The type counts a to d cover only the rows the grid currently shows, in filtered and
            // sorted order, so changing the filter changes them while All does not change.
            int[] indexes = GridViewUtil.GetFilerSotringList(gvClashTestResult);
            for (int i = 0; i < indexes.Length; i++)
            {
                ClashResultVO dr = (ClashResultVO) gvClashTestResult.GetRow(indexes[i]);
                // Excepted rows are left out of every type count; a, b, c and d fill the NEAR,
                // CONTACT, PENDTRATION and ALLOWANCE placeholders.
                if (dr.ResultType == ClashResultType.근접 && !dr.IsExceptItem)
                {
                    a++;
                }
                else if (dr.ResultType == ClashResultType.접촉 && !dr.IsExceptItem)
                {
                    b++;
                }
                else if (dr.ResultType == ClashResultType.침투 && !dr.IsExceptItem)
                {
                    c++;
                }
                else if (dr.ResultType == ClashResultType.여유 && !dr.IsExceptItem)
                {
                    d++;
                }
                else if (dr.IsExceptItem)
                {                    
                }
            }

            // This second pass covers the full task list and counts only excepted results
            // (nExcept) and results that match none of the four types and are not excepted
            // (count).
            for (int i = 0; i < clashTaskVO.ResultList.Count; i++)
            {
                ClashResultVO dr = clashTaskVO.ResultList[i];
                if (dr.ResultType == ClashResultType.근접 && !dr.IsExceptItem)
                {                    
                }
                else if (dr.ResultType == ClashResultType.접촉 && !dr.IsExceptItem)
                {                    
                }
                else if (dr.ResultType == ClashResultType.침투 && !dr.IsExceptItem)
                {                    
                }
                else if (dr.ResultType == ClashResultType.여유 && !dr.IsExceptItem)
                {                    
                }
                else if (dr.IsExceptItem)
                {
                    // nExcept also sets the DETECTED figure as All - nExcept; for example, 10
                    // results with 2 excepted show 8 detected.
                    nExcept++;
                }
                else
                {
                    // count fills the CHECKED placeholder.
                    count++;
                }
            }

            try
            {
                // Invoke marshals the label update onto the UI thread; any exception from it is
                // swallowed and the label keeps its earlier text.
                lbResult.Invoke(new EventHandler(delegate                                  
                                {
                                    // The two arrays are matched by position: value i replaces the
                                    // placeholder named at position i in the FRM0156 resource
                                    // string.
                                    lbResult.Text = ResourceManager.GetResourceFormat("FRM0156", new string[] { All.ToString(), (All - nExcept).ToString(),a.ToString(), b.ToString(), c.ToString(), d.ToString(), nExcept.ToString(), count.ToString() },
                                                                                new string[] { "TOTAL", "DETECTED", "NEAR", "CONTACT", "PENDTRATION", "ALLOWANCE", "EXCEPTION", "CHECKED" }); ;
                                }
                ));
            }
            catch (Exception)
            {				
            }

            // The returned text is whatever the label holds after the update attempt.
            return lbResult.Text;
        }

        /// <summary>
        /// Writes the grid to an .xlsx file chosen by the user, generating snapshots first when the
        /// grid has no snapshot image. The grid layout is widened for export and restored
        /// afterwards, both on success and on failure.
        /// </summary>
        public void ExportExcel()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = ResourceManager.GetResource("TXT0218", "내보내기");
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.Filter = Configuration.FileFilter.ClashTestResultExcelFileter;

            // Cancelling the save dialog returns before any snapshot work or layout change.
            if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

            // The image dialog appears only when HasSnapshotImage reports false; any answer other
            // than Yes or No skips snapshot generation and goes straight to export.
            if (!HasSnapshotImage())
            {
                FrmExportImage dlg = new FrmExportImage();

                DialogResult dr = dlg.ShowDialog();
                // Yes first clears all four snapshot paths on every visible row, then generates
                // default snapshots; No generates default snapshots without clearing anything.
                if (dr == DialogResult.Yes)
                {
                    int[] indexes = GridViewUtil.GetFilerSotringList(gvClashTestResult);
                    // Only rows that pass the current filter are cleared, in the grid's sorted
                    // order.
                    for (int i = 0; i < indexes.Length; i++)
                    {
                        ClashResultVO dr1 = (ClashResultVO)gvClashTestResult.GetRow(indexes[i]);
                        dr1.SnapshotPath1 = string.Empty;
                        dr1.SnapshotPath2 = string.Empty;
                        dr1.SnapshotPath3 = string.Empty;
                        dr1.SnapshotPath4 = string.Empty;
                    }

                    ShowProgressBar();
                    MakeDefaultSnapshot();
                }
                else if (dr == DialogResult.No)
                {
                    // ShowProgressBar runs before MakeDefaultSnapshot in both branches.
                    ShowProgressBar();
                    MakeDefaultSnapshot();                    
                }                
            }

            // Taller rows give the snapshot images room in the exported sheet; the row height is
            // put back to -1 after export.
            gvClashTestResult.RowHeight = 200;

            // The current widths are saved so the on-screen layout can be restored after the
            // temporary best-fit widths are used for the export.
            int pwidthItem1= gcClashTestResultItem1.Width;
            int pwidthItem2 = gcClashTestResultItem2.Width;
            int pwidthStatus = gcClashTestResultStatus.Width;
            int pwidthType = gcClashTestResultType.Width;
            int pwidthDist = gcClashTestResultDistance.Width;

            int pwidthPosX = gcClashTestResultPosX.Width;
            int pwidthPosY = gcClashTestResultPosY.Width;
            int pwidthPosZ = gcClashTestResultPosZ.Width;
            int pwidthComment = gcClashTestResultComment.Width;

            // Each column is sized to its best width so the exported cells are not truncated.
            gcClashTestResultItem1.Width = gcClashTestResultItem1.GetBestWidth();
            gcClashTestResultItem2.Width = gcClashTestResultItem2.GetBestWidth();
            gcClashTestResultStatus.Width = gcClashTestResultStatus.GetBestWidth();
            gcClashTestResultType.Width = gcClashTestResultType.GetBestWidth();
            gcClashTestResultDistance.Width = gcClashTestResultDistance.GetBestWidth();
                                                                             
            gcClashTestResultPosX.Width = gcClashTestResultPosX.GetBestWidth();
            gcClashTestResultPosY.Width = gcClashTestResultPosY.GetBestWidth();
            gcClashTestResultPosZ.Width = gcClashTestResultPosZ.GetBestWidth();
            gcClashTestResultComment.Width = gcClashTestResultComment.GetBestWidth();

            try
            {
                // Widths and row height are restored only after the export call, on both the
                // success and the exception path, so the grid looks as it did before.
                gcClashTestResult.ExportToXlsx(saveFileDialog.FileName);
                gcClashTestResultItem1.Width = pwidthItem1;
                gcClashTestResultItem2.Width = pwidthItem2;
                gcClashTestResultStatus.Width = pwidthStatus;
                gcClashTestResultType.Width = pwidthType;
                gcClashTestResultDistance.Width = pwidthDist;

                gcClashTestResultPosX.Width = pwidthPosX;
                gcClashTestResultPosY.Width = pwidthPosY;
                gcClashTestResultPosZ.Width = pwidthPosZ;
                gcClashTestResultComment.Width = pwidthComment;

                // -1 puts the row height back under the grid's automatic sizing.
                gvClashTestResult.RowHeight = -1;

                // The file is checked for existence to confirm that the export wrote it before
                // success is reported.
                if (File.Exists(saveFileDialog.FileName))
                {
                    if (Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.CLASHTEST_EXPORTED))
                    {
                        DialogResult result = MessageBox.Show(ResourceManager.GetResource("MSG0015", "내보내기가 완료 되었습니다.") + "\r\n\r\n" + ResourceManager.GetResource("MSG0016", "해당 파일을 열어 보시겠습니까?") + "\r\n\r\n" + ResourceManager.GetResource("MSG0017", "[예] - 파일 열기") + "\r\n" + ResourceManager.GetResource("MSG0018", "[아니오] - 해당 위치 열기"), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
                        // Yes opens the exported file with its associated program, No opens
                        // Explorer in the file's folder, and Cancel does nothing.
                        if (result == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(saveFileDialog.FileName);
                        }                        
                        else if (result == DialogResult.No)
                        {
                            System.IO.FileInfo fileInfo = new System.IO.FileInfo(saveFileDialog.FileName);
                            System.Diagnostics.Process.Start("explorer", fileInfo.DirectoryName);
                        }
                        else
                        {
                        }
                    }
                }
                else
                {
                    // The failure message appears only when the CLASHTEST_EXPORTED message box
                    // type is enabled; either way the method returns.
                    if (Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.CLASHTEST_EXPORTED)) MessageBox.Show(ResourceManager.GetResource("MSG0019", "내보내기가 실패 하였습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
            catch (Exception ex1)
            {
                // The exception text goes to DebugManager before the layout is restored.
                DebugManager.Show(ex1.ToString());

                gcClashTestResultItem1.Width = pwidthItem1;
                gcClashTestResultItem2.Width = pwidthItem2;
                gcClashTestResultStatus.Width = pwidthStatus;
                gcClashTestResultType.Width = pwidthType;
                gcClashTestResultDistance.Width = pwidthDist;

                gcClashTestResultPosX.Width = pwidthPosX;
                gcClashTestResultPosY.Width = pwidthPosY;
                gcClashTestResultPosZ.Width = pwidthPosZ;
                gcClashTestResultComment.Width = pwidthComment;

                gvClashTestResult.RowHeight = -1;

                // Any export exception is reported with the MSG0020 message, and only when the
                // CLASHTEST_EXPORTED message box type is enabled.
                if (Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.CLASHTEST_EXPORTED)) MessageBox.Show(ResourceManager.GetResource("MSG0020", "파일이 열려 있습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
        }
    }
}
