/*
 * Hosts an editable animation timeline in a WinForms control: a toolbar for playback and mouse
 * mode, a drawing area split into a marker band, a time-scale band and an item band, and a
 * right-click menu. All timeline data, drawing and hit-testing live in the TimelineRender2 held in
 * render, while playback settings, comments and video export go to the 3D core control through
 * static IVIZZARD calls. Mouse handlers work as a press, move, release cycle: MouseDown picks what
 * is being dragged and sets one of the Is…Select flags, MouseMove updates the dragged index and
 * redraws, and MouseUp commits the edit, raises the outward callbacks and clears every flag.
 * render.mouseMode is switched for a while to Marker or Animation and put back from
 * render.BeforeMouseMode, which only the Select and Pan menu items set. The constructor builds
 * render, so SetActiveX must run before any call that passes vizcore to IVIZZARD.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AxVIZCore3DLib;

using Timeline.ValueObject;

using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Util;
using DevExpress.XtraEditors;
using System.Runtime.InteropServices;
using PeldaNo;
using System.Drawing;
using Jalrirel.VIZZARD.Animation.Control;
using System.IO;
using Jalrirel.VIZZARD.Properties;
using Jalrirel.VIZZARD.Interface;
using EffectDistanceType = Timeline.ValueObject.EffectDistanceType;

namespace Timeline.Control
{
    public class TimelineControl2 : UserControl
    {
        /// <summary>
        /// Win32 call that moves the system cursor in screen coordinates; auto-scroll uses it to
        /// pull the cursor back inside the control after the view shifts.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool SetCursorPos(int X, int Y);

        #region Member value
        /// <summary>
        /// Core 3D control passed to every IVIZZARD call; it stays null until SetActiveX, which
        /// also hands it to render.
        /// </summary>
        public AxVIZCore3D vizcore = null;
        /// <summary>
        /// Set by LoadAnimationKey; tsStartAnimation_Click refuses to start playback while it is
        /// null and uses its ID to select the animation in the core.
        /// </summary>
        public Animation2VO selectedAnimation = null;
        /// <summary>
        /// Owns the marker, key and camera dictionaries, the selection box, the mouse mode and all
        /// drawing; InitControl replaces it with a new instance.
        /// </summary>
        public TimelineRender2 render;
        public Bitmap backupBufferTimeline;
        /// <summary>
        /// True from a left press until MouseUp; MouseMove only applies drag updates while it is
        /// set.
        /// </summary>
        public bool IsMouseLeftDown;
        /// <summary>
        /// IsMarkerSelect, IsKeyItemSelect, IsCameraItemSelect and IsSelectBoxMove record what the
        /// press grabbed; MouseUp tests them in this order, commits only the first that is true and
        /// then clears all of them.
        /// </summary>
        public bool IsMarkerSelect;
        public bool IsKeyItemSelect;
        public bool IsCameraItemSelect;
        public bool IsSelectBoxMove;
        /// <summary>
        /// Set when a rubber-band drag starts in the item band or when the context menu builds a
        /// box on a camera item; MouseUp clears it only if the restored mode is Select.
        /// </summary>
        public bool IsSelectBox;
        public ToolTip tooltipIndex;
        public TextBox txtMarker;
        /// <summary>
        /// The constructor's timer is never enabled; InitTimer replaces it with an enabled 50 ms
        /// timer that redraws the timeline.
        /// </summary>
        public Timer tDraw;
        public ToolTip tooltip;
        /// <summary>
        /// Written by SetViewRange: the timeline index one before the x position of the view limit,
        /// never below 0.
        /// </summary>
        public int nLimitedIndex;
        /// <summary>
        /// Height of the toolbar at the top; client Y minus MenuHeight gives the Y that render's
        /// hit tests and box calls expect.
        /// </summary>
        public int MenuHeight;
        /// <summary>
        /// One-shot switch set after an edit or selection callback fires, so the next
        /// SetMouseCursor skips showing a key tooltip once and then resets it.
        /// </summary>
        public bool bNotUseTooltip;

        /// <summary>
        /// Receives render's whole key dictionary after imports, ratio-time changes and similar
        /// bulk updates.
        /// </summary>
        public Action<Dictionary<int, List<KeyItem2>>> OnAddKeyItem;
        /// <summary>
        /// Receives the one key just created by AddKeyItem.
        /// </summary>
        public Action<KeyItem2> OnAddKeyItemSingle;
        /// <summary>
        /// Raised from MouseUp with render's key dictionary after a single key or a selection box
        /// has been moved.
        /// </summary>
        public Action<Dictionary<int, List<KeyItem2>>> OnEditKeyItem;
        /// <summary>
        /// Raised on every key-item release with the ID of render's selected key, whether or not
        /// the key moved.
        /// </summary>
        public Action<int> OnSelectedKeyItem;

        public event Action OnAnimationStarting;
        public event Action OnAnimationStopped;
        /// <summary>
        /// Raised by UpdateComment with the ID of the key render reports as current.
        /// </summary>
        public event Action<int> OnChangedCurrentPlayKey;

        /// <summary>
        /// Last mouse point in client coordinates; panning measures each step from it and the
        /// rubber band uses it as its fixed corner.
        /// </summary>
        public PointF beforePos;
        /// <summary>
        /// Stored in screen coordinates from MousePosition, unlike beforePos.
        /// </summary>
        public Point mouseDownPos;

        /// <summary>
        /// Loads toolbar and context-menu captions from the resource table by key. Init rebuilds
        /// these items through InitializeComponent, which puts back the designer captions, so this
        /// has to run again after each Init.
        /// </summary>
        public void SetLanguage()
        {
            #region Toolstrip item
            tsKeyItem.Text = ResourceManager.GetResource("CON0817");
            tsCamera.Text = ResourceManager.GetResource("CON0818");
            tsRewind.Text = ResourceManager.GetResource("CON0819");
            tsBeforeKey.Text = ResourceManager.GetResource("CON0820");
            tsBeforeFrame.Text = ResourceManager.GetResource("CON0821");
            tsStartAnimation.Text = ResourceManager.GetResource("CON0822");
            tsStop.Text = ResourceManager.GetResource("CON0823");
            tsAfterFrame.Text = ResourceManager.GetResource("CON0824");
            tsAfterKey.Text = ResourceManager.GetResource("CON0825");
            tsForward.Text = ResourceManager.GetResource("CON0826");
            tsRepeat.Text = ResourceManager.GetResource("CON0827");

            tsMouseSetting.Text = ResourceManager.GetResource("CON0828");
            tsPan.Text = ResourceManager.GetResource("CON0829");
            tsSelect.Text = ResourceManager.GetResource("CON0830");

            #endregion

            #region Context menu item

            tsRenameMarker.Text = ResourceManager.GetResource("CM0003");
            tsDeleteMarker.Text = ResourceManager.GetResource("CM0004");
            tsDeleteAllMarker.Text = ResourceManager.GetResource("CM0005");
            tsSelectAllKey.Text = ResourceManager.GetResource("CM0006");
            tsDeleteKey.Text = ResourceManager.GetResource("CM0007");
            tsReversalTime.Text = ResourceManager.GetResource("CM0008");
            tsDeleteSelectTime.Text = ResourceManager.GetResource("CM0009");
            tsSetTime.Text = ResourceManager.GetResource("CM0010");
            

            #endregion

        }
        
        /// <summary>
        /// Order matters: InitializeComponent creates the toolbar items that InitControl gives
        /// images, InitControl creates render, and ChangeScaleText then writes into
        /// render.timeScaler, which would fail if render were still null.
        /// </summary>
        public TimelineControl2()
        {
            vizcore = null;
            selectedAnimation = null;
            render = null;
            IsMouseLeftDown = false;
            IsMarkerSelect = false;
            IsKeyItemSelect = false;
            IsCameraItemSelect = false;
            IsSelectBoxMove = false;
            IsSelectBox = false;
            tooltipIndex = new ToolTip();
            txtMarker = new TextBox();
            tDraw = new Timer();

            tooltip = new ToolTip();
            nLimitedIndex = 0;
            MenuHeight = 0;
            bNotUseTooltip = false;
            beforePos = new PointF(0, 0);
            mouseDownPos = new Point(0, 0);
            InitializeComponent();
            InitControl();
            InitEvent();

            ChangeScaleText(false);
        }

        #endregion //Member value

        #region Init Control

        /// <summary>
        /// The mouse handlers are detached first so that InitEvent does not subscribe them twice.
        /// InitControl creates a new render, which is handed the core control set through
        /// SetActiveX.
        /// </summary>
        public void Init()
        {
            this.MouseWheel -= new MouseEventHandler(TimelineControl_MouseWheel);
            this.MouseMove -= new MouseEventHandler(TimelineControl_MouseMove);
            this.MouseDown -= new MouseEventHandler(TimelineControl_MouseDown);
            this.MouseUp -= new MouseEventHandler(TimelineControl_MouseUp);
            // The old toolbar is removed and disposed so the following InitializeComponent does
            // not add a second one; disposing components also releases the context menu it owns.
            this.Controls.Remove(tsMenu);
            tsMenu.Dispose();
            if (components != null)
                components.Dispose();
            InitializeComponent();
            InitControl();
            render.vizcore = vizcore;
            InitEvent();
        }

        /// <summary>
        /// Needs render to exist, so it works only after the constructor or Init; keeps the control
        /// in both this field and render.
        /// </summary>
        public void SetActiveX(AxVIZCore3D ctrl)
        {
            vizcore = ctrl;
            render.vizcore = ctrl;
        }

        /// <summary>
        /// Swaps the designer's text-only toolbar buttons for image buttons, then builds a new
        /// render and paints it once.
        /// </summary>
        public void InitControl()
        {
            var img = Resources.afterframe;
            img.MakeTransparent();
            tsAfterFrame.Image = img;
            tsAfterFrame.DisplayStyle = ToolStripItemDisplayStyle.Image;

            img = Resources.afterkey;
            img.MakeTransparent();
            tsAfterKey.Image = img;
            tsAfterKey.DisplayStyle = ToolStripItemDisplayStyle.Image;

            img = Resources.beforeframe;
            img.MakeTransparent();
            tsBeforeFrame.Image = img;
            tsBeforeFrame.DisplayStyle = ToolStripItemDisplayStyle.Image;

            img = Resources.beforekey;
            img.MakeTransparent();
            tsBeforeKey.Image = img;
            tsBeforeKey.DisplayStyle = ToolStripItemDisplayStyle.Image;

            img = Resources.finish;
            img.MakeTransparent();
            tsStop.Image = img;
            tsStop.DisplayStyle = ToolStripItemDisplayStyle.Image;

            img = Resources.forward;
            img.MakeTransparent();
            tsForward.Image = img;
            tsForward.DisplayStyle = ToolStripItemDisplayStyle.Image;

            img = Resources.play;
            img.MakeTransparent();
            tsStartAnimation.Image = img;
            tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;

            img = Resources.rewind;
            img.MakeTransparent();
            tsRewind.Image = img;
            tsRewind.DisplayStyle = ToolStripItemDisplayStyle.Image;

            img = Resources.cameraKey;
            img.MakeTransparent();
            tsCamera.Image = img;
            tsCamera.DisplayStyle = ToolStripItemDisplayStyle.Image;

            img = Resources.Key;
            img.MakeTransparent();
            tsKeyItem.Image = img;
            tsKeyItem.DisplayStyle = ToolStripItemDisplayStyle.Image;

            img = Resources.repeat;
            img.MakeTransparent();
            tsRepeat.Image = img;
            tsRepeat.DisplayStyle = ToolStripItemDisplayStyle.Image;

            img = Resources.cameraplay;
            img.MakeTransparent();
            tsCameraPlay.Image = img;
            tsCameraPlay.DisplayStyle = ToolStripItemDisplayStyle.Image;


            img = Resources.pan;
            img.MakeTransparent();
            tsPan.Image = img;
            tsPan.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;

            img = Resources.select;
            img.MakeTransparent();
            tsSelect.Image = img;
            tsSelect.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;

            // The mode button starts with the Select image to match its initial Select caption;
            // tsSelect_Click and tsPan_Click later copy the chosen item's text and image onto it.
            tsMouseSetting.Image = img;
            tsMouseSetting.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;


            // A new render drops the reference to the previous one and its marker and key
            // collections; InitKey or LoadAnimationKey fill the new one again.
            render = new TimelineRender2();

            // Read after InitializeComponent has laid out the toolbar, so band boundaries in the
            // mouse code use its real height.
            MenuHeight = tsMenu.Height;
            render.Init();

            // Draws straight onto a Graphics from CreateGraphics instead of going through a Paint
            // event; MouseMove, MouseWheel, Resize and the timer redraw the same way.
            using (Graphics g = this.CreateGraphics())
                render.Render(g, this.ClientSize.Width, this.ClientSize.Height, MenuHeight);
        }

        /// <summary>
        /// Adds the four mouse handlers; calling it twice without Init's removal step would make
        /// each event run its handler twice.
        /// </summary>
        public void InitEvent()
        {
            this.MouseWheel += new MouseEventHandler(TimelineControl_MouseWheel);
            this.MouseMove += new MouseEventHandler(TimelineControl_MouseMove);
            this.MouseDown += new MouseEventHandler(TimelineControl_MouseDown);
            this.MouseUp += new MouseEventHandler(TimelineControl_MouseUp);
        }

        /// <summary>
        /// When the core already holds at least one animation key, render reads them with LoadKey;
        /// otherwise render starts from InitKey.
        /// </summary>
        public void InitKey()
        {
            if (IVIZZARD.GetAniKeyNum(vizcore) > 0)
            {
                render.LoadKey();
            }
            else
            {
                render.InitKey();
            }
        }

        /// <summary>
        /// Empties render's four collections only; the core's data stays as it is and nothing is
        /// redrawn here.
        /// </summary>
        public void ClearKey()
        {
            render.dicMarker.Clear();
            render.dicKeyItem.Clear();
            render.dicCameraItem.Clear();
            render.dicMoveKeyItems.Clear();
        }
        #endregion //Init Control

        /// <summary>
        /// A null animation releases render's data and refreshes the comment overlay instead of
        /// loading anything.
        /// </summary>
        public void LoadAnimationKey(Animation2VO vo)
        {
            if (vo == null)
            {
                render.Release();
                UpdateComment();
                return;
            }


            // If playback is running, the control first leaves Animation mode: the saved mode
            // comes back, the button shows Play again and listeners are told the UI is editable.
            if (render.mouseMode == TimelineRender2.MouseMode.Animation)
            {
                render.mouseMode = render.BeforeMouseMode;

                var img = Resources.play;
                img.MakeTransparent();
                tsStartAnimation.Image = img;
                tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;

                if (OnAnimationBtnStateChanged != null)
                {
                    var bIsEditableUI = true;
                    OnAnimationBtnStateChanged(tsRepeat.Checked, tsCameraPlay.Checked, bIsEditableUI);
                }
            }

            // The core must select the animation by ID before render.LoadKey runs, because LoadKey
            // reads keys for the core's selected animation.
            selectedAnimation = vo;
            IVIZZARD.SelectAniKeyAnimation(vizcore, vo.ID);
            render.LoadKey();
        }

        /// <summary>
        /// Setting Checked in code fires the CheckedChanged handlers, so OnBtnStateChanged runs,
        /// but the Click handlers do not; that is why both modes are also pushed to the core here.
        /// </summary>
        public void SetAnimationBtnState(bool bRepeat, bool bCameraPlay)
        {
            tsRepeat.Checked = bRepeat;
            tsCameraPlay.Checked = bCameraPlay;

            IVIZZARD.SetAniKeyAnimationRepeatMode(vizcore, bRepeat);
            IVIZZARD.SetAniKeyAnimationUseCameraKeyMode(vizcore, bCameraPlay);
        }

        /// <summary>
        /// With a 50 ms interval the timeline redraws about 20 times per second for as long as the
        /// timer lives.
        /// </summary>
        public void InitTimer()
        {
            tDraw = new Timer();
            tDraw.Enabled = true;
            tDraw.Interval = 50;

            tDraw.Tick += new EventHandler(tDraw_Tick);
        }

        /// <summary>
        /// Stops the redraw by disposing the timer; InitTimer has to run again to restart it.
        /// </summary>
        public void ReleaseTimer()
        {
            tDraw.Dispose();
        }

        public void Release()
        {
            render.Release();
        }

        #region Mouse Event
        /// <summary>
        /// Hiding the text box is the commit point for a marker name: Enter, a click elsewhere, or
        /// the context menu opening each hide it.
        /// </summary>
        private void txtMarker_VisibleChanged(object sender, EventArgs e)
        {
            DebugManager.Show("txtMarker_VisibleChanged");
            // VisibleChanged also fires when the box is shown, so the text is committed only on
            // the change to hidden.
            if (!txtMarker.Visible)
                render.EditMarker(txtMarker.Text);
        }
        private void txtMarker_LostFocus(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Handles only the left button. The band under the cursor and the current mode decide
        /// which kind of drag or edit the press starts.
        /// </summary>
        private void TimelineControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // A press during playback stops the animation first and raises OnAnimationStopped,
                // so every branch below works on a stopped timeline.
                if (render.mouseMode == TimelineRender2.MouseMode.Animation)
                {
                    render.StopAnimation();
                    SetPlayImage();
                    if (OnAnimationStopped != null)
                        OnAnimationStopped();
                }


                IsMouseLeftDown = true;

                // pt is in client coordinates for hit-testing, while mouseDownPos keeps the raw
                // screen position.
                Point pt = this.PointToClient(MousePosition);
                mouseDownPos = MousePosition;

                // Hiding an open name editor commits its text through txtMarker_VisibleChanged
                // before this click is handled.
                if (txtMarker.Visible)
                {
                    txtMarker.Visible = false;
                }

                // The marker band ends at MenuHeight plus m_ViewMarkerHeight; pt.Y is then moved
                // into render coordinates. With MenuHeight 25, a click at client Y 30 becomes
                // render Y 5.
                if (pt.Y < MenuHeight + render.m_ViewMarkerHeight)
                {
                    // 마커 영역.. 좌표 계산
                    pt.Y = pt.Y - MenuHeight;

                    int nIndex = -1;

                    // Three cases: a marker glyph starts a marker drag, a marker label opens the
                    // rename box, and an empty spot creates a new marker there and opens the name
                    // box.
                    if (render.ContainsMarker(pt))
                    {
                        // 마커 이동..
                        render.mouseMode = TimelineRender2.MouseMode.Marker;
                        IsMarkerSelect = true;
                        render.SetMarkerSelect(render.GetIndex(pt.X));
                    }
                    else if (render.ContainsMarkerString(pt, ref nIndex))
                    {
                        IsMarkerSelect = false;
                        // 마커 이름 편집..
                        render.mouseMode = TimelineRender2.MouseMode.Marker;

                        render.SetMarkerIndex(nIndex);

                        // nIndex is the key ContainsMarkerString returned; the editor is placed
                        // over that marker's label and filled with its current title.
                        Marker vo = render.dicMarker[nIndex];
                        txtMarker.Text = vo.Title;
                        // The label rectangle is in render coordinates, so MenuHeight is added
                        // back for the client-space location, and the box is moved up 2 pixels.
                        txtMarker.Location = new Point(Convert.ToInt32(vo.rectString.Left), Convert.ToInt32(vo.rectString.Top + MenuHeight - 2));
                        txtMarker.Size = new System.Drawing.Size(100, 20);
                        this.Controls.Add(txtMarker);
                        // Removing before adding keeps exactly one VisibleChanged subscription
                        // however often the editor opens.
                        txtMarker.VisibleChanged -= new EventHandler(txtMarker_VisibleChanged);
                        txtMarker.VisibleChanged += new EventHandler(txtMarker_VisibleChanged);
                        txtMarker.Visible = true;
                        txtMarker.Focus();
                        txtMarker.SelectAll();
                        txtMarker.Show();

                    }
                    else
                    {
                        IsMarkerSelect = false;
                        // 마커 추가.. with 문자 이름 입력 컨트롤
                        render.mouseMode = TimelineRender2.MouseMode.Marker;

                        // The marker index comes from the click's X, and the name box is placed
                        // just under the toolbar at that X.
                        render.SetMarkerIndexByPoint(pt.X);
                        pt.Y = MenuHeight + 1;
                        txtMarker.Text = ResourceManager.GetResource("TXT0063", "새로운마커");
                        txtMarker.Location = pt;
                        txtMarker.Size = new System.Drawing.Size(100, 20);
                        this.Controls.Add(txtMarker);
                        txtMarker.VisibleChanged -= new EventHandler(txtMarker_VisibleChanged);
                        txtMarker.VisibleChanged += new EventHandler(txtMarker_VisibleChanged);

                        // Enter in the box hides it, and hiding is what commits the name.
                        txtMarker.KeyDown += new KeyEventHandler(txtMarker_KeyDown);

                        // The marker is added to render at once with the default caption; the name
                        // typed later reaches render through EditMarker when the box hides.
                        render.AddMarker(txtMarker.Text);

                        
                        txtMarker.Focus();
                        txtMarker.SelectAll();
                        txtMarker.Show();
                    }
                }
                else
                {
                    // Outside the marker band the press runs in the mode the user chose (Select or
                    // Panning), taken from BeforeMouseMode.
                    render.mouseMode = render.BeforeMouseMode;
                    txtMarker.Visible = false;
                    if (render.mouseMode == TimelineRender2.MouseMode.Select)
                    {
                        // Both lookups take render coordinates; an index of -1 means nothing of
                        // that kind is under the cursor.
                        pt.Y = pt.Y - MenuHeight;
                        int nIndex = render.GetKeyItemIndex(pt);
                        int nCameraIndex = render.GetCameraItemIndex(pt);

                        // Pressing on an item that lies in the current selection box can start a
                        // move of the whole box instead of a single item.
                        if (render.ContainsKeyItemInSelectBox(nIndex) || render.ContainsCameraItemInSelectBox(nCameraIndex))
                        {
                            bool bDefaultSet = false;

                            // 선택 영역이 존재하니..
                            if (render.SelectBox != null)
                            {
                                int min = 0, max = 0;
                                render.SelectBox.GetIndex(ref min, ref max);

                                for (int i = min; i <= max; i++)
                                {
                                    // 키 아이템 선택
                                    if (render.ContainsKeyItemInSelectBox(i))
                                    {

                                        bDefaultSet = true;
                                        break;
                                    }

                                    // 카메라 아이템 선택
                                    if (render.ContainsCameraItemInSelectBox(i))
                                    {
                                        bDefaultSet = true;
                                        break;
                                    }
                                }


                                // The group move is anchored on the key item under the cursor, or
                                // the camera item if there is no key item; the anchor's index
                                // becomes the drag reference.
                                if (bDefaultSet)
                                {
                                    int nKeyItemIndex = render.GetKeyItemIndex(pt);
                                    if (nKeyItemIndex != -1)
                                    {
                                        IsSelectBoxMove = true;
                                        render.SetMoveItemBoxSelect(nKeyItemIndex);
                                        
                                    }
                                    else
                                    {
                                        nKeyItemIndex = render.GetCameraItemIndex(pt);
                                        if (nKeyItemIndex != -1)
                                        {
                                            IsSelectBoxMove = true;
                                            render.SetMoveItemBoxSelect(nKeyItemIndex);
                                            
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // 키 아이템 선택 시 드래그 기능 구현..
                                int index = render.GetKeyItemIndex(pt);
                                // No box: the item is dragged on its own, like a plain key-item
                                // press.
                                if (index != -1)
                                {
                                    IsKeyItemSelect = true;
                                    render.SetKeyItemSelect(index);
                                    // Records the lowest and highest index this key may move to;
                                    // MouseMove and MouseUp clamp the drag to
                                    // MoveMinIndex..MoveMaxIndex.
                                    render.SetMoveMinMaxIndex(index);
                                }
                            }

                        }
                        else if (render.ContainsKeyItem(pt))
                        {
                            // 키 아이템 선택 시 드래그 기능 구현..
                            int index = render.GetKeyItemIndex(pt);
                            if (index != -1)
                            {
                                IsKeyItemSelect = true;
                                render.SetKeyItemSelect(index);
                                render.SetMoveMinMaxIndex(index);
                            }
                        }
                        else if (render.ContainsCameraItem(pt))
                        {
                            // 카메라 아이템 선택 시 드래그 기능 구현..
                            int index = render.GetCameraItemIndex(pt);
                            // Camera items get no move range, so their drag is not clamped.
                            if (index != -1)
                            {
                                IsCameraItemSelect = true;
                                render.SetCameraItemSelect(index);
                            }
                        }
                        else
                        {
                            //선택 영역 초기화
                            render.SelectBox = null;
                            // An empty press in the item band clears the box and stores the start
                            // corner for a rubber-band drag in MouseMove.
                            render.timeScaler.MousePosition = PointToClient(MousePosition);
                            beforePos = render.timeScaler.MousePosition;
                            // e.Location is in client coordinates, so the bound includes
                            // MenuHeight; a press in the marker or time-scale bands also moves the
                            // current index to the cursor and refreshes the comment.
                            if (e.Location.Y < render.m_ViewMarkerHeight + render.m_TimeScalerHeight + MenuHeight)
                            {
                                render.SetCurrentIndex();

                                UpdateComment();
                            }
                        }
                    }
                    else if (render.mouseMode == TimelineRender2.MouseMode.Panning)
                    {
                        // Panning only records where the drag starts; MouseMove scrolls by the
                        // distance from this point.
                        render.timeScaler.MousePosition = PointToClient(MousePosition);
                        beforePos = render.timeScaler.MousePosition;
                    }
                    else if (render.mouseMode == TimelineRender2.MouseMode.Animation)
                    {

                        render.StopAnimation();
                        render.SetCurrentIndex();

                        UpdateComment();

                        SetPlayImage();

                    }
                }
            }
        }

        /// <summary>
        /// Keys.Return is the Enter key; hiding the box commits its text through the VisibleChanged
        /// handler.
        /// </summary>
        private void txtMarker_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtMarker.Visible)
                    txtMarker.Visible = false;
            }
        }

        /// <summary>
        /// Runs for any button. The release index comes from the cursor's client X, which render
        /// coordinates share, since only Y is shifted.
        /// </summary>
        private void TimelineControl_MouseUp(object sender, MouseEventArgs e)
        {
            Point pt = this.PointToClient(MousePosition);
            int index = render.GetIndex(pt.X);

            // The marker is moved only if it is released at a different index from where it was
            // grabbed.
            if (IsMarkerSelect)
            {
                if (render.timeScaler.MarkerSelectIndex != index)
                {
                    render.EditMarker(index);
                }
                render.SetMarkerUnSelect();
            }
            else if (IsKeyItemSelect)
            {
                // The release index is clamped to the range recorded on press. With MoveMinIndex 2
                // and MoveMaxIndex 8, a release at 10 moves the key to 8 and a release at 0 moves
                // it to 2.
                if (render.timeScaler.KeyItemSelectIndex != index)
                {
                    if (index > render.MoveMaxIndex)
                    {
                        render.EditKeyItem(render.MoveMaxIndex);
                    }
                    else if (index < render.MoveMinIndex)
                    {
                        render.EditKeyItem(render.MoveMinIndex);
                    }
                    else
                    {
                        render.EditKeyItem(index);
                    }
                    
                    // bNotUseTooltip stops the next cursor update from popping a tooltip over the
                    // key that was just moved.
                    if (OnEditKeyItem != null)
                    {
                        bNotUseTooltip = true;
                        OnEditKeyItem(render.dicKeyItem);
                    }
                }
                // Raised for every key-item release that leaves render with a selected key, even
                // if the key did not move.
                if (OnSelectedKeyItem != null)
                    if (render.SelectKeyItem != null)
                    {
                        
                        bNotUseTooltip = true;
                        OnSelectedKeyItem(render.SelectKeyItem.ID);
                    }
                        
                render.SetKeyItemUnSelect();
            }
            else if (IsCameraItemSelect)
            {
                // Camera items are moved to the release index without clamping.
                if (render.timeScaler.CameraItemSelectIndex != index)
                {
                    render.EditCameraItem(index);
                }
                render.SetCameraItemUnSelect();
            }
            else if (IsSelectBoxMove)
            {
                // Applies the group move tracked during MouseMove, then reports the full key
                // dictionary; no tooltip suppression is set in this path.
                render.EditMoveItem();
                render.SetMoveItemUnSelect();
                if (OnEditKeyItem != null)
                {
                    OnEditKeyItem(render.dicKeyItem);
                }
            }

            // Mode and flags are reset on every release, whichever branch ran, so no drag state
            // carries over into the next press.
            render.mouseMode = render.BeforeMouseMode;
            this.Cursor = Cursors.Default;


            IsMouseLeftDown = false;
            IsMarkerSelect = false;
            IsKeyItemSelect = false;
            IsCameraItemSelect = false;
            IsSelectBoxMove = false;

            // Only the flag is cleared; render.SelectBox stays, so the box remains for group moves
            // and the context menu.
            if (render.mouseMode == TimelineRender2.MouseMode.Select)
            {
                if (IsSelectBox)
                {
                    IsSelectBox = false;
                }
            }
        }

        /// <summary>
        /// Drag work happens only with the left button held; outside Animation mode every move,
        /// with or without a button, redraws and updates the cursor.
        /// </summary>
        private void TimelineControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (render.mouseMode == TimelineRender2.MouseMode.Panning)
                {
                    render.timeScaler.MousePosition = PointToClient(MousePosition);
                    Point pt = this.PointToClient(MousePosition);

                    // gap is the previous X minus the current X. Dragging from 100 to 90 gives 10
                    // and pans with direction 1; dragging from 90 to 100 gives -10 and pans with
                    // direction 0; no movement does nothing.
                    float gap = beforePos.X - pt.X;

                    if (gap < 0)
                    {
                        render.timeScaler.MoveViewPanning(0, gap);
                    }
                    else if (gap > 0)
                    {
                        render.timeScaler.MoveViewPanning(1, gap);
                    }

                    // beforePos moves with the cursor, so each step pans only by the distance
                    // since the last move event.
                    beforePos = pt;
                }
                else if (render.mouseMode == TimelineRender2.MouseMode.Select)
                {
                    this.Cursor = Cursors.Default;
                    render.timeScaler.MousePosition = PointToClient(MousePosition);
                    Point pt = this.PointToClient(MousePosition);

                    // While dragging in Select mode the comment overlay is refreshed on every
                    // move.
                    UpdateComment();

                    if (IsMouseLeftDown)
                    {
                        if (IsKeyItemSelect)
                        {
                            // The drag index is updated only when the cursor differs from
                            // beforePos, which this branch does not update during the drag.
                            if (beforePos.X != pt.X || beforePos.Y != pt.Y)
                            {
                                int index = render.GetIndex(pt.X);

                                // Same clamp as MouseUp: with a range of 2..8, hovering at 10
                                // shows the key at 8, so the drawn position matches where the
                                // release will put it.
                                if (render.MoveMinIndex > index)
                                {
                                    render.SetKeyItemSelectIndex(render.MoveMinIndex);
                                }
                                else if (render.MoveMaxIndex < index)
                                {
                                    render.SetKeyItemSelectIndex(render.MoveMaxIndex);
                                }
                                else
                                {
                                    DebugManager.Show("SetKeyItemSelectIndex : " + index.ToString());
                                    render.SetKeyItemSelectIndex(index);
                                }
                            }
                        }
                        else if (IsCameraItemSelect)
                        {
                            if (beforePos.X != pt.X || beforePos.Y != pt.Y)
                            {
                                int index = render.GetIndex(pt.X);

                                DebugManager.Show("SetCameraItemSelectIndex : " + index.ToString());

                                render.SetCameraItemSelectIndex(index);
                            }
                        }
                        else if (IsSelectBoxMove)
                        {
                            // The group move follows the cursor only while it is inside the
                            // control vertically and not past its right edge.
                            if (pt.Y > 0 && pt.Y < this.Height)
                            {
                                if (pt.X > this.Width)
                                {
                                }
                                else
                                {
                                    if (beforePos.X != pt.X || beforePos.Y != pt.Y)
                                    {

                                        int index = render.GetIndex(pt.X);

                                        render.SetMoveItemSelectBoxIndex(index, false);
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (beforePos.X != pt.X || beforePos.Y != pt.Y)
                            {
                                // A rubber band starts only if the press point lies below the
                                // marker and time-scale bands; both corners are moved into render
                                // coordinates before the box is set. A drag begun in the upper
                                // bands scrubs the current index instead.
                                if (beforePos.Y > (render.m_ViewMarkerHeight + render.m_TimeScalerHeight + MenuHeight))
                                {
                                    IsSelectBox = true;
                                    float ptY = beforePos.Y - MenuHeight;
                                    pt.Y = pt.Y - MenuHeight;
                                    render.SetSelectBox(new Point(Convert.ToInt32(beforePos.X), Convert.ToInt32(ptY)), pt);
                                }
                                else
                                {
                                    render.SetCurrentIndex();
                                }
                            }
                        }
                    }

                    #region Auto Scrool Timelime
                    // Auto-scroll: when the cursor leaves the right or left edge, the view moves
                    // 10 steps that way and the cursor is put back by one index width so the drag
                    // can continue.
                    if (pt.Y > 0 && pt.Y < this.Height)
                    {
                        if (pt.X > this.Width)
                        {
                            // 우측 화면을 벗어날 경우 타임라인을 우측으로 이동해준다.
                            DebugManager.Show("우측 벗어남 : X : " + pt.X.ToString() + "Y :" + pt.Y.ToString());
                            float viewWidth = render.GetIndexWidth();
                            render.timeScaler.MoveViewPosition(MouseMoveType.Right, 10);
                            SetCursorPos(MousePosition.X - Convert.ToInt32(viewWidth), MousePosition.Y);
                            
                        }
                        else if (pt.X < 0)
                        {
                            DebugManager.Show("좌측 벗어남 : X :" + pt.X.ToString() + "Y :" + pt.Y.ToString());
                            long tick = render.GetTickFormXPos(100);
                            float viewWidth = render.GetIndexWidth();
                            render.timeScaler.MoveViewPosition(MouseMoveType.Left, 10);
                            SetCursorPos(MousePosition.X + Convert.ToInt32(viewWidth), MousePosition.Y);
                        }
                    }
                    #endregion //Auto Scroll Timeline
                }
                else if (render.mouseMode == TimelineRender2.MouseMode.Marker)
                {
                    Point pt = this.PointToClient(MousePosition);
                    if (IsMouseLeftDown)
                    {
                        if (IsMarkerSelect)
                        {
                            if (beforePos.X != pt.X || beforePos.Y != pt.Y)
                            {
                                int index = render.GetIndex(pt.X);
                                DebugManager.Show("SetMarkerSelectIndex : " + index.ToString());
                                render.SetMarkerSelectIndex(index);

                            }
                        }
                    }
                    #region Auto Scrool Timelime
                    // Marker drags scroll the same way but pull the cursor back by a fixed 100
                    // pixels; at the left edge the cursor is moved only while ViewStartTime is
                    // above zero ticks.
                    if (pt.Y > 0 && pt.Y < this.Height)
                    {
                        if (pt.X > this.Width)
                        {
                            // 우측 화면을 벗어날 경우 타임라인을 우측으로 이동해준다.
                            DebugManager.Show("우측 벗어남 : X : " + pt.X.ToString() + "Y :" + pt.Y.ToString());
                            render.timeScaler.MoveViewPosition(MouseMoveType.Right, 10);
                            SetCursorPos(MousePosition.X - 100, MousePosition.Y);

                        }
                        else if (pt.X < 0)
                        {
                            DebugManager.Show("좌측 벗어남 : X :" + pt.X.ToString() + "Y :" + pt.Y.ToString());
                            render.timeScaler.MoveViewPosition(MouseMoveType.Left, 10);
                            if (render.timeScaler.ViewStartTime.Ticks != 0)
                                SetCursorPos(MousePosition.X + 100, MousePosition.Y);
                        }
                    }
                    #endregion //Auto Scroll Timeline
                }
            }

            // During playback moves do not redraw; drawing errors in the other modes are swallowed
            // so a failed draw does not break mouse handling.
            if (render.mouseMode == TimelineRender2.MouseMode.Animation)
            {
            }
            else
            {
                try
                {
                    using (Graphics g = this.CreateGraphics())
                        render.Render(g, this.ClientSize.Width, this.ClientSize.Height, MenuHeight);
                }
                catch (Exception)
                {
                }

                SetMouseCursor();
            }

            // Forces any pending paint of this control to run now.
            Update();

        }

        private void TimelineControl_MouseWheel(object sender, MouseEventArgs e)
        {
            // Delta is divided by 120 using integer division: 120 gives 1 and zooms in, while 60
            // gives 0 and -120 gives -1, and both of those zoom out.
            if (e.Delta / 120 > 0)
            {
                render.timeScaler.ZoomIn();
            }
            else
            {
                render.timeScaler.ZoomOut();
            }

            try
            {
                using (Graphics g = this.CreateGraphics())
                    render.Render(g, this.ClientSize.Width, this.ClientSize.Height, MenuHeight);
            }
            catch (Exception)
            {
            }

        }
        #endregion //Mouse Event


        /// <summary>
        /// Periodic redraw for the timer from InitTimer; errors are logged rather than thrown so
        /// the timer keeps running.
        /// </summary>
        private void tDraw_Tick(object sender, EventArgs e)
        {
            try
            {
                using (Graphics g = this.CreateGraphics())
                    render.Render(g, this.ClientSize.Width, this.ClientSize.Height, MenuHeight);
            }
            catch (Exception ex)
            {
                DebugManager.Show(ex.Message);
            }
            this.Update();
        }

        /// <summary>
        /// Redraws at the new client size; errors are logged.
        /// </summary>
        private void TimelineControl_Resize(object sender, EventArgs e)
        {
            try
            {
                using (Graphics g = this.CreateGraphics())
                    render.Render(g, this.ClientSize.Width, this.ClientSize.Height, MenuHeight);
            }
            catch (Exception ex)
            {                
                DebugManager.Show(ex.Message);
            }
        }

        private void TimelineControl_MouseLeave(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Setting BeforeMouseMode as well makes Select the mode that temporary Marker or Animation
        /// modes fall back to.
        /// </summary>
        private void tsSelect_Click(object sender, EventArgs e)
        {
            render.mouseMode = TimelineRender2.MouseMode.Select;
            render.BeforeMouseMode = render.mouseMode;
            tsMouseSetting.Text = tsSelect.Text;
            tsMouseSetting.Image = tsSelect.Image;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same as Select, but Panning becomes the mode to fall back to and the cursor becomes the
        /// pan cursor.
        /// </summary>
        private void tsPan_Click(object sender, EventArgs e)
        {
            render.mouseMode = TimelineRender2.MouseMode.Panning;
            render.BeforeMouseMode = render.mouseMode;
            tsMouseSetting.Text = tsPan.Text;
            tsMouseSetting.Image = tsPan.Image;
            this.Cursor = Cursors.NoMove2D;
        }



        /// <summary>
        /// CheckOnClick flips Checked before this runs. With no key or camera items the button is
        /// unchecked and nothing happens; otherwise the click toggles between pausing a running
        /// animation and starting one.
        /// </summary>
        private void tsStartAnimation_Click(object sender, EventArgs e)
        {
            if (render.dicKeyItem.Count == 0 && render.dicCameraItem.Count == 0)
            {
                tsStartAnimation.Checked = false;
                return;
            }

            // A second click pauses rather than stops, restores the saved mode, shows the Play
            // image and tells listeners the UI is editable again.
            if (render.mouseMode == TimelineRender2.MouseMode.Animation)
            {
                render.mouseMode = render.BeforeMouseMode;

                if (OnAnimationStopped != null)
                    OnAnimationStopped();

                render.PauseAnimation();

                var img = Resources.play;
                img.MakeTransparent();
                tsStartAnimation.Image = img;
                tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;

                if (OnAnimationBtnStateChanged != null)
                {
                    var bIsEditableUI = true;
                    OnAnimationBtnStateChanged(tsRepeat.Checked, tsCameraPlay.Checked, bIsEditableUI);
                }
            }
            else
            {
                // GetKeyIndex leaves both values at -1 when there is no key to play, so playback
                // is refused.
                int imin = -1, imax = -1;
                render.GetKeyIndex(ref imin, ref imax);

                if (imin == -1 && imax == -1)
                {
                    // 재생 키 0개..
                    tsStartAnimation.Checked = false;
                    return;
                }

                if (selectedAnimation == null)
                    return;

                // The core is pointed at the selected animation before render starts playing it.
                IVIZZARD.SelectAniKeyAnimation(vizcore, selectedAnimation.ID);

                render.mouseMode = TimelineRender2.MouseMode.Animation;

                if (OnAnimationStarting != null)
                    OnAnimationStarting();

                render.StartAnimation();

                var img = Resources.pause;
                img.MakeTransparent();
                tsStartAnimation.Image = img;
                tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;

                
                // Reports the repeat and camera-play states with the editable flag false while
                // playback runs.
                OnBtnStateChanged();
            }
        }

        public void ReSetAnimationKeyTime()
        {
        }

        private void tsCamera_Click(object sender, EventArgs e)
        {
            render.AddCameraKey();
        }

        private void tsKeyItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rewind, previous key, previous frame, next frame, next key and forward share one
        /// pattern: if playing, pause, restore the saved mode, show Play and notify with editable
        /// true; then move the timeline.
        /// </summary>
        private void tsRewind_Click(object sender, EventArgs e)
        {
            if (render.mouseMode == TimelineRender2.MouseMode.Animation)
            {
                render.mouseMode = render.BeforeMouseMode;
                render.PauseAnimation();

                var img = Resources.play;
                img.MakeTransparent();
                tsStartAnimation.Image = img;
                tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;

                if (OnAnimationBtnStateChanged != null)
                {
                    var bIsEditableUI = true;
                    OnAnimationBtnStateChanged(tsRepeat.Checked, tsCameraPlay.Checked, bIsEditableUI);
                }
            }
            render.Rewind();

            
        }
        /// <summary>
        /// Steps back to the previous key after leaving playback.
        /// </summary>
        private void tsBeforeKey_Click(object sender, EventArgs e)
        {
            if (render.mouseMode == TimelineRender2.MouseMode.Animation)
            {
                render.mouseMode = render.BeforeMouseMode;

                render.PauseAnimation();

                var img = Resources.play;
                img.MakeTransparent();
                tsStartAnimation.Image = img;
                tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;

                if (OnAnimationBtnStateChanged != null)
                {
                    var bIsEditableUI = true;
                    OnAnimationBtnStateChanged(tsRepeat.Checked, tsCameraPlay.Checked, bIsEditableUI);
                }
            }
            render.BeforeKey();

            
        }

        /// <summary>
        /// Steps back one frame after leaving playback.
        /// </summary>
        private void tsBeforeFrame_Click(object sender, EventArgs e)
        {
            if (render.mouseMode == TimelineRender2.MouseMode.Animation)
            {
                render.mouseMode = render.BeforeMouseMode;
                render.PauseAnimation();

                var img = Resources.play;
                img.MakeTransparent();
                tsStartAnimation.Image = img;
                tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;

                if (OnAnimationBtnStateChanged != null)
                {
                    var bIsEditableUI = true;
                    OnAnimationBtnStateChanged(tsRepeat.Checked, tsCameraPlay.Checked, bIsEditableUI);
                }
            }
            render.BeforeFrame();

            
        }

        /// <summary>
        /// SetPlayImage unchecks the button and notifies listeners, render stops, and PerformClick
        /// runs tsRewind_Click so the timeline returns to its start; the comment overlay is then
        /// blanked.
        /// </summary>
        private void tsStop_Click(object sender, EventArgs e)
        {
            SetPlayImage();
            render.Stop();
            tsRewind.PerformClick();
            ClearComment();

            if (OnAnimationStopped != null)
                OnAnimationStopped();
        }

        /// <summary>
        /// Steps forward one frame after leaving playback.
        /// </summary>
        private void tsAfterFrame_Click(object sender, EventArgs e)
        {
            if (render.mouseMode == TimelineRender2.MouseMode.Animation)
            {
                render.mouseMode = render.BeforeMouseMode;
                render.PauseAnimation();

                var img = Resources.play;
                img.MakeTransparent();
                tsStartAnimation.Image = img;
                tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;

                if (OnAnimationBtnStateChanged != null)
                {
                    var bIsEditableUI = true;
                    OnAnimationBtnStateChanged(tsRepeat.Checked, tsCameraPlay.Checked, bIsEditableUI);
                }
            }
            render.AfterFrame();

            
        }

        /// <summary>
        /// Steps forward to the next key after leaving playback.
        /// </summary>
        private void tsAfterKey_Click(object sender, EventArgs e)
        {
            if (render.mouseMode == TimelineRender2.MouseMode.Animation)
            {
                render.mouseMode = render.BeforeMouseMode;
                render.PauseAnimation();

                var img = Resources.play;
                img.MakeTransparent();
                tsStartAnimation.Image = img;
                tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;

                if (OnAnimationBtnStateChanged != null)
                {
                    var bIsEditableUI = true;
                    OnAnimationBtnStateChanged(tsRepeat.Checked, tsCameraPlay.Checked, bIsEditableUI);
                }
            }
            render.AfterKey();

            
        }

        /// <summary>
        /// Jumps forward after leaving playback.
        /// </summary>
        private void tsForward_Click(object sender, EventArgs e)
        {
            if (render.mouseMode == TimelineRender2.MouseMode.Animation)
            {
                render.mouseMode = render.BeforeMouseMode;
                render.PauseAnimation();

                var img = Resources.play;
                img.MakeTransparent();
                tsStartAnimation.Image = img;
                tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;

                if (OnAnimationBtnStateChanged != null)
                {
                    var bIsEditableUI = true;
                    OnAnimationBtnStateChanged(tsRepeat.Checked, tsCameraPlay.Checked, bIsEditableUI);
                }
            }
            render.Forward();

            
        }

        private void tsSelectAllKey_Click(object sender, EventArgs e)
        {
            render.SelectAllKey();
        }


        private void tsDeleteKey_Click(object sender, EventArgs e)
        {
            render.DeleteKey();
        }

        /// <summary>
        /// No context menu is shown during playback; otherwise SetContextMenu chooses items by band
        /// and may still cancel.
        /// </summary>
        private void cmTimeline_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (render.mouseMode == TimelineRender2.MouseMode.Animation)
            {
                e.Cancel = true;
            }
            else
                SetContextMenu(e);
        }

        /// <summary>
        /// Unchecks the play button and reports button state with editable false.
        /// </summary>
        public void SetPlayImage()
        {
            var img = Resources.play;
            img.MakeTransparent();
            tsStartAnimation.Image = img;
            tsStartAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsStartAnimation.Checked = false;

            OnBtnStateChanged();
        }

        #region Mouse Cursor
        /// <summary>
        /// Chooses the cursor by band: the marker band, the time-scale band and the item band are
        /// bounded by MenuHeight and the render band heights with strict comparisons, so a point
        /// exactly on a boundary keeps the current cursor.
        /// </summary>
        private void SetMouseCursor()
        {
            Point pt = this.PointToClient(MousePosition);
            // 마커 영역 안에 존재
            if (pt.Y > MenuHeight && pt.Y < MenuHeight + render.m_ViewMarkerHeight)
            {
                if (IsMarkerSelect)
                {
                    this.Cursor = Cursors.Hand;
                }
                else
                {
                    Point markerPt = this.PointToClient(MousePosition);
                    markerPt.Y = markerPt.Y - MenuHeight;
                    int nIndex = -1;
                    if (render.ContainsMarker(markerPt))
                    {
                        this.Cursor = Cursors.Hand;
                    }
                    else if (render.ContainsMarkerString(pt, ref nIndex))
                    {
                        this.Cursor = Cursors.Default;
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            // 타임 스케일 영역 안에 존재
            else if (pt.Y > MenuHeight + render.m_ViewMarkerHeight && pt.Y < MenuHeight + render.m_ViewMarkerHeight + render.m_TimeScalerHeight)
            {
                // The time scale shows the split cursor in Select mode and the pan cursor in
                // Panning mode.
                if (render.mouseMode == TimelineRender2.MouseMode.Select)
                    this.Cursor = Cursors.VSplit;
                else if (render.mouseMode == TimelineRender2.MouseMode.Panning)
                    this.Cursor = Cursors.NoMove2D;
                else
                    this.Cursor = Cursors.VSplit;
            }
            // 아이템 영역 안에 존재
            else if (pt.Y > MenuHeight + render.m_ViewMarkerHeight + render.m_TimeScalerHeight && pt.Y < MenuHeight + render.m_ViewMarkerHeight + render.m_TimeScalerHeight + render.m_TimeItemHeight)
            {
                if (render.mouseMode == TimelineRender2.MouseMode.Select)
                {
                    int index = render.GetIndex(pt.X);
                    pt.Y = pt.Y - MenuHeight;
                    if (render.ContainsKeyItem(pt))
                    {
                        this.Cursor = Cursors.Hand;
                        // A true bNotUseTooltip uses up this one update without a tooltip and is
                        // then reset, so the next hover shows it again.
                        if (bNotUseTooltip)
                        {
                            bNotUseTooltip = false;
                        }
                        else
                        {
                            string str = render.GetPointKeyItemString(pt);
                            if (!string.IsNullOrEmpty(str))
                            {
                                // The tooltip text is render's description of the key under the
                                // cursor; an empty text hides it.
                                tooltip.AutomaticDelay = 2000;
                                tooltip.SetToolTip(this, str);
                                tooltip.Show(str,this);
                            }
                            else
                                tooltip.Hide(this);
                        }
                    }
                    else if (render.ContainsCameraItem(pt))
                    {
                        this.Cursor = Cursors.Hand;
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        tooltip.Hide(this);
                    }


                    bool bDefaultCursor = false;

                    if (render.SelectBox != null)
                    {
                        int min = 0, max = 0;
                        render.SelectBox.GetIndex(ref min, ref max);

                        for (int i = min; i <= max; i++)
                        {
                            // 키 아이템 선택
                            if (render.ContainsKeyItemInSelectBox(i))
                            {
                                bDefaultCursor = true;
                                break;
                            }

                            // 카메라 아이템 선택
                            if (render.ContainsCameraItemInSelectBox(i))
                            {
                                bDefaultCursor = true;
                                break;
                            }
                        }
                    }

                }
                else if (render.mouseMode == TimelineRender2.MouseMode.Panning)
                    this.Cursor = Cursors.NoMove2D;
                else
                    this.Cursor = Cursors.VSplit;
            }
            // 어디에도 속하지 않음.
            else
            {
            }
        }
        #endregion


        /// <summary>
        /// The name editor is hidden first, which commits any pending marker name, and every item
        /// is hidden before the band under the cursor decides what to show.
        /// </summary>
        private void SetContextMenu(System.ComponentModel.CancelEventArgs e)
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

            // In the marker band, delete-all is enabled when any marker exists, and rename and
            // delete only when a marker glyph or label is under the cursor; that hit also sets
            // render's marker index, which the rename and delete handlers use.
            if (pt.Y > MenuHeight && pt.Y < MenuHeight + render.m_ViewMarkerHeight)
            {
                tsDeleteAllMarker.Visible = true;

                tsRenameMarker.Visible = true;
                tsDeleteMarker.Visible = true;

                tsRenameMarker.Enabled = false;
                tsDeleteMarker.Enabled = false;
                tsDeleteAllMarker.Enabled = false;

                if (render.dicMarker.Count > 0)
                    tsDeleteAllMarker.Enabled = true;

                Point markerPt = PointToClient(MousePosition);
                markerPt.Y = markerPt.Y - MenuHeight;
                int nIndex = -1;
                if (render.ContainsMarker(markerPt))
                {
                    render.SetMarkerIndex(render.GetIndex(markerPt.X));
                    tsRenameMarker.Enabled = true;
                    tsDeleteMarker.Enabled = true;
                }
                else if (render.ContainsMarkerString(pt, ref nIndex))
                {
                    render.SetMarkerIndex(nIndex);
                    tsRenameMarker.Enabled = true;
                    tsDeleteMarker.Enabled = true;
                }

            }
            // 타임 스케일 영역 안에 존재
            else if (pt.Y > MenuHeight + render.m_ViewMarkerHeight && pt.Y < MenuHeight + render.m_ViewMarkerHeight + render.m_TimeScalerHeight + render.m_TimeItemHeight)
            {
                // In the time-scale or item band, delete-key is offered only over a camera item,
                // and a box with both corners at that point is set in render for the delete.
                bool result = false;
                
                Point tempMarker = PointToClient(MousePosition);
                tempMarker.Y = tempMarker.Y - MenuHeight;
                
                pt.Y = pt.Y - MenuHeight;

                if (render.ContainsCameraItem(pt))
                {
                    result = true;
                }

                if (result)
                {
                    IsSelectBox = true;
                    render.SetSelectBox(tempMarker, tempMarker, pt);

                    tsDeleteKey.Visible = true;
                    tsDeleteKey.Enabled = true;

                }
                else
                {
                    tsDeleteKey.Visible = false;
                    tsDeleteKey.Enabled = false;
                }
                
            }
            else
            {
                // Outside these bands the menu is cancelled. Select-all, set-time, reverse and
                // delete-time are set hidden at the start and no branch here shows them.
                e.Cancel = true;
                tsSelectAllKey.Visible = false;
                tsDeleteKey.Visible = false;
            }
        }


        private void tsSetTime_Click(object sender, EventArgs e)
        {
            OnSetTime_Click();
        }

        /// <summary>
        /// Opens the time dialog; on OK, and only if Configuration has a selected animation,
        /// applies the scale type, shifts keys to the new start date, stores the dates on that
        /// animation and writes them to the core as DateTime.ToString text.
        /// </summary>
        public void OnSetTime_Click()
        {
            frmSetTime2 frmSetTime = new frmSetTime2();
            if (DialogResult.OK == frmSetTime.ShowDialog())
            {
                if (Configuration.SelectedAnimation2VO != null)
                {
                    SetScaleType(frmSetTime.nDateType);
                    // SetRatioTime measures the shift from the scaler's own ratio start time, not
                    // from the animation's StartDate, and moves the keys because the second
                    // argument is true.
                    SetRatioTime(frmSetTime.StartDate, true);

                    Configuration.SelectedAnimation2VO.StartDate = frmSetTime.StartDate;
                    Configuration.SelectedAnimation2VO.EndDate = frmSetTime.EndDate;
                    Configuration.SelectedAnimation2VO.CheckedDate = frmSetTime.CheckDate;
                    Configuration.SelectedAnimation2VO.nTypeIndex = frmSetTime.nDateType;
                    Configuration.SelectedAnimation2VO.bSetPeriod = true;

                    IVIZZARD.SetAnimationGroupSubData(vizcore, Configuration.SelectedAnimation2VO.ID, frmSetTime.nDateType, frmSetTime.StartDate.ToString(), frmSetTime.CheckDate.ToString(), frmSetTime.EndDate.ToString());
                }
            }
        }


        #region Context Menu
        /// <summary>
        /// A MarkerIndex of -1 means no marker is targeted, so nothing opens; otherwise the same
        /// name editor as the label click is placed over that marker.
        /// </summary>
        private void tsRenameMarker_Click(object sender, EventArgs e)
        {
            if (render.timeScaler.MarkerIndex == -1)
            {
                return;
            }
            IsMarkerSelect = false;
            render.mouseMode = TimelineRender2.MouseMode.Marker;

            Marker vo = render.dicMarker[render.timeScaler.MarkerIndex];
            txtMarker.Text = vo.Title;
            txtMarker.Location = new Point(Convert.ToInt32(vo.rectString.Left), Convert.ToInt32(vo.rectString.Top + MenuHeight - 2));
            txtMarker.Size = new System.Drawing.Size(100, 20);
            this.Controls.Add(txtMarker);
            txtMarker.VisibleChanged -= new EventHandler(txtMarker_VisibleChanged);
            txtMarker.VisibleChanged += new EventHandler(txtMarker_VisibleChanged);
            txtMarker.Visible = true;

            txtMarker.Focus();
            txtMarker.SelectAll();
            txtMarker.Show();
        }

        /// <summary>
        /// Deletes the marker SetContextMenu targeted, or does nothing when none was.
        /// </summary>
        private void tsDeleteMarker_Click(object sender, EventArgs e)
        {
            if (render.timeScaler.MarkerIndex == -1)
            {
                return;
            }
            render.DeleteMarker();
        }

        private void tsDeleteAllMarker_Click(object sender, EventArgs e)
        {
            render.DeleteAllMarker();
        }

        private void tsReversalTime_Click(object sender, EventArgs e)
        {
            render.ReversSelectBox();
        }

        private void tsDeleteSelectTime_Click(object sender, EventArgs e)
        {
            render.DeleteSelectTime();
        }
        #endregion		//Context Menu
        #region Timeline Get & Set

        /// <summary>
        /// CheckOnClick has already flipped Checked, so the new state is passed to the core.
        /// </summary>
        private void tsRepeat_Click(object sender, EventArgs e)
        {
            if (tsRepeat.Checked)
            {
                IVIZZARD.SetAniKeyAnimationRepeatMode(vizcore, true);
            }
            else
            {
                IVIZZARD.SetAniKeyAnimationRepeatMode(vizcore, false);
            }
        }

        /// <summary>
        /// Same as repeat: the flipped Checked state sets the core's camera-key play mode.
        /// </summary>
        private void tsCameraPlay_Click(object sender, EventArgs e)
        {
            if (tsCameraPlay.Checked)
            {
                IVIZZARD.SetAniKeyAnimationUseCameraKeyMode(vizcore, true);
            }
            else
            {
                IVIZZARD.SetAniKeyAnimationUseCameraKeyMode(vizcore, false);
            }
        }

        /// <summary>
        /// Fires for both clicks and code that sets Checked, so listeners hear of every repeat
        /// change.
        /// </summary>
        private void tsRepeat_CheckedChanged(object sender, EventArgs e)
        {
            OnBtnStateChanged();
        }
        /// <summary>
        /// Arguments are repeat checked, camera play checked, and whether editing is allowed: pause
        /// paths send true, OnBtnStateChanged sends false.
        /// </summary>
        public Action<bool,bool,bool> OnAnimationBtnStateChanged;
        public void OnBtnStateChanged()
        {
            if (OnAnimationBtnStateChanged!=null)
            {
                var bIsEditableUI = false;
                OnAnimationBtnStateChanged(tsRepeat.Checked, tsCameraPlay.Checked, bIsEditableUI);
            }
        }
        /// <summary>
        /// Only sets the scaler's ViewRatio flag; nothing is redrawn here.
        /// </summary>
        public void ChangeScaleText(bool bChange)
        {
            render.timeScaler.ViewRatio = bChange;
        }

        public void SetScaleType(int nType)
        {
            render.timeScaler.nScheduleType = nType;
        }

        /// <summary>
        /// Years before 1900 mean unset; a default DateTime has year 1. An unset argument resets
        /// the ratio start to today at midnight and reports keys without shifting them.
        /// </summary>
        public void SetRatioTime(DateTime dtTmp, bool bChangeSchedule)
        {
            if (dtTmp.Year < 1900)
            {
                render.timeScaler.RatioStartTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0);
                if (OnAddKeyItem != null)
                    OnAddKeyItem(render.dicKeyItem);
                return;
            }

            // If the scaler's start is unset it takes the new date first, so the shift below comes
            // out as zero.
            if (render.timeScaler.RatioStartTime.Year < 1900)
            {
                render.timeScaler.RatioStartTime = dtTmp;
            }

            // ts is old start minus new start: an old start two days after the new one gives +2
            // days, which ChangeKeySchedule receives when bChangeSchedule is true.
            TimeSpan ts = render.timeScaler.RatioStartTime - dtTmp;

            render.timeScaler.RatioStartTime = dtTmp;

            if (bChangeSchedule)
                render.ChangeKeySchedule(ts);

            if (OnAddKeyItem != null)
                OnAddKeyItem(render.dicKeyItem);
        }

        /// <summary>
        /// Sets the view end from the design span: its ticks are divided by GetRatioValue and then
        /// by 10. A one-hour span (36,000,000,000 ticks) with a ratio value of 1000 gives 3,600,000
        /// ticks after the view start.
        /// </summary>
        public void SetViewRange(DateTime dtStart, DateTime dtEnd, DateTime dtCheck)
        {
            TimeSpan tsDesignTime = dtEnd - dtStart;
            long TicksPerMillisecond = tsDesignTime.Ticks / render.timeScaler.GetRatioValue() / 10;

            render.timeScaler.ViewCheckTime = dtCheck;
            render.timeScaler.ViewEndTime = render.timeScaler.ViewStartTime.AddTicks(TicksPerMillisecond);
            // The limit lies one tick past the view end; nLimitedIndex is the index just before
            // that limit's x position, clamped to 0, and is left unchanged when the x position is
            // negative.
            render.timeScaler.ViewLimitedTime = render.timeScaler.ViewEndTime.AddTicks(1);

            float nLimited = render.GetXPosition(render.timeScaler.ViewLimitedTime.AddTicks(1).Ticks);
            if (nLimited >= 0)
            {
                nLimitedIndex = render.GetIndex(Convert.ToInt32(nLimited)) - 1;

                if (nLimitedIndex < 0)
                    nLimitedIndex = 0;
            }

            // Finally sets the visible span to one minute from ViewStartTime through the scaler.
            SetViewTime(render.timeScaler.ViewStartTime, render.timeScaler.ViewStartTime.AddMinutes(1));
        }


        public void SetViewTime(DateTime dtStart, DateTime dtEnd)
        {
            render.timeScaler.SetViewTime(dtStart, dtEnd);
        }

        /// <summary>
        /// Each key change below goes to render and is followed by a new animation length.
        /// </summary>
        public void ChangeKeyItemDate(KeyItem2 obj)
        {
            render.ChangeKeyItemDate(obj);
            SetAnimationTimeLength();
        }

        public void ChangeKeyItemIndex(KeyItem2 obj)
        {
            render.ChangeKeyItemIndex(obj);
            SetAnimationTimeLength();
        }

        public void ChangeKeyItemIndex(List<KeyItem2> list)
        {
            render.ChangeKeyItemIndex(list);
            SetAnimationTimeLength();
        }
        public void SetKeySchedule()
        {
            render.SetKeySchedule();
            SetAnimationTimeLength();
        }
        #endregion		//ContextMenu Event

        #region IVIZZARD Function

        /// <summary>
        /// Refuses when there are no keys, then asks for an AVI path. An existing file is deleted
        /// first, and a failed delete is ignored, leaving SaveAnimation to report the outcome.
        /// </summary>
        public void SaveFile(int nWidth, int nHeight)
        {
            int imin = -1, imax = -1;
            render.GetKeyIndex(ref imin, ref imax);

            if (imin == -1 && imax == -1)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0033", "애니메이션 정보가 없습니다."));
                return;
            }

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Title = ResourceManager.GetResource("TXT0217", "저장");
            saveFileDialog1.Filter = "AVI(*.avi)|*.avi";

            if (!(DialogResult.OK == saveFileDialog1.ShowDialog()))
                return;

            if (File.Exists(saveFileDialog1.FileName))
            {
                try
                {
                    File.Delete(saveFileDialog1.FileName);
                }
                catch (Exception)
                {
                }
            }

            // Rendering is turned off while the core switches to an offscreen buffer of the
            // requested size and turned on again before the animation is written.
            IVIZZARD.EnableRender(vizcore, false);
            IVIZZARD.SetOpenGLMemBufferMode(vizcore, nWidth, nHeight);

            IVIZZARD.EnableRender(vizcore, true);
            bool bResult = IVIZZARD.SaveAnimation(vizcore, saveFileDialog1.FileName, nWidth, nHeight);

            if (!bResult)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0034", "파일 저장이 취소 되었거나, 실패 하였습니다."), ResourceManager.GetResource("MSG0003", "오류"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                string strMessage = string.Format("[{0}]", saveFileDialog1.FileName);
                MessageBox.Show(strMessage, ResourceManager.GetResource("MSG0035", "저장완료"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Same export as above to a given path without a file dialog.
        /// </summary>
        public void SaveFile(int nWidth, int nHeight, string strPath)
        {
            int imin = -1, imax = -1;
            render.GetKeyIndex(ref imin, ref imax);

            if (imin == -1 && imax == -1)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0033", "애니메이션 정보가 없습니다."));
                return;
            }

            if (File.Exists(strPath))
            {
                try
                {
                    File.Delete(strPath);
                }
                catch (Exception)
                {
                }
            }

            IVIZZARD.EnableRender(vizcore, false);
            IVIZZARD.SetOpenGLMemBufferMode(vizcore, nWidth, nHeight);

            IVIZZARD.EnableRender(vizcore, true);
            bool bResult = IVIZZARD.SaveAnimation(vizcore, strPath, nWidth, nHeight);

            if (!bResult)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0034", "파일 저장이 취소 되었거나, 실패 하였습니다."), ResourceManager.GetResource("MSG0003", "오류"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                string strMessage = string.Format("[{0}]", strPath);
                MessageBox.Show(strMessage, ResourceManager.GetResource("MSG0035", "저장완료"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Creates one accumulated key in render and reports only that key through
        /// OnAddKeyItemSingle.
        /// </summary>
        public void AddKeyItem(bool bUseEffect, string strAxis, string strTime, string strDistance, EffectDistanceType distanceType)
        {
            KeyItem2 key = render.AddAccumulateKeyItem(bUseEffect, strAxis, strTime, strDistance, distanceType);
            if (OnAddKeyItemSingle != null)
                OnAddKeyItemSingle(key);
        }

        /// <summary>
        /// Same creation without any callback.
        /// </summary>
        public void AddAccumulateKeyItem(bool bUseEffect, string strAxis, string strTime, string strDistance, EffectDistanceType distanceType)
        {
            KeyItem2 key = render.AddAccumulateKeyItem(bUseEffect, strAxis, strTime, strDistance, distanceType);
        }
        /// <summary>
        /// Creates a key for the given indexes and schedule date and returns its ID after reporting
        /// it.
        /// </summary>
        public int AddKeyItem(int[] indexes, string strTitle, bool bUseEffect, string strAxis, string strTime, string strDistance, EffectDistanceType distanceType, DateTime ScheduleDate)
        {
            KeyItem2 key = render.AddAccumulateKeyItemByIndex(indexes, strTitle, bUseEffect, strAxis, strTime, strDistance, distanceType, ScheduleDate);
            if (OnAddKeyItemSingle != null)
                OnAddKeyItemSingle(key);
            return key.ID;
        }

        /// <summary>
        /// Imports build keys in render and report the whole dictionary rather than the single key.
        /// </summary>
        public void ImportKeyItem(string strTitle, bool bUseEffect, string strAxis, string strTime, string strDistance, EffectDistanceType distanceType, DateTime ScheduleDate)
        {
            render.ImportAccumulateKeyItem(strTitle, bUseEffect, strAxis, strTime, strDistance, distanceType, ScheduleDate);
            if (OnAddKeyItem != null)
                OnAddKeyItem(render.dicKeyItem);
        }

        public int ImportKeyItem(int[] indexes, string strTitle, bool bUseEffect, string strAxis, string strTime, string strDistance, EffectDistanceType distanceType, DateTime ScheduleDate, string strComment)
        {
            int iKey = render.ImportAccumulateKeyItem(indexes, strTitle, bUseEffect, strAxis, strTime, strDistance, distanceType, ScheduleDate, strComment);
            if (OnAddKeyItem != null)
                OnAddKeyItem(render.dicKeyItem);
            return iKey;
        }

        public void AddKeyItemByNodeIndex(int nNodeIndex, int nNodeNum, bool bUseEffect, string strAxis, string strTime, string strDistance, EffectDistanceType distanceType)
        {
            if (OnAddKeyItem != null)
                OnAddKeyItem(render.dicKeyItem);
        }
        #endregion		//IVIZZARD Function

        #region Model Editor Event
        private void tsCameraPlay_CheckedChanged(object sender, EventArgs e)
        {
            OnBtnStateChanged();
        }

        public void SetAnimationTimeLength()
        {
            render.SetAnimationTimeLength();
        }

        /// <summary>
        /// Returns render's own dictionary object, so changes a caller makes act on the timeline's
        /// data.
        /// </summary>
        public Dictionary<int, List<KeyItem2>> GetModelKeyList()
        {
            return render.dicKeyItem;
        }

        /// <summary>
        /// Adds a marker at the given time and returns the value render.AddMarker gives back.
        /// </summary>
        public int AddSimulationMarkerKey(string strTitle, float fTime)
        {
            
            return render.AddMarker(strTitle, fTime);
        }

        public void DeleteSimulationMarkerKey(int nID)
        {
            render.DeleteMarker(nID);
        }

        public void DeleteAllSimulationMarkerKey()
        {
            render.DeleteAllMarker();
        }

        public Dictionary<int, Marker> GetSimulationMarkerList()
        {
            return render.dicMarker;
        }

        /// <summary>
        /// Reads the comment of render's current key from the core, draws it as a timeline overlay
        /// at (10, 10) with the configured size and color, then raises OnChangedCurrentPlayKey with
        /// that key's ID.
        /// </summary>
        public void UpdateComment(bool FireEventToSequenceList = false)
        {
            KeyItem2 current = render.GetCurrentKey();
            
            string result = IVIZZARD.GetAniKeyComment(vizcore, current.ID);

            IVIZZARD.SetCustomMessage(vizcore, 
                ((int)SHRenderType.TimeLineComment),
                true,
                result,
                10,
                10,
                Configuration.SimulationOption.CommentSize,
                Configuration.SimulationOption.CommentColor);

            if (OnChangedCurrentPlayKey != null)
                OnChangedCurrentPlayKey(current.ID);
        }

        public void SetComment(int nKeyID, string strComment)
        {
            IVIZZARD.SetAniKeyComment(vizcore, nKeyID, strComment);
        }

        /// <summary>
        /// Writes an empty message into the same overlay slot UpdateComment uses, which blanks the
        /// comment.
        /// </summary>
        public void ClearComment()
        {
            IVIZZARD.SetCustomMessage(vizcore,
                (int)SHRenderType.TimeLineComment,
                true,
                string.Empty,
                10,
                10,
                Configuration.SimulationOption.CommentSize,
                Configuration.SimulationOption.CommentColor);
        }

        /// <summary>
        /// For each key, seeks the core to the time of the start of the key's index (timeline tick
        /// converted to core time) and stores the captured image buffer in ImagePath; the core is
        /// left at the last key's time.
        /// </summary>
        public void MakeIndexImage(List<KeyItem2> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                // 타임라인상에서 Tick을 가져옴.
                IVIZZARD.SetCurrentAniKeyAnimation(vizcore, render.GetCoreTime(render.GetIndexStartTick(list[i].Index)));
                // 이미지 저장
                list[i].ImagePath = IVIZZARD.GetCurrentImageBuffer(vizcore, 100);
            }
        }

        #endregion		//Model Editor Event

        /// <summary>
        /// Disposes the designer container, which owns the context menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: items start text-only with designer captions, which InitControl and
        /// SetLanguage later replace; Init calls this again after removing the old toolbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimelineControl2));
            this.cmTimeline = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsRenameMarker = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDeleteMarker = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDeleteAllMarker = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSelectAllKey = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDeleteKey = new System.Windows.Forms.ToolStripMenuItem();
            this.tsReversalTime = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDeleteSelectTime = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSetTime = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsScaleText = new System.Windows.Forms.ToolStripLabel();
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
            this.cmTimeline.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.SuspendLayout();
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
            // tsRenameMarker
            // 
            this.tsRenameMarker.Image = Resources.Control_공통_이름바꾸기_16;
            this.tsRenameMarker.Name = "tsRenameMarker";
            this.tsRenameMarker.Size = new System.Drawing.Size(178, 22);
            this.tsRenameMarker.Text = "마커 이름 바꾸기";
            this.tsRenameMarker.Click += new System.EventHandler(this.tsRenameMarker_Click);
            // 
            // tsDeleteMarker
            // 
            this.tsDeleteMarker.Image = Resources.선택삭제_16;
            this.tsDeleteMarker.Name = "tsDeleteMarker";
            this.tsDeleteMarker.Size = new System.Drawing.Size(178, 22);
            this.tsDeleteMarker.Text = "마커 삭제";
            this.tsDeleteMarker.Click += new System.EventHandler(this.tsDeleteMarker_Click);
            // 
            // tsDeleteAllMarker
            // 
            this.tsDeleteAllMarker.Image = Resources.모두삭제_16;
            this.tsDeleteAllMarker.Name = "tsDeleteAllMarker";
            this.tsDeleteAllMarker.Size = new System.Drawing.Size(178, 22);
            this.tsDeleteAllMarker.Text = "전체 마커 삭제하기";
            this.tsDeleteAllMarker.Click += new System.EventHandler(this.tsDeleteAllMarker_Click);
            // 
            // tsSelectAllKey
            // 
            this.tsSelectAllKey.Image = Resources.모두삭제_16;
            this.tsSelectAllKey.Name = "tsSelectAllKey";
            this.tsSelectAllKey.Size = new System.Drawing.Size(178, 22);
            this.tsSelectAllKey.Text = "전체 키 선택하기";
            this.tsSelectAllKey.Click += new System.EventHandler(this.tsSelectAllKey_Click);
            // 
            // tsDeleteKey
            // 
            this.tsDeleteKey.Image = Resources.선택삭제_16;
            this.tsDeleteKey.Name = "tsDeleteKey";
            this.tsDeleteKey.Size = new System.Drawing.Size(178, 22);
            this.tsDeleteKey.Text = "키 삭제하기";
            this.tsDeleteKey.Click += new System.EventHandler(this.tsDeleteKey_Click);
            // 
            // tsReversalTime
            // 
            this.tsReversalTime.Image = Resources.Control_시간반전_16;
            this.tsReversalTime.Name = "tsReversalTime";
            this.tsReversalTime.Size = new System.Drawing.Size(178, 22);
            this.tsReversalTime.Text = "시간 선택 반전";
            this.tsReversalTime.Click += new System.EventHandler(this.tsReversalTime_Click);
            // 
            // tsDeleteSelectTime
            // 
            this.tsDeleteSelectTime.Image = Resources.Control_Delete_16x16;
            this.tsDeleteSelectTime.Name = "tsDeleteSelectTime";
            this.tsDeleteSelectTime.Size = new System.Drawing.Size(178, 22);
            this.tsDeleteSelectTime.Text = "선택 시간 삭제";
            this.tsDeleteSelectTime.Click += new System.EventHandler(this.tsSetTime_Click);
            // 
            // tsSetTime
            // 
            this.tsSetTime.Image = Resources.Control_공통_편집_16;
            this.tsSetTime.Name = "tsSetTime";
            this.tsSetTime.Size = new System.Drawing.Size(178, 22);
            this.tsSetTime.Text = "시간 설정";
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
            this.tsMenu.Size = new System.Drawing.Size(921, 25);
            this.tsMenu.TabIndex = 1;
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
            // tsKeyItem
            // 
            this.tsKeyItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsKeyItem.Image = ((System.Drawing.Image)(resources.GetObject("tsKeyItem.Image")));
            this.tsKeyItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsKeyItem.Name = "tsKeyItem";
            this.tsKeyItem.Size = new System.Drawing.Size(51, 22);
            this.tsKeyItem.Text = "키 설정";
            this.tsKeyItem.Visible = false;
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
            // TimelineControl2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.cmTimeline;
            this.Controls.Add(this.tsMenu);
            this.Name = "TimelineControl2";
            this.Size = new System.Drawing.Size(921, 264);
            this.cmTimeline.ResumeLayout(false);
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Container owning the context menu; disposed in Dispose and in Init before it is rebuilt.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip cmTimeline;
        private System.Windows.Forms.ToolStripMenuItem tsRenameMarker;
        private System.Windows.Forms.ToolStripMenuItem tsDeleteMarker;
        private System.Windows.Forms.ToolStripMenuItem tsDeleteAllMarker;
        private System.Windows.Forms.ToolStripMenuItem tsSelectAllKey;
        private System.Windows.Forms.ToolStripMenuItem tsDeleteKey;
        private System.Windows.Forms.ToolStripMenuItem tsReversalTime;
        private System.Windows.Forms.ToolStripMenuItem tsDeleteSelectTime;
        private System.Windows.Forms.ToolStripMenuItem tsSetTime;
        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton tsKeyItem;
        private System.Windows.Forms.ToolStripButton tsCamera;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsRewind;
        private System.Windows.Forms.ToolStripButton tsBeforeKey;
        private System.Windows.Forms.ToolStripButton tsBeforeFrame;
        /// <summary>
        /// Public, unlike most toolbar items, so code outside the control can reach the play and
        /// stop buttons.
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
        private System.Windows.Forms.ToolStripSplitButton tsMouseSetting;
        private System.Windows.Forms.ToolStripMenuItem tsPan;
        private System.Windows.Forms.ToolStripMenuItem tsSelect;
        private System.Windows.Forms.ToolStripLabel tsScaleText;
    }
}
