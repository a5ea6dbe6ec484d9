/*
 * Lets the user define a stepped move of a clash task's moving node group along one axis (X, Y or
 * Z), from a start value to an end value in fixed steps. SetCrash loads a task, registers its
 * moving group nodes with the 3D viewer in vizcore, and ReDraw fills the editors from the task's
 * saved translation settings. btnOK_Click rebuilds the task's route and title lists from the
 * editors and writes the settings back. btnShowAnimation_Click builds a preview list in
 * listAnimation, and SetMovingModelLocation steps the selected nodes through it. Every viewer call
 * goes through IVIZZARD with vizcore, so vizcore must be assigned before SetCrash or any button
 * handler runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using PeldaNo;
using AxVIZCore3DLib;

namespace Jalrirel.VIZZARD.Dialogs
{
    public partial class FrmClashMoving : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Task being edited, set by the second constructor or by SetCrash; ReDraw, btnOK_Click and
        /// SetMovingModelLocation return early while it is null.
        /// </summary>
        private ClashTaskVO CurrentClash = null;
        /// <summary>
        /// Viewer control passed to every IVIZZARD call in this form; the caller assigns it, since
        /// no constructor does.
        /// </summary>
        public AxVIZCore3D vizcore;
        /// <summary>
        /// Set to true by ReDraw when the task already carries saved translation values.
        /// </summary>
        public bool IsSubItem = false;
        /// <summary>
        /// Preview points rebuilt on each animation click; each point sets only the chosen axis,
        /// and the other coordinates are left at the route object's defaults.
        /// </summary>
        public List<MovingRouteVO> listAnimation = new List<MovingRouteVO>();

        /// <summary>
        /// Offset read from the viewer's moved distance for the moving group; btnOK_Click adds it
        /// to stored routes, and SetMovingModelLocation adds it to preview moves. Both re-read it
        /// before use.
        /// </summary>
        private float fDefaultX = 0;
        private float fDefaultY = 0;
        private float fDefaultZ = 0;

        /// <summary>
        /// 언어에 맞게 텍스트 변경.
        /// </summary>
		public void SetLanguage()
		{
			this.Text = ResourceManager.GetResource("WIN0007");			
			lciAxis.Text = ResourceManager.GetResource("CON0944");			
			lciStartLocation.Text = ResourceManager.GetResource("CON0945");			
			lciEndLocation.Text = ResourceManager.GetResource("CON0946");			
			lciMoveValue.Text = ResourceManager.GetResource("CON0947");			
			btnShowAnimation.Text = ResourceManager.GetResource("CON0948");			
			btnOK.Text = ResourceManager.GetResource("CON0949");			
			btnCancel.Text = ResourceManager.GetResource("CON0950");
            // In English mode the form gets a fixed 550 by 144 size; other languages keep the
            // designer size.
            if (ResourceManager.UseLanguage)
            {
                if (Configuration.GetLanguageType() == LanguageType.ENGLISH) 
                {
                    this.Width = 550;
                    this.Height = 144;
                }
            }
        }
        public FrmClashMoving()
        {
            InitializeComponent();
            // Index 2 is the third combo item, Z, so a new form defaults to the Z axis.
            cbAxis.SelectedIndex = 2;
            if (ResourceManager.UseLanguage) SetLanguage();
        }
        public FrmClashMoving(ClashTaskVO task) : this()
        {
            // The chained parameterless constructor has already run, so the axis and the texts are
            // set before the task is stored.
            CurrentClash = task;
            cbAxis.SelectedIndex = 2;
            if (ResourceManager.UseLanguage) SetLanguage();
        }
        /// <summary>
        /// Order matters: vizcore must be set, the viewer's moving group list is cleared and
        /// refilled from the task's node indices, and only then are the editors filled by ReDraw.
        /// </summary>
        public void SetCrash(ClashTaskVO ClashTask)
        {
            CurrentClash = ClashTask;
            // Guarantees btnOK_Click can clear and append to the route list without a null check.
            if (CurrentClash.MovingRouteList == null) CurrentClash.MovingRouteList = new List<MovingRouteVO>();

            IVIZZARD.ClearMovingGroupNodeList(vizcore);
            for (int i = 0; i < ClashTask.MovingGroupNodes.Count; i++)
            {
                NodeVO node = ClashTask.MovingGroupNodes[i];
                IVIZZARD.AddMovingGroupNodeIndex(vizcore, node.Index);
            }
            IVIZZARD.SelectMovingGroupNodeIndexList(vizcore);
            ReDraw();
        }
        public void ReDraw()
        {
            if (CurrentClash == null) return;

            // Only moving-type tasks fill the editors; any other type leaves the defaults in
            // place.
            if(CurrentClash.CtType == CtType.CtTypeMoving)
            {
                if(CurrentClash.bInitTranslationValue)
                {
                    // A task with saved values restores the axis, start, end and step; without
                    // them only the start editor is filled.
                    IsSubItem = true;
                    if(!string.IsNullOrEmpty(CurrentClash.TranslationAxis))
                    {
                        // An axis string other than X, Y or Z leaves the current selection, Z by
                        // default, unchanged.
                        if (CurrentClash.TranslationAxis.Equals("X")) cbAxis.SelectedIndex = 0;
                        else if (CurrentClash.TranslationAxis.Equals("Y")) cbAxis.SelectedIndex = 1;
                        else if (CurrentClash.TranslationAxis.Equals("Z")) cbAxis.SelectedIndex = 2;
                    }
                    // Start is read from TranslationMaxValue and end from TranslationMinValue,
                    // mirroring how btnOK_Click stores them, so saved values round-trip to the
                    // same editors.
                    txtStartLocation.Text = CurrentClash.TranslationMaxValue.ToString();
                    txtEndLocation.Text = CurrentClash.TranslationMinValue.ToString();
                    txtMoveValue.Text = CurrentClash.TranslationMoveRange.ToString();
                }
                else
                {
                    txtStartLocation.Text = CurrentClash.TranslationMaxValue.ToString();
                }
            }
        }
        /// <summary>
        /// Builds and plays a preview path; it runs only if its button, hidden in the designer
        /// layout, is made visible.
        /// </summary>
        private void btnShowAnimation_Click(object sender, EventArgs e)
        {
            // Old path items and preview points are dropped first, so even a rejected input leaves
            // no stale preview.
            IVIZZARD.DeleteMovingGroupPathItemAll(vizcore);
            listAnimation.Clear();
            if (string.IsNullOrEmpty(cbAxis.Text))
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0053", "이동 축을 선택하여 주십시오."));
            }
            else
            {
                int nStart = 0;
                int nEnd = 0;
                // An editor holding text that is not an integer makes this conversion throw.
                int nMove = Convert.ToInt32(txtMoveValue.EditValue);
                nStart = Convert.ToInt32(txtStartLocation.EditValue);
                nEnd = Convert.ToInt32(txtEndLocation.EditValue);
                // Checks run in order: equal ends, zero step, negative step; only input that
                // passes all three builds points.
                if(nStart == nEnd)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0054", "시작 위치와 끝 위치의 값이 동일합니다."));
                }
                else if(nMove == 0)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0055", "이동 거리를 설정하여 주십시오."));
                }
                else if(nMove < 0)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0056", "이동 거리를 0 보다 큰 값으로 설정하여 주십시오."));
                }
                else
                {
                    // Ascending example: start 0, end 10, step 3 gives 0, 3, 6, 9 from the loop.
                    if (nStart < nEnd)
                    {
                        int nIndex = nStart;
                        for(; nIndex <= nEnd; nIndex += nMove)
                        {
                            MovingRouteVO route = new MovingRouteVO();
                            if (cbAxis.SelectedIndex == 0)
                            {
                                route.X = Convert.ToInt32(nIndex);
                            }
                            else if (cbAxis.SelectedIndex == 1)
                            {
                                route.Y = Convert.ToInt32(nIndex);
                            }
                            else if (cbAxis.SelectedIndex == 2)
                            {
                                route.Z = Convert.ToInt32(nIndex);
                            }
                            listAnimation.Add(route);
                        }
                        // After the loop nIndex is one step past the last point, so nIndex minus
                        // nMove is that last point; 12 minus 3 is 9, not 10, so 10 is appended,
                        // making 0, 3, 6, 9, 10. With end 9 no point is appended.
                        if(nIndex - nMove != nEnd)
                        {
                            MovingRouteVO route = new MovingRouteVO();
                            if (cbAxis.SelectedIndex == 0)
                            {
                                route.X = Convert.ToInt32(nEnd);
                            }
                            else if (cbAxis.SelectedIndex == 1)
                            {
                                route.Y = Convert.ToInt32(nEnd);
                            }
                            else if (cbAxis.SelectedIndex == 2)
                            {
                                route.Z = Convert.ToInt32(nEnd);
                            }
                            listAnimation.Add(route);
                        }
                        // Each point after the first adds a viewer path item holding the negated
                        // difference from the previous point; for 0, 3, 6, 9, 10 on Z that is -3,
                        // -3, -3, -1.
                        for(int i=0; i< listAnimation.Count; i++)
                        {
                            if (i != 0)
                            {
                                IVIZZARD.AddMovingGroupPathItem(vizcore, -Convert.ToInt32(listAnimation[i].X - listAnimation[i-1].X), -Convert.ToInt32(listAnimation[i].Y - listAnimation[i-1].Y), -Convert.ToInt32(listAnimation[i].Z - listAnimation[i-1].Z));
                            }
                        }
                    }
                    else
                    {
                        // Descending example: start 10, end 0, step 3 gives 10, 7, 4, 1, then
                        // nIndex is -2; -2 plus 3 is 1, not 0, so 0 is appended.
                        int nIndex = nStart;
                        for(; nIndex >= nEnd; nIndex -= nMove)
                        {
                            MovingRouteVO route = new MovingRouteVO();
                            if (cbAxis.SelectedIndex == 0)
                            {
                                route.X = Convert.ToInt32(nIndex);
                            }
                            else if (cbAxis.SelectedIndex == 1)
                            {
                                route.Y = Convert.ToInt32(nIndex);
                            }
                            else if (cbAxis.SelectedIndex == 2)
                            {
                                route.Z = Convert.ToInt32(nIndex);
                            }
                            listAnimation.Add(route);
                        }
                        if(nIndex + nMove != nEnd)
                        {
                            MovingRouteVO route = new MovingRouteVO();
                            if (cbAxis.SelectedIndex == 0)
                            {
                                route.X = Convert.ToInt32(nEnd);
                            }
                            else if (cbAxis.SelectedIndex == 1)
                            {
                                route.Y = Convert.ToInt32(nEnd);
                            }
                            else if (cbAxis.SelectedIndex == 2)
                            {
                                route.Z = Convert.ToInt32(nEnd);
                            }
                            listAnimation.Add(route);
                        }
                    }

                    // Plays the points just built; it returns at once if none were added.
                    SetMovingModelLocation();
                }
            }
        }
        /// <summary>
        /// Rebuilds and stores the task's route, then closes with OK; any rejected input keeps the
        /// form open and leaves the task unchanged.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (CurrentClash == null) return;
            DialogResult dlgRet = DialogResult.Yes;
  
            // A task that already has a test time asks before overwriting, because changing the
            // route discards the move test result; answering No exits before any change.
            if (CurrentClash.TestTime != null)
            {
                dlgRet = MessageBox.Show(ResourceManager.GetResource("MSG0057", "이동 경로를 변경하면 이동검사 결과가 사라집니다.") + "\r\n" + ResourceManager.GetResource("MSG0058", "적용 하시겠습니까?"), ResourceManager.GetResource("MSG0059", "이동검사"), MessageBoxButtons.YesNo);
            }
            if (dlgRet == DialogResult.No) return;

            if (string.IsNullOrEmpty(cbAxis.Text))
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0060", "이동 축을 선택하여 주십시오."));
            }
            else
            {
                int nStart = 0;
                int nEnd = 0;
                int nMove = Convert.ToInt32(txtMoveValue.EditValue);
                nStart = Convert.ToInt32(txtStartLocation.EditValue);
                nEnd = Convert.ToInt32(txtEndLocation.EditValue);
                if (nStart == nEnd)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0054", "시작 위치와 끝 위치의 값이 동일합니다."));
                }
                else if (nMove == 0)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0055", "이동 거리를 설정하여 주십시오."));
                }
                else if (nMove < 0)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0056", "이동 거리를 0 보다 큰 값으로 설정하여 주십시오."));
                }
                else
                {
                    // Clearing happens only after validation passes, so rejected input leaves the
                    // old route and title lists intact.
                    IVIZZARD.DeleteMovingGroupPathItemAll(vizcore);
                    CurrentClash.MovingRouteList.Clear();
                    CurrentClash.MovingTitleList.Clear();
                    // Transform backup is off while the moving group is selected to read its moved
                    // distance; afterwards it is deselected and backup is turned back on.
                    IVIZZARD.EnableBackupAllNodesTransform(vizcore, false);
                    IVIZZARD.DeselectAll(vizcore);
                    List<int> listIndices = new List<int>();
                    for (int i = 0; i < CurrentClash.MovingGroupNodes.Count; i++)
                    {
                        NodeVO node = CurrentClash.MovingGroupNodes[i];
                        listIndices.Add(node.Index);
                    }
                    if(listIndices.Count > 0) IVIZZARD.SetSelectedMulti(vizcore, listIndices.ToArray(), true, false, false);
                    string distance = IVIZZARD.GetMovedDistance(vizcore);
                    // The distance string is split into columns; at least three are needed, read
                    // in X, Y, Z order, and each must parse as a float.
                    string[] spliteXYZ = IVIZZARD.GetColumnData(distance);
                    fDefaultX = Convert.ToSingle(spliteXYZ[0]);
                    fDefaultY = Convert.ToSingle(spliteXYZ[1]);
                    fDefaultZ = Convert.ToSingle(spliteXYZ[2]);
                    IVIZZARD.DeselectAll(vizcore);
                    IVIZZARD.EnableBackupAllNodesTransform(vizcore, true);
                    // Route values add the offset on the chosen axis while title values keep the
                    // raw step; with a Z offset of 100, start 0, end 10 and step 5, routes are
                    // 100, 105, 110 and titles 0, 5, 10. After the loop nIndex is 15, and 15 minus
                    // 5 equals 10, so no end point is appended.
                    if (nStart < nEnd)
                    {
                        int nIndex = nStart;
                        for (; nIndex <= nEnd; nIndex += nMove)
                        {
                            MovingRouteVO route = new MovingRouteVO();
                            MovingRouteVO title = new MovingRouteVO();
                            if (cbAxis.SelectedIndex == 0)
                            {
                                route.X = Convert.ToInt32(nIndex) + fDefaultX;
                                title.X = Convert.ToInt32(nIndex);
                            }
                            else if (cbAxis.SelectedIndex == 1)
                            {
                                route.Y = Convert.ToInt32(nIndex) + fDefaultY;
                                title.Y = Convert.ToInt32(nIndex);
                            }
                            else if (cbAxis.SelectedIndex == 2)
                            {
                                route.Z = Convert.ToInt32(nIndex) + fDefaultZ;
                                title.Z = Convert.ToInt32(nIndex);
                            }
                            CurrentClash.MovingRouteList.Add(route);
                            CurrentClash.MovingTitleList.Add(title);
                        }
                        // Same end-point rule as the preview: nIndex minus nMove is the last value
                        // added, and end is appended only when they differ.
                        if (nIndex - nMove != nEnd)
                        {
                            MovingRouteVO route = new MovingRouteVO();
                            MovingRouteVO title = new MovingRouteVO();
                            if (cbAxis.SelectedIndex == 0)
                            {
                                route.X = Convert.ToInt32(nEnd) + fDefaultX;
                                title.X = Convert.ToInt32(nEnd);
                            }
                            else if (cbAxis.SelectedIndex == 1)
                            {
                                route.Y = Convert.ToInt32(nEnd) + fDefaultY;
                                title.Y = Convert.ToInt32(nEnd);
                            }
                            else if (cbAxis.SelectedIndex == 2)
                            {
                                route.Z = Convert.ToInt32(nEnd) + fDefaultZ;
                                title.Z = Convert.ToInt32(nEnd);
                            }
                            CurrentClash.MovingRouteList.Add(route);
                            CurrentClash.MovingTitleList.Add(title);

                        }
                    }
                    else
                    {
                        int nIndex = nStart;
                        for (; nIndex >= nEnd; nIndex -= nMove)
                        {
                            MovingRouteVO route = new MovingRouteVO();
                            MovingRouteVO title = new MovingRouteVO();
                            if (cbAxis.SelectedIndex == 0)
                            {
                                route.X = Convert.ToInt32(nIndex) + fDefaultX;
                                title.X = Convert.ToInt32(nIndex);
                            }
                            else if (cbAxis.SelectedIndex == 1)
                            {
                                route.Y = Convert.ToInt32(nIndex) + fDefaultY;
                                title.Y = Convert.ToInt32(nIndex);
                            }
                            else if (cbAxis.SelectedIndex == 2)
                            {
                                route.Z = Convert.ToInt32(nIndex) + fDefaultZ;
                                title.Z = Convert.ToInt32(nIndex);
                            }
                            CurrentClash.MovingRouteList.Add(route);
                            CurrentClash.MovingTitleList.Add(title);
                        }
                        // Descending counterpart: nIndex plus nMove is the last value added.
                        if (nIndex + nMove != nEnd)
                        {
                            MovingRouteVO route = new MovingRouteVO();
                            MovingRouteVO title = new MovingRouteVO();
                            if (cbAxis.SelectedIndex == 0)
                            {
                                route.X = Convert.ToInt32(nEnd) + fDefaultX;
                                title.X = Convert.ToInt32(nEnd);
                            }
                            else if (cbAxis.SelectedIndex == 1)
                            {
                                route.Y = Convert.ToInt32(nEnd) + fDefaultY;
                                title.Y = Convert.ToInt32(nEnd);
                            }
                            else if (cbAxis.SelectedIndex == 2)
                            {
                                route.Z = Convert.ToInt32(nEnd) + fDefaultZ;
                                title.Z = Convert.ToInt32(nEnd);
                            }
                            CurrentClash.MovingRouteList.Add(route);
                            CurrentClash.MovingTitleList.Add(title);
                        }
                    }
                    // Routes are numbered from 1 in list order; titles are not numbered.
                    for (int i = 0; i < CurrentClash.MovingRouteList.Count; i++) CurrentClash.MovingRouteList[i].No = i + 1;
					// Saving these lets ReDraw restore the same editors the next time the task is
					// loaded.
					CurrentClash.bInitTranslationValue = true;
					CurrentClash.TranslationAxis = cbAxis.Text;
					CurrentClash.TranslationMaxValue = Convert.ToInt32(txtStartLocation.EditValue);
					CurrentClash.TranslationMinValue = Convert.ToInt32(txtEndLocation.EditValue);
                    CurrentClash.TranslationMoveRange = Convert.ToInt32(txtMoveValue.EditValue);
                    // Setting OK before Close lets a ShowDialog caller tell an applied route from
                    // a cancelled one.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting a result, so a modal caller sees Cancel and the task is not
            // touched.
            Close();
        }

        /// <summary>
        /// Moves the selected moving group through listAnimation on the chosen axis, pausing
        /// between steps, and finally issues one more move meant to return it. The move pattern
        /// depends on IsSelectNodesDifferent.
        /// </summary>
        private void SetMovingModelLocation()
        {
            if (CurrentClash == null) return;
            if (listAnimation.Count == 0) return;

            // Backup is disabled while the group is selected and moved; it is re-enabled only
            // after the final deselect.
            IVIZZARD.EnableBackupAllNodesTransform(vizcore, false);
            IVIZZARD.DeselectAll(vizcore);
            List<int> listIndices = new List<int>();
            for (int i = 0; i < CurrentClash.MovingGroupNodes.Count; i++)
            {
                NodeVO node = CurrentClash.MovingGroupNodes[i];
                listIndices.Add(node.Index);
            }
            if (listIndices.Count > 0) IVIZZARD.SetSelectedMulti(vizcore, listIndices.ToArray(), true, false, false);
            string distance = IVIZZARD.GetMovedDistance(vizcore);
            string[] spliteXYZ = IVIZZARD.GetColumnData(distance);
            fDefaultX = Convert.ToSingle(spliteXYZ[0]);
            fDefaultY = Convert.ToSingle(spliteXYZ[1]);
            fDefaultZ = Convert.ToSingle(spliteXYZ[2]);
            // In this branch the first call passes the first point plus the offset, later calls
            // pass the difference from the previous point, and total sums every value passed on
            // that axis. With offset 0 and points 0, 3, 6, 9, 10 the calls pass 0, 3, 3, 3, 1 and
            // total is 10; with offset 2 the first call passes 2 and total is 12.
            if (IVIZZARD.IsSelectNodesDifferent(vizcore))
            {
                float total = 0;
                for (int i = 0; i < listAnimation.Count; i++)
                {
                    if (i == 0)
                    {
                        if (cbAxis.Text.Equals("X"))
                        {
                            IVIZZARD.MoveSelectedObject(vizcore, listAnimation[i].X + fDefaultX, fDefaultY, fDefaultZ);
                            total += listAnimation[i].X + fDefaultX;
                        }
                        else if (cbAxis.Text.Equals("Y"))
                        {
                            IVIZZARD.MoveSelectedObject(vizcore, fDefaultX, listAnimation[i].Y + fDefaultY, fDefaultZ);
                            total += listAnimation[i].Y + fDefaultY;
                        }
                        else if (cbAxis.Text.Equals("Z"))
                        {
                            IVIZZARD.MoveSelectedObject(vizcore, fDefaultX, fDefaultY, listAnimation[i].Z + fDefaultZ);
                            total += listAnimation[i].Z + fDefaultZ;
                        }
                    }
                    else
                    {
                        if (cbAxis.Text.Equals("X"))
                        {
                            IVIZZARD.MoveSelectedObject(vizcore, listAnimation[i].X - listAnimation[i - 1].X, fDefaultY, fDefaultZ);
                            total += listAnimation[i].X - listAnimation[i - 1].X;
                        }
                        else if (cbAxis.Text.Equals("Y"))
                        {
                            IVIZZARD.MoveSelectedObject(vizcore, fDefaultX, listAnimation[i].Y - listAnimation[i - 1].Y, fDefaultZ);
                            total += listAnimation[i].Y - listAnimation[i - 1].Y;
                        }
                        else if (cbAxis.Text.Equals("Z"))
                        {
                            IVIZZARD.MoveSelectedObject(vizcore, fDefaultX, fDefaultY, listAnimation[i].Z - listAnimation[i - 1].Z);
                            total += listAnimation[i].Z - listAnimation[i - 1].Z;
                        }
                    }
                    // Blocks the calling thread for 500 ms per point, so a 5-point preview holds
                    // the form for about 2.5 seconds.
                    System.Threading.Thread.Sleep(500);
                }
                // One last move passes the negated total on the chosen axis, -10 in the first
                // example, with the offsets on the other axes.
                if (cbAxis.Text.Equals("X"))
                {
                    IVIZZARD.MoveSelectedObject(vizcore, -total, fDefaultY, fDefaultZ);
                }
                else if (cbAxis.Text.Equals("Y"))
                {
                    IVIZZARD.MoveSelectedObject(vizcore, fDefaultX, -total, fDefaultZ);
                }
                else if (cbAxis.Text.Equals("Z"))
                {
                    IVIZZARD.MoveSelectedObject(vizcore, fDefaultX, fDefaultY , -total);
                }
            }
            else
            {
                // In this branch every call passes the point plus the offset rather than a
                // difference, and the last call passes the offsets alone.
                for (int i = 0; i < listAnimation.Count; i++)
                {
                    if (cbAxis.Text.Equals("X"))
                    {
                        IVIZZARD.MoveSelectedObject(vizcore, listAnimation[i].X + fDefaultX, fDefaultY, fDefaultZ);
                    }
                    else if (cbAxis.Text.Equals("Y"))
                    {
                        IVIZZARD.MoveSelectedObject(vizcore, fDefaultX, listAnimation[i].Y + fDefaultY, fDefaultZ);
                    }
                    else if (cbAxis.Text.Equals("Z"))
                    {
                        IVIZZARD.MoveSelectedObject(vizcore, fDefaultX, fDefaultY, listAnimation[i].Z + fDefaultZ);
                    }
                    System.Threading.Thread.Sleep(500);
                }
                IVIZZARD.MoveSelectedObject(vizcore, fDefaultX, fDefaultY, fDefaultZ);
            }
            IVIZZARD.DeselectAll(vizcore);
            IVIZZARD.EnableBackupAllNodesTransform(vizcore, true);
        }
    }
}
