/*
 * Keeps the ribbon's toggle buttons and editors in step with the dock panels, the viewer's
 * on-screen items and its selection options, and routes the MDI tab events that decide which
 * document ribbon is active. Each public property is the single entry point: the button and
 * panel-close handlers only forward the new state to it, and the setter updates every mirrored
 * button, the dock panel and the `IVIZZARD` call. Where a setter writes a button that has its own
 * change handler, it detaches that handler first, so the write cannot re-enter the setter. Dock
 * visibility changes sit between `dockManager.BeginUpdate`/`App.LockWindows` and the matching
 * unlock and `EndUpdate`, in reverse order. The tab events pick a document type for `ShowDocument`
 * and set `App.Current`; `IsProcessFloating` carries the floating state of a 2D page from
 * `BeginFloating` to the next `MouseUp`.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ServiceModel;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTabbedMdi;

using PeldaNo;

using Jalrirel;
using Jalrirel.License;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Data;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : RibbonForm, IVIZZARDService
	{
        #region Panel 활성화제어
		/// <summary>
		/// PanlView Control (공통)
		/// </summary>
		public bool PanelUserView
		{
			// `btnPanelView` is the source of truth here; `btnPanelView2` and `btnPanelViewNote`
			// only mirror it.
			get
			{
				return btnPanelView.Checked;
			}
			set
			{
                // Batches the button and panel changes into one layout pass; released by
                // `App.UnlockWindows` and `dockManager.EndUpdate` at the end, in the reverse
                // order.
                dockManager.BeginUpdate();
                App.LockWindows();
				// Without detaching, setting `Checked` would raise `btnPanelView_CheckedChanged`,
				// which calls this setter again.
				btnPanelView.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(btnPanelView_CheckedChanged);
				btnPanelView.Checked = value;
                btnPanelView.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(btnPanelView_CheckedChanged);

                // The second view button gets the same value under the same detach rule, so both
                // buttons always show the same state after this setter.
                btnPanelView2.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(btnPanelView2_CheckedChanged);
                btnPanelView2.Checked = value;
                btnPanelView2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(btnPanelView2_CheckedChanged);

				// The note button is set to match as well, but with its handler detached, so
				// `PanelMarkup` is not changed from here.
				btnPanelViewNote.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(btnPanelViewNote_CheckedChanged);
				btnPanelViewNote.Checked = value;
				btnPanelViewNote.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(btnPanelViewNote_CheckedChanged);
				
				// When off, the panel is set to Hidden rather than removed, so it can be shown
				// again later from this setter.
				if (value)
					dockPanelView.Visibility = DockVisibility.Visible;
                else
                    dockPanelView.Visibility = DockVisibility.Hidden;
                
                App.UnlockWindows();
				dockManager.EndUpdate();
			}
		}
        /// <summary>
        /// View패널 이벤트
        /// </summary>
		private void btnPanelView_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            // Hands the button's new state to the setter, which then copies it to the other two
            // buttons and the panel.
            PanelUserView = btnPanelView.Checked;
		}

        private void btnPanelView2_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The second view button takes the same path, so either button drives the same panel.
            PanelUserView = btnPanelView2.Checked;
        }
        /// <summary>
        /// View패널 이벤트
        /// </summary>
		private void dockPanelView_ClosingPanel(object sender, DockPanelCancelEventArgs e)
		{
            // Fires when the user closes the view panel; the close is not cancelled, and setting
            // false unchecks every view button so the ribbon matches the closed panel.
            PanelUserView = false;
        }
        #endregion
        #region Panel View Note제어
        /// <summary>
        /// PanlView Control (공통)
        /// </summary>
        private void btnPanelViewNote_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The note button drives `PanelMarkup`, even though `PanelUserView` also writes this
            // button's `Checked` without calling it.
            PanelMarkup = btnPanelViewNote.Checked;
        }
        #endregion
        #region Panel Comment (공통)
        /// <summary>
        /// Comment 패널의 활성화 제어
        /// </summary>
        public bool PanelComments
        {
            get
            {
                // `btnPanelComments` holds the state; `btnPanelComments2` mirrors it.
                return btnPanelComments.Checked;
            }
            set
            {
                // Same batching and unlock order as `PanelUserView`.
                dockManager.BeginUpdate();
                App.LockWindows();
                // Detached for the same reason as in `PanelUserView`: writing `Checked` would
                // otherwise call this setter again.
                btnPanelComments.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(btnPanelComments_CheckedChanged);
                btnPanelComments.Checked = value;
                btnPanelComments.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(btnPanelComments_CheckedChanged);

                btnPanelComments2.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(btnPanelComments2_CheckedChanged);
                btnPanelComments2.Checked = value;
                btnPanelComments2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(btnPanelComments2_CheckedChanged);

                // Visible or Hidden follows the value directly, whatever the panel's current
                // state.
                if (value)
                    dockPanelComments.Visibility = DockVisibility.Visible;
                else
                    dockPanelComments.Visibility = DockVisibility.Hidden;

                App.UnlockWindows();
                dockManager.EndUpdate();
            }
        }
        /// <summary>
        /// Panel Comments 이벤트
        /// </summary>
        private void btnPanelComments_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Forwards the first comment button's state to `PanelComments`.
            PanelComments = btnPanelComments.Checked;
        }

        private void btnPanelComments2_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Forwards the second comment button's state to `PanelComments`.
            PanelComments = btnPanelComments2.Checked;
        }
        /// <summary>
        /// Panel Comments 이벤트
        /// </summary>
        private void dockPanelComments_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            // Uses `ClosedPanel`, so this runs after the panel has closed, and it only brings the
            // two buttons back in line.
            PanelComments = false;
        }
        #endregion 
        #region Panel Clash(공통)
        /// <summary>
        /// Clash on/off
        /// </summary>
        public bool PanelClash
        {
            get
            {
                // `btnPanelClash` holds the state; `btnPanelClash2` mirrors it.
                return btnPanelClash.Checked;
            }
            set
            {
                dockManager.BeginUpdate();
                App.LockWindows();

                // The conflicting modes are switched off only when clash is being turned on;
                // turning clash off leaves `ControlHandle` and `SectionHandle` as they are.
                if (value)
                {
                    if (ControlHandle)  //충돌 패널과 Cued to Surface Point를 중복으로 사용할수 없음.
                        ControlHandle = false;
                    if (SectionHandle)  //충돌 패널과 Section Cut을 중복으로 사용할수 없음.
                        SectionHandle = false;
                }
                // Handlers detached around each write so the buttons do not call this setter
                // again.
                btnPanelClash.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(btnPanelClash_CheckedChanged);
                btnPanelClash.Checked = value;
                btnPanelClash.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(btnPanelClash_CheckedChanged);

                btnPanelClash2.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(btnPanelClash2_CheckedChanged);
                btnPanelClash2.Checked = value;
                btnPanelClash2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(btnPanelClash2_CheckedChanged);

                if (value)
                    dockPanelClashTest.Visibility = DockVisibility.Visible;
                else
                    dockPanelClashTest.Visibility = DockVisibility.Hidden;

                // Turning the panel off also clears the clash control's selection, after the panel
                // has been hidden inside the same update batch.
                if (!value)
                {
                    ClashCtrl.ClearSelection();
                }
                
                App.UnlockWindows();
                dockManager.EndUpdate();
            }
        }
        /// <summary>
        /// Clash on/off
        /// </summary>
        private void btnPanelClash_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PanelClash = btnPanelClash.Checked;
        }

        private void btnPanelClash2_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PanelClash = btnPanelClash2.Checked;
        }
        #endregion
        #region Panel SectionControl(공통)

        public bool PanelSectionContol
        {
            // The section button's state is the only stored state for this panel.
            get
            {
                return btnPanelSection.Checked;
            }
            set
            {
                dockManager.BeginUpdate();
                App.LockWindows();

                // The section button is handled through `ItemClick`, not `CheckedChanged`, so this
                // write is done without detaching a handler and only when the value differs.
                if (value != btnPanelSection.Checked)
                {
                    btnPanelSection.Checked = value;
                }

                // Visibility is changed only when it does not already match. For example, a panel
                // in AutoHide stays in AutoHide when turned on, and it is hidden only when turned
                // off.
                if (btnPanelSection.Checked)
                {
                    if (dockPanelSection.Visibility == DockVisibility.Hidden)
                    {
                        dockPanelSection.Visibility = DockVisibility.Visible;
                    }
                }
                else
                {
                    // Any state other than Hidden, including AutoHide, counts as shown and is
                    // hidden.
                    if (dockPanelSection.Visibility != DockVisibility.Hidden)
                    {
                        dockPanelSection.Visibility = DockVisibility.Hidden;
                    }
                }
                
                App.UnlockWindows();
                dockManager.EndUpdate();
            }
        }
        /// <summary>
        /// Section Cut on/off
        /// </summary>
        private void btnPanelSection_ItemClick(object sender, ItemClickEventArgs e)
        {
            // By the time `ItemClick` runs the button has already toggled, so its `Checked` is the
            // requested state.
            PanelSectionContol = btnPanelSection.Checked;
        }
        #endregion
        #region Buttons(VIEW)

        /// <summary>
        /// 파일 속성 on/off 버튼
        /// </summary>
        private void btnPanelProperty_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Property panel button; routes through `PanelObjectProperty` like the other panels.
            PanelObjectProperty = btnPanelProperty.Checked;
        }
        /// <summary>
        /// 파일 속성 on/off 버튼 이벤트
        /// </summary>
        private void dockPanelProperty_ClosingPanel(object sender, DockPanelCancelEventArgs e)
        {
            // Closing from the panel's own close button unchecks the ribbon button through the
            // setter; the close is not cancelled.
            PanelObjectProperty = false;
        }
        /// <summary>
        /// 속성 패널 on/off
        /// </summary>
        public bool PanelObjectProperty
        {
            get
            {
                // The button's checked state is the stored state for the property panel.
                return btnPanelProperty.Checked;
            }
            set
            {
                dockManager.BeginUpdate();
                App.LockWindows();
                // Written only when it differs; no change handler is attached to this button, so
                // no detach is needed.
                if (btnPanelProperty.Checked != value)
                {
                    btnPanelProperty.Checked = value;
                }
                // Same rule as the section panel: a panel in AutoHide is left as it is when turned
                // on, and any shown state becomes Hidden when turned off.
                if (value)
                {
                    if (dockPanelProperty.Visibility == DockVisibility.Hidden)
                    {
                        dockPanelProperty.Visibility = DockVisibility.Visible;
                    }
                }
                else
                {
                    if (dockPanelProperty.Visibility != DockVisibility.Hidden)
                    {
                        dockPanelProperty.Visibility = DockVisibility.Hidden;
                    }
                }
                App.UnlockWindows();
                dockManager.EndUpdate();
            }
        }
        /// <summary>
        /// Group car visibility on/off 버튼
        /// </summary>
        private void btnHidenList_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Forwards the hidden-list button state to `PanelHiddenList`.
            PanelHiddenList = btnHidenList.Checked;
        }
        /// <summary>
        /// Group car visibility on/off 버튼 이벤트
        /// </summary>
        private void dockPanelHidden_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            // Runs after the panel has closed, so only the button needs updating.
            PanelHiddenList = false;
        }
        /// <summary>
        /// Group car visibility on/off
        /// </summary>
        public bool PanelHiddenList
        {
            get
            {
                return btnHidenList.Checked;
            }
            set
            {
                dockManager.BeginUpdate();
                App.LockWindows();
                // The button is written only when the value differs.
                if (btnHidenList.Checked != value)
                {
                    btnHidenList.Checked = value;
                }
                // Visibility uses the same rule as the property panel: a panel that is not Hidden
                // is left in place when turned on.
                if (value)
                {
                    if (dockPanelHidden.Visibility == DockVisibility.Hidden)
                    {
                        dockPanelHidden.Visibility = DockVisibility.Visible;
                    }
                }
                else
                {
                    if (dockPanelHidden.Visibility != DockVisibility.Hidden)
                    {
                        dockPanelHidden.Visibility = DockVisibility.Hidden;
                    }
                }
                App.UnlockWindows();
                dockManager.EndUpdate();
            }
        }
        #endregion
        #region Screen Capture Setup (공통)
        /// <summary>
        /// 좌/우측 프레임 여백 제어
        /// </summary>
        private void btnScreenFrame_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Forwards the frame button state to `ScreenFrame`.
            ScreenFrame = btnScreenFrame.Checked;
        }
        /// <summary>
        /// 좌/우측 프레임 여백 제어
        /// </summary>
        public bool ScreenFrame
        {
            get
            {
                return btnScreenFrame.Checked;
            }
            set
            {
                // The handler is detached only when the button actually changes, since an equal
                // value raises no change.
                if (value != btnScreenFrame.Checked)
                {
                    btnScreenFrame.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(btnScreenFrame_CheckedChanged);
                    btnScreenFrame.Checked = value;
                    btnScreenFrame.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(btnScreenFrame_CheckedChanged);
                }

                //Set Screen Frame Property
                if (!Configuration.IsDCS)
                {
                    // In the `IsDCS` configuration only the button state is updated; the frame
                    // ribbon page and the viewer's frame item are left as they are.
                    rPageFrame.Visible = value; //Mdi 툴바
                    // Tells the viewer to draw or remove the frame item, keeping it in step with
                    // the ribbon page above.
                    IVIZZARD.ShowScreenItem(vizcore, ScreenItems.FRAME, value);
                }
            }
        }
        /// <summary>
        /// camera control bar(first person shooter icons)
        /// </summary>
        private void btnScreenViewControl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ScreenViewToolbar = btnScreenViewControl.Checked;
        }
        /// <summary>
        /// 카메라 뷰 툴바 on/off
        /// </summary>
        public bool ScreenViewToolbar
        {
            get
            {
                // The camera toolbar state is read back from the button, not from the viewer.
                return btnScreenViewControl.Checked;
            }
            set
            {
                // This button uses `ItemClick`, so writing `Checked` needs no handler detach.
                if (value != btnScreenViewControl.Checked)
                    btnScreenViewControl.Checked = value;

                // The viewer call runs on every set, even when the button already matched, so
                // assigning the current value pushes it to the viewer again.
                IVIZZARD.ShowScreenItem(vizcore, ScreenItems.VIEWTOOLBAR , value);
            }
        }
        /// <summary>
        /// 3D axis symbol visibility on/off
        /// </summary>
        private void btnScreenAxis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ScreenAxis = btnScreenAxis.Checked;
        }
        /// <summary>
        /// 3D axis symbol visibility on/off
        /// </summary>
        public bool ScreenAxis
        {
            get
            {
                return btnScreenAxis.Checked;
            }
            set
            {
                // Same pattern as `ScreenViewToolbar`: the button is written only on change, and
                // the viewer call always runs.
                if (value != btnScreenAxis.Checked)
                    btnScreenAxis.Checked = value;

                IVIZZARD.ShowScreenItem(vizcore , ScreenItems.AXIS, value);
            }
        }
        /// <summary>
        /// screen capture content : measurement
        /// </summary>
        public bool ScreenMeasure
        {
            // No button backs this property; the viewer holds the state, and the getter queries
            // it.
            set
            {
                IVIZZARD.ShowScreenItem(vizcore, ScreenItems.MEASURE, value);
            }
            get
            {
                return IVIZZARD.GetShowScreenItem(vizcore, ScreenItems.MEASURE);
            }
        }
        /// <summary>
        /// screen capture content : notes
        /// </summary>
        public bool ScreenNote
        {
            // Like `ScreenMeasure`, the note item's state lives only in the viewer.
            set
            {
                IVIZZARD.ShowScreenItem(vizcore, ScreenItems.NOTE, value);
            }
            get
            {
                return IVIZZARD.GetShowScreenItem(vizcore, ScreenItems.NOTE);
            }
        }
        #endregion
        #region Fast Search
        /// <summary>
        /// Opens the fast search panel. A panel that is Hidden and not part of a tab group is shown
        /// and floated; a panel that is docked, in AutoHide or tabbed keeps its place.
        /// </summary>
        private void btnFastSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dockPanelFastSearch.Visibility != DockVisibility.Visible && dockPanelFastSearch.Visibility != DockVisibility.AutoHide
                && !dockPanelFastSearch.IsTab)
            {
                dockPanelFastSearch.Visibility = DockVisibility.Visible;
                dockPanelFastSearch.DockTo(DockingStyle.Float);
            }

            // A floating panel is resized and centred on the main form. Example: bounds Left 100,
            // Right 1300, Top 50, Bottom 850 give x = 700 - 318 = 382 and y = 450 - 274 = 176.
            if (dockPanelFastSearch.Dock == DockingStyle.Float)
            {
                dockPanelFastSearch.FloatSize = new System.Drawing.Size(636, 548);
                Rectangle bounds = this.Bounds;
                int x = (bounds.Left + bounds.Right) / 2 - dockPanelFastSearch.FloatSize.Width / 2;
                int y = (bounds.Top + bounds.Bottom) / 2 - dockPanelFastSearch.FloatSize.Height / 2;
                dockPanelFastSearch.FloatLocation = new Point(x, y);
                // `KeyPreview` lets the floating form see Escape even while a child control has
                // focus.
                dockPanelFastSearch.FloatForm.KeyPreview = true;
                dockPanelFastSearch.FloatForm.KeyDown += new KeyEventHandler(FloatForm_KeyDown);
            }
            else
            {
                // A docked panel is only focused, leaving its size and position untouched.
                dockPanelFastSearch.Focus();
            }

            // Focus moves into the search control in both branches.
            fastSearchCtrl.SetFocus();
        }

        /// <summary>
        /// Escape hides the panel only while it floats; a docked panel ignores the key.
        /// </summary>
        private void FloatForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && dockPanelFastSearch.Dock == DockingStyle.Float)
            {
                dockPanelFastSearch.Visibility = DockVisibility.Hidden;
            }
        }

        private void btnDetailSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new non-modal search window is opened on each click and shares the same `vizcore`.
            FrmSearch frm = new FrmSearch(vizcore);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }


        private void btnAutoLoadModelStructure_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Flips the bool held in the bar editor; `EditValue` must hold a bool, or the cast
            // throws.
            btnAutoLoadModelStructure.EditValue = !(bool)btnAutoLoadModelStructure.EditValue;
        }
        private void repositoryItemAutoLoadModelStructure_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // `e.NewValue` is used because during `EditValueChanging` the editor still holds the
            // old value.
            AutoLoadModelStructure = (bool)e.NewValue;
        }
        /// <summary>
        /// Auto Load Model Structure
        /// </summary>
        public bool AutoLoadModelStructure
        {
            get
            {
                // The bar editor's `EditValue` is the stored state, cast to bool.
                return (bool)btnAutoLoadModelStructure.EditValue;
            }
            set
            {
                // The repository handler is detached around the write so it does not call this
                // setter again.
                if ((bool)btnAutoLoadModelStructure.EditValue != value)
                {
                    repositoryItemAutoLoadModelStructure.EditValueChanging -= new ChangingEventHandler(repositoryItemAutoLoadModelStructure_EditValueChanging);
                    btnAutoLoadModelStructure.EditValue = value;
                    repositoryItemAutoLoadModelStructure.EditValueChanging += new ChangingEventHandler(repositoryItemAutoLoadModelStructure_EditValueChanging);

                }
                // The viewer is updated on every set, even when the editor already matched.
                IVIZZARD.EnableAutoLoadModel(vizcore, value);
            }
        }
        #endregion
        #region Setting
        /// <summary>
        /// use shape cache
        /// </summary>
        private void btnHomeUseShapeCache_EditValueChanged(object sender, EventArgs e)
        {
            // `EditValue` is compared by its text, so both the int 1 and the string "1" count as
            // on, and any other value counts as off.
            UseShapeCache = (btnHomeUseShapeCache.EditValue.ToString() == "1" ? true : false);
        }
        /// <summary>
        /// use shape cache
        /// </summary>
        public bool UseShapeCache
        {
            get
            {
                // Same text comparison as the change handler.
                return (btnHomeUseShapeCache.EditValue.ToString() == "1" ? true : false);
            }
            set
            {
                // The editor is written unless it is off and the value is false. Example: with "0"
                // and false nothing is written; with "1" and false it becomes 0; with true it
                // becomes 1.
                if (btnHomeUseShapeCache.EditValue.ToString() == "1" || value == true)
                {
                    btnHomeUseShapeCache.EditValueChanged -= new EventHandler(btnHomeUseShapeCache_EditValueChanged);
                    btnHomeUseShapeCache.EditValue = value ? 1 : 0;
                    btnHomeUseShapeCache.EditValueChanged += new EventHandler(btnHomeUseShapeCache_EditValueChanged);
                }
                // The viewer's shape cache is set on every call, whatever the editor held.
                IVIZZARD.EnableShapeCache(vizcore, value);
                
            }
        }
        /// <summary>
        /// Backing value for `VIZXMLtoVIZ`; no control shows it.
        /// </summary>
        private int _VIZXMLtoVIZ;
        /// <summary>
        /// The getter returns the last value set here, not a value read back from the viewer.
        /// </summary>
        public int VIZXMLtoVIZ
        {
            get
            {
                return _VIZXMLtoVIZ;
            }
            set
            {
                _VIZXMLtoVIZ = value;
                // Each set is passed straight to the viewer as its VIZXML export load option.
                IVIZZARD.SetVIZXMLExportingLoadOption(vizcore, value);
            }
        }
        /// <summary>
        /// Status menu setting
        /// </summary>
        private bool _bShowToolbar;
        /// <summary>
        /// Status menu setting
        /// </summary>
        public bool bShowToolbar
        {
            get
            {
                return _bShowToolbar;
            }
            set
            {
                _bShowToolbar = value;
                // The field is stored before `forms.ToolbarShow` is called with it, so the getter
                // matches what was last requested.
                forms.ToolbarShow(_bShowToolbar);
            }
        }
        /// <summary>
        /// Status Setting
        /// </summary>
        private bool _bShowStatusbar;
        /// <summary>
        /// Status Setting
        /// </summary>
        public bool bShowStatusbar
        {
            get
            {
                return _bShowStatusbar;
            }
            set
            {
                _bShowStatusbar = value;
                // The status bar's `Visible` follows the stored flag directly.
                ribbonStatusBar.Visible = _bShowStatusbar;
            }
        }
        #endregion

        #region Selection Setting
        /// <summary>
        /// Selectable node mode에 대한 설정
        /// </summary>
        private int m_SelectableNodeMode;

        /// <summary>
        /// Selectable node mode에 대한 설정
        /// </summary>
        public int SelectableNodeMode
        {
            get
            {
                return m_SelectableNodeMode;
            }
            set
            {
                // This check only skips a write of an equal value; afterwards the field always
                // equals `value`.
                if (value != m_SelectableNodeMode)
                {
                    m_SelectableNodeMode = value;
                }
                // Mode 0 lets transparent-coloured nodes be selected; any other mode, for example
                // 1 or 2, makes selection skip them.
                if(value == 0)
                    IVIZZARD.SetSkipSelectByTransparentColor(vizcore, false);
                else
                    IVIZZARD.SetSkipSelectByTransparentColor(vizcore, true);
            }
        }

        private void cbSelectNodeMode_EditValueChanged(object sender, EventArgs e)
        {
            // Converts the selected `DescriptonVO` to its index in `SelectNodeModeList`; `IndexOf`
            // gives -1 if the item is not in the list.
            SelectNodeMode = SelectNodeModeList.IndexOf((DescriptonVO)cbSelectNodeMode.EditValue);
        }
        /// <summary>
        /// 선택 노드 설정
        /// </summary>
        public int SelectNodeMode
        {
            get
            {
                // The mode is not stored separately; it is worked out each time from the combo
                // box's current item.
                return SelectNodeModeList.IndexOf((DescriptonVO)cbSelectNodeMode.EditValue);
            }
            set
            {
                // `value` must be a valid index into `SelectNodeModeList`, or the indexer below
                // throws.
                if (value != SelectNodeModeList.IndexOf((DescriptonVO)cbSelectNodeMode.EditValue))
                {
                    cbSelectNodeMode.EditValueChanged -= new EventHandler(cbSelectNodeMode_EditValueChanged);
                    cbSelectNodeMode.EditValue = SelectNodeModeList[value];
                    cbSelectNodeMode.EditValueChanged += new EventHandler(cbSelectNodeMode_EditValueChanged);
                }
                // Index 2 is mapped explicitly to `NSMODE_ONE_WIREBOX`; every other index is cast
                // straight to the enum, so for those entries the list order must follow the enum
                // values.
                if(value == 2)
                    IVIZZARD.SetSelectionNodeMode(vizcore, PeldaNo.SelectNodeMode.NSMODE_ONE_WIREBOX);
                else
                    IVIZZARD.SetSelectionNodeMode(vizcore, (PeldaNo.SelectNodeMode)value);
            }
        }

        private void btnSelectColor_EditValueChanged(object sender, EventArgs e)
        {
            // `EditValue` must hold a `Color`, or the cast throws.
            SelectColor = (Color)btnSelectColor.EditValue;
        }
        /// <summary>
        /// 선택 색상
        /// </summary>
        public Color SelectColor
        {
            get
            {
                return (Color)btnSelectColor.EditValue;
            }
            set
            {
                // Compared with `!=` on `Color`, so a named colour and the same colour given as
                // ARGB count as different and trigger a write.
                if ((Color)btnSelectColor.EditValue != value)
                {
                    btnSelectColor.EditValueChanged -= new EventHandler(btnSelectColor_EditValueChanged);
                    btnSelectColor.EditValue = value;
                    btnSelectColor.EditValueChanged += new EventHandler(btnSelectColor_EditValueChanged);
                }
                // The viewer's selection colour is set on every call.
                IVIZZARD.SetSelectionColor(vizcore, value);
            }
        }
        private void btnPreSelection_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 선택 프리뷰 사용여부
        /// </summary>
        public bool PreSelection 
        {
            get
            {
                // Pre-selection has no control backing it here; both accessors go straight to the
                // viewer.
                return IVIZZARD.IsEnablePreSelection(vizcore);
            }
            set 
            {
                IVIZZARD.EnablePreSelection(vizcore, value);
            }
        }
        #endregion

        /// <summary>
        /// status bar message
        /// </summary>
        /// <param name="Status">메시지 제목</param>
        /// <param name="Info">메시지 내용</param>
		public void ShowStatusBarMessage(string Status, string Info)
		{
			// Both captions are replaced together; passing empty strings clears the status bar, as
			// `SelectedMdiForm` does.
			this.siStatus.Caption = Status;
			this.siInfo.Caption = Info;
		}
        #region Security Setting
        private void btnSetupSecurity_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Cancelling the dialog returns early, so neither the viewer nor `Configuration`
            // changes.
            FrmSecurity frm = new FrmSecurity();
            if (frm.ShowDialog() != DialogResult.OK) return;
            // The viewer receives both flags together with the raw password and date, whether or
            // not each flag is set.
            IVIZZARD.SetAuthority(vizcore, frm.IsCheckPwd, frm.Password ,frm.IsCheckExpire , frm.ExpireDate);
            
            // `Configuration` keeps the password only when its check is on; otherwise it is stored
            // as an empty string.
            if (frm.IsCheckPwd) Configuration.SecurityPassword = frm.Password;
            else Configuration.SecurityPassword = string.Empty;

            // The expiry date is stored as text in yyyy-MM-dd form, or as an empty string when
            // expiry is off.
            if (frm.IsCheckExpire) Configuration.SecurityExpireDate = frm.ExpireDate.ToString("yyyy-MM-dd");
            else Configuration.SecurityExpireDate = string.Empty;

            // Runs after both `Configuration` values are written, so the refresh sees the new
            // settings.
            RefreshSecuritySetup();
        }
        #endregion

        #region Selection
        /// <summary>
        /// Select all outside parts over the selected group.
        /// </summary>
        private void btnSelectOutsidePart_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A wait form covers the selection and panel work, and it is closed at the end of this
            // handler.
            SplashScreenManager.ShowForm(this, typeof(Jalrirel.VIZZARD.Dialogs.FrmWait), true, true, false);

            // select all dummy parts over the selected parts.
            IVIZZARD.SelectOutsidePart(vizcore);
            // add selected all shapes to outline search
            List<NodeVO> nodes= IVIZZARD.GetSelectedParts(vizcore);
            // The outline search receives the selection only after `SelectOutsidePart` has
            // expanded it, so it lists the added outside parts as well.
            outlineSearchCtrl.SetData(nodes);
            
            // show outline search panel
            if (dpOutlineSearch.Visibility != DockVisibility.Visible && dpOutlineSearch.Visibility != DockVisibility.AutoHide
                && !dpOutlineSearch.IsTab)
            {
                // Same placement rule as fast search: a panel that is Hidden and not tabbed is
                // shown and floated.
                dpOutlineSearch.Visibility = DockVisibility.Visible;
                dpOutlineSearch.DockTo(DockingStyle.Float);
            }

            if (dpOutlineSearch.Dock == DockingStyle.Float)
            {
                // The floating panel is centred on the main form with the same arithmetic and size
                // as the fast search panel.
                dpOutlineSearch.FloatSize = new System.Drawing.Size(636, 548);
                Rectangle bounds = this.Bounds;
                int x = (bounds.Left + bounds.Right) / 2 - dpOutlineSearch.FloatSize.Width / 2;
                int y = (bounds.Top + bounds.Bottom) / 2 - dpOutlineSearch.FloatSize.Height / 2;
                dpOutlineSearch.FloatLocation = new Point(x, y);
                dpOutlineSearch.FloatForm.KeyPreview = true;
                // Escape handling for the floating outline panel uses its own handler, because
                // each handler checks a different panel.
                dpOutlineSearch.FloatForm.KeyDown += new KeyEventHandler(OutlineFloatForm_KeyDown);
            }
            else
            {
                dpOutlineSearch.Focus();
            }

            // close wait form
            SplashScreenManager.CloseForm(false);
        }

        private void OutlineFloatForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The outline panel is hidden only while it floats.
            if (e.KeyCode == Keys.Escape && dpOutlineSearch.Dock == DockingStyle.Float)
            {
                dpOutlineSearch.Visibility = DockVisibility.Hidden;
            }
        }

        private void UpdateSelectedNodeToOutlineSearch(NodeVO node)
        {
            // Only a Visible panel takes the focus node; in AutoHide or Hidden the node is
            // ignored.
            if (dpOutlineSearch.Visibility == DockVisibility.Visible)
            {
                outlineSearchCtrl.SetFocusNode(node);
            }
        }
        #endregion

        #region TabMdiManager Control
        /// <summary>
        /// Multiple Document Manager
        /// </summary>
        private void Init_TabMdiManager()
        {
            #region Manager options
            // The tab headers always show a Next button, a middle click closes a tab on mouse up,
            // and a page can float by double-click or by dragging with a preview.
            this.tabMdiManager.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.Always;
            this.tabMdiManager.HeaderButtons = DevExpress.XtraTab.TabButtons.Next;
            this.tabMdiManager.CloseTabOnMiddleClick = DevExpress.XtraTabbedMdi.CloseTabOnMiddleClick.OnMouseUp;
            this.tabMdiManager.FloatOnDoubleClick = DevExpress.Utils.DefaultBoolean.True;
            this.tabMdiManager.FloatOnDrag = DevExpress.Utils.DefaultBoolean.True;
            this.tabMdiManager.FloatPageDragMode = DevExpress.XtraTabbedMdi.FloatPageDragMode.Preview;
            this.tabMdiManager.UseFormIconAsPageImage = DevExpress.Utils.DefaultBoolean.False;
            #endregion


            // All the handlers are subscribed here, so this method must run only once, or each
            // event would call its handler more than once.
            this.tabMdiManager.BeginFloating += new DevExpress.XtraTabbedMdi.FloatingCancelEventHandler(tabMdiManager_BeginFloating);
            this.tabMdiManager.EndFloating += new DevExpress.XtraTabbedMdi.FloatingEventHandler(tabMdiManager_EndFloating);
            this.tabMdiManager.FloatMDIChildDragging += new DevExpress.XtraTabbedMdi.FloatMDIChildDraggingEventHandler(tabMdiManager_FloatMDIChildDragging);
            this.tabMdiManager.FloatMDIChildActivated += new EventHandler(tabMdiManager_FloatMDIChildActivated);
            this.tabMdiManager.FloatMDIChildDeactivated += new EventHandler(tabMdiManager_FloatMDIChildDeactivated);
            this.tabMdiManager.PageAdded += new MdiTabPageEventHandler(tabMdiManager_PageAdded);
            this.tabMdiManager.PageRemoved += new MdiTabPageEventHandler(tabMdiManager_PageRemoved);
            this.tabMdiManager.SelectedPageChanged += new EventHandler(tabMdiManager_SelectedPageChanged);
            this.tabMdiManager.MouseDown += new MouseEventHandler(tabMdiManager_MouseDown);
            this.tabMdiManager.MouseUp += new MouseEventHandler(tabMdiManager_MouseUp);
        }
        
        private void tabMdiManager_EndFloating(object sender, FloatingEventArgs e)
        {
            // Only logs the event; the floating state is handled by `BeginFloating` and `MouseUp`.
            DebugManager.Show("Document Manager", "EndFloating");
        }

        private void tabMdiManager_MouseUp(object sender, MouseEventArgs e)
        {
            DebugManager.Show("Document Manager", "MouseUp");

            // On a 2D tab, a mouse up that is not the end of a float makes that form current and
            // shows the 2D document ribbon. If `IsProcessFloating` is set, it is only cleared, so
            // the drag that floated the page is not treated as a tab click.
            if (tabMdiManager.SelectedPage.MdiChild is Frm2D && !IsProcessFloating)
            {
                App.Current = (IVIZZARDView)tabMdiManager.SelectedPage.MdiChild;
                ShowDocument(DocumentTypes.TWO_DIMENSIONS, true, rPageView.Visible ? true : false);
            }
            else if (tabMdiManager.SelectedPage.MdiChild is Frm2D && IsProcessFloating)
            {
                IsProcessFloating = false;
            }
        }

        private void tabMdiManager_MouseDown(object sender, MouseEventArgs e)
        {
            DebugManager.Show("Document Manager", "MouseDown");
        }

        private void tabMdiManager_PageRemoved(object sender, MdiTabPageEventArgs e)
        {
        }

        private void tabMdiManager_PageAdded(object sender, MdiTabPageEventArgs e)
        {
            if (e.Page.MdiChild is Frm2D)
            {
            }
        }
        /// <summary>
        /// Selected Page Change
        /// </summary>
        private void tabMdiManager_SelectedPageChanged(object sender, EventArgs e)
        {
            DebugManager.Show("Document Manager", "SelectedPageChanged");
            // `SelectedMdiForm` maps the new page to its document type.
            SelectedMdiForm();
        }

        private void tabMdiManager_FloatMDIChildDeactivated(object sender, EventArgs e)
        {
            DebugManager.Show("Document Manager", "FloatMDIChildDeactivated");
        }

        private void tabMdiManager_FloatMDIChildActivated(object sender, EventArgs e)
        {
            DebugManager.Show("Document Manager", "FloatMDIChildActivated");
            // The third argument is the inverse of `rPage2D`'s current visibility.
            ShowDocument(DocumentTypes.TWO_DIMENSIONS, false, rPage2D.Visible ? false : true);
            // The floating form becomes current; it must implement `IVIZZARDView`, or the cast
            // throws.
            App.Current = (IVIZZARDView)tabMdiManager.ActiveFloatForm;
            if (App.IsCurrent2DView())
            {
                // The 2D layer panel state is taken from the activated form's own layer control.
                PanelLayer2D = ((Frm2D)App.Current).GetVisibleLayerControl();
            }            
        }

        private void tabMdiManager_FloatMDIChildDragging(object sender, FloatMDIChildDraggingEventArgs e)
        {
            DebugManager.Show("");
        }

        private void tabMdiManager_BeginFloating(object sender, FloatingCancelEventArgs e)
        {
            DebugManager.Show("Document Manager", "BeginFloating");
            // A 3D or start page cannot float: its ribbon is shown again and the float is
            // cancelled. A 2D page may float, and `IsProcessFloating` tells the next `MouseUp` to
            // skip its tab-click handling.
            if (e.ChildForm is Frm3D)
            {
                ShowDocument(DocumentTypes.THREE_DIMENSIONS, false, true);
                e.Cancel = true;
            }
            else if (e.ChildForm is FrmStartPage)
            {
                ShowDocument(DocumentTypes.START_PAGE, false, true);
                e.Cancel = true;
            }
            else if (e.ChildForm is Frm2D)
            {
                IsProcessFloating = true;
                e.Cancel = false;
            }
        }

        /// <summary>
        /// 문서의 인덱스
        /// </summary>
        /// <param name="DocType">문서타입</param>
        /// <returns>문서 인덱스</returns>
        private int GetDocPageIndex(DocumentTypes DocType)
        {
            // Returns the index of the first page whose form matches `DocType`. A match on the
            // first page and no match at all both return 0.
            for (int i = 0; i < tabMdiManager.Pages.Count; i++)
            {
                if (tabMdiManager.Pages[i].MdiChild is Frm3D && DocType == DocumentTypes.THREE_DIMENSIONS)
                {
                    return i;
                }
                else if (tabMdiManager.Pages[i].MdiChild is Frm2D && DocType == DocumentTypes.TWO_DIMENSIONS)
                {
                    return i;
                }
                else if (tabMdiManager.Pages[i].MdiChild is FrmStartPage && DocType == DocumentTypes.START_PAGE)
                {
                    return i;
                }
            }
            return 0;
        }
        private void SelectedMdiForm()
        {
            try
            {
                // The 3D and start pages clear the status bar and set `App.Current` to null, since
                // neither is a 2D view.
                if (tabMdiManager.SelectedPage.MdiChild is Frm3D)
                {
                    ShowDocument(DocumentTypes.THREE_DIMENSIONS, false, true);
                    ShowStatusBarMessage("", "");
                    App.Current = null;
                }
                else if (tabMdiManager.SelectedPage.MdiChild is FrmStartPage)
                {
                    ShowDocument(DocumentTypes.START_PAGE, false, true);
                    ShowStatusBarMessage("", "");
                    App.Current = null;
                }
                else if (tabMdiManager.SelectedPage.MdiChild is Frm2D)
                {
                    // The current view is taken from `ActiveMdiChild`, not from the selected page.
                    // When it is a 2D view, its tab-change counter is increased and the layer
                    // panel state is read from it.
                    ShowDocument(DocumentTypes.TWO_DIMENSIONS, true, rPage2D.Visible ? false : true);
                    App.Current = (IVIZZARDView)this.ActiveMdiChild;
                    if (App.IsCurrent2DView())
                    {
                        ((Frm2D)App.Current).SelectedTabChangedCount++;
                        PanelLayer2D = ((Frm2D)App.Current).GetVisibleLayerControl();
                    }
                    // The status bar shows a resource caption and the 2D form's opened file name;
                    // the cast assumes `App.Current` is a `Frm2D`.
                    ShowStatusBarMessage(ResourceManager.GetResource("TXT0134", "열기"), ((Frm2D)App.Current).OpenedFileName);
                }
            }
            catch (Exception ex)
            {
                // Any exception, for example from a null `SelectedPage`, is logged and dropped, so
                // switching tabs never throws from here.
                DebugManager.Show("SelectedMdiForm", ex.Message);
            }
        }
        #endregion
    }
}
