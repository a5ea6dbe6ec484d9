/*
 * Connects the main form's markup ribbon to the viewer engine. InitMarkup seeds the ribbon editors
 * and attaches their change handlers. Each handler goes through a public property whose setter
 * updates the editor without raising its event again, then pushes the value to vizcore through the
 * static IVIZZARD helpers. The IVIZZARDService members build note, measure and symbol styles on
 * demand from those same editors. Surface, 2D and 3D note commands open FrmNote dialogs, call into
 * IVIZZARD and leave MarkupNoteType and IsMarkupSurfaceModelSelection set, so continuous
 * generation can repeat the same kind of note.
 */
namespace Jalrirel.VIZZARD {
    [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, ControlAppDomain=true)]
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, PeldaNo.IVIZZARDService {
        /// <summary>
        /// Each caption is looked up by resource key when this runs, so the captions reflect
        /// whatever language the ResourceManager serves at that moment. The outline search panel
        /// uses a key from the CON series, while the others use DP keys.
        /// </summary>
        private void SetLanguageDockPanel() {
            this.dockPanelProperty.Text = Util.ResourceManager.GetResource("DP0001");
            this.dockPanelClashTest.Text = Util.ResourceManager.GetResource("DP0002");
            this.dockPanelView.Text = Util.ResourceManager.GetResource("DP0003");
            this.dockPanelClashTestResult.Text = Util.ResourceManager.GetResource("DP0004");
            this.dockPanelClashTestInput.Text = Util.ResourceManager.GetResource("DP0005");
            this.dockPanelHidden.Text = Util.ResourceManager.GetResource("DP0006");
            this.dockPanelSection.Text = Util.ResourceManager.GetResource("DP0007");
            this.dockPanelComments.Text = Util.ResourceManager.GetResource("DP0008");
            this.dockPanelMarkup.Text = Util.ResourceManager.GetResource("DP0009");
            this.dockPanelGroup.Text = Util.ResourceManager.GetResource("DP0010");
            this.dockPanelAnimation.Text = Util.ResourceManager.GetResource("DP0011");
            this.dockPanelFastSearch.Text = Util.ResourceManager.GetResource("DP0012");
            this.dockPanelAnimationList.Text = Util.ResourceManager.GetResource("DP0013");
            this.dockPanelClashResultPart.Text = Util.ResourceManager.GetResource("DP0014");
            this.dockPanelMove.Text = Util.ResourceManager.GetResource("DP0015");
            this.dockPanelRotate.Text = Util.ResourceManager.GetResource("DP0016");
            this.dockPanelAnimationList2.Text = Util.ResourceManager.GetResource("DP0017");
            this.dockPanelAnimation2.Text = Util.ResourceManager.GetResource("DP0018");
            this.dpOutlineSearch.Text = Util.ResourceManager.GetResource("CON1374");
            this.dockPanelAvatarPath.Text = Util.ResourceManager.GetResource("DP0021");
        }
        /// <summary>
        /// Seeds the markup ribbon editors with defaults and attaches their change handlers. The
        /// order matters for each editor. Where EditValue is assigned before the handler is
        /// attached, the default stays in the ribbon and is not sent to vizcore here. Where the
        /// handler is attached first, the assignment can raise it and push the default into the
        /// engine.
        /// </summary>
        private void InitMarkup() {
            System.Drawing.Color TopBackColor = System.Drawing.Color.FromArgb(255, 51, 51);
            uint nTopBackColor = Jalrirel.VIZZARD.Interface.IVIZZARD.GetOleColor(TopBackColor);
            // Set before subscribing, so this red default is not forwarded to vizcore here;
            // MarkupBackgroundColor's getter still reads it for GetNoteStyle.
            btnControlMarkupBackgroundColor.EditValue = TopBackColor;
            btnControlMarkupBackgroundColor.EditValueChanged += new System.EventHandler(this.btnControlMarkupBackgroundColor_EditValueChanged);
            System.Drawing.Color TopFontColor = System.Drawing.Color.FromArgb(255, 255, 255);
            uint nTopFontColor = Jalrirel.VIZZARD.Interface.IVIZZARD.GetOleColor(TopFontColor);
            btnControlMarkupFontColor.EditValue = TopFontColor;
            btnControlMarkupFontColor.EditValueChanged += new System.EventHandler(this.btnControlMarkupFontColor_EditValueChanged);
            // The size is stored as the text "12"; readers convert it with Convert.ToInt32, so the
            // editor must hold text that parses as an integer.
            btnControlMarkupFontSize.EditValue = "12";
            btnControlMarkupFontSize.EditValueChanged += new System.EventHandler(this.btnControlMarkupFontSize_EditValueChanged);
            // Line color, arrow color, line width and arrow size follow the same
            // assign-then-subscribe order, so these defaults also stay in the editors only.
            btnControlMarkupLineColor.EditValue = System.Drawing.Color.White;
            btnControlMarkupLineColor.EditValueChanged += new System.EventHandler(this.btnControlMarkupLineColor_EditValueChanged);
            btnControlMarkupArrowColor.EditValue = System.Drawing.Color.Red;
            btnControlMarkupArrowColor.EditValueChanged += new System.EventHandler(this.btnControlMarkupArrowColor_EditValueChanged);
            btnControlMarkupLineWidth.EditValue = 1;
            btnControlMarkupLineWidth.EditValueChanged += new System.EventHandler(this.btnControlMarkupLineWidth_EditValueChanged);
            btnControlMarkupArrowSize.EditValue = 10;
            btnControlMarkupArrowSize.EditValueChanged += new System.EventHandler(this.btnControlMarkupArrowSize_EditValueChanged);
            System.Drawing.Color DrawLineColor = System.Drawing.Color.FromArgb(255, 51, 51);
            uint nDrawLineColor = Jalrirel.VIZZARD.Interface.IVIZZARD.GetOleColor(DrawLineColor);
            // The handler is attached first, so the assignment below raises
            // btnControlMarkupDrawLineColor_EditValueChanged and sends the initial draw color to
            // vizcore.
            btnControlMarkupDrawLineColor.EditValueChanged += new System.EventHandler(this.btnControlMarkupDrawLineColor_EditValueChanged);
            btnControlMarkupDrawLineColor.EditValue = DrawLineColor;
            // Width and type use the same attach-first order, so their defaults reach vizcore
            // through their handlers.
            btnControlMarkupDrawLineSize.EditValueChanged += new System.EventHandler(this.btnControlMarkupDrawLineSize_EditValueChanged);
            btnControlMarkupDrawLineSize.EditValue = 1;
            btnControlMarkupDrawLineType.EditValueChanged += new System.EventHandler(this.btnControlMarkupDrawLineType_EditValueChanged);
            // The default line type is localized text;
            // btnControlMarkupDrawLineType_EditValueChanged compares the text against resource
            // strings to pick a style number, so the editor holds display text rather than a code.
            btnControlMarkupDrawLineType.EditValue = Util.ResourceManager.GetResource("TXT0140", "실선");
            ckControlMarkupConnectMiddleLine.Checked = false;
            // The symbol editors get values but no handlers. GetReviewStyle, GetSymbolFontSize and
            // MarkupSurface read them on demand when a style or surface note is built. The Color
            // casts in those readers need these editors to keep holding Color values.
            btnControlMarkupSymbalFontColor.EditValue = System.Drawing.Color.Black;
            btnControlMarkupSymbalBackgroundColor.EditValue = System.Drawing.Color.Yellow;
            btnControlMarkupSymbalFontSize.EditValue = "12";
            btnControlMarkupSymbalSymbalSize.EditValue = 10f;
            // The check-state handlers are attached after ckControlMarkupConnectMiddleLine was set
            // to false, so that initial state does not raise its handler.
            btnHideNoteBg.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHideNoteBg_CheckedChanged);
            btnNoteContinuousGeneration.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNoteContinuousGeneration_CheckedChanged);
            btnUserviewReviewShow.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUserviewReviewShow_CheckedChanged);
            ckControlMarkupConnectMiddleLine.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ckControlMarkupConnectMiddleLine_CheckedChanged);
            // Subscribed before the editor is cleared to an empty string, so the handler can run
            // with the empty value if the editor held something else.
            beiExceptWord.EditValueChanged += new System.EventHandler(this.beiExceptWord_EditValueChanged);
            beiExceptWord.EditValue = "";
            ckApplyExceptSurfaceNote.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ckApplyExceptSurfaceNote_CheckedChanged);
            ckApplyExceptCopyName.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ckApplyExceptCopyName_CheckedChanged);
        }
        #region IVIZZARDService 멤버

        //Note
        public PeldaNo.ReviewExtStyle GetReviewStyle() {
            // Builds the symbol style for review notes from the symbol editors. The font size goes
            // through GetSymbolFontSize, so unsupported sizes become Size_8. RoundRadius is the
            // symbol size, which defaults to 10. UseTextRectangle is the inverse of the
            // hide-background toggle, and FrontBack follows the connect-middle-line checkbox. The
            // Color casts throw if an editor holds anything other than a Color.
            PeldaNo.ReviewExtStyle review = new PeldaNo.ReviewExtStyle();
            PeldaNo.FontSize fSize = (PeldaNo.FontSize)(System.UInt16)System.Convert.ToInt32(btnControlMarkupFontSize.EditValue);
            review.FontSize = GetSymbolFontSize();
            review.RoundRadius = System.Convert.ToSingle(btnControlMarkupSymbalSymbalSize.EditValue);
            review.RoundTextColor = (System.Drawing.Color)btnControlMarkupSymbalFontColor.EditValue;
            review.RoundBackColor = (System.Drawing.Color)btnControlMarkupSymbalBackgroundColor.EditValue;
            review.UseTextRectangle = !btnHideNoteBg.Checked;
            review.FrontBack = ControlMarkupConnectMiddleLine;
            return review;
        }
        /// <summary>
        /// Callback for markupCtrl. It builds a new style on each call, so the markup control sees
        /// the current editor values.
        /// </summary>
        private PeldaNo.ReviewExtStyle markupCtrl_OnGetReview() {
            return GetReviewStyle();
        }
        /// <summary>
        /// The note style uses the markup background, font color and font size with bold.
        /// GetFontSize maps the integer size to the PeldaNo enum; for example, size 14 with bold
        /// true gives Size_14_Bold.
        /// </summary>
        public PeldaNo.ReviewStyle GetNoteStyle() {
            PeldaNo.ReviewStyle review = new PeldaNo.ReviewStyle();
            review.BackgroundColor = MarkupBackgroundColor;
            review.FontColor = MarkupFontColor;
            review.FontSize = GetFontSize(MarkupFontSize, MarkupFontBold);
            return review;
        }
        /// <summary>
        /// Callback for markupCtrl that delegates to GetNoteStyle.
        /// </summary>
        private PeldaNo.ReviewStyle markupCtrl_OnGetNoteStyle() {
            return GetNoteStyle();
        }
        /// <summary>
        /// Same shape as GetNoteStyle but drawn from the Measure properties, so measurements are
        /// styled separately from notes.
        /// </summary>
        public PeldaNo.ReviewStyle GetMeasureStyle() {
            PeldaNo.ReviewStyle review = new PeldaNo.ReviewStyle();
            review.BackgroundColor = MeasureBackgroundColor;
            review.FontColor = MeasureFontColor;
            review.FontSize = GetFontSize(MeasureFontSize, MeasureFontBold);
            return review;
        }
        /// <summary>
        /// Callback for markupCtrl that delegates to GetMeasureStyle.
        /// </summary>
        private PeldaNo.ReviewStyle markupCtrl_OnGetMeasureStyle() {
            return GetMeasureStyle();
        }
        /// <summary>
        /// Maps a point size to the PeldaNo.FontSize member with the same number, choosing the bold
        /// or regular set by bBOLD. Only 8, 9, 10, 11, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48
        /// and 72 have members. Any other value, including 0, negatives and in-between sizes such
        /// as 13, falls back to size 8 in the requested weight; for example, GetFontSize(15, true)
        /// returns Size_8_Bold.
        /// </summary>
        public PeldaNo.FontSize GetFontSize(int nSize, bool bBOLD = false) {
            if (bBOLD) {
                if (nSize == 8) return PeldaNo.FontSize.Size_8_Bold;
                else if (nSize == 9) return PeldaNo.FontSize.Size_9_Bold;
                else if (nSize == 10) return PeldaNo.FontSize.Size_10_Bold;
                else if (nSize == 11) return PeldaNo.FontSize.Size_11_Bold;
                else if (nSize == 12) return PeldaNo.FontSize.Size_12_Bold;
                else if (nSize == 14) return PeldaNo.FontSize.Size_14_Bold;
                else if (nSize == 16) return PeldaNo.FontSize.Size_16_Bold;
                else if (nSize == 18) return PeldaNo.FontSize.Size_18_Bold;
                else if (nSize == 20) return PeldaNo.FontSize.Size_20_Bold;
                else if (nSize == 22) return PeldaNo.FontSize.Size_22_Bold;
                else if (nSize == 24) return PeldaNo.FontSize.Size_24_Bold;
                else if (nSize == 26) return PeldaNo.FontSize.Size_26_Bold;
                else if (nSize == 28) return PeldaNo.FontSize.Size_28_Bold;
                else if (nSize == 36) return PeldaNo.FontSize.Size_36_Bold;
                else if (nSize == 48) return PeldaNo.FontSize.Size_48_Bold;
                else if (nSize == 72) return PeldaNo.FontSize.Size_72_Bold;
                else return PeldaNo.FontSize.Size_8_Bold;
            }
            else {
                // The regular-weight branch mirrors the bold list entry for entry, so adding a
                // size means adding it in both branches.
                if (nSize == 8) return PeldaNo.FontSize.Size_8;
                else if (nSize == 9) return PeldaNo.FontSize.Size_9;
                else if (nSize == 10) return PeldaNo.FontSize.Size_10;
                else if (nSize == 11) return PeldaNo.FontSize.Size_11;
                else if (nSize == 12) return PeldaNo.FontSize.Size_12;
                else if (nSize == 14) return PeldaNo.FontSize.Size_14;
                else if (nSize == 16) return PeldaNo.FontSize.Size_16;
                else if (nSize == 18) return PeldaNo.FontSize.Size_18;
                else if (nSize == 20) return PeldaNo.FontSize.Size_20;
                else if (nSize == 22) return PeldaNo.FontSize.Size_22;
                else if (nSize == 24) return PeldaNo.FontSize.Size_24;
                else if (nSize == 26) return PeldaNo.FontSize.Size_26;
                else if (nSize == 28) return PeldaNo.FontSize.Size_28;
                else if (nSize == 36) return PeldaNo.FontSize.Size_36;
                else if (nSize == 48) return PeldaNo.FontSize.Size_48;
                else if (nSize == 72) return PeldaNo.FontSize.Size_72;
                else return PeldaNo.FontSize.Size_8;
            }
        }
        /// <summary>
        /// Convert.ToInt32 parses the stored text ("12" by default) and returns 0 for null, which
        /// GetFontSize turns into Size_8; non-numeric text throws FormatException. Symbol text is
        /// always regular weight, because bBOLD is left false.
        /// </summary>
        public PeldaNo.FontSize GetSymbolFontSize() {
            int fToInt = System.Convert.ToInt32(btnControlMarkupSymbalFontSize.EditValue);
            return GetFontSize(fToInt);
        }
        #endregion
        /// <summary>
        /// Creates or updates a surface note along one of three paths. In edit mode, the note
        /// identified by surfaceNoteID is updated in place. When an earlier dialog ended in Retry
        /// with continuous generation on, IsMarkupSurfaceModelSelection is true and the dialog is
        /// skipped: picking starts at once with the symbol settings remembered in CanSymbal,
        /// SymballText and bUseAssemblyName. Otherwise FrmNote is shown, and its result decides
        /// whether to pick a model, add the note directly or stop.
        /// </summary>
        private void MarkupSurface() {
            // MeasureAdd is refreshed from its ribbon button before any note work.
            MeasureAdd = btnMeasureAdd.Checked;
            // Computed once up front; each branch below that adds a note uses this size.
            PeldaNo.FontSize fSize = GetSymbolFontSize();
            if (markupCtrl.EditMode) {
                markupCtrl.UpdateReview(markupCtrl.surfaceNoteID);
            }
            else {
                // Continuous picking path: there is no dialog, and the settings from the last
                // dialog are reused.
                if (this.IsMarkupSurfaceModelSelection) {
                    markupCtrl.EditMode = false;
                    ShowStatusBarMessage(Util.ResourceManager.GetResource("TXT0141", "모델선택"),
                        Util.ResourceManager.GetResource("TXT0142", "화면에서 모델을 선택하여 주십시오. [ESC]를 누르시면 취소 됩니다."));
                    Jalrirel.VIZZARD.Interface.IVIZZARD.DeselectAll(vizcore);
                    // When no symbol is used, the font size argument becomes enum value 0 while
                    // the symbol size is still passed. The last argument is 1 when the assembly
                    // name is to be used and 0 otherwise. DeselectAll just before this makes the
                    // pick start from an empty selection.
                    Jalrirel.VIZZARD.Interface.IVIZZARD.AddSurfaceNoteWithPickNodeName(vizcore, CanSymbal
                        , SymballText
                        , (CanSymbal) ? fSize : (PeldaNo.FontSize)0
                        , System.Convert.ToSingle(btnControlMarkupSymbalSymbalSize.EditValue)
                        , (System.Drawing.Color)btnControlMarkupSymbalFontColor.EditValue
                        , (System.Drawing.Color)btnControlMarkupSymbalBackgroundColor.EditValue, true
                        , ControlMarkupConnectMiddleLine
                        , (this.bUseAssemblyName) ? 1 : 0
                        );
                }
                else {
                    // The dialog is seeded with the last symbol choice, so repeated notes keep it.
                    Jalrirel.VIZZARD.Dialogs.FrmNote surfaceNoteDlg = new Dialogs.FrmNote(PeldaNo.Review_Kind.RK_SURFACE_NOTE, Util.ResourceManager.GetResource("TXT0143", "표면노트"), vizcore);
                    surfaceNoteDlg.NoteSymbol = CanSymbal;
                    surfaceNoteDlg.NoteSymboText = SymballText;
                    System.Windows.Forms.DialogResult createDlgResult = surfaceNoteDlg.ShowDialog();

                    // The dialog's symbol choices are copied back however the dialog closed, so
                    // even a cancelled dialog changes what the next note starts with.
                    CanSymbal = surfaceNoteDlg.NoteSymbol;
                    SymballText = surfaceNoteDlg.NoteSymboText;
                    this.bUseAssemblyName = surfaceNoteDlg.bUseAssemblyName;
                    // Retry means the note text comes from picking a model on screen. With
                    // continuous generation on, the selection flag is set so the next
                    // MarkupSurface call skips the dialog. Otherwise both the flag and
                    // MarkupNoteType are reset.
                    if (createDlgResult == System.Windows.Forms.DialogResult.Retry) {
                        if (btnNoteContinuousGeneration.Checked) {
                            this.MarkupNoteType = PeldaNo.Review_Kind.RK_SURFACE_NOTE;
                            this.IsMarkupSurfaceModelSelection = true;
                        }
                        else {
                            this.IsMarkupSurfaceModelSelection = false;
                            this.MarkupNoteType = PeldaNo.Review_Kind.RK_NONE;
                        }
                        // Edit mode is turned off and the status bar prompts for a pick before
                        // picking starts.
                        markupCtrl.EditMode = false;
                        ShowStatusBarMessage(Util.ResourceManager.GetResource("TXT0141", "모델선택"),
                            Util.ResourceManager.GetResource("TXT0142", "화면에서 모델을 선택하여 주십시오. [ESC]를 누르시면 취소 됩니다."));
                        Jalrirel.VIZZARD.Interface.IVIZZARD.DeselectAll(vizcore);
                        // Unlike the dialog-less path, this call always passes the font size and
                        // sends a symbol size of 0 when no symbol is wanted.
                        Jalrirel.VIZZARD.Interface.IVIZZARD.AddSurfaceNoteWithPickNodeName(vizcore, surfaceNoteDlg.NoteSymbol
                            , surfaceNoteDlg.NoteSymboText
                            , fSize
                            , (surfaceNoteDlg.NoteSymbol) ? System.Convert.ToSingle(btnControlMarkupSymbalSymbalSize.EditValue) : 0
                            , (System.Drawing.Color)btnControlMarkupSymbalFontColor.EditValue
                            , (System.Drawing.Color)btnControlMarkupSymbalBackgroundColor.EditValue, true
                            , ControlMarkupConnectMiddleLine
                            , (surfaceNoteDlg.bUseAssemblyName) ? 1 : 0);
                    }
                    else if (createDlgResult == System.Windows.Forms.DialogResult.OK) {
                        // OK adds the note at once with the typed description, without picking.
                        Jalrirel.VIZZARD.Interface.IVIZZARD.AddSurfaceNoteEx(vizcore, surfaceNoteDlg.Description
                            , surfaceNoteDlg.NoteSymbol
                            , surfaceNoteDlg.NoteSymboText
                            , fSize
                            , (surfaceNoteDlg.NoteSymbol) ? System.Convert.ToSingle(btnControlMarkupSymbalSymbalSize.EditValue) : 0
                            , (System.Drawing.Color)btnControlMarkupSymbalFontColor.EditValue
                            , (System.Drawing.Color)btnControlMarkupSymbalBackgroundColor.EditValue, true
                            , ControlMarkupConnectMiddleLine);
                        CanSymbal = surfaceNoteDlg.NoteSymbol;
                        SymballText = surfaceNoteDlg.NoteSymboText;
                        // Marks the new review in markupCtrl, as the 2D and 3D handlers also do
                        // after adding a note.
                        markupCtrl.SetNewReviwCheck();
                        // Continuous generation keeps the surface note type but clears the
                        // selection flag, so the next call shows the dialog again instead of
                        // picking directly.
                        if (btnNoteContinuousGeneration.Checked) {
                            this.MarkupNoteType = PeldaNo.Review_Kind.RK_SURFACE_NOTE;
                            this.IsMarkupSurfaceModelSelection = false;
                        }
                        else {
                            this.MarkupNoteType = PeldaNo.Review_Kind.RK_NONE;
                            this.IsMarkupSurfaceModelSelection = false;
                        }
                    }
                    else {
                        // Any other result, such as Cancel, ends continuous generation for surface
                        // notes.
                        this.MarkupNoteType = PeldaNo.Review_Kind.RK_NONE;
                        this.IsMarkupSurfaceModelSelection = false;
                    }
                }
            }
        }
        /// <summary>
        /// Walking and flight navigation are switched to Rotate before a note is placed, and an
        /// active control handle is turned off; MarkupSurface then does the work. The 2D and 3D
        /// note handlers begin with the same two steps.
        /// </summary>
        void btnControlMarkupSurface_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (NavigationMode == PeldaNo.NavigationModes.Walking_Navigation ||
                    NavigationMode == PeldaNo.NavigationModes.Flight_Navigation)
                NavigationMode = PeldaNo.NavigationModes.Rotate;

            // ControlHandle is cleared through its property only when the button shows it as
            // active.
            if (btnControlHandle.Checked) {
                ControlHandle = false;
            }
            MarkupSurface();
        }

        void btnControl2DNote_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (NavigationMode == PeldaNo.NavigationModes.Walking_Navigation ||
                    NavigationMode == PeldaNo.NavigationModes.Flight_Navigation)
                NavigationMode = PeldaNo.NavigationModes.Rotate;

            if (btnControlHandle.Checked) {
                ControlHandle = false;
            }
            Jalrirel.VIZZARD.Dialogs.FrmNote createNoteDlg = new Dialogs.FrmNote(PeldaNo.Review_Kind.RK_2D_NOTE, Util.ResourceManager.GetResource("TXT0144", "2D노트"), vizcore);
            // Clearing the surface-pick flag here ends any continuous surface pick in progress, so
            // only the 2D note kind can continue from this command.
            this.IsMarkupSurfaceModelSelection = false;
            if (createNoteDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                // An empty description adds nothing and ends continuous generation, the same as
                // cancelling.
                if (!string.IsNullOrEmpty(createNoteDlg.Description)) {
                    Jalrirel.VIZZARD.Interface.IVIZZARD.Add2DNote(vizcore, createNoteDlg.Description);
                    markupCtrl.SetNewReviwCheck();
                    // With continuous generation on, MarkupNoteType keeps RK_2D_NOTE so another
                    // note of this kind can follow.
                    if (btnNoteContinuousGeneration.Checked)
                        this.MarkupNoteType = PeldaNo.Review_Kind.RK_2D_NOTE;
                    else
                        this.MarkupNoteType = PeldaNo.Review_Kind.RK_NONE;
                }
                else {
                    this.MarkupNoteType = PeldaNo.Review_Kind.RK_NONE;
                }
            }
            else {
                this.MarkupNoteType = PeldaNo.Review_Kind.RK_NONE;
            }
        }

        void btnControl3DNote_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (NavigationMode == PeldaNo.NavigationModes.Walking_Navigation ||
                    NavigationMode == PeldaNo.NavigationModes.Flight_Navigation)
                NavigationMode = PeldaNo.NavigationModes.Rotate;

            if (btnControlHandle.Checked) {
                ControlHandle = false;
            }
            // Same flow as the 2D handler, but with RK_3D_NOTE and Add3DNote.
            Jalrirel.VIZZARD.Dialogs.FrmNote createNoteDlg = new Dialogs.FrmNote(PeldaNo.Review_Kind.RK_3D_NOTE, Util.ResourceManager.GetResource("TXT0145", "3D노트"), vizcore);
            this.IsMarkupSurfaceModelSelection = false;
            if (createNoteDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                if (!string.IsNullOrEmpty(createNoteDlg.Description)) {
                    Jalrirel.VIZZARD.Interface.IVIZZARD.Add3DNote(vizcore, createNoteDlg.Description);
                    markupCtrl.SetNewReviwCheck();
                    if (btnNoteContinuousGeneration.Checked) {
                        this.MarkupNoteType = PeldaNo.Review_Kind.RK_3D_NOTE;
                    }
                    else
                        this.MarkupNoteType = PeldaNo.Review_Kind.RK_NONE;
                }
                else {
                    this.MarkupNoteType = PeldaNo.Review_Kind.RK_NONE;
                }
            }
            else {
                this.MarkupNoteType = PeldaNo.Review_Kind.RK_NONE;
            }
        }

        void btnControlMarkupDrawLineColor_EditValueChanged(object sender, System.EventArgs e) {
            // The draw-line handlers forward the editor value straight to vizcore; this cast
            // expects a Color, which InitMarkup supplies.
            Jalrirel.VIZZARD.Interface.IVIZZARD.SetDrawLineColor(vizcore, (System.Drawing.Color)btnControlMarkupDrawLineColor.EditValue);
        }

        void btnControlMarkupDrawLineSize_EditValueChanged(object sender, System.EventArgs e) {
            // Convert.ToInt32 accepts both the int set in InitMarkup and numeric text.
            Jalrirel.VIZZARD.Interface.IVIZZARD.SetDrawLineWidth(vizcore, System.Convert.ToInt32(btnControlMarkupDrawLineSize.EditValue));
        }

        void btnControlMarkupDrawLineType_EditValueChanged(object sender, System.EventArgs e) {
            // Maps the displayed line type back to a style number by comparing it with localized
            // resource strings: the TXT0151 string gives 0 and the TXT0152 string gives 1. Any
            // other text, including null, keeps the initial 0.
            string sTyepName = (string)btnControlMarkupDrawLineType.EditValue;
            int nType = 0;
            if (sTyepName == Util.ResourceManager.GetResource("TXT0151", "실선")) nType = 0;
            else if (sTyepName == Util.ResourceManager.GetResource("TXT0152", "점선")) nType = 1;
            Jalrirel.VIZZARD.Interface.IVIZZARD.SetDrawLineStyle(vizcore, nType);
        }
        void btnControlMarkupLine_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The shape buttons call the matching IVIZZARD draw method with no shape settings of
            // their own; line color, width and style are sent separately by the draw-line
            // handlers.
            Jalrirel.VIZZARD.Interface.IVIZZARD.AddDrawLIne(vizcore);
        }

        void btnControlMarkupCircle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Jalrirel.VIZZARD.Interface.IVIZZARD.AddDrawCircle(vizcore);
        }

        void btnControlMarkupRectangle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Jalrirel.VIZZARD.Interface.IVIZZARD.AddDrawRectangle(vizcore);
        }

        void btnControlMarkupCloud_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Jalrirel.VIZZARD.Interface.IVIZZARD.AddDrawCloud(vizcore);
        }

        void btnControlMarkupDeleteMarkup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Deleting the current selection is left to markupCtrl.
            markupCtrl.DeleteSelectedMarkups();
        }

        void btnControlMarkupDeleteAllMarkup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Asks for Yes/No confirmation. On Yes, all markup is deleted in vizcore and then
            // markupCtrl.ReDraw(true) is called; on No, nothing changes.
            System.Windows.Forms.DialogResult rResult = System.Windows.Forms.MessageBox.Show(Util.ResourceManager.GetResource("MSG0158", "노트 항목을 모두 삭제하시겠습니까?")
                        , Util.ResourceManager.GetResource("MSG0001", "알림"), System.Windows.Forms.MessageBoxButtons.YesNo);
            if (rResult == System.Windows.Forms.DialogResult.Yes) {
                Jalrirel.VIZZARD.Interface.IVIZZARD.DeleteAllMarkup(vizcore);
                markupCtrl.ReDraw(true);
            }
        }

        void btnControlMarkupAddAnnotation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Adds a comment to the markup selected in markupCtrl. Without a selection, a message
            // is shown and the method returns. An empty or cancelled comment is dropped without a
            // message.
            PeldaNo.ReviewVO review = markupCtrl.GetSelectItem();
            if (review == null) {
                System.Windows.Forms.MessageBox.Show(Util.ResourceManager.GetResource("MSG0107", "주석을 추가 할 마크업이 선택 되지 않았습니다.")
                    + "\r\n" + Util.ResourceManager.GetResource("MSG0108", "마크업을 선택 후 추가하여야 합니다."), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            Dialogs.FrmAttribute createDlg = new Dialogs.FrmAttribute(Util.ResourceManager.GetResource("TXT0146", "주석"));
            if (createDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                if (!string.IsNullOrEmpty(createDlg.Description)) {
                    // The local host name from Dns.GetHostName is sent with the text, and the id
                    // that AddMarkupComment returns is passed to RefreshCommemntView.
                    int nID = Jalrirel.VIZZARD.Interface.IVIZZARD.AddMarkupComment(vizcore, review.ID, createDlg.Description, System.Net.Dns.GetHostName());
                    RefreshCommemntView(nID);
                }
            }
        }

        void btnControlMarkupDeleteAllAnnotation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

        }

        void markupCtrl_OnRefreshComments(int obj) {
            // markupCtrl callback that routes the id to the comments panel.
            RefreshCommemntView(obj);
        }

        void viewSettingCtrl_OnHideComnments() {
            // View-settings callback that hides the comments panel.
            HideCommnetsView();
        }

        private void RefreshCommemntView(int ReviewID) {
            // Both comment helpers delegate to commentsCtrl.
            commentsCtrl.RefreshCommemntView(ReviewID);
        }
        private void HideCommnetsView() {
            commentsCtrl.HideCommnetsView();
        }

        void btnHideNoteBg_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Sends the user's toggle through HideNoteBackground. Inside the setter the button
            // already matches the value, so only the vizcore call takes effect.
            HideNoteBackground = btnHideNoteBg.Checked;
        }
        /// <summary>
        /// Backed by the button's check state, with no separate field. The setter detaches its own
        /// handler while changing Checked, so the change does not loop back through
        /// btnHideNoteBg_CheckedChanged. It then calls SetReviewNoteItemTextBackTransparent even
        /// when the value is unchanged. GetReviewStyle reads the same state inverted as
        /// UseTextRectangle.
        /// </summary>
        public bool HideNoteBackground {
            get {
                return btnHideNoteBg.Checked;
            }
            set {
                if (btnHideNoteBg.Checked != value) {
                    btnHideNoteBg.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.btnHideNoteBg_CheckedChanged);
                    btnHideNoteBg.Checked = value;
                    btnHideNoteBg.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHideNoteBg_CheckedChanged);
                }
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetReviewNoteItemTextBackTransparent(vizcore, value);
            }
        }
        void btnNoteContinuousGeneration_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            NoteContinuousGeneration = btnNoteContinuousGeneration.Checked;
        }
        /// <summary>
        /// Unlike the other toggles, this setter does not detach the handler. If changing Checked
        /// raises btnNoteContinuousGeneration_CheckedChanged, the re-entrant call finds the values
        /// equal and stops. The reset of pending note state runs only when the value differs from
        /// the button's current check state.
        /// </summary>
        public bool NoteContinuousGeneration {
            get {
                return btnNoteContinuousGeneration.Checked;
            }
            set {
                if (NoteContinuousGeneration != value) {
                    btnNoteContinuousGeneration.Checked = value;
                    this.MarkupNoteContinuousGenerationCancel();
                }
            }
        }
        /// <summary>
        /// Clears both pieces of continuation state, so the next note command starts with its
        /// dialog.
        /// </summary>
        private void MarkupNoteContinuousGenerationCancel() {
            this.IsMarkupSurfaceModelSelection = false;
            this.MarkupNoteType = PeldaNo.Review_Kind.RK_NONE;
        }

        void btnUserviewReviewShow_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UserviewReviewShow = btnUserviewReviewShow.Checked;
        }
        /// <summary>
        /// Same silent-update pattern as HideNoteBackground; the value is forwarded to
        /// SetDrawUserViewReviewShow on every set.
        /// </summary>
        public bool UserviewReviewShow {
            get {
                return btnUserviewReviewShow.Checked;
            }
            set {
                if (btnUserviewReviewShow.Checked != value) {
                    btnUserviewReviewShow.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.btnUserviewReviewShow_CheckedChanged);
                    btnUserviewReviewShow.Checked = value;
                    btnUserviewReviewShow.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUserviewReviewShow_CheckedChanged);
                }
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetDrawUserViewReviewShow(vizcore, value);
            }
        }
        void ckControlMarkupConnectMiddleLine_CheckedChanged(object sender, System.EventArgs e) {
            // Routes the checkbox change through the property.
            ControlMarkupConnectMiddleLine = ckControlMarkupConnectMiddleLine.Checked;
        }

        /// <summary>
        /// The checkbox is the only storage. GetReviewStyle reads it as FrontBack, and
        /// MarkupSurface passes it to each surface note add call. The setter makes no vizcore call;
        /// the value matters only when a note or style is built.
        /// </summary>
        public bool ControlMarkupConnectMiddleLine {
            get {
                return ckControlMarkupConnectMiddleLine.Checked;
            }
            set {
                ckControlMarkupConnectMiddleLine.Checked = value;
            }
        }

        void btnControlMarkupBackgroundColor_EditValueChanged(object sender, System.EventArgs e) {
            // User edits go through MarkupBackgroundColor, whose setter finds the editor already
            // holding the new color and only forwards it to vizcore.
            MarkupBackgroundColor = (System.Drawing.Color)btnControlMarkupBackgroundColor.EditValue;
        }

        /// <summary>
        /// A set from code updates the editor with its handler detached, which avoids a second pass
        /// through btnControlMarkupBackgroundColor_EditValueChanged, and then calls
        /// SetMarkupBackColor on every set. The getter's cast needs the editor to hold a Color.
        /// </summary>
        public System.Drawing.Color MarkupBackgroundColor {
            get {
                return (System.Drawing.Color)btnControlMarkupBackgroundColor.EditValue;
            }
            set {
                if ((System.Drawing.Color)btnControlMarkupBackgroundColor.EditValue != value) {
                    btnControlMarkupBackgroundColor.EditValueChanged -= new System.EventHandler(this.btnControlMarkupBackgroundColor_EditValueChanged);
                    btnControlMarkupBackgroundColor.EditValue = value;
                    btnControlMarkupBackgroundColor.EditValueChanged += new System.EventHandler(this.btnControlMarkupBackgroundColor_EditValueChanged);
                }
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetMarkupBackColor(vizcore, value);
            }
        }
        /// <summary>
        /// Unlike its neighbours, this color has no ribbon editor; it lives in
        /// _MarkupBackgroundLineColor, and each set forwards it to vizcore.
        /// </summary>
        public System.Drawing.Color MarkupBackgroundLineColor {
            get {
                return _MarkupBackgroundLineColor;
            }
            set {
                _MarkupBackgroundLineColor = value;
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetMarkupBackLineColor(vizcore, value);
            }
        }

        void btnControlMarkupFontColor_EditValueChanged(object sender, System.EventArgs e) {
            MarkupFontColor = (System.Drawing.Color)btnControlMarkupFontColor.EditValue;
        }

        /// <summary>
        /// Same pattern as MarkupBackgroundColor, forwarding to SetMarkupFontColor.
        /// </summary>
        public System.Drawing.Color MarkupFontColor {
            get {
                return (System.Drawing.Color)btnControlMarkupFontColor.EditValue;
            }
            set {
                if ((System.Drawing.Color)btnControlMarkupFontColor.EditValue != value) {
                    btnControlMarkupFontColor.EditValueChanged -= new System.EventHandler(this.btnControlMarkupFontColor_EditValueChanged);
                    btnControlMarkupFontColor.EditValue = value;
                    btnControlMarkupFontColor.EditValueChanged += new System.EventHandler(this.btnControlMarkupFontColor_EditValueChanged);
                }
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetMarkupFontColor(vizcore, value);
            }
        }

        void btnControlMarkupFontSize_EditValueChanged(object sender, System.EventArgs e) {
            MarkupFontSize = System.Convert.ToInt32(btnControlMarkupFontSize.EditValue);
        }

        /// <summary>
        /// Sizes are compared as integers, so assigning 12 when the editor holds the text "12"
        /// counts as unchanged and leaves the text alone; a real change stores the int.
        /// SetMarkupFontSize is always called with the current MarkupFontBold, since it takes size
        /// and weight together.
        /// </summary>
        public int MarkupFontSize {
            get {
                return System.Convert.ToInt32(btnControlMarkupFontSize.EditValue);
            }
            set {
                if (System.Convert.ToInt32(btnControlMarkupFontSize.EditValue) != value) {
                    btnControlMarkupFontSize.EditValueChanged -= new System.EventHandler(this.btnControlMarkupFontSize_EditValueChanged);
                    btnControlMarkupFontSize.EditValue = value;
                    btnControlMarkupFontSize.EditValueChanged += new System.EventHandler(this.btnControlMarkupFontSize_EditValueChanged);
                }
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetMarkupFontSize(vizcore, value, MarkupFontBold);
            }
        }
        /// <summary>
        /// Bold has no editor of its own and is kept in _bMarkupFontBold. Each set resends the
        /// current MarkupFontSize with the new weight; for example, setting true with size 14 sends
        /// (14, true). GetNoteStyle also reads it when building the note font.
        /// </summary>
        public bool MarkupFontBold {
            get {
                return _bMarkupFontBold;
            }
            set {
                if (_bMarkupFontBold != value)
                    _bMarkupFontBold = value;
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetMarkupFontSize(vizcore, MarkupFontSize, MarkupFontBold);
            }
        }

        /// <summary>
        /// Forwards line color edits to MarkupLineColor. The White default from InitMarkup stays in
        /// the editor only, because the handler is attached after it is set.
        /// </summary>
        void btnControlMarkupLineColor_EditValueChanged(object sender, System.EventArgs e) {
            MarkupLineColor = (System.Drawing.Color)btnControlMarkupLineColor.EditValue;
        }
    }
}
