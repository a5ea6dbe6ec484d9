/*
 * Hosts a toolbar and a context menu above a drawing surface, and turns mouse, wheel, timer and
 * button input into calls on a TimelineRender that does all drawing, hit testing and key, marker
 * and selection edits. Mouse handling is a small state machine: MouseDown sets one selection flag
 * and possibly a temporary render.mouseMode, MouseMove drags or pans, and MouseUp commits the
 * drag, restores render.BeforeMouseMode and clears every flag. Client points include the toolbar,
 * so each hit test first subtracts tsMenu.Height to reach render coordinates. Playback is started,
 * paused and stopped through the same render, and listeners hear about it through
 * OnAnimationStarting, OnAnimationStopped and OnAnimationBtnStateChanged. The expected setup is
 * construction, SetActiveX, SetLanguage, then InitKey or LoadAnimationKey and InitTimer for
 * periodic redraws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Properties;
using Jalrirel.VIZZARD.Util;
using Timeline;
using Timeline.ValueObject;

namespace Timeline.Control
{
    /// <summary>
    /// Timeline panel that owns the toolbar, the context menu and a TimelineRender that does the
    /// drawing. Vertically it is the toolbar, then the marker band, the time scale band and the
    /// item band. Render hit tests take points with the toolbar height removed.
    /// </summary>
    public class TimelineControl : UserControl
    {
        /// <summary>
        /// Core 3D control passed to every IVIZZARD call. Set through SetActiveX.
        /// </summary>
        public AxVIZCore3DLib.AxVIZCore3D vizcore = null;

        /// <summary>
        /// -1 means no animation is selected, and playback will not start.
        /// </summary>
        public int nSelectedAnimationID = -1;

        /// <summary>
        /// Holds the renderer made by the latest InitControl; Init replaces it, so a reference
        /// taken earlier from outside points at the older instance.
        /// </summary>
        public TimelineRender render = null;
        public Bitmap backupBufferTimeline;

        /// <summary>
        /// Set on a left press and cleared on MouseUp; MouseMove's Select and Marker branches act
        /// only while it is true.
        /// </summary>
        public bool IsMouseLeftDown = false;
        /// <summary>
        /// Set on a middle press and cleared on MouseUp; SetMouseCursor reads it to show the pan
        /// cursor in modes other than Select and Panning.
        /// </summary>
        public bool IsMouseMiddleDown = false;
        /// <summary>
        /// True only when the press landed on a marker glyph; MouseUp then moves that marker if the
        /// drop index differs.
        /// </summary>
        public bool IsMarkerSelect = false;
        /// <summary>
        /// True when a single key item was picked outside a selection box, or when there was no box
        /// at all.
        /// </summary>
        public bool IsKeyItemSelect = false;
        /// <summary>
        /// True when a single camera item was picked; camera items are only tested after key items
        /// miss.
        /// </summary>
        public bool IsCameraItemSelect = false;
        /// <summary>
        /// True when the press landed on an item inside the current selection box, so the drag
        /// moves the whole box.
        /// </summary>
        public bool IsSelectBoxMove = false;
        /// <summary>
        /// Set when a drag below the time scale draws a box or when the context menu builds one;
        /// MouseUp clears it only in Select mode.
        /// </summary>
        public bool IsSelectBox = false;

        public ToolTip tooltipIndex = new ToolTip();

        /// <summary>
        /// One text box serves both new marker names and renames; it is added to Controls each time
        /// it is shown and placed over the label or the click point.
        /// </summary>
        public TextBox txtMarker = new TextBox();

        /// <summary>
        /// The instance made here is replaced by InitTimer, and ReleaseTimer disposes whichever
        /// instance is current.
        /// </summary>
        public System.Windows.Forms.Timer tDraw = new System.Windows.Forms.Timer();

        /// <summary>
        /// Last drag point in client coordinates, toolbar included.
        /// </summary>
        public PointF beforePos = new PointF(0f, 0f);
        public Point mouseDownPos = new Point(0, 0);

        /// <summary>
        /// Takes screen coordinates, which is why callers pass MousePosition and not a client
        /// point.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool SetCursorPos(int X, int Y);

        /// <summary>
        /// Raised only from tsStartAnimation_Click, after the core animation is selected and
        /// mouseMode becomes Animation.
        /// </summary>
        public event Action OnAnimationStarting;
        /// <summary>
        /// Raised on a left press during playback, on a pause through the play button and on Stop;
        /// the step buttons and LoadAnimationKey pause without raising it.
        /// </summary>
        public event Action OnAnimationStopped;
        /// <summary>
        /// A public delegate field rather than an event; its arguments are the repeat state, the
        /// camera play state and a flag that is true on pause paths.
        /// </summary>
        public Action<bool, bool, bool> OnAnimationBtnStateChanged;

        #region Language
        /// <summary>
        /// Overwrites the designer texts with localized resources. Call it after
        /// InitializeComponent, including after every Init, or the defaults come back.
        /// </summary>
        public void SetLanguage()
        {
            #region ToolBar
            // Each toolbar button gets the same resource string as its text and its tooltip;
            // InitControl sets most buttons to image-only display, so for those the text appears
            // only as the tooltip.
            this.tsKeyItem.Text = ResourceManager.GetResource("CON0817");
            this.tsKeyItem.ToolTipText = ResourceManager.GetResource("CON0817");
            this.tsCamera.Text = ResourceManager.GetResource("CON0818");
            this.tsCamera.ToolTipText = ResourceManager.GetResource("CON0818");
            this.tsRewind.Text = ResourceManager.GetResource("CON0819");
            this.tsRewind.ToolTipText = ResourceManager.GetResource("CON0819");
            this.tsBeforeKey.Text = ResourceManager.GetResource("CON0820");
            this.tsBeforeKey.ToolTipText = ResourceManager.GetResource("CON0820");
            this.tsBeforeFrame.Text = ResourceManager.GetResource("CON0821");
            this.tsBeforeFrame.ToolTipText = ResourceManager.GetResource("CON0821");
            this.tsStartAnimation.Text = ResourceManager.GetResource("CON0822");
            this.tsStartAnimation.ToolTipText = ResourceManager.GetResource("CON0822");
            this.tsStop.Text = ResourceManager.GetResource("CON0823");
            this.tsStop.ToolTipText = ResourceManager.GetResource("CON0823");
            this.tsAfterFrame.Text = ResourceManager.GetResource("CON0824");
            this.tsAfterFrame.ToolTipText = ResourceManager.GetResource("CON0824");
            this.tsAfterKey.Text = ResourceManager.GetResource("CON0825");
            this.tsAfterKey.ToolTipText = ResourceManager.GetResource("CON0825");
            this.tsForward.Text = ResourceManager.GetResource("CON0826");
            this.tsForward.ToolTipText = ResourceManager.GetResource("CON0826");
            this.tsRepeat.Text = ResourceManager.GetResource("CON0827");
            this.tsRepeat.ToolTipText = ResourceManager.GetResource("CON0827");
            // The split button's text is replaced by this resource regardless of which tool is
            // active, while its image keeps whatever tsSelect_Click or tsPan_Click last set.
            this.tsMouseSetting.Text = ResourceManager.GetResource("CON0828");
            this.tsMouseSetting.ToolTipText = ResourceManager.GetResource("CON0828");
            this.tsPan.Text = ResourceManager.GetResource("CON0829");
            this.tsPan.ToolTipText = ResourceManager.GetResource("CON0829");
            this.tsSelect.Text = ResourceManager.GetResource("CON0830");
            this.tsSelect.ToolTipText = ResourceManager.GetResource("CON0830");
            #endregion

            #region ContextMenu
            // Context menu items get text only, since menu items show no tooltip here.
            this.tsRenameMarker.Text = ResourceManager.GetResource("CM0003");
            this.tsDeleteMarker.Text = ResourceManager.GetResource("CM0004");
            this.tsDeleteAllMarker.Text = ResourceManager.GetResource("CM0005");
            this.tsSelectAllKey.Text = ResourceManager.GetResource("CM0006");
            this.tsDeleteKey.Text = ResourceManager.GetResource("CM0007");
            this.tsReversalTime.Text = ResourceManager.GetResource("CM0008");
            this.tsDeleteSelectTime.Text = ResourceManager.GetResource("CM0009");
            this.tsSetTime.Text = ResourceManager.GetResource("CM0010");
            #endregion
        }
        #endregion

        #region Function

        #region TimelineControl

        /// <summary>
        /// The constructor neither calls SetLanguage nor assigns render.vizcore, so the control
        /// starts with designer texts and the owner must supply the core through SetActiveX.
        /// </summary>
        public TimelineControl()
        {
            // InitializeComponent has to run first because InitControl assigns images to the items
            // it creates and reads tsMenu.Height for the first draw.
            InitializeComponent();

            // InitControl runs before InitEvent so render exists before any mouse handler can be
            // called.
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// Rebuilds the designer items and the renderer. The four mouse handlers are unsubscribed
        /// first because InitEvent adds them again, and leaving them would make each event fire
        /// twice. Texts go back to designer defaults, so SetLanguage has to be called again
        /// afterwards. InitControl creates a new render, which is handed the core control set
        /// earlier through SetActiveX.
        /// </summary>
        public void Init()
        {
            this.MouseWheel -= TimelineControl_MouseWheel;
            this.MouseMove -= TimelineControl_MouseMove;
            this.MouseDown -= TimelineControl_MouseDown;
            this.MouseUp -= TimelineControl_MouseUp;
            // The old toolbar is taken out of Controls and disposed, so the strip that
            // InitializeComponent adds next is the one the layout and height checks use.
            this.Controls.Remove(tsMenu);
            tsMenu.Dispose();
            // The designer created cmTimeline inside this container, so disposing it also releases
            // the old context menu before a new one is built.
            if (components != null)
                components.Dispose();

            InitializeComponent();

            InitControl();
            render.vizcore = vizcore;
            InitEvent();
        }

        /// <summary>
        /// render must already exist, which the constructor's InitControl guarantees. Both this
        /// control and the renderer talk to the same core control.
        /// </summary>
        public void SetActiveX(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            vizcore = ctrl;
            render.vizcore = ctrl;
        }

        public void InitControl()
        {
            // Each button gets a project resource bitmap and image display, replacing the
            // designer's text-only style, so the toolbar shows icons rather than words.
            Bitmap img = Jalrirel.VIZZARD.Properties.Resources.afterframe;
            img.MakeTransparent();
            this.tsAfterFrame.Image = img;
            this.tsAfterFrame.DisplayStyle = ToolStripItemDisplayStyle.Image;
            img = Jalrirel.VIZZARD.Properties.Resources.afterkey;
            img.MakeTransparent();
            this.tsAfterKey.Image = img;
            this.tsAfterKey.DisplayStyle = ToolStripItemDisplayStyle.Image;
            img = Jalrirel.VIZZARD.Properties.Resources.beforeframe;
            img.MakeTransparent();
            this.tsBeforeFrame.Image = img;
            this.tsBeforeFrame.DisplayStyle = ToolStripItemDisplayStyle.Image;
            img = Jalrirel.VIZZARD.Properties.Resources.beforekey;
            img.MakeTransparent();
            this.tsBeforeKey.Image = img;
            this.tsBeforeKey.DisplayStyle = ToolStripItemDisplayStyle.Image;
            img = Jalrirel.VIZZARD.Properties.Resources.finish;
            img.MakeTransparent();
            this.tsStop.Image = img;
            this.tsStop.DisplayStyle = ToolStripItemDisplayStyle.Image;
            img = Jalrirel.VIZZARD.Properties.Resources.forward;
            img.MakeTransparent();
            this.tsForward.Image = img;
            this.tsForward.DisplayStyle = ToolStripItemDisplayStyle.Image;
            img = Jalrirel.VIZZARD.Properties.Resources.play;
            img.MakeTransparent();
            this.tsStartAnimation.Image = img;
            this.tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;
            img = Jalrirel.VIZZARD.Properties.Resources.rewind;
            img.MakeTransparent();
            this.tsRewind.Image = img;
            this.tsRewind.DisplayStyle = ToolStripItemDisplayStyle.Image;
            img = Jalrirel.VIZZARD.Properties.Resources.cameraKey;
            img.MakeTransparent();
            this.tsCamera.Image = img;
            this.tsCamera.DisplayStyle = ToolStripItemDisplayStyle.Image;
            img = Jalrirel.VIZZARD.Properties.Resources.Key;
            img.MakeTransparent();
            this.tsKeyItem.Image = img;
            this.tsKeyItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            img = Jalrirel.VIZZARD.Properties.Resources.repeat;
            img.MakeTransparent();
            this.tsRepeat.Image = img;
            this.tsRepeat.DisplayStyle = ToolStripItemDisplayStyle.Image;

            // The camera play toggle gets an icon as well; its checked state still comes from
            // CheckOnClick and SetAnimationBtnState.
            img = Jalrirel.VIZZARD.Properties.Resources.cameraplay;
            img.MakeTransparent();
            this.tsCameraPlay.Image = img;
            this.tsCameraPlay.DisplayStyle = ToolStripItemDisplayStyle.Image;

            img = Jalrirel.VIZZARD.Properties.Resources.pan;
            img.MakeTransparent();

            this.tsPan.Image = img;
            // Pan and select show their text as well so the drop-down lists readable entries.
            this.tsPan.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;

            img = Jalrirel.VIZZARD.Properties.Resources.select;
            img.MakeTransparent();

            this.tsSelect.Image = img;
            this.tsSelect.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;

            // The split button starts with the select icon, matching the designer's default Select
            // text, and shares that bitmap with tsSelect.
            this.tsMouseSetting.Image = img;
            this.tsMouseSetting.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;

            // A new renderer each call; state held by the previous instance is no longer reachable
            // through render, and vizcore has to be assigned to it again.
            render = new TimelineRender();
            // Init is called before the first Render below, which draws with the current client
            // size and toolbar height.
            render.Init();

            // Draws once so the panel is not blank before the first timer tick or mouse move.
            using (Graphics g = this.CreateGraphics())
                render.Render(g, this.ClientSize.Width, this.ClientSize.Height, tsMenu.Height);
        }

        public void InitEvent()
        {
            // Mouse handlers are wired here rather than in the designer so Init can remove and
            // re-add them; Resize and MouseLeave are wired inside InitializeComponent.
            this.MouseEnter += new EventHandler(TimelineControl_MouseEnter);
            this.MouseWheel += new MouseEventHandler(TimelineControl_MouseWheel);
            this.MouseMove += new MouseEventHandler(TimelineControl_MouseMove);
            this.MouseDown += TimelineControl_MouseDown;
            this.MouseUp += TimelineControl_MouseUp;
        }

        void TimelineControl_MouseEnter(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Reads the key count from the core set by SetActiveX on every call, so the renderer
        /// mirrors whatever the core holds at that moment.
        /// </summary>
        public void InitKey()
        {
            // Loads keys only when the core already has some. Otherwise the renderer starts empty.
            if (IVIZZARD.GetAniKeyNum(this.vizcore) > 0)
            {
                //Key 로드
                render.LoadKey();
            }
            else
            {
                render.InitKey();
            }
        }

        /// <summary>
        /// -1 clears the renderer. Any other ID first pauses a running playback, then becomes the
        /// ID that tsStartAnimation requires before it will play.
        /// </summary>
        public void LoadAnimationKey(int nID)
        {
            // The -1 path releases the renderer but leaves nSelectedAnimationID unchanged, so the
            // previously stored ID stays in place.
            if (nID == -1)
            {
                render.Release();
            }
            else
            {
                // During playback mouseMode holds Animation and BeforeMouseMode holds the user's
                // tool, which is what gets restored.
                if (render.mouseMode == TimelineRender.MouseMode.Animation)
                {
                    render.mouseMode = render.BeforeMouseMode;
                    render.PauseAnimation();

                    // The play icon is restored by hand here and Checked is left as it is, unlike
                    // SetPlayImage, which also unchecks the button and raises OnBtnStateChanged.
                    Bitmap img = Jalrirel.VIZZARD.Properties.Resources.play;
                    img.MakeTransparent();
                    this.tsStartAnimation.Image = img;
                    this.tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;

                    // Pause paths pass true as the third argument, whereas OnBtnStateChanged
                    // passes false.
                    if (OnAnimationBtnStateChanged != null)
                        OnAnimationBtnStateChanged(tsRepeat.Checked, tsCameraPlay.Checked, true);
                }

                // render.LoadKey takes no ID argument; the ID stored here is read again only by
                // tsStartAnimation_Click before playback starts.
                nSelectedAnimationID = nID;

                render.LoadKey();
            }
        }

        /// <summary>
        /// Setting Checked from code raises CheckedChanged and so OnBtnStateChanged, but not Click.
        /// That is why the core's repeat and camera modes are set explicitly here and not left to
        /// tsRepeat_Click and tsCameraPlay_Click.
        /// </summary>
        public void SetAnimationBtnState(bool bRepeat, bool bCameraPlay)
        {
            // Each assignment raises CheckedChanged only when the value actually changes, so
            // OnAnimationBtnStateChanged can fire zero, one or two times from these two lines.
            tsRepeat.Checked = bRepeat;
            tsCameraPlay.Checked = bCameraPlay;
            // The core modes are set even when the buttons already held these values, so the core
            // and the toggles agree after every call.
            IVIZZARD.SetAniKeyAnimationRepeatMode(vizcore, bRepeat);
            IVIZZARD.SetAniKeyAnimationUseCameraKeyMode(vizcore, bCameraPlay);
        }

        /// <summary>
        /// 50 ms means about 20 redraws per second. Each call creates a new timer.
        /// </summary>
        public void InitTimer()
        {
            //render
            tDraw = new System.Windows.Forms.Timer();
            // Enabled is set before Interval and Tick, but ticks are delivered through the UI
            // message loop, so none can arrive before this method returns on the same thread.
            tDraw.Enabled = true;
            tDraw.Interval = 50;
            // Each tick redraws through tDraw_Tick, which is the path that draws playback, since
            // MouseMove skips drawing in Animation mode.
            tDraw.Tick += new EventHandler(tDraw_Tick);
        }

        public void ReleaseTimer()
        {
            // Disposing stops the redraws; InitTimer has to be called again to get a new timer.
            tDraw.Dispose();
        }

        public void Release()
        {
            // Releases the renderer only; the timer, the core reference and the selected animation
            // ID stay as they are.
            render.Release();
        }

        #endregion

        #region Event Method

        #region Mouse
        /// <summary>
        /// Uses the live cursor position, not e.Location. A drag is committed only when the drop
        /// index differs from the picked index, and the selection is cleared either way. At most
        /// one of the selection flags is set by MouseDown, and they are checked in this order.
        /// </summary>
        void TimelineControl_MouseUp(object sender, MouseEventArgs e)
        {
            // The client point still includes the toolbar height, but GetIndex takes only x, so
            // the vertical offset plays no part here.
            Point ptMouse = this.PointToClient(MousePosition);

            int nIndex = render.GetIndex(ptMouse.X);

            if (IsMarkerSelect)
            {
                if (render.timeScaler.MarkerSelectIndex != nIndex)
                {
                    render.EditMarker(nIndex);
                }
                render.SetMarkerUnSelect();
            }
            else if (IsKeyItemSelect)
            {
                // For example, a key picked at index 12 and dropped at 15 calls EditKeyItem(15);
                // dropped back at 12 it is only unselected.
                if (render.timeScaler.KeyItemSelectIndex != nIndex)
                {
                    render.EditKeyItem(nIndex);
                }
                render.SetKeyItemUnSelect();
            }
            else if (IsCameraItemSelect)
            {
                if (render.timeScaler.CameraItemSelectIndex != nIndex)
                {
                    render.EditCameraItem(nIndex);
                }
                render.SetCameraItemUnSelect();
            }
            else if (IsSelectBoxMove)
            {
                // A box move has no index comparison, so EditMoveItem is called even when the
                // cursor never left the press point.
                render.EditMoveItem();

                render.SetMoveItemUnSelect();
            }

            // Ends the temporary Marker mode and restores the tool mode chosen from the toolbar.
            render.mouseMode = render.BeforeMouseMode;

            // Resets any drag cursor; the next MouseMove calls SetMouseCursor, which picks the
            // cursor for the band under the pointer.
            this.Cursor = Cursors.Default;

            // All flags are cleared in one place so the next press starts with none set, whichever
            // branch ran above.
            IsMouseLeftDown = false;
            IsMarkerSelect = false;
            IsKeyItemSelect = false;
            IsCameraItemSelect = false;
            IsSelectBoxMove = false;
            IsMouseMiddleDown = false;
            // Only the flag is cleared. The box itself stays in render.SelectBox for the context
            // menu and later moves.
            if (render.mouseMode == TimelineRender.MouseMode.Select)
            {
                if (IsSelectBox == true)
                {
                    IsSelectBox = false;
                }
            }
        }

        /// <summary>
        /// Hiding the edit box is the commit point for a marker name. Every path that sets
        /// txtMarker.Visible to false (Enter, a new mouse-down, the context menu opening) passes
        /// the box's text to render.EditMarker.
        /// </summary>
        void txtMarker_VisibleChanged(object sender, EventArgs e)
        {
            DebugManager.Show("txtMarker_VisibleChanged");
            // VisibleChanged also fires when the box is shown; only the change to hidden passes
            // the text to EditMarker.
            if (!txtMarker.Visible)
                render.EditMarker(txtMarker.Text);
        }

        void txtMarker_LostFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Left button: a running animation is stopped first so editing never acts on a moving time
        /// cursor. The click is then routed by band.
        /// </summary>
        void TimelineControl_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-button presses reach neither branch; the context menu is built through
            // cmTimeline_Opening instead.
            if (e.Button == MouseButtons.Left)
            {
                if (render.mouseMode == TimelineRender.MouseMode.Animation)
                {
                    render.StopAnimation();
                    // SetPlayImage unchecks the play button and raises OnBtnStateChanged with the
                    // false flag, not the true flag used by pause paths.
                    SetPlayImage();

                    if (OnAnimationStopped != null)
                        OnAnimationStopped();
                }

                // Set before routing so drags in every band see it in MouseMove.
                IsMouseLeftDown = true;

                
                Point pt = this.PointToClient(MousePosition);
                // mouseDownPos keeps screen coordinates, unlike pt, which is client-relative.
                mouseDownPos = MousePosition;

                // Hiding the box here commits the previous marker name before the new hit test.
                if (txtMarker.Visible)
                {
                    txtMarker.Visible = false;
                }

                //Marker 영역
                if (pt.Y < tsMenu.Height + render.m_ViewMarkerHeight)
                {
                    // From here pt is in render coordinates, which start below the toolbar.
                    pt.Y = pt.Y - tsMenu.Height;

                    // i is filled by ContainsMarkerString and read only when that call returns
                    // true.
                    int i = -1;

                    // The marker glyph is tested before its label. A hit on neither creates a new
                    // marker at the clicked x.
                    if (render.ContainsMarker(pt))
                    {
                        // Marker mode lasts until MouseUp restores BeforeMouseMode, and routes
                        // MouseMove to the marker drag and edge scroll code.
                        render.mouseMode = TimelineRender.MouseMode.Marker;
                        IsMarkerSelect = true;

                        // The picked index is what MouseUp compares against the drop index before
                        // calling EditMarker.
                        render.SetMarkerSelect(render.GetIndex(pt.X));
                    }
                    else if (render.ContainsMarkerString(pt, ref i))
                    {
                        // A label click edits the name rather than dragging, so IsMarkerSelect
                        // stays false and MouseUp moves nothing.
                        IsMarkerSelect = false;

                        render.mouseMode = TimelineRender.MouseMode.Marker;
                        render.SetMarkerIndex(i);

                        // dicMarker is indexed by the index that ContainsMarkerString returned
                        // through i.
                        Timeline.ValueObject.Marker value = render.dicMarker[i];

                        txtMarker.Text = value.Title;

                        // rectString is in render coordinates, so the toolbar height is added back
                        // to place the box over the label. The box is a fixed 100 by 20.
                        txtMarker.Location = new Point(Convert.ToInt32(value.rectString.Left), Convert.ToInt32(value.rectString.Top + tsMenu.Height - 2));
                        txtMarker.Size = new System.Drawing.Size(100, 20);
                        this.Controls.Add(txtMarker);
                        txtMarker.VisibleChanged -= new EventHandler(txtMarker_VisibleChanged);
                        txtMarker.VisibleChanged += new EventHandler(txtMarker_VisibleChanged);
                        // Showing the box raises VisibleChanged, which the handler ignores because
                        // the box is now visible.
                        txtMarker.Visible = true;

                        // Focus and then SelectAll, so typing replaces the whole current title.
                        txtMarker.Focus();
                        txtMarker.SelectAll();
                        txtMarker.Show();
                    }
                    else
                    {
                        IsMarkerSelect = false;
                        render.mouseMode = TimelineRender.MouseMode.Marker;
                        // The marker position comes from the click's x alone; AddMarker below is
                        // given only the title.
                        render.SetMarkerIndexByPoint(pt.X);
                        // The box sits one pixel below the toolbar at the clicked x; with a
                        // 25-pixel toolbar, a click at client x 300 places it at (300, 26).
                        pt.Y = tsMenu.Height + 1;

                        txtMarker.Text = ResourceManager.GetResource("TXT0063", "새로운마커");

                        txtMarker.Location = pt;
                        txtMarker.Size = new System.Drawing.Size(100, 20);
                        this.Controls.Add(txtMarker);
                        // The handler is removed before it is added so repeated new-marker clicks
                        // leave exactly one subscription and the name is committed once.
                        txtMarker.VisibleChanged -= new EventHandler(txtMarker_VisibleChanged);
                        txtMarker.VisibleChanged += new EventHandler(txtMarker_VisibleChanged);
                        // Enter in the box hides it through txtMarker_KeyDown, and hiding is what
                        // commits the name.
                        txtMarker.KeyDown += new KeyEventHandler(txtMarker_KeyDown);
                        // The marker is created at once with the default title. The typed name
                        // only replaces it when the box is hidden.
                        render.AddMarker(txtMarker.Text);
                        txtMarker.Focus();
                        txtMarker.SelectAll();
                        txtMarker.Show();
                    }
                }
                else
                {
                    // Any click outside the marker band drops the Marker mode set by an earlier
                    // marker click and returns to the chosen tool.
                    render.mouseMode = render.BeforeMouseMode;
                    txtMarker.Visible = false;

                    if (render.mouseMode == TimelineRender.MouseMode.Select)
                    {
                        // From here pt is in render coordinates so the item hit tests match what
                        // was drawn.
                        pt.Y = pt.Y - tsMenu.Height;

                        // Both indices are looked up before the box test; either one lying inside
                        // the current box means the click is on a selected item.
                        int IKeyItem = render.GetKeyItemIndex(pt);

                        int ICamItem = render.GetCameraItemIndex(pt);

                        // Clicking an item inside the current selection box starts a move of the
                        // whole box rather than a single key.
                        if (render.ContainsKeyItemInSelectBox(IKeyItem) || render.ContainsCameraItemInSelectBox(ICamItem))
                        {
                            bool bKeyBox = false;

                            // With no box the click can pick only a single key item here, never a
                            // camera item.
                            if (render.SelectBox != null)
                            {
                                int nMin = 0;
                                int nMax = 0;

                                // GetIndex fills nMin and nMax with the box's index range, which
                                // the loop below scans.
                                render.SelectBox.GetIndex(ref nMin, ref nMax);

                                // The range from nMin to nMax is inclusive. One key or camera item
                                // anywhere in it is enough.
                                for (int i = nMin; i <= nMax; i++)
                                {
                                    if (render.ContainsKeyItemInSelectBox(i) == true)
                                    {
                                        bKeyBox = true;
                                        break;
                                    }

                                    if (render.ContainsCameraItemInSelectBox(i) == true)
                                    {
                                        bKeyBox = true;
                                        break;
                                    }
                                }

                                // When no index in the range holds an item, no flag is set, so
                                // MouseMove and MouseUp do nothing for this press.
                                if (bKeyBox == true)
                                {
                                    // A key item under the cursor takes precedence over a camera
                                    // item at the same point.
                                    int n = render.GetKeyItemIndex(pt);
                                    if (n != -1)
                                    {
                                        IsSelectBoxMove = true;
                                        // The key index under the cursor is handed to the
                                        // renderer; MouseMove then passes each new cursor index to
                                        // SetMoveItemSelectBoxIndex.
                                        render.SetMoveItemBoxSelect(n);
                                    }
                                    else
                                    {
                                        n = render.GetCameraItemIndex(pt);

                                        if (n != -1)
                                        {
                                            IsSelectBoxMove = true;
                                            render.SetMoveItemBoxSelect(n);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                int n = render.GetKeyItemIndex(pt);
                                if (n != -1)
                                {
                                    IsKeyItemSelect = true;
                                    render.SetKeyItemSelect(n);
                                }
                            }
                        }
                        else if (render.ContainsKeyItem(pt))
                        {
                            // Outside a box, key items are tested before camera items, so where
                            // both overlap the key item is picked.
                            int n = render.GetKeyItemIndex(pt);
                            if (n != -1)
                            {
                                IsKeyItemSelect = true;
                                render.SetKeyItemSelect(n);
                            }
                        }
                        else if (render.ContainsCameraItem(pt))
                        {
                            // Camera items are picked only when no key item contains the point.
                            int n = render.GetCameraItemIndex(pt);
                            if (n != -1)
                            {
                                IsCameraItemSelect = true;
                                render.SetCameraItemSelect(n);
                            }
                        }
                        // 박스 선택
                        else
                        {
                            // Clicking empty space drops the old box. beforePos keeps the start
                            // point in client coordinates, toolbar included, for the drag in
                            // MouseMove.
                            render.SelectBox = null;
                            render.timeScaler.MousePosition = (PointF)this.PointToClient(MousePosition);
                            beforePos = render.timeScaler.MousePosition;

                            //키밸류 눈금 위치 set
                            if (e.Location.Y < render.m_ViewMarkerHeight + render.m_TimeScalerHeight + tsMenu.Height)
                            {
                                // SetCurrentIndex takes no point; it runs after
                                // timeScaler.MousePosition was set from the cursor above.
                                render.SetCurrentIndex();
                            }
                        }
                    }
                    else if (render.mouseMode == TimelineRender.MouseMode.Animation)
                    {
                        // mouseMode was just copied from BeforeMouseMode, so this branch runs only
                        // when BeforeMouseMode itself holds Animation.
                        render.StopAnimation();
                        render.SetCurrentIndex();
                        //시작버튼 돌림.
                        SetPlayImage();
                    }
                    else if (render.mouseMode == TimelineRender.MouseMode.Panning)
                    {
                        // The press point becomes the reference from which MouseMove computes each
                        // panning step.
                        render.timeScaler.MousePosition = (PointF)this.PointToClient(MousePosition);
                        beforePos = render.timeScaler.MousePosition;
                    }
                }
            }
            else if (e.Button == MouseButtons.Middle)
            {
                // A middle press records the pan start in every mouse mode, so a middle drag pans
                // even while the Select tool is active.
                IsMouseMiddleDown = true;

                render.timeScaler.MousePosition = (PointF)this.PointToClient(MousePosition);
                beforePos = render.timeScaler.MousePosition;
            }
        }

        void txtMarker_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return commits the name; other keys edit the text as usual and no key cancels
            // the edit.
            if (e.KeyCode == Keys.Return)
            {
                if (txtMarker.Visible)
                    txtMarker.Visible = false;
            }
        }

        void TimelineControl_MouseMove(object sender, MouseEventArgs e)
        {
            // Left drags are handled per mouse mode; middle drags are handled separately below.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                //패닝모드
                //이동마우스
                if (render.mouseMode == TimelineRender.MouseMode.Panning)
                {
                    render.timeScaler.MousePosition = (PointF)this.PointToClient(MousePosition);
                    Point ptafter = this.PointToClient(MousePosition);
                    // The difference is previous minus current, so dragging right gives a negative
                    // value. For example, beforePos.X 200 and cursor at 230 give f = -30 and call
                    // MoveViewPanning(0, -30). A zero difference moves nothing.
                    float f = beforePos.X - ptafter.X;
                    if (f < 0)
                    {
                        // Direction 0 receives a negative f and direction 1 a positive f; the sign
                        // is passed on unchanged.
                        render.timeScaler.MoveViewPanning(0, f);
                    }
                    else if (f > 0)
                    {
                        render.timeScaler.MoveViewPanning(1, f);
                    }

                    // beforePos is advanced on every move, so each MoveViewPanning call gets only
                    // the step since the last event, not the total drag distance.
                    beforePos = (PointF)ptafter;
                }
                //박스 마우스
                else if (render.mouseMode == TimelineRender.MouseMode.Select)
                {
                    // This cursor is overwritten by SetMouseCursor at the end of the handler,
                    // which runs in every mode but Animation.
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    render.timeScaler.MousePosition = (PointF)this.PointToClient(MousePosition);
                    
                    Point ptafter = this.PointToClient(MousePosition);

                    // The index is updated only when the cursor has moved away from beforePos.
                    // This branch does not advance beforePos.
                    if (this.IsMouseLeftDown && IsKeyItemSelect)
                    {
                        // The comparison is against beforePos, which this branch never changes;
                        // only x reaches GetIndex, so the toolbar offset in y plays no part.
                        if (beforePos.X != ptafter.X || beforePos.Y != ptafter.Y)
                        {
                            int nindex = render.GetIndex(ptafter.X);

                            DebugManager.Show("SetKeyItemSelectIndex : " + nindex.ToString());
                            render.SetKeyItemSelectIndex(nindex);
                        }
                    }
                    else if (this.IsMouseLeftDown && IsCameraItemSelect)
                    {
                        // Same rule as the key drag above, but the new index goes to the camera
                        // item selection.
                        if (beforePos.X != ptafter.X || beforePos.Y != ptafter.Y)
                        {
                            int nindex = render.GetIndex(ptafter.X);

                            DebugManager.Show("SetCameraItemSelectIndex : " + nindex.ToString());
                            render.SetCameraItemSelectIndex(nindex);
                        }
                    }
                    else if (this.IsMouseLeftDown && IsSelectBoxMove)
                    {
                        // A box move follows the cursor only while it is inside the control's
                        // height and not past its right edge.
                        if (ptafter.Y > 0 && ptafter.Y < this.Height)
                        {
                            if (ptafter.X <= this.Width)
                            {
                                if (beforePos.X != ptafter.X || beforePos.Y != ptafter.Y)
                                {
                                    // Each accepted move converts the cursor x to an index and
                                    // hands it to the renderer, which shifts the whole box from
                                    // the picked item.
                                    int iIndex = render.GetIndex(ptafter.X);

                                    render.SetMoveItemSelectBoxIndex(iIndex, false);
                                }
                            }
                        }
                    }
                    else if (this.IsMouseLeftDown)
                    {
                        if (beforePos.X != ptafter.X || beforePos.Y != ptafter.Y)
                        {
                            // A drag that starts below the time scale draws a selection box. One
                            // that starts above it scrubs the current index instead. Both points
                            // have the toolbar height removed to match render coordinates.
                            if (beforePos.Y > render.m_ViewMarkerHeight + render.m_TimeScalerHeight + tsMenu.Height)
                            {
                                IsSelectBox = true;

                                // With a 25-pixel toolbar, a drag from client (100, 120) to (180,
                                // 160) calls SetSelectBox((100, 95), (180, 135)).
                                float _y = beforePos.Y - tsMenu.Height;

                                ptafter.Y = ptafter.Y - tsMenu.Height;

                                // beforePos came from an integer Point, so converting its x and
                                // the shifted y back to int loses nothing.
                                render.SetSelectBox(new Point(Convert.ToInt32(beforePos.X), Convert.ToInt32(_y)), ptafter);
                            }
                            else
                            {
                                // A drag that began in the marker or scale bands keeps moving the
                                // current index with the cursor.
                                render.SetCurrentIndex();
                            }
                        }
                    }
                }
                else if (render.mouseMode == TimelineRender.MouseMode.Marker)
                {
                    Point ptafter = this.PointToClient(MousePosition);

                    // The edge scroll below is outside this check, so it also runs for a left drag
                    // after a label or new-marker click while Marker mode holds.
                    if (this.IsMouseLeftDown && IsMarkerSelect)
                    {
                        if (beforePos.X != ptafter.X || beforePos.Y != ptafter.Y)
                        {
                            int nindex = render.GetIndex(ptafter.X);

                            DebugManager.Show("SetMarkerSelectIndex : " + nindex.ToString());
                            // The marker follows the cursor index during the drag; MouseUp later
                            // decides whether the move is committed.
                            render.SetMarkerSelectIndex(nindex);
                        }
                    }

                    // While a marker is dragged past either edge, the view scrolls by 10 and the
                    // cursor is warped 100 screen pixels back inward, so move events keep arriving
                    // and the scroll can repeat.
                    if (ptafter.Y > 0 && ptafter.Y < this.Height)
                    {
                        if(ptafter.X > this.Width)
                        {
                            DebugManager.Show("우측 벗어남 : X : " + ptafter.X.ToString() + "Y :" + ptafter.Y.ToString());
                            // For example, on the designer width of 1143 a cursor at client x 1150
                            // scrolls right once and is warped 100 screen pixels back, to client x
                            // 1050.
                            render.timeScaler.MoveViewPosition(MouseMoveType.Right, 10);
                            SetCursorPos(MousePosition.X - 100, MousePosition.Y);
                        }
                        else if (ptafter.X < 0)
                        {
                            DebugManager.Show("좌측 벗어남 : X :" + ptafter.X.ToString() + "Y :" + ptafter.Y.ToString());
                            render.timeScaler.MoveViewPosition(MouseMoveType.Left, 10);
                            // Once the view starts at tick zero there is nothing further to scroll
                            // left, so the cursor is left where it is.
                            if (render.timeScaler.ViewStartTime.Ticks != 0)
                                SetCursorPos(MousePosition.X + 100, MousePosition.Y);
                        }
                    }
                }
            }
            else if (e.Button == MouseButtons.Middle)
            {
                // A middle drag pans the same way as a left drag in Panning mode, with the step
                // measured from the last event.
                render.timeScaler.MousePosition = (PointF)this.PointToClient(MousePosition);
                Point ptafter = this.PointToClient(MousePosition);
                float f = beforePos.X - ptafter.X;
                if (f < 0)
                {
                    render.timeScaler.MoveViewPanning(0, f);
                }
                else if (f > 0)
                {
                    render.timeScaler.MoveViewPanning(1, f);
                }

                // Advancing beforePos keeps each step relative, so a steady drag does not
                // accumulate into ever larger scrolls.
                beforePos = (PointF)ptafter;
            }

            // Redraws on every move except during playback. Drawing errors are swallowed so a
            // failed frame does not break mouse handling.
            if (render.mouseMode != TimelineRender.MouseMode.Animation)
            {
                try
                {
                    using (Graphics g = this.CreateGraphics())
                        render.Render(g, this.ClientSize.Width, this.ClientSize.Height, tsMenu.Height);
                }
                catch (Exception ex)
                {

                }

                SetMouseCursor();
            }

            // Update paints any invalidated part of the control right away rather than waiting for
            // the message queue.
            this.Update();
        }
        /// <summary>
        /// The wheel delta is divided by 120 with integer division, so only a full notch upward
        /// zooms in. A delta of 120 gives 1 and zooms in, -120 gives -1 and zooms out, and a
        /// fine-resolution delta of 60 gives 0 and also zooms out.
        /// </summary>
        void TimelineControl_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta / 120 > 0)
            {
                render.timeScaler.ZoomIn();
            }
            else
            {
                render.timeScaler.ZoomOut();
            }

            // Redraws immediately after the zoom instead of waiting for the next timer tick;
            // drawing errors are discarded as in MouseMove.
            try
            {
                using (Graphics g = this.CreateGraphics())
                    render.Render(g, this.ClientSize.Width, this.ClientSize.Height, tsMenu.Height);
            }
            catch (Exception ex)
            {

            }
        }

        #endregion

        /// <summary>
        /// Runs on the UI thread at the timer interval in every mouse mode, so it keeps the display
        /// current during playback, when MouseMove does not draw.
        /// </summary>
        void tDraw_Tick(object sender, EventArgs e)
        {
            try
            {
                using (Graphics g = this.CreateGraphics())
                    render.Render(g, this.ClientSize.Width, this.ClientSize.Height, tsMenu.Height);
            }
            catch (Exception ex)
            {
                // Errors are logged here, unlike MouseMove and the wheel handler, which discard
                // them.
                DebugManager.Show(ex.Message);
            }

            this.Update();
        }

        /// <summary>
        /// Render receives the current client size on each call, so no size is cached between
        /// redraws.
        /// </summary>
        void TimelineControl_Resize(object sender, EventArgs e)
        {
            try
            {
                using (Graphics g = this.CreateGraphics())
                    render.Render(g, this.ClientSize.Width, this.ClientSize.Height, tsMenu.Height);
            }
            catch (Exception ex)
            {
                DebugManager.Show(ex.Message);
            }
        }

        private void TimelineControl_MouseLeave(object sender, EventArgs e)
        {
        }
        #endregion

        #region ToolBar

        //마우스 선택 - 순환
        private void tsSelect_Click(object sender, EventArgs e)
        {
            //팬모드 해제 
            render.mouseMode = TimelineRender.MouseMode.Select;
            //중클릭 상태 복구
            render.BeforeMouseMode = render.mouseMode;


            // The split button copies the chosen tool's text and image so the toolbar shows which
            // mode is active.
            tsMouseSetting.Text = tsSelect.Text;
            tsMouseSetting.Image = tsSelect.Image;


            // The default cursor holds until the next move, when SetMouseCursor chooses one per
            // band.
            this.Cursor = Cursors.Default;
        }

        //마우스 팬 - 손
        private void tsPan_Click(object sender, EventArgs e)
        {
            //팬모드 전환 
            render.mouseMode = TimelineRender.MouseMode.Panning;
            //중클릭 상태 복구
            render.BeforeMouseMode = render.mouseMode;

            tsMouseSetting.Text = tsPan.Text;
            tsMouseSetting.Image = tsPan.Image;

            // The pan cursor is shown at once; SetMouseCursor keeps it in the scale and item bands
            // while Panning is active.
            this.Cursor = Cursors.NoMove2D;
        }

        //애니메이션 시작
        private void tsStartAnimation_Click(object sender, EventArgs e)
        {
            // tsStartAnimation has CheckOnClick, so Checked has already toggled when this runs.
            // The paths that do not start playback set it back to false.
            if (render.dicKeyItem.Count == 0 && render.dicCameraItem.Count == 0)
                return;

            //실행중일때 멈추기
            if (render.mouseMode == TimelineRender.MouseMode.Animation)
            {
                // Pause branch: the user's tool comes back from BeforeMouseMode, and listeners
                // hear OnAnimationStopped before the renderer pauses.
                render.mouseMode = render.BeforeMouseMode;

                if (OnAnimationStopped != null)
                    OnAnimationStopped();
                
                render.PauseAnimation();
                    
                //버튼 이미지는 바꿔주자.
                Bitmap img = Jalrirel.VIZZARD.Properties.Resources.play;
                img.MakeTransparent();
                this.tsStartAnimation.Image = img;
                this.tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;

                // The true flag marks this as a pause, as in the step buttons and
                // LoadAnimationKey.
                if (OnAnimationBtnStateChanged != null)
                    OnAnimationBtnStateChanged(tsRepeat.Checked, tsCameraPlay.Checked, true);
            }
            else
            {
                //키가 없을 경우는 실행하지 않음
                int nMin = -1, nMax = -1;
                // GetKeyIndex fills both values; only when both stay -1 is there no key range to
                // play.
                render.GetKeyIndex(ref nMin, ref nMax);
                if (nMin == -1 && nMax == -1)
                {
                    tsStartAnimation.Checked = false;
                }
                else
                {
                    //오른쪽 애니메이션 선택이 되어있지 않으면 실행안시킴.
                    if (nSelectedAnimationID == -1) 
                        return;

                    //언로드된 노드가 없는지 체크.
                    if (IVIZZARD.HasUnloadedNode(vizcore))
                    {
                        MessageBox.Show(ResourceManager.GetResource("MSG0127", "언로드 된 노드가 있습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        tsStartAnimation.Checked = false;
                        return;
                    }
                    

                    // The core animation is selected before the mode switch, and
                    // OnAnimationStarting fires before render.StartAnimation, so subscribers act
                    // before playback begins.
                    IVIZZARD.SelectAniKeyAnimation(vizcore, nSelectedAnimationID);
                    render.mouseMode = TimelineRender.MouseMode.Animation;

                    if (OnAnimationStarting != null)
                        OnAnimationStarting();

                    render.StartAnimation();

                    //버튼 이미지는 바꿔주자.
                    Bitmap img = Jalrirel.VIZZARD.Properties.Resources.pause;
                    img.MakeTransparent();
                    this.tsStartAnimation.Image = img;
                    this.tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;

                    // A successful start is reported with the false flag, the same value used for
                    // toggle changes.
                    OnBtnStateChanged();
                }
            }
        }

        //카메라 키 추가
        private void tsCamera_Click(object sender, EventArgs e)
        {
            // Camera keys are added without the unloaded-node check that tsKeyItem_Click makes.
            render.AddCameraKey();
        }

        //키 아이템 추가
        private void tsKeyItem_Click(object sender, EventArgs e)
        {
            // A key item is added only when the core reports no unloaded node; otherwise a message
            // box is shown and nothing is added.
            if (!IVIZZARD.HasUnloadedNode(vizcore))
                render.AddKeyItem();
            else
                MessageBox.Show(ResourceManager.GetResource("MSG0127", "언로드 된 노드가 있습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        //리와인드
        private void tsRewind_Click(object sender, EventArgs e)
        {
            //실행중일때 멈추기
            if (render.mouseMode == TimelineRender.MouseMode.Animation)
            {
                // Each step button shares this pause block: restore the user's tool, pause, show
                // the play icon and notify with true; OnAnimationStopped is not raised here.
                render.mouseMode = render.BeforeMouseMode;
                
                render.PauseAnimation();

                //버튼 이미지는 바꿔주자.
                Bitmap img = Jalrirel.VIZZARD.Properties.Resources.play;
                img.MakeTransparent();
                this.tsStartAnimation.Image = img;
                this.tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;

                if (OnAnimationBtnStateChanged != null)
                    OnAnimationBtnStateChanged(tsRepeat.Checked, tsCameraPlay.Checked, true);
            }

            // Rewind runs whether or not playback was active.
            render.Rewind();
        }

        //이전 키
        private void tsBeforeKey_Click(object sender, EventArgs e)
        {
            //실행중일때 멈추기
            if (render.mouseMode == TimelineRender.MouseMode.Animation)
            {
                render.mouseMode = render.BeforeMouseMode;

                render.PauseAnimation();

                //버튼 이미지는 바꿔주자.
                Bitmap img = Jalrirel.VIZZARD.Properties.Resources.play;
                img.MakeTransparent();
                this.tsStartAnimation.Image = img;
                this.tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;

                if (OnAnimationBtnStateChanged != null)
                    OnAnimationBtnStateChanged(tsRepeat.Checked, tsCameraPlay.Checked, true);
            }

            // Called after the pause block, so mouseMode is no longer Animation when the renderer
            // steps back a key.
            render.BeforeKey();
        }

        //이전 프레임
        private void tsBeforeFrame_Click(object sender, EventArgs e)
        {
            //실행중일때 멈추기
            if (render.mouseMode == TimelineRender.MouseMode.Animation)
            {
                render.mouseMode = render.BeforeMouseMode;

                render.PauseAnimation();

                //버튼 이미지는 바꿔주자.
                Bitmap img = Jalrirel.VIZZARD.Properties.Resources.play;
                img.MakeTransparent();
                this.tsStartAnimation.Image = img;
                this.tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;

                if (OnAnimationBtnStateChanged != null)
                    OnAnimationBtnStateChanged(tsRepeat.Checked, tsCameraPlay.Checked, true);
            }

            // Steps back one frame; a running playback was paused first, with the play icon
            // restored.
            render.BeforeFrame();
        }

        //정지
        private void tsStop_Click(object sender, EventArgs e)
        {
            SetPlayImage();
            // After render.Stop, tsRewind.PerformClick raises Click, so tsRewind_Click runs, its
            // pause block included if mouseMode still holds Animation.
            render.Stop();
            //Rewind
            tsRewind.PerformClick();

            if (OnAnimationStopped != null)
                OnAnimationStopped();
        }

        //다음프레임
        private void tsAfterFrame_Click(object sender, EventArgs e)
        {
            //실행중일때 멈추기
            if (render.mouseMode == TimelineRender.MouseMode.Animation)
            {
                render.mouseMode = render.BeforeMouseMode;

                render.PauseAnimation();

                //버튼 이미지는 바꿔주자.
                Bitmap img = Jalrirel.VIZZARD.Properties.Resources.play;
                img.MakeTransparent();
                this.tsStartAnimation.Image = img;
                this.tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;

                if (OnAnimationBtnStateChanged != null)
                    OnAnimationBtnStateChanged(tsRepeat.Checked, tsCameraPlay.Checked, true);
            }

            // Steps forward one frame after any pause, just as the backward frame button does.
            render.AfterFrame();
        }

        //다음 키
        private void tsAfterKey_Click(object sender, EventArgs e)
        {
            //실행중일때 멈추기
            if (render.mouseMode == TimelineRender.MouseMode.Animation)
            {
                render.mouseMode = render.BeforeMouseMode;

                render.PauseAnimation();

                //버튼 이미지는 바꿔주자.
                Bitmap img = Jalrirel.VIZZARD.Properties.Resources.play;
                img.MakeTransparent();
                this.tsStartAnimation.Image = img;
                this.tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;

                if (OnAnimationBtnStateChanged != null)
                    OnAnimationBtnStateChanged(tsRepeat.Checked, tsCameraPlay.Checked, true);
            }

            // Moves to the next key after any pause; the button's Checked state is not touched on
            // this path.
            render.AfterKey();
        }

        //포워드
        private void tsForward_Click(object sender, EventArgs e)
        {
            //실행중일때 멈추기
            if (render.mouseMode == TimelineRender.MouseMode.Animation)
            {
                render.mouseMode = render.BeforeMouseMode;

                render.PauseAnimation();

                //버튼 이미지는 바꿔주자.
                Bitmap img = Jalrirel.VIZZARD.Properties.Resources.play;
                img.MakeTransparent();
                this.tsStartAnimation.Image = img;
                this.tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;

                if (OnAnimationBtnStateChanged != null)
                    OnAnimationBtnStateChanged(tsRepeat.Checked, tsCameraPlay.Checked, true);
            }

            // Forward runs whether or not playback was active, the counterpart of Rewind.
            render.Forward();
        }




        #endregion

        #region ContextMenu
        private void tsSelectAllKey_Click(object sender, EventArgs e)
        {
            // Shown only when the menu opens over the scale or item bands.
            render.SelectAllKey();
        }

        private void tsDeleteKey_Click(object sender, EventArgs e)
        {
            // Enabled only when the selection box, or the item under the cursor, holds a key or
            // camera item.
            render.DeleteKey();
        }

        /// <summary>
        /// No context menu while the animation plays.
        /// </summary>
        private void cmTimeline_Opening(object sender, CancelEventArgs e)
        {
            if (render.mouseMode == TimelineRender.MouseMode.Animation)
            {
                e.Cancel = true;
                return;
            }

            // The menu's items are rebuilt on every opening from the cursor position at that
            // moment.
            SetContextMenu(e);
        }
        #endregion

        #endregion

        #region MyMethods

        #region ToolBar
        /// <summary>
        /// tsStartAnimation has no CheckedChanged handler, so listeners are notified explicitly
        /// after the uncheck.
        /// </summary>
        public void SetPlayImage()
        {
            // Shared by the mouse-down stop and tsStop_Click to return the play button to its idle
            // look and state.
            Bitmap img = Jalrirel.VIZZARD.Properties.Resources.play;
            img.MakeTransparent();
            this.tsStartAnimation.Image = img;
            this.tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsStartAnimation.Checked = false;
            //Checked가 변하니까.. 이벤트.
            OnBtnStateChanged();
        }
        #endregion
        #region 공통
        /// <summary>
        /// Picks the cursor by horizontal band: toolbar, then marker band, time scale band and item
        /// band stacked downward. The comparisons are strict, so a row exactly on a band edge
        /// matches none and keeps the previous cursor. With the 25-pixel toolbar and, say, a
        /// 20-pixel marker band, rows 25 and 45 change nothing.
        /// </summary>
        private void SetMouseCursor()
        {
            // Rows at or past the bottom of the item band match no branch and keep whatever cursor
            // was set before.
            Point pt = this.PointToClient(MousePosition);

            if (pt.Y > this.tsMenu.Height && pt.Y < this.tsMenu.Height + render.m_ViewMarkerHeight)
            {
                //마커 그림 위에 있음
                if (IsMarkerSelect)
                {
                    // During a marker drag the hand cursor stays, whatever lies under the pointer.
                    this.Cursor = Cursors.Hand;
                    return;
                }
                else
                {
                    // The glyph test needs render coordinates, so the toolbar height is removed.
                    Point ptafter = this.PointToClient(MousePosition);
                    ptafter.Y = ptafter.Y - tsMenu.Height;
                    int i = -1;

                    if (render.ContainsMarker(ptafter))
                    {
                        this.Cursor = Cursors.Hand;
                        return;
                    }
                    //마커 텍스트 위에 있음
                    else if (render.ContainsMarkerString(pt, ref i))
                    {
                        // A label and empty marker band both give the default cursor; only the
                        // glyph gets the hand.
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }
            }
            else if (pt.Y > this.tsMenu.Height + render.m_ViewMarkerHeight && pt.Y < this.tsMenu.Height + render.m_ViewMarkerHeight + render.m_TimeScalerHeight)
            {
                // In Marker mode with the middle button held the cursor is NoMove2D; in Select
                // mode it stays VSplit even during a middle drag.
                if (render.mouseMode == TimelineRender.MouseMode.Select)
                    this.Cursor = Cursors.VSplit;
                else if (render.mouseMode == TimelineRender.MouseMode.Panning)
                    this.Cursor = Cursors.NoMove2D;
                else if (IsMouseMiddleDown)
                {
                    this.Cursor = Cursors.NoMove2D;
                }
                else
                    this.Cursor = Cursors.VSplit;
            }
            //전체 타임라인
            else if (pt.Y > this.tsMenu.Height + render.m_ViewMarkerHeight + render.m_TimeScalerHeight && pt.Y < this.tsMenu.Height + render.m_ViewMarkerHeight + render.m_TimeScalerHeight + render.m_TimeItemHeight)
            {
                //키밸류 구간
                if (render.mouseMode == TimelineRender.MouseMode.Select)
                {
                    int nindex = render.GetIndex(pt.X);

                    // Converted to render coordinates before the key and camera hit tests.
                    pt.Y = pt.Y - tsMenu.Height;
                    if (render.ContainsKeyItem(pt))
                    {
                        // The hand cursor shows that a press here would pick or drag this item.
                        this.Cursor = Cursors.Hand;
                    }
                    else if (render.ContainsCameraItem(pt))
                    {
                        this.Cursor = Cursors.Hand;
                    }
                    else
                    {
                        //키 선택 안되어 이었을때 마우스 oversign
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }

                    //박스 선택 영역
                    bool bBox = false;
                    if (render.SelectBox != null)
                    {
                        int nMin = 0;
                        int nMax = 0;

                        render.SelectBox.GetIndex(ref nMin, ref nMax);

                        for (int i = nMin; i <= nMax; i++)
                        {
                            if (render.ContainsKeyItemInSelectBox(i) == true)
                            {
                                bBox = true;
                                break;
                            }

                            if (render.ContainsCameraItemInSelectBox(i) == true)
                            {
                                bBox = true;
                                break;
                            }
                        }
                    }

                }
                else if (render.mouseMode == TimelineRender.MouseMode.Panning)
                    this.Cursor = Cursors.NoMove2D;
                else if (IsMouseMiddleDown)
                {
                    this.Cursor = Cursors.NoMove2D;
                }
                else
                    this.Cursor = Cursors.VSplit;
            }
        }

        /// <summary>
        /// Hides the marker edit box first, which commits any pending name, then hides every item
        /// and shows only those that fit the band under the cursor. Opening outside the marker and
        /// timeline bands is cancelled.
        /// </summary>
        void SetContextMenu(CancelEventArgs e)
        {
            if (txtMarker.Visible)
                txtMarker.Visible = false;

            tsRenameMarker.Visible = false;
            tsDeleteMarker.Visible = false;
            tsDeleteAllMarker.Visible = false;
            tsSelectAllKey.Visible = false;
            tsDeleteKey.Visible = false;
            tsSetTime.Visible = false;
            tsReversalTime.Visible = false;
            tsDeleteSelectTime.Visible = false;

            Point pt = this.PointToClient(MousePosition);

            if (pt.Y > this.tsMenu.Height && pt.Y < this.tsMenu.Height + render.m_ViewMarkerHeight)
            {
                //마커 선택 부분으로 메뉴 오픈

                tsDeleteAllMarker.Visible = true;

                // Delete-all is shown in the marker band but enabled only when at least one marker
                // exists.
                if (render.dicMarker.Count > 0)
                    tsDeleteAllMarker.Enabled = true;
                else
                    tsDeleteAllMarker.Enabled = false;

                tsRenameMarker.Visible = true;
                tsDeleteMarker.Visible = true;
                // Rename and delete start disabled and are enabled only when the cursor is on a
                // marker glyph or label.
                tsRenameMarker.Enabled = false;
                tsDeleteMarker.Enabled = false;

                Point ptafter = this.PointToClient(MousePosition);
                ptafter.Y = ptafter.Y - tsMenu.Height;
                int i = -1;

                // Setting MarkerIndex here is what tells the rename and delete handlers which
                // marker the menu refers to.
                if (render.ContainsMarker(ptafter))
                {
                    // A glyph hit takes its index from the cursor x; a label hit below takes the
                    // index from ContainsMarkerString.
                    render.SetMarkerIndex(render.GetIndex(ptafter.X));

                    tsRenameMarker.Enabled = true;
                    tsDeleteMarker.Enabled = true;
                }
                //마커 텍스트 위에 있음
                else if (render.ContainsMarkerString(pt, ref i))
                {
                    render.SetMarkerIndex(i);

                    tsRenameMarker.Enabled = true;
                    tsDeleteMarker.Enabled = true;
                }

            }
            //타임라인 영역에서?
            else if (pt.Y > this.tsMenu.Height + render.m_ViewMarkerHeight && pt.Y < this.tsMenu.Height + render.m_ViewMarkerHeight + render.m_TimeScalerHeight + render.m_TimeItemHeight)
            {
                // The scale band and the item band share one menu layout, covering rows from the
                // marker band's bottom to the item band's bottom.
                tsSelectAllKey.Visible = true;

                tsDeleteKey.Visible = true;
                tsSetTime.Visible = true;
                tsReversalTime.Visible = true;
                tsDeleteSelectTime.Visible = true;

                //전체 선택이 안되어있을때 전체 선택박스를 만듬
                if (render.mouseMode == TimelineRender.MouseMode.Select && render.SelectBox == null)
                {

                    // With a 25-pixel toolbar, right-clicking at client (200, 120) calls
                    // SetSelectBox((200, 95), (200, 95)), a zero-width box at that index.
                    Point ptafter = this.PointToClient(MousePosition);

                    // Marked as a box so MouseUp treats it like one drawn by dragging.
                    IsSelectBox = true;

                    ptafter.Y = ptafter.Y - tsMenu.Height;

                    render.SetSelectBox(ptafter, ptafter);                    
                }

                //박스 선택 영역
                bool bBox = false;
                if (render.SelectBox != null)
                {
                    // Delete-selected-time is enabled whenever a box exists, even one holding no
                    // items.
                    tsDeleteSelectTime.Enabled = true;

                    int nMin = 0;
                    int nMax = 0;

                    // Same inclusive scan as in MouseDown, looking for any key or camera item in
                    // the box range.
                    render.SelectBox.GetIndex(ref nMin, ref nMax);

                    for (int i = nMin; i <= nMax; i++)
                    {
                        if (render.ContainsKeyItemInSelectBox(i) == true)
                        {
                            bBox = true;
                            break;
                        }

                        if (render.ContainsCameraItemInSelectBox(i) == true)
                        {
                            bBox = true;
                            break;
                        }
                    }

                    // Delete and reverse are enabled only when the box holds at least one key or
                    // camera item. Otherwise an item directly under the cursor gets its own
                    // zero-width box.
                    if (bBox == true)
                    {
                        tsDeleteKey.Enabled = true;
                        tsReversalTime.Enabled = true;
                    }
                    else
                    {
                        // With an empty box, the item directly under the cursor decides whether
                        // delete and reverse are offered.
                        Point ptafter = this.PointToClient(MousePosition);
                        ptafter.Y = ptafter.Y - tsMenu.Height;

                        if (render.ContainsKeyItem(ptafter))
                        {
                            bBox = true;
                        }

                        if (render.ContainsCameraItem(ptafter))
                        {
                            bBox = true;
                        }

                        if (bBox == true)
                        {
                            IsSelectBox = true;

                            // Both corners are the cursor point, so the new box spans only the
                            // index under the cursor.
                            render.SetSelectBox(ptafter, ptafter);      
                            
                            tsDeleteKey.Enabled = true;
                            tsReversalTime.Enabled = true;
                        }
                        else
                        {
                            tsDeleteKey.Enabled = false;
                            tsReversalTime.Enabled = false;
                        }
                    }
                }
                else
                {
                    // Without a box, for example in Panning or Marker mode, all three box actions
                    // are disabled.
                    tsDeleteKey.Enabled = false;
                    tsReversalTime.Enabled = false;

                    tsDeleteSelectTime.Enabled = false;
                }
            }
            else
            {
                // Outside the marker and timeline bands the menu is not shown at all.
                e.Cancel = true;
                tsSelectAllKey.Visible = false;
                tsDeleteKey.Visible = false;
                tsSetTime.Visible = false;
            }
        }

        private void tsSetTime_Click(object sender, EventArgs e)
        {
            OnSetTime_Click();
        }

        /// <summary>
        /// Public so the owner can open the time dialog without going through the menu.
        /// </summary>
        public void OnSetTime_Click()
        {
            // The dialog receives the renderer itself, and ShowDialog blocks until it closes.
            frmSetTime fst = new frmSetTime(render);
            fst.ShowDialog();
        }

        /// <summary>
        /// MarkerIndex was set when the menu opened. -1 means the menu opened away from a marker.
        /// </summary>
        private void tsRenameMarker_Click(object sender, EventArgs e)
        {
            // MarkerIndex was set by SetContextMenu just before the menu appeared.
            if (render.timeScaler.MarkerIndex == -1)
                return;

            IsMarkerSelect = false;
            // Marker mode stays until the next MouseUp or a press outside the marker band restores
            // BeforeMouseMode.
            render.mouseMode = TimelineRender.MouseMode.Marker;

            // Editing only shows the box. The new title is applied when the box is hidden.
            Timeline.ValueObject.Marker value = render.dicMarker[render.timeScaler.MarkerIndex];

            txtMarker.Text = value.Title;

            // Placed like a label click: for a label at (140, 3) in render coordinates and a
            // 25-pixel toolbar, the box goes to (140, 26).
            txtMarker.Location = new Point(Convert.ToInt32(value.rectString.Left), Convert.ToInt32(value.rectString.Top + tsMenu.Height - 2));
            txtMarker.Size = new System.Drawing.Size(100, 20);
            this.Controls.Add(txtMarker);
            txtMarker.VisibleChanged -= new EventHandler(txtMarker_VisibleChanged);
            txtMarker.VisibleChanged += new EventHandler(txtMarker_VisibleChanged);
            txtMarker.Visible = true;

            txtMarker.Focus();
            txtMarker.SelectAll();
            txtMarker.Show();
        }

        private void tsDeleteMarker_Click(object sender, EventArgs e)
        {
            if (render.timeScaler.MarkerIndex == -1)
                return;

            // Reached only with a marker picked by the menu opening, since the -1 check above
            // returns first.
            render.DeleteMarker();
        }

        private void tsDeleteAllMarker_Click(object sender, EventArgs e)
        {
            // Offered only while at least one marker exists, as SetContextMenu enables it.
            render.DeleteAllMarker();
        }
        

        private void tsReversalTime_Click(object sender, EventArgs e)
        {
            // Enabled only when the selection box, or the item under the cursor, holds a key or
            // camera item.
            render.ReversSelectBox();
        }
        private void tsDeleteSelectTime_Click(object sender, EventArgs e)
        {
            // Enabled whenever a selection box exists, whether or not it holds items.
            render.DeleteSelectTime();
        }
        #endregion

        #region Animation
        /// <summary>
        /// CheckOnClick has already flipped Checked, so the core receives the new state.
        /// </summary>
        private void tsRepeat_Click(object sender, EventArgs e)
        {
            // CheckOnClick flips Checked before Click is raised, so tsRepeat_CheckedChanged has
            // already notified listeners when the core mode is set here.
            if (tsRepeat.Checked)
            {
                IVIZZARD.SetAniKeyAnimationRepeatMode(vizcore, true);
            }
            else
            {
                IVIZZARD.SetAniKeyAnimationRepeatMode(vizcore, false);

            }
        }

        private void tsCameraPlay_Click(object sender, EventArgs e)
        {
            // Same order as the repeat toggle: listeners are notified through CheckedChanged
            // first, then the core camera key mode is set.
            if (tsCameraPlay.Checked)
            {
                IVIZZARD.SetAniKeyAnimationUseCameraKeyMode(vizcore, true);
            }
            else
            {
                IVIZZARD.SetAniKeyAnimationUseCameraKeyMode(vizcore, false);
            }
        }

        private void tsRepeat_CheckedChanged(object sender, EventArgs e)
        {
            // Relays every change of the repeat toggle, whether from a click or from
            // SetAnimationBtnState.
            OnBtnStateChanged();
        }

        /// <summary>
        /// Raised with false for toggle changes, while pause paths raise it with true.
        /// </summary>
        public void OnBtnStateChanged()
        {
            if (OnAnimationBtnStateChanged != null)
                OnAnimationBtnStateChanged(tsRepeat.Checked, tsCameraPlay.Checked, false);
        }

        private void tsCameraPlay_CheckedChanged(object sender, EventArgs e)
        {
            // Relays every change of the camera play toggle in the same way as the repeat toggle.
            OnBtnStateChanged();
        }
        #endregion

        public void ChangeScaleText(bool bChange)
        {
            // Sets ViewRatio on the time scaler only; tsScaleText is not changed here.
            render.timeScaler.ViewRatio = bChange;
        }

        #region Write Avi File
        /// <summary>
        /// 애니메이션 파일 저장 
        /// </summary>
        /// <param name="nWidth">이미지 저장 가로</param>
        /// <param name="nHeight">이미지 저장 세로</param>
        public void SaveFile(int nWidth, int nHeight)
        {
            int nMin = -1, nMax = -1;
            render.GetKeyIndex(ref nMin, ref nMax);
            // Without a key range a message is shown and nothing else happens, not even the file
            // dialog.
            if (nMin == -1 && nMax == -1)
            {
                System.Windows.Forms.MessageBox.Show(ResourceManager.GetResource("MSG0033", "애니메이션 정보가 없습니다."));
                return;
            }

            SaveFileDialog SFD = new SaveFileDialog();
            SFD.Title = ResourceManager.GetResource("TXT0217", "저장");
            SFD.Filter = "AVI(*.avi)|*.avi";
            // A cancelled dialog returns before the core's render state is changed.
            if (SFD.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            if (System.IO.File.Exists(SFD.FileName))
            {
                try
                {
                    // An existing file is deleted first; if the delete throws, the exception is
                    // swallowed and SaveAnimation still gets the same path.
                    System.IO.File.Delete(SFD.FileName);
                }
                catch (Exception)
                {

                }
            }

            // Rendering is switched off while the core moves to an off-screen buffer of the
            // requested size, then switched back on for the capture.
            IVIZZARD.EnableRender(vizcore, false);
            IVIZZARD.SetOpenGLMemBufferMode(vizcore, nWidth, nHeight);
            IVIZZARD.EnableRender(vizcore, true);
            // SaveAnimation receives the same width and height as the memory buffer set just
            // above.
            bool bRes = IVIZZARD.SaveAnimation(vizcore, SFD.FileName, nWidth, nHeight);
            // False covers both a cancelled and a failed save.
            if (bRes == false)
            {
                System.Windows.Forms.MessageBox.Show(ResourceManager.GetResource("MSG0034", "파일 저장이 취소 되었거나, 실패 하였습니다."), ResourceManager.GetResource("MSG0003", "오류"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // On success the saved path is shown in square brackets as the message text.
                string message = string.Format("[{0}]", SFD.FileName);
                System.Windows.Forms.MessageBox.Show(message, ResourceManager.GetResource("MSG0035", "저장완료"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #endregion

        #region Designer
        /// <summary>
        /// Owns the context menu the designer creates; Init disposes it before building a new one.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Its height is the offset used everywhere to turn client points into render coordinates;
        /// the designer sets it to 25.
        /// </summary>
        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripSplitButton tsMouseSetting;
        private System.Windows.Forms.ToolStripMenuItem tsPan;
        private System.Windows.Forms.ToolStripMenuItem tsSelect;
        private System.Windows.Forms.ToolStripButton tsCamera;
        private System.Windows.Forms.ToolStripButton tsKeyItem;
        private System.Windows.Forms.ToolStripButton tsRewind;
        private System.Windows.Forms.ToolStripButton tsBeforeKey;
        private System.Windows.Forms.ToolStripButton tsBeforeFrame;
        private System.Windows.Forms.ToolStripButton tsAfterFrame;
        private System.Windows.Forms.ToolStripButton tsAfterKey;
        private System.Windows.Forms.ToolStripButton tsForward;
        private System.Windows.Forms.ContextMenuStrip cmTimeline;
        private System.Windows.Forms.ToolStripMenuItem tsSelectAllKey;
        private System.Windows.Forms.ToolStripMenuItem tsDeleteKey;
        private System.Windows.Forms.ToolStripMenuItem tsSetTime;
        private System.Windows.Forms.ToolStripMenuItem tsRenameMarker;
        private System.Windows.Forms.ToolStripMenuItem tsDeleteMarker;
        private System.Windows.Forms.ToolStripMenuItem tsDeleteAllMarker;
        private System.Windows.Forms.ToolStripMenuItem tsReversalTime;
        private System.Windows.Forms.ToolStripMenuItem tsDeleteSelectTime;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsRepeat;
        private System.Windows.Forms.ToolStripButton tsCameraPlay;
        /// <summary>
        /// tsStartAnimation and tsStop are public, unlike the other buttons, so owners can reach
        /// them directly.
        /// </summary>
        public System.Windows.Forms.ToolStripButton tsStartAnimation;
        public System.Windows.Forms.ToolStripButton tsStop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel tsScaleText;

        /// <summary>
        /// Only the components container is disposed here; tsMenu goes with the child controls in
        /// base.Dispose, while render and the timer are released through Release and ReleaseTimer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. SetLanguage replaces these texts, and InitControl replaces most display
        /// styles and images.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimelineControl));
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsScaleText = new System.Windows.Forms.ToolStripLabel();
            this.cmTimeline = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsReversalTime = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRenameMarker = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDeleteMarker = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDeleteAllMarker = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSelectAllKey = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDeleteKey = new System.Windows.Forms.ToolStripMenuItem();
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
            this.tsMenu.Size = new System.Drawing.Size(1143, 25);
            this.tsMenu.TabIndex = 0;
            this.tsMenu.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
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
            this.cmTimeline.Opening += new System.ComponentModel.CancelEventHandler(this.cmTimeline_Opening);
            // 
            // tsReversalTime
            // 
            this.tsReversalTime.Image = Jalrirel.VIZZARD.Properties.Resources.Control_시간반전_16;
            this.tsReversalTime.Name = "tsReversalTime";
            this.tsReversalTime.Size = new System.Drawing.Size(178, 22);
            this.tsReversalTime.Text = "시간 선택 반전";
            this.tsReversalTime.Click += new System.EventHandler(this.tsReversalTime_Click);
            // 
            // tsRenameMarker
            // 
            this.tsRenameMarker.Image = Jalrirel.VIZZARD.Properties.Resources.Control_공통_이름바꾸기_16;
            this.tsRenameMarker.Name = "tsRenameMarker";
            this.tsRenameMarker.Size = new System.Drawing.Size(178, 22);
            this.tsRenameMarker.Text = "마커 이름 바꾸기";
            this.tsRenameMarker.Click += new System.EventHandler(this.tsRenameMarker_Click);
            // 
            // tsDeleteMarker
            // 
            this.tsDeleteMarker.Image = Jalrirel.VIZZARD.Properties.Resources.선택삭제_16;
            this.tsDeleteMarker.Name = "tsDeleteMarker";
            this.tsDeleteMarker.Size = new System.Drawing.Size(178, 22);
            this.tsDeleteMarker.Text = "마커 삭제";
            this.tsDeleteMarker.Click += new System.EventHandler(this.tsDeleteMarker_Click);
            // 
            // tsDeleteAllMarker
            // 
            this.tsDeleteAllMarker.Image = Jalrirel.VIZZARD.Properties.Resources.모두삭제_16;
            this.tsDeleteAllMarker.Name = "tsDeleteAllMarker";
            this.tsDeleteAllMarker.Size = new System.Drawing.Size(178, 22);
            this.tsDeleteAllMarker.Text = "전체 마커 삭제하기";
            this.tsDeleteAllMarker.Click += new System.EventHandler(this.tsDeleteAllMarker_Click);
            // 
            // tsSelectAllKey
            // 
            this.tsSelectAllKey.Image = Jalrirel.VIZZARD.Properties.Resources.모두삭제_16;
            this.tsSelectAllKey.Name = "tsSelectAllKey";
            this.tsSelectAllKey.Size = new System.Drawing.Size(178, 22);
            this.tsSelectAllKey.Text = "전체 키 선택하기";
            this.tsSelectAllKey.Click += new System.EventHandler(this.tsSelectAllKey_Click);
            // 
            // tsDeleteKey
            // 
            this.tsDeleteKey.Image = Jalrirel.VIZZARD.Properties.Resources.선택삭제_16;
            this.tsDeleteKey.Name = "tsDeleteKey";
            this.tsDeleteKey.Size = new System.Drawing.Size(178, 22);
            this.tsDeleteKey.Text = "키 삭제하기";
            this.tsDeleteKey.Click += new System.EventHandler(this.tsDeleteKey_Click);
            // 
            // tsDeleteSelectTime
            // 
            this.tsDeleteSelectTime.Image = Jalrirel.VIZZARD.Properties.Resources.Control_Delete_16x16;
            this.tsDeleteSelectTime.Name = "tsDeleteSelectTime";
            this.tsDeleteSelectTime.Size = new System.Drawing.Size(178, 22);
            this.tsDeleteSelectTime.Text = "선택 시간 삭제";
            this.tsDeleteSelectTime.Click += new System.EventHandler(this.tsDeleteSelectTime_Click);
            // 
            // tsSetTime
            // 
            this.tsSetTime.Image = Jalrirel.VIZZARD.Properties.Resources.Control_공통_편집_16;
            this.tsSetTime.Name = "tsSetTime";
            this.tsSetTime.Size = new System.Drawing.Size(178, 22);
            this.tsSetTime.Text = "시간 설정";
            this.tsSetTime.Click += new System.EventHandler(this.tsSetTime_Click);
            // 
            // tsKeyItem
            // 
            this.tsKeyItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsKeyItem.Image = ((System.Drawing.Image)(resources.GetObject("tsKeyItem.Image")));
            this.tsKeyItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsKeyItem.Name = "tsKeyItem";
            this.tsKeyItem.Size = new System.Drawing.Size(51, 22);
            this.tsKeyItem.Text = "키 설정";
            this.tsKeyItem.Click += new System.EventHandler(this.tsKeyItem_Click);
            // 
            // tsCamera
            // 
            this.tsCamera.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsCamera.Image = ((System.Drawing.Image)(resources.GetObject("tsCamera.Image")));
            this.tsCamera.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCamera.Name = "tsCamera";
            this.tsCamera.Size = new System.Drawing.Size(91, 22);
            this.tsCamera.Text = "카메라 키 설정";
            this.tsCamera.Click += new System.EventHandler(this.tsCamera_Click);
            // 
            // tsRewind
            // 
            this.tsRewind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsRewind.Image = ((System.Drawing.Image)(resources.GetObject("tsRewind.Image")));
            this.tsRewind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRewind.Name = "tsRewind";
            this.tsRewind.Size = new System.Drawing.Size(47, 22);
            this.tsRewind.Text = "되감기";
            this.tsRewind.Click += new System.EventHandler(this.tsRewind_Click);
            // 
            // tsBeforeKey
            // 
            this.tsBeforeKey.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBeforeKey.Image = ((System.Drawing.Image)(resources.GetObject("tsBeforeKey.Image")));
            this.tsBeforeKey.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBeforeKey.Name = "tsBeforeKey";
            this.tsBeforeKey.Size = new System.Drawing.Size(51, 22);
            this.tsBeforeKey.Text = "이전 키";
            this.tsBeforeKey.Click += new System.EventHandler(this.tsBeforeKey_Click);
            // 
            // tsBeforeFrame
            // 
            this.tsBeforeFrame.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBeforeFrame.Image = ((System.Drawing.Image)(resources.GetObject("tsBeforeFrame.Image")));
            this.tsBeforeFrame.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBeforeFrame.Name = "tsBeforeFrame";
            this.tsBeforeFrame.Size = new System.Drawing.Size(71, 22);
            this.tsBeforeFrame.Text = "이전프레임";
            this.tsBeforeFrame.Click += new System.EventHandler(this.tsBeforeFrame_Click);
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
            this.tsStartAnimation.Click += new System.EventHandler(this.tsStartAnimation_Click);
            // 
            // tsStop
            // 
            this.tsStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsStop.Image = ((System.Drawing.Image)(resources.GetObject("tsStop.Image")));
            this.tsStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsStop.Name = "tsStop";
            this.tsStop.Size = new System.Drawing.Size(35, 22);
            this.tsStop.Text = "정지";
            this.tsStop.Click += new System.EventHandler(this.tsStop_Click);
            // 
            // tsAfterFrame
            // 
            this.tsAfterFrame.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsAfterFrame.Image = ((System.Drawing.Image)(resources.GetObject("tsAfterFrame.Image")));
            this.tsAfterFrame.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAfterFrame.Name = "tsAfterFrame";
            this.tsAfterFrame.Size = new System.Drawing.Size(71, 22);
            this.tsAfterFrame.Text = "다음프레임";
            this.tsAfterFrame.Click += new System.EventHandler(this.tsAfterFrame_Click);
            // 
            // tsAfterKey
            // 
            this.tsAfterKey.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsAfterKey.Image = ((System.Drawing.Image)(resources.GetObject("tsAfterKey.Image")));
            this.tsAfterKey.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAfterKey.Name = "tsAfterKey";
            this.tsAfterKey.Size = new System.Drawing.Size(51, 22);
            this.tsAfterKey.Text = "다음 키";
            this.tsAfterKey.Click += new System.EventHandler(this.tsAfterKey_Click);
            // 
            // tsForward
            // 
            this.tsForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsForward.Image = ((System.Drawing.Image)(resources.GetObject("tsForward.Image")));
            this.tsForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsForward.Name = "tsForward";
            this.tsForward.Size = new System.Drawing.Size(47, 22);
            this.tsForward.Text = "포워드";
            this.tsForward.Click += new System.EventHandler(this.tsForward_Click);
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
            this.tsRepeat.CheckedChanged += new System.EventHandler(this.tsRepeat_CheckedChanged);
            this.tsRepeat.Click += new System.EventHandler(this.tsRepeat_Click);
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
            this.tsCameraPlay.CheckedChanged += new System.EventHandler(this.tsCameraPlay_CheckedChanged);
            this.tsCameraPlay.Click += new System.EventHandler(this.tsCameraPlay_Click);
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
            // TimelineControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.cmTimeline;
            this.Controls.Add(this.tsMenu);
            this.Name = "TimelineControl";
            this.Size = new System.Drawing.Size(1143, 291);
            this.MouseLeave += new System.EventHandler(this.TimelineControl_MouseLeave);
            this.Resize += new System.EventHandler(this.TimelineControl_Resize);
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.cmTimeline.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
