/*
 * Hosts an interactive process timeline: a toolbar on top and, below it, an area that a
 * ProcessTimelineRender paints straight onto the control in horizontal bands for markers, the time
 * scale and key items. The mouse handlers hit-test those bands and turn the pointer X into a
 * timeline index through render.GetIndex. They then drive render's select, drag and edit methods,
 * using the Is…Select flags to carry state from MouseDown through MouseMove to MouseUp. Toolbar
 * and context menu handlers forward to render and to IVIZZARD calls on the vizcore ActiveX
 * control, which SetActiveX hands to both this control and render. Key schedules are mapped to
 * view ticks relative to timeScaler.RatioStartTime, and subscribers learn of key and button
 * changes through the three public delegates.
 */
namespace Timeline.Control {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    using Timeline.ValueObject;
    
    
    /// <summary>
    /// ProcessTimeControl에 대한 요약 설명입니다.
    /// </summary>
    public class ProcessTimelineControl : System.Windows.Forms.UserControl {
        
        /// <summary>
        /// 3D view ActiveX control that every IVIZZARD call in this class targets; SetActiveX and
        /// Init copy it to render.vizcore so both objects work on the same instance.
        /// </summary>
        public AxVIZCore3DLib.AxVIZCore3D vizcore;
        
        /// <summary>
        /// Animation chosen through LoadAnimationKey; tsStartAnimation_Click will not start
        /// playback while it is null, and it re-selects this ID in vizcore before each start.
        /// </summary>
        public PeldaNo.Animation2VO selectedAnimation;
        
        /// <summary>
        /// Holds the timeline state (markers, key and camera dictionaries, time scaler, current and
        /// previous mouse mode) and does all drawing; InitControl replaces it with a fresh
        /// instance.
        /// </summary>
        public ProcessTimelineRender render;
        
        public Bitmap backupBufferTimeline;
        
        /// <summary>
        /// Set on a left press and cleared on MouseUp; in Select mode MouseMove drags items or
        /// draws a box only while it is true.
        /// </summary>
        public bool IsMouseLeftDown;
        
        /// <summary>
        /// Set when a left press lands on a marker line, so MouseMove drags the line and MouseUp
        /// commits it through EditMarker; a press on a marker label leaves it false so the label
        /// opens for editing instead.
        /// </summary>
        public bool IsMarkerSelect;
        
        /// <summary>
        /// Set when a left press picks a single key item; MouseUp then moves the key through
        /// EditKeyItem and raises OnEditKeyItem.
        /// </summary>
        public bool IsKeyItemSelect;
        
        /// <summary>
        /// Set when a left press picks a camera item; MouseUp then moves it through EditCameraItem
        /// and raises no event.
        /// </summary>
        public bool IsCameraItemSelect;
        
        /// <summary>
        /// Set when a press lands on a key or camera item inside the current select box, so the
        /// whole box moves; MouseUp commits it through EditMoveItem.
        /// </summary>
        public bool IsSelectBoxMove;
        
        /// <summary>
        /// Marks a rubber-band box drawn by MouseMove or a box made by the context menu; MouseUp
        /// clears it only in Select mode.
        /// </summary>
        public bool IsSelectBox;
        
        public ToolTip tooltipIndex;
        
        /// <summary>
        /// Single in-place editor reused for naming new markers and renaming existing ones; hiding
        /// it fires txtMarker_VisibleChanged, which writes its text back through render.EditMarker.
        /// </summary>
        public TextBox txtMarker;
        
        /// <summary>
        /// Redraw timer; the constructor makes an idle instance, and InitTimer replaces it with a
        /// running one wired to tDraw_Tick.
        /// </summary>
        public System.Windows.Forms.Timer tDraw;
        
        /// <summary>
        /// Shows the text of the key item under the pointer; SetMouseCursor sets and hides it.
        /// </summary>
        public ToolTip tooltip;
        
        /// <summary>
        /// Highest timeline index a dragged key may be dropped on, computed by SetViewRange;
        /// MouseUp clamps key moves to it. It starts at 0, so until SetViewRange runs any drop
        /// above index 0 is clamped to 0.
        /// </summary>
        public int nLimitedIndex;
        
        /// <summary>
        /// Height of tsMenu, read in InitControl. Hit tests subtract it so render works in
        /// coordinates whose Y 0 is just below the toolbar: with a 25-pixel toolbar a click at
        /// client Y 40 reaches render as Y 15.
        /// </summary>
        public int MenuHeight;
        
        /// <summary>
        /// Raised with the repeat check state, the camera-play check state and a run flag;
        /// OnBtnStateChanged sends false, the pause paths send true.
        /// </summary>
        public Action<bool, bool, bool> OnAnimationBtnStateChanged;
        
        /// <summary>
        /// Receives render.dicKeyItem, the index-keyed map, after keys are added or deleted or the
        /// ratio start time changes.
        /// </summary>
        public Action<Dictionary<int, List<KeyItem2>>> OnAddKeyItem;
        
        /// <summary>
        /// Receives render.dicKeyItemTmp, the per-model lists stored by SetModelKeyList, after a
        /// key or box drag is committed on MouseUp.
        /// </summary>
        public Action<Dictionary<int, List<KeyItem2>>> OnEditKeyItem;
        
        /// <summary>
        /// Container made by InitializeComponent; cmTimeline is created inside it, so disposing it
        /// disposes the context menu too.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.ToolStrip tsMenu;
        
        private System.Windows.Forms.ToolStripButton tsKeyItem;
        
        private System.Windows.Forms.ToolStripButton tsCamera;
        
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        
        private System.Windows.Forms.ToolStripButton tsRewind;
        
        private System.Windows.Forms.ToolStripButton tsBeforeKey;
        
        private System.Windows.Forms.ToolStripButton tsBeforeFrame;
        
        /// <summary>
        /// Its image swaps between the play and pause icons as playback starts and stops;
        /// CheckOnClick flips Checked before its Click handler runs.
        /// </summary>
        public System.Windows.Forms.ToolStripButton tsStartAnimation;
        
        public System.Windows.Forms.ToolStripButton tsStop;
        
        private System.Windows.Forms.ToolStripButton tsAfterFrame;
        
        private System.Windows.Forms.ToolStripButton tsAfterKey;
        
        private System.Windows.Forms.ToolStripButton tsForward;
        
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        
        private System.Windows.Forms.ToolStripButton tsRepeat;
        
        private System.Windows.Forms.ToolStripButton tsCameraPlay;
        
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        
        /// <summary>
        /// Split button whose text and image mirror the mouse mode last chosen through tsPan or
        /// tsSelect.
        /// </summary>
        private System.Windows.Forms.ToolStripSplitButton tsMouseSetting;
        
        private System.Windows.Forms.ToolStripMenuItem tsPan;
        
        private System.Windows.Forms.ToolStripMenuItem tsSelect;
        
        private System.Windows.Forms.ToolStripLabel tsScaleText;
        
        /// <summary>
        /// Context menu of marker and key commands; SetContextMenu decides on each opening which
        /// items show and which are enabled.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmTimeline;
        
        private System.Windows.Forms.ToolStripMenuItem tsRenameMarker;
        
        private System.Windows.Forms.ToolStripMenuItem tsDeleteMarker;
        
        private System.Windows.Forms.ToolStripMenuItem tsDeleteAllMarker;
        
        private System.Windows.Forms.ToolStripMenuItem tsSelectAllKey;
        
        private System.Windows.Forms.ToolStripMenuItem tsDeleteKey;
        
        private System.Windows.Forms.ToolStripMenuItem tsReversalTime;
        
        private System.Windows.Forms.ToolStripMenuItem tsDeleteSelectTime;
        
        private System.Windows.Forms.ToolStripMenuItem tsSetTime;
        
        /// <summary>
        /// Win32 call that moves the cursor in screen coordinates; MouseMove uses it to pull the
        /// pointer back inside after scrolling the view when a drag leaves the control sideways.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32.dll", EntryPoint = "SetCursorPos")]
        private static extern bool SetCursorPos(int X, int Y);
        
        /// <summary>
        /// Reloads every toolbar and context menu caption from the resource table by key.
        /// InitializeComponent restores the designer captions, so after Init rebuilds the items
        /// this must be called again for the captions to follow the language.
        /// </summary>
        public void SetLanguage() {
            this.tsKeyItem.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON0817");
            this.tsCamera.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON0818");
            this.tsRewind.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON0819");
            this.tsBeforeKey.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON0820");
            this.tsBeforeFrame.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON0821");
            this.tsStartAnimation.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON0822");
            this.tsStop.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON0823");
            this.tsAfterFrame.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON0824");
            this.tsAfterKey.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON0825");
            this.tsForward.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON0826");
            this.tsRepeat.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON0827");
            this.tsMouseSetting.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON0828");
            this.tsPan.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON0829");
            this.tsSelect.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON0830");
            this.tsRenameMarker.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CM0003");
            this.tsDeleteMarker.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CM0004");
            this.tsDeleteAllMarker.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CM0005");
            this.tsSelectAllKey.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CM0006");
            this.tsDeleteKey.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CM0007");
            this.tsReversalTime.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CM0008");
            this.tsDeleteSelectTime.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CM0009");
            this.tsSetTime.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CM0010");
        }
        
        /// <summary>
        /// Fields are set before InitializeComponent; InitControl then builds render, and
        /// ChangeScaleText reads render.timeScaler, so it has to run after InitControl.
        /// </summary>
        public ProcessTimelineControl() {
            this.vizcore = null;
            this.selectedAnimation = null;
            this.render = null;
            this.IsMouseLeftDown = false;
            this.IsMarkerSelect = false;
            this.IsKeyItemSelect = false;
            this.IsCameraItemSelect = false;
            this.IsSelectBoxMove = false;
            this.IsSelectBox = false;
            this.tooltipIndex = new System.Windows.Forms.ToolTip();
            this.txtMarker = new System.Windows.Forms.TextBox();
            this.tDraw = new System.Windows.Forms.Timer();
            this.tooltip = new System.Windows.Forms.ToolTip();
            this.nLimitedIndex = 0;
            this.MenuHeight = 0;
            this.beforePos = new System.Drawing.PointF(0, 0);
            this.mouseDownPos = new System.Drawing.Point(0, 0);
            this.components = null;
            InitializeComponent();
            this.InitControl();
            this.InitEvent();
            this.ChangeScaleText(true);
        }
        
        public void Init() {
            // Handlers are removed before InitEvent adds them again, so repeated calls to Init do
            // not stack duplicate mouse handlers. InitControl then builds a new render, which
            // drops the old render's keys and markers; it is handed this control's vizcore.
            this.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.TimelineControl_MouseWheel);
            this.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.TimelineControl_MouseMove);
            this.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.TimelineControl_MouseDown);
            this.MouseUp -= new System.Windows.Forms.MouseEventHandler(this.TimelineControl_MouseUp);
            // The old toolbar is taken out of Controls and disposed before InitializeComponent
            // makes a new tsMenu and adds it, so the control ends up with one toolbar.
            this.Controls.Remove(this.tsMenu);
            this.tsMenu.Dispose();
            // Disposing the old container also disposes the old cmTimeline created inside it;
            // InitializeComponent then creates a new container and menu.
            this.components.Dispose();
            InitializeComponent();
            this.InitControl();
            this.render.vizcore = this.vizcore;
            this.InitEvent();
        }
        
        /// <summary>
        /// Both references are set because render keeps its own vizcore; a later Init copies
        /// this.vizcore again into the new render.
        /// </summary>
        public void SetActiveX(AxVIZCore3DLib.AxVIZCore3D ctrl) {
            this.vizcore = ctrl;
            this.render.vizcore = ctrl;
        }

        /// <summary>
        /// UI처리에 대한 초기화 부분
        /// </summary>
        public void InitControl() {
            // Each toolbar icon is loaded from the resources, made transparent with
            // Bitmap.MakeTransparent and shown image-only, replacing the text-only display style
            // the designer set.
            Image img = Jalrirel.VIZZARD.Properties.Resources.afterframe;
            ((Bitmap)(img)).MakeTransparent();
            this.tsAfterFrame.Image = img;
            this.tsAfterFrame.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            img = Jalrirel.VIZZARD.Properties.Resources.afterkey;
            ((Bitmap)(img)).MakeTransparent();
            this.tsAfterKey.Image = img;
            this.tsAfterKey.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            img = Jalrirel.VIZZARD.Properties.Resources.beforeframe;
            ((Bitmap)(img)).MakeTransparent();
            this.tsBeforeFrame.Image = img;
            this.tsBeforeFrame.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            img = Jalrirel.VIZZARD.Properties.Resources.beforekey;
            ((Bitmap)(img)).MakeTransparent();
            this.tsBeforeKey.Image = img;
            this.tsBeforeKey.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            img = Jalrirel.VIZZARD.Properties.Resources.finish;
            ((Bitmap)(img)).MakeTransparent();
            this.tsStop.Image = img;
            this.tsStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            img = Jalrirel.VIZZARD.Properties.Resources.forward;
            ((Bitmap)(img)).MakeTransparent();
            this.tsForward.Image = img;
            this.tsForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            img = Jalrirel.VIZZARD.Properties.Resources.play;
            ((Bitmap)(img)).MakeTransparent();
            this.tsStartAnimation.Image = img;
            this.tsStartAnimation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            img = Jalrirel.VIZZARD.Properties.Resources.rewind;
            ((Bitmap)(img)).MakeTransparent();
            this.tsRewind.Image = img;
            this.tsRewind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            img = Jalrirel.VIZZARD.Properties.Resources.cameraKey;
            ((Bitmap)(img)).MakeTransparent();
            this.tsCamera.Image = img;
            this.tsCamera.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            img = Jalrirel.VIZZARD.Properties.Resources.Key;
            ((Bitmap)(img)).MakeTransparent();
            this.tsKeyItem.Image = img;
            this.tsKeyItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            img = Jalrirel.VIZZARD.Properties.Resources.repeat;
            ((Bitmap)(img)).MakeTransparent();
            this.tsRepeat.Image = img;
            this.tsRepeat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            img = Jalrirel.VIZZARD.Properties.Resources.cameraplay;
            ((Bitmap)(img)).MakeTransparent();
            this.tsCameraPlay.Image = img;
            this.tsCameraPlay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            img = Jalrirel.VIZZARD.Properties.Resources.pan;
            ((Bitmap)(img)).MakeTransparent();
            this.tsPan.Image = img;
            this.tsPan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            img = Jalrirel.VIZZARD.Properties.Resources.select;
            ((Bitmap)(img)).MakeTransparent();
            this.tsSelect.Image = img;
            this.tsSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            // The split button starts with the select icon, matching its designer caption;
            // tsPan_Click and tsSelect_Click swap it later.
            this.tsMouseSetting.Image = img;
            this.tsMouseSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            // A new render is created and initialised before the first draw. MenuHeight is read
            // first, after InitializeComponent sized the toolbar, so the bands start below it.
            // Drawing through CreateGraphics is not kept by the control, so later frames come from
            // the timer and the mouse handlers.
            render = new ProcessTimelineRender();
            render.Init();
            this.MenuHeight = this.tsMenu.Height;
            using (Graphics g = this.CreateGraphics()) {
                render.Render(g, this.ClientSize.Width, this.ClientSize.Height, this.MenuHeight);
            }
        }

        /// <summary>
        /// 마우스 이벤트 등록
        /// </summary>
        public void InitEvent() {
            // Handlers are added without being removed first, so calling InitEvent twice without
            // Init's removals makes each mouse event run its handler twice.
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TimelineControl_MouseWheel);
            this.MouseMove += new MouseEventHandler(TimelineControl_MouseMove);
            this.MouseDown += new MouseEventHandler(TimelineControl_MouseDown);
            this.MouseUp += new MouseEventHandler(TimelineControl_MouseUp);
        }

        /// <summary>
        /// If vizcore reports at least one animation key, render.LoadKey is called; at zero (or any
        /// lower count) render.InitKey starts an empty key set.
        /// </summary>
        public void InitKey() {
            if (Jalrirel.VIZZARD.Interface.IVIZZARD.GetAniKeyNum(this.vizcore) > 0) {
                this.render.LoadKey();
            }
            else {
                this.render.InitKey();
            }
        }
        /// <summary>
        /// Empties the four render dictionaries in place without redrawing; the next timer tick or
        /// mouse move shows the empty timeline. render.dicKeyItemTmp is left as it is.
        /// </summary>
        public void ClearKey() {
            this.render.dicMarker.Clear();
            this.render.dicKeyItem.Clear();
            this.render.dicCameraItem.Clear();
            this.render.dicMoveKeyItems.Clear();
        }

        /// <summary>
        /// A null animation releases render and leaves selectedAnimation unchanged. Otherwise
        /// running playback is first ended as in the pause path: the mode goes back to
        /// BeforeMouseMode, the play icon returns and subscribers get run true. Only then is the
        /// new animation selected in vizcore and its keys loaded.
        /// </summary>
        public void LoadAnimationKey(PeldaNo.Animation2VO vo) {
            if (vo == null) {
                this.render.Release();
            }
            else {
                if (this.render.mouseMode == ProcessTimelineRender.MouseMode.Animation) {
                    this.render.mouseMode = this.render.BeforeMouseMode;
                    Image img = Jalrirel.VIZZARD.Properties.Resources.play;
                    ((Bitmap)(img)).MakeTransparent();
                    this.tsStartAnimation.Image = img;
                    this.tsStartAnimation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                    if (OnAnimationBtnStateChanged != null) {
                        bool run = true;
                        OnAnimationBtnStateChanged(this.tsRepeat.Checked, this.tsCameraPlay.Checked, run);
                    }
                }
                this.selectedAnimation = vo;
                Jalrirel.VIZZARD.Interface.IVIZZARD.SelectAniKeyAnimation(this.vizcore, vo.ID);
                this.render.LoadKey();
            }
        }
        /// <summary>
        /// Sets the two toolbar toggles and the matching vizcore modes together, so the buttons and
        /// the viewer agree without a click.
        /// </summary>
        public void SetAnimationBtnState(bool bRepeat, bool bCameraPlay) {
            this.tsRepeat.Checked = bRepeat;
            this.tsCameraPlay.Checked = bCameraPlay;
            Jalrirel.VIZZARD.Interface.IVIZZARD.SetAniKeyAnimationRepeatMode(vizcore, bRepeat);
            Jalrirel.VIZZARD.Interface.IVIZZARD.SetAniKeyAnimationUseCameraKeyMode(vizcore, bCameraPlay);
        }

        /// <summary>
        /// Creates and starts a timer whose 50 ms interval redraws the timeline about 20 times a
        /// second through tDraw_Tick; ReleaseTimer disposes it.
        /// </summary>
        public void InitTimer() {
            this.tDraw = new System.Windows.Forms.Timer();
            this.tDraw.Enabled = true;
            this.tDraw.Interval = 50;
            this.tDraw.Tick += new EventHandler(tDraw_Tick);
        }

        public void ReleaseTimer() {
            this.tDraw.Dispose();
        }

        public void Release() {
            this.render.Release();
        }

        #region Event Handlers
        /// <summary>
        /// Commits whichever drag MouseDown started, tested in the order marker, key item, camera
        /// item, box move. It then restores BeforeMouseMode and clears every drag flag. The release
        /// index comes from the live cursor position, and an item is edited only when that index
        /// differs from the one render.timeScaler holds for it; the unselect call runs either way.
        /// </summary>
        void TimelineControl_MouseUp(object sender, MouseEventArgs e) {
            Point mousePoint = this.PointToClient(Control.MousePosition);
            int index = render.GetIndex(mousePoint.X);

            if (IsMarkerSelect) {
                if (render.timeScaler.MarkerSelectIndex != index) {
                    this.render.EditMarker(index);
                }
                this.render.SetMarkerUnSelect();
            }
            else if (IsKeyItemSelect) {
                if (render.timeScaler.KeyItemSelectIndex != index) {
                    // Keys may not be dropped past the limit set by SetViewRange: a release at
                    // index 9 with nLimitedIndex 7 edits at 7, a release at 5 edits at 5.
                    if (index > nLimitedIndex)
                        render.EditKeyItem(nLimitedIndex);
                    else
                        render.EditKeyItem(index);
                    if (OnEditKeyItem != null)
                        OnEditKeyItem(render.dicKeyItemTmp);
                }
                this.render.SetKeyItemUnSelect();
            } else if (IsCameraItemSelect) {
                if (render.timeScaler.CameraItemSelectIndex != index) {
                    this.render.EditCameraItem(index);
                }
                this.render.SetCameraItemUnSelect();
            }
            else if (IsSelectBoxMove) {
                // The box move is committed and unselected before subscribers are told, so they
                // receive the lists after the move.
                this.render.EditMoveItem();
                this.render.SetMoveItemUnSelect();
                if (OnEditKeyItem != null)
                    OnEditKeyItem(render.dicKeyItemTmp);
            }
            // Restoring BeforeMouseMode ends the temporary Marker mode a press in the marker band
            // switched to.
            render.mouseMode = render.BeforeMouseMode;
            this.Cursor = Cursors.Default;
            this.IsMouseLeftDown = false;
            this.IsMarkerSelect = false;
            this.IsKeyItemSelect = false;
            this.IsCameraItemSelect = false;
            this.IsSelectBoxMove = false;
            // Only the flag is cleared; render.SelectBox stays set for the context menu and the
            // next press.
            if (this.render.mouseMode == ProcessTimelineRender.MouseMode.Select) {
                if (IsSelectBox) {
                    IsSelectBox = false;
                }
            }
        }

        /// <summary>
        /// Commits the editor text to render when the editor is hidden, which MouseDown and
        /// SetContextMenu do on the next click or menu; showing it does nothing here. Callers
        /// remove the handler before adding it, so it stays attached once.
        /// </summary>
        private void txtMarker_VisibleChanged(object sender, EventArgs e) {
            Jalrirel.VIZZARD.DebugManager.Show("txtMarker_VisibleChanged");
            if (!this.txtMarker.Visible)
                this.render.EditMarker(this.txtMarker.Text);
        }

        private void txtMarker_LostFocus(object sender, EventArgs e) {
        }

        /// <summary>
        /// Left presses are routed by band. Above MenuHeight plus m_ViewMarkerHeight they act on
        /// markers: drag a line, edit its label, or add a new marker at the pointer. Lower down
        /// they follow BeforeMouseMode. In Select mode a press inside a select box that holds items
        /// starts a box move, a press on a key or camera item starts its drag, and a press on empty
        /// space clears the box.
        /// </summary>
        void TimelineControl_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                // A press during playback stops it and resets the play button before any hit test.
                if (render.mouseMode == ProcessTimelineRender.MouseMode.Animation) {
                    render.StopAnimation();
                    this.SetPlayImage();
                }
                IsMouseLeftDown = true;
                Point mousePos = this.PointToClient(Control.MousePosition);
                // mouseDownPos is kept in screen coordinates, unlike mousePos and beforePos, which
                // are client coordinates.
                this.mouseDownPos = Control.MousePosition;
                // Hiding an open editor fires txtMarker_VisibleChanged, which commits the pending
                // name before this press is handled.
                if (this.txtMarker.Visible) {
                    this.txtMarker.Visible = false;
                }
                if (mousePos.Y < MenuHeight + render.m_ViewMarkerHeight) { //마커
                    mousePos.Y = mousePos.Y - MenuHeight;
                    int markerIndex = -1;
                    // Hit tests run line first, then label, then empty space; a press on a marker
                    // line starts a drag that MouseMove and MouseUp continue.
                    if (render.ContainsMarker(mousePos)) {
                        render.mouseMode = ProcessTimelineRender.MouseMode.Marker;
                        IsMarkerSelect = true;
                        render.SetMarkerSelect(render.GetIndex(mousePos.X)); //이동시 표시선이 나타나야함.
                    } else if (render.ContainsMarkerString(mousePos, ref markerIndex)) { //마커 글자 수정시
                        IsMarkerSelect = false;
                        render.mouseMode = ProcessTimelineRender.MouseMode.Marker;
                        render.SetMarkerIndex(markerIndex);
                        Marker marker = render.dicMarker[markerIndex];
                        this.txtMarker.Text = marker.Title;
                        this.txtMarker.Location = new Point(Convert.ToInt32(marker.rectString.Left), Convert.ToInt32(marker.rectString.Top + this.MenuHeight - 2));
                        this.txtMarker.Size = new Size(100, 20);
                        this.Controls.Add(this.txtMarker);
                        this.txtMarker.VisibleChanged -= new EventHandler(txtMarker_VisibleChanged);
                        this.txtMarker.VisibleChanged += new EventHandler(txtMarker_VisibleChanged);
                        this.txtMarker.Visible = true;
                        this.txtMarker.Focus();
                        this.txtMarker.SelectAll();
                        this.txtMarker.Show();
                    } else {   //새로운 마커 추가
                        IsMarkerSelect = false;
                        render.mouseMode = ProcessTimelineRender.MouseMode.Marker;
                        render.SetMarkerIndexByPoint(mousePos.X);
                        // Y becomes client space again, one pixel below the toolbar, so the editor
                        // sits at the top of the marker band.
                        mousePos.Y = MenuHeight + 1;
                        this.txtMarker.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0063", "새로운마커");
                        this.txtMarker.Location = mousePos;
                        this.txtMarker.Size = new Size(100, 20);
                        this.Controls.Add(this.txtMarker);
                        this.txtMarker.VisibleChanged -= new EventHandler(txtMarker_VisibleChanged);
                        this.txtMarker.VisibleChanged += new EventHandler(txtMarker_VisibleChanged);
                        render.AddMarker(this.txtMarker.Text);
                        this.txtMarker.Focus();
                        this.txtMarker.SelectAll();
                        this.txtMarker.Show();
                    }
                } else {
                    // Outside the marker band a Marker mode left from an earlier press goes back
                    // to BeforeMouseMode before dispatch.
                    this.render.mouseMode = this.render.BeforeMouseMode;
                    this.txtMarker.Visible = false;
                    if (this.render.mouseMode == ProcessTimelineRender.MouseMode.Select) {
                        mousePos.Y = mousePos.Y - MenuHeight;

                        // ki and ci are item indices or -1; the box branch is taken only when one
                        // of them lies inside render's select box.
                        int ki = render.GetKeyItemIndex(mousePos);
                        int ci = render.GetCameraItemIndex(mousePos);
                        if (render.ContainsKeyItemInSelectBox(ki) || render.ContainsCameraItemInSelectBox(ci)) {

                            // The loop checks that the box holds at least one key or camera item
                            // between its start and end indices; a box with none starts no move.
                            bool bSelectBoxIn = false;
                            if (render.SelectBox != null) {
                                int sIndex = 0, eIndex = 0;
                                render.SelectBox.GetIndex(ref sIndex, ref eIndex);
                                for (int i = sIndex; i <= eIndex; i++) {
                                    if (render.ContainsKeyItemInSelectBox(i)) {
                                        bSelectBoxIn = true;
                                        break;
                                    }
                                    if (render.ContainsCameraItemInSelectBox(i)) {
                                        bSelectBoxIn = true;
                                        break;
                                    }
                                }

                                // The key under the pointer is preferred; failing that, the camera
                                // item under it anchors the box move, and if neither is found no
                                // drag starts.
                                if (bSelectBoxIn) {
                                    int nKeyItemIndex = render.GetKeyItemIndex(mousePos);
                                    if (nKeyItemIndex != -1) {
                                        this.IsSelectBoxMove = true;
                                        render.SetMoveItemBoxSelect(nKeyItemIndex);
                                    } else {
                                        nKeyItemIndex = render.GetCameraItemIndex(mousePos);
                                        if (nKeyItemIndex != -1) {
                                            this.IsSelectBoxMove = true;
                                            render.SetMoveItemBoxSelect(nKeyItemIndex);
                                        }
                                    }
                                }
                                
                            } else { //키 선택 및 이동 시
                                // Reached when render.SelectBox is null, so the press falls back
                                // to dragging the single key under the pointer.
                                KeyItem2 keyitem = render.GetContainsKeyItem(mousePos);
                                if (keyitem != null) {
                                    this.IsKeyItemSelect = true;
                                    render.SetKeyItemSelect(keyitem);
                                }
                            }
                        } else if (render.ContainsKeyItem(mousePos)) { //키 선택 및 이동 시
                            KeyItem2 keyitem = render.GetContainsKeyItem(mousePos);
                            if (keyitem != null) {
                                this.IsKeyItemSelect = true;
                                render.SetKeyItemSelect(keyitem);
                            }
                        } else if (render.ContainsCameraItem(mousePos)) { //키 선택 및 이동 시
                            int nIndex = render.GetCameraItemIndex(mousePos);
                            if (nIndex != -1) {
                                this.IsCameraItemSelect = true;
                                render.SetCameraItemSelect(nIndex);
                            }
                        } else {
                            // On empty space the box is cleared and the press point becomes both
                            // the scaler's pointer and the anchor that MouseMove compares against
                            // to start a new box.
                            render.SelectBox = null;
                                render.timeScaler.MousePosition = (PointF)this.PointToClient(Control.MousePosition);
                                beforePos = render.timeScaler.MousePosition;

                            // Only a press in the time-scale band, tested on e.Location, moves the
                            // current time to the pointer; a press in the item band only anchors a
                            // new box.
                            if (e.Location.Y < render.m_ViewMarkerHeight + render.m_TimeScalerHeight + this.MenuHeight) {
                                render.SetCurrentIndex();
                            }
                        }
                    } else if (this.render.mouseMode == ProcessTimelineRender.MouseMode.Animation) {
                        render.StopAnimation();
                        render.SetCurrentIndex();
                        this.SetPlayImage();
                    } else if (this.render.mouseMode == ProcessTimelineRender.MouseMode.Panning) {
                        render.timeScaler.MousePosition = (PointF)this.PointToClient(Control.MousePosition);
                        beforePos = render.timeScaler.MousePosition;
                    }
                }
            } else if (e.Button == MouseButtons.Middle) {
                render.timeScaler.MousePosition = (PointF)this.PointToClient(Control.MousePosition);
                beforePos = render.timeScaler.MousePosition;
            }
        }
        /// <summary>
        /// With the left button held it acts by mouse mode: Panning scrolls by the X distance from
        /// the last point, Select continues a key, camera or box drag or grows a rubber-band box,
        /// and Marker continues a marker drag. Select and Marker also scroll the view when the
        /// pointer leaves the control sideways. Outside Animation mode every move, button or not,
        /// redraws and updates the cursor.
        /// </summary>
        void TimelineControl_MouseMove(object sender, MouseEventArgs e) {
            
            if (e.Button == MouseButtons.Left) {
                if (this.render.mouseMode == ProcessTimelineRender.MouseMode.Panning) {
                    render.timeScaler.MousePosition = (PointF)this.PointToClient(Control.MousePosition);
                    Point mousePos = this.PointToClient(Control.MousePosition);
                    // offset is previous X minus current X: from 300 to 280 gives 20 and
                    // MoveViewPanning(1, 20), from 300 to 320 gives -20 and direction 0, and no
                    // change makes no call.
                    float offset = beforePos.X  - mousePos.X;
                    if(offset < 0) {
                        render.timeScaler.MoveViewPanning(0, offset);
                    }else if(offset > 0) {
                        render.timeScaler.MoveViewPanning(1, offset);
                    }
                    // The anchor advances each move, so each call scrolls only by the step since
                    // the previous move.
                    beforePos = mousePos;
                }
                else if (this.render.mouseMode == ProcessTimelineRender.MouseMode.Select) {
                    this.Cursor = Cursors.Default;
                    render.timeScaler.MousePosition = (PointF)this.PointToClient(Control.MousePosition);
                    Point mousePos = this.PointToClient(Control.MousePosition);
                    if (IsMouseLeftDown && IsKeyItemSelect) {
                        // beforePos is not advanced in Select mode, so this compares against the
                        // last anchor set by MouseDown or panning; only a change of position moves
                        // the item.
                        if (beforePos.X != mousePos.X || beforePos.Y != mousePos.Y) {
                            int tmp = render.GetIndex(mousePos.X);
                            Jalrirel.VIZZARD.DebugManager.Show("SetKeyItemSelectIndex : " + tmp.ToString());
                            render.SetKeyItemSelectIndex(tmp);
                        }
                    }
                    else if(IsMouseLeftDown && IsCameraItemSelect) {
                        if(beforePos.X != mousePos.X || beforePos.Y != mousePos.Y) {
                            int tmp = render.GetIndex(mousePos.X);
                            Jalrirel.VIZZARD.DebugManager.Show("SetCameraItemSelectIndex : " + tmp.ToString());
                            render.SetCameraItemSelectIndex(tmp);
                        }
                    }
                    else if (IsMouseLeftDown && IsSelectBoxMove) {
                        // Box moves follow the pointer only while it is inside the control
                        // vertically and not past its right edge.
                        if (mousePos.Y > 0 && mousePos.Y < this.Height) {
                            if (mousePos.X > this.Width) {
                            } else {
                                if (beforePos.X != mousePos.X || beforePos.Y != mousePos.Y) {
                                    int tmp = render.GetIndex(mousePos.X);
                                    render.SetMoveItemSelectBoxIndex(tmp, false);
                                }
                            }
                        }
                    }
                    else if (IsMouseLeftDown) {
                        if (beforePos.X != mousePos.X || beforePos.Y != mousePos.Y) {
                            // A rubber-band box starts only when the anchor lies below the
                            // time-scale band; dragging from higher up scrubs the current time
                            // instead. With a 25-pixel toolbar and 20- and 30-pixel bands, an
                            // anchor at Y 80 starts a box and one at Y 60 scrubs. Both corners are
                            // shifted by MenuHeight into render coordinates.
                            if (beforePos.Y > render.m_ViewMarkerHeight + render.m_TimeScalerHeight + this.MenuHeight) {
                                IsSelectBox = true;
                                float beforePosY = beforePos.Y - MenuHeight;
                                mousePos.Y = mousePos.Y - MenuHeight;
                                render.SetSelectBox(new Point(Convert.ToInt32(beforePos.X), Convert.ToInt32(beforePosY)), mousePos);
                            }
                            else {
                                render.SetCurrentIndex();
                            }
                        }
                        
                    }
                    // Edge scroll: past the right edge the view moves right by 10 and the cursor
                    // is pulled back left by one index width in screen pixels so the drag can go
                    // on; past the left edge it is the mirror. An index width of 12.4 gives a
                    // 12-pixel jump.
                    if (mousePos.Y > 0 && mousePos.Y < this.Height) {
                        if (mousePos.X > this.Width) {
                            Jalrirel.VIZZARD.DebugManager.Show("우측 벗어남 : X : " + mousePos.X.ToString() + "Y :" + mousePos.Y.ToString());
                            float wid = render.GetIndexWidth();
                            render.timeScaler.MoveViewPosition(MouseMoveType.Right, 10);
                            
                            SetCursorPos(Control.MousePosition.X - Convert.ToInt32(wid), Control.MousePosition.Y);
                        }
                        else if (mousePos.X < 0) {
                            Jalrirel.VIZZARD.DebugManager.Show("좌측 벗어남 : X :" + mousePos.X.ToString() + "Y :" + mousePos.Y.ToString());
                            long tick = render.GetTickFormXPos(100);
                            float wid = render.GetIndexWidth();
                                render.timeScaler.MoveViewPosition(MouseMoveType.Left, 10);
                            
                            SetCursorPos(Control.MousePosition.X + Convert.ToInt32(wid), Control.MousePosition.Y);
                        }
                    }
                }
                else if (this.render.mouseMode == ProcessTimelineRender.MouseMode.Marker) {
                    Point mousePos = this.PointToClient(Control.MousePosition);
                    if (IsMouseLeftDown && IsMarkerSelect) {
                        if (beforePos.X != mousePos.X || beforePos.Y != mousePos.Y) {
                            int tmp = render.GetIndex(mousePos.X);
                            Jalrirel.VIZZARD.DebugManager.Show("SetMarkerSelectIndex : " + tmp.ToString());
                            render.SetMarkerSelectIndex(tmp);
                        }
                    } 
                    // Marker drags jump the cursor by a fixed 100 pixels instead; on the left side
                    // the cursor is left where it is once ViewStartTime.Ticks is 0.
                    if (mousePos.Y > 0 && mousePos.Y < this.Height) {
                        if (mousePos.X > this.Width) {
                            Jalrirel.VIZZARD.DebugManager.Show("우측 벗어남 : X : " + mousePos.X.ToString() + "Y :" + mousePos.Y.ToString());
                            render.timeScaler.MoveViewPosition(MouseMoveType.Right, 10);
                            SetCursorPos(Control.MousePosition.X - 100, Control.MousePosition.Y);
                        }
                        else if (mousePos.X < 0) {
                            Jalrirel.VIZZARD.DebugManager.Show("좌측 벗어남 : X :" + mousePos.X.ToString() + "Y :" + mousePos.Y.ToString());
                            render.timeScaler.MoveViewPosition(MouseMoveType.Left, 10);
                            if (render.timeScaler.ViewStartTime.Ticks != 0)
                                SetCursorPos(Control.MousePosition.X + 100, Control.MousePosition.Y);
                        }
                    }
                }
            }
            // During playback MouseMove draws nothing and leaves the frames to tDraw_Tick. Drawing
            // exceptions are swallowed so a failed paint does not stop cursor updates.
            if (this.render.mouseMode == ProcessTimelineRender.MouseMode.Animation) {
                
            }
            else {
                try {
                    using (Graphics g = this.CreateGraphics()) {
                        render.Render(g, this.ClientSize.Width, this.ClientSize.Height, MenuHeight);
                    }
                }
                catch (Exception) {
                }
                SetMouseCursor(); //마우스 포인터 변형
            }
            this.Update();
        }

        /// <summary>
        /// Delta is divided by 120 in integer math, so only a forward delta of at least 120 zooms
        /// in; anything else, including 0 or a forward 60, zooms out. The redraw follows at once,
        /// in any mode.
        /// </summary>
        private void TimelineControl_MouseWheel(object sender, MouseEventArgs e) {
            if (e.Delta / 120 > 0) {
                render.timeScaler.ZoomIn();
            } else {
                render.timeScaler.ZoomOut();
            }
            try {
                using (Graphics g = this.CreateGraphics()) {
                    render.Render(g, this.ClientSize.Width, this.ClientSize.Height, MenuHeight);
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Redraws on every tick in any mode and is the path that keeps the view moving during
        /// playback; draw errors are logged through DebugManager instead of being thrown.
        /// </summary>
        private void tDraw_Tick(object sender, EventArgs e) {
            try {
                using (Graphics g = this.CreateGraphics()) {
                    render.Render(g, this.ClientSize.Width, this.ClientSize.Height, MenuHeight);
                }
            }
            catch (Exception ex) {
                Jalrirel.VIZZARD.DebugManager.Show(ex.Message);
            }
            this.Update();
        }

        /// <summary>
        /// Redraws at the new client size and logs draw errors through DebugManager.
        /// </summary>
        private void TimelineControl_Resize(object sender, EventArgs e) {
            try {
                using (Graphics g = this.CreateGraphics()) {
                    render.Render(g, this.ClientSize.Width, this.ClientSize.Height, MenuHeight);
                }
            }
            catch (Exception ex) {
                Jalrirel.VIZZARD.DebugManager.Show(ex.Message);
            }            
        }
        void TimelineControl_MouseLeave(object sender, EventArgs e) {
        }
        #endregion Event Handlers

        #region 메뉴 컨트롤 이벤트
        /// <summary>
        /// Sets both mouseMode and BeforeMouseMode, so handlers that restore BeforeMouseMode after
        /// a temporary Marker or Animation mode come back to Select.
        /// </summary>
        private void tsSelect_Click(object sender, EventArgs e) {
            this.render.mouseMode = ProcessTimelineRender.MouseMode.Select;
            this.render.BeforeMouseMode = this.render.mouseMode;
            this.tsMouseSetting.Text = tsSelect.Text;
            this.tsMouseSetting.Image = tsSelect.Image;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same as tsSelect_Click for Panning; the NoMove2D cursor shows the mode until
        /// SetMouseCursor changes it on the next move.
        /// </summary>
        private void tsPan_Click(object sender, EventArgs e) {
            this.render.mouseMode = ProcessTimelineRender.MouseMode.Panning;
            this.render.BeforeMouseMode = this.render.mouseMode;
            this.tsMouseSetting.Text = tsPan.Text;
            this.tsMouseSetting.Image = tsPan.Image;
            this.Cursor = Cursors.NoMove2D;
        }

        /// <summary>
        /// Toggles playback and does nothing while there are no key or camera items. While playing
        /// it pauses, restores the previous mode and the play icon, and reports run true. When
        /// stopped it needs a key range from render.GetKeyIndex, where -1 and -1 mean none and
        /// uncheck the button, plus a selected animation. It then selects that animation in
        /// vizcore, enters Animation mode and shows the pause icon.
        /// </summary>
        private void tsStartAnimation_Click(object sender, EventArgs e) {
            if (render.dicKeyItem.Count == 0 && render.dicCameraItem.Count ==   0) return;
            if (this.render.mouseMode == ProcessTimelineRender.MouseMode.Animation) {
                this.render.mouseMode = this.render.BeforeMouseMode;
                render.PauseAnimation();
                Image img = Jalrirel.VIZZARD.Properties.Resources.play;
                ((Bitmap)(img)).MakeTransparent();
                this.tsStartAnimation.Image = img;
                this.tsStartAnimation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                if (OnAnimationBtnStateChanged != null) {
                    bool run = true;
                    OnAnimationBtnStateChanged(this.tsRepeat.Checked, this.tsCameraPlay.Checked, run);
                }
            } else {
                int startIndex = -1;
                int endIndex = -1;
                render.GetKeyIndex(ref startIndex, ref endIndex);
                if (startIndex == -1 && endIndex == -1) {
                    this.tsStartAnimation.Checked = false;
                    return;
                }
                if (selectedAnimation == null) return;
                Jalrirel.VIZZARD.Interface.IVIZZARD.SelectAniKeyAnimation(this.vizcore, selectedAnimation.ID);
                this.render.mouseMode = ProcessTimelineRender.MouseMode.Animation;
                this.render.StartAnimation();
                Image img = Jalrirel.VIZZARD.Properties.Resources.pause;
                ((Bitmap)(img)).MakeTransparent();
                this.tsStartAnimation.Image = img;
                this.tsStartAnimation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;

                // Starting reports run false through OnBtnStateChanged, where the pause branch
                // above sends true.
                OnBtnStateChanged();
            }
        }

        public void ReSetAnimationKeyTime() {
        }

        /// <summary>
        /// Adds a camera key through render; unlike key edits, no event is raised.
        /// </summary>
        private void tsCamera_Click(object sender, EventArgs e) {
            render.AddCameraKey();
        }

        private void tsKeyItem_Click(object sender, EventArgs e) {
        }
        #endregion 메뉴 컨트롤 이벤트

        #region 키 타임 컨트롤 이벤트

        /// <summary>
        /// Each transport button first leaves playback exactly as the pause branch of
        /// tsStartAnimation_Click does, then moves the position; here render.Rewind runs after the
        /// pause.
        /// </summary>
        private void tsRewind_Click(object sender, EventArgs e) {
            if (this.render.mouseMode == ProcessTimelineRender.MouseMode.Animation) {
                this.render.mouseMode = this.render.BeforeMouseMode;
                render.PauseAnimation();
                Image img = Jalrirel.VIZZARD.Properties.Resources.play;
                ((Bitmap)(img)).MakeTransparent();
                this.tsStartAnimation.Image = img;
                this.tsStartAnimation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                if (OnAnimationBtnStateChanged != null) {
                    bool run = true;
                    OnAnimationBtnStateChanged(this.tsRepeat.Checked, this.tsCameraPlay.Checked, run);
                }
            }
            this.render.Rewind();
        }

        /// <summary>
        /// Pauses playback if running, then calls render.BeforeKey.
        /// </summary>
        private void tsBeforeKey_Click(object sender, EventArgs e) {
            if (this.render.mouseMode == ProcessTimelineRender.MouseMode.Animation) {
                this.render.mouseMode = this.render.BeforeMouseMode;
                render.PauseAnimation();
                Image img = Jalrirel.VIZZARD.Properties.Resources.play;
                ((Bitmap)(img)).MakeTransparent();
                this.tsStartAnimation.Image = img;
                this.tsStartAnimation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                if (OnAnimationBtnStateChanged != null) {
                    bool run = true;
                    OnAnimationBtnStateChanged(this.tsRepeat.Checked, this.tsCameraPlay.Checked, run);
                }
            }
            this.render.BeforeKey();
        }

        /// <summary>
        /// Pauses playback if running, then calls render.BeforeFrame.
        /// </summary>
        private void tsBeforeFrame_Click(object sender, EventArgs e) {
            if (this.render.mouseMode == ProcessTimelineRender.MouseMode.Animation) {
                this.render.mouseMode = this.render.BeforeMouseMode;
                render.PauseAnimation();
                Image img = Jalrirel.VIZZARD.Properties.Resources.play;
                ((Bitmap)(img)).MakeTransparent();
                this.tsStartAnimation.Image = img;
                this.tsStartAnimation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                if (OnAnimationBtnStateChanged != null) {
                    bool run = true;
                    OnAnimationBtnStateChanged(this.tsRepeat.Checked, this.tsCameraPlay.Checked, run);
                }
            }
            this.render.BeforeFrame();
        }

        /// <summary>
        /// Stop leaves mouseMode unchanged; SetPlayImage resets and unchecks the button and reports
        /// run false before render.Stop runs.
        /// </summary>
        private void tsStop_Click(object sender, EventArgs e) {
            this.SetPlayImage();
            this.render.Stop();
        }

        /// <summary>
        /// Pauses playback if running, then calls render.AfterFrame.
        /// </summary>
        private void tsAfterFrame_Click(object sender, EventArgs e) {
            if (this.render.mouseMode == ProcessTimelineRender.MouseMode.Animation) {
                this.render.mouseMode = this.render.BeforeMouseMode;
                render.PauseAnimation();
                Image img = Jalrirel.VIZZARD.Properties.Resources.play;
                ((Bitmap)(img)).MakeTransparent();
                this.tsStartAnimation.Image = img;
                this.tsStartAnimation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                if (OnAnimationBtnStateChanged != null) {
                    bool run = true;
                    OnAnimationBtnStateChanged(this.tsRepeat.Checked, this.tsCameraPlay.Checked, run);
                }
            }
            this.render.AfterFrame();
        }

        /// <summary>
        /// Pauses playback if running, then calls render.AfterKey.
        /// </summary>
        private void tsAfterKey_Click(object sender, EventArgs e) {
            if (this.render.mouseMode == ProcessTimelineRender.MouseMode.Animation) {
                this.render.mouseMode = this.render.BeforeMouseMode;
                render.PauseAnimation();
                Image img = Jalrirel.VIZZARD.Properties.Resources.play;
                ((Bitmap)(img)).MakeTransparent();
                this.tsStartAnimation.Image = img;
                this.tsStartAnimation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                if (OnAnimationBtnStateChanged != null) {
                    bool run = true;
                    OnAnimationBtnStateChanged(this.tsRepeat.Checked, this.tsCameraPlay.Checked, run);
                }
            }
            this.render.AfterKey();
        }

        /// <summary>
        /// Pauses playback if running, then calls render.Forward.
        /// </summary>
        private void tsForward_Click(object sender, EventArgs e) {
            if (this.render.mouseMode == ProcessTimelineRender.MouseMode.Animation) {
                this.render.mouseMode = this.render.BeforeMouseMode;
                render.PauseAnimation();
                Image img = Jalrirel.VIZZARD.Properties.Resources.play;
                ((Bitmap)(img)).MakeTransparent();
                this.tsStartAnimation.Image = img;
                this.tsStartAnimation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                if (OnAnimationBtnStateChanged != null) {
                    bool run = true;
                    OnAnimationBtnStateChanged(this.tsRepeat.Checked, this.tsCameraPlay.Checked, run);
                }
            }
            this.render.Forward();
        }
        #endregion 

        #region 마우스 컨텍스트 메뉴 이벤트
        /// <summary>
        /// 키 타임 전체 선택
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsSelectAllKey_Click(object sender, EventArgs e) {
            render.SelectAllKey();
        }
        /// <summary>
        /// 키 삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsDeleteKey_Click(object sender, EventArgs e) {
            // After deleting, subscribers receive dicKeyItem, the index-keyed map, whereas drag
            // commits send dicKeyItemTmp.
            render.DeleteKey();
            if (OnAddKeyItem != null)
                OnAddKeyItem(this.render.dicKeyItem);
        }
        /// <summary>
        /// The menu never opens during playback; otherwise SetContextMenu may still cancel it when
        /// the pointer is outside the marker, scale and item bands.
        /// </summary>
        private void cmTimeline_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            if (this.render.mouseMode == ProcessTimelineRender.MouseMode.Animation) {
                e.Cancel = true;
            }
            else
                SetContextMenu(e);
            
        }

        /// <summary>
        /// Used when a press or stop ends playback; unlike the pause paths it also unchecks the
        /// button and reports run false.
        /// </summary>
        public void SetPlayImage() {
            Image img = Jalrirel.VIZZARD.Properties.Resources.play;
            ((Bitmap)(img)).MakeTransparent();
            this.tsStartAnimation.Image = img;
            this.tsStartAnimation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsStartAnimation.Checked = false;
            OnBtnStateChanged();
        }

        /// <summary>
        /// 마우스 커서를 변경한다.
        /// </summary>
        private void SetMouseCursor() {
            // Picks the cursor by band from the live pointer: a hand over marker lines and key or
            // camera items, a vertical split in the time-scale band, and NoMove2D while panning.
            // The comparisons are strict, so a pointer exactly on a band edge, or below the item
            // band, keeps the current cursor.
            Point mousePos = this.PointToClient(Control.MousePosition);
            if (mousePos.Y > MenuHeight &&
                mousePos.Y < MenuHeight + render.m_ViewMarkerHeight) { //마커
                if (IsMarkerSelect) {
                    this.Cursor = Cursors.Hand;
                } else {
                    Point tmpMousePos = this.PointToClient(Control.MousePosition);
                    tmpMousePos.Y = tmpMousePos.Y - MenuHeight;
                    int markerIndex = -1;
                    if (render.ContainsMarker(tmpMousePos)) {
                        this.Cursor = Cursors.Hand;
                    } else if (render.ContainsMarkerString(mousePos, ref markerIndex)) { //마커 글자 수정시
                        this.Cursor = Cursors.Default;
                    } else {   //새로운 마커 추가
                        this.Cursor = Cursors.Default;
                    }
                }
            } else if (mousePos.Y > MenuHeight + render.m_ViewMarkerHeight &&
                    mousePos.Y < MenuHeight + render.m_ViewMarkerHeight + render.m_TimeScalerHeight) {
                        if (this.render.mouseMode == ProcessTimelineRender.MouseMode.Select)
                            this.Cursor = Cursors.VSplit;
                        else if (this.render.mouseMode == ProcessTimelineRender.MouseMode.Panning)
                            this.Cursor = Cursors.NoMove2D;
                        else
                            this.Cursor = Cursors.VSplit;
            } else if (mousePos.Y > MenuHeight + render.m_ViewMarkerHeight + render.m_TimeScalerHeight &&
                    mousePos.Y < MenuHeight + render.m_ViewMarkerHeight + render.m_TimeScalerHeight + render.m_TimeItemHeight) {
                        if (render.mouseMode == ProcessTimelineRender.MouseMode.Select) {
                            int index = render.GetIndex(mousePos.X);
                            mousePos.Y = mousePos.Y - MenuHeight;
                            if (render.ContainsKeyItem(mousePos)) {
                                this.Cursor = Cursors.Hand;
                                // Over a key item with text that text is shown as a tooltip; an
                                // item without text, or leaving the item, hides it.
                                string itemString = render.GetPointKeyItemString(mousePos);
                                if (!string.IsNullOrEmpty(itemString)) {
                                    // AutomaticDelay of 2000 ms sets the tooltip's initial, reshow
                                    // and popup delays from that one value; Show then displays it
                                    // immediately.
                                    tooltip.AutomaticDelay = 2000;
                                    tooltip.SetToolTip(this, itemString);
                                    tooltip.Show(itemString, this);
                                }
                                else
                                    tooltip.Hide(this);
                            } else if (render.ContainsCameraItem(mousePos)) {
                                this.Cursor = Cursors.Hand;
                            } else {
                                this.Cursor = Cursors.Default;
                                tooltip.Hide(this);
                            }
                            bool bSelectBoxIn = false;
                            if (render.SelectBox != null) {
                                int sIndex = 0, eIndex = 0;
                                render.SelectBox.GetIndex(ref sIndex, ref eIndex);
                                for (int i = sIndex; i <= eIndex; i++) {
                                    if (render.ContainsKeyItemInSelectBox(i)) {
                                        bSelectBoxIn = true;
                                        break;
                                    }
                                    if (render.ContainsCameraItemInSelectBox(i)) {
                                        bSelectBoxIn = true;
                                        break;
                                    }
                                }

                                if (bSelectBoxIn) {
                                } else {
                                }
                            }
                        } else if (render.mouseMode == ProcessTimelineRender.MouseMode.Panning)
                            this.Cursor = Cursors.NoMove2D;
                        else
                            this.Cursor = Cursors.VSplit;
            } else {
                
            }
        }
        /// <summary>
        /// 컨텍스트 메뉴를 설정한다. 선택된 대상에 따라 설정한다.
        /// </summary>
        /// <param name="e"></param>
        private void SetContextMenu(System.ComponentModel.CancelEventArgs e) {
            // Hides the editor, which commits its text, then hides every item so only the ones
            // chosen below show. tsSetTime, tsReversalTime and tsDeleteSelectTime are not shown
            // again on any path.
            if (this.txtMarker.Visible)
                this.txtMarker.Visible = false;
            this.tsRenameMarker.Visible = false;
            this.tsDeleteMarker.Visible = false;
            this.tsDeleteAllMarker.Visible = false;
            this.tsSelectAllKey.Visible = false;
            this.tsDeleteKey.Visible = false;
            this.tsSetTime.Visible = false;
            this.tsReversalTime.Visible = false;
            this.tsDeleteSelectTime.Visible = false;
            
            Point menuPos = this.PointToClient(Control.MousePosition);
            // In the marker band all three marker items show, rename and delete enabled only over
            // a marker line or label and delete-all only when markers exist.
            if (menuPos.Y > MenuHeight &&
                menuPos.Y < MenuHeight + render.m_ViewMarkerHeight) {
                this.tsDeleteAllMarker.Visible = true;
                this.tsRenameMarker.Visible = true;
                this.tsDeleteMarker.Visible = true;
                this.tsRenameMarker.Enabled = false;
                this.tsDeleteMarker.Enabled = false;
                this.tsDeleteAllMarker.Enabled = false;
                if (render.dicMarker.Count > 0)
                    this.tsDeleteAllMarker.Enabled = true;

                Point tmpMousePos = this.PointToClient(Control.MousePosition);
                tmpMousePos.Y = tmpMousePos.Y - MenuHeight;
                int markerIndex = -1;
                if (render.ContainsMarker(tmpMousePos)) {
                    // Sets render's marker index from the pointer so the enabled rename and delete
                    // items have a target.
                    render.SetMarkerIndex(render.GetIndex(tmpMousePos.X));
                    this.tsRenameMarker.Enabled = true;
                    this.tsDeleteMarker.Enabled = true;
                } else if (render.ContainsMarkerString(menuPos, ref markerIndex)) { //마커 글자 수정시
                    render.SetMarkerIndex(markerIndex);
                    this.tsRenameMarker.Enabled = true;
                    this.tsDeleteMarker.Enabled = true;
                }
            }
            else if (menuPos.Y > MenuHeight + render.m_ViewMarkerHeight &&
                menuPos.Y < MenuHeight + render.m_ViewMarkerHeight + render.m_TimeScalerHeight + render.m_TimeItemHeight) {

                // In the time-scale and item bands select-all and delete-key show, with delete-key
                // enabled only when the select box holds items or the pointer is on one.
                this.tsSelectAllKey.Visible = true;
                this.tsDeleteKey.Visible = true;
                    // In Select mode with no box, a zero-width box at the pointer is created
                    // first, so the index scan below has a range to test.
                    if (render.mouseMode == ProcessTimelineRender.MouseMode.Select && render.SelectBox == null) {
                        Point tmpMousePos = this.PointToClient(Control.MousePosition);
                        IsSelectBox = true;

                        tmpMousePos.Y = tmpMousePos.Y - MenuHeight;
                        
                        render.SetSelectBox(tmpMousePos, tmpMousePos);
                    }

                    bool bSelectBoxIn = false;
                    if (render.SelectBox != null) {
                        int sIndex = 0, eIndex = 0;
                        render.SelectBox.GetIndex(ref sIndex, ref eIndex);
                        for (int i = sIndex; i <= eIndex; i++) {
                            if (render.ContainsKeyItemInSelectBox(i)) {
                                bSelectBoxIn = true;
                                break;
                            }
                            if (render.ContainsCameraItemInSelectBox(i)) {
                                bSelectBoxIn = true;
                                break;
                            }
                        }


                        if (bSelectBoxIn) {
                            this.tsDeleteKey.Enabled = true;
                        } else {
                            Point tmpMousePos = this.PointToClient(Control.MousePosition);
                            if (render.ContainsKeyItem(tmpMousePos)) {
                                bSelectBoxIn = true;
                            }
                            if (render.ContainsCameraItem(menuPos)) {
                                bSelectBoxIn = true;
                            }
                            // A right click on a single key or camera item wraps it in a one-point
                            // select box and enables delete-key.
                            if (bSelectBoxIn) {
                                IsSelectBox = true;
                                tmpMousePos.Y = tmpMousePos.Y - MenuHeight;
                                render.SetSelectBox(tmpMousePos, tmpMousePos);
                                this.tsDeleteKey.Enabled = true;
                            }
                            else {
                                this.tsDeleteKey.Enabled = false;
                            }
                        }
                    }
                    else {
                        this.tsDeleteKey.Enabled = false;
                    }
            }else {
                // Any other position cancels the opening, so no empty menu appears.
                e.Cancel = true;
                this.tsSelectAllKey.Visible = false;
                this.tsDeleteKey.Visible = false;
            }
            
        }
        /// <summary>
        /// 시간 설정 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsSetTime_Click(object sender, System.EventArgs e) {
            OnSetTime_Click();
        }
        /// <summary>
        /// Shows the time dialog and acts only on OK with a selected animation in Configuration. It
        /// applies the schedule type and start date to the scaler, shifting keys by the change of
        /// start. It stores start, end, check date and type on the animation, marks its period set,
        /// and passes the same values to vizcore as DateTime.ToString text, which follows the
        /// current culture.
        /// </summary>
        public void OnSetTime_Click() {
            Jalrirel.VIZZARD.Animation.Control.frmSetTime2 frmSetTime = new Jalrirel.VIZZARD.Animation.Control.frmSetTime2();
            if (DialogResult.OK == frmSetTime.ShowDialog()) {
                if (Jalrirel.VIZZARD.Configuration.SelectedAnimation2VO != null) {
                    SetScaleType(frmSetTime.nDateType);
                    SetRatioTime(frmSetTime.StartDate, true);

                    Jalrirel.VIZZARD.Configuration.SelectedAnimation2VO.StartDate = frmSetTime.StartDate;
                    Jalrirel.VIZZARD.Configuration.SelectedAnimation2VO.EndDate = frmSetTime.EndDate;
                    Jalrirel.VIZZARD.Configuration.SelectedAnimation2VO.CheckedDate = frmSetTime.CheckDate;
                    Jalrirel.VIZZARD.Configuration.SelectedAnimation2VO.nTypeIndex = frmSetTime.nDateType;
                    Jalrirel.VIZZARD.Configuration.SelectedAnimation2VO.bSetPeriod = true;

                    Jalrirel.VIZZARD.Interface.IVIZZARD.SetAnimationGroupSubData(this.vizcore, Jalrirel.VIZZARD.Configuration.SelectedAnimation2VO.ID,
                        frmSetTime.nDateType, frmSetTime.StartDate.ToString(), frmSetTime.CheckDate.ToString(), frmSetTime.EndDate.ToString());
                }
            }
        }

        /// <summary>
        /// 마커 이름 바꾸기 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsRenameMarker_Click(object sender, System.EventArgs e) {
            // Opens the same editor a label press opens in MouseDown, but for the marker index the
            // context menu chose; -1 means none and nothing opens.
            if (render.timeScaler.MarkerIndex != -1) {
                IsMarkerSelect = false;
                render.mouseMode = ProcessTimelineRender.MouseMode.Marker;
                Marker marker = render.dicMarker[render.timeScaler.MarkerIndex];
                this.txtMarker.Text = marker.Title;
                this.txtMarker.Location = new Point(Convert.ToInt32(marker.rectString.Left), Convert.ToInt32(marker.rectString.Top + this.MenuHeight - 2));
                this.txtMarker.Size = new Size(100, 20);
                this.Controls.Add(this.txtMarker);
                this.txtMarker.VisibleChanged -= new EventHandler(txtMarker_VisibleChanged);
                this.txtMarker.VisibleChanged += new EventHandler(txtMarker_VisibleChanged);
                this.txtMarker.Visible = true;
                this.txtMarker.Focus();
                this.txtMarker.SelectAll();
                this.txtMarker.Show();
            }
        }

        /// <summary>
        /// 마커 삭제 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsDeleteMarker_Click(object sender, System.EventArgs e) {
            // -1 means no marker was chosen by SetContextMenu, so nothing is deleted.
            if (render.timeScaler.MarkerIndex != -1) {
                render.DeleteMarker();

            }
        }

        /// <summary>
        /// 전체 마커 삭제 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsDeleteAllMarker_Click(object sender, System.EventArgs e) {
            render.DeleteAllMarker();
        }

        /// <summary>
        /// 선택시간 반전 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsReversalTime_Click(object sender, System.EventArgs e) {
            render.ReversSelectBox();
        }
        /// <summary>
        /// 선택 시간 삭제 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsDeleteSelectTime_Click(object sender, System.EventArgs e) {
            render.DeleteSelectTime();
        }
        #endregion

        /// <summary>
        /// CheckOnClick has already flipped Checked when Click fires, so vizcore receives the new
        /// state.
        /// </summary>
        private void tsRepeat_Click(object sender, EventArgs e) {
            if (this.tsRepeat.Checked) {
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetAniKeyAnimationRepeatMode(vizcore, true);
            }
            else {
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetAniKeyAnimationRepeatMode(vizcore, false);
            }
        }

        /// <summary>
        /// As with repeat, vizcore receives the state the click just set.
        /// </summary>
        private void tsCameraPlay_Click(object sender, EventArgs e) {
            if (this.tsCameraPlay.Checked) {
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetAniKeyAnimationUseCameraKeyMode(vizcore, true);
            }
            else {
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetAniKeyAnimationUseCameraKeyMode(vizcore, false);
            }
        }

        private void tsRepeat_CheckedChanged(object sender, EventArgs e) {
            OnBtnStateChanged();
        }
        /// <summary>
        /// Reports both toggles with run false; the pause paths call the delegate directly with run
        /// true instead.
        /// </summary>
        public void OnBtnStateChanged() {
            if (OnAnimationBtnStateChanged != null) {
                bool run = false;
                OnAnimationBtnStateChanged(this.tsRepeat.Checked, this.tsCameraPlay.Checked, run);
            }
        }
        /// <summary>
        /// Only forwards the flag to timeScaler.ViewRatio; the tsScaleText label is not touched
        /// here.
        /// </summary>
        public void ChangeScaleText(bool bChange) {
            this.render.timeScaler.ViewRatio = bChange;
        }

        /// <summary>
        /// Stores the schedule type index, as chosen in frmSetTime2, on the scaler.
        /// </summary>
        public void SetScaleType(int nType) {
            this.render.timeScaler.nScheduleType = nType;
        }
        public void SetRatioTime(DateTime dtTmp, bool bChangeSchedule) {
            // Years before 1900 stand for no date: the ratio start resets to today at midnight,
            // keys are not shifted, and subscribers are still told.
            if(dtTmp.Year < 1900){
                render.timeScaler.RatioStartTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0,0,0);
                if(OnAddKeyItem != null)
                    OnAddKeyItem(this.render.dicKeyItem);
            }
            else{
                // An unset old start is first set to the new date, which makes the span below zero
                // and leaves keys in place.
                if (render.timeScaler.RatioStartTime.Year < 1900) {
                    render.timeScaler.RatioStartTime = dtTmp;
                }
                // The span is old start minus new start: moving the start 3 days earlier gives +3
                // days, which ChangeKeySchedule receives when bChangeSchedule is true.
                TimeSpan span = render.timeScaler.RatioStartTime - dtTmp;
                render.timeScaler.RatioStartTime = dtTmp;
                if (bChangeSchedule)
                    render.ChangeKeySchedule(span);
                if (OnAddKeyItem != null)
                    OnAddKeyItem(this.render.dicKeyItem);
            }
        }
        /// <summary>
        /// 보정 범위를 셋팅한다.
        /// </summary>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <param name="dtCheck"></param>
        public void SetViewRange(DateTime dtStart, DateTime dtEnd, DateTime dtCheck) {
            // Converts the real span end minus start into view ticks by dividing by GetRatioValue
            // and then by 10, truncating. A 1-day span is 864,000,000,000 ticks; with a ratio of
            // 3600 that is 24,000,000 view ticks, 2.4 seconds of view time. The view ends that far
            // after ViewStartTime and the limit sits one tick later.
            TimeSpan time = dtEnd - dtStart;
            long endtick = time.Ticks / render.timeScaler.GetRatioValue() / 10;
            render.timeScaler.ViewCheckTime = dtCheck;
            render.timeScaler.ViewEndTime = render.timeScaler.ViewStartTime.AddTicks(endtick);
            render.timeScaler.ViewLimitedTime = render.timeScaler.ViewEndTime.AddTicks(1);
            // The X position is taken one tick past the limit and the index left of it is kept,
            // floored at 0; an X below 0 leaves nLimitedIndex unchanged.
            float limitedPositionX = render.GetXPosition(render.timeScaler.ViewLimitedTime.AddTicks(1).Ticks);
            if (limitedPositionX >= 0) {
                nLimitedIndex = render.GetIndex(Convert.ToInt32(limitedPositionX)) - 1;
                if (nLimitedIndex < 0)
                    nLimitedIndex = 0;
            }
        }

        /// <summary>
        /// After render changes a key date the animation length is recomputed, so playback covers
        /// the new range.
        /// </summary>
        public void ChangeKeyItemDate(KeyItem2 obj) {
            render.ChangeKeyItemDate(obj);
            SetAnimationTimeLength();
        }
        /// <summary>
        /// Reschedules keys in render, then recomputes the animation length; AddKeyItem and its
        /// node overload rely on this pair.
        /// </summary>
        public void SetKeySchedule() {
            render.SetKeySchedule();
            SetAnimationTimeLength();
        }

        /// <summary>
        /// Shows a message and returns when render reports no key range (-1 and -1). Otherwise it
        /// asks for an .avi path and deletes an existing file first, ignoring failure. It then
        /// calls SetOpenGLMemBufferMode with the size between disabling and re-enabling rendering,
        /// and saves. A false result from SaveAnimation covers cancel and failure alike.
        /// </summary>
        public void SaveFile(int nWidth, int nHeight) {
            int startIndex = -1;
            int endIndex = -1;
            render.GetKeyIndex(ref startIndex, ref endIndex);
            if (startIndex == -1 && endIndex == -1) {
                MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0033", "애니메이션 정보가 없습니다."));
                return;
            }
            SaveFileDialog frmSave = new SaveFileDialog();
            frmSave.Title = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0217", "저장");
            frmSave.Filter = "AVI(*.avi)|*.avi";
            if (DialogResult.OK == frmSave.ShowDialog() ) {
                if (System.IO.File.Exists(frmSave.FileName)) {
                    try {
                        System.IO.File.Delete(frmSave.FileName);
                    }
                    catch (Exception) {
                    }
                }
                Jalrirel.VIZZARD.Interface.IVIZZARD.EnableRender(vizcore, false);
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetOpenGLMemBufferMode(vizcore, nWidth, nHeight);
                Jalrirel.VIZZARD.Interface.IVIZZARD.EnableRender(vizcore, true);
                bool result = Jalrirel.VIZZARD.Interface.IVIZZARD.SaveAnimation(vizcore, frmSave.FileName, nWidth, nHeight);
                if (!result) {
                    MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0034", "파일 저장이 취소 되었거나, 실패 하였습니다."), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0003", "오류"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string strFileName = string.Format("[{0}]", frmSave.FileName);
                MessageBox.Show(strFileName, Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0035", "저장완료"), MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }

        /// <summary>
        /// Adds through render, reschedules and refreshes the length through SetKeySchedule, then
        /// sends dicKeyItem to subscribers; the node-index overload below follows the same order.
        /// </summary>
        public void AddKeyItem(bool bUseEffect, string strAxis, string strTime, string strDistance, Timeline.ValueObject.EffectDistanceType distanceType) {
            render.AddKeyItem(bUseEffect, strAxis, strTime, strDistance, distanceType);
            this.SetKeySchedule();

            if (OnAddKeyItem != null)
                OnAddKeyItem(this.render.dicKeyItem);
        }
        public void AddKeyItemByNodeIndex(int[] nNodeIndex, int nNodeNum, bool bUseEffect, string strAxis, string strTime, string strDistance, Timeline.ValueObject.EffectDistanceType distanceType) {
            render.AddKeyItemByNodeIndex(nNodeIndex, nNodeNum, bUseEffect, strAxis, strTime, strDistance, distanceType);

            this.SetKeySchedule();
            if (OnAddKeyItem != null)
                OnAddKeyItem(this.render.dicKeyItem);
        }
        
        private void tsCameraPlay_CheckedChanged(object sender, EventArgs e) {
            OnBtnStateChanged();
        }
        public void SetAnimationTimeLength() {
            this.render.SetAnimationTimeLength();
        }

        /// <summary>
        /// 키리스트.
        /// </summary>
        /// <param name="dicList"></param>
        public void SetModelKeyList(Dictionary<int, List<KeyItem2>> dicList) {
            try {
                this.render.dicKeyItemTmp = dicList;
                this.render.dicKeyItem.Clear();
                foreach (KeyValuePair<int, List<KeyItem2>> del in render.dicKeyItemTmp) {
                    for (int i = 0; i < del.Value.Count; i++) {
                        DateTime ScheduleTime = del.Value[i].ScheduleTime;
                        if (ScheduleTime.Year <= 1900) continue;
                        TimeSpan tspan = del.Value[i].ScheduleTime - render.timeScaler.RatioStartTime;
                        // Scaled as in SetViewRange: a key 1 hour after RatioStartTime with a
                        // ratio of 3600 gives 36,000,000,000 / 3600 / 10 = 1,000,000 ticks, 0.1
                        // seconds of view time.
                        long tspantick = tspan.Ticks / render.timeScaler.GetRatioValue() / 10;
                        // new DateTime() is tick 0, so ProcessStartTime ends up equal to the
                        // scaled offset itself. A key scheduled before RatioStartTime gives a
                        // negative offset, which no view tick can hold, so it is left out like an
                        // unscheduled key and the rebuild goes on with the others.
                        if (tspantick < 0) continue;
                        del.Value[i].ProcessStartTime = new DateTime();
                        del.Value[i].ProcessStartTime = del.Value[i].ProcessStartTime.AddTicks(tspantick);
                        del.Value[i].ProcessIndex = render.GetTickIndex(del.Value[i].ProcessStartTime.Ticks);
                        del.Value[i].ProcessEndTime = del.Value[i].ProcessStartTime.AddTicks(Convert.ToInt64(render.GetIndexTick()));

                        // Keys landing on the same index share one list, appended in source order.
                        if (render.dicKeyItem.ContainsKey(del.Value[i].ProcessIndex)) {
                            List<KeyItem2> keyitem = render.dicKeyItem[del.Value[i].ProcessIndex];
                            keyitem.Add(del.Value[i]);
                        }
                        else {
                            List<KeyItem2> keyitem = new List<KeyItem2>();
                            keyitem.Add(del.Value[i]);
                            render.dicKeyItem.Add(del.Value[i].ProcessIndex, keyitem);
                        }
                    }
                }
            }
            catch (Exception) {
            }
        }

        #region Control Library support code

        #region Clean up after using
        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다. </param>
        protected override void Dispose(bool disposing) {
            // Disposing components also disposes cmTimeline; tsMenu is a child control and goes
            // with Controls in base.Dispose.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #endregion Control Library support code
        /// <summary>
        /// Designer layout: every transport and toggle button and all separators start hidden, so
        /// only tsMouseSetting and tsScaleText show in the toolbar. Play, repeat and camera-play
        /// check on click, and cmTimeline is created inside components. Only tsPan and tsSelect get
        /// Click handlers here.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessTimelineControl));
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsScaleText = new System.Windows.Forms.ToolStripLabel();
            this.cmTimeline = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsRenameMarker = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDeleteMarker = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDeleteAllMarker = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSelectAllKey = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDeleteKey = new System.Windows.Forms.ToolStripMenuItem();
            this.tsReversalTime = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDeleteSelectTime = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSetTime = new System.Windows.Forms.ToolStripMenuItem();
            this.tsKeyItem = new System.Windows.Forms.ToolStripButton();
            this.tsCamera = new System.Windows.Forms.ToolStripButton();
            this.tsRewind = new System.Windows.Forms.ToolStripButton();
            this.tsBeforeKey = new System.Windows.Forms.ToolStripButton();
            this.tsBeforeFrame = new System.Windows.Forms.ToolStripButton();
            this.tsStartAnimation = new System.Windows.Forms.ToolStripButton();
            this.tsStop = new System.Windows.Forms.ToolStripButton();
            this.tsAfterFrame = new System.Windows.Forms.ToolStripButton();
            this.tsAfterKey = new System.Windows.Forms.ToolStripButton();
            this.tsForward = new System.Windows.Forms.ToolStripButton();
            this.tsRepeat = new System.Windows.Forms.ToolStripButton();
            this.tsCameraPlay = new System.Windows.Forms.ToolStripButton();
            this.tsMouseSetting = new System.Windows.Forms.ToolStripSplitButton();
            this.tsPan = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu.SuspendLayout();
            this.cmTimeline.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsMenu
            // 
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsKeyItem,
            this.tsCamera,
            this.toolStripSeparator1,
            this.tsRewind,
            this.tsBeforeKey,
            this.tsBeforeFrame,
            this.tsStartAnimation,
            this.tsStop,
            this.tsAfterFrame,
            this.tsAfterKey,
            this.tsForward,
            this.toolStripSeparator2,
            this.tsRepeat,
            this.tsCameraPlay,
            this.toolStripSeparator3,
            this.tsMouseSetting,
            this.tsScaleText});
            this.tsMenu.Location = new System.Drawing.Point(0, 0);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(829, 25);
            this.tsMenu.TabIndex = 2;
            this.tsMenu.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator1.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator2.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator3.Visible = false;
            // 
            // tsScaleText
            // 
            this.tsScaleText.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsScaleText.Name = "tsScaleText";
            this.tsScaleText.Size = new System.Drawing.Size(0, 22);
            // 
            // cmTimeline
            // 
            this.cmTimeline.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsRenameMarker,
            this.tsDeleteMarker,
            this.tsDeleteAllMarker,
            this.tsSelectAllKey,
            this.tsDeleteKey,
            this.tsReversalTime,
            this.tsDeleteSelectTime,
            this.tsSetTime});
            this.cmTimeline.Name = "cmTimeline";
            this.cmTimeline.Size = new System.Drawing.Size(179, 202);
            // 
            // tsRenameMarker
            // 
            this.tsRenameMarker.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_이름바꾸기_16;
            this.tsRenameMarker.Name = "tsRenameMarker";
            this.tsRenameMarker.Size = new System.Drawing.Size(178, 22);
            this.tsRenameMarker.Text = "마커 이름 바꾸기";
            // 
            // tsDeleteMarker
            // 
            this.tsDeleteMarker.Image = global::Jalrirel.VIZZARD.Properties.Resources.선택삭제_16;
            this.tsDeleteMarker.Name = "tsDeleteMarker";
            this.tsDeleteMarker.Size = new System.Drawing.Size(178, 22);
            this.tsDeleteMarker.Text = "마커 삭제";
            // 
            // tsDeleteAllMarker
            // 
            this.tsDeleteAllMarker.Image = global::Jalrirel.VIZZARD.Properties.Resources.모두삭제_16;
            this.tsDeleteAllMarker.Name = "tsDeleteAllMarker";
            this.tsDeleteAllMarker.Size = new System.Drawing.Size(178, 22);
            this.tsDeleteAllMarker.Text = "전체 마커 삭제하기";
            // 
            // tsSelectAllKey
            // 
            this.tsSelectAllKey.Image = global::Jalrirel.VIZZARD.Properties.Resources.모두삭제_16;
            this.tsSelectAllKey.Name = "tsSelectAllKey";
            this.tsSelectAllKey.Size = new System.Drawing.Size(178, 22);
            this.tsSelectAllKey.Text = "전체 키 선택하기";
            // 
            // tsDeleteKey
            // 
            this.tsDeleteKey.Image = global::Jalrirel.VIZZARD.Properties.Resources.선택삭제_16;
            this.tsDeleteKey.Name = "tsDeleteKey";
            this.tsDeleteKey.Size = new System.Drawing.Size(178, 22);
            this.tsDeleteKey.Text = "키 삭제하기";
            // 
            // tsReversalTime
            // 
            this.tsReversalTime.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_시간반전_16;
            this.tsReversalTime.Name = "tsReversalTime";
            this.tsReversalTime.Size = new System.Drawing.Size(178, 22);
            this.tsReversalTime.Text = "시간 선택 반전";
            // 
            // tsDeleteSelectTime
            // 
            this.tsDeleteSelectTime.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_Delete_16x16;
            this.tsDeleteSelectTime.Name = "tsDeleteSelectTime";
            this.tsDeleteSelectTime.Size = new System.Drawing.Size(178, 22);
            this.tsDeleteSelectTime.Text = "선택 시간 삭제";
            // 
            // tsSetTime
            // 
            this.tsSetTime.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_편집_16;
            this.tsSetTime.Name = "tsSetTime";
            this.tsSetTime.Size = new System.Drawing.Size(178, 22);
            this.tsSetTime.Text = "시간 설정";
            // 
            // tsKeyItem
            // 
            this.tsKeyItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsKeyItem.Image = ((System.Drawing.Image)(resources.GetObject("tsKeyItem.Image")));
            this.tsKeyItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsKeyItem.Name = "tsKeyItem";
            this.tsKeyItem.Size = new System.Drawing.Size(51, 22);
            this.tsKeyItem.Text = "키 설정";
            this.tsKeyItem.Visible = false;
            // 
            // tsCamera
            // 
            this.tsCamera.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsCamera.Image = ((System.Drawing.Image)(resources.GetObject("tsCamera.Image")));
            this.tsCamera.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCamera.Name = "tsCamera";
            this.tsCamera.Size = new System.Drawing.Size(91, 22);
            this.tsCamera.Text = "카메라 키 설정";
            this.tsCamera.Visible = false;
            // 
            // tsRewind
            // 
            this.tsRewind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsRewind.Image = ((System.Drawing.Image)(resources.GetObject("tsRewind.Image")));
            this.tsRewind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRewind.Name = "tsRewind";
            this.tsRewind.Size = new System.Drawing.Size(47, 22);
            this.tsRewind.Text = "되감기";
            this.tsRewind.Visible = false;
            // 
            // tsBeforeKey
            // 
            this.tsBeforeKey.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBeforeKey.Image = ((System.Drawing.Image)(resources.GetObject("tsBeforeKey.Image")));
            this.tsBeforeKey.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBeforeKey.Name = "tsBeforeKey";
            this.tsBeforeKey.Size = new System.Drawing.Size(51, 22);
            this.tsBeforeKey.Text = "이전 키";
            this.tsBeforeKey.Visible = false;
            // 
            // tsBeforeFrame
            // 
            this.tsBeforeFrame.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBeforeFrame.Image = ((System.Drawing.Image)(resources.GetObject("tsBeforeFrame.Image")));
            this.tsBeforeFrame.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBeforeFrame.Name = "tsBeforeFrame";
            this.tsBeforeFrame.Size = new System.Drawing.Size(71, 22);
            this.tsBeforeFrame.Text = "이전프레임";
            this.tsBeforeFrame.Visible = false;
            // 
            // tsStartAnimation
            // 
            this.tsStartAnimation.CheckOnClick = true;
            this.tsStartAnimation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsStartAnimation.Image = ((System.Drawing.Image)(resources.GetObject("tsStartAnimation.Image")));
            this.tsStartAnimation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsStartAnimation.Name = "tsStartAnimation";
            this.tsStartAnimation.Size = new System.Drawing.Size(35, 22);
            this.tsStartAnimation.Text = "시작";
            this.tsStartAnimation.Visible = false;
            // 
            // tsStop
            // 
            this.tsStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsStop.Image = ((System.Drawing.Image)(resources.GetObject("tsStop.Image")));
            this.tsStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsStop.Name = "tsStop";
            this.tsStop.Size = new System.Drawing.Size(35, 22);
            this.tsStop.Text = "정지";
            this.tsStop.Visible = false;
            // 
            // tsAfterFrame
            // 
            this.tsAfterFrame.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsAfterFrame.Image = ((System.Drawing.Image)(resources.GetObject("tsAfterFrame.Image")));
            this.tsAfterFrame.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAfterFrame.Name = "tsAfterFrame";
            this.tsAfterFrame.Size = new System.Drawing.Size(71, 22);
            this.tsAfterFrame.Text = "다음프레임";
            this.tsAfterFrame.Visible = false;
            // 
            // tsAfterKey
            // 
            this.tsAfterKey.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsAfterKey.Image = ((System.Drawing.Image)(resources.GetObject("tsAfterKey.Image")));
            this.tsAfterKey.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAfterKey.Name = "tsAfterKey";
            this.tsAfterKey.Size = new System.Drawing.Size(51, 22);
            this.tsAfterKey.Text = "다음 키";
            this.tsAfterKey.Visible = false;
            // 
            // tsForward
            // 
            this.tsForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsForward.Image = ((System.Drawing.Image)(resources.GetObject("tsForward.Image")));
            this.tsForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsForward.Name = "tsForward";
            this.tsForward.Size = new System.Drawing.Size(47, 22);
            this.tsForward.Text = "포워드";
            this.tsForward.Visible = false;
            // 
            // tsRepeat
            // 
            this.tsRepeat.CheckOnClick = true;
            this.tsRepeat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsRepeat.Image = ((System.Drawing.Image)(resources.GetObject("tsRepeat.Image")));
            this.tsRepeat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRepeat.Name = "tsRepeat";
            this.tsRepeat.Size = new System.Drawing.Size(59, 22);
            this.tsRepeat.Text = "반복재생";
            this.tsRepeat.Visible = false;
            // 
            // tsCameraPlay
            // 
            this.tsCameraPlay.CheckOnClick = true;
            this.tsCameraPlay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsCameraPlay.Image = ((System.Drawing.Image)(resources.GetObject("tsCameraPlay.Image")));
            this.tsCameraPlay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCameraPlay.Name = "tsCameraPlay";
            this.tsCameraPlay.Size = new System.Drawing.Size(107, 22);
            this.tsCameraPlay.Text = "카메라플레이모드";
            this.tsCameraPlay.Visible = false;
            // 
            // tsMouseSetting
            // 
            this.tsMouseSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsPan,
            this.tsSelect});
            this.tsMouseSetting.Image = ((System.Drawing.Image)(resources.GetObject("tsMouseSetting.Image")));
            this.tsMouseSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMouseSetting.Name = "tsMouseSetting";
            this.tsMouseSetting.Size = new System.Drawing.Size(63, 22);
            this.tsMouseSetting.Text = "선택";
            // 
            // tsPan
            // 
            this.tsPan.Name = "tsPan";
            this.tsPan.Size = new System.Drawing.Size(98, 22);
            this.tsPan.Text = "팬";
            this.tsPan.Click += new System.EventHandler(this.tsPan_Click);
            // 
            // tsSelect
            // 
            this.tsSelect.Name = "tsSelect";
            this.tsSelect.Size = new System.Drawing.Size(98, 22);
            this.tsSelect.Text = "선택";
            this.tsSelect.Click += new System.EventHandler(this.tsSelect_Click);
            // 
            // ProcessTimelineControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tsMenu);
            this.Name = "ProcessTimelineControl";
            this.Size = new System.Drawing.Size(829, 316);
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.cmTimeline.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Client-space anchor of the last press or pan step; Panning advances it each move, and
        /// Select compares against it to tell a drag from a still press.
        /// </summary>
        public PointF beforePos;
        /// <summary>
        /// Screen-space position of the last left press, unlike beforePos, which is client space.
        /// </summary>
        public Point mouseDownPos;
    }
}
