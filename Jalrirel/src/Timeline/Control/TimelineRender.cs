/*
 * Keeps a keyframe timeline in step with a 3D engine session and paints it into an off-screen
 * bitmap. Model keys, camera keys and markers live in dictionaries keyed by column index, where
 * one column spans GetIndexTick ticks of 100 ns. Adds, moves and deletes update both the
 * dictionary and the matching engine key through IVIZZARD, passing seconds from GetCoreTime.
 * Render must follow Init so the scaler height is known; it paints the marker strip, time scaler,
 * item rows and overlays from top to bottom, storing each item's on-screen rectangle, which the
 * hit tests and box selections later read. Playback runs on a worker thread that steps the current
 * column every 50 ms and wraps after the last key.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using AxVIZCore3DLib;
using Jalrirel.VIZZARD.Interface;
using Timeline.ValueObject;

namespace Timeline.Control
{
    /// <summary>
    /// State lives in public fields that callers read and write directly. Layout, scale and the
    /// current column are shared through timeScaler and the m_View fields, so every conversion and
    /// render method depends on the last values set there.
    /// </summary>
    public class TimelineRender
    {
        /// <summary>
        /// Orders markers by column, ascending. RenderMarker sorts with it, so each later marker's
        /// label background is painted over any text of an earlier marker that runs past it.
        /// </summary>
        public class MarkerComparer : IComparer<Marker>
        {
            #region IComparer Members

            /// <summary>
            /// Both arguments must be non-null, since Index is read from each directly.
            /// </summary>
            public int Compare(Marker x, Marker y)
            {
                return x.Index.CompareTo(y.Index);
            }

            #endregion
        }

        /// <summary>
        /// Select has the value 0, so a default MouseMode is Select. StopAnimation restores the
        /// mode saved in BeforeMouseMode.
        /// </summary>
        public enum MouseMode
        {
            Select = 0,
            Panning,
            Animation,
            Marker
        }

        /// <summary>
        /// Engine control handle passed to every IVIZZARD call. It must be set before any load,
        /// add, edit or playback method runs.
        /// </summary>
        public AxVIZCore3D vizcore = null;
        public MouseMode mouseMode = MouseMode.Select;

        /// <summary>
        /// The mode to return to when playback ends; StopAnimation copies it back into mouseMode.
        /// </summary>
        public MouseMode BeforeMouseMode = MouseMode.Select;

        /// <summary>
        /// Holds the view window, the scale in pixels per tick, and the current, marker and
        /// selection columns that every conversion and render method reads.
        /// </summary>
        public TimeScaler timeScaler = new TimeScaler();
        /// <summary>
        /// Bitmap that all Render steps paint into. InitBuffer replaces it when the view size
        /// changes, and Render copies it to the screen.
        /// </summary>
        public Bitmap backTimeScalerBuffer;

        /// <summary>
        /// Layout in buffer pixels: the marker strip sits at the top (25 high), the time scaler
        /// below it, and the item band below that (38 high, split into a model row and a camera row
        /// of 19 each).
        /// </summary>
        public int m_ViewTopPos = 0;
        public int m_ViewWidth = 0;
        public int m_ViewMarkerHeight = 25;
        public int m_TimeScalerHeight = 0;
        public int m_TimeItemHeight = 38;
        public int m_ViewHeight = 0;
        /// <summary>
        /// Band cursor moved by each render step. RenderMarker sets 0 to 25, RenderTimeScaler sets
        /// 25 to 25 plus the scaler height, and RenderTimeItme starts where the scaler ended.
        /// RenderSelectBox reads the band these leave, even when SetSelectBox calls it outside
        /// Render.
        /// </summary>
        public int m_ViewCurrentStartHeight = 0;
        public int m_ViewCurrentEndHeight = 0;
        /// <summary>
        /// Shared Graphics on backTimeScalerBuffer, reassigned by each render method before it
        /// draws. Render's own parameter of the same name is the screen target instead.
        /// </summary>
        public Graphics g;

        public DateTime dtAnimation;

        /// <summary>
        /// Engine playback time in seconds, saved by PauseAnimation and used by StartAnimation to
        /// resume. StopAnimation resets it to 0.
        /// </summary>
        public float m_fSimulationTime = 0;

        /// <summary>
        /// Colors and brushes used by the render steps. Most fills apply alpha 80 to these colors;
        /// the select box fill uses alpha 30.
        /// </summary>
        public Color MarkerBackgroundColor = Color.FromArgb(255, 255, 255);
        public Color MarkerBackgroundLineColor = Color.FromArgb(175, 175, 175);
        public Color MarkerTextColor = Color.FromArgb(0, 0, 128);

        public Brush MarkerSelectTextBrush = Brushes.Gray;
        public Brush MarkerTextBrush = Brushes.Black;
        public Color MarkerSelectPolygonColor = Color.Gray;
        public Color MarkerPolygonColor = Color.Black;
        public Color MarkerMoveIndexColor = Color.BlueViolet;

        public Color TimeItemBackgroundLineColor = Color.FromArgb(235, 235, 235);

        public Color SelectKeyItemColor = Color.Gray;
        public Color KeyItemMoveIndexColor = Color.BlueViolet;

        public Color CameraItemMoveIndexColor = Color.BlueViolet;

        public Color SelectBoxColor = Color.Red;
        public Color SelectBoxLineColor = Color.LightGray;
        public Color SelectBoxPolygonLineColor = Color.Red;
        public Color SelectBoxPolygonFillColor = Color.FromArgb(255, 200, 200);

        public Color TimeScalerBackgroundColor = Color.FromArgb(225, 225, 225);
        public Color TimeScalerBackgroundLineColor = Color.FromArgb(175, 175, 175);
        public Color TimeScalerKeyRangeBackgroundColor = Color.FromArgb(200, 200, 200);

        public Color TimeScalerTextColor = Color.Black;

        public Color IndexColor = Color.Red;

        /// <summary>
        /// Worker created by InitAnimation. It runs Animation for as long as IsThreadStart is true.
        /// </summary>
        public Thread trAnimation;

        public bool IsThreadStart = false;

        /// <summary>
        /// Preview copy moved during a marker drag and drawn over the real marker. The marker in
        /// dicMarker keeps its column until EditMarker(int) commits the move.
        /// </summary>
        public Marker SelectMarker = null;
        /// <summary>
        /// Keyed by column index. Edits look items up by that key and then change Index, so the key
        /// and Index must be kept equal. ReSetAnimation, ReversSelectBox and the Edit methods
        /// re-key items after changing Index.
        /// </summary>
        public Dictionary<int, Marker> dicMarker = new Dictionary<int, Marker>();
        public Dictionary<int, CameraItem> dicCameraItem = new Dictionary<int, CameraItem>();
        public Dictionary<int, KeyItem> dicKeyItem = new Dictionary<int, KeyItem>();
        /// <summary>
        /// Box selection over the item band. RenderSelectBox sets its Rect, and the containment
        /// tests compare item rectangles against it.
        /// </summary>
        public Frame SelectBox = null;
        /// <summary>
        /// Preview copies for single-item drags, filled by SetKeyItemSelect and
        /// SetCameraItemSelect.
        /// </summary>
        public KeyItem SelectKeyItem = null;
        public CameraItem SelectCameraItem = null;
        /// <summary>
        /// Copies of the box-selected items being dragged. Each copy's IndexTmp holds the column
        /// that its original still occupies in the dictionary.
        /// </summary>
        public List<KeyItem> listMoveKeyItem = new List<KeyItem>();
        public List<CameraItem> listMoveCameraItem = new List<CameraItem>();

        /// <summary>
        /// Paints the whole timeline, and the order of steps matters. RenderMarker clears the
        /// buffer and sets m_ViewHeight. RenderTimeScaler must run just before RenderTimeItme,
        /// because the item band starts where the scaler band ended. The index and drag bars are
        /// drawn last so they sit over the items.
        /// </summary>
        public void Render(Graphics g, int nWidth, int nHeight, int nTopPos)
        {
            m_ViewWidth = nWidth;
            m_ViewTopPos = nTopPos;

            // The scale depends on the view width, so it is set before any position is computed.
            timeScaler.SetScale(m_ViewWidth);

            /// 뷰 사이즈에 따른 백버퍼 사이즈 조정
            InitBuffer(m_ViewWidth, nHeight);

            RenderMarker();
            RenderTimeScaler();
            RenderTimeItme();
            RenderIndex();
            RenderMarkerMoveIndex();
            RenderKeyItemMoveIndex();
            RenderCameraItemMoveIndex();

            // Here g is the parameter, the screen target, and not the g field used by the render
            // steps. The buffer is drawn at the caller's vertical offset.
            g.DrawImage(backTimeScalerBuffer, 0, m_ViewTopPos, m_ViewWidth, nHeight);
        }

        /// <summary>
        /// Empties the model dictionaries and the box without deleting any engine keys. For the
        /// thread, only the reference is cleared.
        /// </summary>
        public void Release()
        {
            trAnimation = null;
            dicMarker.Clear();
            dicKeyItem.Clear();
            dicCameraItem.Clear();
            SelectBox = null;
        }

        /// <summary>
        /// Must run before the first Render. It sets the scaler height to 20 and copies it into
        /// m_TimeScalerHeight, which starts at 0. The timeline spans tick 0 to
        /// DateTime(1,1,1,1,0,0), which is one hour, and the view starts as the first 11 seconds.
        /// </summary>
        public void Init()
        {
            timeScaler.Height = 20;
            timeScaler.StartTime = new DateTime(0);
            timeScaler.EndTime = new DateTime(1, 1, 1, 1, 0, 0);
            timeScaler.RatioStartTime = DateTime.Today;
            // GetIndexTick and GetIndexWidth add StartTime's ticks to their base. Setting
            // StartTime to tick 0 therefore makes one column equal 1,000,000 ticks divided by
            // Gradation.
            timeScaler.SetViewTime(timeScaler.StartTime, timeScaler.StartTime.AddSeconds(11));

            m_TimeScalerHeight = timeScaler.Height;
        }

        /// <summary>
        /// Places a model key and a camera key at column 0, each creating an engine key.
        /// </summary>
        public void InitKey()
        {
            timeScaler.CurrentIndex = 0;
            AddKeyItem();
            AddCameraKey();
        }

        /// <summary>
        /// Rebuilds markers, model keys and camera keys from the engine, then sends the new
        /// animation length. An exception in any step is swallowed and skips the steps after it,
        /// including the length update.
        /// </summary>
        public void LoadKey()
        {
            try
            {
                LoadMarkerData();
                LoadModelData();
                LoadCameraData();

                SetAnimationTimeLength();
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Rows with an empty text or an unparsed start time are dropped. Seconds become ticks at
        /// 10,000,000 per second, computed in float: 1.5 s gives 15,000,000 ticks, and GetTickIndex
        /// turns that into a column. A second row in the same column makes Add throw, which ends
        /// the load through LoadKey's catch.
        /// </summary>
        public void LoadMarkerData()
        {
            /// 마커 데이터 읽기
            dicMarker.Clear();

            string strMarkerKeyData = IVIZZARD.GetAnimationMarkerDataString(vizcore);
            string[] MarkerRowData = IVIZZARD.GetRowData(strMarkerKeyData);
            for (int i = 0; i < MarkerRowData.Length; i++)
            {
                if (string.IsNullOrEmpty(MarkerRowData[i]))
                    continue;

                Marker mk = new Marker(MarkerRowData[i]);

                if (mk.bStartTimeParse)
                {
                    long tick = Convert.ToInt64(mk.fStartTime * 10000000.0f);
                    mk.Index = GetTickIndex(tick);
                    mk.StartTime = new DateTime(tick);

                    long millitick = (long)GetIndexTick();
                    dicMarker.Add(mk.Index, mk);
                }
            }
        }

        /// <summary>
        /// Parses model rows the same way as markers. Each key also gets an end time one column
        /// after its start and the default blue color. GetKeyTick reads these end times, so they
        /// set the animation length.
        /// </summary>
        public void LoadModelData()
        {
            /// 모델 데이터 읽기
            dicKeyItem.Clear();
            string strModelKeyData = IVIZZARD.GetAnimationModelDataString(vizcore);
            string[] KeyRowData = IVIZZARD.GetRowData(strModelKeyData);
            for (int i = 0; i < KeyRowData.Length; i++)
            {
                if (string.IsNullOrEmpty(KeyRowData[i]))
                    continue;

                // The column comes from GetTickIndex, which divides by IndexDefaultTick, while
                // StartTime keeps the raw tick. A loaded key's StartTime can therefore sit inside
                // its column rather than at the column's start.
                KeyItem key = new KeyItem(KeyRowData[i]);

                if (key.bStartTimeParse)
                {
                    long tick = Convert.ToInt64(key.fStartTime * 10000000.0f);
                    key.Index = GetTickIndex(tick);
                    key.StartTime = new DateTime(tick);

                    long millitick = (long)GetIndexTick();
                    key.EndTime = key.StartTime.AddTicks(millitick);
                    key.ItemColor = Color.Blue;
                    dicKeyItem.Add(key.Index, key);
                }
            }
        }

        /// <summary>
        /// Same as LoadModelData without a color. Camera end times feed the same length
        /// calculation.
        /// </summary>
        public void LoadCameraData()
        {
            /// 카메라 데이터 읽기
            dicCameraItem.Clear();
            string strCameraKeyData = IVIZZARD.GetAnimationCameraDataString(vizcore);
            string[] CameraRowData = IVIZZARD.GetRowData(strCameraKeyData);
            for (int i = 0; i < CameraRowData.Length; i++)
            {
                if (string.IsNullOrEmpty(CameraRowData[i]))
                    continue;

                CameraItem item = new CameraItem(CameraRowData[i]);

                if (item.bStartTimeParse)
                {
                    long tick = Convert.ToInt64(item.fStartTime * 10000000.0f);
                    item.Index = GetTickIndex(tick);
                    item.StartTime = new DateTime(tick);

                    long millitick = (long)GetIndexTick();
                    item.EndTime = item.StartTime.AddTicks(millitick);
                    dicCameraItem.Add(item.Index, item);
                }
            }
        }

        /// <summary>
        /// Keeps the existing bitmap when the size is unchanged, so repeated renders reuse it.
        /// RenderMarker later overwrites m_ViewHeight with the layout height.
        /// </summary>
        public void InitBuffer(int width, int height)
        {
            m_ViewWidth = width;
            m_ViewHeight = height;

            // 뷰 사이즈가 변하면 백버퍼는 다시 생성된다.
            if (backTimeScalerBuffer == null || backTimeScalerBuffer.Width != m_ViewWidth ||
                backTimeScalerBuffer.Height != m_ViewHeight)
            {
                backTimeScalerBuffer = new Bitmap(m_ViewWidth, height);
            }
        }

        /// <summary>
        /// Creates the worker but does not start it. As a background thread, it does not keep the
        /// process alive on exit.
        /// </summary>
        public void InitAnimation()
        {
            trAnimation = new Thread(Animation);
            trAnimation.IsBackground = true;
        }

        /// <summary>
        /// Playback loop, one column per 50 ms pass. Each pass sends the current column's time to
        /// the engine, then either wraps to column 0 on the last key's column, or advances one
        /// column and pages the view when the index runs past the right edge. It exits through
        /// StopAnimation when there are no keys, or when IsThreadStart is cleared.
        /// </summary>
        public void Animation()
        {
            while (IsThreadStart)
            {
                IndexFunction();

                /// 키의 마지막 tick을 체크
                long nFirstPos = 0;
                long nLastPos = 0;
                // Only nLastPos is used here: the end tick of the latest item, or 0 when no items
                // exist.
                GetKeyTick(ref nFirstPos, ref nLastPos);

                long StartIndexTick = GetIndexStartTick(timeScaler.CurrentIndex);

                // This call sends the time even when the column is past the last key, whereas
                // IndexFunction does not.
                IVIZZARD.SetCurrentAniKeyAnimation(vizcore, GetCoreTime(StartIndexTick));

                /// 키가 없으면 종료
                if (nLastPos == 0)
                {
                    // With no keys the loop ends here. This also restores the mouse mode and
                    // pauses the engine.
                    StopAnimation();
                    return;
                }

                /// 마지막 위치까지 왔다면 다시 Current를 0으로 한다.
                if (GetCurrentStartTick() >= nLastPos)
                {
                    /// 스페이스 제일 앞으로 이동하는 부분
                    timeScaler.CurrentIndex = 0;
                    // The view keeps its width and moves back to start at tick 0.
                    long diff = timeScaler.ViewEndTime.Ticks - timeScaler.ViewStartTime.Ticks;
                    timeScaler.SetViewTime(new DateTime(0), new DateTime(diff));
                }
                else if (GetCurrentStartTick() + GetIndexTick() >= nLastPos)
                {
                    /// 스페이스 제일 앞으로 이동하는 부분
                    timeScaler.CurrentIndex = 0;
                    // Wraps one column early. nLastPos is the end of the last key's column, so
                    // when that column is current, its start plus one column reaches nLastPos.
                    // Example: the last key sits at column 20 and ends about 21 columns of ticks
                    // in; at column 20 the sum reaches 21 columns, so column 20 is shown for one
                    // pass and playback then wraps.
                    long diff = timeScaler.ViewEndTime.Ticks - timeScaler.ViewStartTime.Ticks;
                    timeScaler.SetViewTime(new DateTime(0), new DateTime(diff));
                }
                else
                {
                    /// 시간을 추가
                    timeScaler.CurrentIndex = timeScaler.CurrentIndex + 1;

                    // Once the current column starts at or past the right edge, the view pages
                    // forward by one whole view width so the index stays visible.
                    if (GetCurrentStartTick() >= timeScaler.ViewEndTime.Ticks)
                    {
                        /// 스페이스를 timeScaler.ViewEndTIme에서 시작 하도록 변경.
                        long diff = timeScaler.ViewEndTime.Ticks - timeScaler.ViewStartTime.Ticks;
                        timeScaler.SetViewTime(timeScaler.ViewEndTime, timeScaler.ViewEndTime.AddTicks(diff));
                    }
                }
                // About 20 steps per second, so each column lasts about 50 ms whatever its length
                // in ticks.
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Sends the current column's start time, in seconds, to the engine. It does so only while
        /// that time is before the end of the last key; past that point nothing is sent.
        /// </summary>
        public void IndexFunction()
        {
            long nFirstPos = 0;
            long nLastPos = 0;
            GetKeyTick(ref nFirstPos, ref nLastPos);

            if (GetIndexStartTick(timeScaler.CurrentIndex) < nLastPos)
            {
                IVIZZARD.SetCurrentAniKeyAnimation(vizcore, GetCoreTime(GetIndexStartTick(timeScaler.CurrentIndex)));
            }
        }

        /// <summary>
        /// Resumes engine playback from the time the last PauseAnimation returned, or from 0 after
        /// a stop.
        /// </summary>
        public void StartAnimation()
        {
            IVIZZARD.StartAniKeyAnimation(vizcore, true, m_fSimulationTime);
        }

        public void PauseAnimation()
        {
            m_fSimulationTime = IVIZZARD.PauseAniKeyAnimation(vizcore);
        }

        /// <summary>
        /// Pauses the engine and discards its time, so the next StartAnimation begins from 0. It
        /// also restores the mouse mode saved before playback.
        /// </summary>
        public void StopAnimation()
        {
            mouseMode = BeforeMouseMode;
            IVIZZARD.PauseAniKeyAnimation(vizcore);
            m_fSimulationTime = 0;
        }

        /// <summary>
        /// tick is the new total length in ticks. Each column is scaled by tick divided by the old
        /// length, using integer division; the old length is the last item's end. Example: with an
        /// old length of 2,100,000 and a new one of 1,050,000, columns 0, 10 and 20 become 0, 5 and
        /// 10. Start and end times are then rebuilt from the new columns.
        /// </summary>
        public void ReSetAnimation(long tick)
        {
            /// 최소, 최대 시간을 기존의 설정하지 않고 시간 비율에 따라 키값을 모두 수정한다.
            /// 1. 현재 데이터의 마지막 키 position을 구함
            /// 2. 리셋할 프레임이 들어오면 모든 키의 position을 비율에 맞게 변경

            long nFirstPos = 0;
            long nLastPos = 0;
            GetKeyTick(ref nFirstPos, ref nLastPos);

            long animationTick = nLastPos;

            // With no items there is nothing to scale, and the division below would be by zero.
            if (nLastPos == 0)
                return;

            /// 비율에 따른 키 변경
            Dictionary<int, KeyItem> dicKey = new Dictionary<int, KeyItem>();

            // pair.Key times tick is computed in long, because tick is long, so the product does
            // not overflow int before the division.
            foreach (KeyValuePair<int, KeyItem> pair in dicKeyItem)
            {
                /// 비율에 따른 indx체크
                int index = Convert.ToInt32(pair.Key * tick / animationTick);
                // Shrinking can merge columns. Only one key per column survives: the one
                // enumerated later. The engine key of the one it replaces is deleted.
                if (dicKey.ContainsKey(index))
                {
                    IVIZZARD.DeleteAniKey(vizcore, dicKey[index].ID);
                    pair.Value.Index = index;
                    dicKey[index] = pair.Value;
                }
                else
                {
                    pair.Value.Index = index;
                    dicKey.Add(index, pair.Value);
                }
            }

            // The old dictionary is cleared only after every new column is known, so the merge
            // check above saw every key.
            dicKeyItem.Clear();
            foreach (KeyValuePair<int, KeyItem> pair in dicKey)
            {
                pair.Value.StartTime = new DateTime(GetIndexStartTick(pair.Value.Index));

                long millitick = (long)GetIndexTick();
                pair.Value.EndTime = pair.Value.StartTime.AddTicks(millitick);
                dicKeyItem.Add(pair.Key, pair.Value);
            }


            /// 비율에 따른 카메라 키 변경
            Dictionary<int, CameraItem> dicKeyCamera = new Dictionary<int, CameraItem>();

            // Camera keys are rescaled the same way but separately from model keys, so a model key
            // and a camera key may share a column.
            foreach (KeyValuePair<int, CameraItem> pair in dicCameraItem)
            {
                /// 비율에 따른 indx체크
                int index = Convert.ToInt32(pair.Key * tick / animationTick);
                if (dicKeyCamera.ContainsKey(index))
                {
                    IVIZZARD.DeleteAniKey(vizcore, dicKeyCamera[index].ID);
                    pair.Value.Index = index;
                    dicKeyCamera[index] = pair.Value;
                }
                else
                {
                    pair.Value.Index = index;
                    dicKeyCamera.Add(index, pair.Value);
                }
            }

            dicCameraItem.Clear();
            foreach (KeyValuePair<int, CameraItem> pair in dicKeyCamera)
            {
                pair.Value.StartTime = new DateTime(GetIndexStartTick(pair.Value.Index));

                long millitick = (long)GetIndexTick();
                pair.Value.EndTime = pair.Value.StartTime.AddTicks(millitick);
                dicCameraItem.Add(pair.Key, pair.Value);
            }
        }

        /// <summary>
        /// Moves to column 0 and sends that time to the engine if any key ends after it.
        /// </summary>
        public void Rewind()
        {
            timeScaler.CurrentIndex = 0;

            IndexFunction();
        }

        /// <summary>
        /// Jumps to the nearest key column before the current one, across model and camera keys, or
        /// to column 0 when there is none.
        /// </summary>
        public void BeforeKey()
        {
            timeScaler.CurrentIndex = GetBeforeKeyIndex();
            IndexFunction();
        }

        /// <summary>
        /// Steps back one column and stops at 0. The engine update still runs even when the column
        /// does not change.
        /// </summary>
        public void BeforeFrame()
        {
            if (timeScaler.CurrentIndex != 0)
                timeScaler.CurrentIndex = timeScaler.CurrentIndex - 1;

            IndexFunction();
        }

        public void Stop()
        {
            StopAnimation();
        }

        /// <summary>
        /// Steps forward only while the next column's start plus one tick is still before the
        /// scaler's end time, which is one hour after Init.
        /// </summary>
        public void AfterFrame()
        {
            if (GetCurrentStartTick() + GetIndexTick() + 1 < timeScaler.EndTime.Ticks)
            {
                timeScaler.CurrentIndex = timeScaler.CurrentIndex + 1;

                IndexFunction();
            }
        }

        /// <summary>
        /// Jumps to the nearest key column after the current one. When no key lies after it,
        /// GetAfterKeyIndex returns the last key column, which can move the index backward.
        /// </summary>
        public void AfterKey()
        {
            timeScaler.CurrentIndex = GetAfterKeyIndex();
            IndexFunction();
        }

        /// <summary>
        /// Jumps to the latest key column across both dictionaries. When that column is 0,
        /// including when there are no keys, the index stays where it is.
        /// </summary>
        public void Forward()
        {
            int nMax = 0;
            ///모델 키 체크
            if (dicKeyItem.Count != 0)
            {
                foreach (KeyValuePair<int, KeyItem> pair in dicKeyItem)
                {
                    if (nMax < pair.Value.Index)
                        nMax = pair.Value.Index;
                }
            }
            ///카메라 키 체크
            if (dicCameraItem.Count != 0)
            {
                foreach (KeyValuePair<int, CameraItem> pair in dicCameraItem)
                {
                    if (nMax < pair.Value.Index)
                        nMax = pair.Value.Index;
                }
            }

            if (nMax != 0)
            {
                timeScaler.CurrentIndex = nMax;
                IndexFunction();
            }
        }

        /// <summary>
        /// Tells the engine the playback length in seconds, from the start that GetKeyTick reports
        /// to the latest end. Starting from 0, the start changes only for items before tick 0, so
        /// the length is normally the last end tick. With no keys it sends 0.
        /// </summary>
        public void SetAnimationTimeLength()
        {
            long nFirstPos = 0;
            long nLastPos = 0;
            GetKeyTick(ref nFirstPos, ref nLastPos);

            long animationTick = nLastPos - nFirstPos;

            IVIZZARD.SetAniKeyAnimationTimeLength(vizcore, GetCoreTime(animationTick));
        }

        /// <summary>
        /// First step of Render. It clears the buffer, draws the marker strip, then draws each
        /// marker inside the view in column order as a label and a downward triangle centered on
        /// its column, storing both rectangles for hit tests. The drag preview SelectMarker is
        /// drawn last, over the others.
        /// </summary>
        public void RenderMarker()
        {
            /// 뷰 사이즈보다 타임 스케그리고 아이템을 그리는 사이즈가 더 큰 이유는
            /// DPI를 높였을 경우 틀어진 부분을 처리하기 위함
            /// 바깥쪽 영역은 마우스 이동 등을 할 때 화면이 짤라지지 않게 하기 위함
            m_ViewHeight = m_ViewMarkerHeight + timeScaler.Height + m_TimeItemHeight;

            // m_ViewHeight was just set to the layout height, 25 + 20 + 38 = 83 after Init,
            // replacing InitBuffer's value; the vertical overlay bars use it. The marker band
            // covers rows 0 to 25.
            m_ViewCurrentStartHeight = 0;
            m_ViewCurrentEndHeight = m_ViewCurrentStartHeight + m_ViewMarkerHeight;

            // The Clear below wipes the previous frame for all later render steps, which is why
            // this method runs first in Render.
            g = Graphics.FromImage(backTimeScalerBuffer);
            g.Clear(MarkerBackgroundColor);

            SolidBrush Backbrush = new SolidBrush(MarkerBackgroundColor);
            g.FillRectangle(Backbrush, 0, m_ViewCurrentStartHeight, m_ViewWidth, m_ViewMarkerHeight - 1);
            g.DrawRectangle(new Pen(MarkerBackgroundLineColor), 0, m_ViewCurrentStartHeight, m_ViewWidth - 1,
                m_ViewMarkerHeight - 2);


            /// 마커
            Pen pen = new Pen(MarkerTextColor);

            /// Marker 위치 체크용
            float viewStartPos = 0;
            float viewTopPos = 0;

            /// Marker 폰트
            Font fntMarker = new Font(FontFamily.GenericSerif, 7.0f, FontStyle.Regular);

            /// 시간순서로 정렬 한 후 마커 그리기
            List<Marker> listMarker = new List<Marker>();
            foreach (KeyValuePair<int, Marker> item in dicMarker)
            {
                listMarker.Add(item.Value);
            }
            listMarker.Sort(new MarkerComparer());

            for (int i = 0; i < listMarker.Count; i++)
            {
                // Markers before the revised view start or after the view end are skipped. Their
                // stored rectangles stay as they were in the last frame that drew them.
                if (listMarker[i].StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    continue;
                if (listMarker[i].StartTime > timeScaler.ViewEndTime)
                    continue;

                // Center of the marker's column: the column's left edge plus half a column width.
                viewStartPos = GetXPosition(listMarker[i].StartTime.Ticks) + GetIndexWidth() / 2;

                SizeF textSize = new SizeF();

                String markerString = listMarker[i].Title;
                textSize = g.MeasureString(markerString, fntMarker);

                // The label starts 7 px right of the center. The white background starts at the
                // triangle's left edge, 12 px before the text, and is only as wide as the text.
                float left = viewStartPos + 7;

                /// 백그라운드
                g.FillRectangle(Backbrush, viewStartPos - 5.0f, 1, textSize.Width,
                    m_ViewMarkerHeight - 3);

                /// 마커 제목
                viewTopPos = m_ViewCurrentStartHeight + 4;

                if (listMarker[i].IsSelect)
                    g.DrawString(markerString, fntMarker, MarkerSelectTextBrush, left,
                        viewTopPos);
                else
                    g.DrawString(markerString, fntMarker, MarkerTextBrush, left,
                        viewTopPos);

                float botomPos = (float)(m_ViewMarkerHeight - 2);

                /// 삼각형 체크용 rect
                listMarker[i].SetStringRect(left, viewTopPos, textSize.Width, botomPos);

                /// 마커 삼각형
                pen = new System.Drawing.Pen(MarkerPolygonColor);
                // The triangle points down: 10 px wide at y 7, with its tip at y 17 in the 25 px
                // strip. This matches the 10 by 10 rectangle stored below for ContainsMarker.
                PointF[] curvePoints =
                    {
                        new PointF(viewStartPos - 5.0f, m_ViewCurrentEndHeight - 18),
                        new PointF(viewStartPos + 5.0f, m_ViewCurrentEndHeight - 18),
                        new PointF(viewStartPos, m_ViewCurrentEndHeight - 8)
                    };

                if (listMarker[i].IsSelect)
                {
                    pen = new System.Drawing.Pen(MarkerSelectPolygonColor);
                    g.DrawPolygon(pen, curvePoints);
                }
                else
                    g.DrawPolygon(pen, curvePoints);

                listMarker[i].SetTriangleRect(viewStartPos - 5.0f, m_ViewCurrentEndHeight - 18
                    , 10.0f, 10.0f);
            }

            // The drag preview is drawn after all markers, in the plain text color. Its early
            // returns end only this block, which is the method's last step.
            if (SelectMarker != null)
            {
                if (SelectMarker.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    return;
                if (SelectMarker.StartTime > timeScaler.ViewEndTime)
                    return;

                viewStartPos = GetXPosition(SelectMarker.StartTime.Ticks) + GetIndexWidth() / 2;

                SizeF textSize = new SizeF();

                String markerString = SelectMarker.Title;
                textSize = g.MeasureString(markerString, fntMarker);

                float left = viewStartPos + 7;

                /// 백그라운드
                g.FillRectangle(Backbrush, viewStartPos - 5.0f, 1, textSize.Width,
                    m_ViewMarkerHeight - 3);

                /// 마커 제목
                viewTopPos = m_ViewCurrentStartHeight + 4;
                g.DrawString(markerString, fntMarker, MarkerTextBrush, left, viewTopPos);

                float botomPos = (float)(m_ViewMarkerHeight - 2);

                /// 삼각형 체크용 rect
                SelectMarker.SetStringRect(left, viewTopPos, textSize.Width, botomPos);

                /// 마커 삼각형
                pen = new System.Drawing.Pen(MarkerPolygonColor);
                PointF[] curvePoints =
                    {
                        new PointF(viewStartPos - 5.0f, m_ViewCurrentEndHeight - 18),
                        new PointF(viewStartPos + 5.0f, m_ViewCurrentEndHeight - 18),
                        new PointF(viewStartPos, m_ViewCurrentEndHeight - 8)
                    };
                g.DrawPolygon(pen, curvePoints);

                SelectMarker.SetTriangleRect(viewStartPos - 5.0f, m_ViewCurrentEndHeight - 18
                    , 10.0f, 10.0f);
            }
        }

        /// <summary>
        /// Draws a 2 px translucent bar, alpha 80, down from the marker strip at the drag preview's
        /// column center, showing where the dragged marker will land.
        /// </summary>
        public void RenderMarkerMoveIndex()
        {
            if (SelectMarker != null)
            {
                if (SelectMarker.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    return;
                if (SelectMarker.StartTime > timeScaler.ViewEndTime)
                    return;

                float viewStartPos = GetXPosition(SelectMarker.StartTime.Ticks) + GetIndexWidth() / 2;

                g = Graphics.FromImage(backTimeScalerBuffer);

                SolidBrush brush = new SolidBrush(MarkerMoveIndexColor);
                brush.Color = Color.FromArgb(80, MarkerMoveIndexColor);
                g.FillRectangle(brush, viewStartPos - 1, m_ViewMarkerHeight, 2, m_ViewHeight);
            }
        }

        /// <summary>
        /// Adds a marker at timeScaler.MarkerIndex unless that column already has one. It creates
        /// the engine marker first and stores the returned ID for later renames, moves and deletes.
        /// </summary>
        public void AddMarker(string str)
        {
            if (dicMarker.ContainsKey(timeScaler.MarkerIndex))
                return;

            Marker mkItem = new Marker();
            mkItem.Index = timeScaler.MarkerIndex;
            mkItem.StartTime = new DateTime(GetIndexStartTick(mkItem.Index));
            mkItem.Title = str;

            mkItem.ID = IVIZZARD.CreateMakerAniKey(vizcore, GetCoreTime(mkItem.StartTime.Ticks), mkItem.Title); 

            dicMarker.Add(mkItem.Index, mkItem);
        }

        /// <summary>
        /// Renames the marker at MarkerIndex in both the dictionary and the engine. An empty column
        /// is ignored.
        /// </summary>
        public void EditMarker(string str)
        {
            if (dicMarker.ContainsKey(timeScaler.MarkerIndex))
            {
                dicMarker[timeScaler.MarkerIndex].Title = str;
                IVIZZARD.SetAniKeyTitle(vizcore, dicMarker[timeScaler.MarkerIndex].ID, str);
            }
        }

        /// <summary>
        /// Finds the marker by the column under pos.X, then tests pos against its triangle. The
        /// bounds are strict, so a point on an edge is a miss.
        /// </summary>
        public bool ContainsMarker(System.Drawing.Point pos)
        {
            int index = GetIndex(pos.X);
            if (dicMarker.ContainsKey(index))
            {
                if (pos.X > dicMarker[index].rectTriangle.Left
                    && pos.X < dicMarker[index].rectTriangle.Right
                    && pos.Y > dicMarker[index].rectTriangle.Top
                    && pos.Y < dicMarker[index].rectTriangle.Bottom)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Tests only the X range of each label rectangle and returns the first marker found in
        /// enumeration order. nIndex is set to -1 on a miss.
        /// </summary>
        public bool ContainsMarkerString(System.Drawing.Point pos, ref int nIndex)
        {
            foreach (KeyValuePair<int, Marker> item in dicMarker)
            {
                if (pos.X > item.Value.rectString.Left
                    && pos.X < item.Value.rectString.Right)
                {
                    nIndex = item.Value.Index;
                    return true;
                }
            }

            nIndex = -1;
            return false;
        }


        /// <summary>
        /// Same X-only test as the overload above, without reporting the column.
        /// </summary>
        public bool ContainsMarkerString(System.Drawing.Point pos)
        {
            foreach (KeyValuePair<int, Marker> item in dicMarker)
            {
                if (pos.X > item.Value.rectString.Left
                    && pos.X < item.Value.rectString.Right)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Commits a marker move from MarkerSelectIndex to nIndex. Remove precedes Add, so moving a
        /// marker onto its own column does not collide with itself. A column that holds another
        /// marker leaves both markers where they are and returns false, as does any exception.
        /// </summary>
        public bool EditMarker(int nIndex)
        {
            try
            {
                if (dicMarker.ContainsKey(timeScaler.MarkerSelectIndex) && (nIndex == timeScaler.MarkerSelectIndex || !dicMarker.ContainsKey(nIndex)))
                {
                    Marker mk = dicMarker[timeScaler.MarkerSelectIndex];
                    mk.Index = nIndex;
                    mk.StartTime = new DateTime(GetIndexStartTick(mk.Index));
                    dicMarker.Remove(timeScaler.MarkerSelectIndex);
                    dicMarker.Add(mk.Index, mk);

                    // The engine is moved after the dictionary. If this call throws, the catch
                    // returns false while the dictionary already holds the new column.
                    IVIZZARD.MoveAniKey(vizcore, mk.ID, GetCoreTime(mk.StartTime.Ticks));
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes every marker's engine key, then clears the dictionary.
        /// </summary>
        public void DeleteAllMarker()
        {
            foreach (Marker mk in dicMarker.Values)
                IVIZZARD.DeleteAniKey(vizcore, mk.ID);
            dicMarker.Clear();
        }

        /// <summary>
        /// Removing a missing key does nothing, so an empty MarkerIndex column leaves everything
        /// unchanged.
        /// </summary>
        public void DeleteMarker()
        {
            if (dicMarker.ContainsKey(timeScaler.MarkerIndex))
                IVIZZARD.DeleteAniKey(vizcore, dicMarker[timeScaler.MarkerIndex].ID);
            dicMarker.Remove(timeScaler.MarkerIndex);
        }

        /// <summary>
        /// Converts a view x coordinate to a column through GetIndex.
        /// </summary>
        public void SetMarkerIndexByPoint(int xPos)
        {
            timeScaler.MarkerIndex = GetIndex(xPos);
        }

        public void SetMarkerIndex(int nIndex)
        {
            timeScaler.MarkerIndex = nIndex;
        }

        /// <summary>
        /// Moves only the drag preview. SetMarkerSelect must have created SelectMarker first, and a
        /// negative column is ignored.
        /// </summary>
        public void SetMarkerSelectIndex(int nIndex)
        {
            if (nIndex < 0)
                return;

            SelectMarker.Index = nIndex;
            SelectMarker.StartTime = new DateTime(GetIndexStartTick(nIndex));
        }

        /// <summary>
        /// Flags the marker in column nIndex as selected and clears the flag on the others. It
        /// records the column for EditMarker(int) and copies index, title and time into
        /// SelectMarker, reusing the existing object. A column with no marker clears every flag and
        /// leaves SelectMarker and MarkerSelectIndex unchanged.
        /// </summary>
        public void SetMarkerSelect(int nIndex)
        {
            foreach (KeyValuePair<int, Marker> item in dicMarker)
            {
                if (item.Value.Index == nIndex)
                {
                    timeScaler.MarkerSelectIndex = nIndex;
                    item.Value.IsSelect = true;
                    if (SelectMarker == null)
                        SelectMarker = new Marker();

                    SelectMarker.Index = item.Value.Index;
                    SelectMarker.Title = item.Value.Title;
                    SelectMarker.StartTime = item.Value.StartTime;
                }
                else
                    item.Value.IsSelect = false;
            }
        }

        /// <summary>
        /// Clears every marker's flag and drops the drag preview, so RenderMarker stops drawing it.
        /// </summary>
        public void SetMarkerUnSelect()
        {
            foreach (KeyValuePair<int, Marker> item in dicMarker)
            {
                item.Value.IsSelect = false;
            }
            SelectMarker = null;
        }

        /// <summary>
        /// The item band starts where RenderTimeScaler's band ended, at 45 after Init, and is 38 px
        /// high. The select box is drawn last so it covers the items.
        /// </summary>
        public void RenderTimeItme()
        {

            m_ViewCurrentStartHeight = m_ViewCurrentEndHeight;
            m_ViewCurrentEndHeight += m_TimeItemHeight;

            RenderBackground();
            RenderKeyItem();
            RenderCameraKeyItem();
            RenderSelectBox();
        }

        /// <summary>
        /// Draws the item band's grid. Vertical lines follow the columns, except in ratio view at a
        /// scale of 0.0000269 or below, where they follow the scaler's label times. Three
        /// horizontal lines mark the band's top, middle and bottom.
        /// </summary>
        public void RenderBackground()
        {
            g = Graphics.FromImage(backTimeScalerBuffer);

            float viewStartPos = 0;
            Pen pen = new Pen(TimeItemBackgroundLineColor);
            /// 뷰의 시작 시간
            DateTime viewStartTime = timeScaler.ViewStartTime;
            /// 시작 위치가 최소 단위에 끼부 보이므로 이를 해결하기 위한
            viewStartTime = timeScaler.GetReviseDateTime(viewStartTime);
            /// 보여줄 스트링 리스트 생성
            List<DateTime> listString = timeScaler.GetStringList();

            /// ratio 보기 체크
            if (timeScaler.ViewRatio)
            {
                if (timeScaler.Scale > 0.0000269)
                {
                    // A position of 0 means not yet started: the first pass replaces it with the x
                    // of the revised view start, which may lie left of the buffer. This keeps the
                    // lines on the column grid rather than at the buffer edge.
                    while (viewStartPos < m_ViewWidth)
                    {
                        /// float로 변환 하면서 손실되는 문제가 있어 시작 위치를 변경함.
                        if (viewStartPos == (float)0.0)
                            viewStartPos = GetXPosition(viewStartTime.Ticks);

                        g.DrawLine(pen, new PointF(viewStartPos, m_ViewCurrentStartHeight),
                            new PointF(viewStartPos, m_ViewCurrentEndHeight));
                        viewStartPos = viewStartPos + timeScaler.GetReviseIndexWidth();
                    }
                }
                else
                {
                    for (int i = 0; i < listString.Count; i++)
                    {
                        viewStartPos = GetXPosition(listString[i].Ticks);

                        g.DrawLine(pen, new PointF(viewStartPos, m_ViewCurrentStartHeight),
                            new PointF(viewStartPos, m_ViewCurrentEndHeight));
                    }
                }
            }
            else
            {
                while (viewStartPos < m_ViewWidth)
                {
                    /// float로 변환 하면서 손실되는 문제가 있어 시작 위치를 변경함.
                    if (viewStartPos == (float)0.0)
                        viewStartPos = GetXPosition(viewStartTime.Ticks);

                    g.DrawLine(pen, new PointF(viewStartPos, m_ViewCurrentStartHeight),
                        new PointF(viewStartPos, m_ViewCurrentEndHeight));
                    viewStartPos = viewStartPos + timeScaler.GetReviseIndexWidth();
                }
            }

            int Top = m_ViewCurrentStartHeight;
            // Top steps by 38 / 2 = 19, so with the band at 45 the lines fall at 45, 64 and 83.
            for (int i = 0; i < 3; i++)
            {
                g.DrawLine(pen, new PointF(0, Top), new PointF(m_ViewWidth, Top));
                Top += m_TimeItemHeight / 2;
            }
        }

        /// <summary>
        /// Draws camera keys as an icon in the lower half-row: at the band start plus 3 plus 17, so
        /// y 65 to 82 for a band at 45. Each visible key stores two rectangles: the full column
        /// cell for box selection, and the icon for click tests.
        /// </summary>
        public void RenderCameraKeyItem()
        {
            g = Graphics.FromImage(backTimeScalerBuffer);

            Pen pen = new Pen(Color.FromArgb(235, 0, 0));
            // The icon is loaded and made transparent on every call.
            Image img = Jalrirel.VIZZARD.Properties.Resources.Camera;
            ((Bitmap)img).MakeTransparent();

            foreach (KeyValuePair<int, CameraItem> item in dicCameraItem)
            {
                if (item.Value.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                {
                    continue;
                }
                if (item.Value.StartTime > timeScaler.ViewEndTime)
                {
                    continue;
                }

                float left = GetXPosition(item.Value.StartTime.Ticks) + 1;
                // 38 / 2 - 2 is integer math, giving 17.
                float height = m_TimeItemHeight / 2 - 2;
                float top = (m_ViewCurrentStartHeight) + 3;
                float width = GetIndexWidth() - 2;
                // The icon is centered when the column is wider than the icon. Otherwise it starts
                // at the column's left edge and can extend past it.
                float imgWidth = img.Size.Width;

                item.Value.SetRect(left, top + (height), width, height);

                /// left 에서의 img 가운데 정렬 구하기
                if (width > imgWidth)
                {
                    left += (width - imgWidth) / 2;
                }

                // ContainsCameraItem and GetCameraItemIndex test this icon rectangle, while the
                // box tests use the cell set just above.
                item.Value.SetImageRect(left, top + (height), imgWidth, height);
                g.DrawImage(img, new System.Drawing.RectangleF(left, top + (height), imgWidth, height));
            }

            /// 선택된 카메라 표시
            if (SelectCameraItem != null)
            {
                // The single-drag preview and the box-drag copies below are drawn after the real
                // keys, so they appear on top. Their stored rectangles use the icon width, not the
                // column width.
                if (SelectCameraItem.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    return;
                if (SelectCameraItem.StartTime > timeScaler.ViewEndTime)
                    return;

                float left = GetXPosition(SelectCameraItem.StartTime.Ticks) + 1;
                float height = m_TimeItemHeight / 2 - 2;
                float top = (m_ViewCurrentStartHeight) + 3;
                float width = GetIndexWidth() - 2;
                float imgWidth = img.Size.Width;
                /// left 에서의 img 가운데 정렬 구하기
                if (width > imgWidth)
                {
                    left += (width - imgWidth) / 2;
                }

                SelectCameraItem.SetRect(left, top + height, imgWidth, height);
                g.DrawImage(img, new System.Drawing.RectangleF(left, top + height, imgWidth, height));
            }

            for (int i = 0; i < listMoveCameraItem.Count; i++)
            {
                CameraItem item = listMoveCameraItem[i];

                if (item.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    continue;
                if (item.StartTime > timeScaler.ViewEndTime)
                    continue;

                float left = GetXPosition(item.StartTime.Ticks) + 1;
                float height = m_TimeItemHeight / 2 - 2;
                float top = (m_ViewCurrentStartHeight) + 3;
                float width = GetIndexWidth() - 2;
                float imgWidth = img.Size.Width;
                /// left 에서의 img 가운데 정렬 구하기
                if (width > imgWidth)
                {
                    left += (width - imgWidth) / 2;
                }

                item.SetRect(left, top + height, imgWidth, height);
                g.DrawImage(img, new System.Drawing.RectangleF(left, top + height, imgWidth, height));
            }
        }

        /// <summary>
        /// Draws model keys as translucent cells, alpha 80, with an outline in the upper half-row:
        /// y is the band start plus 1, and each cell is 17 px high. Selected keys use the gray
        /// selection color. The single-drag preview and then the box-drag copies are drawn over
        /// them.
        /// </summary>
        public void RenderKeyItem()
        {
            g = Graphics.FromImage(backTimeScalerBuffer);

            /// 모델 KeyItem
            foreach (KeyValuePair<int, KeyItem> item in dicKeyItem)
            {
                if (item.Value.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                {
                    continue;
                }
                if (item.Value.StartTime > timeScaler.ViewEndTime)
                {
                    continue;
                }

                float left = GetXPosition(item.Value.StartTime.Ticks) + 1;
                float height = m_TimeItemHeight / 2 - 2;
                float top = (m_ViewCurrentStartHeight) + 1;
                float width = GetIndexWidth() - 2;
                // A 3 px minimum keeps keys visible and clickable when columns get narrow at small
                // scales.
                if (width < 3)
                    width = 3;

                // Stored for ContainsKeyItem, GetKeyItemIndex and the select box tests.
                item.Value.SetRect(left, top, width, height);

                SolidBrush brush = null;
                Pen pen = null;

                if (item.Value.IsSelect)
                {
                    brush = new SolidBrush(SelectKeyItemColor);
                    brush.Color = Color.FromArgb(80, SelectKeyItemColor);
                    g.FillRectangle(brush, left, top, width, height);

                    pen = new Pen(SelectKeyItemColor);
                    g.DrawRectangle(pen, left, top, width, height);
                }
                else
                {
                    brush = new SolidBrush(item.Value.ItemColor);
                    brush.Color = Color.FromArgb(80, item.Value.ItemColor);
                    g.FillRectangle(brush, left, top, width, height);

                    pen = new Pen(item.Value.ItemColor);
                    g.DrawRectangle(pen, left, top, width, height);
                }
            }

            /// 현재 선택된 항목
            if (SelectKeyItem != null)
            {
                if (SelectKeyItem.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    return;
                if (SelectKeyItem.StartTime > timeScaler.ViewEndTime)
                    return;

                float left = GetXPosition(SelectKeyItem.StartTime.Ticks) + 1;
                float height = m_TimeItemHeight / 2 - 2;
                float top = (m_ViewCurrentStartHeight) + 1;
                float width = GetIndexWidth() - 2;
                if (width < 3)
                    width = 3;

                SelectKeyItem.SetRect(left, top, width, height);

                SolidBrush brush = null;
                Pen pen = null;

                brush = new SolidBrush(SelectKeyItem.ItemColor);
                brush.Color = Color.FromArgb(80, SelectKeyItem.ItemColor);
                g.FillRectangle(brush, left, top, width, height);

                pen = new Pen(SelectKeyItem.ItemColor);
                g.DrawRectangle(pen, left, top, width, height);
            }

            /// 현재 이동중인 항목
            for (int i = 0; i < listMoveKeyItem.Count; i++)
            {
                // These are the copies that SetMoveItemSelectBoxIndex shifts. Their originals are
                // still drawn at the old columns above.
                KeyItem item = listMoveKeyItem[i];

                if (item.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    continue;
                if (item.StartTime > timeScaler.ViewEndTime)
                    continue;

                float left = GetXPosition(item.StartTime.Ticks) + 1;
                float height = m_TimeItemHeight / 2 - 2;
                float top = (m_ViewCurrentStartHeight) + 1;
                float width = GetIndexWidth() - 2;
                if (width < 3)
                    width = 3;

                item.SetRect(left, top, width, height);

                SolidBrush brush = null;
                Pen pen = null;

                if (item.IsSelect)
                {
                    brush = new SolidBrush(SelectKeyItemColor);
                    brush.Color = Color.FromArgb(80, SelectKeyItemColor);
                    g.FillRectangle(brush, left, top, width, height);

                    pen = new Pen(Color.Gray);
                    g.DrawRectangle(pen, left, top, width, height);
                }
                else
                {
                    brush = new SolidBrush(item.ItemColor);
                    brush.Color = Color.FromArgb(80, item.ItemColor);
                    g.FillRectangle(brush, left, top, width, height);

                    pen = new Pen(item.ItemColor);
                    g.DrawRectangle(pen, left, top, width, height);
                }
            }
        }

        /// <summary>
        /// Same 2 px drop line as for markers, placed at the single-drag key preview's column
        /// center.
        /// </summary>
        public void RenderKeyItemMoveIndex()
        {
            if (SelectKeyItem != null)
            {
                if (SelectKeyItem.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    return;
                if (SelectKeyItem.StartTime > timeScaler.ViewEndTime)
                    return;

                float viewStartPos = GetXPosition(SelectKeyItem.StartTime.Ticks) + GetIndexWidth() / 2;

                g = Graphics.FromImage(backTimeScalerBuffer);

                SolidBrush brush = new SolidBrush(KeyItemMoveIndexColor);
                brush.Color = Color.FromArgb(80, KeyItemMoveIndexColor);
                g.FillRectangle(brush, viewStartPos - 1, m_ViewMarkerHeight, 2, m_ViewHeight);
            }
        }

        /// <summary>
        /// Camera counterpart of RenderKeyItemMoveIndex, drawn at SelectCameraItem's column center.
        /// </summary>
        public void RenderCameraItemMoveIndex()
        {
            if (SelectCameraItem != null)
            {
                if (SelectCameraItem.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    return;
                if (SelectCameraItem.StartTime > timeScaler.ViewEndTime)
                    return;

                float viewStartPos = GetXPosition(SelectCameraItem.StartTime.Ticks) + GetIndexWidth() / 2;

                g = Graphics.FromImage(backTimeScalerBuffer);

                SolidBrush brush = new SolidBrush(CameraItemMoveIndexColor);
                brush.Color = Color.FromArgb(80, CameraItemMoveIndexColor);
                g.FillRectangle(brush, viewStartPos - 1, m_ViewMarkerHeight, 2, m_ViewHeight);
            }
        }

        /// <summary>
        /// Draws the select box and stores its Rect. Horizontally it spans from the left of the
        /// earlier column to the right of the later one, so dragging in either direction gives the
        /// same box. Vertically it snaps to the 19 px half-rows of the item band.
        /// </summary>
        public void RenderSelectBox()
        {
            if (SelectBox == null)
                return;

            g = Graphics.FromImage(backTimeScalerBuffer);

            long nStart = SelectBox.StartTime.Ticks;
            long nEnd = SelectBox.EndTime.Ticks;

            float left = 0;
            float width = 0;

            float top = 0;
            float height = 0;


            int nSelectStart = GetIndex(Convert.ToInt32(GetXPosition(timeScaler.ViewStartTime.Ticks)));

            // Comparing the times shows which end was dragged leftward; the earlier column becomes
            // the left edge.
            if (nStart > nEnd)
            {
                left = GetXPosition(GetIndexStartTick(SelectBox.EndIndex));
                float viewEndPos = GetXPosition(GetIndexStartTick(SelectBox.StartIndex)) + GetIndexWidth();

                width = viewEndPos - left;
            }
            else
            {
                left = GetXPosition(GetIndexStartTick(SelectBox.StartIndex));
                float viewEndPos = GetXPosition(GetIndexStartTick(SelectBox.EndIndex)) + GetIndexWidth();

                width = viewEndPos - left;
            }

            height = m_TimeItemHeight / 2;

            // The upper of the two points picks the first half-row: measured from the band start,
            // below 19 is slot 0, below 38 is slot 1, otherwise slot 2. The drag distance picks
            // the height: under 19 gives one half-row, under 38 two, otherwise three. Example with
            // the band at 45: a drag from y 50 to 75 covers both rows, 45 to 83, while 70 to 75
            // covers only the camera row, 64 to 83.
            if (SelectBox.StartPoint.Y > SelectBox.EndPoint.Y)
            {
                if (SelectBox.EndPoint.Y < height + m_ViewCurrentStartHeight)
                {
                    top = 0;
                }
                else if (SelectBox.EndPoint.Y < height * 2 + m_ViewCurrentStartHeight)
                {
                    top = height;
                }
                else
                {
                    top = height * 2;
                }

                if (SelectBox.StartPoint.Y - SelectBox.EndPoint.Y < height)
                {
                }
                else if (SelectBox.StartPoint.Y - SelectBox.EndPoint.Y < height * 2)
                {
                    height = height * 2;
                }
                else
                {
                    height = height * 3;
                }
            }
            else
            {
                if (SelectBox.StartPoint.Y < height + m_ViewCurrentStartHeight)
                {
                    top = 0;
                }
                else if (SelectBox.StartPoint.Y < height * 2 + m_ViewCurrentStartHeight)
                {
                    top = height;
                }
                else
                {
                    top = height * 2;
                }

                if (SelectBox.EndPoint.Y - SelectBox.StartPoint.Y < height)
                {
                }
                else if (SelectBox.EndPoint.Y - SelectBox.StartPoint.Y < height * 2)
                {
                    height = height * 2;
                }
                else
                {
                    height = height * 3;
                }
            }

            if (height > m_TimeItemHeight)
                height = m_TimeItemHeight;

            // Up to here top was measured from the band start.
            top = top + m_ViewCurrentStartHeight;

            // Clips the box at the band's bottom. A box starting in slot 2 sits at the bottom, so
            // its height becomes 0.
            if (top + height > m_TimeItemHeight + m_ViewCurrentStartHeight)
            {
                height = m_TimeItemHeight + m_ViewCurrentStartHeight - top;
            }


            SolidBrush brush = new SolidBrush(SelectBoxColor);
            brush.Color = Color.FromArgb(30, SelectBoxColor);
            g.FillRectangle(brush, left, top, width, height);

            Pen pen = new Pen(SelectBoxLineColor);
            g.DrawRectangle(pen, left, top, width, height);

            // Stored after snapping. ContainsKeyItemInSelectBox, ContainsCameraItemInSelectBox,
            // DeleteKey and DeleteSelectTime all compare against this Rect.
            SelectBox.Rect = new RectangleF(left, top, width, height);


            // At the box's right edge a line drops from the top of the item band to the box top.
            // An outlined triangle, with a filled triangle 1 px smaller inside it, points down
            // onto the band from the lower 10 px of the scaler.
            if (width != 0)
            {
                /// 종료 부분에 라인 표시
                g.DrawLine(pen, left + width, m_ViewMarkerHeight + m_TimeScalerHeight,
                    left + width, top);

                /// 종료부분에 하식 표시
                pen = new Pen(SelectBoxPolygonLineColor);

                PointF[] points = new PointF[3];

                points[0] = new PointF(left + width - 5, m_ViewCurrentStartHeight - 10);
                points[1] = new PointF(left + width + 5, m_ViewCurrentStartHeight - 10);
                points[2] = new PointF(left + width, m_ViewCurrentStartHeight);

                g.DrawPolygon(pen, points);

                points[0] = new PointF(left + width - 4, m_ViewCurrentStartHeight - 9);
                points[1] = new PointF(left + width + 4, m_ViewCurrentStartHeight - 9);
                points[2] = new PointF(left + width, m_ViewCurrentStartHeight - 1);

                brush = new SolidBrush(SelectBoxPolygonFillColor);
                g.FillPolygon(brush, points);
            }
        }

        /// 키 프레임 추가(카메라의 녹화 중지에 따른 원상태로 돌림을 관리하기 위해 데이터를 보낸다)
        public void AddCameraKey()
        {
            // Negative columns are clamped to 0 first. An existing camera key in the column keeps
            // its object but gets a new engine key: the old ID is deleted and a new one created at
            // the column start. In the engine, camera keys and model keys differ only by the two
            // flags passed to CreateAniKey. The length is resent in both branches.
            if (timeScaler.CurrentIndex < 0) timeScaler.CurrentIndex = 0;

            if (dicCameraItem.ContainsKey(timeScaler.CurrentIndex))
            {
                /// 키가 등록되어 있을 경우 기존 아이템 삭제 후 재 생성
                CameraItem item = dicCameraItem[timeScaler.CurrentIndex];

                item.Index = timeScaler.CurrentIndex;
                item.StartTime = new DateTime(GetCurrentStartTick());

                long millitick = (long)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(millitick);
                // Deleting and recreating yields a new ID, which is stored on the same CameraItem.
                IVIZZARD.DeleteAniKey(vizcore, item.ID);
                int CreateIndex = IVIZZARD.CreateAniKey(vizcore, GetCoreTime(item.StartTime.Ticks), true, false);
                item.ID = CreateIndex;


                SetAnimationTimeLength();
            }
            else
            {
                CameraItem item = new CameraItem();

                item.Index = timeScaler.CurrentIndex;
                item.StartTime = new DateTime(GetCurrentStartTick());

                long millitick = (long)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(millitick);
                int CreateIndex = IVIZZARD.CreateAniKey(vizcore, GetCoreTime(item.StartTime.Ticks), true, false);
                item.ID = CreateIndex;

                dicCameraItem.Add(item.Index, item);

                SetAnimationTimeLength();
            }
        }

        /// <summary>
        /// Converts ticks to engine seconds at 10,000,000 ticks per second, so 15,000,000 gives
        /// 1.5. It is the inverse of the conversion used when loading, with a float result.
        /// </summary>
        public float GetCoreTime(long tick)
        {
            float core = tick / 10000000.0f;
            return core;
        }
        /// <summary>
        /// Same as AddCameraKey but for the model row: the two flags are swapped and the color is
        /// reset to blue.
        /// </summary>
        public void AddKeyItem()
        {
            if (timeScaler.CurrentIndex < 0) timeScaler.CurrentIndex = 0;

            if (dicKeyItem.ContainsKey(timeScaler.CurrentIndex))
            {
                /// 키가 등록되어 있을 경우 기존 아이템 삭제 후 재 생성
                KeyItem item = dicKeyItem[timeScaler.CurrentIndex];

                item.Index = timeScaler.CurrentIndex;
                item.StartTime = new DateTime(GetCurrentStartTick());

                long millitick = (long)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(millitick);
                item.ItemColor = Color.Blue;

                IVIZZARD.DeleteAniKey(vizcore, item.ID);
                int CreateIndex = IVIZZARD.CreateAniKey(vizcore, GetCoreTime(item.StartTime.Ticks), false, true);
                item.ID = CreateIndex;

                SetAnimationTimeLength();
            }
            else
            {
                KeyItem item = new KeyItem();

                item.Index = timeScaler.CurrentIndex;
                item.StartTime = new DateTime(GetCurrentStartTick());

                long millitick = (long)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(millitick);
                item.ItemColor = Color.Blue;

                int CreateIndex = IVIZZARD.CreateAniKey(vizcore, GetCoreTime(item.StartTime.Ticks), false, true);
                item.ID = CreateIndex;

                dicKeyItem.Add(item.Index, item);

                SetAnimationTimeLength();
            }
        }

        /// <summary>
        /// Tests for strict containment of the key's last drawn cell inside the box's last drawn
        /// Rect. It returns false when there is no box or no key in that column. A key that was out
        /// of view keeps the cell from its last visible frame.
        /// </summary>
        public bool ContainsKeyItemInSelectBox(int nIndex)
        {
            if (SelectBox == null)
                return false;

            if (dicKeyItem.ContainsKey(nIndex))
            {
                if (SelectBox.Rect.Left < dicKeyItem[nIndex].rect.Left
                    && SelectBox.Rect.Right > dicKeyItem[nIndex].rect.Right
                    && SelectBox.Rect.Top < dicKeyItem[nIndex].rect.Top
                    && SelectBox.Rect.Bottom > dicKeyItem[nIndex].rect.Bottom)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Point hit test against the last drawn cells. When cells overlap, the first in
        /// enumeration order wins.
        /// </summary>
        public bool ContainsKeyItem(System.Drawing.Point pos)
        {
            foreach (KeyValuePair<int, KeyItem> Item in dicKeyItem)
            {
                if (pos.X > Item.Value.rect.Left
                    && pos.X < Item.Value.rect.Right
                    && pos.Y > Item.Value.rect.Top
                    && pos.Y < Item.Value.rect.Bottom)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same test as ContainsKeyItem, returning the key's column or -1.
        /// </summary>
        public int GetKeyItemIndex(System.Drawing.Point pos)
        {
            foreach (KeyValuePair<int, KeyItem> Item in dicKeyItem)
            {
                if (pos.X > Item.Value.rect.Left
                    && pos.X < Item.Value.rect.Right
                    && pos.Y > Item.Value.rect.Top
                    && pos.Y < Item.Value.rect.Bottom)
                {
                    return Item.Value.Index;
                }
            }

            return -1;
        }


        /// <summary>
        /// Camera version of the box test. It uses the full column cell, not the icon.
        /// </summary>
        public bool ContainsCameraItemInSelectBox(int nIndex)
        {
            if (SelectBox == null)
                return false;

            if (dicCameraItem.ContainsKey(nIndex))
            {
                if (SelectBox.Rect.Left < dicCameraItem[nIndex].rect.Left
                    && SelectBox.Rect.Right > dicCameraItem[nIndex].rect.Right
                    && SelectBox.Rect.Top < dicCameraItem[nIndex].rect.Top
                    && SelectBox.Rect.Bottom > dicCameraItem[nIndex].rect.Bottom)
                {
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Camera clicks test the icon rectangle, which is narrower than the cell when the column
        /// is wide.
        /// </summary>
        public bool ContainsCameraItem(System.Drawing.Point pos)
        {
            foreach (KeyValuePair<int, CameraItem> Item in dicCameraItem)
            {
                if (pos.X > Item.Value.rectImage.Left
                    && pos.X < Item.Value.rectImage.Right
                    && pos.Y > Item.Value.rectImage.Top
                    && pos.Y < Item.Value.rectImage.Bottom)
                {
                    return true;
                }
            }

            return false;
        }

        public int GetCameraItemIndex(System.Drawing.Point pos)
        {
            foreach (KeyValuePair<int, CameraItem> Item in dicCameraItem)
            {
                if (pos.X > Item.Value.rectImage.Left
                    && pos.X < Item.Value.rectImage.Right
                    && pos.Y > Item.Value.rectImage.Top
                    && pos.Y < Item.Value.rectImage.Bottom)
                {
                    return Item.Value.Index;
                }
            }

            return -1;
        }

        /// <summary>
        /// Deletes from both engine and dictionary every key and camera key in the box's column
        /// range whose cell lies strictly inside the box, so the box's rows decide which row is
        /// affected. The loop walks column numbers rather than the dictionary, so removing inside
        /// it does not disturb the loop. The length is resent at the end.
        /// </summary>
        public void DeleteKey()
        {
            if (SelectBox == null)
                return;

            int nStartIndex = 0;
            int nEndIndex = 0;
            SelectBox.GetIndex(ref nStartIndex, ref nEndIndex);

            for (int i = nStartIndex; i <= nEndIndex; i++)
            {
                if (dicKeyItem.ContainsKey(i))
                {
                    if (SelectBox.Rect.Left < dicKeyItem[i].rect.Left
                        && SelectBox.Rect.Right > dicKeyItem[i].rect.Right
                        && SelectBox.Rect.Top < dicKeyItem[i].rect.Top
                        && SelectBox.Rect.Bottom > dicKeyItem[i].rect.Bottom)
                    {
                        IVIZZARD.DeleteAniKey(vizcore, dicKeyItem[i].ID);
                        dicKeyItem.Remove(i);
                    }
                }

                if (dicCameraItem.ContainsKey(i))
                {
                    if (SelectBox.Rect.Left < dicCameraItem[i].rect.Left
                        && SelectBox.Rect.Right > dicCameraItem[i].rect.Right
                        && SelectBox.Rect.Top < dicCameraItem[i].rect.Top
                        && SelectBox.Rect.Bottom > dicCameraItem[i].rect.Bottom)
                    {
                        IVIZZARD.DeleteAniKey(vizcore, dicCameraItem[i].ID);
                        dicCameraItem.Remove(i);
                    }
                }
            }

            SetAnimationTimeLength();
        }

        /// <summary>
        /// Builds or reuses the box from two view points. x is converted to columns with GetIndex,
        /// and to ticks as the view start plus x divided by Scale, where Scale is pixels per tick.
        /// Rendering at once sets Rect, so the containment tests work before the next Render.
        /// Exceptions are swallowed.
        /// </summary>
        public void SetSelectBox(System.Drawing.Point posStart, System.Drawing.Point posEnd)
        {
            try
            {
                if (SelectBox == null)
                    SelectBox = new Frame();

                SelectBox.StartPoint = posStart;
                SelectBox.EndPoint = posEnd;

                SelectBox.StartIndex = GetIndex(posStart.X);
                SelectBox.EndIndex = GetIndex(posEnd.X);

                SelectBox.StartTime = new DateTime(Convert.ToInt64(
                    timeScaler.ViewStartTime.Ticks + SelectBox.StartPoint.X / timeScaler.Scale));
                SelectBox.EndTime = new DateTime(Convert.ToInt64(
                    timeScaler.ViewStartTime.Ticks + SelectBox.EndPoint.X / timeScaler.Scale));

                RenderSelectBox();
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Mirrors the boxed items within the box's column range, moving each engine key as it
        /// goes. The new dictionaries then replace the fields and the length is resent. SelectBox
        /// must be set.
        /// </summary>
        public void ReversSelectBox()
        {
            int nStartIndex = -1;
            int nEndIndex = -1;
            SelectBox.GetIndex(ref nStartIndex, ref nEndIndex);

            // New dictionaries are used so a mirrored key cannot overwrite one not yet processed.
            // Mirrored columns stay inside the range, so they never collide with the outside keys
            // copied below. A key in the range that the box does not hold stays, unless a mirrored
            // key takes its column.
            Dictionary<int, KeyItem> dicTempKey = new Dictionary<int, KeyItem>();
            Dictionary<int, CameraItem> dicTempCamera = new Dictionary<int, CameraItem>();


            // Columns are visited from start to end, and every mirrored column falls inside the
            // same range.
            for (int i = nStartIndex; i <= nEndIndex; i++)
            {
                /// 키 아이템이 있으면 고모 지난다.
                if (ContainsKeyItemInSelectBox(i))
                {
                    KeyItem keyItem = dicKeyItem[i];
                    // Column i maps to end - (i - start). Example with range 4..9: 4 goes to 9, 5
                    // to 8, and 9 to 4.
                    keyItem.Index = (nEndIndex - (i - nStartIndex));
                    keyItem.StartTime = new DateTime(GetIndexStartTick(keyItem.Index));

                    /// 스타트 타입에 원도우 최소 단위를 더해 End타임을 구함
                    long millitick = (long)GetIndexTick();
                    keyItem.EndTime = keyItem.StartTime.AddTicks(millitick);

                    IVIZZARD.MoveAniKey(vizcore, keyItem.ID, GetCoreTime(keyItem.StartTime.Ticks));
                    // The mapping is one to one, so two boxed keys never target the same new
                    // column here.
                    dicTempKey.Add(keyItem.Index, keyItem);

                }

                /// 카메라 아이템이 있으면 고모 지난다.
                if (ContainsCameraItemInSelectBox(i))
                {
                    CameraItem item = dicCameraItem[i];
                    item.Index = (nEndIndex - (i - nStartIndex));
                    item.StartTime = new DateTime(GetIndexStartTick(item.Index));

                    /// 스타트 타입에 원도우 최소 단위를 더해 End타임을 구함
                    long millitick = (long)GetIndexTick();
                    item.EndTime = item.StartTime.AddTicks(millitick);

                    IVIZZARD.MoveAniKey(vizcore, item.ID, GetCoreTime(item.StartTime.Ticks));
                    dicTempCamera.Add(item.Index, item);
                }
            }
            foreach (KeyValuePair<int, KeyItem> Item in dicKeyItem)
            {
                // A moved key still sits under its old column in dicKeyItem and keeps its old
                // cell. The box test therefore still recognizes it, and it is skipped here.
                if (Item.Key < nStartIndex || Item.Key > nEndIndex || !ContainsKeyItemInSelectBox(Item.Key))
                {
                    if (dicTempKey.ContainsKey(Item.Key))
                        IVIZZARD.DeleteAniKey(vizcore, Item.Value.ID);
                    else
                        dicTempKey.Add(Item.Key, Item.Value);
                }
            }

            foreach (KeyValuePair<int, CameraItem> Item in dicCameraItem)
            {
                if (Item.Key < nStartIndex || Item.Key > nEndIndex || !ContainsCameraItemInSelectBox(Item.Key))
                {
                    if (dicTempCamera.ContainsKey(Item.Key))
                        IVIZZARD.DeleteAniKey(vizcore, Item.Value.ID);
                    else
                        dicTempCamera.Add(Item.Key, Item.Value);
                }
            }


            dicKeyItem = dicTempKey;
            dicCameraItem = dicTempCamera;

            SetAnimationTimeLength();
        }

        /// <summary>
        /// Removes the boxed columns from the timeline. DeleteKey first deletes the boxed keys;
        /// then every key from the range start up to the last key is shifted left by the range
        /// width, if its cell lies vertically inside the box. Example: range 4..6 has a width of 3,
        /// so a key at 8 moves to 5. The method returns early when there are no keys, and SelectBox
        /// must be set.
        /// </summary>
        public void DeleteSelectTime()
        {
            int nStartIndex = -1;
            int nEndIndex = -1;
            SelectBox.GetIndex(ref nStartIndex, ref nEndIndex);

            int nMin = -1;
            int nMax = -1;
            GetKeyIndex(ref nMin, ref nMax);
            if (nMax == -1)
                return;

            // Boxed keys go first so their columns are free when later keys shift into them.
            DeleteKey();

            int nBetween = nEndIndex - nStartIndex + 1;

            // Walking upward means each moved key lands on a column already passed, so no key is
            // shifted twice.
            for (int i = nStartIndex; i <= nMax; i++)
            {
                if (dicKeyItem.ContainsKey(i))
                {
                    // Only the vertical bounds are checked, so the box's rows decide which rows
                    // close the gap, whatever the key's horizontal position.
                    if (SelectBox.Rect.Top < dicKeyItem[i].rect.Top
                        && SelectBox.Rect.Bottom > dicKeyItem[i].rect.Bottom)
                    {
                        /// 키 아이템이 있으면 고모 지난다.
                        KeyItem keyItem = dicKeyItem[i];
                        keyItem.Index = (i - nBetween);
                        keyItem.StartTime = new DateTime(GetIndexStartTick(keyItem.Index));

                        /// 스타트 타입에 원도우 최소 단위를 더해 End타임을 구함
                        long millitick = (long)GetIndexTick();
                        keyItem.EndTime = keyItem.StartTime.AddTicks(millitick);

                        IVIZZARD.MoveAniKey(vizcore, keyItem.ID, GetCoreTime(keyItem.StartTime.Ticks));
                        dicKeyItem.Remove(i);
                        dicKeyItem.Add(keyItem.Index, keyItem);
                    }
                }

                if (dicCameraItem.ContainsKey(i))
                {
                    if (SelectBox.Rect.Top < dicCameraItem[i].rect.Top
                        && SelectBox.Rect.Bottom > dicCameraItem[i].rect.Bottom)
                    {
                        /// 카메라 아이템이 있으면 고모 지난다.
                        CameraItem item = dicCameraItem[i];
                        item.Index = (i - nBetween);
                        item.StartTime = new DateTime(GetIndexStartTick(item.Index));

                        /// 스타트 타입에 원도우 최소 단위를 더해 End타임을 구함
                        long millitick = (long)GetIndexTick();
                        item.EndTime = item.StartTime.AddTicks(millitick);

                        IVIZZARD.MoveAniKey(vizcore, item.ID, GetCoreTime(item.StartTime.Ticks));
                        dicCameraItem.Remove(i);
                        dicCameraItem.Add(item.Index, item);
                    }
                }
            }
            SetAnimationTimeLength();
        }

        /// <summary>
        /// Flags the key in column nIndex as selected and clears the others, records the column for
        /// EditKeyItem, and copies the key into SelectKeyItem as the drag preview. A column with no
        /// key clears every flag and leaves the preview and the recorded column unchanged.
        /// </summary>
        public void SetKeyItemSelect(int nIndex)
        {
            foreach (KeyValuePair<int, KeyItem> item in dicKeyItem)
            {
                if (item.Value.Index == nIndex)
                {
                    timeScaler.KeyItemSelectIndex = nIndex;
                    item.Value.IsSelect = true;

                    if (SelectKeyItem == null)
                        SelectKeyItem = new KeyItem();

                    SelectKeyItem.Index = item.Value.Index;
                    SelectKeyItem.ID = item.Value.ID;
                    SelectKeyItem.StartTime = item.Value.StartTime;
                    SelectKeyItem.EndTime = item.Value.EndTime;
                    SelectKeyItem.ItemColor = item.Value.ItemColor;
                }
                else
                    item.Value.IsSelect = false;
            }
        }

        /// <summary>
        /// Starts a box drag grabbed at column nIndex. Each boxed key and camera key is flagged and
        /// copied into the move lists, with IndexTmp holding its current column. Dragging moves
        /// only these copies; EditMoveItem later finds the originals through IndexTmp.
        /// </summary>
        public void SetMoveItemBoxSelect(int nIndex)
        {
            timeScaler.MoveItemSelectIndex = nIndex;

            listMoveKeyItem = new List<KeyItem>();
            foreach (KeyValuePair<int, KeyItem> item in dicKeyItem)
            {
                // The column doubles as the key for the box test, so this relies on Index matching
                // the dictionary key.
                if (ContainsKeyItemInSelectBox(item.Value.Index))
                {
                    item.Value.IsSelect = true;

                    KeyItem key = new KeyItem();

                    key.Index = item.Value.Index;
                    key.ID = item.Value.ID;
                    key.StartTime = item.Value.StartTime;
                    key.EndTime = item.Value.EndTime;
                    key.ItemColor = item.Value.ItemColor;
                    /// 수정전 변수 인덱스를 임시로 담는다.
                    key.IndexTmp = item.Value.Index;

                    listMoveKeyItem.Add(key);
                }
                else
                    item.Value.IsSelect = false;
            }

            listMoveCameraItem = new List<CameraItem>();
            foreach (KeyValuePair<int, CameraItem> item in dicCameraItem)
            {
                if (ContainsCameraItemInSelectBox(item.Value.Index))
                {
                    item.Value.IsSelect = true;

                    CameraItem itemC = new CameraItem();

                    itemC.Index = item.Value.Index;
                    itemC.ID = item.Value.ID;
                    itemC.StartTime = item.Value.StartTime;
                    itemC.EndTime = item.Value.EndTime;
                    /// 수정전 변수 인덱스를 임시로 담는다.
                    itemC.IndexTmp = item.Value.Index;

                    listMoveCameraItem.Add(itemC);
                }
                else
                    item.Value.IsSelect = false;
            }
        }

        /// <summary>
        /// Moves the single-drag preview to nIndex with an end time one column later. SelectKeyItem
        /// must have been set by SetKeyItemSelect, and a negative column is ignored.
        /// </summary>
        public void SetKeyItemSelectIndex(int nIndex)
        {
            if (nIndex < 0)
                return;

            SelectKeyItem.Index = nIndex;
            SelectKeyItem.StartTime = new DateTime(GetIndexStartTick(nIndex));

            /// 스타트 타입에 원도우 최소 단위를 더해 End타임을 구함
            long millitick = (long)GetIndexTick();
            SelectKeyItem.EndTime = SelectKeyItem.StartTime.AddTicks(millitick);
        }

        /// <summary>
        /// Shifts the box and the move copies during a box drag. Negative targets, and repeats of
        /// the current column, are ignored.
        /// </summary>
        public void SetMoveItemSelectBoxIndex(int nIndex, bool IsBack)
        {
            if (nIndex < 0)
                return;

            if (nIndex == timeScaler.MoveItemSelectIndex)
                return;

            // The delta is measured from the previous call, not from the grab, because
            // MoveItemSelectIndex is updated below. Example: grabbed at 10, calls with 13 and then
            // 12 shift by +3 and then -1.
            int nMoveIndex = nIndex - timeScaler.MoveItemSelectIndex;

            Jalrirel.VIZZARD.DebugManager.Show("SetMoveItemSelectBoxIndex :SelectBox.StartIndex " + SelectBox.StartIndex.ToString());
            Jalrirel.VIZZARD.DebugManager.Show("SetMoveItemSelectBoxIndex :nMoveIndex " + nMoveIndex.ToString());

            timeScaler.MoveItemSelectIndex = nIndex;

            if (SelectBox != null)
            {
                // check holds the shifted start when either end would go below 0. A nonzero value
                // pins StartTime to column 0, while the indices still take the shifted values.
                int check = 0;
                if (SelectBox.StartIndex + nMoveIndex < 0 || SelectBox.EndIndex + nMoveIndex < 0)
                {
                    check = SelectBox.StartIndex + nMoveIndex;
                }

                SelectBox.StartIndex = SelectBox.StartIndex + nMoveIndex;
                SelectBox.EndIndex = SelectBox.EndIndex + nMoveIndex;
                if (check != 0)
                {
                    SelectBox.StartTime = new DateTime(GetIndexStartTick(0));
                    SelectBox.EndTime = new DateTime(GetIndexStartTick(SelectBox.EndIndex));
                }
                else
                {
                    SelectBox.StartTime = new DateTime(GetIndexStartTick(SelectBox.StartIndex));
                    SelectBox.EndTime = new DateTime(GetIndexStartTick(SelectBox.EndIndex));
                }
            }

            for (int i = 0; i < listMoveKeyItem.Count; i++)
            {
                KeyItem key = listMoveKeyItem[i];

                key.Index = key.Index + nMoveIndex;
                key.StartTime = new DateTime(GetIndexStartTick(key.Index));

                /// 스타트 타입에 원도우 최소 단위를 더해 End타임을 구함
                long millitick = (long)GetIndexTick();
                key.EndTime = key.StartTime.AddTicks(millitick);
            }

            for (int i = 0; i < listMoveCameraItem.Count; i++)
            {
                CameraItem item = listMoveCameraItem[i];

                item.Index = item.Index + nMoveIndex;
                item.StartTime = new DateTime(GetIndexStartTick(item.Index));

                /// 스타트 타입에 원도우 최소 단위를 더해 End타임을 구함
                long millitick = (long)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(millitick);
            }
        }

        /// <summary>
        /// Camera version of SetKeyItemSelect. The preview copies everything except a color.
        /// </summary>
        public void SetCameraItemSelect(int nIndex)
        {
            foreach (KeyValuePair<int, CameraItem> item in dicCameraItem)
            {
                if (item.Value.Index == nIndex)
                {
                    timeScaler.CameraItemSelectIndex = nIndex;
                    item.Value.IsSelect = true;

                    if (SelectCameraItem == null)
                        SelectCameraItem = new CameraItem();

                    SelectCameraItem.Index = item.Value.Index;
                    SelectCameraItem.ID = item.Value.ID;
                    SelectCameraItem.StartTime = item.Value.StartTime;
                    SelectCameraItem.EndTime = item.Value.EndTime;
                }
                else
                    item.Value.IsSelect = false;
            }
        }

        /// <summary>
        /// Returns when no preview exists or the column is negative; otherwise it moves the preview
        /// like the key version.
        /// </summary>
        public void SetCameraItemSelectIndex(int nIndex)
        {
            if (nIndex < 0)
                return;

            if (SelectCameraItem == null)
                return;

            SelectCameraItem.Index = nIndex;
            SelectCameraItem.StartTime = new DateTime(GetIndexStartTick(nIndex));

            /// 스타트 타입에 원도우 최소 단위를 더해 End타임을 구함
            long millitick = (long)GetIndexTick();
            SelectCameraItem.EndTime = SelectCameraItem.StartTime.AddTicks(millitick);
        }

        /// <summary>
        /// Clears the flags and drops the preview, so rendering stops drawing it.
        /// </summary>
        public void SetKeyItemUnSelect()
        {
            foreach (KeyValuePair<int, KeyItem> item in dicKeyItem)
            {
                item.Value.IsSelect = false;
            }
            SelectKeyItem = null;
        }

        public void SetCameraItemUnSelect()
        {
            foreach (KeyValuePair<int, CameraItem> item in dicCameraItem)
            {
                item.Value.IsSelect = false;
            }
            SelectCameraItem = null;
        }

        /// <summary>
        /// Ends a box drag without committing: the move copies are discarded and the originals keep
        /// their columns.
        /// </summary>
        public void SetMoveItemUnSelect()
        {
            SetKeyItemUnSelect();
            SetCameraItemUnSelect();

            listMoveKeyItem.Clear();
            listMoveCameraItem.Clear();
        }

        /// <summary>
        /// Commits a single-key drag from KeyItemSelectIndex to nIndex. Any key already in nIndex
        /// is first deleted from engine and dictionary. The dragged key then gets new times, is
        /// re-keyed and moved in the engine, and the length is resent. Exceptions are swallowed.
        /// </summary>
        public void EditKeyItem(int nIndex)
        {
            try
            {
                if (dicKeyItem.ContainsKey(timeScaler.KeyItemSelectIndex))
                {
                    // 타임라인 keyframe 이동 수정
                    if (dicKeyItem.ContainsKey(nIndex))
                    {
                        KeyItem DelItem = dicKeyItem[nIndex];

                        IVIZZARD.DeleteAniKey(vizcore, DelItem.ID);
                        dicKeyItem.Remove(nIndex);
                    }

                    KeyItem item = dicKeyItem[timeScaler.KeyItemSelectIndex];

                    item.Index = nIndex;
                    item.StartTime = new DateTime(GetIndexStartTick(item.Index));

                    /// 스타트 타입에 원도우 최소 단위를 더해 End타임을 구함
                    long millitick = (long)GetIndexTick();
                    item.EndTime = item.StartTime.AddTicks(millitick);

                    dicKeyItem.Remove(timeScaler.KeyItemSelectIndex);

                    IVIZZARD.MoveAniKey(vizcore, item.ID, GetCoreTime(item.StartTime.Ticks));
                    dicKeyItem.Add(item.Index, item);

                }

                SetAnimationTimeLength();
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Commits a box drag: each original, found through its copy's IndexTmp, takes the copy's
        /// column and is moved in the engine. Copies and originals pair up by list position,
        /// because ConvertAll keeps the order.
        /// </summary>
        public void EditMoveItem()
        {
            try
            {
                List<int> listKeyDel = new List<int>();
                List<int> listCameraDel = new List<int>();

                // All moving keys are taken out before any is placed, so only a key that stays can
                // be the occupant whose engine key is deleted.
                List<KeyItem> listKey = listMoveKeyItem.ConvertAll(m => dicKeyItem[m.IndexTmp]);
                listMoveKeyItem.ForEach(m => dicKeyItem.Remove(m.IndexTmp));
                for (int i = 0; i < listMoveKeyItem.Count; i++)
                {
                    KeyItem item = listKey[i];

                    item.Index = listMoveKeyItem[i].Index;
                    item.StartTime = new DateTime(GetIndexStartTick(item.Index));

                    /// 스타트 타입에 원도우 최소 단위를 더해 End타임을 구함
                    long millitick = (long)GetIndexTick();
                    item.EndTime = item.StartTime.AddTicks(millitick);


                    // An item that stayed in the target column is dropped from the dictionary and
                    // its ID is queued; the moving item takes its place.
                    if (dicKeyItem.ContainsKey(item.Index))
                    {
                        listKeyDel.Add(dicKeyItem[item.Index].ID);

                        dicKeyItem.Remove(item.Index);
                    }

                    IVIZZARD.MoveAniKey(vizcore, item.ID, GetCoreTime(item.StartTime.Ticks));
                    dicKeyItem.Add(item.Index, item);
                }

                List<CameraItem> listCamera = listMoveCameraItem.ConvertAll(m => dicCameraItem[m.IndexTmp]);
                listMoveCameraItem.ForEach(m => dicCameraItem.Remove(m.IndexTmp));
                for (int i = 0; i < listMoveCameraItem.Count; i++)
                {
                    CameraItem item = listCamera[i];

                    item.Index = listMoveCameraItem[i].Index;
                    item.StartTime = new DateTime(GetIndexStartTick(item.Index));

                    /// 스타트 타입에 원도우 최소 단위를 더해 End타임을 구함
                    long millitick = (long)GetIndexTick();
                    item.EndTime = item.StartTime.AddTicks(millitick);


                    if (dicCameraItem.ContainsKey(item.Index))
                    {
                        listCameraDel.Add(dicCameraItem[item.Index].ID);

                        dicCameraItem.Remove(item.Index);
                    }

                    IVIZZARD.MoveAniKey(vizcore, item.ID, GetCoreTime(item.StartTime.Ticks));
                    dicCameraItem.Add(item.Index, item);
                }


                // The queued engine keys are deleted only here, after every move has been sent.
                foreach (int nDel in listKeyDel)
                {
                    IVIZZARD.DeleteAniKey(vizcore, nDel);
                }

                foreach (int nDel in listCameraDel)
                {
                    IVIZZARD.DeleteAniKey(vizcore, nDel);
                }

                SetAnimationTimeLength();
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Camera version of EditKeyItem. Here the occupant is replaced only when nIndex differs
        /// from the dragged key's own column, so dropping a key where it already was just moves it
        /// in place.
        /// </summary>
        public void EditCameraItem(int nIndex)
        {
            try
            {
                if (dicCameraItem.ContainsKey(timeScaler.CameraItemSelectIndex))
                {
                    // 타임라인 keyframe 이동 수정
                    if (nIndex != timeScaler.CameraItemSelectIndex && dicCameraItem.ContainsKey(nIndex))
                    {
                        CameraItem DelItem = dicCameraItem[nIndex];

                        IVIZZARD.DeleteAniKey(vizcore, DelItem.ID);
                        dicCameraItem.Remove(nIndex);
                    }

                    CameraItem item = dicCameraItem[timeScaler.CameraItemSelectIndex];

                    item.Index = nIndex;
                    item.StartTime = new DateTime(GetIndexStartTick(item.Index));

                    /// 스타트 타입에 원도우 최소 단위를 더해 End타임을 구함
                    long millitick = (long)GetIndexTick();
                    item.EndTime = item.StartTime.AddTicks(millitick);

                    dicCameraItem.Remove(timeScaler.CameraItemSelectIndex);

                    IVIZZARD.MoveAniKey(vizcore, item.ID, GetCoreTime(item.StartTime.Ticks));
                    dicCameraItem.Add(item.Index, item);

                }

                SetAnimationTimeLength();
            }
            catch (Exception e)
            {

            }
        }


        /// <summary>
        /// Sets the box from tick 0 to the end of the latest item, across the whole item band, then
        /// renders it to fill Rect. With the layout after Init the points sit at y 45 and 83. 45
        /// falls in the first half-row, and the 38 px distance gives three half-rows, clamped to
        /// 38, so the box covers both rows.
        /// </summary>
        public void SelectAllKey()
        {
            try
            {
                if (SelectBox == null)
                    SelectBox = new Frame();

                long nFirstPos = 0;
                long nLastPos = 0;
                GetKeyTick(ref nFirstPos, ref nLastPos);

                // Points are in view pixels. The x of tick 0 is negative when the view is scrolled
                // right.
                SelectBox.StartPoint = new Point(Convert.ToInt32(GetXPosition(0)), m_ViewMarkerHeight + m_TimeScalerHeight);
                SelectBox.EndPoint = new Point(Convert.ToInt32(GetXPosition(nLastPos)),
                    m_ViewMarkerHeight + m_TimeScalerHeight + m_TimeItemHeight);

                SelectBox.StartIndex = 0;
                SelectBox.EndIndex = GetIndex(SelectBox.EndPoint.X);

                long sTick = 0;
                long eTick = nLastPos;

                SelectBox.StartTime = new DateTime(sTick);
                SelectBox.EndTime = new DateTime(eTick);

                RenderSelectBox();
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Returns the largest key column below the current one across both dictionaries, starting
        /// from 0, so 0 is returned when none is found. Example: keys at 3, 7 and 12 with the
        /// current column at 9 give 7.
        /// </summary>
        public int GetBeforeKeyIndex()
        {
            int nIndex = 0;

            /// 모델 키 체크
            if (dicKeyItem.Count != 0)
            {
                foreach (KeyValuePair<int, KeyItem> item in dicKeyItem)
                {
                    if (nIndex < item.Value.Index && timeScaler.CurrentIndex > item.Value.Index)
                        nIndex = item.Value.Index;
                }
            }

            /// 카메라 키 체크
            if (dicCameraItem.Count != 0)
            {
                foreach (KeyValuePair<int, CameraItem> item in dicCameraItem)
                {
                    if (nIndex < item.Value.Index && timeScaler.CurrentIndex > item.Value.Index)
                        nIndex = item.Value.Index;
                }
            }

            return nIndex;
        }

        /// <summary>
        /// Returns the smallest key column above the current one, capped at the largest key column.
        /// Example with keys at 3, 7 and 12: current 7 gives 12, current 12 gives 12, and current
        /// 15 gives 12. With no keys it returns 0.
        /// </summary>
        public int GetAfterKeyIndex()
        {
            int nStart = 0;
            int nEnd = 0;
            GetKeyIndex(ref nStart, ref nEnd);

            int nMax = nEnd;

            /// 모델 키 체크
            if (dicKeyItem.Count != 0)
            {
                foreach (KeyValuePair<int, KeyItem> item in dicKeyItem)
                {
                    if (timeScaler.CurrentIndex < item.Value.Index && nMax > item.Value.Index)
                        nMax = item.Value.Index;
                }
            }

            /// 카메라 키 체크
            if (dicCameraItem.Count != 0)
            {
                foreach (KeyValuePair<int, CameraItem> item in dicCameraItem)
                {
                    if (timeScaler.CurrentIndex < item.Value.Index && nMax > item.Value.Index)
                        nMax = item.Value.Index;
                }
            }

            return nMax;
        }

        /// <summary>
        /// Second step of Render. It draws the scaler band from y 25 with a background and shades
        /// the span up to the last key's end. Then it draws tick lines and time labels; short ticks
        /// at every default width are skipped only in ratio view below a scale of 0.00000037, where
        /// labels get full-height lines instead.
        /// </summary>
        public void RenderTimeScaler()
        {/// 뷰 사이즈보다 타임 스케그리고 아이템을 그리는 사이즈가 더 큰 이유는
            /// DPI를 높였을 경우 틀어진 부분을 처리하기 위함
            /// 바깥쪽 영역은 마우스 이동 등을 할 때 화면이 짤라지지 않게 하기 위함

            m_ViewCurrentStartHeight = m_ViewMarkerHeight;
            m_ViewCurrentEndHeight = m_ViewCurrentStartHeight + m_TimeScalerHeight;

            g = Graphics.FromImage(backTimeScalerBuffer);

            SolidBrush Backbrush = new SolidBrush(TimeScalerBackgroundColor);
            g.FillRectangle(Backbrush, 0, m_ViewCurrentStartHeight, m_ViewWidth, m_TimeScalerHeight);
            g.DrawRectangle(new Pen(TimeScalerBackgroundLineColor), 0, m_ViewCurrentStartHeight, m_ViewWidth - 1, m_TimeScalerHeight - 1);

            long nFirstPos = 0;
            long nLastPos = 0;
            GetKeyTick(ref nFirstPos, ref nLastPos);

            // Shading runs from the view's left edge to the last end when that end lies inside the
            // view, and across the whole width when it lies past the view end. With no keys,
            // nLastPos is 0 and nothing is shaded.
            if (nLastPos != 0)
            {
                if (nLastPos < timeScaler.ViewStartTime.Ticks && nLastPos > timeScaler.ViewEndTime.Ticks)
                {
                    ;
                }
                else if (nLastPos < timeScaler.ViewEndTime.Ticks)
                {
                    SolidBrush brush = new SolidBrush(TimeScalerKeyRangeBackgroundColor);
                    float start = GetXPosition(timeScaler.ViewStartTime.Ticks);
                    float end = GetXPosition(nLastPos);

                    g.FillRectangle(brush, start, m_ViewCurrentStartHeight + 1, end - start, m_TimeScalerHeight - 2);
                }
                else if (nLastPos > timeScaler.ViewEndTime.Ticks)
                {
                    SolidBrush brush = new SolidBrush(TimeScalerKeyRangeBackgroundColor);
                    g.FillRectangle(brush, 1, m_ViewCurrentStartHeight + 1, m_ViewWidth, m_TimeScalerHeight - 2);
                }
            }

            Pen pen = new Pen(TimeScalerTextColor);

            /// 뷰의 시작 시간
            DateTime viewStartTime = timeScaler.ViewStartTime;
            /// 시작 위치가 최소 단위에 끼부 보이므로 이를 해결하기 위한
            viewStartTime = timeScaler.GetReviseDateTime(viewStartTime);

            float viewStartPos = 0.0f;
            float viewTopPos = m_ViewCurrentStartHeight + 10;
            Font font = new Font(FontFamily.GenericSerif, 6.0f, FontStyle.Regular);

            /// 비율에 따른 축소 사이즈를 사용할 수 있는지 체크
            if (!timeScaler.ViewRatio || timeScaler.Scale > 0.00000037)
            {
                // Uses the same 0 start marker as RenderBackground, stepping by the scaler's
                // default width.
                while (viewStartPos < m_ViewWidth)
                {
                    /// float로 변환 하면서 손실되는 문제가 있어 시작 위치를 변경함.
                    if (viewStartPos == (float)0.0)
                        viewStartPos = GetXPosition(viewStartTime.Ticks);
                    g.DrawLine(pen, new PointF(viewStartPos, viewTopPos + 6),
                        new PointF(viewStartPos, m_ViewCurrentEndHeight - 1));
                    viewStartPos = viewStartPos + timeScaler.GetDefaultWidth();
                }
            }
            viewStartPos = 0;


            /// 보여줄 스트링 리스트 생성
            List<DateTime> listTimeString = timeScaler.GetStringList();

            /// 같은 시간은 표시하지 않으므로 0과 1의 차이를 구해 3의 길이가 최대
            /// 표시할 길이 보다 큰 경우 체크
            float timeStringDistMax = 0;
            if (listTimeString.Count > 1)
            {
                // Spacing between the first two labels. In ratio view each label is centered in
                // its interval. Example: labels at x 100 and 160 with text 20 px wide give a left
                // of 100 + 30 - 10 = 120. With a single label, the text starts 3 px right of its
                // line.
                timeStringDistMax = GetXPosition(listTimeString[1].Ticks) - GetXPosition(listTimeString[0].Ticks);
            }
            /// 시간 텍스트 그리기
            for (int i = 0; i < listTimeString.Count; i++)
            {
                viewStartPos = GetXPosition(listTimeString[i].Ticks);

                /// ratio 보기 체크
                if (timeScaler.ViewRatio && timeScaler.Scale < 0.00000037)
                {
                    g.DrawLine(pen, new PointF(viewStartPos, m_ViewCurrentStartHeight),
                        new PointF(viewStartPos, m_ViewCurrentEndHeight - 1));


                    SizeF textSize = new SizeF();

                    String timeString = timeScaler.GetTimeString(listTimeString[i]);
                    textSize = g.MeasureString(timeString, font);

                    float timeStringLeftPos = 0;
                    /// 표시할 길이 보다 큰 경우 체크
                    if (timeStringDistMax != 0)
                        timeStringLeftPos = viewStartPos + (timeStringDistMax / 2) - (textSize.Width / 2);
                    else
                        timeStringLeftPos = viewStartPos + 3;

                    g.DrawString(timeString, font, Brushes.Black, timeStringLeftPos, viewTopPos - 5);
                }
                else
                {
                    g.DrawLine(pen, new PointF(viewStartPos, viewTopPos), new PointF(viewStartPos, m_ViewCurrentEndHeight - 1));

                    SizeF textSize = new SizeF();

                    String timeString = timeScaler.GetTimeString(listTimeString[i]);
                    textSize = g.MeasureString(timeString, font);

                    // Normal mode draws a line from 10 px below the band top, with the label 3 px
                    // right of it at the band top.
                    float timeStringTopPos = viewTopPos - 10;

                    g.DrawString(timeString, font, Brushes.Black,
                        viewStartPos + 3, timeStringTopPos);
                }
            }
        }

        /// <summary>
        /// Highlights the current column with a translucent red bar at least 5 px wide, running
        /// down from the marker strip.
        /// </summary>
        public void RenderIndex()
        {
            g = Graphics.FromImage(backTimeScalerBuffer);

            long ticksCurrent = GetCurrentStartTick();
            // Nothing is drawn when the current column's start lies outside the view window.
            if (ticksCurrent < timeScaler.ViewStartTime.Ticks || ticksCurrent > timeScaler.ViewEndTime.Ticks)
                return;

            float viewStartPos = GetXPosition(ticksCurrent);

            float indexWidth = GetIndexWidth();
            if (indexWidth < 5)
                indexWidth = 5;

            SolidBrush brush = new SolidBrush(IndexColor);
            brush.Color = Color.FromArgb(80, IndexColor);
            g.FillRectangle(brush, viewStartPos, (float)m_ViewMarkerHeight, indexWidth, m_ViewHeight);
        }

        /// <summary>
        /// Widens the caller's starting values over both dictionaries. tickEnd becomes the latest
        /// EndTime if that is larger. tickStart is replaced by the first item's start only when it
        /// came in negative, and is then lowered to the earliest start. Empty dictionaries leave
        /// both values as passed, so callers that pass 0 get an end of 0 when there are no items.
        /// </summary>
        public void GetKeyTick(ref long tickStart, ref long tickEnd)
        {
            if (dicKeyItem.Count != 0)
            {

                foreach (KeyValuePair<int, KeyItem> item in dicKeyItem)
                {
                    if (tickEnd < item.Value.EndTime.Ticks)
                        tickEnd = item.Value.EndTime.Ticks;
                    if (tickStart < 0)
                        tickStart = item.Value.StartTime.Ticks;
                    if (tickStart > item.Value.StartTime.Ticks)
                        tickStart = item.Value.StartTime.Ticks;
                }
            }
            if (dicCameraItem.Count != 0)
            {
                foreach (KeyValuePair<int, CameraItem> item in dicCameraItem)
                {
                    if (tickEnd < item.Value.EndTime.Ticks)
                        tickEnd = item.Value.EndTime.Ticks;
                    if (tickStart < 0)
                        tickStart = item.Value.StartTime.Ticks;
                    if (tickStart > item.Value.StartTime.Ticks)
                        tickStart = item.Value.StartTime.Ticks;
                }
            }
        }

        /// <summary>
        /// Same as GetKeyTick but over dictionary keys, which are columns. DeleteSelectTime passes
        /// -1 for both, to get the true first and last columns or -1 when empty. GetAfterKeyIndex
        /// passes 0, which keeps the start at 0.
        /// </summary>
        public void GetKeyIndex(ref int nStart, ref int nEnd)
        {
            if (dicKeyItem.Count != 0)
            {

                foreach (KeyValuePair<int, KeyItem> item in dicKeyItem)
                {
                    if (item.Key > nEnd)
                        nEnd = item.Key;
                    if (nStart < 0)
                        nStart = item.Key;
                    if (nStart > item.Key)
                        nStart = item.Key;
                }
            }
            if (dicCameraItem.Count != 0)
            {
                foreach (KeyValuePair<int, CameraItem> item in dicCameraItem)
                {
                    if (item.Key > nEnd)
                        nEnd = item.Key;
                    if (nStart < 0)
                        nStart = item.Key;
                    if (nStart > item.Key)
                        nStart = item.Key;
                }
            }
        }

        /// <summary>
        /// Buffer x of a tick: (tick - view start) × Scale. Example: a Scale of 0.0001 px per tick,
        /// a view start of 10,000,000 and a tick of 15,000,000 give 500. Ticks before the view
        /// start give a negative x.
        /// </summary>
        public float GetXPosition(long tick)
        {
            double x = (tick * timeScaler.Scale) - (timeScaler.ViewStartTime.Ticks * timeScaler.Scale);
            // The double is narrowed to float through its text form.
            float re = float.Parse(x.ToString());
            return re;
        }

        /// <summary>
        /// Returns the tick distance from the view's left edge for x, not an absolute time; adding
        /// ViewStartTime.Ticks gives the absolute time.
        /// </summary>
        public long GetTickFormXPos(float x)
        {
            return Convert.ToInt64(x / timeScaler.Scale);
        }

        /// <summary>
        /// Column under the stored mouse x, clamped at 0.
        /// </summary>
        public int GetMouseIndex()
        {
            long ticks = Convert.ToInt64(timeScaler.ViewStartTime.Ticks + (timeScaler.MousePosition.X / timeScaler.Scale));
            int index = Convert.ToInt32(ticks / timeScaler.IndexDefaultTick);
            if (index < 0) index = 0;
            return index;
        }

        /// <summary>
        /// Column under a view x: the absolute tick, view start plus x divided by Scale, divided by
        /// IndexDefaultTick. There is no clamp here, unlike GetMouseIndex.
        /// </summary>
        public int GetIndex(int x)
        {
            long ticks = Convert.ToInt64(timeScaler.ViewStartTime.Ticks + (x / timeScaler.Scale));
            int index = Convert.ToInt32(ticks / timeScaler.IndexDefaultTick); /// 최소 1밀리초 단위로 바꾼 하위 시간 단위를 나눔
            return index;
        }

        /// <summary>
        /// Column of an absolute tick. Tick 0 returns 0 directly. If the column does not fit in an
        /// int, Convert throws, the message goes to DebugManager, and 0 is returned.
        /// </summary>
        public int GetTickIndex(long tick)
        {
            try
            {
                if (tick == 0)
                    return 0;

                int index = Convert.ToInt32(tick / timeScaler.IndexDefaultTick); /// 최소 1밀리초 단위로 바꾼 하위 시간 단위를 나눔
                return index;
            }
            catch (Exception e)
            {
                Jalrirel.VIZZARD.DebugManager.Show(e.Message.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Pixel width of one column: (StartTime + 1,000,000 ticks) × Scale / Gradation. It equals
        /// GetIndexTick × Scale, which holds while StartTime stays at tick 0 as Init sets it.
        /// Example: a Scale of 0.0001 with a Gradation of 10 gives 10 px.
        /// </summary>
        public float GetIndexWidth()
        {
            DateTime tTime = timeScaler.StartTime;
            tTime = tTime.AddTicks(1000000);
            double dScale = tTime.Ticks * timeScaler.Scale;

            double re = Convert.ToDouble(dScale / timeScaler.Gradation);
            return (float)re;
        }

        /// <summary>
        /// Ticks per column: (StartTime's ticks + 1,000,000) divided by Gradation, returned as a
        /// float. GetCurrentStartTick, GetIndexStartTick and every end time are built from it.
        /// </summary>
        public float GetIndexTick()
        {
            DateTime tTime = timeScaler.StartTime;
            tTime = tTime.AddTicks(1000000);
            return tTime.Ticks / timeScaler.Gradation;
        }

        /// <summary>
        /// Start tick of the current column, rounded from the float product. Example: column 7 at
        /// 100,000 ticks per column gives 700,000.
        /// </summary>
        public long GetCurrentStartTick()
        {
            return Convert.ToInt64(timeScaler.CurrentIndex * GetIndexTick());
        }

        public long GetIndexStartTick(int nIndex)
        {
            // Start tick of any column, computed the same way as GetCurrentStartTick.
            return Convert.ToInt64(nIndex * GetIndexTick());
        }

        /// <summary>
        /// Moves to the column under the mouse and sends its time to the engine.
        /// </summary>
        public void SetCurrentIndex()
        {
            timeScaler.CurrentIndex = GetMouseIndex();
            IndexFunction();
        }

        public void SetCurrentIndex(int nIndex)
        {
            timeScaler.CurrentIndex = nIndex;
            IndexFunction();
        }

        /// <summary>
        /// Sets the current column from a tick without calling IndexFunction, so no time is sent to
        /// the engine. Exceptions are swallowed.
        /// </summary>
        public void SetTimeIndex(long tick)
        {
            try
            {
                int index = GetTickIndex(tick);
                timeScaler.CurrentIndex = index;
                Jalrirel.VIZZARD.DebugManager.Show("SetTimeIndex : " + new DateTime(tick).ToString("mm:ss:ffff"));
            }
            catch (Exception e)
            {

            }
        }
    }
}
