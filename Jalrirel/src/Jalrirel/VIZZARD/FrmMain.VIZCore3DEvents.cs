/*
 * Handles the events raised by the VIZCore3D ActiveX control `vizcore` and turns them into UI
 * updates, dialogs and the form's own public events. Many handlers log through DebugManager, check
 * that the matching form event has subscribers, copy the control's event fields into a PeldaNo
 * event-args object and raise it. OnChangingCompartment is the one handler that reads a result
 * back and can cancel the control's action. The other handlers keep ribbon editors, dock panels,
 * the status bar and the animation timeline in step with the model. Where a handler sets an editor
 * value, it first detaches that editor's change handler and then reattaches it, so the assignment
 * is not taken as a user edit. Walk-through key input is unlocked when the view panel gains focus
 * or the mouse, and locked again when it loses focus.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AxVIZCore3DLib;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Data;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using Timeline.ValueObject;
using DevExpress.XtraEditors;
using System.Configuration;

namespace Jalrirel.VIZZARD
{
    [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.ControlAppDomain)]
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, PeldaNo.IVIZZARDService
    {

        #region Event Handler
        /// <summary>
        /// Shows an open-file dialog limited to compartment files. Cancelling returns before the
        /// model is touched. On OK, the chosen path goes to IVIZZARD.ImportCompoartment, and the
        /// completion message is shown once that call returns.
        /// </summary>
        private void vizcore_OnImportCompartment(object sender, EventArgs e)
        {
            DebugManager.Show("EVENT : OnImportCompartment");
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = ResourceManager.GetResource("TXT0208", "가져오기");
            dlg.RestoreDirectory = true;
            dlg.Filter = Configuration.FileFilter.CompartmentFileFilter;
            if (dlg.ShowDialog() != DialogResult.OK) return;

            IVIZZARD.ImportCompoartment(vizcore, dlg.FileName);

            MessageBox.Show(ResourceManager.GetResource("MSG0129", "가져오기가 완료 되었습니다."),
                ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Same flow as the import handler, but it uses a save-file dialog with the same
        /// compartment filter and passes the path to IVIZZARD.ExportCompoartment.
        /// </summary>
        private void vizcore_OnExportCompartment(object sender, EventArgs e)
        {
            DebugManager.Show("EVENT : OnExportCompartment");
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = ResourceManager.GetResource("TXT0209", "내보내기");
            dlg.RestoreDirectory = true;
            dlg.Filter = Configuration.FileFilter.CompartmentFileFilter;
            if (dlg.ShowDialog() != DialogResult.OK) return;

            IVIZZARD.ExportCompoartment(vizcore, dlg.FileName);

            MessageBox.Show(ResourceManager.GetResource("MSG0130", "내보내기가 완료 되었습니다."),
                ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void vizcore_OnSelectedCompartment(object sender, _DVIZCore3DEvents_OnSelectedCompartmentEvent e)
        {
            DebugManager.Show("EVENT : OnSelectedCompartment", e.iD.ToString());
            // Checks for null before raising, because invoking an event with no subscribers throws
            // a NullReferenceException. The same guard is used for every forwarded event in this
            // class.
            if (this.SelectedCompartment != null)
            {
                PeldaNo.SelectedCompartmentEventArgs args = new PeldaNo.SelectedCompartmentEventArgs();
                args.ID = e.iD;
                this.SelectedCompartment(this, args);
            }
        }

        private void vizcore_OnSelectedCompartmentGroup(object sender, _DVIZCore3DEvents_OnSelectedCompartmentGroupEvent e)
        {
            DebugManager.Show("EVENT : OnSelectedCompartmentGroup", e.iD.ToString());
            if (this.SelectedCompartmentGroup != null)
            {
                PeldaNo.SelectedCompartmentGroupEventArgs args = new PeldaNo.SelectedCompartmentGroupEventArgs();
                args.ID = e.iD;
                this.SelectedCompartmentGroup(this, args);
            }
        }

        private void vizcore_OnChangingCompartment(object sender, _DVIZCore3DEvents_OnChangingCompartmentEvent e)
        {
            // The control's integer type is cast to PeldaNo.ChangedCompartmentItem for both the
            // log and the args. Casting an int with no matching enum member does not throw; it
            // just carries the raw number.
            DebugManager.Show("EVENT : OnChangingCompartment", string.Format("{0} {1}", ((PeldaNo.ChangedCompartmentItem)e.type).ToString(), e.iD.ToString()));
            if (this.ChangingCompartment != null)
            {
                PeldaNo.CompartmentChangingEventArgs args = new PeldaNo.CompartmentChangingEventArgs();
                args.type = (PeldaNo.ChangedCompartmentItem)e.type;
                args.nID = e.iD;

                // ChangingCompartment returns bool, and true asks the control to cancel the change
                // through EventCancel. With several subscribers, only the last one's return value
                // counts, as with any multicast delegate.
                bool bCancel = ChangingCompartment(this, args);
                if (bCancel) vizcore.EventCancel(bCancel);
            }
        }

        private void vizcore_OnMouseClicked(object sender, _DVIZCore3DEvents_OnMouseClickedEvent e)
        {
            DebugManager.Show("EVENT : OnMouseClicked", string.Format("{0} {1}", e.x, e.y));
            if (this.MouseClicked != null)
            {
                PeldaNo.MouseClickedEventArgs args = new PeldaNo.MouseClickedEventArgs();
                args.X = e.x;
                args.Y = e.y;
                // containsModel is an integer flag, and only exactly 1 maps to true. For example,
                // 0 or 2 both give ContainsModel = false.
                args.ContainsModel = (e.containsModel == 1 ? true : false);

                this.MouseClicked(this, args);
            }
        }

        private void vizcore_OnAddSimulation(object sender, EventArgs e)
        {

            // Returns silently when no animation is selected. After that come two checks, each
            // with its own message: the period must be flagged as set, and then both stored dates
            // must be real.
            if (!animationCtrl2.IsSelectedAnimation()) return;
            if (!timelineCtrl2.selectedAnimation.bSetPeriod)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0112", "시작일 정보를 입력하여 주십시오."),
                    ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (Configuration.SelectedAnimation2VO.StartDate.Year < 1900
                || Configuration.SelectedAnimation2VO.EndDate.Year < 1900)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0123", "일정 정보를 입력하여 주십시오."),
                    ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                try
                {


                    // The effect-length editor holds a DescriptonVO whose Value is cast to
                    // EffectDistanceType. If that editor, or any editor read by ToString below,
                    // holds null or a different type, the call throws. The empty catch then
                    // absorbs it, and no key item is added.
                    DescriptonVO effectLengthVO = (DescriptonVO)barAnimation2EffectLengthType.EditValue;
                    EffectDistanceType type = (EffectDistanceType)effectLengthVO.Value;

                    // The effect toggle, axis, effect time length and move length are passed as
                    // strings taken straight from the bar editors, together with the distance
                    // type.
                    timelineCtrl2.AddKeyItem(barAnimationUseEffect2.Checked
                                , barAnimationAxis2.EditValue.ToString()
                                , barAnimationEffectTimeLength2.EditValue.ToString()
                                , barAnimationEffectMoveLength2.EditValue.ToString()
                                , type);
                }
                catch (Exception)
                {
                }

            }
        }


        private void vizcore_OnAddSimulationMulti(object sender, EventArgs e)
        {

            if (!animationCtrl2.IsSelectedAnimation()) return;

            if (!timelineCtrl2.selectedAnimation.bSetPeriod)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0112", "시작일 정보를 입력하여 주십시오."),
                    ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            // The timeline's current animation is stored into Configuration before the date check,
            // so the check and any later readers of Configuration see the same object.
            Configuration.SelectedAnimation2VO = timelineCtrl2.selectedAnimation;
            if (Configuration.SelectedAnimation2VO.StartDate.Year < 1900
                || Configuration.SelectedAnimation2VO.EndDate.Year < 1900)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0123", "일정 정보를 입력하여 주십시오."),
                    ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {

                // A wait splash opens here. It is closed below after both the success path and the
                // swallowed-exception path, so it never stays open once this block finishes.
                SplashScreenManager.ShowForm(this, typeof(FrmWait), true, true, false);


                try
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    DescriptonVO effectLengthVO = (DescriptonVO)barAnimation2EffectLengthType.EditValue;
                    EffectDistanceType type = (EffectDistanceType)effectLengthVO.Value;
                    // The selected nodes are captured once, before the loop. The loop changes the
                    // selection, so reading it inside the loop would give different nodes.
                    List<PeldaNo.NodeVO> nodes = GetSelectedObjects(false);


                    animationCtrl2.UnSetAnimationSequenceEvent();
                    // Rendering is switched off so that the repeated deselect and select calls in
                    // the loop do not redraw the view for each node.
                    IVIZZARD.EnableRender(vizcore, false);
                    // For each node, everything is deselected and then only that node is selected,
                    // so each AddKeyItem call runs while exactly one node is selected. Three
                    // selected nodes give three calls.
                    for (int nodeIndex = 0; nodeIndex < nodes.Count; nodeIndex++)
                    {
                        IVIZZARD.DeselectAll(vizcore);
                        IVIZZARD.SetSelected(vizcore, nodes[nodeIndex].Index, true, false);

                        timelineCtrl2.AddKeyItem(barAnimationUseEffect2.Checked
                                    , barAnimationAxis2.EditValue.ToString()
                                    , barAnimationEffectTimeLength2.EditValue.ToString()
                                    , barAnimationEffectMoveLength2.EditValue.ToString()
                                    , type);

                    }

                    // Collects the captured node indices in their original order, so the whole
                    // multi-selection can be restored in one SetSelectedMulti call.
                    int[] indexs = new int[nodes.Count];
                    for (int index = 0; index < nodes.Count; index++)
                    {
                        indexs[index] = nodes[index].Index;
                    }

                    IVIZZARD.SetSelectedMulti(vizcore, indexs, true, false, false);



                    IVIZZARD.EnableRender(vizcore, true);
                    animationCtrl2.SequenceTreeListRefresh();
                }
                catch (Exception)
                {
                    // On failure partway through the loop, rendering is re-enabled and the
                    // sequence tree is refreshed anyway, so the view is not left frozen.
                    IVIZZARD.EnableRender(vizcore, true);
                    animationCtrl2.SequenceTreeListRefresh();
                }

                this.Cursor = System.Windows.Forms.Cursors.Default;

                SplashScreenManager.CloseForm(false);

            }
        }


        /// <summary>
        /// NODE 변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vizcore_OnChangedNodeIndex(object sender, _DVIZCore3DEvents_OnChangedNodeIndexEvent e)
        {
            DebugManager.Show("EVENT : OnChangedNodeIndex");

            // Any nonzero count of added files sets the all-changed flag. For example, nAddedFiles
            // = 2 gives true and 0 gives false.
            bool allChangedIndex = (e.nAddedFiles == 0 ? false : true);

            string copyIDArrays = e.strCopyNodes;
            string deleteIDArrays = e.strRemoveNodes;
            string loadIDArrays = e.strLoadNodes;
            string unloadIDArrys = e.strUnloadNodes;

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // SetNewProperty receives the four raw ID strings and runs before ObjectIndexChanged
            // is raised, so the form's own state is updated before subscribers react.
            SetNewProperty(allChangedIndex, copyIDArrays, deleteIDArrays, loadIDArrays, unloadIDArrys);


            if (ObjectIndexChanged != null)
            {
                PeldaNo.ObjectIndexChangedEventArgs args = new PeldaNo.ObjectIndexChangedEventArgs();
                args.AllChangedIndex = allChangedIndex;
                // Subscribers get each ID string converted to an int list by IVIZZARD.ToIntList,
                // while SetNewProperty above works with the unconverted strings.
                args.CopyIDArray = IVIZZARD.ToIntList(copyIDArrays);
                args.DeleteIDArray = IVIZZARD.ToIntList(deleteIDArrays);
                args.LoadIDArray = IVIZZARD.ToIntList(loadIDArrays);
                args.UnloadIDArray = IVIZZARD.ToIntList(unloadIDArrys);
                this.ObjectIndexChanged(this, args);
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }


        private void vizcore_OnResetTransform(object sender, EventArgs e)
        {
            DebugManager.Show("EVENT : OnResetTransform");

            // Resetting a transform and finishing a move-handle drag, below, both refresh the move
            // and rotate controls with true, the same value used when an object is selected.
            UpdateMoveRotateControl(true);
        }

        private void vizcore_OnMoveHandleDragEnd(object sender, EventArgs e)
        {
            DebugManager.Show("EVENT : OnMoveHandleDragEnd");

            UpdateMoveRotateControl(true);
        }

        private void vizcore_OnMouseSelectSection(object sender, _DVIZCore3DEvents_OnMouseSelectSectionEvent e)
        {
            DebugManager.Show("EVENT : OnMouseSelectSection", e.nSectionId.ToString());
            // Passes false as the second argument to SelectSection, so the section control is
            // updated from the viewer's pick.
            sectionCtrl.SelectSection(e.nSectionId, false);
        }

        private void vizcore_OnChangedUndoRedoState(object sender, _DVIZCore3DEvents_OnChangedUndoRedoStateEvent e)
        {
            DebugManager.Show("EVENT : OnChangedUndoRedoState", string.Format("{0} {1}", e.nRedo, e.nUndo));

            // Each button is enabled only when its count is nonzero. For example, nRedo = 0 and
            // nUndo = 3 disable Redo and enable Undo.
            btnRedo.Enabled = (e.nRedo == 0 ? false : true);
            btnUndo.Enabled = (e.nUndo == 0 ? false : true);
        }

        private void vizcore_OnMouseDragSelectionBox(object sender, _DVIZCore3DEvents_OnMouseDragSelectionBoxEvent e)
        {
            DebugManager.Show("EVENT : OnMouseDragSelectionBox", e.iD.ToString());
            // The three selection-box ID events here, and the deselect-all event further down, are
            // forwarded unchanged. The deselect-all event carries no ID and passes
            // EventArgs.Empty.
            if (this.OnMouseDragSelectionBox != null)
            {
                PeldaNo.SelectionBoxEventArgs args = new PeldaNo.SelectionBoxEventArgs();
                args.ID = e.iD;
                this.OnMouseDragSelectionBox(this, args);
            }
        }

        private void vizcore_OnMouseSelectSelectionBox(object sender, _DVIZCore3DEvents_OnMouseSelectSelectionBoxEvent e)
        {
            DebugManager.Show("EVENT : OnMouseSelectSelectionBox", e.iD.ToString());
            if (this.OnMouseSelectSelectionBox != null)
            {
                PeldaNo.SelectionBoxEventArgs args = new PeldaNo.SelectionBoxEventArgs();
                args.ID = e.iD;
                this.OnMouseSelectSelectionBox(this, args);
            }
        }

        private void vizcore_OnMouseAddSelectSelectionBox(object sender, _DVIZCore3DEvents_OnMouseAddSelectSelectionBoxEvent e)
        {
            DebugManager.Show("EVENT : OnMouseAddSelectSelectionBox", e.iD.ToString());
            if (this.OnMouseAddSelectSelectionBox != null)
            {
                PeldaNo.SelectionBoxEventArgs args = new PeldaNo.SelectionBoxEventArgs();
                args.ID = e.iD;
                this.OnMouseAddSelectSelectionBox(this, args);
            }
        }

        private void vizcore_OnMouseDeSelectAllSelectionBox(object sender, EventArgs e)
        {
            DebugManager.Show("EVENT : OnMouseDeSelectAllSelectionBox");
            if (this.OnMouseDeSelectAllSelectionBox != null)
            {
                this.OnMouseDeSelectAllSelectionBox(this, EventArgs.Empty);
            }
        }


        private void vizcore_OnActiveXFocused(object sender, EventArgs e)
        {
            DebugManager.Show("EVENT : OnActiveXFocused");
            //키다운 초기화 -> 윗쪽에서 다른 컨트롤에 포커스 있는 동안 키입력 되었을 경우
            timerZoomIn.Enabled = false;
            // Both zoom timers are stopped before focus moves to the viewer. This way a key-driven
            // repeat that started while another control had focus does not keep running.
            timerZoomOut.Enabled = false;

            // The control is focused before the walk-through lock is released, so key input goes
            // to the viewer once it is unlocked.
            vizcore.Focus();
            //워크쓰루 모드 도달 시 키입력 해제
            IVIZZARD.SetWalkThroughModeKeyInputLock(vizcore, false);
        }


        private void pcView_Click(object sender, EventArgs e)
        {
            // Only logs the click; the view panel click has no other effect.
            DebugManager.Show("EVENT : View Clicked");

        }

        private void pcView_Enter(object sender, EventArgs e)
        {
            DebugManager.Show("EVENT : View Enter");
            // Unlocks walk-through key input when the panel gains focus. Any exception from the
            // unlock is swallowed, unlike the MouseEnter path below.
            try
            {
                IVIZZARD.SetWalkThroughModeKeyInputLock(vizcore, false);
            }
            catch (Exception) { }
        }

        private void pcView_MouseEnter(object sender, EventArgs e)
        {
            DebugManager.Show("EVENT : View MouseEnter");

            IVIZZARD.SetWalkThroughModeKeyInputLock(vizcore, false);
        }

        private void pcView_Leave(object sender, EventArgs e)
        {
            DebugManager.Show("EVENT : View Leave");
            // Locks walk-through key input when focus leaves the view panel. Enter and MouseEnter
            // undo this lock.
            IVIZZARD.SetWalkThroughModeKeyInputLock(vizcore, true);
        }

        private void vizcore_OnChangedModelTab(object sender, _DVIZCore3DEvents_OnChangedModelTabEvent e)
        {
            DebugManager.Show("EVENT : OnChangedModelTab", ((PeldaNo.TreeTypes)e.tabIndex).ToString());
            if (this.ChangedModelTab != null)
            {
                PeldaNo.ChangedModelTabEventArgs args = new PeldaNo.ChangedModelTabEventArgs();
                // The control's tab index is cast directly to PeldaNo.TreeTypes, so the tab order
                // must match that enum's values.
                args.TreeType = (PeldaNo.TreeTypes)e.tabIndex;

                this.ChangedModelTab(this, args);
            }
        }

        private void InitBackground()
        {
            Color gColor1;
            Color gColor2;

            // Each stored colour is parsed as Int64, cast to uint and converted by GetNetColor. A
            // non-numeric string makes Convert.ToInt64 throw. A missing or empty entry falls back
            // to light grey (192,192,192) for the first colour and white for the second.
            string color1 = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CONTROL_SET_GRADATIONCOLOR1.ToString());
            if (!string.IsNullOrEmpty(color1))
            {
                gColor1 = IVIZZARD.GetNetColor((uint)Convert.ToInt64(color1));
            }
            else
            {
                gColor1 = Color.FromArgb(192, 192, 192);
            }

            string color2 = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CONTROL_SET_GRADATIONCOLOR2.ToString());
            if (!string.IsNullOrEmpty(color2))
            {
                gColor2 = IVIZZARD.GetNetColor((uint)Convert.ToInt64(color2));
            }
            else
            {
                gColor2 = Color.FromArgb(255, 255, 255);
            }

            // Both colours are stored in Configuration before the editors and the viewer are
            // updated, so other code reading Configuration sees the same pair.
            Configuration.ControlGradationColor1 = gColor1;
            Configuration.ControlGradationColor2 = gColor2;

            // The handler is detached while EditValue is set, so loading the saved colour does not
            // run the change handler. Removal works with a new delegate instance because delegates
            // compare equal by target and method.
            btnControlGradationColor1.EditValueChanged -= new System.EventHandler(this.btnControlGradationColor1_EditValueChanged);
            btnControlGradationColor1.EditValue = gColor1;
            btnControlGradationColor1.EditValueChanged += new System.EventHandler(this.btnControlGradationColor1_EditValueChanged);


            btnControlGradationColor2.EditValueChanged -= new System.EventHandler(btnControlGradationColor2_EditValueChanged);
            btnControlGradationColor2.EditValue = gColor2;
            btnControlGradationColor2.EditValueChanged += new System.EventHandler(this.btnControlGradationColor2_EditValueChanged);

            // The two loaded colours are applied to the viewer as its gradient background pair.
            IVIZZARD.SetBackgroundColor(vizcore, gColor1, gColor2);





        }

        private void vizcore_OnSelectedObject(object sender, _DVIZCore3DEvents_OnSelectedObjectEvent e)
        {
            DebugManager.Show("EVENT : OnSelectedObject", e.nIndex.ToString());
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // An index of -1 means nothing is selected. The property panel is cleared only
                // when it is visible and its toggle button is checked. Move and rotate are
                // disabled, the colour and alpha editors are reset, and the status bar is emptied.
                if (e.nIndex == -1)
                {
                    if (dockPanelProperty.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible && btnPanelProperty.Checked) propertyCtrl.ClearProperty();
                    UpdateMoveRotateControl(false);
                    ResetUI_Color_Transp(false, 0, Color.White);
                    ShowStatusBarMessage("", "");
                }
                else
                {
                    // Exceptions while filling the property panel, the colour and alpha editors or
                    // the status bar are swallowed here. The ObjectSelected event below is still
                    // raised.
                    try
                    {
                        if (dockPanelProperty.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible && btnPanelProperty.Checked) propertyCtrl.SetProperty(vizcore, e.nIndex);
                        int transp = IVIZZARD.GetSelectedObjectAlpha(vizcore);
                        Color color = IVIZZARD.GetSelectedObjectColor(vizcore);
                        ResetUI_Color_Transp(true, transp, color);


                        PeldaNo.NodeVO vo = IVIZZARD.GetNode(vizcore, e.nIndex);
                        // Index 0 that is not a file node reaches the final branch and clears the
                        // status bar. Any other non-file node shows the object label and its node
                        // name.
                        if (e.nIndex != 0 && !vo.IsFileNode)
                        {
                            ShowStatusBarMessage(ResourceManager.GetResource("TXT0102", "개체"), vo.NodeName);
                        }
                        else if (vo.IsFileNode)
                        {
                            // File nodes show their file link, except under JALRIVO_SHIP, where
                            // only the label is shown.
                            if (Configuration.CustomizeFeature != CustomizeFeatures.JALRIVO_SHIP)
                            {
                                ShowStatusBarMessage(ResourceManager.GetResource("TXT0246", "파일"), vo.FileLink);
                            }
                            else
                            {
                                ShowStatusBarMessage(ResourceManager.GetResource("TXT0246", "파일"), string.Empty);
                            }
                        }
                        else
                        {
                            ShowStatusBarMessage(string.Empty, string.Empty);
                        }

                        UpdateMoveRotateControl(true);

                        // The selected node is passed to UpdateSelectedNodeToOutlineSearch after
                        // the move and rotate controls are refreshed.
                        UpdateSelectedNodeToOutlineSearch(vo);
                    }
                    catch (Exception) { };

                }


                try
                {
                    if (this.ObjectSelected != null)
                    {
                        PeldaNo.ObjectSelectedEventArgs args = new PeldaNo.ObjectSelectedEventArgs();
                        args.Index = e.nIndex;
                        this.ObjectSelected(this, args);
                    }
                }
                catch (Exception)
                {
                }

                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// When Enable is false, the alpha and colour arguments are ignored, and the caption, alpha
        /// editor and colour editor are forced to 0%, 0 and white.
        /// </summary>
        private void ResetUI_Color_Transp(bool Enable, int nAlpha, Color cColor)
        {
            lbObjectAlpha.Caption = (Enable == false ? "0%" : nAlpha.ToString() + "%");

            // The alpha changing handler is detached from repositoryItemObjectAlpha while
            // btnControlAlpha's value is assigned. The colour editor's changed handler is detached
            // the same way below.
            repositoryItemObjectAlpha.EditValueChanging -= new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemObjectAlpha_EditValueChanging);
            btnControlAlpha.EditValue = (Enable == false ? 0 : nAlpha);
            repositoryItemObjectAlpha.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemObjectAlpha_EditValueChanging);

            btnControlColor.EditValueChanged -= new EventHandler(btnControlColor_EditValueChanged);
            btnControlColor.EditValue = (Enable == false ? Color.White : cColor);
            btnControlColor.EditValueChanged += new EventHandler(btnControlColor_EditValueChanged);
        }

        private void vizcore_OnSelectedObjects(object sender, EventArgs e)
        {
            DebugManager.Show("EVENT : OnSelectedObjects");
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // For a multi-selection, the property panel is given index -1. Here only the panel's
            // visibility is checked, not btnPanelProperty.
            if (dockPanelProperty.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible) propertyCtrl.SetProperty(vizcore, -1);

            if (this.SelectedNodes != null)
            {
                this.SelectedNodes(this, EventArgs.Empty);
            }

            UpdateMoveRotateControl(true);

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void vizcore_OnChangingObjectColor(object sender, _DVIZCore3DEvents_OnChangingObjectColorEvent e)
        {
            DebugManager.Show("EVENT : OnChangingObjectColor");
            // The colour dialog opens only when a selected object is shown; otherwise a warning is
            // displayed.
            bool isSelectedObject = IVIZZARD.IsSelectedAndShowObject(vizcore);
            if (!isSelectedObject)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0073", "선택된 모델이 없습니다. 모델을 선택 하여 주십시오."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The dialog starts at the object's current colour, converted by GetNetColor.
                // Cancelling returns without changing anything.
                Color current = IVIZZARD.GetNetColor(e.currentColor);
                ColorDialog dlg = new ColorDialog();
                dlg.Color = current;
                if (dlg.ShowDialog() != DialogResult.OK) return;

                IVIZZARD.SetSelectedObjectColor(vizcore, dlg.Color);
            }
        }

        private void vizcore_OnChangingObjectAlpha(object sender, _DVIZCore3DEvents_OnChangingObjectAlphaEvent e)
        {
            DebugManager.Show("EVENT : OnChangingObjectAlpha");
            // While progressive rendering is on, the alpha request is ignored with no message.
            if (btnControlProgressiveRendering.Checked) return;

            bool isSelectedObject = IVIZZARD.IsSelectedAndShowObject(vizcore);
            if (!isSelectedObject)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0073", "선택된 모델이 없습니다. 모델을 선택 하여 주십시오."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                FrmAlpha dlg = new FrmAlpha();
                dlg.vizcore = vizcore;
                // The dialog receives 100 minus the control's alpha as the previous value. For
                // example, e.alpha = 30 gives PreviousAlpha = 70.
                dlg.PreviousAlpha = Convert.ToInt32(100 - e.alpha);
                // The callback is attached before the modal dialog is shown, so the label and
                // editor update whenever the dialog reports a change.
                dlg.OnChangedSelectedObjectAlpha += new Action(dlg_OnChangedSelectedObjectAlpha);
                dlg.ShowDialog();
            }


        }

        /// <summary>
        /// Reads the selected object's alpha back from the viewer and writes it to the caption and
        /// btnControlAlpha. For example, 40 becomes the caption "40%".
        /// </summary>
        private void dlg_OnChangedSelectedObjectAlpha()
        {
            DebugManager.Show("EVENT : OnChangedSelectedObjectAlpha");

            int nTransp = IVIZZARD.GetSelectedObjectAlpha(vizcore);
            lbObjectAlpha.Caption = nTransp.ToString() + "%";

            btnControlAlpha.EditValue = nTransp;
        }

        private void dlg_OnChangedObjectProperty()
        {
            DebugManager.Show("EVENT : OnChangedObjectProperty");
            // Reloads the property panel for its own stored index. Any exception from the reload
            // is swallowed.
            try { propertyCtrl.SetProperty(vizcore, propertyCtrl.SeletedIndex); }
            catch (Exception)
            {
            }
        }

        #endregion

        private void RotateCtrl_OnCloseObjectLocationControl()
        {
            // Closes the rotate dock panel when the rotate control asks to close; the handler for
            // the move panel below does the same for dockPanelMove.
            dockPanelRotate.Close();
        }

        private void MoveCtrl_OnCloseObjectLocationControl()
        {
            dockPanelMove.Close();
        }

        private void vizcore_OnChangingMoveObject(object sender, _DVIZCore3DEvents_OnChangingMoveObjectEvent e)
        {
            DebugManager.Show("EVENT : OnChangingMoveObject");
            // The control's move request is routed through a click on the ribbon button, so it
            // follows the same code path as a user click. The rotate request below does the same
            // with btnControlRotate.
            btnControlMove.PerformClick();
        }

        private void vizcore_OnChangingRotateObject(object sender, _DVIZCore3DEvents_OnChangingRotateObjectEvent e)
        {
            DebugManager.Show("EVENT : OnChangingRotateObject");
            btnControlRotate.PerformClick();
        }
    }
}
