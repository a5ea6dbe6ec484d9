/*
 * Connects the ribbon's section-plane buttons to the 3D view by passing the current section, taken
 * from sectionCtrl.CurrenSection, into IVIZZARD calls on vizcore. Most clipping handlers follow
 * the same path: read the button's Checked state, ask the engine for the new mode, set the
 * section's ClipingType, then push the section back through sectionCtrl.SetSectionVO unless the
 * engine refused. Box-type sections (SECTION_BOX, SECTION_INBOX, SECTION_INBOX6) are kept out of
 * the one-way and switch flows. The properties that mirror ribbon check buttons detach the
 * button's CheckedChanged handler while they set Checked from code, so a programmatic change does
 * not re-enter the handler that called them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors.Drawing;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Util;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Properties;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using Jalrirel.VIZZARD.Dialogs;
using System.Security.Permissions;
using AxVIZCore3DLib;

namespace Jalrirel.VIZZARD
{
    /// <summary>
    /// VIZZARD Main Platform.
    /// Main Form.
    /// </summary>
    public partial class FrmMain : RibbonForm, PeldaNo.IVIZZARDService
    {
        #region 단면 Section
        // 선택한 단면 핸들 보이기 설정
        public bool SectionHandle
        {
            // Reports true when either handle button is checked, so it does not say which handle
            // type is showing.
            get { return btnSectionMISPlaneHandle.Checked || btnSectionMISPlaneScaleHandle.Checked; }
            set
            {
                if (value == true)
                {
                    // SectionHandleType picks the button: 0 is the plane handle and 1 is the scale
                    // handle. With any other type no button changes, but ControlHandle is still
                    // cleared and the engine call below still runs.
                    if (SectionHandleType == 0)
                    {
                        // The scale button is unchecked with its handler detached, so clearing it
                        // does not run its click logic; the handler is reattached at once.
                        this.btnSectionMISPlaneScaleHandle.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionMISPlaneScaleHandle_ItemClick);        
                        btnSectionMISPlaneScaleHandle.Checked = false;
                        this.btnSectionMISPlaneScaleHandle.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionMISPlaneScaleHandle_ItemClick);

                        // The plane button's own handler is not detached here, so checking it
                        // still raises its CheckedChanged event.
                        if (btnSectionMISPlaneHandle.Checked != value)
                            btnSectionMISPlaneHandle.Checked = value;
                    }
                    else if (SectionHandleType == 1) 
                    {
                        this.btnSectionMISPlaneHandle.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionMISPlaneHandle_ItemClick);        
                        btnSectionMISPlaneHandle.Checked = false;
                        this.btnSectionMISPlaneHandle.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionMISPlaneHandle_ItemClick);

                        if (btnSectionMISPlaneScaleHandle.Checked != value)
                            btnSectionMISPlaneScaleHandle.Checked = value;
                    }
                    
                    // The section handle and ControlHandle are kept mutually exclusive: turning a
                    // section handle on turns ControlHandle off.
                    if (ControlHandle)
                        ControlHandle = false;
                }
                else
                {
                    // Both handlers are detached before both buttons are cleared, so turning the
                    // handle off raises no click logic; both are reattached afterwards.
                    this.btnSectionMISPlaneHandle.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionMISPlaneHandle_ItemClick);
                    this.btnSectionMISPlaneScaleHandle.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionMISPlaneScaleHandle_ItemClick);

                    if (btnSectionMISPlaneHandle.Checked)
                        btnSectionMISPlaneHandle.Checked = false;
                    if (btnSectionMISPlaneScaleHandle.Checked)
                        btnSectionMISPlaneScaleHandle.Checked = false;

                    this.btnSectionMISPlaneHandle.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionMISPlaneHandle_ItemClick);
                    this.btnSectionMISPlaneScaleHandle.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionMISPlaneScaleHandle_ItemClick);
                }

                // Runs for both on and off, sending the requested state and the current handle
                // type to the engine.
                IVIZZARD.ShowSelectMISPlaneHandle(vizcore, value, SectionHandleType);
            }

        }

        private void vizcore_OnChangedSectionParam(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnChangedSectionParamEvent e)
        {
            // The engine event is ignored when no section is current.
            if (sectionCtrl.CurrenSection == null) return;

            // Only plain SECTION planes react; box types are left unchanged. OnlyFree is cleared
            // before the section is sent back to the control and passed to SetChagneData.
            if (sectionCtrl.CurrenSection.SectionType == PeldaNo.SectionTypes.SECTION) 
            {
                sectionCtrl.CurrenSection.OnlyFree = false; 
                sectionCtrl.SetSectionVO(sectionCtrl.CurrenSection);
                SetChagneData(sectionCtrl.CurrenSection);
            }
        }

        //단일단면 밀어넣기
        public void SwitchSectionCliping()
        {
            // Moves the current section one step along the clipping cycle: NONE goes to one-way
            // through the one-way button, and one-way flips its direction through the switch
            // button. A bidirectional section is left as it is.
            if (sectionCtrl.CurrenSection == null) return;

            PeldaNo.SectionVO section = sectionCtrl.CurrenSection;

            // Box-type sections are skipped, so neither button is clicked for them.
            if (section.SectionType == PeldaNo.SectionTypes.SECTION_BOX || section.SectionType == PeldaNo.SectionTypes.SECTION_INBOX
                || section.SectionType == PeldaNo.SectionTypes.SECTION_INBOX6) return;

            if (section.ClipingType == PeldaNo.SectionClipingTypes.NONE)
                this.btnSectionClipiingOneway.PerformClick();
            else if (section.ClipingType == PeldaNo.SectionClipingTypes.ONE_WAY_CLIPING)
                this.btnSectionClipiingSwitch.PerformClick();
        }
        //밀어넣기 해제
        public void CancelCliping()
        {
            // Does nothing when no section is current or when the section is a box type.
            if (sectionCtrl.CurrenSection == null) return;
            PeldaNo.SectionVO section = sectionCtrl.CurrenSection;

            if (section.SectionType == PeldaNo.SectionTypes.SECTION_BOX || section.SectionType == PeldaNo.SectionTypes.SECTION_INBOX
                || section.SectionType == PeldaNo.SectionTypes.SECTION_INBOX6) return;

            if (section.ClipingType == PeldaNo.SectionClipingTypes.ONE_WAY_CLIPING)
            {
                // One-way clipping is cancelled by clicking the one-way button, so that button's
                // handler does the engine call and the model update.
                this.btnSectionClipiingOneway.PerformClick();
            }
            else if (section.ClipingType == PeldaNo.SectionClipingTypes.BIDIRECTIONAL_CLIPING)
            {
                // The bidirectional case calls the engine and updates the section directly instead
                // of going through a button.
                IVIZZARD.ChangeMultiSectionListClipMode(vizcore, section.ID, section.SubID, PeldaNo.SectionClipingTypes.NONE);
                section.ClipingType = PeldaNo.SectionClipingTypes.NONE;
                sectionCtrl.SetSectionVO(section);
            }
        }

        private void btnSectionClipiingOneway_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (sectionCtrl.CurrenSection == null) return;

            PeldaNo.SectionVO section = sectionCtrl.CurrenSection;

            // For box types the one-way button is forced back to checked and no engine call is
            // made.
            if (section.SectionType == PeldaNo.SectionTypes.SECTION_BOX || section.SectionType == PeldaNo.SectionTypes.SECTION_INBOX 
                || section.SectionType == PeldaNo.SectionTypes.SECTION_INBOX6)
            {
                this.btnSectionClipiingOneway.Checked = true;
            }
            else
            {
                // One-way and full-duplex clipping are exclusive, so the full-duplex button is
                // cleared first.
                this.btnSectionClipiingFullduplex.Checked = false;

                bool result = true;

                if (this.btnSectionClipiingOneway.Checked == true)
                {
                   // The engine returns 1 on success. Any other value counts as a refusal and is
                   // handled by the result check below.
                   result = IVIZZARD.ChangeMultiSectionListClipMode(vizcore, section.ID, section.SubID, PeldaNo.SectionClipingTypes.ONE_WAY_CLIPING) == 1 ? true : false;

                   // ClipingType is set before the result is known. On failure it is reset to NONE
                   // and SetSectionVO is skipped.
                   section.ClipingType = PeldaNo.SectionClipingTypes.ONE_WAY_CLIPING;

                   // The direction switch button is enabled only here, when one-way clipping is
                   // turned on.
                   this.btnSectionClipiingSwitch.Enabled = true;
                }
                else
                {
                    // The return value of the NONE call is ignored, so result stays true and
                    // SetSectionVO always runs when clipping is turned off.
                    IVIZZARD.ChangeMultiSectionListClipMode(vizcore, section.ID, section.SubID, PeldaNo.SectionClipingTypes.NONE);
                    section.ClipingType = PeldaNo.SectionClipingTypes.NONE;
                }

                // On a refusal the button is unchecked again and the user sees a message that the
                // allowed number of one-way clips was exceeded.
                if (result == false)
                {
                    this.btnSectionClipiingOneway.Checked = false;
                    MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0109", "단방향 클리핑 허용 개수(6개)가 초과 되었습니다."), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    section.ClipingType = PeldaNo.SectionClipingTypes.NONE;
                }
                else
                {
                    sectionCtrl.SetSectionVO(section);
                }
            }
        }

        private void btnSectionClipiingSwitch_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (sectionCtrl.CurrenSection == null) return;

            PeldaNo.SectionVO section = sectionCtrl.CurrenSection;

            // Flips the clipping side by swapping paired direction codes: 0 and 1, 2 and 3, 4 and
            // 5. For example, nDirection 2 asks the engine for 3. Code 6 is sent as itself, and
            // any other code makes no engine call.
            switch (section.nDirection)
            {
                case 0:
                    IVIZZARD.ChangeMultiSectionListClipDirection(vizcore, section.ID, section.SubID, 1);
                    break;
                case 1:
                    IVIZZARD.ChangeMultiSectionListClipDirection(vizcore, section.ID, section.SubID, 0);
                    break;
                case 2:
                    IVIZZARD.ChangeMultiSectionListClipDirection(vizcore, section.ID, section.SubID, 3);
                    break;
                case 3:
                    IVIZZARD.ChangeMultiSectionListClipDirection(vizcore, section.ID, section.SubID, 2);
                    break;
                case 4:
                    IVIZZARD.ChangeMultiSectionListClipDirection(vizcore, section.ID, section.SubID, 5);
                    break;
                case 5:
                    IVIZZARD.ChangeMultiSectionListClipDirection(vizcore, section.ID, section.SubID, 4);
                    break;
                case 6:
                    IVIZZARD.ChangeMultiSectionListClipDirection(vizcore, section.ID, section.SubID, 6);
                    break;
            }

            // Runs for every direction code, including ones with no engine call.
            sectionCtrl.SetSectionVO(section);
        }

        private void btnSectionClipiing_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (sectionCtrl.CurrenSection == null) return;

            PeldaNo.SectionVO section = sectionCtrl.CurrenSection;

            // Full-duplex and one-way clipping are exclusive. The switch button is disabled
            // because only the one-way handler enables it.
            this.btnSectionClipiingOneway.Checked = false;
            this.btnSectionClipiingSwitch.Enabled = false;

            bool result = true;

            if (this.btnSectionClipiingFullduplex.Checked == true)
            {
                // Uses the same success test as the one-way handler: a return of 1 means success.
                // On failure the button is unchecked without a message.
                result = IVIZZARD.ChangeMultiSectionListClipMode(vizcore, section.ID, section.SubID, PeldaNo.SectionClipingTypes.BIDIRECTIONAL_CLIPING) == 1 ? true : false;

                section.ClipingType = PeldaNo.SectionClipingTypes.BIDIRECTIONAL_CLIPING;
            }
            else 
            {
                // As in the one-way handler, the NONE call's result is ignored, so turning
                // clipping off always updates the control.
                IVIZZARD.ChangeMultiSectionListClipMode(vizcore, section.ID, section.SubID, PeldaNo.SectionClipingTypes.NONE);
                section.ClipingType = PeldaNo.SectionClipingTypes.NONE;
            }

            if (result == false)
            {
                this.btnSectionClipiingFullduplex.Checked = false;
                section.ClipingType = PeldaNo.SectionClipingTypes.NONE;
            }
            else
            {
                sectionCtrl.SetSectionVO(section);
            }
        }

        private void btnSectionDeleteSection_ItemClick(object sender, ItemClickEventArgs e)
        {
            sectionCtrl.DeleteSelectionSectionNode();
        }

        private void btnSectionDeleteAllSection_ItemClick(object sender, ItemClickEventArgs e)
        {
            // All sections are deleted only after the user answers Yes. Any other answer leaves
            // them unchanged.
            DialogResult result = MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0160", "단면을 모두 삭제하시겠습니까?"),
                                     Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0001", "알림"),
                                     MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                sectionCtrl.DeleteAllSectionNode();
            }
        }

        private void btnSectionAllShow_ItemClick(object sender, ItemClickEventArgs e)
        {
            sectionCtrl.AllShow();
        }

        private void btnSectionAllHide_ItemClick(object sender, ItemClickEventArgs e)
        {
            sectionCtrl.AllHide();
        }

        private void sectionCtrl_OnHideComnments()
        {
            HideCommnetsView();
        }

        private void sectionCtrl_OnRefreshComments(PeldaNo.SectionVO obj)
        {
            // The comments panel is shown only when it is hidden; otherwise its visibility is left
            // as it is.
            if (this.dockPanelComments.Visibility == DockVisibility.Hidden)
                this.dockPanelComments.Visibility = DockVisibility.Visible;
        }

        /// <summary>
        /// Section line view.
        /// </summary>
        private void btnShowSectionLine_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The engine call happens in the property setter. A render is enabled afterwards so
            // the change shows up in the view.
            SectionShowSectionLine = btnShowSectionLine.Checked;
            IVIZZARD.EnableRender(vizcore, true);
        }

        public bool SectionShowSectionLine
        {
            get
            {
                return btnShowSectionLine.Checked;
            }
            set
            {
                // Checked is set only when it differs, with the handler detached. Without this,
                // setting it from code would raise the handler, which sets this property again.
                if (btnShowSectionLine.Checked != value)
                {
                    btnShowSectionLine.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowSectionLine_CheckedChanged);
                    btnShowSectionLine.Checked = value;
                    btnShowSectionLine.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowSectionLine_CheckedChanged);
                }

                // The engine is updated even when the button already matched, so the setter also
                // works as a resync.
                IVIZZARD.ShowInterSectionEdge(vizcore, value);
            }
        }
        
        /// <summary>
        /// Section view.
        /// </summary>
        private void btnShowSection_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Same pattern as the section line toggle: the setter talks to the engine, then a
            // render is enabled.
            SectionShowSection = btnShowSection.Checked;
            IVIZZARD.EnableRender(vizcore, true);
        }

        public bool SectionShowSection
        {
            get
            {
                return btnShowSection.Checked;
            }
            set
            {
                if (btnShowSection.Checked != value)
                {
                    btnShowSection.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowSection_CheckedChanged);
                    btnShowSection.Checked = value;
                    btnShowSection.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowSection_CheckedChanged);
                }

                // Runs on every set, even when the button state did not change.
                IVIZZARD.ShowInterSectionPlane(vizcore, value);
            }
        }
        
        /// <summary>
        /// Section line mode.
        /// </summary>
        private void btnEnableSectionLineSingleColor_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            SectionLineMode = btnEnableSectionLineSingleColor.Checked;
            IVIZZARD.EnableRender(vizcore, true);
        }

        public bool SectionLineMode
        {
            get
            {
                return btnEnableSectionLineSingleColor.Checked;
            }
            set
            {
                if (btnEnableSectionLineSingleColor.Checked != value)
                {
                    btnEnableSectionLineSingleColor.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.btnEnableSectionLineSingleColor_CheckedChanged);
                    btnEnableSectionLineSingleColor.Checked = value;
                    btnEnableSectionLineSingleColor.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEnableSectionLineSingleColor_CheckedChanged);
                }

                // The current SectionLineColor is sent together with the mode, and the color
                // button is enabled only while single-color mode is on.
                IVIZZARD.SetInterSectionLineParam(vizcore, value, SectionLineColor);
                this.btnSectionLineColor.Enabled = value;
            }
        }

        /// <summary>
        /// Section line color.
        /// </summary>
        public Color SectionLineColor
        {
            get
            {
                // The cast requires the color editor's EditValue to hold a Color.
                return (Color)this.btnSectionLineColor.EditValue;
            }
            set
            {
                this.btnSectionLineColor.EditValue = value;
            }
        }
        
        /// <summary>
        /// Section Create Value.
        /// </summary>
        private void btnSectionCreateValue_EditValueChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region 기타
        /// <summary>
        /// 단면 도면 변환
        /// </summary>
        private void btnSection2DProjection_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Section-to-drawing conversion is available only in the manager product; elsewhere
            // the click returns without a message.
            if (!Configuration.IsManagerProduct) return;

            if ((sectionCtrl.CurrenSection == null))
            {
                XtraMessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0152", "기본단면을 선택하여 주시기 바랍니다."));
            }
            else
            {
                PeldaNo.SectionVO section = sectionCtrl.CurrenSection;

                // Box-type sections get the same prompt as having no section selected, because
                // only a basic section can be projected.
                if (section.SectionType == PeldaNo.SectionTypes.SECTION_BOX || section.SectionType == PeldaNo.SectionTypes.SECTION_INBOX
                || section.SectionType == PeldaNo.SectionTypes.SECTION_INBOX6)
                {
                    XtraMessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0152", "기본단면을 선택하여 주시기 바랍니다."));
                    return;
                }

                // The dialog title is the section title followed by the axis text that sectionCtrl
                // builds for that section.
                string title = section.Title + " " + this.sectionCtrl.GetAxisStr(section);

                Dialogs.Frm2DProjectionSection frm = new Frm2DProjectionSection(vizcore, section.ID);

                frm.SetTitle(title);
                // The projection uses the current section line color from the ribbon editor, with
                // the same Color cast as SectionLineColor.
                frm.SetSectionCloor((Color)this.btnSectionLineColor.EditValue);
 
                DialogResult result = frm.ShowDialog();
            }
        }

        private void btnSectionDialog_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no current section the moving dialog is not opened.
            if (sectionCtrl.CurrenSection == null)
            {
                return;
            }

            PeldaNo.SectionVO section = sectionCtrl.CurrenSection;

            // The dialog receives the engine control and the current section and is shown modally.
            FrmSectionMoving frm = new FrmSectionMoving(vizcore, section);

            frm.ShowDialog();

        }

        #endregion
  
        protected override bool SupportAdvancedTitlePainting
        {
            get
            {
                return false;
            }
        }

        public bool IsDrawMode
        {
            get
            {
                return this._IsDrawMode;
            }
            set
            {
                // The field is stored before ShowMarkupDraw runs, and ShowMarkupDraw is called on
                // every set, even when the value does not change.
                this._IsDrawMode = value;
                ShowMarkupDraw(value);
            }
        }

        /// <summary>
        /// 2D 파일인지 설정, 해제 한다
        /// </summary>
        public bool IsOpened2DFile
        {
            get
            {
                return this._IsOpened2DFile;
            }
            set
            {
                // A plain store into the backing field, with no side effects on the view.
                this._IsOpened2DFile = value;
            }
        }
    }
}
