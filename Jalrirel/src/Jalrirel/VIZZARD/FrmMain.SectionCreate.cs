/*
 * Creates and reorients cutting sections (planes, boxes and inner boxes) in the vizcore 3D view
 * and keeps the toolbar's section editors in step with the section that is currently selected.
 * Toolbar handlers go through CreateSection, AlignSectionItem or one of the arrange handlers.
 * These call IVIZZARD against vizcore using the section's ID and SubID, then push the result back
 * through sectionCtrl.SetSectionVO and SetChagneData. The handlers share
 * sectionCtrl.CurrenSection, the ControlHandle and SectionHandle toggles, and NavigationMode, and
 * most of them turn both handles off before they act. The location text box, the step spin editor
 * and timerIntersection work together through the SectionMoveSpinLeft, SectionMoveSpinRight and
 * CanSectionMoveEdit flags, so that holding a spin button keeps moving the section.
 */
using System;
using System.Windows.Forms;
using PeldaNo;
using Jalrirel.VIZZARD.Properties;
using Jalrirel.VIZZARD.Util;
using Jalrirel.VIZZARD.Interface;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Jalrirel.VIZZARD.Controls;
using AxVIZCore3DLib;
using DevExpress.XtraBars;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain
    {
        #region 현재 섹션의 정보를 보여준다 (= sectionCtrl.SetSectionVO() // vizcore 카메라 조작에 따른 수치변화 감지 // 카메라포지션섹션버튼핸들러)

        /// <summary>
        /// Maps CurrentDirection 0/1/2 to an X/Y/Z caption and fills the location editor. A
        /// non-empty StrFrame takes priority over the numeric center. Otherwise the center on the
        /// current axis is shown with the "0" format, so direction 1 with CenterPOSY 1234.6 shows
        /// "1235". Any other direction clears the editor and disables both editors, unless StrFrame
        /// was set.
        /// </summary>
        private void SetCenterPos(SectionVO sec)
        {
            // The default space makes the caption read "[ ]" for any direction outside 0–2.
            string axis_dir = " ";
            if (sec.CurrentDirection() == 0) axis_dir = "X";
            else if (sec.CurrentDirection() == 1) axis_dir = "Y";
            else if (sec.CurrentDirection() == 2) axis_dir = "Z";
            else axis_dir = " ";

            // Both editors are re-enabled first, because the last branch below may have disabled
            // them on an earlier call.
            if (!btnSectionLocationtxt.Enabled) btnSectionLocationtxt.Enabled = true;
            if (!btnSectionMove.Enabled) btnSectionMove.Enabled = true;

            // The Korean and non-Korean captions differ only in the trailing spaces that pad the
            // non-Korean text.
            if( ResourceManager.languageType == LanguageType.KOREAN ){
                btnSectionLocationtxt.Caption = string.Format("{1} : [{0}]", axis_dir, ResourceManager.GetResource("TXT0150", "현재방향"));
            }else {
                btnSectionLocationtxt.Caption = string.Format("{1} : [{0}]     ", axis_dir, ResourceManager.GetResource("TXT0150", "현재방향"));
            }

            // The handler is detached so that the assignments below do not run
            // btnSectionLocationtxt_EditValueChanged, which would reparse the text and push a
            // position back into vizcore.
            btnSectionLocationtxt.EditValueChanged -= new EventHandler(btnSectionLocationtxt_EditValueChanged);                       

            if (!string.IsNullOrEmpty(sec.StrFrame)) {
                btnSectionLocationtxt.EditValue = sec.StrFrame;                
            }
            else if (sec.CurrentDirection() == 0){
                btnSectionLocationtxt.EditValue = sec.CenterPOSX.ToString("0");
            }
            else if (sec.CurrentDirection() == 1){
                btnSectionLocationtxt.EditValue = sec.CenterPOSY.ToString("0");
            }
            else if (sec.CurrentDirection() == 2){
                btnSectionLocationtxt.EditValue = sec.CenterPOSZ.ToString("0");
            }else{
                btnSectionLocationtxt.EditValue = string.Empty;
                btnSectionLocationtxt.Enabled = false;
                btnSectionMove.Enabled = false;
            }
            // Re-attaching after the single removal leaves the subscription count as it was before
            // this method, or one if there was none.
            btnSectionLocationtxt.EditValueChanged += new EventHandler(btnSectionLocationtxt_EditValueChanged);
        }

        #endregion

        #region 섹션 & 섹션박스 & 컨트롤러에 대한 툴바 이벤트(sectionCtrl_OnEditingSection)에 따라 버튼 전환

        /// <summary>임의 박스 섹션 생성하기 : 섹션컨트롤 핸들러</summary>
        private void CreateSectionInnerBox()
        {
            // Rendering is paused while the box is built and selected, and turned back on at the
            // end whether or not a box was created.
            IVIZZARD.EnableRender(vizcore, false);

            // An active control handle or section handle is switched off through its property
            // before the new box is added.
            if (btnControlHandle.Checked) ControlHandle = false;
            if (SectionHandle) SectionHandle = false;

            // NewInnerBox can return null; then nothing is selected and the method only restores
            // rendering.
            SectionVO sec = sectionCtrl.NewInnerBox();
            if (sec != null) IVIZZARD.SelectMultiSectionList(vizcore, sec.ID, sec.SubID);
            IVIZZARD.EnableRender(vizcore, true);
        }

        /// <summary>
        /// Same steps as CreateSectionInnerBox but through NewInBox6. Unlike the SECTION_INBOX6
        /// branch of CreateSection, it does not change NavigationMode and does not return the new
        /// ID.
        /// </summary>
        private void CreateSectionInBox6()
        {
            IVIZZARD.EnableRender(vizcore, false);

            if (btnControlHandle.Checked) ControlHandle = false;
            if (SectionHandle) SectionHandle = false;

            SectionVO sec = sectionCtrl.NewInBox6();
            if (sec != null)
                IVIZZARD.SelectMultiSectionList(vizcore, sec.ID, sec.SubID);
        
            IVIZZARD.EnableRender(vizcore, true);
        }

        /// <summary>섹션 관련 버튼 핸들러 </summary>

        #region sectionCtrl
        private void sectionCtrl_OnEditingSection(bool arg1, SectionVO arg2)
        {
            // When arg1 is true, the section buttons are shown and arg2 is read. A SubID above -1
            // gets the box-section buttons. The three box types with no SubID get the box buttons.
            // A plain SECTION gets only the section buttons. arg2 is not touched when arg1 is
            // false.
            if (arg1)
            {
                ShowSectionBtn(true);               
                if (arg2.SubID > -1){ 
                    ShowBoxSectionBtn(); 
                }else if (arg2.SectionType == SectionTypes.SECTION_BOX || arg2.SectionType == SectionTypes.SECTION_INBOX || arg2.SectionType == SectionTypes.SECTION_INBOX6) {
                    ShowBoxBtn();
                }
                SetChagneData(arg2);
            }else{
                ShowSectionBtn(false);
            }
        }
        #endregion

        private void btnSectionAddInnerBox_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateSectionInnerBox();
        }

        private void btnSectionAddInBox6_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateSectionInBox6();
        }


        private void btnSectionAddBase_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A plain section on the whole model, with the part flag off.
            CreateSection(SectionTypes.SECTION, false);
        }

        private void btnPartSectionAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 정지 중이 아닐 경우 : 파트 섹션 작동 못함으로 함.
            if (!(IVIZZARD.IsSelectedAndShowObject(vizcore)) && (dockPanelRotate.Dock == DevExpress.XtraBars.Docking.DockingStyle.Float)){
                // The warning appears only when nothing is selected and shown and the rotate panel
                // is floating. With the panel docked, a part section is created even with no
                // selection.
                MessageBox.Show(ResourceManager.GetResource("MSG0085", "선택된 모델이 없습니다. 모델을 선택 하여 주십시오."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }else
                CreateSection(SectionTypes.SECTION, true);
        }

        private void btnSectionAddBox_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateSection(SectionTypes.SECTION_BOX, false);
        }

        private void btnSectionBoxAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike the part-section button, this check does not depend on the dock panel state.
            bool res = IVIZZARD.IsSelectedAndShowObject(vizcore);
            if (!res)
                MessageBox.Show(ResourceManager.GetResource("MSG0085", "선택된 모델이 없습니다. 모델을 선택 하여 주십시오."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
                CreateSection(SectionTypes.SECTION_BOX, true);
        }

        public int CreateSection(SectionTypes type, bool PartSection = false)
        {
            // Returns the new section's ID, or -1 when creation fails or the type matches none of
            // the four branches.
            int ret = -1;

            
            // Every branch first leaves walking or flight navigation for Rotate and drops both
            // handles; other navigation modes are kept.
            if (type == SectionTypes.SECTION)
            {                
                if (NavigationMode == NavigationModes.Walking_Navigation || NavigationMode == NavigationModes.Flight_Navigation)
                    NavigationMode = NavigationModes.Rotate;

                if(btnControlHandle.Checked)
                   ControlHandle = false;
                if (SectionHandle) SectionHandle = false;

                // The closed axis comes from the toolbar editor. A null value converts to 0, and
                // text that fails to convert throws an exception that is swallowed, so "2" gives 2
                // while "abc" gives 0.
                int ClosedAxis = 0;
                try {
                    ClosedAxis = Convert.ToInt32(btnSectionCreateValue.EditValue);
                } catch (Exception) { }

                
                // The SECTION branch returns NewSection's int unchanged. It neither pauses
                // rendering nor selects the new section in vizcore.
                ret = sectionCtrl.NewSection(PartSection, ClosedAxis);
                
            }
            else if (type == SectionTypes.SECTION_BOX)
            {
                IVIZZARD.EnableRender(vizcore, false);

                if (NavigationMode == NavigationModes.Walking_Navigation || NavigationMode == NavigationModes.Flight_Navigation)
                    NavigationMode = NavigationModes.Rotate;

                if(btnControlHandle.Checked)
                    ControlHandle = false;
                if (SectionHandle) SectionHandle = false;

                int ClosedAxis = 0;
                try {
                    ClosedAxis = Convert.ToInt32(btnSectionCreateValue.EditValue);
                } catch (Exception) { }

                // PartSection and ClosedAxis are used only by the SECTION and SECTION_BOX
                // branches; the inner-box branches ignore both.
                SectionVO s = sectionCtrl.NewBox(PartSection, ClosedAxis);
                if (s != null)
                {
                    IVIZZARD.SelectMultiSectionList(vizcore, s.ID, s.SubID);
                    // Only a non-null box is selected and sets the return value; a null result
                    // leaves ret at -1.
                    ret = s.ID;
                }
                IVIZZARD.EnableRender(vizcore, true);
            }
            else if (type == SectionTypes.SECTION_INBOX)
            {
                IVIZZARD.EnableRender(vizcore, false);

                if (NavigationMode == NavigationModes.Walking_Navigation || NavigationMode == NavigationModes.Flight_Navigation)
                    NavigationMode = NavigationModes.Rotate;

                if(btnControlHandle.Checked)
                    ControlHandle = false;
                if (SectionHandle) SectionHandle = false;

                SectionVO s = sectionCtrl.NewInnerBox();
                if (s != null)
                {
                    IVIZZARD.SelectMultiSectionList(vizcore, s.ID, s.SubID);
                    ret = s.ID;
                }
                IVIZZARD.EnableRender(vizcore, true);
            }
            else if (type == SectionTypes.SECTION_INBOX6)
            {
                IVIZZARD.EnableRender(vizcore, false);

                if (NavigationMode == NavigationModes.Walking_Navigation || NavigationMode == NavigationModes.Flight_Navigation)
                    NavigationMode = NavigationModes.Rotate;

                if (btnControlHandle.Checked)
                    ControlHandle = false;
                if (SectionHandle) SectionHandle = false;

                SectionVO s = sectionCtrl.NewInBox6();
                if (s != null)
                {
                    IVIZZARD.SelectMultiSectionList(vizcore, s.ID, s.SubID);
                    ret = s.ID;
                }
                IVIZZARD.EnableRender(vizcore, true);
            }

            return ret;
        }
        #endregion

        #region 섹션에 대한 작업들

        /// <param name="Axis">0:X,1:Y,2:Z</param>
        private void CreateSection(int Axis)
        {
            // Rendering is paused here, and both the early return and the normal end turn it back
            // on.
            IVIZZARD.EnableRender(vizcore, false);

            if (NavigationMode == NavigationModes.Walking_Navigation || NavigationMode == NavigationModes.Flight_Navigation)
                NavigationMode = NavigationModes.Rotate;

            if(btnControlHandle.Checked) {
                ControlHandle = false;
            }
            if (SectionHandle) SectionHandle = false;

            // The section is always created on axis 0 and then moved to the requested axis. This
            // relies on CurrenSection being the section just created; a refused section stops here.
            if (sectionCtrl.NewSection(false, 0) == -1)
            {
                IVIZZARD.EnableRender(vizcore, true);
                return;
            }
            // For Axis 1 or 2, the plane created on X is turned in the engine, and OnlyFree is
            // cleared before the section control and form are refreshed. For example, Axis 2
            // creates the section on axis 0, then ChangeMultiSectionListAxis(..., 2) turns it to
            // Z.
            if (Axis != 0)
            {                
                SectionVO sv = sectionCtrl.CurrenSection;                
                IVIZZARD.ChangeMultiSectionListAxis(vizcore, sv.ID, sv.SubID, Axis);
                sv.OnlyFree = false;
                sectionCtrl.SetSectionVO(sv);
                SetChagneData(sv);
            }
            
            // The selection is made after any axis change, so the section is selected in its final
            // orientation.
            IVIZZARD.SelectMultiSectionList(vizcore, sectionCtrl.CurrenSection.ID, sectionCtrl.CurrenSection.SubID);
            IVIZZARD.EnableRender(vizcore, true);
        }

        #endregion


        #region 멀티섹션 관리

        /// <summary>
        /// Turns the current section to a fixed axis: X_AXIS→0, Y_AXIS→1, Z_AXIS→2. With no current
        /// section, nothing happens. Any other enum value only drops the handles. Unlike creation,
        /// it neither changes NavigationMode nor pauses rendering.
        /// </summary>
        public void AlignSectionItem(SectionAlignTypes types)
        {
            if (sectionCtrl.CurrenSection == null) return;

            if(btnControlHandle.Checked) {
                ControlHandle = false;
            }
            if (SectionHandle) SectionHandle = false;

            switch(types){
                case SectionAlignTypes.X_AXIS:
                    SectionVO svX = sectionCtrl.CurrenSection;
                    IVIZZARD.ChangeMultiSectionListAxis(vizcore, svX.ID, svX.SubID, 0);
                    // OnlyFree is cleared for axis alignment; the screen- and point-based handlers
                    // below set it to true.
                    svX.OnlyFree = false;
                    // The engine is updated first, then the section control gets the VO, then
                    // SetChagneData refreshes the form; each case keeps this order.
                    sectionCtrl.SetSectionVO(svX);
                    SetChagneData(svX);
                    break;
                case SectionAlignTypes.Y_AXIS:
                    SectionVO svY = sectionCtrl.CurrenSection;
                    IVIZZARD.ChangeMultiSectionListAxis(vizcore, svY.ID, svY.SubID, 1);
                    svY.OnlyFree = false;
                    sectionCtrl.SetSectionVO(svY);
                    SetChagneData(svY);
                    break;
                case SectionAlignTypes.Z_AXIS:
                    SectionVO svZ = sectionCtrl.CurrenSection;
                    IVIZZARD.ChangeMultiSectionListAxis(vizcore, svZ.ID, svZ.SubID, 2);
                    svZ.OnlyFree = false;
                    sectionCtrl.SetSectionVO(svZ);
                    SetChagneData(svZ);
                    break;
            }
        }

        /// <summary>모델의 센터를 기준으로 X 값 조정</summary>
        private void btnSectionArrangeX_ItemClick(object sender, ItemClickEventArgs e)
        {
            AlignSectionItem(SectionAlignTypes.X_AXIS);
        }
        private void btnSectionArrangeY_ItemClick(object sender, ItemClickEventArgs e)
        {
            AlignSectionItem(SectionAlignTypes.Y_AXIS);
        }
        private void btnSectionArrangeZ_ItemClick(object sender, ItemClickEventArgs e)
        {
            AlignSectionItem(SectionAlignTypes.Z_AXIS);
        }

        /// <summary>
        /// First of nine handlers that share one sequence: check for a current section, drop the
        /// handles, force Rotate, call one IVIZZARD.SetInterSectionBy* method, set OnlyFree, pass
        /// the VO to the section control, set nDirection to 6 and refresh the form.
        /// </summary>
        private void btnSectionHorizontality_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (sectionCtrl.CurrenSection == null) return;
            if(btnControlHandle.Checked) {
                ControlHandle = false;
            }
            if (SectionHandle) SectionHandle = false;
            
            // Any mode other than Rotate is replaced here, whereas the creation paths only leave
            // walking or flight navigation.
            if (NavigationMode != NavigationModes.Rotate)
                NavigationMode = NavigationModes.Rotate;

            SectionVO sv = sectionCtrl.CurrenSection;
            IVIZZARD.SetInterSectionByScreenHorizontal(vizcore, sv.ID, sv.SubID);
            sv.OnlyFree = true;          
            sectionCtrl.SetSectionVO(sv);
            // nDirection is set after SetSectionVO, so the section control receives the VO before
            // this change and only SetChagneData sees the 6. Swapping these two lines would pass 6
            // to SetSectionVO as well.
            sv.nDirection = 6;
            SetChagneData(sv);
        }
        /// <summary>
        /// Same sequence as the horizontal handler; only the engine call,
        /// SetInterSectionByScreenVertical, differs.
        /// </summary>
        private void btnSectionVerticality_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (sectionCtrl.CurrenSection == null) return;
            if(btnControlHandle.Checked) {
                ControlHandle = false;
            }
            if (SectionHandle) SectionHandle = false;

            if (NavigationMode != NavigationModes.Rotate)
                NavigationMode = NavigationModes.Rotate;

            SectionVO sv = sectionCtrl.CurrenSection;
            IVIZZARD.SetInterSectionByScreenVertical(vizcore, sv.ID, sv.SubID);
            sv.OnlyFree = true;
            sectionCtrl.SetSectionVO(sv);
            sv.nDirection = 6;
            SetChagneData(sv);
        }
        /// <summary>
        /// Same sequence, using SetInterSectionByScreenParallel.
        /// </summary>
        private void btnSectionCross_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (sectionCtrl.CurrenSection == null) return;
            if(btnControlHandle.Checked) {
                ControlHandle = false;
            }
            if (SectionHandle) SectionHandle = false;

            if (NavigationMode != NavigationModes.Rotate)
                NavigationMode = NavigationModes.Rotate;

            SectionVO sv = sectionCtrl.CurrenSection;
            IVIZZARD.SetInterSectionByScreenParallel(vizcore, sv.ID, sv.SubID);
            sv.OnlyFree = true; 
            sectionCtrl.SetSectionVO(sv);
            sv.nDirection = 6;
            SetChagneData(sv);
        }
        /// <summary>
        /// Same sequence, using SetInterSectionByInner2Points.
        /// </summary>
        private void btnSectionArrange1_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (sectionCtrl.CurrenSection == null) return;
            if(btnControlHandle.Checked) {
                ControlHandle = false;
            }
            if (SectionHandle) SectionHandle = false;

            if (NavigationMode != NavigationModes.Rotate)
                NavigationMode = NavigationModes.Rotate;

            SectionVO sv = sectionCtrl.CurrenSection;
            IVIZZARD.SetInterSectionByInner2Points(vizcore, sv.ID, sv.SubID);
            sv.OnlyFree = true;
            sectionCtrl.SetSectionVO(sv);
            sv.nDirection = 6;
            SetChagneData(sv);
        }
        /// <summary>
        /// Same sequence, using SetInterSectionByInner3Points.
        /// </summary>
        private void btnSectionArrange2_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (sectionCtrl.CurrenSection == null) return;
            if(btnControlHandle.Checked) {
                ControlHandle = false;
            }
            if (SectionHandle) SectionHandle = false;

            if (NavigationMode != NavigationModes.Rotate)
                NavigationMode = NavigationModes.Rotate;

            SectionVO sv = sectionCtrl.CurrenSection;
            IVIZZARD.SetInterSectionByInner3Points(vizcore, sv.ID, sv.SubID);
            sv.OnlyFree = true;
            sectionCtrl.SetSectionVO(sv);
            sv.nDirection = 6;
            SetChagneData(sv);
        }
        /// <summary>
        /// Same sequence, using SetInterSectionBySurface.
        /// </summary>
        private void btnSectionArrange3_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (sectionCtrl.CurrenSection == null) return;
            if(btnControlHandle.Checked) {
                ControlHandle = false;
            }
            if (SectionHandle) SectionHandle = false;

            if (NavigationMode != NavigationModes.Rotate)
                NavigationMode = NavigationModes.Rotate;

            SectionVO sv = sectionCtrl.CurrenSection;
            IVIZZARD.SetInterSectionBySurface(vizcore, sv.ID, sv.SubID);                    
            sv.OnlyFree = true;  
            sectionCtrl.SetSectionVO(sv);
            sv.nDirection = 6;
            SetChagneData(sv);
        }
        /// <summary>
        /// Same sequence, using SetInterSectionByScreenPoint.
        /// </summary>
        private void btnSectionArrange4_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (sectionCtrl.CurrenSection == null) return;
            if(btnControlHandle.Checked){
                ControlHandle = false;
            }
            if (SectionHandle) SectionHandle = false;

            if (NavigationMode != NavigationModes.Rotate)
                NavigationMode = NavigationModes.Rotate;

            SectionVO sv = sectionCtrl.CurrenSection;
            IVIZZARD.SetInterSectionByScreenPoint(vizcore, sv.ID, sv.SubID);
            sv.OnlyFree = true; 
            sectionCtrl.SetSectionVO(sv);
            sv.nDirection = 6;
            SetChagneData(sv);
        }
        /// <summary>
        /// Same sequence, using SetInterSectionByGrid.
        /// </summary>
        private void btnSectionArrange5_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (sectionCtrl.CurrenSection == null) return;
            if(btnControlHandle.Checked) {
                ControlHandle = false;
            }
            if (SectionHandle) SectionHandle = false;

            if (NavigationMode != NavigationModes.Rotate)
                NavigationMode = NavigationModes.Rotate;

            SectionVO sv = sectionCtrl.CurrenSection;
            IVIZZARD.SetInterSectionByGrid(vizcore, sv.ID, sv.SubID);
            sv.OnlyFree = true; 
            sectionCtrl.SetSectionVO(sv);
            sv.nDirection = 6;
            SetChagneData(sv);
        }
        /// <summary>
        /// Same sequence, using SetInterSectionByPoint.
        /// </summary>
        private void btnSectionArrange6_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (sectionCtrl.CurrenSection == null) return;
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            if (SectionHandle) SectionHandle = false;

            if (NavigationMode != NavigationModes.Rotate)
                NavigationMode = NavigationModes.Rotate;           

            SectionVO sv = sectionCtrl.CurrenSection;
            IVIZZARD.SetInterSectionByPoint(vizcore, sv.ID, sv.SubID);
            sv.OnlyFree = true;
            sectionCtrl.SetSectionVO(sv);
            sv.nDirection = 6;
            SetChagneData(sv);
        }
        #endregion

        #region 숫자 UI 값 변경

        private void rpSectionLocation_EditValueChanging(object sender, ChangingEventArgs e)
        {
            SectionVO sec = sectionCtrl.CurrenSection;
            // The percent editor's new value is scaled to a 0–1 rate, so 25 becomes 0.25. It is
            // sent with axis argument 3, the same argument btnSectionLocationtxt_EditValueChanged
            // uses when it reads the rate back.
            float percent = Convert.ToSingle(e.NewValue) / 100.0f;

            IVIZZARD.SetMultiSectionListAxisRatePosition(vizcore, sec.ID, sec.SubID, 3, percent);
            sectionCtrl.SetSectionVO(sec);
            // SetCenterPos detaches the location editor's handler while it writes, so updating the
            // text here does not move the section a second time.
            Invoke(new EventHandler(delegate
            {
                sectionCtrl.SetSectionVO(sec);
                SetCenterPos(sec);
            }));
        }

        #endregion

        #region GridControlSectionMove


        private void repositoryItemSectionMove_MouseDown(object sender, MouseEventArgs e)
        {
            // Hit-tests the step spin editor, so that only clicks on its Left or Right buttons
            // start a move.
            DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo vi = (sender as DevExpress.XtraEditors.SpinEdit).GetViewInfo() as DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo;
            DevExpress.XtraEditors.ViewInfo.EditHitInfo hitInfo = vi.CalcHitInfo(vi.MousePosition);

            if (hitInfo.HitTest == DevExpress.XtraEditors.ViewInfo.EditHitTest.Button) {
                DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs args = hitInfo.HitObject as DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs;
                float center = 0;
                                
                float ref_;
                // Text that is not a number is treated as a frame keyword when a frame file is
                // open. The lookup row's column 0 equal to "0" means no match, and column 2 holds
                // the position, where -1 means no position; in both cases the method returns
                // without moving.
                if (Configuration.IsOpenFrameFile && !float.TryParse(btnSectionLocationtxt.EditValue.ToString(), out ref_)) {                    
                    string results = IVIZZARD.GetFramePositionByKeyword(vizcore, PeldaNo.Axis.ALL, btnSectionLocationtxt.EditValue.ToString());
                    if (string.IsNullOrEmpty(results)) return;
                    string[] splits = IVIZZARD.GetColumnData(results);
                    if (splits[0].Equals("0")) {
                        return;
                    }
                    float obsValue = Convert.ToSingle(splits[2]);
                    if (obsValue == -1f) return;
                    center = obsValue;
                } else {
                    center = Convert.ToSingle(btnSectionLocationtxt.EditValue);
                }

                // The step amount is read from btnSectionMove. For example, center 1500 and step
                // 100 give 1400 on Left and 1600 on Right.
                float amount = Convert.ToSingle(btnSectionMove.EditValue);
                if (args.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Left) {
                    // Assigning the location text runs btnSectionLocationtxt_EditValueChanged,
                    // which moves the section. After a frame keyword, the text becomes a plain
                    // number, so later ticks take the numeric path.
                    btnSectionLocationtxt.EditValue = center - amount;
                    SectionMoveSpinLeft = true;
                    SectionMoveSpinRight = false;
                } else if (args.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Right) {
                    btnSectionLocationtxt.EditValue = center + amount;
                    SectionMoveSpinLeft = false;
                    SectionMoveSpinRight = true;
                }
                // Blocking edits makes repositoryItemSectionMove_EditValueChanging cancel the spin
                // button's own change to the step value. The timer then repeats the move while the
                // button is held.
                CanSectionMoveEdit = false;
                timerIntersection.Enabled = true;
            }
        }

        /// <summary>
        /// Repeats the move chosen in MouseDown on each tick, reading the center the same way. When
        /// the two direction flags are both set or both clear, the text is left alone.
        /// </summary>
        private void timerIntersection_Tick(object sender, EventArgs e)
        {
            float center = 0f;

            float ref_;
            if (Configuration.IsOpenFrameFile && !float.TryParse(btnSectionLocationtxt.EditValue.ToString(), out ref_)) {               
                string results = IVIZZARD.GetFramePositionByKeyword(vizcore, PeldaNo.Axis.ALL, btnSectionLocationtxt.EditValue.ToString());
                if (string.IsNullOrEmpty(results)) return;
                string[] splits = IVIZZARD.GetColumnData(results);
                if (splits[0].Equals("0")) return;                
                float obsValue = Convert.ToSingle(splits[2]);
                if (obsValue == -1f) return;
                center = obsValue;
            } else {
                center = Convert.ToSingle(btnSectionLocationtxt.EditValue);
            }

            float amount = Convert.ToSingle(btnSectionMove.EditValue);
            if (SectionMoveSpinLeft && !SectionMoveSpinRight) {                
                btnSectionLocationtxt.EditValue = center - amount;
            } else if (!SectionMoveSpinLeft && SectionMoveSpinRight) {                
                btnSectionLocationtxt.EditValue = center + amount;
            }
            CanSectionMoveEdit = false;
        }


        private void repositoryItemSectionMove_MouseUp(object sender, MouseEventArgs e)
        {
            // Stops the repeat, clears both direction flags and allows step edits again.
            timerIntersection.Enabled = false;
            SectionMoveSpinLeft = false;
            SectionMoveSpinRight = false;
            CanSectionMoveEdit = true;
        }

        private void repositoryItemSectionMove_KeyUp(object sender, KeyEventArgs e)
        {
            // A key release allows step edits again, so a value typed into the step editor is
            // accepted after a mouse move had blocked edits.
            CanSectionMoveEdit = true;
        }

        private void repositoryItemSectionMove_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Edits are cancelled while a spin move is in progress. Otherwise the new value is
            // copied to btnSectionMove, the value that MouseDown and the timer read as the step.
            if (!CanSectionMoveEdit)
                e.Cancel = true;
            else {
                btnSectionMove.EditValue = e.NewValue;
            }            
        }
        private void btnSectionLocationtxt_EditValueChanged(object sender, EventArgs e)
        {
            // Moves the current section to the position typed or produced in the location editor,
            // which is either a number or a frame keyword.
            if (sectionCtrl.CurrenSection == null) return;

            SectionVO sv = sectionCtrl.CurrenSection;        
            string pos_txt = Convert.ToString(btnSectionLocationtxt.EditValue);            
            // The axis defaults to the section's current direction; a frame keyword can override
            // it.
            int ClosedAxis = sv.CurrentDirection();

            float pos;
            bool isFrame = false;

            float ref_;
            if (Configuration.IsOpenFrameFile && !float.TryParse(pos_txt, out ref_)) {                
                string results = IVIZZARD.GetFramePositionByKeyword(vizcore, PeldaNo.Axis.ALL, pos_txt);
                if (string.IsNullOrEmpty(results)) return;                
                string[] splits = IVIZZARD.GetColumnData(results);
                if (splits[0].Equals("0")) return;
                // Column 1 of the frame row gives the axis, and 3 there keeps the current
                // direction. For example, a row with 1 in column 1 and 2500 in column 2 moves the
                // section along Y to 2500.
                ClosedAxis = Convert.ToInt32(splits[1]);
                if (ClosedAxis == 3)
                    ClosedAxis = sv.CurrentDirection();                
                float obsValue = Convert.ToSingle(splits[2]);
                if (obsValue == -1f) {
                    sectionCtrl.SetSectionVO(sv);
                    // When there is no position, the text is reset to the current center with two
                    // decimals. This assignment runs this handler again with a numeric string,
                    // which sets the center to its current value.
                    if (sv.CurrentDirection() == 0)
                        btnSectionLocationtxt.EditValue = sv.CenterPOSX.ToString("0.00");                       
                    else if (sv.CurrentDirection() == 1)
                        btnSectionLocationtxt.EditValue = sv.CenterPOSY.ToString("0.00");
                    else if (sv.CurrentDirection() == 2)
                        btnSectionLocationtxt.EditValue = sv.CenterPOSZ.ToString("0.00");
                    return;
                }                            
                pos = obsValue;
                isFrame = true;
                string axis_dir = " ";
                if (ClosedAxis == 0) axis_dir = "X";
                else if (ClosedAxis == 1) axis_dir = "Y";
                else if (ClosedAxis == 2) axis_dir = "Z";
                else axis_dir = " ";
                // This caption is built without the trailing spaces SetCenterPos adds for
                // non-Korean text.
                btnSectionLocationtxt.Caption = string.Format("{1} : [{0}]", axis_dir, ResourceManager.GetResource("TXT0150", "현재방향"));
            } else {
                try {                                  
                    pos = Convert.ToSingle(pos_txt);                    
                } catch(Exception) {
                    // Text that cannot be converted is replaced by the current center in the same
                    // way as a missing frame position.
                    sectionCtrl.SetSectionVO(sv);
                    if (sv.CurrentDirection() == 0)
                        btnSectionLocationtxt.EditValue = sv.CenterPOSX.ToString("0.00");
                    else if (sv.CurrentDirection() == 1)
                        btnSectionLocationtxt.EditValue = sv.CenterPOSY.ToString("0.00");
                    else if (sv.CurrentDirection() == 2)
                        btnSectionLocationtxt.EditValue = sv.CenterPOSZ.ToString("0.00");
                    return;
                }
            }
            // The axis is changed before the center is set, so the new position applies along the
            // new axis.
            if (ClosedAxis != sv.CurrentDirection())
                IVIZZARD.ChangeMultiSectionListAxis(vizcore, sv.ID, sv.SubID, ClosedAxis);

            // Only the coordinate of the chosen axis is replaced. For example, axis 1, pos 2500
            // and center (100, 200, 300) give (100, 2500, 300).
            if (ClosedAxis == 0) {
                IVIZZARD.SetMultiSectionListCenterPosition(vizcore, sv.ID, sv.SubID, pos, sv.CenterPOSY, sv.CenterPOSZ);
            } else if (ClosedAxis == 1) {
                IVIZZARD.SetMultiSectionListCenterPosition(vizcore, sv.ID, sv.SubID, sv.CenterPOSX, pos, sv.CenterPOSZ);
            } else if (ClosedAxis == 2) {
                IVIZZARD.SetMultiSectionListCenterPosition(vizcore, sv.ID, sv.SubID, sv.CenterPOSX, sv.CenterPOSY, pos);
            }
            float per = IVIZZARD.GetMultiSectionListAxisRatePosition(vizcore, sv.ID, sv.SubID, 3);
            // The rate read back from the engine is shown as a percent, so 0.4 becomes 40.
            btnSectionLocation.EditValue = per * 100;
            
            // For a frame keyword, the original text is passed along with the VO; a numeric
            // position passes the VO alone.
            if (isFrame) sectionCtrl.SetSectionVO(sv, pos_txt);
            else sectionCtrl.SetSectionVO(sv);
        }

        #endregion
        #region VIZ Core 관련 이벤트 처리
        private void vizcore_OnChangedSectionPosition(object sender, EventArgs e)
        {
            // Engine position-change event: plain sections refresh the VO and the form, while box
            // types go through UpdateBox instead.
            if (sectionCtrl.CurrenSection == null) return;
            if (sectionCtrl.CurrenSection.SectionType == SectionTypes.SECTION) {
                sectionCtrl.SetSectionVO(sectionCtrl.CurrenSection);
                SetChagneData(sectionCtrl.CurrenSection);
            } else {
                sectionCtrl.UpdateBox(sectionCtrl.CurrenSection);
            }
        }
        #endregion        

        private void btnSectionMISPlaneHandle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Type 0 is used for the plane-handle button. It is set before SectionHandle so that
            // the type is already in place when the handle toggles.
            SectionHandleType = 0;
            SectionHandle = btnSectionMISPlaneHandle.Checked;
        }

        private void btnSectionMISPlaneScaleHandle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Type 1 is used for the scale-handle button, again set before SectionHandle is
            // assigned.
            SectionHandleType = 1;
            SectionHandle = btnSectionMISPlaneScaleHandle.Checked;
        }
    }
}
