using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using Timeline.ValueObject;
using Jalrirel.VIZZARD;
using static Jalrirel.VIZZARD.Configuration;
using Jalrirel.VIZZARD.Interface;

namespace Timeline.Control
{
    //Timeline과  keyAnimation Info Controller Render
    public class TimelineRender2
    {
        /// <summary>
        /// Handle passed as the first argument of every IVIZZARD call in this class; the
        /// constructor sets it to null, so it has to be assigned before loading, playback or any
        /// key edit reaches the core.
        /// </summary>
        public AxVIZCore3DLib.AxVIZCore3D vizcore;

        /// <summary>
        /// Interaction modes. StopAnimation copies BeforeMouseMode back into mouseMode, so the mode
        /// in effect before playback should be stored in BeforeMouseMode for Stop to bring it back.
        /// </summary>
        public enum MouseMode
        {
            Select = 0,
            Panning = 1,
            Animation = 2,
            Marker = 3
        }

        public MouseMode mouseMode;
        public MouseMode BeforeMouseMode;
        /// <summary>
        /// Shared time state: view window, scale, current index, marker and selection indexes, and
        /// the ratio settings. Nearly every method here reads or writes it, including Animation on
        /// the playback thread.
        /// </summary>
        public TimeScaler2 timeScaler;

        /// <summary>
        /// Off-screen bitmap that every Render method draws into. InitBuffer replaces it only when
        /// the view size changes, and Render copies it to the caller's surface as its last step.
        /// </summary>
        public Bitmap backTimeScalerBuffer;
        public int m_ViewTopPos;
        public int m_ViewWidth;
        /// <summary>
        /// Height of the marker band in pixels, 25 from the constructor; the time scaler band
        /// starts directly below it.
        /// </summary>
        public int m_ViewMarkerHeight;
        /// <summary>
        /// Height of the time scaler band. It is 0 until Init copies timeScaler.Height (20) into
        /// it. RenderMarker adds timeScaler.Height while the other render methods use this field,
        /// so the two have to stay equal.
        /// </summary>
        public int m_TimeScalerHeight;
        /// <summary>
        /// Height of the key band, 57 from the constructor, split into m_nHorizontalLine rows by
        /// integer division: 57 / 3 = 19 pixels per row. Model keys use row 0, camera keys row 1
        /// and effect bars row 2.
        /// </summary>
        public int m_TimeItemHeight;
        public int m_nHorizontalLine;
        /// <summary>
        /// InitBuffer sets this to the bitmap height, then RenderMarker replaces it with the sum of
        /// the three band heights. The vertical index and move bars use it as their height.
        /// </summary>
        public int m_ViewHeight;
        /// <summary>
        /// Top and bottom of the band being drawn. RenderMarker, RenderTimeScaler and
        /// RenderTimeItme set them in turn. RenderKeyItem, RenderCameraKeyItem, RenderEffectItem,
        /// RenderSelectBox and RenderCheckDate read the values that RenderTimeItme leaves, so they
        /// only line up when drawn after it.
        /// </summary>
        public int m_ViewCurrentStartHeight;
        public int m_ViewCurrentEndHeight;
        /// <summary>
        /// Graphics on backTimeScalerBuffer. Each render method replaces it with a fresh
        /// Graphics.FromImage before drawing. Render's parameter of the same name hides this field
        /// inside Render.
        /// </summary>
        public Graphics g;
        public DateTime dtAnimation;
        /// <summary>
        /// Playback position in seconds. PauseAnimation stores it and StartAnimation passes it back
        /// to the core; StopAnimation resets it to 0.
        /// </summary>
        public float m_fSimulationTime;
        /// <summary>
        /// Drawing colors, all set in the constructor. The translucent fills build their color at
        /// draw time from these with alpha 80, or alpha 30 for the select box.
        /// </summary>
        public Color MarkerBackgroundColor;
        public Color MarkerBackgroundLineColor;
        public Color MarkerTextColor;
        public Brush MarkerSelectTextBrush;
        public Brush MarkerTextBrush;
        public Color MarkerSelectPolygonColor;
        public Color MarkerPolygonColor;
        public Color MarkerMoveIndexColor;
        public Color TimeItemBackgroundLineColor;
        public Color SelectKeyItemColor;
        public Color KeyItemMoveIndexColor;
        public Color CameraItemMoveIndexColor;
        public Color SelectBoxColor;
        public Color SelectBoxLineColor;
        public Color SelectBoxPolygonLineColor;
        public Color SelectBoxPolygonFillColor;

        public Color TimeScalerBackgroundColor;
        public Color TimeScalerBackgroundLineColor;
        public Color TimeScalerKeyRangeBackgroundColor;
        public Color TimeScalerTextColor;
        public Color IndexColor;
        public Color LimitedTimeColor;
        public Color CheckDateColor;
        public Color CheckDateLineColor;
        public Color CheckDatePolygonLineColor;
        public Color CheckDatePolygonFillColor;

        /// <summary>
        /// Playback thread created by InitAnimation. Its loop in Animation runs while IsThreadStart
        /// stays true.
        /// </summary>
        public Thread trAnimation;
        /// <summary>
        /// Loop flag for Animation. The constructor sets it false and nothing in this class sets it
        /// true, so starting playback also means setting this flag before the thread starts.
        /// </summary>
        public bool IsThreadStart;

        /// <summary>
        /// Preview copy of the selected marker: SetMarkerSelect fills it and SetMarkerSelectIndex
        /// moves it. The marker's place in dicMarker changes only when EditMarker(int) commits the
        /// move.
        /// </summary>
        public Marker SelectMarker;
        /// <summary>
        /// Markers keyed by timeline index, at most one per index; Add throws if a second marker
        /// claims an index that is already taken.
        /// </summary>
        public Dictionary<int, Marker> dicMarker;
        /// <summary>
        /// Model keys grouped by timeline index; several keys may share one index. Index -1 holds
        /// keys whose start time is negative (see LoadModelData). RenderKeyItem skips that bucket
        /// and SetKeySchedule leaves it unchanged.
        /// </summary>
        public Dictionary<int, List<KeyItem2>> dicKeyItem;
        /// <summary>
        /// Select box state. Its Rect is written only by RenderSelectBox, so the box containment
        /// tests use the rectangle from the last frame drawn.
        /// </summary>
        public Frame2 SelectBox;
        /// <summary>
        /// Preview copy of the selected model key. SetKeyItemSelect fills it and
        /// SetKeyItemSelectIndex moves it while dragging.
        /// </summary>
        public KeyItem2 SelectKeyItem;

        /// <summary>
        /// Camera keys keyed by index, one camera per index. When a camera lands on an occupied
        /// index, several methods delete the core key of the camera it displaces.
        /// </summary>
        public Dictionary<int, CameraItem2> dicCameraItem;
        public CameraItem2 SelectCameraItem;

        /// <summary>
        /// Allowed move range for the selected model key. SetMoveMinMaxIndex sets it and
        /// RenderKeyItemMoveIndex shades it.
        /// </summary>
        public int MoveMinIndex;
        public int MoveMaxIndex;
        /// <summary>
        /// Preview copies for a box drag, built by SetMoveItemBoxSelect. dicMoveKeyItems is keyed
        /// by each bucket's original index, and each camera copy keeps its starting index in
        /// IndexTmp. SetMoveItemSelectBoxIndex shifts them and EditMoveItem commits them.
        /// </summary>
        public List<KeyItem2> listMoveKeyItem;
        public Dictionary<int, List<KeyItem2>> dicMoveKeyItems;
        public List<CameraItem2> listMoveCameraItem;

        /// <summary>
        /// Orders markers by ascending Index. RenderMarker then draws them left to right, so a
        /// later marker's label blanking covers an earlier one's overflow.
        /// </summary>
        public class MarkerComparer : IComparer<Marker>
        {
            public int Compare(Marker x, Marker y)
            {
                return x.Index.CompareTo(y.Index);
            }
        }

        /// <summary>
        /// Draws one frame. It sizes the scale to nWidth, makes sure the buffer fits, paints the
        /// bands and overlays into the buffer, and copies the result to g at nTopPos. RenderMarker
        /// has to run first because it clears the buffer and starts the band layout.
        /// RenderSelectBox, RenderCheckDate and RenderLimitedTime are not called here.
        /// </summary>
        public void Render(System.Drawing.Graphics g, int nWidth, int nHeight, int nTopPos)
        {
            m_ViewWidth = nWidth;
            m_ViewTopPos = nTopPos;
            // SetScale runs before any position is computed, because GetXPosition and
            // GetIndexWidth read timeScaler.Scale.
            timeScaler.SetScale(m_ViewWidth);
            // InitBuffer sets m_ViewHeight to nHeight; RenderMarker then replaces it with the band
            // total.
            InitBuffer(m_ViewWidth, nHeight);

            //마커 렌더
            RenderMarker();

            //Ruler 렌더
            RenderTimeScaler();

            //key Animation 렌더
            RenderTimeItme();

            //index 렌더
            RenderIndex();

            //MarkerMoveIndex 렌더
            RenderMarkerMoveIndex();

            //KeyItemMoveindex 렌더
            RenderKeyItemMoveIndex();

            //CameraKeyItemMoveindex 렌더
            RenderCameraItemMoveIndex();

            // g here is the parameter, not the field. The finished bitmap is copied onto the
            // caller's surface at the top offset and scaled to nWidth by nHeight.
            g.DrawImage(backTimeScalerBuffer, 0, m_ViewTopPos, m_ViewWidth, nHeight);
        }

        //각객체 해제
        public void Release()
        {
            // Setting trAnimation to null does not end a running loop; Animation keeps going while
            // IsThreadStart is true. The move preview collections and the selection copies other
            // than SelectBox keep their contents.
            trAnimation = null;
            dicMarker.Clear();
            dicKeyItem.Clear();
            dicCameraItem.Clear();
            SelectBox = null;
        }

        //Timeline 초기설정
        public void Init()
        {
            // The view is set to the first 11 seconds from time zero. EndTime is one hour past
            // DateTime's zero (36,000,000,000 ticks), and AfterFrame uses it as the upper bound
            // for stepping.
            timeScaler.Height = 20;
            timeScaler.StartTime = new DateTime(0);
            timeScaler.EndTime = new DateTime(1, 1, 1, 1, 0, 0);
            // RatioStartTime is today's midnight. ChangeKeySchedule, SetKeySchedule,
            // ChangeKeyItemDate and RenderCheckDate count real dates from it.
            timeScaler.RatioStartTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0);
            timeScaler.SetViewTime(timeScaler.StartTime, timeScaler.StartTime.AddSeconds(11));
            // Copied so that m_TimeScalerHeight agrees with timeScaler.Height, which RenderMarker
            // adds in place of this field.
            m_TimeScalerHeight = timeScaler.Height;
        }

        //keyframe 초기설정
        public void InitKey()
        {
            // Puts the current index at 0 and creates one model key and one camera key there;
            // AddKeyItem and AddCameraKey create the matching core keys.
            timeScaler.CurrentIndex = 0;

            AddKeyItem();
            AddCameraKey();
        }

        //keyframe 로드
        public void LoadKey()
        {
            // Order matters: each Load method clears its dictionary before refilling it, and
            // SetAnimationTimeLength needs all three to be done. Any exception is swallowed here
            // and skips the later steps. For example, a failure in LoadModelData leaves
            // dicCameraItem with its old contents and the core length unchanged.
            try
            {
                LoadMarkerData();
                LoadModelData();
                LoadCameraData();
                SetAnimationTimeLength();
            }
            catch (Exception)
            {

            }
        }

        //Marker 데이터 로드
        public void LoadMarkerData()
        {
            // Rebuilds dicMarker from the core's marker rows. Empty rows and rows whose start time
            // did not parse are skipped.
            dicMarker.Clear();
            string result = IVIZZARD.GetAnimationMarkerDataString(vizcore);

            string[] rowTemp = IVIZZARD.GetRowData(result);

            for (int i = 0; i < rowTemp.Length; i++)
            {
                if (!string.IsNullOrEmpty(rowTemp[i]))
                {
                    Marker marker = new Marker(rowTemp[i]);

                    if (marker.bStartTimeParse)
                    {
                        // fStartTime is in seconds, and multiplying by 10,000,000 gives DateTime
                        // ticks, so 1.5 s becomes 15,000,000 ticks. StartTime keeps these exact
                        // ticks rather than the start of the index, unlike AddMarker.
                        Int64 ticks = Convert.ToInt64(marker.fStartTime * 10000000);
                        marker.Index = GetTickIndex(ticks);
                        marker.StartTime = new DateTime(ticks);
                        Int64 temp = (Int64)GetIndexTick();

                        // Add throws when two markers fall on the same index. When this runs
                        // through LoadKey, that exception is swallowed there and the remaining
                        // loads are skipped.
                        dicMarker.Add(marker.Index, marker);
                    }
                }
            }
        }

        //Model keyframe 로드
        public void LoadModelData()
        {
            // Rebuilds dicKeyItem from the core rows, reading each key's comment and sub data from
            // the core as it goes.
            dicKeyItem.Clear();
            string result = IVIZZARD.GetAnimationGroupModelDataString(vizcore);
            string[] rowTemp = IVIZZARD.GetRowData(result);

            for (int i = 0; i < rowTemp.Length; i++)
            {
                if (!string.IsNullOrEmpty(rowTemp[i]))
                {
                    KeyItem2 item = new KeyItem2(rowTemp[i]);
                    item.Comment = IVIZZARD.GetAniKeyComment(vizcore, item.ID);
                    if (item.bStartTimeParse)
                    {
                        // A negative start time files the key under index -1 with StartTime 0 and
                        // one index of length. RenderKeyItem skips that bucket, so such keys are
                        // not drawn on the timeline.
                        if (item.fStartTime < 0.0f)
                        {
                            item.Index = -1;
                            item.StartTime = new DateTime(0);
                            Int64 temp = (Int64)GetIndexTick();
                            item.EndTime = item.StartTime.AddTicks(temp);
                        }
                        else
                        {
                            // Same conversion as for markers: seconds × 10,000,000 gives ticks,
                            // and GetTickIndex gives the index. EndTime is one index length after
                            // the start.
                            Int64 ticks = Convert.ToInt64(item.fStartTime * 10000000);
                            item.Index = GetTickIndex(ticks);
                            item.StartTime = new DateTime(ticks);
                            Int64 temp = (Int64)GetIndexTick();
                            item.EndTime = item.StartTime.AddTicks(temp);
                        }

                        item.ItemColor = Color.Blue;
                        item.SetEffectItem(item.effectItem2);

                        List<string> data = IVIZZARD.GetAnimationKeySubData(vizcore, item.ID);

                        // Sub data, when present, carries Num in slot 0 and ScheduleTime in slot
                        // 1. Convert throws on text it cannot read, and that exception ends the
                        // load.
                        if (data.Count != 0)
                        {
                            item.Num = Convert.ToInt32(data[0]);
                            item.ScheduleTime = Convert.ToDateTime(data[1]);
                        }

                        // Keys on the same index share one list, so unlike markers and cameras a
                        // duplicate index never throws here.
                        if (dicKeyItem.ContainsKey(item.Index) == true)
                        {
                            dicKeyItem[item.Index].Add(item);
                        }
                        else
                        {
                            List<KeyItem2> li = new List<KeyItem2>();
                            li.Add(item);
                            dicKeyItem.Add(item.Index, li);
                        }
                    }


                }
            }
        }


        //Camera keyframe 로드
        public void LoadCameraData()
        {
            // Rebuilds dicCameraItem the same way as markers. A second camera on one index makes
            // Add throw, which ends the load.
            dicCameraItem.Clear();
            string result = IVIZZARD.GetAnimationCameraDataString(vizcore);
            string[] rowTemp = IVIZZARD.GetRowData(result);
            {
                for (int i = 0; i < rowTemp.Length; i++)
                {
                    if (!string.IsNullOrEmpty(rowTemp[i]))
                    {
                        CameraItem2 item = new CameraItem2(rowTemp[i]);
                        if (item.bStartTimeParse)
                        {
                            Int64 ticks = Convert.ToInt64(item.fStartTime * 10000000);
                            item.Index = GetTickIndex(ticks);
                            item.StartTime = new DateTime(ticks);
                            Int64 temp = (Int64)GetIndexTick();
                            item.EndTime = item.StartTime.AddTicks(temp);

                            dicCameraItem.Add(item.Index, item);
                        }
                    }
                }
            }
        }

        //이미지 초기화
        public void InitBuffer(int width, int height)
        {
            m_ViewWidth = width;
            m_ViewHeight = height;


            // The bitmap is replaced only when its size differs from the view. An unchanged size
            // reuses the old pixels until RenderMarker clears them.
            if (backTimeScalerBuffer == null || backTimeScalerBuffer.Width != m_ViewWidth || backTimeScalerBuffer.Height != m_ViewHeight)
            {
                backTimeScalerBuffer = new Bitmap(m_ViewWidth, height);
            }
        }

        //Animation초기화
        public void InitAnimation()
        {
            // Creates the thread but does not start it. IsBackground keeps it from holding the
            // process open at exit. Starting the thread and setting IsThreadStart are left to the
            // caller.
            trAnimation = new Thread(Animation);
            trAnimation.IsBackground = true;
        }

        //Animation쓰레드
        public void Animation()
        {

            // Playback loop run on trAnimation. Each pass sends the current index's time to the
            // core, then advances timeScaler.CurrentIndex by one, wrapping to 0 at the last key,
            // and sleeps 50 ms, which gives about 20 indexes per second. It ends when
            // IsThreadStart turns false or when no keys exist.
            while (IsThreadStart)
            {
                //index 변경 및 이벤트 처리
                IndexFunction();

                #region index변경에 따른 기능 구현
                // GetKeyTick runs again on every pass because keys can change during playback;
                // tickEnd is the latest EndTime over model and camera keys, and 0 when none exist.
                // After IndexFunction, the current start time is sent once more below, this time
                // without its range check.
                Int64 tickStart = 0;
                Int64 tickEnd = 0;
                GetKeyTick(ref tickStart, ref tickEnd);

                //start time 구하기
                Int64 starttick = GetIndexStartTick(timeScaler.CurrentIndex);

                //core에 time을 보내 replay하게 만든다.
                IVIZZARD.SetCurrentAniKeyAnimation(vizcore, GetCoreTime(starttick));                
                
                #endregion

                //index count 변경및 viewport변경

                //keytick 이 없을 경우
                if (tickEnd == 0)
                {
                    // With no keys there is nothing to play, so playback is stopped and the loop
                    // is left by break.
                    StopAnimation();
                    break;
                }

                //현재 time keytick보다 클 경우
                if (GetCurrentStartTick() >= tickEnd)
                {
                    //index를 초기화
                    timeScaler.CurrentIndex = 0;
                    // Past the last key, the index returns to 0 and the view moves back to time
                    // zero, keeping its width. For example, a view scrolled to 22–33 s returns to
                    // 0–11 s.
                    Int64 ticksGap = (timeScaler.ViewEndTime.Ticks - timeScaler.ViewStartTime.Ticks);
                    timeScaler.SetViewTime(new DateTime(0), new DateTime(ticksGap));
                }
                //마지막 key keytick 과 같을 경우
                else if ((GetCurrentStartTick() + GetIndexTick()) >= tickEnd)
                {
                    // The current index is the last one before tickEnd, so it wraps now instead of
                    // stepping onto tickEnd. With one index of 0.1 s and keys ending at 2 s, index
                    // 19 starts at 1.9 s, 1.9 + 0.1 reaches 2, so index 0 follows index 19.
                    timeScaler.CurrentIndex = 0;
                    Int64 ticksGap = (timeScaler.ViewEndTime.Ticks - timeScaler.ViewStartTime.Ticks);
                    timeScaler.SetViewTime(new DateTime(0), new DateTime(ticksGap));
                }
                //keytick이 아직 없을 경우
                else
                {
                    //index 증가 및 view범위 변경
                    timeScaler.CurrentIndex++;
                    // Once the index passes the right edge, the view pages forward by its own
                    // width, so a 0–11 s view becomes 11–22 s.
                    if (GetCurrentStartTick() >= timeScaler.ViewEndTime.Ticks)
                    {
                        Int64 ticksGap = (timeScaler.ViewEndTime.Ticks - timeScaler.ViewStartTime.Ticks);
                        timeScaler.SetViewTime(timeScaler.ViewEndTime, timeScaler.ViewEndTime.AddTicks(ticksGap));
                    }
                }
                Thread.Sleep(50);

            }
        }

        //index 기능 
        public void IndexFunction()
        {
            // Sends the current index's start time to the core only while it lies before the end
            // of the last key. With no keys, tickEnd is 0 and nothing is sent. The navigation
            // methods and SetCurrentIndex call this after changing CurrentIndex.
            Int64 tickStart = 0;
            Int64 tickEnd = 0;
            GetKeyTick(ref tickStart, ref tickEnd);

            if (GetIndexStartTick(timeScaler.CurrentIndex) < tickEnd)
            {
                IVIZZARD.SetCurrentAniKeyAnimation(vizcore, GetCoreTime(GetIndexStartTick(timeScaler.CurrentIndex)));
            }
        }

        //Animation시작
        public void StartAnimation()
        {
            // Starts core playback from m_fSimulationTime, which PauseAnimation saved, so a pause
            // followed by a start resumes in place.
            IVIZZARD.StartAniKeyAnimation(vizcore, true, m_fSimulationTime);
        }

        //Animation정지
        public void PauseAnimation()
        {
            // The core returns the paused position in seconds, and it is kept for the next
            // StartAnimation.
            m_fSimulationTime = IVIZZARD.PauseAniKeyAnimation(vizcore);
        }

        //Animation처음으로
        public void StopAnimation()
        {
            // Restores the mouse mode saved before playback, pauses the core and zeroes the saved
            // time, so the next StartAnimation begins at the start. The time the core returns on
            // this pause is discarded.
            mouseMode = BeforeMouseMode;
            IVIZZARD.PauseAniKeyAnimation(vizcore);
            m_fSimulationTime = 0.0f;
        }

        //KeyFrame 전체시간변경 (rewind)
        public void ReSetAnimation(Int64 tick)
        {
            // Rescales all key indexes so the keys end near tick instead of the old end: new index
            // = old index × tick / old end, in integer arithmetic that drops any fraction. With
            // keys ending at 2,000,000 ticks and tick 4,000,000, index 10 becomes 20 and index 3
            // becomes 6. Nothing happens when there are no keys, because the old end is then 0.
            Int64 tickStart = 0;
            Int64 tickEnd = 0;
            GetKeyTick(ref tickStart, ref tickEnd);

            Int64 oldTicks = tickEnd;
            if (tickEnd != 0)
            {
                // Model keys go into a new dictionary first, because two old buckets can land on
                // the same new index and then have to merge into one list.
                Dictionary<int, List<KeyItem2>> NewdicKeyItem = new Dictionary<int, List<KeyItem2>>();

                foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
                {
                    for (int i = 0; i < item.Value.Count; i++)
                    {
                        int nNewIndex = Convert.ToInt32((item.Key * tick) / oldTicks);
                        if (NewdicKeyItem.ContainsKey(nNewIndex) == true)
                        {
                            item.Value[i].Index = nNewIndex;
                            NewdicKeyItem[nNewIndex].Add(item.Value[i]);
                        }
                        else
                        {
                            item.Value[i].Index = nNewIndex;
                            List<KeyItem2> ltemp = new List<KeyItem2>();
                            ltemp.Add(item.Value[i]);
                            NewdicKeyItem.Add(nNewIndex, ltemp);
                        }
                    }
                }

                dicKeyItem.Clear();
                foreach (KeyValuePair<int, List<KeyItem2>> item in NewdicKeyItem)
                {
                    for (int i = 0; i < item.Value.Count; i++)
                    {
                        // Times are recomputed from the new index, so each key snaps to the start
                        // of its index.
                        item.Value[i].StartTime = new DateTime(GetIndexStartTick(item.Value[i].Index));
                        Int64 temp = (Int64)GetIndexTick();
                        item.Value[i].EndTime = item.Value[i].StartTime.AddTicks(temp);
                    }
                    dicKeyItem.Add(item.Key, item.Value);
                }

                // When two cameras map to the same new index, the one enumerated later takes the
                // slot, and the core key of the one it replaces is deleted.
                Dictionary<int, CameraItem2> NewdicCameraItem = new Dictionary<int, CameraItem2>();
                foreach (KeyValuePair<int, CameraItem2> item in dicCameraItem)
                {
                    int nNewIndex = Convert.ToInt32((item.Key * tick) / oldTicks);
                    if (NewdicCameraItem.ContainsKey(nNewIndex) == true)
                    {
                        IVIZZARD.DeleteAniKey(vizcore, NewdicCameraItem[nNewIndex].ID);
                        item.Value.Index = nNewIndex;
                        NewdicCameraItem[nNewIndex] = item.Value;
                    }
                    else
                    {
                        item.Value.Index = nNewIndex;
                        NewdicCameraItem.Add(nNewIndex, item.Value);
                    }
                }
                dicCameraItem.Clear();
                foreach (KeyValuePair<int, CameraItem2> item in NewdicCameraItem)
                {
                    item.Value.StartTime = new DateTime(GetIndexStartTick(item.Value.Index));
                    Int64 temp = (Int64)GetIndexTick();
                    item.Value.EndTime = item.Value.StartTime.AddTicks(temp);
                    dicCameraItem.Add(item.Key, item.Value);
                }
            }

        }

        //처음으로 돌아가기
        public void Rewind()
        {
            timeScaler.CurrentIndex = 0;
            IndexFunction();
        }

        //전 키로 돌아가기
        public void BeforeKey()
        {
            // Jumps to the nearest key index below the current one, or to 0 when there is none.
            timeScaler.CurrentIndex = GetBeforeKeyIndex();
            IndexFunction();
        }

        //한프레임 앞으로
        public void BeforeFrame()
        {
            // Stops at index 0 instead of going negative; the core is still sent the time of index
            // 0.
            if (timeScaler.CurrentIndex != 0)
                timeScaler.CurrentIndex--;

            IndexFunction();
        }

        //정지시
        public void Stop()
        {
            StopAnimation();
        }

        //한프레임 뒤로
        public void AfterFrame()
        {
            // Steps forward only while the current index plus one index length stays below
            // timeScaler.EndTime (one hour after Init). At the limit nothing changes and nothing
            // is sent to the core.
            if ((GetCurrentStartTick() + GetIndexTick() + 1) < timeScaler.EndTime.Ticks)
            {
                timeScaler.CurrentIndex++;
                IndexFunction();
            }

        }

        //다음키로 가기
        public void AfterKey()
        {
            // Jumps to the nearest key index above the current one; when none lies above,
            // GetAfterKeyIndex returns the last key index.
            timeScaler.CurrentIndex = GetAfterKeyIndex();
            IndexFunction();

        }

        //마지막으로 가기
        public void Forward()
        {
            // Jumps to the highest index of any model or camera key. A result of 0 (no keys, or
            // keys only at index 0 or below) leaves the current index unchanged and sends nothing
            // to the core.
            int nStartIndex = 0;
            if (dicKeyItem.Count != 0)
            {
                foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
                {
                    for (int i = 0; i < item.Value.Count; i++)
                    {
                        if (nStartIndex < item.Value[i].Index)
                            nStartIndex = item.Value[i].Index;
                    }
                }
            }

            if (dicCameraItem.Count != 0)
            {
                foreach (KeyValuePair<int, CameraItem2> item in dicCameraItem)
                {
                    if (nStartIndex < item.Value.Index)
                        nStartIndex = item.Value.Index;
                }
            }
            if (nStartIndex != 0)
            {
                timeScaler.CurrentIndex = nStartIndex;
                IndexFunction();
            }
        }

        //animation길이 세팅
        public void SetAnimationTimeLength()
        {
            // Tells the core the animation length as the span from the earliest key start to the
            // latest key end. ticks starts at 0 and DateTime ticks are never negative, so
            // GetKeyTick never lowers it and the length equals the latest EndTime. A last key at
            // index 20 with 0.1 s indexes gives 2.1 s.
            long ticks = 0;
            long ticke = 0;
            GetKeyTick(ref ticks, ref ticke);

            long gap = ticke - ticks;
            IVIZZARD.SetAniKeyAnimationTimeLength(vizcore, GetCoreTime(gap));
        }

        //Comment Update
        public void UpdateComment(int nID)
        {
            // Reads the key's comment from the core and shows it as the timeline comment overlay
            // at (10, 10), using the comment size and color from SimulationOption.
            string comment = IVIZZARD.GetAniKeyComment(vizcore, nID);
            IVIZZARD.SetCustomMessage(vizcore, (int)SHRenderType.TimeLineComment, true, comment, 10, 10, SimulationOption.CommentSize, SimulationOption.CommentColor);
        }



        //Marker 그리기
        public void RenderMarker()
        {
            // Top band. m_ViewHeight becomes the total of the three bands, 25 + 20 + 57 = 102 with
            // the constructor and Init values, and this band runs from 0 to the marker height.
            m_ViewHeight = m_ViewMarkerHeight + timeScaler.Height + m_TimeItemHeight;
            m_ViewCurrentStartHeight = 0;
            m_ViewCurrentEndHeight = m_ViewCurrentStartHeight + m_ViewMarkerHeight;

            // The buffer is cleared next, which wipes the previous frame; this is why Render calls
            // RenderMarker before anything else.
            g = Graphics.FromImage(backTimeScalerBuffer);

            //배경
            g.Clear(MarkerBackgroundColor);

            SolidBrush brush = new SolidBrush(MarkerBackgroundColor);
            g.FillRectangle(brush, 0, m_ViewCurrentStartHeight, m_ViewWidth, m_ViewMarkerHeight - 1);

            g.DrawRectangle(new Pen(MarkerBackgroundLineColor), 0, m_ViewCurrentStartHeight, m_ViewWidth - 1, m_ViewMarkerHeight - 2);

            //삼각형 그리기
            Pen Polygonpen = new Pen(MarkerTextColor);
            float x = 0; //마크의 x좌표
            float y = 0; //마크의 y좌표
            Font localFont = new Font(FontFamily.GenericSerif, 7, FontStyle.Regular);

            // Markers are copied out and sorted by index because the dictionary's enumeration
            // order is not index order.
            List<Marker> tempMarker = new List<Marker>();

            foreach (KeyValuePair<int, Marker> item in dicMarker)
            {
                tempMarker.Add(item.Value);
            }
            tempMarker.Sort(new MarkerComparer());

            for (int i = 0; i < tempMarker.Count; i++)
            {
                // Markers before the revised view start or after the view end are not drawn and
                // keep the hit rectangles from the frame in which they were last drawn.
                if (tempMarker[i].StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    continue;
                if (tempMarker[i].StartTime > timeScaler.ViewEndTime)
                    continue;
                // x is the middle of the marker's index cell: the cell start plus half an index
                // width.
                x = GetXPosition(tempMarker[i].StartTime.Ticks) + (GetIndexWidth() / 2);

                SizeF stringSizeText = new SizeF();
                string strText = tempMarker[i].Title;
                stringSizeText = g.MeasureString(strText, localFont);
                // The label starts 7 px right of the triangle's centre, clear of the triangle's 5
                // px half-width.
                float strPosX = x + 7;

                // Blanks the strip behind the label with the background brush, from x - 5 over the
                // measured text width, so a later label covers what an earlier one drew there.
                g.FillRectangle(brush, x - 5, 1, stringSizeText.Width, m_ViewMarkerHeight - 3);

                //string그리기
                y = m_ViewCurrentStartHeight + 4;
                if (tempMarker[i].IsSelect)
                    g.DrawString(strText, localFont, MarkerSelectTextBrush, strPosX, y);
                else
                    g.DrawString(strText, localFont, MarkerTextBrush, strPosX, y);

                float stringPosY = m_ViewMarkerHeight - 2;
                // Stores the label box that ContainsMarkerString tests against pos.X.
                tempMarker[i].SetStringRect(strPosX, y, stringSizeText.Width, stringPosY);

                Polygonpen = new Pen(MarkerPolygonColor);
                PointF[] poly = new PointF[3];
                // The triangle is 10 px wide and points down. With the 25 px band its base is at y
                // 7 and its tip at y 17.
                poly[0] = new PointF(x - 5, m_ViewCurrentEndHeight - 18);
                poly[1] = new PointF(x + 5, m_ViewCurrentEndHeight - 18);
                poly[2] = new PointF(x, m_ViewCurrentEndHeight - 8);
                if (tempMarker[i].IsSelect)
                {
                    Polygonpen = new Pen(MarkerSelectPolygonColor);
                    g.DrawPolygon(Polygonpen, poly);
                }
                else
                    g.DrawPolygon(Polygonpen, poly);
                // The triangle's bounding box is kept for ContainsMarker.
                tempMarker[i].SetTriangleRect(x - 5, m_ViewCurrentEndHeight - 18, 10, 10);
            }

            // The selected marker is drawn again last so it sits over the others. SelectMarker is
            // a copy, so during a drag it shows at the preview index while the original, flagged
            // as selected, stays drawn in gray at its old place.
            if (SelectMarker != null)
            {
                if (SelectMarker.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    return;
                if (SelectMarker.StartTime > timeScaler.ViewEndTime)
                    return;
                x = GetXPosition(SelectMarker.StartTime.Ticks) + (GetIndexWidth() / 2);

                SizeF stringSizeText = new SizeF();
                string strText = SelectMarker.Title;
                stringSizeText = g.MeasureString(strText, localFont);
                float strPosX = x + 7;

                g.FillRectangle(brush, x - 5, 1, stringSizeText.Width, m_ViewMarkerHeight - 3);


                y = m_ViewCurrentStartHeight + 4;
                g.DrawString(strText, localFont, MarkerTextBrush, strPosX, y);

                float stringPosY = m_ViewMarkerHeight - 2;
                SelectMarker.SetStringRect(strPosX, y, stringSizeText.Width, stringPosY);

                Polygonpen = new Pen(MarkerPolygonColor);
                PointF[] poly = new PointF[3];
                poly[0] = new PointF(x - 5, m_ViewCurrentEndHeight - 18);
                poly[1] = new PointF(x + 5, m_ViewCurrentEndHeight - 18);
                poly[2] = new PointF(x, m_ViewCurrentEndHeight - 8);
                g.DrawPolygon(Polygonpen, poly);
                SelectMarker.SetTriangleRect(x - 5, m_ViewCurrentEndHeight - 18, 10, 10);

            }
        }

        public void RenderMarkerMoveIndex()
        {
            // Draws a 2 px translucent line through the selected marker's preview position, from
            // the bottom of the marker band down for m_ViewHeight pixels; the part past the bitmap
            // is clipped.
            if (SelectMarker != null)
            {
                if (SelectMarker.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    return;
                if (SelectMarker.StartTime > timeScaler.ViewEndTime)
                    return;

                float x = GetXPosition(SelectMarker.StartTime.Ticks) + (GetIndexWidth() / 2);
                g = Graphics.FromImage(backTimeScalerBuffer);

                SolidBrush brush = new SolidBrush(MarkerMoveIndexColor);
                brush.Color = Color.FromArgb(80, MarkerMoveIndexColor);
                g.FillRectangle(brush, x - 1, m_ViewMarkerHeight, 2, m_ViewHeight);
            }
        }


        #region Maeker 실행코드

        //Marker 추가
        public void AddMarker(string str)
        {
            // Adds a marker at timeScaler.MarkerIndex unless one is already there. Its time is
            // snapped to the start of that index before the core key is created, and the core's ID
            // is kept for later renames, moves and deletes.
            if (dicMarker.ContainsKey(timeScaler.MarkerIndex) == true)
                return;

            Marker temp = new Marker();
            temp.Index = timeScaler.MarkerIndex;
            temp.StartTime = new DateTime(GetIndexStartTick(temp.Index));
            temp.Title = str;
            temp.ID = IVIZZARD.CreateMakerAniKey(vizcore, GetCoreTime(temp.StartTime.Ticks), temp.Title);

            dicMarker.Add(temp.Index, temp);
        }

        public int AddMarker(string strTitle, float fTime)
        {
            // Places a marker at the index containing fTime seconds and returns the core ID; with
            // 0.1 s indexes, 2.37 s gives index 23 and a start of 2.3 s. Any exception, including
            // Add on an index that already holds a marker, returns -1.
            try
            {
                Marker temp = new Marker();
                Int64 ticks = Convert.ToInt64(fTime * 10000000);
                temp.Index = GetTickIndex(ticks);
                temp.StartTime = new DateTime(GetIndexStartTick(temp.Index));
                temp.Title = strTitle;
                temp.ID = IVIZZARD.CreateMakerAniKey(vizcore, GetCoreTime(temp.StartTime.Ticks), temp.Title);

                dicMarker.Add(temp.Index, temp);
                return temp.ID;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        //Marker 수정
        public void EditMarker(string str)
        {
            // Renames the marker at MarkerIndex both locally and in the core; nothing happens when
            // no marker is there.
            if (dicMarker.ContainsKey(timeScaler.MarkerIndex) == true)
            {
                dicMarker[timeScaler.MarkerIndex].Title = str;
                IVIZZARD.SetAniKeyTitle(vizcore, dicMarker[timeScaler.MarkerIndex].ID, str);
            }
        }

        //지정된 위치에 마커가 있는지 여부
        public bool ContainsMarker(Point pos)
        {
            // Only the marker on the index under pos.X is tested, against the triangle box from
            // the last RenderMarker. The bounds are strict, so a point exactly on an edge misses.
            int nIndex = GetIndex(pos.X);
            if (dicMarker.ContainsKey(nIndex) == true)
            {
                if (pos.X > dicMarker[nIndex].rectTriangle.Left
                && pos.X < dicMarker[nIndex].rectTriangle.Right
                 && pos.Y > dicMarker[nIndex].rectTriangle.Top
                && pos.Y < dicMarker[nIndex].rectTriangle.Bottom)
                    return true;
            }

            return false;
        }

        //지정된 위치에 마커가있는지 여부,
        public bool ContainsMarkerString(Point pos, ref int nIndex)
        {
            // Tests each label box horizontally only, and pos.Y is ignored. The first hit in
            // dictionary order wins, and nIndex is -1 on a miss.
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


        //지정된 위치에 마커가있는지 여부,
        public bool ContainsMarkerString(Point pos)
        {
            // Same horizontal test as the overload above, without reporting which marker was hit.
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

        //Marker Index 수정
        public void EditMarker(int nIndex)
        {
            try
            {
                // Moves the selected marker, found at MarkerSelectIndex, to nIndex when the target
                // is free or is its own index. It is removed and re-added so the dictionary key
                // matches its new Index, and the core key moves to the snapped time.
                // MarkerSelectIndex is not updated here, and any exception is swallowed.
                if (dicMarker.ContainsKey(timeScaler.MarkerSelectIndex) == true && (nIndex == timeScaler.MarkerSelectIndex || !dicMarker.ContainsKey(nIndex)))
                {
                    Marker temp = dicMarker[timeScaler.MarkerSelectIndex];
                    temp.Index = nIndex;
                    temp.StartTime = new DateTime(GetIndexStartTick(temp.Index));
                    dicMarker.Remove(timeScaler.MarkerSelectIndex);
                    dicMarker.Add(temp.Index, temp);
                    IVIZZARD.MoveAniKey(vizcore, temp.ID, GetCoreTime(temp.StartTime.Ticks));
                }
            }
            catch { }
        }

        //Marker 삭제
        public void DeleteAllMarker()
        {
            try
            {
                List<Marker> tempMarker = new List<Marker>();

                foreach (KeyValuePair<int, Marker> item in dicMarker)
                {
                    tempMarker.Add(item.Value);
                }

                // Core keys are deleted one by one before the local clear. Because of the catch, a
                // failing core call skips the clear and leaves dicMarker as it was.
                for (int i = tempMarker.Count - 1; i >= 0; i--)
                {
                    IVIZZARD.DeleteAniKey(vizcore, tempMarker[i].ID);
                }

                dicMarker.Clear();
            }
            catch { }
        }

        //Marker 삭제
        public void DeleteMarker()
        {
            try
            {
                if (dicMarker.ContainsKey(timeScaler.MarkerIndex) == true)
                {
                    Marker temp = dicMarker[timeScaler.MarkerIndex];
                    IVIZZARD.DeleteAniKey(vizcore, temp.ID);
                    dicMarker.Remove(timeScaler.MarkerIndex);
                }
            }
            catch { }
        }

        //Marker 삭제
        public void DeleteMarker(int nID)
        {
            try
            {
                // Matches are collected first, because removing from dicMarker while enumerating
                // it would throw.
                List<Marker> tempMarker = new List<Marker>();
                foreach (KeyValuePair<int, Marker> item in dicMarker)
                {
                    if (item.Value.ID == nID)
                        tempMarker.Add(item.Value);
                }

                for (int i = tempMarker.Count - 1; i >= 0; i--)
                {
                    IVIZZARD.DeleteAniKey(vizcore, tempMarker[i].ID);
                    dicMarker.Remove(tempMarker[i].Index);
                }
            }
            catch { }
        }

        //마우스유치기준으로 마커INDEX 세팅하기
        public void SetMarkerIndexByPoint(int xPos)
        {
            // Index under the pixel, without the clamp at 0 that GetMouseIndex applies.
            timeScaler.MarkerIndex = GetIndex(xPos);
        }

        //자동생성
        public void SetMarkerIndex(int nIndex)
        {
            timeScaler.MarkerIndex = nIndex;
        }

        //자동생성
        public void SetMarkerSelectIndex(int nIndex)
        {
            // Moves only the SelectMarker preview; negative indexes are ignored. It needs
            // SelectMarker set by SetMarkerSelect beforehand.
            if (nIndex < 0)
                return;
            SelectMarker.Index = nIndex;
            SelectMarker.StartTime = new DateTime(GetIndexStartTick(nIndex));
        }

        //마커 선택
        public void SetMarkerSelect(int nIndex)
        {

            // Flags the marker at nIndex, copies its index, title and time into SelectMarker, and
            // clears the flag on all the others. When no marker matches, every flag is cleared but
            // SelectMarker and MarkerSelectIndex keep their old values.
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

        public void SetMarkerUnSelect()
        {
            foreach (KeyValuePair<int, Marker> item in dicMarker)
            {
                item.Value.IsSelect = false;
            }
            SelectMarker = null;
        }

        #endregion



        #region Animation Time Item 실행코드

        //KeyItem 그리기
        public void RenderTimeItme()
        {
            // The key band starts where RenderTimeScaler left m_ViewCurrentEndHeight. The values
            // left here are read later by RenderSelectBox and RenderCheckDate.
            m_ViewCurrentStartHeight = m_ViewCurrentEndHeight;
            m_ViewCurrentEndHeight += m_TimeItemHeight;

            // Grid first, so model and camera keys draw over its lines.
            RenderBackground();
            RenderKeyItem();
            RenderCameraKeyItem();
        }

        //index간격에 따라 배경색상 변경
        public void RenderBackground()
        {
            // Draws the key grid: a vertical line for each index cell across the band, and
            // horizontal lines between the rows.
            g = Graphics.FromImage(backTimeScalerBuffer);

            float x = 0;
            Pen pen = new Pen(TimeItemBackgroundLineColor);

            DateTime dt = timeScaler.ViewStartTime;
            dt = timeScaler.GetReviseDateTime(dt);
            List<DateTime> dateList = timeScaler.GetStringList();

            // In ratio view at a small scale, vertical lines follow the scaler's date list instead
            // of every index cell.
            if (timeScaler.ViewRatio == true)
            {
                if (timeScaler.Scale > 0.0000269)
                {
                    // x is 0 only before the first line. The first pass jumps to the revised view
                    // start, and each pass after that adds one index width until x passes the
                    // right edge.
                    while (x < m_ViewWidth)
                    {
                        if (x == 0)
                            x = GetXPosition(dt.Ticks);
                        g.DrawLine(pen, new PointF(x, m_ViewCurrentStartHeight), new PointF(x, m_ViewCurrentEndHeight));
                        x += timeScaler.GetReviseIndexWidth();
                    }
                }
                else
                {
                    for (int i = 0; i < dateList.Count; i++)
                    {
                        x = GetXPosition(dateList[i].Ticks);
                        g.DrawLine(pen, new PointF(x, m_ViewCurrentStartHeight), new PointF(x, m_ViewCurrentEndHeight));
                    }
                }
            }
            else
            {
                while (x < m_ViewWidth)
                {
                    if (x == 0)
                        x = GetXPosition(dt.Ticks);
                    g.DrawLine(pen, new PointF(x, m_ViewCurrentStartHeight), new PointF(x, m_ViewCurrentEndHeight));
                    x += timeScaler.GetReviseIndexWidth();
                }
            }

            float nPosY = m_ViewCurrentStartHeight;
            for (int i = 0; i <= m_nHorizontalLine; i++)
            {
                g.DrawLine(pen, new PointF(0, nPosY), new PointF(m_ViewWidth, nPosY));
                nPosY += (m_TimeItemHeight / m_nHorizontalLine);
            }
        }

        public void RenderLimitedTime()
        {
            try
            {
                // Shades from the limit time to the view end, below the marker and scaler bands.
                // It draws only when x, one pixel right of the limit, is positive. Render does not
                // call this, and any exception is swallowed.
                g = Graphics.FromImage(backTimeScalerBuffer);

                Pen pen = new Pen(LimitedTimeColor);
                SolidBrush Checkbrush = new SolidBrush(LimitedTimeColor);
                Checkbrush.Color = Color.FromArgb(80, LimitedTimeColor);

                DateTime dt = timeScaler.ViewLimitedTime;
                float x = GetXPosition(dt.Ticks) + 1;

                if (x > 0)
                {
                    float w = GetXPosition(timeScaler.ViewEndTime.Ticks);
                    float h = m_ViewHeight;
                    g.FillRectangle(Checkbrush, x, m_ViewMarkerHeight + m_TimeScalerHeight + 1, w - x, m_ViewHeight - m_TimeScalerHeight - m_ViewMarkerHeight);
                }
            }
            catch (Exception)
            {

            }
        }

        //Camera Position KeyItem 그리기
        public void RenderCameraKeyItem()
        {
            // Draws camera keys in the second row of the key band, then the selected camera and
            // the drag previews over them.
            g = Graphics.FromImage(backTimeScalerBuffer);

            Pen pen = new Pen(Color.FromArgb(235, 0, 0));

            Image img = global::Jalrirel.VIZZARD.Properties.Resources.Camera;
            ((Bitmap)img).MakeTransparent();

            //현재 view범위안에 속할 경우
            foreach (KeyValuePair<int, CameraItem2> item in dicCameraItem)
            {
                if (item.Value.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    continue;
                if (item.Value.StartTime > timeScaler.ViewEndTime)
                    continue;

                // The cell starts one pixel right of the index start and is the index width minus
                // 2 wide. h is 57 / 3 - 2 = 17 with the constructor values.
                float x = GetXPosition(item.Value.StartTime.Ticks) + 1;
                float h = m_TimeItemHeight / m_nHorizontalLine - 2;
                float y = m_ViewCurrentStartHeight + 3;
                float w = GetIndexWidth() - 2;
                float nImgWidth = img.Size.Width;

                // The full cell goes into rect, which the select box tests use; the icon box goes
                // into rectImage, which the click tests use.
                item.Value.SetRect(x, y + h, w, h);
                // Centres the icon on the cell. A 30 px cell with a 16 px icon shifts x right by
                // 7; a 10 px cell shifts it left by 3 and back by 1, so by 2 in all.
                if (w > nImgWidth)
                {
                    x = x + ((w - nImgWidth) / 2);
                }
                else if (w < nImgWidth)
                {
                    x = x - ((nImgWidth - w) / 2) + 1;
                }
                item.Value.SetImageRect(x, y + h, nImgWidth, h);
                g.DrawImage(img, new RectangleF(x, y + h, nImgWidth, h));

            }
            // SelectCameraItem is the copy that SetCameraItemSelectIndex moves, so this draws the
            // drag preview; SetRect records the icon box, not the cell. A return here ends the
            // method, so the move previews below are drawn only when no camera is selected or the
            // selected one is in view.
            if (SelectCameraItem != null)
            {

                //현재 view범위안에 속할 경우
                if (SelectCameraItem.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    return;
                if (SelectCameraItem.StartTime > timeScaler.ViewEndTime)
                    return;

                float x = GetXPosition(SelectCameraItem.StartTime.Ticks) + 1;
                float h = m_TimeItemHeight / m_nHorizontalLine - 2;
                float y = m_ViewCurrentStartHeight + 3;
                float w = GetIndexWidth() - 2;
                float nImgWidth = img.Size.Width;

                if (w > nImgWidth)
                {
                    x = x + ((w - nImgWidth) / 2);
                }
                else if (w < nImgWidth)
                {
                    x = x - ((nImgWidth - w) / 2) + 1;
                }

                SelectCameraItem.SetRect(x, y + h, nImgWidth, h);
                g.DrawImage(img, new RectangleF(x, y + h, nImgWidth, h));

            }

            // Previews from a box drag, drawn at their shifted indexes.
            for (int i = 0; i < listMoveCameraItem.Count; i++)
            {
                CameraItem2 item = listMoveCameraItem[i];
                //현재 view범위안에 속할 경우
                if (item.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    continue;
                if (item.StartTime > timeScaler.ViewEndTime)
                    continue;

                float x = GetXPosition(item.StartTime.Ticks) + 1;
                float h = m_TimeItemHeight / m_nHorizontalLine - 2;
                float y = m_ViewCurrentStartHeight + 3;
                float w = GetIndexWidth() - 2;
                float nImgWidth = img.Size.Width;

                if (w > nImgWidth)
                {
                    x = x + ((w - nImgWidth) / 2);
                }
                else if (w < nImgWidth)
                {
                    x = x - ((nImgWidth - w) / 2) + 1;
                }

                item.SetRect(x, y + h, nImgWidth, h);
                g.DrawImage(img, new RectangleF(x, y + h, nImgWidth, h));
            }
        }

        //KeyItem 그리기
        public void RenderKeyItem()
        {
            // Draws model keys in the first row of the key band and their effect bars in the third
            // row, then the selected key and the box-drag previews on top.
            g = Graphics.FromImage(backTimeScalerBuffer);

            Image img = global::Jalrirel.VIZZARD.Properties.Resources.ProcessKey;
            ((Bitmap)img).MakeTransparent();


            foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
            {
                // Bucket -1 holds keys with a negative start time (see LoadModelData), and they
                // are not drawn.
                if (item.Key == -1)
                    continue;
                for (int i = 0; i < item.Value.Count; i++)
                {
                    //현재 view범위안에 속할 경우

                    if (item.Value[i].StartTime < timeScaler.ViewStartTime && item.Value[i].StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                        continue;
                    if (item.Value[i].StartTime > timeScaler.ViewEndTime)
                        continue;

                    // A key is skipped when it starts before both the view start and its revised
                    // form, or when it starts after the view end.
                    float x = GetXPosition(item.Value[i].StartTime.Ticks) + 1;
                    float h = m_TimeItemHeight / m_nHorizontalLine - 2;
                    float y = m_ViewCurrentStartHeight + 1;
                    float w = GetIndexWidth() - 2;
                    float nImgWith = img.Size.Width;

                    // rect holds the whole cell for ContainsKeyItemInSelectBox; rectImage, set
                    // below, holds the icon box for the click tests.
                    item.Value[i].SetRect(x, y, w, h);

                    if (w > nImgWith)
                    {
                        x = x + ((w - nImgWith) / 2);
                    }
                    else if (w < nImgWith)
                    {
                        x = x - ((nImgWith - w) / 2) + 1;
                    }

                    item.Value[i].SetImageRect(x, y, nImgWith, h);
                    g.DrawImage(img, new RectangleF(x, y, nImgWith, h));

                    #region effectItem2 표현
                    // Effect bars are drawn at the effect item's own start time, which
                    // EditKeyItem, EditMoveItem and the schedule methods keep in step with the
                    // key.
                    if (item.Value[i].IsEffectItem == true)
                        if (item.Value[i].effectItem2 != null)
                            RenderEffectItem(item.Value[i].effectItem2);
                    #endregion
                }
            }

            //선택되었을 경우
            if (SelectKeyItem != null)
            {

                //현재 view범위안에 속할 경우
                if (SelectKeyItem.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    return;
                if (SelectKeyItem.StartTime > timeScaler.ViewEndTime)
                    return;

                // Preview of the selected key at the index SetKeyItemSelectIndex gave it, drawn
                // over the others. The early returns just above also skip the box-drag previews
                // below when the selection is out of view.
                float x = GetXPosition(SelectKeyItem.StartTime.Ticks) + 1;
                float h = m_TimeItemHeight / m_nHorizontalLine - 2;
                float y = m_ViewCurrentStartHeight + 1;
                float w = GetIndexWidth() - 2;
                float nImgWith = img.Size.Width;

                if (w > nImgWith)
                {
                    x = x + ((w - nImgWith) / 2);
                }
                else if (w < nImgWith)
                {
                    x = x - ((nImgWith - w) / 2) + 1;
                }

                SelectKeyItem.SetRect(x, y, nImgWith, h);
                g.DrawImage(img, new RectangleF(x, y, nImgWith, h));
            }

            // Box-drag preview copies from dicMoveKeyItems, drawn at their shifted indexes.
            foreach (KeyValuePair<int, List<KeyItem2>> item in dicMoveKeyItems)
            {
                for (int i = 0; i < item.Value.Count; i++)
                {
                    KeyItem2 temp = item.Value[i];

                    //현재 view범위안에 속할 경우
                    if (temp.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                        continue;
                    if (temp.StartTime > timeScaler.ViewEndTime)
                        continue;

                    float x = GetXPosition(temp.StartTime.Ticks) + 1;
                    float h = m_TimeItemHeight / m_nHorizontalLine - 2;
                    float y = m_ViewCurrentStartHeight + 1;
                    float w = GetIndexWidth() - 2;
                    float nImgWith = img.Size.Width;

                    if (w > nImgWith)
                    {
                        x = x + ((w - nImgWith) / 2);
                    }
                    else if (w < nImgWith)
                    {
                        x = x - ((nImgWith - w) / 2) + 1;
                    }

                    temp.SetRect(x, y, nImgWith, h);
                    g.DrawImage(img, new RectangleF(x, y, nImgWith, h));
                }
            }
        }

        //effect표현
        public void RenderEffectItem(EffectItem2 item)
        {
            // Draws one effect bar in the third row (y + 2h, where h is a full 19 px row),
            // starting at the effect's own time. The width is the index width minus 2 but at least
            // 3 px. Effects set to ON are translucent red with a red border; all others are
            // translucent gray with a dark gray border.
            g = Graphics.FromImage(backTimeScalerBuffer);
            Pen pen = new Pen(Color.FromArgb(235, 0, 0));

            float x = GetXPosition(item.StartTime.Ticks) + 1;
            float h = m_TimeItemHeight / m_nHorizontalLine;
            float y = m_ViewCurrentStartHeight + 1;
            float w = GetIndexWidth() - 2;
            if (w < 3)
                w = 3;

            // The bar's rectangle is stored on the effect item before drawing.
            item.SetRect(x, y + (h * 2), w, h);


            SolidBrush brush = null;

            brush = new SolidBrush(Color.Red);
            if (item.OnEffect == EffectType.ON)
            {
                brush.Color = Color.FromArgb(80, Color.Red);
                g.FillRectangle(brush, x, y + (h * 2), w, h - 2);
                pen = new Pen(Color.Red);
                g.DrawRectangle(pen, x, y + (h * 2), w, h - 2);
            }
            else
            {
                brush.Color = Color.FromArgb(80, Color.Gray);
                g.FillRectangle(brush, x, y + (h * 2), w, h - 2);
                pen = new Pen(Color.DarkGray);
                g.DrawRectangle(pen, x, y + (h * 2), w, h - 2);
            }
        }

        //Key MoveIndex 그리기
        public void RenderKeyItemMoveIndex()
        {
            // Draws the selected key's preview line, then shades the range it may move within.
            if (SelectKeyItem != null)
            {
                if (SelectKeyItem.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    return;
                if (SelectKeyItem.StartTime > timeScaler.ViewEndTime)
                    return;

                float x = GetXPosition(SelectKeyItem.StartTime.Ticks) + (GetIndexWidth() / 2);
                g = Graphics.FromImage(backTimeScalerBuffer);

                SolidBrush brush = new SolidBrush(KeyItemMoveIndexColor);
                brush.Color = Color.FromArgb(80, KeyItemMoveIndexColor);
                g.FillRectangle(brush, x - 1, m_ViewMarkerHeight, 2, m_ViewHeight);

                try
                {
                    // Shades from the start of MoveMinIndex to the start of MoveMaxIndex + 1, so
                    // the cell of MoveMaxIndex is included. With min 4, max 11 and 10 px cells,
                    // the shade spans 80 px.
                    float xmin = GetXPosition(GetIndexStartTick(MoveMinIndex));
                    float xmax = GetXPosition(GetIndexStartTick(MoveMaxIndex + 1));
                    float ymax = m_ViewHeight;

                    brush = new SolidBrush(Color.LightBlue);
                    brush.Color = Color.FromArgb(80, Color.LightBlue);
                    // The shade starts one pixel below the scaler band and runs to the bottom of
                    // m_ViewHeight.
                    g.FillRectangle(brush, xmin, m_ViewMarkerHeight + m_TimeScalerHeight + 1, xmax - xmin, m_ViewHeight - m_TimeScalerHeight - m_ViewMarkerHeight);
                }
                catch (Exception)
                {

                }
            }
        }

        //Key MoveIndex 그리기
        public void RenderCameraItemMoveIndex()
        {
            // Same 2 px preview line as for model keys, without a range shade.
            if (SelectCameraItem != null)
            {
                if (SelectCameraItem.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    return;
                if (SelectCameraItem.StartTime > timeScaler.ViewEndTime)
                    return;

                float x = GetXPosition(SelectCameraItem.StartTime.Ticks) + (GetIndexWidth() / 2);
                g = Graphics.FromImage(backTimeScalerBuffer);

                SolidBrush brush = new SolidBrush(CameraItemMoveIndexColor);
                brush.Color = Color.FromArgb(80, CameraItemMoveIndexColor);
                g.FillRectangle(brush, x - 1, m_ViewMarkerHeight, 2, m_ViewHeight);
            }
        }

        //영역선택 그리기
        public void RenderSelectBox()
        {
            // Draws the select box snapped to whole index cells and whole rows of the key band,
            // stores that rectangle in SelectBox.Rect, and adds a handle at its right edge. Render
            // does not call this, and it relies on m_ViewCurrentStartHeight still holding the key
            // band top from RenderTimeItme.
            if (SelectBox == null)
                return;

            g = Graphics.FromImage(backTimeScalerBuffer);

            long ticks = SelectBox.StartTime.Ticks;
            long ticke = SelectBox.EndTime.Ticks;
            float x = 0;
            float w = 0;
            float y = 0;
            int StartIndex = GetIndex(Convert.ToInt32(GetXPosition(timeScaler.ViewStartTime.Ticks)));

            // A right-to-left drag has its start time after its end, so EndIndex gives the left
            // edge. Either way the right edge is the far cell's start plus one index width, so
            // indexes 3 to 5 with 10 px cells give a 30 px box.
            if (ticks > ticke)
            {
                x = GetXPosition(GetIndexStartTick(SelectBox.EndIndex));
                float regionW = GetXPosition(GetIndexStartTick(SelectBox.StartIndex)) + GetIndexWidth();
                w = regionW - x;
            }
            else
            {
                x = GetXPosition(GetIndexStartTick(SelectBox.StartIndex));
                float regionW = GetXPosition(GetIndexStartTick(SelectBox.EndIndex)) + GetIndexWidth();
                w = regionW - x;
            }

            // Row height from integer division: 19 px with the constructor values.
            float h = m_TimeItemHeight / m_nHorizontalLine;


            // The row of the upper point gives the top, and the drag distance gives 1, 2 or 3
            // rows. With the band top at 45 and h 19, points at y 50 and 90 give top row 0 (50 <
            // 64) and three rows (40 is at least 38), so y 45 and h 57.
            if (SelectBox.StartPoint.Y > SelectBox.EndPoint.Y)
            {
                if (SelectBox.EndPoint.Y < h + m_ViewCurrentStartHeight)
                {
                    y = 0;
                }
                else if (SelectBox.EndPoint.Y < (h * 2) + m_ViewCurrentStartHeight)
                {
                    y = h;
                }
                else
                {
                    y = (h * 2);
                }

                if (SelectBox.StartPoint.Y - SelectBox.EndPoint.Y < h)
                {
                }
                else if (SelectBox.StartPoint.Y - SelectBox.EndPoint.Y < h * 2)
                {
                    h *= 2;
                }
                else
                {
                    h *= 3;
                }
            }
            else
            {
                if (SelectBox.StartPoint.Y < h + m_ViewCurrentStartHeight)
                {
                    y = 0;
                }
                else if (SelectBox.StartPoint.Y < (h * 2) + m_ViewCurrentStartHeight)
                {
                    y = h;
                }
                else
                {
                    y = (h * 2);
                }

                if (SelectBox.EndPoint.Y - SelectBox.StartPoint.Y < h)
                { }
                else if (SelectBox.EndPoint.Y - SelectBox.StartPoint.Y < h * 2)
                {
                    h *= 2;
                }
                else
                {
                    h *= 3;
                }
            }

            // Clamps the box to the bottom of the key band. A box starting in row 2 and asking for
            // three rows ends at y 83 + 57, past 102, so it is cut to 19 px.
            if (h > m_TimeItemHeight)
                h = m_TimeItemHeight;
            y += m_ViewCurrentStartHeight;

            if (y + h > m_TimeItemHeight + m_ViewCurrentStartHeight)
            {
                h = m_TimeItemHeight + m_ViewCurrentStartHeight - y;
            }

            SolidBrush brush = new SolidBrush(SelectBoxColor);
            brush.Color = Color.FromArgb(30, SelectBoxColor);
            g.FillRectangle(brush, x, y, w, h);
            Pen pen = new Pen(SelectBoxLineColor);
            g.DrawRectangle(pen, x, y, w, h);
            SelectBox.Rect = new RectangleF(x, y, w, h);

            // The handle is a line from the top of the key band down to the box top at the right
            // edge, then a triangle above the band pointing down at it, outlined and then filled
            // one pixel smaller.
            if (w != 0)
            {
                g.DrawLine(pen, x + w, m_ViewMarkerHeight + m_TimeScalerHeight, x + w, y);

                pen = new Pen(SelectBoxPolygonLineColor);
                PointF[] poly = new PointF[3];
                poly[0] = new PointF(x + w - 5, m_ViewCurrentStartHeight - 10);
                poly[1] = new PointF(x + w + 5, m_ViewCurrentStartHeight - 10);
                poly[2] = new PointF(x + w, m_ViewCurrentStartHeight);
                g.DrawPolygon(pen, poly);

                poly[0] = new PointF(x + w - 4, m_ViewCurrentStartHeight - 9);
                poly[1] = new PointF(x + w + 4, m_ViewCurrentStartHeight - 9);
                poly[2] = new PointF(x + w, m_ViewCurrentStartHeight - 1);

                brush = new SolidBrush(SelectBoxPolygonFillColor);
                g.FillPolygon(brush, poly);
            }
        }

        //정해진 날짜 표시
        public void RenderCheckDate()
        {
            // Marks ViewCheckTime on the timeline, in ratio view only. A year before 1900 counts
            // as unset, and a date before RatioStartTime is not shown. Render does not call this.
            if (timeScaler.ViewRatio == false)
                return;

            if (timeScaler.ViewCheckTime.Year < 1900)
                return;
            if (timeScaler.RatioStartTime > timeScaler.ViewCheckTime)
                return;
            g = Graphics.FromImage(backTimeScalerBuffer);

            TimeSpan span = timeScaler.ViewCheckTime - timeScaler.RatioStartTime;
            // Real time to timeline ticks: the span's ticks divided by GetRatioValue() and by 10,
            // the inverse of ChangeKeySchedule's ticks × ratio × 0.000001 seconds. At a ratio of
            // 60, one real minute (600,000,000 ticks) becomes 1,000,000 timeline ticks, or 0.1 s.
            Int64 ticks = span.Ticks / timeScaler.GetRatioValue() / 10;
            DateTime dt = new DateTime(ticks);

            float x = GetXPosition(ticks);
            float y = 1;
            float rectHeight = m_TimeItemHeight;

            Pen pen = new Pen(CheckDatePolygonLineColor);
            PointF[] poly = new PointF[3];
            // y is 1, so the triangle sits one pixel right of x, pointing down at the top of the
            // current band.
            poly[0] = new PointF(x + y - 5, m_ViewCurrentStartHeight - 10);
            poly[1] = new PointF(x + y + 5, m_ViewCurrentStartHeight - 10);
            poly[2] = new PointF(x + y, m_ViewCurrentStartHeight);
            g.DrawPolygon(pen, poly);

            poly[0] = new PointF(x + y - 4, m_ViewCurrentStartHeight - 9);
            poly[1] = new PointF(x + y + 4, m_ViewCurrentStartHeight - 9);
            poly[2] = new PointF(x + y, m_ViewCurrentStartHeight - 1);

            Brush brush = new SolidBrush(CheckDatePolygonFillColor);
            g.FillPolygon(brush, poly);
        }
        #endregion


        #region 카메라 키프레임 기능 구현 코드
        //KeyItem 추가
        public void AddCameraKey()
        {
            // Adds or replaces the camera key at the current index; a negative current index is
            // first moved to 0.
            if (timeScaler.CurrentIndex < 0)
                timeScaler.CurrentIndex = 0;

            // An existing camera keeps its dictionary slot, but its core key is deleted and
            // created again at the same time, and the local item takes the new ID.
            if (dicCameraItem.ContainsKey(timeScaler.CurrentIndex) == true)
            {
                CameraItem2 temp = dicCameraItem[timeScaler.CurrentIndex];
                temp.Index = timeScaler.CurrentIndex;
                temp.StartTime = new DateTime(GetCurrentStartTick());
                Int64 tempTicks = (Int64)GetIndexTick();
                temp.EndTime = temp.StartTime.AddTicks(tempTicks);

                //카메라키가 있을 경우 기존속성 후 삭제

                IVIZZARD.DeleteAniKey(vizcore, temp.ID);
                //카메라
                int tempID = IVIZZARD.CreateAniKey(vizcore, GetCoreTime(temp.StartTime.Ticks), true, false);

                temp.ID = tempID;

                SetAnimationTimeLength();
            }
            else
            {
                CameraItem2 temp = new CameraItem2();
                temp.Index = timeScaler.CurrentIndex;
                temp.StartTime = new DateTime(GetCurrentStartTick());
                Int64 tempTicks = (Int64)GetIndexTick();
                temp.EndTime = temp.StartTime.AddTicks(tempTicks);

                //카메라
                int tempID = IVIZZARD.CreateAniKey(vizcore, GetCoreTime(temp.StartTime.Ticks), true, false);

                temp.ID = tempID;
                dicCameraItem.Add(temp.Index, temp);
                SetAnimationTimeLength();
            }
        }


        #region C++용 플러그인


        /// <summary>
        /// Ticks in one index, truncated to a whole number.
        /// </summary>
        public Int64 GetSimulationTicksPlugin()
        {
            return (Int64)GetIndexTick();
        }


        /// <summary>
        /// Start tick of an index: index × the whole ticks per index.
        /// </summary>
        public DateTime GetSimulationTicksTimePlugin(int index)
        {
            return new DateTime(index * GetSimulationTicksPlugin());
        }


        public PeldaNo.SimulationCameraKeyVO AddCameraKeyPlugin(Int64 ticks)
        {
            // Converts ticks to an index by whole division, so 250,000 ticks with 100,000-tick
            // indexes give 2. It moves the current index there through SetCurrentIndex, which also
            // sends that time to the core, then adds or replaces the camera as AddCameraKey does.
            // The result carries ticks as passed, not snapped to the index start.
            if (ticks != 0)
            {
                int index = Convert.ToInt32(ticks / (Int64)GetIndexTick());
                if (timeScaler.CurrentIndex != index)
                    SetCurrentIndex(index);
            }
            else
            {
                if (timeScaler.CurrentIndex != 0)
                    SetCurrentIndex(0);
            }

            if (dicCameraItem.ContainsKey(timeScaler.CurrentIndex) == true)
            {
                CameraItem2 temp = dicCameraItem[timeScaler.CurrentIndex];
                temp.Index = timeScaler.CurrentIndex;
                temp.StartTime = new DateTime(GetCurrentStartTick());
                Int64 tempTicks = (Int64)GetIndexTick();
                temp.EndTime = temp.StartTime.AddTicks(tempTicks);

                //카메라키가 있을 경우 기존속성 후 삭제
                IVIZZARD.DeleteAniKey(vizcore, temp.ID);

                //카메라
                int tempID = IVIZZARD.CreateAniKey(vizcore, GetCoreTime(temp.StartTime.Ticks), true, false);
                temp.ID = tempID;

                PeldaNo.SimulationCameraKeyVO result = new PeldaNo.SimulationCameraKeyVO();

                result.Ticks = ticks;
                result.TimeLineIndex = timeScaler.CurrentIndex;
                result.ID = temp.ID;

                SetAnimationTimeLength();

                return result;
            }
            else
            {
                CameraItem2 temp = new CameraItem2();
                temp.Index = timeScaler.CurrentIndex;
                temp.StartTime = new DateTime(GetCurrentStartTick());
                Int64 tempTicks = (Int64)GetIndexTick();
                temp.EndTime = temp.StartTime.AddTicks(tempTicks);

                //카메라
                int tempID = IVIZZARD.CreateAniKey(vizcore, GetCoreTime(temp.StartTime.Ticks), true, false);

                temp.ID = tempID;
                dicCameraItem.Add(temp.Index, temp);

                PeldaNo.SimulationCameraKeyVO result = new PeldaNo.SimulationCameraKeyVO();

                result.Ticks = ticks;
                result.TimeLineIndex = timeScaler.CurrentIndex;
                result.ID = temp.ID;

                SetAnimationTimeLength();

                return result;
            }
        }

        /// <summary>
        /// Moves the camera key with this ID to the index containing ticks, keeping its ID. Any
        /// other camera already at that index is deleted from the core first.
        /// </summary>
        public PeldaNo.SimulationCameraKeyVO UpdateCameraKeyPlugin(int ID, Int64 ticks)
        {
            // Ticks of 0 give index 0; otherwise whole division by the index length picks the
            // index, and SetCurrentIndex sends its time to the core.
            if (ticks != 0)
            {
                int index = Convert.ToInt32(ticks / (Int64)GetIndexTick());
                if (timeScaler.CurrentIndex != index)
                    SetCurrentIndex(index);
            }
            else
            {
                if (timeScaler.CurrentIndex != 0)
                    SetCurrentIndex(0);
            }

            if (dicCameraItem.ContainsKey(timeScaler.CurrentIndex) == true && dicCameraItem[timeScaler.CurrentIndex].ID != ID)
            {
                CameraItem2 temp = dicCameraItem[timeScaler.CurrentIndex];
                temp.Index = timeScaler.CurrentIndex;
                temp.StartTime = new DateTime(GetCurrentStartTick());
                Int64 tempTicks = (Int64)GetIndexTick();
                temp.EndTime = temp.StartTime.AddTicks(tempTicks);

                //카메라키가 있을 경우 기존속성 후 삭제
                IVIZZARD.DeleteAniKey(vizcore, temp.ID);

                dicCameraItem.Remove(temp.Index);
            }

            // Finds the camera that already carries this ID anywhere on the timeline and removes
            // it, so re-adding at the new index leaves one entry for the ID.
            int nIndex = -1;
            foreach (KeyValuePair<int, CameraItem2> item in dicCameraItem)
            {
                if (item.Value.ID == ID)
                {
                    nIndex = item.Key;
                    break;
                }
            }

            if (nIndex != -1)
                dicCameraItem.Remove(nIndex);

            // A fresh item is built at the current index with the old ID, and the core key is
            // moved rather than recreated, so the ID survives. This also runs when no camera had
            // the ID.
            CameraItem2 temp2 = new CameraItem2();
            temp2.Index = timeScaler.CurrentIndex;
            temp2.StartTime = new DateTime(GetCurrentStartTick());
            Int64 tempTicks2 = (Int64)GetIndexTick();
            temp2.EndTime = temp2.StartTime.AddTicks(tempTicks2);
            temp2.ID = ID;
            //카메라

            IVIZZARD.MoveAniKey(vizcore, ID, GetCoreTime(temp2.StartTime.Ticks));
            dicCameraItem.Add(temp2.Index, temp2);

            PeldaNo.SimulationCameraKeyVO result = new PeldaNo.SimulationCameraKeyVO();

            result.Ticks = ticks;
            result.TimeLineIndex = timeScaler.CurrentIndex;
            result.ID = temp2.ID;

            SetAnimationTimeLength();

            return result;
        }

        public void RemoveCameraKeyPlugin(int ID, int index)
        {
            // Deletes core key ID and the local camera at index, but only when index holds a
            // camera; ID and index are not checked against each other.
            if (dicCameraItem.ContainsKey(index) == true)
            {
                IVIZZARD.DeleteAniKey(vizcore, ID);

                dicCameraItem.Remove(index);

                SetAnimationTimeLength();
            }
        }

        public void RemoveAllCameraKeyPlugin()
        {
            // DeleteAllAniKey acts on the core. Locally only dicCameraItem is cleared, while
            // dicKeyItem and dicMarker keep their entries.
            IVIZZARD.DeleteAllAniKey(vizcore);

            dicCameraItem.Clear();

            SetAnimationTimeLength();
        }

        public PeldaNo.SimulationCameraKeyVO GetCameraKeyByTimelineIndexPlugin(int index)
        {
            // Refreshes the camera's times from index before reporting them; returns null when
            // index has no camera.
            if (dicCameraItem.ContainsKey(index) == true)
            {
                CameraItem2 temp = dicCameraItem[index];
                temp.Index = index;
                temp.StartTime = new DateTime(Convert.ToInt64(index * GetIndexTick()));
                Int64 tempTicks = (Int64)GetIndexTick();
                temp.EndTime = temp.StartTime.AddTicks(tempTicks);

                PeldaNo.SimulationCameraKeyVO result = new PeldaNo.SimulationCameraKeyVO();

                result.TimeLineIndex = index;
                result.ID = temp.ID;
                result.Ticks = temp.StartTime.Ticks;

                return result;
            }
            else
            {
                return null;
            }
        }

        #endregion

        #endregion

        #region 노드 키프레임 기능 구현 코드

        //vizcore 시간에 맞게 변환
        public float GetCoreTime(Int64 tick)
        {
            // DateTime ticks are 100 ns each, so dividing by 10,000,000 gives seconds: 25,000,000
            // ticks is 2.5 s. A float keeps about seven significant digits, so long times lose
            // their finest ticks.
            float result = tick / 10000000f;

            return result;
        }


        //최대키 가져오기
        public int GetMaxKeyNum()
        {
            // Highest Num over all model keys, or 0 when there are none. New keys take this value
            // + 1, so each Num is one past the largest so far.
            int nresult = 0;

            foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
            {
                for (int i = 0; i < item.Value.Count; i++)
                {
                    if (nresult < item.Value[i].Num)
                        nresult = item.Value[i].Num;
                }
            }

            return nresult;
        }

        //KeyItem 추가
        public void AddKeyItem()
        {
            // Appends a model key at the current index (0 if it was negative), created in the core
            // at the index start, with an effect item covering the same cell. Keys can share an
            // index, so an existing bucket simply grows.
            if (timeScaler.CurrentIndex < 0)
                timeScaler.CurrentIndex = 0;

            if (dicKeyItem.ContainsKey(timeScaler.CurrentIndex) == true)
            {
                List<KeyItem2> li = dicKeyItem[timeScaler.CurrentIndex];
                KeyItem2 item = new KeyItem2();
                item.Index = timeScaler.CurrentIndex;
                item.StartTime = new DateTime(GetCurrentStartTick());
                Int64 tempTicks = (Int64)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tempTicks);
                item.ItemColor = Color.Blue;

                int id = IVIZZARD.CreateAniKey(vizcore, GetCoreTime(item.StartTime.Ticks), false, true);
                item.ID = id;
                item.Num = GetMaxKeyNum() + 1;

                #region effectKeyItem설정
                EffectItem2 effectItem = new EffectItem2();
                effectItem.StartTime = item.StartTime;
                effectItem.EndTime = item.EndTime;
                item.SetEffectItem(effectItem);
                #endregion

                li.Add(item);
                SetAnimationTimeLength();
            }
            else
            {
                KeyItem2 item = new KeyItem2();
                item.Index = timeScaler.CurrentIndex;
                item.StartTime = new DateTime(GetCurrentStartTick());
                Int64 tempTicks = (Int64)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tempTicks);
                item.ItemColor = Color.Blue;

                int id = IVIZZARD.CreateAniKey(vizcore, GetCoreTime(item.StartTime.Ticks), false, true);
                item.ID = id;
                item.Num = GetMaxKeyNum() + 1;

                #region effectKeyItem설정
                EffectItem2 effectItem = new EffectItem2();
                effectItem.StartTime = item.StartTime;
                effectItem.EndTime = item.EndTime;
                item.SetEffectItem(effectItem);
                #endregion	

                List<KeyItem2> li = new List<KeyItem2>();
                li.Add(item);
                dicKeyItem.Add(item.Index, li);
                SetAnimationTimeLength();
            }
        }

        public void AddKeyItem(bool bUseEffect, string strAxis, string strTime, string strDistance, EffectDistanceType distanceType)
        {
            // Adds a model key at index 0 for the current selection, created in the core at time
            // -1.0 with the given effect settings; LoadModelData files keys with a negative start
            // under index -1. The two branches differ only in whether bucket 0 already exists.
            if (dicKeyItem.ContainsKey(0))
            {
                List<KeyItem2> li = dicKeyItem[0];
                KeyItem2 item = new KeyItem2();
                item.Index = 0;
                item.StartTime = new DateTime(GetIndexStartTick(0));
                Int64 tempTicks = (Int64)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tempTicks);
                item.ItemColor = Color.Blue;
                item.fStartTime = -1.0f;
                string strTitle = GetSelectedObjectTitle();
                // The core group is made from the current selection, and the title comes from the
                // first selected node's name, or is empty when nothing is selected.
                item.GroupID = IVIZZARD.CreateGroupBySelection(vizcore, "", "");


                float fDistance = 0.0f;
                // Distance becomes millimetres: mm as typed, cm × 10, any other type × 1000, so
                // "2.5" in cm gives 25. float.Parse throws on text that is not a number, and
                // nothing in this method catches it.
                if (distanceType == EffectDistanceType.mm)
                {
                    fDistance = float.Parse(strDistance);
                }
                else if (distanceType == EffectDistanceType.cm)
                {
                    fDistance = float.Parse(strDistance) * (float)10.0;
                }
                else
                {
                    fDistance = float.Parse(strDistance) * (float)1000.0;
                }

                // strTime is parsed as the effect duration in seconds, and the core key is
                // activated only when bUseEffect is set.
                int id = IVIZZARD.AddGroupAniKey(vizcore, (float)-1.0, item.GroupID, true, false, false, false, float.Parse(strTime), fDistance, strAxis, (float)0.0, false, Color.Black, (float)0.0, false, Color.Black, strTitle);
                IVIZZARD.SetAniKeyActivate(vizcore, id, bUseEffect);
                item.ID = id;
                item.Num = GetMaxKeyNum() + 1;

                #region effectItem설정
                EffectItem2 effectItem = new EffectItem2();
                effectItem.StartTime = item.StartTime;
                effectItem.EndTime = item.EndTime;
                effectItem.EffectTime = float.Parse(strTime);
                try
                {
                    effectItem.EffectDistance = fDistance;
                }
                catch (Exception)
                {

                }
                effectItem.Axis = strAxis;
                if (bUseEffect)
                    effectItem.OnEffect = EffectType.ON;
                else
                    effectItem.OnEffect = EffectType.OFF;
                effectItem.bShowKey = true;
                effectItem.Title = strTitle;
                item.SetEffectItem(effectItem);
                #endregion

                li.Add(item);
                SetAnimationTimeLength();
            }
            else
            {
                KeyItem2 item = new KeyItem2();
                item.Index = 0;
                // Same steps as the branch above, for a new bucket at index 0.
                item.StartTime = new DateTime(GetIndexStartTick(0));
                Int64 tempTicks = (Int64)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tempTicks);
                item.ItemColor = Color.Blue;
                item.fStartTime = -1.0f;
                string strTitle = GetSelectedObjectTitle();
                item.GroupID = IVIZZARD.CreateGroupBySelection(vizcore, "", "");

                float fDistance = 0.0f;
                if (distanceType == EffectDistanceType.mm)
                {
                    fDistance = float.Parse(strDistance);
                }
                else if (distanceType == EffectDistanceType.cm)
                {
                    fDistance = float.Parse(strDistance) * (float)10.0;
                }
                else
                {
                    fDistance = float.Parse(strDistance) * (float)1000.0;
                }

                int id = IVIZZARD.AddGroupAniKey(vizcore, (float)-1.0, item.GroupID, true, false, false, false, float.Parse(strTime), fDistance, strAxis, (float)0.0, false, Color.Black, (float)0.0, false, Color.Black, strTitle);
                IVIZZARD.SetAniKeyActivate(vizcore, id, bUseEffect);
                item.ID = id;
                item.Num = GetMaxKeyNum() + 1;

                #region effectItem설정
                EffectItem2 effectItem = new EffectItem2();
                effectItem.StartTime = item.StartTime;
                effectItem.EndTime = item.EndTime;
                effectItem.EffectTime = float.Parse(strTime);
                try
                {
                    effectItem.EffectDistance = fDistance;
                }
                catch (Exception)
                {

                }
                effectItem.Axis = strAxis;
                if (bUseEffect)
                    effectItem.OnEffect = EffectType.ON;
                else
                    effectItem.OnEffect = EffectType.OFF;
                effectItem.Title = strTitle;
                effectItem.bShowKey = true;
                item.SetEffectItem(effectItem);
                #endregion

                List<KeyItem2> li = new List<KeyItem2>();
                li.Add(item);
                dicKeyItem.Add(item.Index, li);
                SetAnimationTimeLength();
            }
        }

        public void AddKeyItemByNodeIndex(int[] nNodeIndex, int nNodeNum, bool bUseEffect, string strAxis, string strTime, string strDistance, EffectDistanceType distanceType)
        {
            // Like the selection-based overload, but the group is built from nNodeNum entries of
            // nNodeIndex and the title comes from its first node, so an empty array makes
            // nNodeIndex[0] throw. ScheduleTime starts at RatioStartTime.
            if (dicKeyItem.ContainsKey(0))
            {
                List<KeyItem2> li = dicKeyItem[0];
                KeyItem2 item = new KeyItem2();
                item.Index = 0;
                item.StartTime = new DateTime(GetIndexStartTick(0));
                Int64 tempTicks = (Int64)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tempTicks);
                item.ItemColor = Color.Blue;
                item.fStartTime = -1.0f;
                item.ScheduleTime = timeScaler.RatioStartTime;
                string strTitle = GetObjectTitle(nNodeIndex[0]);
                item.GroupID = IVIZZARD.CreateGroupByNodeIndex(vizcore, nNodeIndex, nNodeNum, "", "");


                float fDistance = 0.0f;
                if (distanceType == EffectDistanceType.mm)
                {
                    fDistance = float.Parse(strDistance);
                }
                else if (distanceType == EffectDistanceType.cm)
                {
                    fDistance = float.Parse(strDistance) * (float)10.0;
                }
                else
                {
                    fDistance = float.Parse(strDistance) * (float)1000.0;
                }

                int id = IVIZZARD.AddGroupAniKey(vizcore, (float)-1.0, item.GroupID, true, false, false, false, float.Parse(strTime), fDistance, strAxis, (float)0.0, false, Color.Black, (float)0.0, false, Color.Black, strTitle);
                IVIZZARD.SetAniKeyActivate(vizcore, id, bUseEffect);
                item.ID = id;
                item.Num = GetMaxKeyNum() + 1;

                #region effectItem설정
                EffectItem2 effectItem = new EffectItem2();
                effectItem.StartTime = item.StartTime;
                effectItem.EndTime = item.EndTime;
                effectItem.EffectTime = float.Parse(strTime);
                try
                {
                    effectItem.EffectDistance = fDistance;
                }
                catch (Exception)
                {

                }
                effectItem.Axis = strAxis;
                if (bUseEffect)
                    effectItem.OnEffect = EffectType.ON;
                else
                    effectItem.OnEffect = EffectType.OFF;
                effectItem.bShowKey = true;
                effectItem.Title = strTitle;
                item.SetEffectItem(effectItem);
                #endregion

                li.Add(item);
                SetAnimationTimeLength();
            }
            else
            {
                KeyItem2 item = new KeyItem2();
                item.Index = 0;
                item.StartTime = new DateTime(GetIndexStartTick(0));
                Int64 tempTicks = (Int64)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tempTicks);
                item.ItemColor = Color.Blue;
                item.fStartTime = -1.0f;
                item.ScheduleTime = timeScaler.RatioStartTime;
                string strTitle = GetObjectTitle(nNodeIndex[0]);
                item.GroupID = IVIZZARD.CreateGroupByNodeIndex(vizcore, nNodeIndex, nNodeNum, "", "");

                float fDistance = 0.0f;
                if (distanceType == EffectDistanceType.mm)
                {
                    fDistance = float.Parse(strDistance);
                }
                else if (distanceType == EffectDistanceType.cm)
                {
                    fDistance = float.Parse(strDistance) * (float)10.0;
                }
                else
                {
                    fDistance = float.Parse(strDistance) * (float)1000.0;
                }

                int id = IVIZZARD.AddGroupAniKey(vizcore, (float)-1.0, item.GroupID, true, false, false, false, float.Parse(strTime), fDistance, strAxis, (float)0.0, false, Color.Black, (float)0.0, false, Color.Black, strTitle);
                IVIZZARD.SetAniKeyActivate(vizcore, id, bUseEffect);
                item.ID = id;
                item.Num = GetMaxKeyNum() + 1;

                #region effectItem설정
                EffectItem2 effectItem = new EffectItem2();
                effectItem.StartTime = item.StartTime;
                effectItem.EndTime = item.EndTime;
                effectItem.EffectTime = float.Parse(strTime);
                try
                {
                    effectItem.EffectDistance = fDistance;
                }
                catch (Exception)
                {

                }
                effectItem.Axis = strAxis;
                if (bUseEffect)
                    effectItem.OnEffect = EffectType.ON;
                else
                    effectItem.OnEffect = EffectType.OFF;
                effectItem.Title = strTitle;
                effectItem.bShowKey = true;
                item.SetEffectItem(effectItem);
                #endregion

                List<KeyItem2> li = new List<KeyItem2>();
                li.Add(item);
                dicKeyItem.Add(item.Index, li);
                SetAnimationTimeLength();
            }
        }

        public KeyItem2 AddAccumulateKeyItem(bool bUseEffect, string strAxis, string strTime, string strDistance, EffectDistanceType distanceType)
        {
            // Places the new key at the sum of all existing effect times plus its own, so keys
            // chain end to end. Existing effects of 2 s and 3 s plus "1.5" give 6.5 s, which is
            // 65,000,000 ticks; with 100,000-tick indexes that is index 650, and its start becomes
            // the key time.
            float nCoreTick = GetKeyItemAccumulateTime();
            nCoreTick += float.Parse(strTime);

            Int64 ticks = Convert.ToInt64(nCoreTick * 10000000);

            int nTimeLineIndex = GetTickIndex(ticks);

            if (dicKeyItem.ContainsKey(nTimeLineIndex))
            {
                List<KeyItem2> li = dicKeyItem[nTimeLineIndex];
                KeyItem2 item = new KeyItem2();
                item.Index = nTimeLineIndex;
                item.StartTime = new DateTime(GetIndexStartTick(nTimeLineIndex));
                Int64 tempTicks = (Int64)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tempTicks);
                item.ItemColor = Color.Blue;
                // fStartTime is set to the snapped start, so it matches the time sent to the core.
                item.fStartTime = GetCoreTime(item.StartTime.Ticks);
                item.ScheduleTime = timeScaler.RatioStartTime;
                string strTitle = GetSelectedObjectTitle();
                item.GroupID = IVIZZARD.CreateGroupBySelection(vizcore, "", "");


                float fDistance = 0.0f;
                if (distanceType == EffectDistanceType.mm)
                {
                    fDistance = float.Parse(strDistance);
                }
                else if (distanceType == EffectDistanceType.cm)
                {
                    fDistance = float.Parse(strDistance) * (float)10.0;
                }
                else
                {
                    fDistance = float.Parse(strDistance) * (float)1000.0;
                }

                // Unlike the index-0 overloads, the core key gets the snapped time instead of
                // -1.0.
                int id = IVIZZARD.AddGroupAniKey(vizcore, GetCoreTime(item.StartTime.Ticks), item.GroupID, true, false, false, false, float.Parse(strTime), fDistance, strAxis, (float)0.0, false, Color.Black, (float)0.0, false, Color.Black, strTitle);
                IVIZZARD.SetAniKeyActivate(vizcore, id, bUseEffect);
                item.ID = id;
                item.Num = GetMaxKeyNum() + 1;
                #region effectItem설정
                EffectItem2 effectItem = new EffectItem2();
                effectItem.StartTime = item.StartTime;
                effectItem.EndTime = item.EndTime;
                effectItem.EffectTime = float.Parse(strTime);
                try
                {
                    effectItem.EffectDistance = fDistance;
                }
                catch (Exception)
                {

                }
                effectItem.Axis = strAxis;
                if (bUseEffect)
                    effectItem.OnEffect = EffectType.ON;
                else
                    effectItem.OnEffect = EffectType.OFF;
                effectItem.bShowKey = true;
                effectItem.Title = strTitle;
                item.SetEffectItem(effectItem);
                #endregion

                li.Add(item);
                SetAnimationTimeLength();
                return item;
            }
            else
            {
                KeyItem2 item = new KeyItem2();
                item.Index = nTimeLineIndex;
                item.StartTime = new DateTime(GetIndexStartTick(nTimeLineIndex));
                Int64 tempTicks = (Int64)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tempTicks);
                item.ItemColor = Color.Blue;
                item.fStartTime = GetCoreTime(item.StartTime.Ticks);
                item.ScheduleTime = timeScaler.RatioStartTime;
                string strTitle = GetSelectedObjectTitle();
                item.GroupID = IVIZZARD.CreateGroupBySelection(vizcore, "", "");
                float fDistance = 0.0f;
                if (distanceType == EffectDistanceType.mm)
                {
                    fDistance = float.Parse(strDistance);
                }
                else if (distanceType == EffectDistanceType.cm)
                {
                    fDistance = float.Parse(strDistance) * (float)10.0;
                }
                else
                {
                    fDistance = float.Parse(strDistance) * (float)1000.0;
                }

                int id = IVIZZARD.AddGroupAniKey(vizcore, GetCoreTime(item.StartTime.Ticks), item.GroupID, true, false, false, false, float.Parse(strTime), fDistance, strAxis, (float)0.0, false, Color.Black, (float)0.0, false, Color.Black, strTitle);
                IVIZZARD.SetAniKeyActivate(vizcore, id, bUseEffect);
                item.ID = id;
                item.Num = GetMaxKeyNum() + 1;
                #region effectItem설정
                EffectItem2 effectItem = new EffectItem2();
                effectItem.StartTime = item.StartTime;
                effectItem.EndTime = item.EndTime;
                effectItem.EffectTime = float.Parse(strTime);
                try
                {
                    effectItem.EffectDistance = fDistance;
                }
                catch (Exception)
                {

                }
                effectItem.Axis = strAxis;
                if (bUseEffect)
                    effectItem.OnEffect = EffectType.ON;
                else
                    effectItem.OnEffect = EffectType.OFF;
                effectItem.Title = strTitle;
                effectItem.bShowKey = true;
                item.SetEffectItem(effectItem);
                #endregion

                List<KeyItem2> li = new List<KeyItem2>();
                li.Add(item);
                dicKeyItem.Add(item.Index, li);
                SetAnimationTimeLength();
                return item;
            }
        }

        public KeyItem2 AddAccumulateKeyItem(string strTitle, bool bUseEffect, string strAxis, string strTime, string strDistance, EffectDistanceType distanceType, DateTime ScheduleDate)
        {
            // Same placement as the overload above, but the caller supplies the title and the
            // ScheduleTime.
            int nTimeLineID = -1;

            float nCoreTick = GetKeyItemAccumulateTime();
            nCoreTick += float.Parse(strTime);

            Int64 ticks = Convert.ToInt64(nCoreTick * 10000000);

            int nTimeLineIndex = GetTickIndex(ticks);

            if (dicKeyItem.ContainsKey(nTimeLineIndex))
            {
                List<KeyItem2> li = dicKeyItem[nTimeLineIndex];
                KeyItem2 item = new KeyItem2();
                item.Index = nTimeLineIndex;
                item.StartTime = new DateTime(GetIndexStartTick(nTimeLineIndex));
                Int64 tempTicks = (Int64)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tempTicks);
                item.ItemColor = Color.Blue;
                item.fStartTime = GetCoreTime(item.StartTime.Ticks);
                item.ScheduleTime = ScheduleDate;
                item.GroupID = IVIZZARD.CreateGroupBySelection(vizcore, "", "");

                float fDistance = 0.0f;
                if (distanceType == EffectDistanceType.mm)
                {
                    fDistance = float.Parse(strDistance);
                }
                else if (distanceType == EffectDistanceType.cm)
                {
                    fDistance = float.Parse(strDistance) * (float)10.0;
                }
                else
                {
                    fDistance = float.Parse(strDistance) * (float)1000.0;
                }

                nTimeLineID = IVIZZARD.AddGroupAniKey(vizcore, GetCoreTime(item.StartTime.Ticks), item.GroupID, true, false, false, false, float.Parse(strTime), fDistance, strAxis, (float)0.0, false, Color.Black, (float)0.0, false, Color.Black, strTitle);
                IVIZZARD.SetAniKeyActivate(vizcore, nTimeLineID, bUseEffect);
                item.ID = nTimeLineID;
                item.Num = GetMaxKeyNum() + 1;
                #region effectItem설정
                EffectItem2 effectItem = new EffectItem2();
                effectItem.StartTime = item.StartTime;
                effectItem.EndTime = item.EndTime;
                effectItem.EffectTime = float.Parse(strTime);
                try
                {
                    effectItem.EffectDistance = fDistance;
                }
                catch (Exception)
                {

                }
                effectItem.Axis = strAxis;
                if (bUseEffect)
                    effectItem.OnEffect = EffectType.ON;
                else
                    effectItem.OnEffect = EffectType.OFF;
                effectItem.bShowKey = true;
                effectItem.Title = strTitle;
                item.SetEffectItem(effectItem);
                #endregion

                li.Add(item);
                SetAnimationTimeLength();
                return item;
            }
            else
            {
                KeyItem2 item = new KeyItem2();
                item.Index = nTimeLineIndex;
                item.StartTime = new DateTime(GetIndexStartTick(nTimeLineIndex));
                Int64 tempTicks = (Int64)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tempTicks);
                item.ItemColor = Color.Blue;
                item.fStartTime = GetCoreTime(item.StartTime.Ticks);
                item.ScheduleTime = ScheduleDate;
                item.GroupID = IVIZZARD.CreateGroupBySelection(vizcore, "", "");
                float fDistance = 0.0f;
                if (distanceType == EffectDistanceType.mm)
                {
                    fDistance = float.Parse(strDistance);
                }
                else if (distanceType == EffectDistanceType.cm)
                {
                    fDistance = float.Parse(strDistance) * (float)10.0;
                }
                else
                {
                    fDistance = float.Parse(strDistance) * (float)1000.0;
                }

                nTimeLineID = IVIZZARD.AddGroupAniKey(vizcore, GetCoreTime(item.StartTime.Ticks), item.GroupID, true, false, false, false, float.Parse(strTime), fDistance, strAxis, (float)0.0, false, Color.Black, (float)0.0, false, Color.Black, strTitle);
                IVIZZARD.SetAniKeyActivate(vizcore, nTimeLineID, bUseEffect);
                item.ID = nTimeLineID;
                item.Num = GetMaxKeyNum() + 1;
                #region effectItem설정
                EffectItem2 effectItem = new EffectItem2();
                effectItem.StartTime = item.StartTime;
                effectItem.EndTime = item.EndTime;
                effectItem.EffectTime = float.Parse(strTime);
                try
                {
                    effectItem.EffectDistance = fDistance;
                }
                catch (Exception)
                {

                }
                effectItem.Axis = strAxis;
                if (bUseEffect)
                    effectItem.OnEffect = EffectType.ON;
                else
                    effectItem.OnEffect = EffectType.OFF;
                effectItem.Title = strTitle;
                effectItem.bShowKey = true;
                item.SetEffectItem(effectItem);
                #endregion

                List<KeyItem2> li = new List<KeyItem2>();
                li.Add(item);
                dicKeyItem.Add(item.Index, li);
                SetAnimationTimeLength();
                return item;
            }
        }

        /// <summary>
        /// Same as the title overload, with the group built from node indexes; indexes.Length gives
        /// the count.
        /// </summary>
        public KeyItem2 AddAccumulateKeyItemByIndex(int[] indexes, string strTitle, bool bUseEffect, string strAxis, string strTime, string strDistance, EffectDistanceType distanceType, DateTime ScheduleDate)
        {
            int nTimeLineID = -1;

            float nCoreTick = GetKeyItemAccumulateTime();
            nCoreTick += float.Parse(strTime);

            Int64 ticks = Convert.ToInt64(nCoreTick * 10000000);

            int nTimeLineIndex = GetTickIndex(ticks);

            if (dicKeyItem.ContainsKey(nTimeLineIndex))
            {
                List<KeyItem2> li = dicKeyItem[nTimeLineIndex];
                KeyItem2 item = new KeyItem2();
                item.Index = nTimeLineIndex;
                item.StartTime = new DateTime(GetIndexStartTick(nTimeLineIndex));
                Int64 tempTicks = (Int64)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tempTicks);
                item.ItemColor = Color.Blue;
                item.fStartTime = GetCoreTime(item.StartTime.Ticks);
                item.ScheduleTime = ScheduleDate;
                item.GroupID = IVIZZARD.CreateGroupByNodeIndex(vizcore, indexes, indexes.Length, "", "");

                float fDistance = 0.0f;
                if (distanceType == EffectDistanceType.mm)
                {
                    fDistance = float.Parse(strDistance);
                }
                else if (distanceType == EffectDistanceType.cm)
                {
                    fDistance = float.Parse(strDistance) * (float)10.0;
                }
                else
                {
                    fDistance = float.Parse(strDistance) * (float)1000.0;
                }

                nTimeLineID = IVIZZARD.AddGroupAniKey(vizcore, GetCoreTime(item.StartTime.Ticks), item.GroupID, true, false, false, false, float.Parse(strTime), fDistance, strAxis, (float)0.0, false, Color.Black, (float)0.0, false, Color.Black, strTitle);
                IVIZZARD.SetAniKeyActivate(vizcore, nTimeLineID, bUseEffect);
                item.ID = nTimeLineID;
                item.Num = GetMaxKeyNum() + 1;
                #region effectItem설정
                EffectItem2 effectItem = new EffectItem2();
                effectItem.StartTime = item.StartTime;
                effectItem.EndTime = item.EndTime;
                effectItem.EffectTime = float.Parse(strTime);
                try
                {
                    effectItem.EffectDistance = fDistance;
                }
                catch (Exception)
                {

                }
                effectItem.Axis = strAxis;
                if (bUseEffect)
                    effectItem.OnEffect = EffectType.ON;
                else
                    effectItem.OnEffect = EffectType.OFF;
                effectItem.bShowKey = true;
                effectItem.Title = strTitle;
                item.SetEffectItem(effectItem);
                #endregion

                li.Add(item);
                SetAnimationTimeLength();
                return item;
            }
            else
            {
                KeyItem2 item = new KeyItem2();
                item.Index = nTimeLineIndex;
                item.StartTime = new DateTime(GetIndexStartTick(nTimeLineIndex));
                Int64 tempTicks = (Int64)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tempTicks);
                item.ItemColor = Color.Blue;
                item.fStartTime = GetCoreTime(item.StartTime.Ticks);
                item.ScheduleTime = ScheduleDate;
                item.GroupID = IVIZZARD.CreateGroupByNodeIndex(vizcore, indexes, indexes.Length, "", "");
                float fDistance = 0.0f;
                if (distanceType == EffectDistanceType.mm)
                {
                    fDistance = float.Parse(strDistance);
                }
                else if (distanceType == EffectDistanceType.cm)
                {
                    fDistance = float.Parse(strDistance) * (float)10.0;
                }
                else
                {
                    fDistance = float.Parse(strDistance) * (float)1000.0;
                }

                nTimeLineID = IVIZZARD.AddGroupAniKey(vizcore, GetCoreTime(item.StartTime.Ticks), item.GroupID, true, false, false, false, float.Parse(strTime), fDistance, strAxis, (float)0.0, false, Color.Black, (float)0.0, false, Color.Black, strTitle);
                IVIZZARD.SetAniKeyActivate(vizcore, nTimeLineID, bUseEffect);
                item.ID = nTimeLineID;
                item.Num = GetMaxKeyNum() + 1;
                #region effectItem설정
                EffectItem2 effectItem = new EffectItem2();
                effectItem.StartTime = item.StartTime;
                effectItem.EndTime = item.EndTime;
                effectItem.EffectTime = float.Parse(strTime);
                try
                {
                    effectItem.EffectDistance = fDistance;
                }
                catch (Exception)
                {

                }
                effectItem.Axis = strAxis;
                if (bUseEffect)
                    effectItem.OnEffect = EffectType.ON;
                else
                    effectItem.OnEffect = EffectType.OFF;
                effectItem.bShowKey = true;
                effectItem.Title = strTitle;
                item.SetEffectItem(effectItem);
                #endregion

                List<KeyItem2> li = new List<KeyItem2>();
                li.Add(item);
                dicKeyItem.Add(item.Index, li);
                SetAnimationTimeLength();
                return item;
            }
        }

        //외부에서 Animation을 가져오기 위한 함수
        public int ImportAccumulateKeyItem(int[] indexes, string strTitle, bool bUseEffect, string strAxis, string strTime, string strDistance, EffectDistanceType distanceType, DateTime ScheduleDate, string strComment)
        {
            // Same as AddAccumulateKeyItemByIndex, plus a comment stored both in the core and on
            // the item; returns the core key ID.
            int nTimeLineID = -1;

            float nCoreTick = GetKeyItemAccumulateTime();
            nCoreTick += float.Parse(strTime);

            Int64 ticks = Convert.ToInt64(nCoreTick * 10000000);

            int nTimeLineIndex = GetTickIndex(ticks);

            if (dicKeyItem.ContainsKey(nTimeLineIndex))
            {
                List<KeyItem2> li = dicKeyItem[nTimeLineIndex];
                KeyItem2 item = new KeyItem2();
                item.Index = nTimeLineIndex;
                item.StartTime = new DateTime(GetIndexStartTick(nTimeLineIndex));
                Int64 tempTicks = (Int64)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tempTicks);
                item.ItemColor = Color.Blue;
                item.fStartTime = GetCoreTime(item.StartTime.Ticks);
                item.ScheduleTime = ScheduleDate;
                item.GroupID = IVIZZARD.CreateGroupByNodeIndex(vizcore, indexes, indexes.Length, "", "");

                float fDistance = 0.0f;
                if (distanceType == EffectDistanceType.mm)
                {
                    fDistance = float.Parse(strDistance);
                }
                else if (distanceType == EffectDistanceType.cm)
                {
                    fDistance = float.Parse(strDistance) * (float)10.0;
                }
                else
                {
                    fDistance = float.Parse(strDistance) * (float)1000.0;
                }

                nTimeLineID = IVIZZARD.AddGroupAniKey(vizcore, GetCoreTime(item.StartTime.Ticks), item.GroupID, true, false, false, false, float.Parse(strTime), fDistance, strAxis, (float)0.0, false, Color.Black, (float)0.0, false, Color.Black, strTitle);
                IVIZZARD.SetAniKeyActivate(vizcore, nTimeLineID, bUseEffect);
                item.ID = nTimeLineID;
                item.Num = GetMaxKeyNum() + 1;
                #region effectItem설정
                EffectItem2 effectItem = new EffectItem2();
                effectItem.StartTime = item.StartTime;
                effectItem.EndTime = item.EndTime;
                effectItem.EffectTime = float.Parse(strTime);
                try
                {
                    effectItem.EffectDistance = fDistance;
                }
                catch (Exception)
                {

                }
                effectItem.Axis = strAxis;
                if (bUseEffect)
                    effectItem.OnEffect = EffectType.ON;
                else
                    effectItem.OnEffect = EffectType.OFF;
                effectItem.bShowKey = true;
                effectItem.Title = strTitle;
                item.SetEffectItem(effectItem);
                #endregion

                // The comment goes to the core first, then onto the local item, so reloading the
                // key brings the same comment back.
                IVIZZARD.SetAniKeyComment(vizcore, item.ID, strComment);
                item.Comment = strComment;

                li.Add(item);
                SetAnimationTimeLength();
            }
            else
            {
                KeyItem2 item = new KeyItem2();
                item.Index = nTimeLineIndex;
                item.StartTime = new DateTime(GetIndexStartTick(nTimeLineIndex));
                Int64 tempTicks = (Int64)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tempTicks);
                item.ItemColor = Color.Blue;
                item.fStartTime = GetCoreTime(item.StartTime.Ticks);
                item.ScheduleTime = ScheduleDate;
                item.GroupID = IVIZZARD.CreateGroupByNodeIndex(vizcore, indexes, indexes.Length, "", "");
                float fDistance = 0.0f;
                if (distanceType == EffectDistanceType.mm)
                {
                    fDistance = float.Parse(strDistance);
                }
                else if (distanceType == EffectDistanceType.cm)
                {
                    fDistance = float.Parse(strDistance) * (float)10.0;
                }
                else
                {
                    fDistance = float.Parse(strDistance) * (float)1000.0;
                }

                nTimeLineID = IVIZZARD.AddGroupAniKey(vizcore, GetCoreTime(item.StartTime.Ticks), item.GroupID, true, false, false, false, float.Parse(strTime), fDistance, strAxis, (float)0.0, false, Color.Black, (float)0.0, false, Color.Black, strTitle);
                IVIZZARD.SetAniKeyActivate(vizcore, nTimeLineID, bUseEffect);
                item.ID = nTimeLineID;
                item.Num = GetMaxKeyNum() + 1;
                #region effectItem설정
                EffectItem2 effectItem = new EffectItem2();
                effectItem.StartTime = item.StartTime;
                effectItem.EndTime = item.EndTime;
                effectItem.EffectTime = float.Parse(strTime);
                try
                {
                    effectItem.EffectDistance = fDistance;
                }
                catch (Exception)
                {

                }
                effectItem.Axis = strAxis;
                if (bUseEffect)
                    effectItem.OnEffect = EffectType.ON;
                else
                    effectItem.OnEffect = EffectType.OFF;
                effectItem.bShowKey = true;
                effectItem.Title = strTitle;
                item.SetEffectItem(effectItem);
                #endregion

                IVIZZARD.SetAniKeyComment(vizcore, item.ID, strComment);
                item.Comment = strComment;

                List<KeyItem2> li = new List<KeyItem2>();
                li.Add(item);
                dicKeyItem.Add(item.Index, li);
                SetAnimationTimeLength();
            }

            return nTimeLineID;
        }






        //외부에서 Animation을 가져오기 위한 함수
        public void ImportAccumulateKeyItem(string strTitle, bool bUseEffect, string strAxis, string strTime, string strDistance, EffectDistanceType distanceType, DateTime ScheduleDate)
        {
            // Same as AddAccumulateKeyItem with a given schedule date; the title is passed to the
            // core, and nothing is returned.
            float nCoreTick = GetKeyItemAccumulateTime();
            nCoreTick += float.Parse(strTime);

            Int64 ticks = Convert.ToInt64(nCoreTick * 10000000);

            int nTimeLineIndex = GetTickIndex(ticks);

            if (dicKeyItem.ContainsKey(nTimeLineIndex))
            {
                List<KeyItem2> li = dicKeyItem[nTimeLineIndex];
                KeyItem2 item = new KeyItem2();
                item.Index = nTimeLineIndex;
                item.StartTime = new DateTime(GetIndexStartTick(nTimeLineIndex));
                Int64 tempTicks = (Int64)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tempTicks);
                item.ItemColor = Color.Blue;
                item.fStartTime = GetCoreTime(item.StartTime.Ticks);
                item.ScheduleTime = ScheduleDate;
                item.GroupID = IVIZZARD.CreateGroupBySelection(vizcore, "", "");


                float fDistance = 0.0f;
                if (distanceType == EffectDistanceType.mm)
                {
                    fDistance = float.Parse(strDistance);
                }
                else if (distanceType == EffectDistanceType.cm)
                {
                    fDistance = float.Parse(strDistance) * (float)10.0;
                }
                else
                {
                    fDistance = float.Parse(strDistance) * (float)1000.0;
                }

                int id = IVIZZARD.AddGroupAniKey(vizcore, GetCoreTime(item.StartTime.Ticks), item.GroupID, true, false, false, false, float.Parse(strTime), fDistance, strAxis, (float)0.0, false, Color.Black, (float)0.0, false, Color.Black, strTitle);
                IVIZZARD.SetAniKeyActivate(vizcore, id, bUseEffect);
                item.ID = id;
                item.Num = GetMaxKeyNum() + 1;

                #region effectItem설정
                EffectItem2 effectItem = new EffectItem2();
                effectItem.StartTime = item.StartTime;
                effectItem.EndTime = item.EndTime;
                effectItem.EffectTime = float.Parse(strTime);
                try
                {
                    effectItem.EffectDistance = fDistance;
                }
                catch (Exception)
                {

                }
                effectItem.Axis = strAxis;
                if (bUseEffect)
                    effectItem.OnEffect = EffectType.ON;
                else
                    effectItem.OnEffect = EffectType.OFF;
                effectItem.bShowKey = true;
                effectItem.Title = strTitle;
                item.SetEffectItem(effectItem);
                #endregion

                li.Add(item);
                SetAnimationTimeLength();
            }
            else
            {
                KeyItem2 item = new KeyItem2();
                item.Index = nTimeLineIndex;
                item.StartTime = new DateTime(GetIndexStartTick(nTimeLineIndex));
                Int64 tempTicks = (Int64)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tempTicks);
                item.ItemColor = Color.Blue;
                item.fStartTime = GetCoreTime(item.StartTime.Ticks);
                item.ScheduleTime = ScheduleDate;
                item.GroupID = IVIZZARD.CreateGroupBySelection(vizcore, "", "");

                float fDistance = 0.0f;
                if (distanceType == EffectDistanceType.mm)
                {
                    fDistance = float.Parse(strDistance);
                }
                else if (distanceType == EffectDistanceType.cm)
                {
                    fDistance = float.Parse(strDistance) * (float)10.0;
                }
                else
                {
                    fDistance = float.Parse(strDistance) * (float)1000.0;
                }

                int id = IVIZZARD.AddGroupAniKey(vizcore, GetCoreTime(item.StartTime.Ticks), item.GroupID, true, false, false, false, float.Parse(strTime), fDistance, strAxis, (float)0.0, false, Color.Black, (float)0.0, false, Color.Black, strTitle);
                IVIZZARD.SetAniKeyActivate(vizcore, id, bUseEffect);
                item.ID = id;
                item.Num = GetMaxKeyNum() + 1;

                #region effectItem설정
                EffectItem2 effectItem = new EffectItem2();
                effectItem.StartTime = item.StartTime;
                effectItem.EndTime = item.EndTime;
                effectItem.EffectTime = float.Parse(strTime);
                try
                {
                    effectItem.EffectDistance = fDistance;
                }
                catch (Exception)
                {

                }
                effectItem.Axis = strAxis;
                if (bUseEffect)
                    effectItem.OnEffect = EffectType.ON;
                else
                    effectItem.OnEffect = EffectType.OFF;
                effectItem.Title = strTitle;
                effectItem.bShowKey = true;
                item.SetEffectItem(effectItem);
                #endregion

                List<KeyItem2> li = new List<KeyItem2>();
                li.Add(item);
                dicKeyItem.Add(item.Index, li);
                SetAnimationTimeLength();
            }
        }


        //키 아이템의 시간 구하기
        public float GetKeyItemAccumulateTime()
        {
            // Total EffectTime over every model key, including keys under index -1; 0 when there
            // are none.
            float nresult = 0;
            #region 현재 키들 전부 구해서 Order By
            List<KeyItem2> li = new List<KeyItem2>();
            foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
            {
                li.AddRange(item.Value);
            }
            var tempList = li.Cast<KeyItem2>().OrderBy(item => item.Num);
            List<KeyItem2> tempList2 = new List<KeyItem2>();
            foreach (KeyItem2 lasttemp in tempList)
            {
                tempList2.Add(lasttemp);
            }
            #endregion

            for (int i = 0; i < tempList2.Count; i++)
            {
                nresult += tempList2[i].EffectTime;
            }

            return nresult;
        }

        //현재 스케줄보다 작을 경우에만 효과구함
        public float GetKeyItemAccumulateTime(DateTime dt)
        {
            // Same total, limited to keys scheduled at or before dt.
            float nresult = 0;
            #region 현재 키들 전부 구해서 Order By
            List<KeyItem2> li = new List<KeyItem2>();
            foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
            {
                li.AddRange(item.Value);
            }
            var tempList = li.Cast<KeyItem2>().OrderBy(item => item.Num);
            List<KeyItem2> tempList2 = new List<KeyItem2>();
            foreach (KeyItem2 lasttemp in tempList)
            {
                tempList2.Add(lasttemp);
            }
            #endregion

            for (int i = 0; i < tempList2.Count; i++)
            {
                if (tempList2[i].ScheduleTime <= dt)
                    nresult += tempList2[i].EffectTime;
            }

            return nresult;
        }

        //선택된 오브젝트찾기
        public string GetSelectedObjectTitle()
        {
            // Name of the first selected node, or an empty string when nothing is selected.
            List<PeldaNo.NodeVO> result = IVIZZARD.GetSelectedObjects(vizcore, false);
            if (result.Count > 0)
            {
                return result[0].NodeName;
            }
            else
            {
                return string.Empty;
            }
        }

        //Object title찾기
        public string GetObjectTitle(int nIndex)
        {
            PeldaNo.NodeVO node = IVIZZARD.GetNode(vizcore, nIndex);
            return node.NodeName;
        }

        //영역선택 상자 안에 keyItem이 있는지 여부
        public bool ContainsKeyItemInSelectBox(int nIndex)
        {
            // True when any key under nIndex lies strictly inside the box. Both rectangles come
            // from the last frame drawn (RenderKeyItem and RenderSelectBox), and a key flush with
            // a box edge does not count.
            if (SelectBox == null)
                return false;

            if (dicKeyItem.ContainsKey(nIndex) == true)
            {
                for (int i = 0; i < dicKeyItem[nIndex].Count; i++)
                {
                    if (SelectBox.Rect.Left < dicKeyItem[nIndex][i].rect.Left
                 && SelectBox.Rect.Right > dicKeyItem[nIndex][i].rect.Right
                 && SelectBox.Rect.Top < dicKeyItem[nIndex][i].rect.Top
                 && SelectBox.Rect.Bottom > dicKeyItem[nIndex][i].rect.Bottom)
                        return true;
                }
            }
            return false;
        }


        //지정된 위치에 KeyItem가 있는지 확인
        public bool ContainsKeyItem(Point pos)
        {
            // Hit test on the icon boxes from the last RenderKeyItem, strict on every edge.
            foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
            {
                for (int i = 0; i < item.Value.Count; i++)
                {
                    if (pos.X > item.Value[i].rectImage.Left
                    && pos.X < item.Value[i].rectImage.Right
                     && pos.Y > item.Value[i].rectImage.Top
                    && pos.Y < item.Value[i].rectImage.Bottom)
                        return true;
                }
            }
            return false;
        }

        //지정된 위치에 KeyItem.String가 있는지 확인
        public string GetPointKeyItemString(Point pos)
        {
            // Titles of the effect items under pos, one per line; an empty string when there are
            // none.
            StringBuilder stb = new StringBuilder();
            foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
            {
                for (int i = 0; i < item.Value.Count; i++)
                {
                    if (pos.X > item.Value[i].rectImage.Left
                    && pos.X < item.Value[i].rectImage.Right
                     && pos.Y > item.Value[i].rectImage.Top
                    && pos.Y < item.Value[i].rectImage.Bottom)
                    {
                        if (item.Value[i].IsEffectItem == true)
                        {
                            stb.AppendLine(item.Value[i].effectItem2.Title);
                        }
                    }
                }
            }
            return stb.ToString();
        }

        //지정된 위치에 KeyItem.Index가 있는지 확인
        public int GetKeyItemIndex(Point pos)
        {
            // Index of the first key whose icon contains pos, or -1 when none does.
            foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
            {
                for (int i = 0; i < item.Value.Count; i++)
                {
                    if (pos.X > item.Value[i].rectImage.Left
                    && pos.X < item.Value[i].rectImage.Right
                     && pos.Y > item.Value[i].rectImage.Top
                    && pos.Y < item.Value[i].rectImage.Bottom)
                    {
                        return item.Value[i].Index;
                    }
                }
            }
            return -1;
        }

        //CameraKeyItem 영역선택 상자 안에 있는지 여부
        public bool ContainsCameraItemInSelectBox(int nIndex)
        {
            // Same strict containment test for the camera at nIndex, using the cell rectangle from
            // the last RenderCameraKeyItem.
            if (SelectBox == null)
                return false;

            if (dicCameraItem.ContainsKey(nIndex))
            {
                if (SelectBox.Rect.Left < dicCameraItem[nIndex].rect.Left
                  && SelectBox.Rect.Right > dicCameraItem[nIndex].rect.Right
                  && SelectBox.Rect.Top < dicCameraItem[nIndex].rect.Top
                  && SelectBox.Rect.Bottom > dicCameraItem[nIndex].rect.Bottom)
                    return true;
            }
            return false;
        }

        //CameraKeyItem 영역선택 상자 안에 있는지 여부
        public bool ContainsCameraItem(Point pos)
        {
            // Hit test on the camera icon boxes from the last RenderCameraKeyItem.
            foreach (KeyValuePair<int, CameraItem2> item in dicCameraItem)
            {
                if (pos.X > item.Value.rectImage.Left
                    && pos.X < item.Value.rectImage.Right
                     && pos.Y > item.Value.rectImage.Top
                    && pos.Y < item.Value.rectImage.Bottom)
                    return true;
            }
            return false;
        }

        //지정된 위치에 CameraKeyItem.Index가 있는지 확인
        public int GetCameraItemIndex(Point pos)
        {
            foreach (KeyValuePair<int, CameraItem2> item in dicCameraItem)
            {
                if (pos.X > item.Value.rectImage.Left
                    && pos.X < item.Value.rectImage.Right
                     && pos.Y > item.Value.rectImage.Top
                    && pos.Y < item.Value.rectImage.Bottom)
                {
                    return item.Value.Index;
                }
            }
            return -1;
        }

        //keyItem 삭제
        public void DeleteKey()
        {
            // Deletes the camera key under SelectBox.MousePos from the core and locally, then
            // updates the length. Model keys are not removed here.
            if (SelectBox == null)
                return;
            #region CameraKeyItem 삭제
            if (ContainsCameraItem(SelectBox.MousePos))
            {
                // IDs are gathered first, because removing from dicCameraItem while enumerating it
                // would throw.
                List<DeleteVO> listDeleteID = new List<DeleteVO>();
                foreach (KeyValuePair<int, CameraItem2> item in dicCameraItem)
                {
                    if (SelectBox.MousePos.X > item.Value.rectImage.Left
                    && SelectBox.MousePos.X < item.Value.rectImage.Right
                     && SelectBox.MousePos.Y > item.Value.rectImage.Top
                    && SelectBox.MousePos.Y < item.Value.rectImage.Bottom)
                    {
                        DeleteVO temp = new DeleteVO();
                        temp.index = item.Key;
                        temp.ID = item.Value.ID;
                        listDeleteID.Add(temp);
                    }
                }
                for (int i = 0; i < listDeleteID.Count; i++)
                {
                    IVIZZARD.DeleteAniKey(vizcore, listDeleteID[i].ID);
                    dicCameraItem.Remove(listDeleteID[i].index);
                }
            }
            #endregion

            SetAnimationTimeLength();

        }

        //영역선택 SelectBox 설정(마우스 초기설정)
        public void SetSelectBox(Point posStart, Point posEnd)
        {
            // Records the drag from posStart to posEnd: indexes come from GetIndex, and times from
            // view start + x / Scale. Rect is not set here, because RenderSelectBox computes it.
            // Exceptions are swallowed.
            try
            {
                if (SelectBox == null)
                    SelectBox = new Frame2();

                SelectBox.StartPoint = posStart;
                SelectBox.EndPoint = posEnd;

                SelectBox.StartIndex = GetIndex(posStart.X);
                SelectBox.EndIndex = GetIndex(posEnd.X);

                Int64 ticks = Convert.ToInt64(timeScaler.ViewStartTime.Ticks + (SelectBox.StartPoint.X / timeScaler.Scale));
                Int64 ticke = Convert.ToInt64(timeScaler.ViewStartTime.Ticks + (SelectBox.EndPoint.X / timeScaler.Scale));

                SelectBox.StartTime = new DateTime(ticks);
                SelectBox.EndTime = new DateTime(ticke);
            }
            catch (Exception)
            {

            }
        }

        //영역선택 SelectBox 설정(마우스 이동)
        public void SetSelectBox(Point posStart, Point posEnd, Point posMouse)
        {
            // As above, plus the mouse position that DeleteKey tests.
            try
            {
                if (SelectBox == null)
                    SelectBox = new Frame2();

                SelectBox.StartPoint = posStart;
                SelectBox.EndPoint = posEnd;

                SelectBox.StartIndex = GetIndex(posStart.X);
                SelectBox.EndIndex = GetIndex(posEnd.X);

                Int64 ticks = Convert.ToInt64(timeScaler.ViewStartTime.Ticks + (SelectBox.StartPoint.X / timeScaler.Scale));
                Int64 ticke = Convert.ToInt64(timeScaler.ViewStartTime.Ticks + (SelectBox.EndPoint.X / timeScaler.Scale));

                SelectBox.StartTime = new DateTime(ticks);
                SelectBox.EndTime = new DateTime(ticke);

                SelectBox.MousePos = posMouse;
            }
            catch (Exception)
            {

            }
        }

        //영역 반전
        public void ReversSelectBox()
        {
            // Mirrors the keys in the box in time: index i becomes end - (i - start), so with 3 to
            // 7, index 3 goes to 7, 4 to 6 and 5 stays. A whole bucket moves when any one of its
            // keys lies in the box, and each moved key is also moved in the core. SelectBox has to
            // be set.
            int start = -1;
            int end = -1;

            SelectBox.GetIndex(ref start, ref end);

            Dictionary<int, List<KeyItem2>> temp = new Dictionary<int, List<KeyItem2>>();
            Dictionary<int, CameraItem2> tempCeameraItem = new Dictionary<int, CameraItem2>();
            for (int i = start; i <= end; i++)
            {
                #region 키아이템 리버스
                if (ContainsKeyItemInSelectBox(i))
                {
                    int nTempIChange = -1;
                    List<KeyItem2> li = dicKeyItem[i];
                    for (int j = 0; j < li.Count; j++)
                    {
                        KeyItem2 item = li[j];
                        // The mapping is one to one within [start, end], so two mirrored buckets
                        // never land on the same index and temp.Add cannot collide here.
                        item.Index = end - (i - start);
                        item.StartTime = new DateTime(GetIndexStartTick(item.Index));
                        Int64 tempTicks = (Int64)GetIndexTick();
                        item.EndTime = item.StartTime.AddTicks(tempTicks);
                        IVIZZARD.MoveAniKey(vizcore, item.ID, GetCoreTime(item.StartTime.Ticks));
                        nTempIChange = item.Index;
                    }
                    temp.Add(nTempIChange, li);
                }
                #endregion
                #region CameraKeyItem 리버스
                if (ContainsCameraItemInSelectBox(i))
                {
                    CameraItem2 item = dicCameraItem[i];
                    item.Index = end - (i - start);
                    item.StartTime = new DateTime(GetIndexStartTick(item.Index));
                    Int64 tempTicks = (Int64)GetIndexTick();
                    item.EndTime = item.StartTime.AddTicks(tempTicks);
                    IVIZZARD.MoveAniKey(vizcore, item.ID, GetCoreTime(item.StartTime.Ticks));
                    tempCeameraItem.Add(item.Index, item);
                }
                #endregion
            }

            // Keys outside [start, end], and buckets in it that the box does not hold, keep their
            // indexes. A mirrored bucket joins one it lands on, and a mirrored camera key takes its
            // index, because an index holds one camera.
            foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
            {
                if (item.Key < start || item.Key > end || !ContainsKeyItemInSelectBox(item.Key))
                {
                    if (temp.ContainsKey(item.Key))
                        temp[item.Key].AddRange(item.Value);
                    else
                        temp.Add(item.Key, item.Value);
                }
            }

            foreach (KeyValuePair<int, CameraItem2> item in dicCameraItem)
            {
                if (item.Key < start || item.Key > end || !ContainsCameraItemInSelectBox(item.Key))
                {
                    if (tempCeameraItem.ContainsKey(item.Key))
                        IVIZZARD.DeleteAniKey(vizcore, item.Value.ID);
                    else
                        tempCeameraItem.Add(item.Key, item.Value);
                }
            }

            dicKeyItem = temp;
            dicCameraItem = tempCeameraItem;

            SetAnimationTimeLength();
        }

        //영역선택 삭제
        public void DeleteSelectTime()
        {
            int start = -1;
            int end = -1;

            // Needs SelectBox. GetKeyIndex, started from -1, reports -1 when no key exists, and
            // then nothing happens.
            SelectBox.GetIndex(ref start, ref end);


            int nMaxStart = -1;
            int nMaxEnd = -1;
            GetKeyIndex(ref nMaxStart, ref nMaxEnd);

            if (nMaxEnd == -1)
                return;

            // DeleteKey removes only a camera under the mouse; model keys in the box are neither
            // deleted nor shifted by this method.
            DeleteKey();

            // Width of the box in indexes: start 5 and end 7 give 3.
            int nWidthGap = end - start + 1;

            #region CameraKeyItem 삭제 및 조정
            // Walks up to the last key index in ascending order. A camera moved left lands below
            // start, so it is never visited twice.
            for (int i = start; i <= nMaxEnd; i++)
            {
                if (dicCameraItem.ContainsKey(i))
                {
                    // Cameras inside the box are deleted here, since DeleteKey deletes only the
                    // one under the mouse. Only cameras in the box's rows shift. Those after the
                    // box up to the last key index move left by the box width; with the numbers
                    // above, 10 becomes 7.
                    if (ContainsCameraItemInSelectBox(i))
                    {
                        IVIZZARD.DeleteAniKey(vizcore, dicCameraItem[i].ID);
                        dicCameraItem.Remove(i);
                    }
                    else if (SelectBox.Rect.Top < dicCameraItem[i].rect.Top
                    && SelectBox.Rect.Bottom > dicCameraItem[i].rect.Bottom)
                    {
                        CameraItem2 item = dicCameraItem[i];

                        item.Index = i - nWidthGap;
                        item.StartTime = new DateTime(GetIndexStartTick(item.Index));
                        Int64 tempTicks = (Int64)GetIndexTick();
                        item.EndTime = item.StartTime.AddTicks(tempTicks);
                        IVIZZARD.MoveAniKey(vizcore, item.ID, GetCoreTime(item.StartTime.Ticks));

                        dicCameraItem.Remove(i);
                        dicCameraItem.Add(item.Index, item);

                    }
                }
            }



            #endregion
            SetAnimationTimeLength();
        }

        //keyItem 선택
        public void SetKeyItemSelect(int nIndex)
        {
            // Selects every model key with Index nIndex and copies the last one found into
            // SelectKeyItem as the drag preview. Flags on all other keys are cleared bucket by
            // bucket.
            foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
            {
                for (int i = 0; i < item.Value.Count; i++)
                {
                    item.Value[i].IsSelect = false;
                }
                for (int i = 0; i < item.Value.Count; i++)
                {
                    if (item.Value[i].Index == nIndex)
                    {
                        timeScaler.KeyItemSelectIndex = nIndex;
                        item.Value[i].IsSelect = true;
                        if (SelectKeyItem == null)
                            SelectKeyItem = new KeyItem2();
                        SelectKeyItem.Index = item.Value[i].Index;
                        SelectKeyItem.ID = item.Value[i].ID;
                        SelectKeyItem.StartTime = item.Value[i].StartTime;
                        SelectKeyItem.EndTime = item.Value[i].EndTime;
                        SelectKeyItem.ItemColor = item.Value[i].ItemColor;
                    }
                }
            }
        }

        //선택 상자 키 아이템 선택
        public void SetMoveItemBoxSelect(int nIndex)
        {
            // Builds preview copies for a box drag. MoveItemSelectIndex records the grab index
            // that SetMoveItemSelectBoxIndex measures deltas from.
            timeScaler.MoveItemSelectIndex = nIndex;

            dicMoveKeyItems = new Dictionary<int, List<KeyItem2>>();
            foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
            {
                listMoveKeyItem = new List<KeyItem2>();
                if (ContainsKeyItemInSelectBox(item.Key) == true)
                {
                    for (int i = 0; i < item.Value.Count; i++)
                    {
                        // The test is per bucket, so every key of a bucket that has one key in the
                        // box is flagged and copied.
                        if (ContainsKeyItemInSelectBox(item.Value[i].Index) == true)
                        {
                            item.Value[i].IsSelect = true;
                            KeyItem2 temp = new KeyItem2();
                            temp.Index = item.Value[i].Index;
                            temp.ID = item.Value[i].ID;
                            temp.StartTime = item.Value[i].StartTime;
                            temp.EndTime = item.Value[i].EndTime;
                            temp.ItemColor = item.Value[i].ItemColor;
                            // IndexTmp keeps the starting index of the copy.
                            temp.IndexTmp = item.Value[i].Index;
                            listMoveKeyItem.Add(temp);
                        }
                        else
                            item.Value[i].IsSelect = false;
                    }
                    dicMoveKeyItems.Add(item.Key, listMoveKeyItem);
                }
            }

            listMoveCameraItem = new List<CameraItem2>();
            foreach (KeyValuePair<int, CameraItem2> item in dicCameraItem)
            {
                if (ContainsCameraItemInSelectBox(item.Value.Index) == true)
                {
                    item.Value.IsSelect = true;
                    CameraItem2 temp = new CameraItem2();
                    temp.Index = item.Value.Index;
                    temp.ID = item.Value.ID;
                    temp.StartTime = item.Value.StartTime;
                    temp.EndTime = item.Value.EndTime;
                    // EditMoveItem looks up the original camera by IndexTmp.
                    temp.IndexTmp = item.Value.Index;
                    listMoveCameraItem.Add(temp);
                }
                else
                    item.Value.IsSelect = false;
            }
        }

        //keyItem선택 상자 모드 세팅시
        public void SetKeyItemSelectIndex(int nIndex)
        {
            // Moves only the SelectKeyItem preview to nIndex; negative indexes and a missing
            // selection are ignored.
            if (nIndex < 0)
                return;
            if (SelectKeyItem == null)
                return;
            SelectKeyItem.Index = nIndex;
            SelectKeyItem.StartTime = new DateTime(GetIndexStartTick(nIndex));
            Int64 temp = (Int64)GetIndexTick();
            SelectKeyItem.EndTime = SelectKeyItem.StartTime.AddTicks(temp);
        }

        //keyItem선택 상자 모드 세팅시
        public void SetMoveItemSelectBoxIndex(int nIndex, bool IsBack)
        {
            // Shifts the box and every preview copy by the change since the last call. With
            // MoveItemSelectIndex 10 and nIndex 12 the delta is 2, so a box on 5 to 8 becomes 7 to
            // 10 and each preview moves two indexes. A negative target, or no change, does
            // nothing.
            if (nIndex < 0)
                return;

            if (nIndex == timeScaler.MoveItemSelectIndex)
                return;

            int nMoveIndex = nIndex - timeScaler.MoveItemSelectIndex;

            Jalrirel.VIZZARD.DebugManager.Show("SetMoveItemSelectBoxIndex :SelectBox.StartIndex " + SelectBox.StartIndex);
            Jalrirel.VIZZARD.DebugManager.Show("SetMoveItemSelectBoxIndex :nMoveIndex " + nMoveIndex);

            timeScaler.MoveItemSelectIndex = nIndex;
            if (SelectBox != null)
            {
                int nBackindex = 0;
                // When the shift pushes an edge below 0, StartTime is pinned to index 0, while the
                // indexes themselves still go negative.
                if (SelectBox.StartIndex + nMoveIndex < 0 || SelectBox.EndIndex + nMoveIndex < 0)
                {
                    nBackindex = SelectBox.StartIndex + nMoveIndex;
                }
                SelectBox.StartIndex = SelectBox.StartIndex + nMoveIndex;
                SelectBox.EndIndex = SelectBox.EndIndex + nMoveIndex;
                if (nBackindex != 0)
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

            foreach (KeyValuePair<int, List<KeyItem2>> item in dicMoveKeyItems)
            {
                for (int i = 0; i < item.Value.Count; i++)
                {
                    item.Value[i].Index = item.Value[i].Index + nMoveIndex;
                    item.Value[i].StartTime = new DateTime(GetIndexStartTick(item.Value[i].Index));
                    Int64 temp = (Int64)GetIndexTick();
                    item.Value[i].EndTime = item.Value[i].StartTime.AddTicks(temp);
                }
            }

            for (int i = 0; i < listMoveCameraItem.Count; i++)
            {
                CameraItem2 item = listMoveCameraItem[i];
                item.Index = item.Index + nMoveIndex;
                item.StartTime = new DateTime(GetIndexStartTick(item.Index));
                Int64 temp = (Int64)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(temp);
            }
        }

        //cameraKeyItem선택
        public void SetCameraItemSelect(int nIndex)
        {
            // Flags the camera at nIndex and copies it into SelectCameraItem; all other cameras
            // are unflagged.
            foreach (KeyValuePair<int, CameraItem2> item in dicCameraItem)
            {
                if (item.Value.Index == nIndex)
                {
                    timeScaler.CameraItemSelectIndex = nIndex;
                    item.Value.IsSelect = true;
                    if (SelectCameraItem == null)
                        SelectCameraItem = new CameraItem2();
                    SelectCameraItem.Index = item.Value.Index;
                    SelectCameraItem.ID = item.Value.ID;
                    SelectCameraItem.StartTime = item.Value.StartTime;
                    SelectCameraItem.EndTime = item.Value.EndTime;
                }
                else
                    item.Value.IsSelect = false;
            }
        }

        //keyItem선택 상자 모드 세팅시
        public void SetCameraItemSelectIndex(int nIndex)
        {
            // Moves only the SelectCameraItem preview; negative indexes and a missing selection
            // are ignored.
            if (nIndex < 0)
                return;
            if (SelectCameraItem == null)
                return;
            SelectCameraItem.Index = nIndex;
            SelectCameraItem.StartTime = new DateTime(GetIndexStartTick(nIndex));
            Int64 temp = (Int64)GetIndexTick();
            SelectCameraItem.EndTime = SelectCameraItem.StartTime.AddTicks(temp);
        }

        //keyItem선택 상자 선택 해제
        public void SetKeyItemUnSelect()
        {
            foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
            {
                for (int i = 0; i < item.Value.Count; i++)
                {
                    item.Value[i].IsSelect = false;
                }
            }
            SelectKeyItem = null;
        }

        //cameraKeyItem선택 상자 선택 해제
        public void SetCameraItemUnSelect()
        {
            foreach (KeyValuePair<int, CameraItem2> item in dicCameraItem)
            {
                item.Value.IsSelect = false;
            }
            SelectCameraItem = null;
        }


        //keyItem선택 상자 선택 해제
        public void SetMoveItemUnSelect()
        {
            // Clears selection flags and copies and empties the preview collections, which ends a
            // box drag.
            SetKeyItemUnSelect();
            SetCameraItemUnSelect();
            listMoveKeyItem.Clear();
            dicMoveKeyItems.Clear();
            listMoveCameraItem.Clear();

        }


        //KeyItem 수정
        public void EditKeyItem(int nIndex)
        {
            // Commits a single-key drag. Selected keys in the bucket at KeyItemSelectIndex move to
            // nIndex, get an effect time equal to the gap since the previous model key, and are
            // updated in the core. Exceptions are swallowed.
            try
            {
                if (dicKeyItem.ContainsKey(timeScaler.KeyItemSelectIndex) == true)
                {
                    List<KeyItem2> ltemp = new List<KeyItem2>();
                    ltemp.AddRange(dicKeyItem[timeScaler.KeyItemSelectIndex]);

                    //keyItem리스트삭제
                    dicKeyItem.Remove(timeScaler.KeyItemSelectIndex);

                    for (int i = 0; i < ltemp.Count; i++)
                    {
                        KeyItem2 item = ltemp[i];

                        if (item.IsSelect == true)
                        {
                            item.Index = nIndex;
                            item.StartTime = new DateTime(GetIndexStartTick(item.Index));
                            Int64 tempTicks = (Int64)GetIndexTick();
                            item.EndTime = item.StartTime.AddTicks(tempTicks);

                            try
                            {
                                // Gap from the previous model key's start (the selected index is
                                // ignored) to the new start: a previous key at 4, new index 10 and
                                // 0.1 s indexes give 0.6 s of effect time.
                                Int64 nBackTick = GetBeforeModelKeyStartTick(nIndex);
                                Int64 nGap = item.StartTime.Ticks - nBackTick;

                                item.effectItem2.EffectTime = GetCoreTime(nGap);
                                item.fStartTime = GetCoreTime(item.StartTime.Ticks + nGap);
                            }
                            catch (Exception)
                            {
                            }

                            // The core receives the key's full effect state along with the new
                            // time and group.
                            IVIZZARD.UpdateGroupAniKey(vizcore, item.ID, GetCoreTime(item.StartTime.Ticks), item.GroupID, item.effectItem2.bShowKey, item.effectItem2.bHideKey, item.effectItem2.bChangeColorKey, item.effectItem2.bBlinkColorKey, item.effectItem2.EffectTime, item.effectItem2.EffectDistance, item.effectItem2.Axis, item.effectItem2.fChangeColorEffectSecondLength, item.effectItem2.bChangeColorEffectRestoreSrcColor, item.effectItem2.colChangeColorEffectColor, item.effectItem2.fBlinkColorEffectSecondLength, item.effectItem2.bBlinkColorEffectRestoreState, item.effectItem2.colBlinkColorEffectColor, item.effectItem2.Title);
                            IVIZZARD.SetAniKeyActivate(vizcore, item.ID, (item.effectItem2.OnEffect == EffectType.ON ? true : false));

                            SetAnimationTimeLength();

                            // The effect item follows the key, so RenderEffectItem draws it in the
                            // new cell.
                            if (item.IsEffectItem == true)
                            {
                                item.effectItem2.StartTime = item.StartTime;
                                item.effectItem2.EndTime = item.EndTime;
                            }
                            //event subdata설정
                            if (dicKeyItem.ContainsKey(item.Index) == true)
                            {
                                dicKeyItem[item.Index].Add(item);
                            }
                            else
                            {
                                List<KeyItem2> li = new List<KeyItem2>();
                                li.Add(item);
                                dicKeyItem.Add(item.Index, li);
                            }
                        }
                    }
                }
                SetAnimationTimeLength();
            }
            catch (Exception)
            {

            }
        }

        //KeyItem 이동
        public void EditMoveItem()
        {
            // Commits a box drag: every key in each moved bucket takes the bucket's new index, and
            // the bucket is re-keyed; a bucket it lands on is joined. Any exception ends the
            // commit without a report.
            try
            {
                Dictionary<int, List<KeyItem2>> dicMoved = new Dictionary<int, List<KeyItem2>>();
                foreach (KeyValuePair<int, List<KeyItem2>> data in dicMoveKeyItems)
                {
                    if (data.Value.Count == 0) continue;
                    List<KeyItem2> ltemp = dicKeyItem[data.Key];
                    // The first preview's index is where the bucket now goes; all previews of one
                    // bucket share it, since the drag shifts them by the same delta.
                    int ntemp = data.Value[0].Index;
                    for (int j = 0; j < ltemp.Count; j++)
                    {
                        ltemp[j].Index = ntemp;

                        ltemp[j].StartTime = new DateTime(GetIndexStartTick(ltemp[j].Index));
                        Int64 tempTicks = (Int64)GetIndexTick();
                        ltemp[j].EndTime = ltemp[j].StartTime.AddTicks(tempTicks);

                        if (ltemp[j].IsEffectItem == true)
                        {
                            ltemp[j].effectItem2.Index = ltemp[j].Index;
                            ltemp[j].effectItem2.StartTime = ltemp[j].StartTime;
                            ltemp[j].effectItem2.EndTime = ltemp[j].EndTime;
                        }
                        IVIZZARD.MoveAniKey(vizcore, ltemp[j].ID, GetCoreTime(ltemp[j].StartTime.Ticks));
                    }
                    // Buckets are parked in dicMoved and merged only after every moved bucket is
                    // out, so a bucket moving onto another's old index does not mix with it.
                    dicKeyItem.Remove(data.Key);
                    dicMoved.Add(ntemp, ltemp);
                }
                foreach (KeyValuePair<int, List<KeyItem2>> data in dicMoved)
                {
                    if (dicKeyItem.ContainsKey(data.Key))
                        dicKeyItem[data.Key].AddRange(data.Value);
                    else
                        dicKeyItem.Add(data.Key, data.Value);
                }

                // All moving camera keys are taken out before any is placed.
                List<CameraItem2> listCamera = listMoveCameraItem.ConvertAll(m => dicCameraItem[m.IndexTmp]);
                // This way a camera landing where another moving camera started is not treated as
                // an occupant and deleted.
                listMoveCameraItem.ForEach(m => dicCameraItem.Remove(m.IndexTmp));
                for (int i = 0; i < listMoveCameraItem.Count; i++)
                {
                    CameraItem2 temp = listCamera[i];
                    temp.Index = listMoveCameraItem[i].Index;
                    temp.StartTime = new DateTime(GetIndexStartTick(temp.Index));
                    Int64 tempTicks = (Int64)GetIndexTick();
                    temp.EndTime = temp.StartTime.AddTicks(tempTicks);

                    // A camera that stayed put at the target is deleted in the core and locally,
                    // keeping one camera per index.
                    if (dicCameraItem.ContainsKey(temp.Index) == true)
                    {
                        IVIZZARD.DeleteAniKey(vizcore, dicCameraItem[temp.Index].ID);
                        dicCameraItem.Remove(temp.Index);
                    }

                    IVIZZARD.MoveAniKey(vizcore, temp.ID, GetCoreTime(temp.StartTime.Ticks));

                    dicCameraItem.Add(temp.Index, temp);
                }
                SetAnimationTimeLength();
            }
            catch (Exception)
            {

            }
        }

        //cameraKeyItem 수정
        public void EditCameraItem(int nIndex)
        {
            // Another camera already at nIndex is deleted in the core and locally, keeping one
            // camera key per index.
            try
            {
                if (dicCameraItem.ContainsKey(timeScaler.CameraItemSelectIndex) == true)
                {
                    if (nIndex != timeScaler.CameraItemSelectIndex && dicCameraItem.ContainsKey(nIndex) == true)
                    {
                        CameraItem2 temp = dicCameraItem[nIndex];
                        IVIZZARD.DeleteAniKey(vizcore, temp.ID);
                        dicCameraItem.Remove(nIndex);
                    }

                    // The selected camera is removed under its old key and re-added under nIndex;
                    // CameraItemSelectIndex keeps the old value.
                    CameraItem2 item = dicCameraItem[timeScaler.CameraItemSelectIndex];
                    item.Index = nIndex;
                    item.StartTime = new DateTime(GetIndexStartTick(item.Index));
                    Int64 tempTicks = (Int64)GetIndexTick();
                    item.EndTime = item.StartTime.AddTicks(tempTicks);


                    dicCameraItem.Remove(timeScaler.CameraItemSelectIndex);
                    IVIZZARD.MoveAniKey(vizcore, item.ID, GetCoreTime(item.StartTime.Ticks));
                    dicCameraItem.Add(item.Index, item);
                }
                SetAnimationTimeLength();
            }
            catch (Exception)
            {

            }
        }

        //모든 keyAnimation 선택 시킴
        public void SelectAllKey()
        {
            try
            {
                // Sets the select box to span from time 0 to the end of the last key, over the
                // full height of the key band. Rect is filled on the next RenderSelectBox, and any
                // exception is swallowed.
                if (SelectBox == null)
                    SelectBox = new Frame2();

                Int64 ticks = 0;
                Int64 ticke = 0;
                GetKeyTick(ref ticks, ref ticke);

                SelectBox.StartPoint = new System.Drawing.Point(Convert.ToInt32(GetXPosition(0)), m_ViewMarkerHeight + m_TimeScalerHeight);
                SelectBox.EndPoint = new System.Drawing.Point(Convert.ToInt32(GetXPosition(ticke)), m_ViewMarkerHeight + m_TimeScalerHeight + m_TimeItemHeight);

                SelectBox.StartIndex = 0;
                // EndIndex comes from the pixel position of the last key end; StartIndex is fixed
                // at 0.
                SelectBox.EndIndex = GetIndex(SelectBox.EndPoint.X);

                Int64 ticksTemp = 0;
                Int64 ticketemp = ticke;

                SelectBox.StartTime = new DateTime(ticksTemp);
                SelectBox.EndTime = new DateTime(ticketemp);
            }
            catch (Exception)
            {

            }
        }

        //전 키 인덱스 값 구하기(마우스 클릭)
        public int GetBeforeKeyIndex()
        {
            // Largest model or camera index strictly below the current one, or 0 when there is
            // none: current 10 with keys at 3, 7 and 12 gives 7.
            int nresult = 0;

            if (dicKeyItem.Count != 0)
            {
                foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
                {
                    for (int i = 0; i < item.Value.Count; i++)
                    {
                        if (nresult < item.Value[i].Index && timeScaler.CurrentIndex > item.Value[i].Index)
                            nresult = item.Value[i].Index;
                    }
                }
            }

            if (dicCameraItem.Count != 0)
            {
                foreach (KeyValuePair<int, CameraItem2> item in dicCameraItem)
                {
                    if (nresult < item.Value.Index && timeScaler.CurrentIndex > item.Value.Index)
                        nresult = item.Value.Index;
                }
            }
            return nresult;
        }

        //전 모델 키 인덱스 값 구하기(선택된 아이템 제외)
        public int GetBeforeModelKeyIndex(int nSourceIndex)
        {
            // Same search over model keys only, below nSourceIndex, skipping keys at
            // KeyItemSelectIndex so the key being dragged does not count as its own neighbour.
            int nresult = 0;

            if (dicKeyItem.Count != 0)
            {
                foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
                {
                    for (int i = 0; i < item.Value.Count; i++)
                    {
                        if (timeScaler.KeyItemSelectIndex != item.Value[i].Index)
                        {
                            if (nresult < item.Value[i].Index && nSourceIndex > item.Value[i].Index)
                                nresult = item.Value[i].Index;
                        }

                    }
                }
            }
            return nresult;
        }

        //다음 모델 키 인덱스 값 구하기
        public int GetAfterModelKeyIndex(int nSrouceIndex)
        {
            // Smallest model index above nSrouceIndex, starting from the last key index of models
            // and cameras. Keys at 3, 7 and 12 give 12 for 7, and also 12 for 12, since nothing
            // lies above. Camera indexes only set that starting cap.
            int nStartIndex = 0;
            int nEndIndex = 0;
            GetKeyIndex(ref nStartIndex, ref nEndIndex);

            int nresult = nEndIndex;

            if (dicKeyItem.Count != 0)
            {
                foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
                {
                    for (int i = 0; i < item.Value.Count; i++)
                    {
                        if (nSrouceIndex < item.Value[i].Index && nresult > item.Value[i].Index)
                            nresult = item.Value[i].Index;
                    }
                }
            }
            return nresult;
        }


        //다음 키 인덱스 값 구하기(마우스 클릭)
        public int GetAfterKeyIndex()
        {
            // Same search from the current index, over model and camera keys.
            int nStartIndex = 0;
            int nEndIndex = 0;
            GetKeyIndex(ref nStartIndex, ref nEndIndex);

            int nresult = nEndIndex;

            if (dicKeyItem.Count != 0)
            {
                foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
                {
                    for (int i = 0; i < item.Value.Count; i++)
                    {
                        if (timeScaler.CurrentIndex < item.Value[i].Index && nresult > item.Value[i].Index)
                            nresult = item.Value[i].Index;
                    }
                }
            }

            if (dicCameraItem.Count != 0)
            {
                foreach (KeyValuePair<int, CameraItem2> item in dicCameraItem)
                {
                    if (timeScaler.CurrentIndex < item.Value.Index && nresult > item.Value.Index)
                        nresult = item.Value.Index;
                }
            }
            return nresult;
        }

        #region 현재키 구하기

        public KeyItem2 GetCurrentKey()
        {
            // Finds the model key whose span holds the current index, lying between the previous
            // model key and itself: keys at 3 and 7 with current 5 give the key at 7. Only the
            // nearest index above can pass, since a farther one has a key in between, unless that
            // key sits at KeyItemSelectIndex. A current index on a key, or at 0 before the first
            // key, fails the strict test and returns an empty KeyItem2.
            KeyItem2 nresult = new KeyItem2();

            int nStartIndex = 0;
            int nEndIndex = 0;
            GetKeyIndex(ref nStartIndex, ref nEndIndex);

            int nTemp = nEndIndex;

            if (dicKeyItem.Count != 0)
            {
                foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
                {
                    for (int i = 0; i < item.Value.Count; i++)
                    {
                        if (timeScaler.CurrentIndex < item.Value[i].Index)
                        {
                            int nblIndex = GetBeforeModelKeyIndex(item.Value[i].Index);
                            if (timeScaler.CurrentIndex > nblIndex)
                            {
                                nresult = item.Value[i];
                                break;
                            }
                        }
                    }
                }
            }

            return nresult;

        }

        #endregion


        //전체 시간정보 업데이트
        public void ChangeKeySchedule()
        {
            // Recomputes each model key's ScheduleTime from its timeline start (seconds = ticks ×
            // ratio × 0.000001, truncated to whole seconds) and sends every key to the core. At
            // ratio 60, a key at 1 s (10,000,000 ticks) gets RatioStartTime + 600 s.
            foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
            {
                for (int i = 0; i < item.Value.Count; i++)
                {
                    Int64 nSecondGap = (Int64)(item.Value[i].StartTime.Ticks * timeScaler.GetRatioValue() * 0.000001);
                    DateTime dt = timeScaler.RatioStartTime.AddSeconds(nSecondGap);
                    item.Value[i].ScheduleTime = dt;
                    IVIZZARD.UpdateGroupAniKey(vizcore, item.Value[i].ID, GetCoreTime(item.Value[i].StartTime.Ticks), item.Value[i].GroupID, item.Value[i].effectItem2.bShowKey, item.Value[i].effectItem2.bHideKey, item.Value[i].effectItem2.bChangeColorKey, item.Value[i].effectItem2.bBlinkColorKey, item.Value[i].effectItem2.EffectTime, item.Value[i].effectItem2.EffectDistance, item.Value[i].effectItem2.Axis, item.Value[i].effectItem2.fChangeColorEffectSecondLength, item.Value[i].effectItem2.bChangeColorEffectRestoreSrcColor, item.Value[i].effectItem2.colChangeColorEffectColor, item.Value[i].effectItem2.fBlinkColorEffectSecondLength, item.Value[i].effectItem2.bBlinkColorEffectRestoreState, item.Value[i].effectItem2.colBlinkColorEffectColor, item.Value[i].effectItem2.Title);
                }
            }

            SetAnimationTimeLength();
        }

        public void SetKeySchedule()
        {
            #region 설정안됨
            // Without ratio view, only unset schedule times (year before 1900) are filled with
            // RatioStartTime; with it, every schedule time is recomputed as in ChangeKeySchedule.
            // Keys under negative indexes are skipped, and nothing is sent to the core.
            if (timeScaler.ViewRatio == false)
            {
                foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
                {
                    if (item.Key < 0)
                        continue;
                    for (int i = 0; i < item.Value.Count; i++)
                    {
                        if (item.Value[i].ScheduleTime.Year < 1900)
                            item.Value[i].ScheduleTime = timeScaler.RatioStartTime;
                    }
                }
            }
            #endregion
            #region 설정됨
            else
            {
                foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
                {
                    if (item.Key < 0)
                        continue;
                    for (int i = 0; i < item.Value.Count; i++)
                    {
                        Int64 nSecondGap = (Int64)(item.Value[i].StartTime.Ticks * timeScaler.GetRatioValue() * 0.000001);
                        DateTime dt = timeScaler.RatioStartTime.AddSeconds(nSecondGap);
                        item.Value[i].ScheduleTime = dt;
                    }
                }
            }
            #endregion
        }

        //전체 시간정보 업데이트(timspan으로)
        public void ChangeKeySchedule(TimeSpan ts)
        {
            // Shifts every key with a non-negative index by ts of real time, converted to timeline
            // ticks as span ticks / ratio / 10, and re-indexes it from the new start; at ratio 60,
            // one real minute moves keys by 1,000,000 ticks. Keys under negative indexes are
            // carried over unchanged. Nothing happens outside ratio view.
            if (timeScaler.ViewRatio == false)
                return;

            // A new dictionary regroups keys by their new index, merging buckets that meet.
            Dictionary<int, List<KeyItem2>> NewdicKeyItem = new Dictionary<int, List<KeyItem2>>();

            foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
            {
                for (int i = 0; i < item.Value.Count; i++)
                {
                    if (item.Key < 0)
                    {
                        if (NewdicKeyItem.ContainsKey(item.Value[i].Index) == true)
                        {
                            NewdicKeyItem[item.Value[i].Index].Add(item.Value[i]);
                        }
                        else
                        {
                            List<KeyItem2> li = new List<KeyItem2>();
                            li.Add(item.Value[i]);
                            NewdicKeyItem.Add(item.Value[i].Index, li);
                        }

                    }
                    else
                    {
                        Int64 nSecond = ts.Ticks / timeScaler.GetRatioValue() / 10;

                        item.Value[i].StartTime = item.Value[i].StartTime.AddTicks(nSecond);
                        // The start is not snapped to the index start here; the index comes from
                        // GetTickIndex.
                        item.Value[i].Index = GetTickIndex(item.Value[i].StartTime.Ticks);
                        item.Value[i].EndTime = item.Value[i].EndTime.AddTicks(nSecond);

                        if (item.Value[i].IsEffectItem == true)
                        {
                            item.Value[i].effectItem2.Index = item.Value[i].Index;
                            item.Value[i].effectItem2.StartTime = item.Value[i].StartTime;
                            item.Value[i].effectItem2.EndTime = item.Value[i].EndTime;
                        }

                        IVIZZARD.UpdateGroupAniKey(vizcore, item.Value[i].ID, GetCoreTime(item.Value[i].StartTime.Ticks), item.Value[i].GroupID, item.Value[i].effectItem2.bShowKey, item.Value[i].effectItem2.bHideKey, item.Value[i].effectItem2.bChangeColorKey, item.Value[i].effectItem2.bBlinkColorKey, item.Value[i].effectItem2.EffectTime, item.Value[i].effectItem2.EffectDistance, item.Value[i].effectItem2.Axis, item.Value[i].effectItem2.fChangeColorEffectSecondLength, item.Value[i].effectItem2.bChangeColorEffectRestoreSrcColor, item.Value[i].effectItem2.colChangeColorEffectColor, item.Value[i].effectItem2.fBlinkColorEffectSecondLength, item.Value[i].effectItem2.bBlinkColorEffectRestoreState, item.Value[i].effectItem2.colBlinkColorEffectColor, item.Value[i].effectItem2.Title);

                        if (NewdicKeyItem.ContainsKey(item.Value[i].Index) == true)
                        {
                            NewdicKeyItem[item.Value[i].Index].Add(item.Value[i]);
                        }
                        else
                        {
                            List<KeyItem2> li = new List<KeyItem2>();
                            li.Add(item.Value[i]);
                            NewdicKeyItem.Add(item.Value[i].Index, li);
                        }
                    }
                }
            }

            dicKeyItem.Clear();
            dicKeyItem = NewdicKeyItem;

            SetAnimationTimeLength();
        }

        //keyitem 스케줄 변경
        public void ChangeKeyItemDate(KeyItem2 obj)
        {
            //리스트 삭제
            if (dicKeyItem.ContainsKey(obj.Index))
            {
                // obj is taken out of its bucket by ID; when its index has no bucket, the method
                // returns without changing anything.
                for (int i = dicKeyItem[obj.Index].Count - 1; i >= 0; i--)
                {
                    if (dicKeyItem[obj.Index][i].ID == obj.ID)
                        dicKeyItem[obj.Index].RemoveAt(i);
                }
            }
            else
            {
                return;
            }

            // Converts the schedule date to timeline ticks by the ratio conversion. tickCenter
            // then converts StartTime plus half a day (432,000,000,000 ticks) the same way and
            // adds it on top.
            TimeSpan ts = obj.ScheduleTime - timeScaler.RatioStartTime;

            Int64 ticks = ts.Ticks / timeScaler.GetRatioValue() / 10;
            obj.StartTime = new DateTime(ticks);
            Int64 tickCenter = obj.StartTime.AddDays(0.5).Ticks;
            tickCenter = tickCenter / timeScaler.GetRatioValue() / 10;
            obj.StartTime = obj.StartTime.AddTicks(tickCenter);

            // Index from the new start through GetTickIndex; the start itself stays unsnapped.
            obj.Index = GetTickIndex(obj.StartTime.Ticks);
            Int64 centerTick = (Int64)GetIndexTick();
            obj.EndTime = obj.StartTime.AddTicks(centerTick);

            obj.effectItem2.Index = obj.Index;
            obj.effectItem2.StartTime = obj.StartTime;
            obj.effectItem2.EndTime = obj.EndTime;
            obj.IsEdit = false;



            IVIZZARD.UpdateGroupAniKey(vizcore, obj.ID, GetCoreTime(obj.StartTime.Ticks),
                obj.GroupID,
                obj.effectItem2.bShowKey,
                obj.effectItem2.bHideKey,
                obj.effectItem2.bChangeColorKey,
                obj.effectItem2.bBlinkColorKey,
                obj.effectItem2.EffectTime,
                obj.effectItem2.EffectDistance,
                obj.effectItem2.Axis,
                obj.effectItem2.fChangeColorEffectSecondLength,
                obj.effectItem2.bChangeColorEffectRestoreSrcColor,
                obj.effectItem2.colChangeColorEffectColor,

                obj.effectItem2.fBlinkColorEffectSecondLength,
                obj.effectItem2.bBlinkColorEffectRestoreState,
                obj.effectItem2.colBlinkColorEffectColor,
                obj.effectItem2.Title);

            IVIZZARD.SetAniKeyActivate(vizcore, obj.ID, (obj.effectItem2.OnEffect == EffectType.ON ? true : false));

            SetAnimationTimeLength();

            //리스트 추가
            if (dicKeyItem.ContainsKey(obj.Index) == true)
            {
                dicKeyItem[obj.Index].Add(obj);
            }
            else
            {
                List<KeyItem2> ltemp = new List<KeyItem2>();
                ltemp.Add(obj);
                dicKeyItem.Add(obj.Index, ltemp);
            }
        }

        //keyitem 인덱스 변경
        public void ChangeKeyItemIndex(KeyItem2 obj)
        {
            //리스트 삭제
            if (dicKeyItem.ContainsKey(obj.Index))
            {
                // Same removal by ID as in ChangeKeyItemDate.
                for (int i = dicKeyItem[obj.Index].Count - 1; i >= 0; i--)
                {
                    if (dicKeyItem[obj.Index][i].ID == obj.ID)
                        dicKeyItem[obj.Index].RemoveAt(i);
                }
            }
            else
            {
                return;

            }
            // Re-indexes from obj.fStartTime and snaps to the index start, writing the snapped
            // seconds back: 2.37 s with 0.1 s indexes becomes index 23 and 2.3 s.
            Int64 ticks = Convert.ToInt64(obj.fStartTime * 10000000);
            int index = GetTickIndex(ticks);
            obj.Index = index;
            obj.StartTime = new DateTime(GetIndexStartTick(index));
            Int64 centerTick = (Int64)GetIndexTick();
            obj.EndTime = obj.StartTime.AddTicks(centerTick);
            obj.fStartTime = GetCoreTime(obj.StartTime.Ticks);
            obj.effectItem2.Index = obj.Index;
            obj.effectItem2.StartTime = obj.StartTime;
            obj.effectItem2.EndTime = obj.EndTime;
            obj.IsEdit = false;

            IVIZZARD.UpdateGroupAniKey(vizcore, obj.ID, GetCoreTime(obj.StartTime.Ticks),
                obj.GroupID,
                obj.effectItem2.bShowKey,
                obj.effectItem2.bHideKey,
                obj.effectItem2.bChangeColorKey,
                obj.effectItem2.bBlinkColorKey,
                obj.effectItem2.EffectTime,
                obj.effectItem2.EffectDistance,
                obj.effectItem2.Axis,
                obj.effectItem2.fChangeColorEffectSecondLength,
                obj.effectItem2.bChangeColorEffectRestoreSrcColor,
                obj.effectItem2.colChangeColorEffectColor,

                obj.effectItem2.fBlinkColorEffectSecondLength,
                obj.effectItem2.bBlinkColorEffectRestoreState,
                obj.effectItem2.colBlinkColorEffectColor,
                obj.effectItem2.Title);

            IVIZZARD.SetAniKeyActivate(vizcore, obj.ID, (obj.effectItem2.OnEffect == EffectType.ON ? true : false));

            SetAnimationTimeLength();

            //리스트 추가
            if (dicKeyItem.ContainsKey(obj.Index) == true)
            {
                dicKeyItem[obj.Index].Add(obj);
            }
            else
            {
                List<KeyItem2> ltemp = new List<KeyItem2>();
                ltemp.Add(obj);
                dicKeyItem.Add(obj.Index, ltemp);
            }
        }

        //keyitem 인덱스 변경
        public void ChangeKeyItemIndex(List<KeyItem2> listChangeData)
        {
            // Applies the single-key change to each entry in order. An entry whose index has no
            // bucket ends the whole call, and later entries are left untouched.
            for (int i = 0; i < listChangeData.Count; i++)
            {
                KeyItem2 obj = listChangeData[i];

                //리스트 삭제
                if (dicKeyItem.ContainsKey(obj.Index))
                {
                    for (int j = dicKeyItem[obj.Index].Count - 1; j >= 0; j--)
                    {
                        if (dicKeyItem[obj.Index][j].ID == obj.ID)
                            dicKeyItem[obj.Index].RemoveAt(j);
                    }
                }
                else
                {
                    return;

                }
                Int64 ticks = Convert.ToInt64(obj.fStartTime * 10000000);
                int index = GetTickIndex(ticks);
                obj.Index = index;
                obj.StartTime = new DateTime(GetIndexStartTick(index));
                Int64 centerTick = (Int64)GetIndexTick();
                obj.EndTime = obj.StartTime.AddTicks(centerTick);
                obj.fStartTime = GetCoreTime(obj.StartTime.Ticks);
                obj.effectItem2.Index = obj.Index;
                obj.effectItem2.StartTime = obj.StartTime;
                obj.effectItem2.EndTime = obj.EndTime;
                obj.IsEdit = false;
                IVIZZARD.UpdateGroupAniKey(vizcore, obj.ID, GetCoreTime(obj.StartTime.Ticks),
                    obj.GroupID,
                    obj.effectItem2.bShowKey,
                    obj.effectItem2.bHideKey,
                    obj.effectItem2.bChangeColorKey,
                    obj.effectItem2.bBlinkColorKey,
                    obj.effectItem2.EffectTime,
                    obj.effectItem2.EffectDistance,
                    obj.effectItem2.Axis,
                    obj.effectItem2.fChangeColorEffectSecondLength,
                    obj.effectItem2.bChangeColorEffectRestoreSrcColor,
                    obj.effectItem2.colChangeColorEffectColor,

                    obj.effectItem2.fBlinkColorEffectSecondLength,
                    obj.effectItem2.bBlinkColorEffectRestoreState,
                    obj.effectItem2.colBlinkColorEffectColor,
                    obj.effectItem2.Title);

                IVIZZARD.SetAniKeyActivate(vizcore, obj.ID, (obj.effectItem2.OnEffect == EffectType.ON ? true : false));

                SetAnimationTimeLength();

                //리스트 추가
                if (dicKeyItem.ContainsKey(obj.Index) == true)
                {
                    dicKeyItem[obj.Index].Add(obj);
                }
                else
                {
                    List<KeyItem2> ltemp = new List<KeyItem2>();
                    ltemp.Add(obj);
                    dicKeyItem.Add(obj.Index, ltemp);
                }
            }
        }


        //지정된 인덱스의 이전 시간 구하기
        public Int64 GetBeforeModelKeyStartTick(int nIndex)
        {
            // Start tick of the previous model key below nIndex, or of index 0 when there is none.
            int nbl = GetBeforeModelKeyIndex(nIndex);

            return GetIndexStartTick(nbl);
        }

        //keyItem선택 상자 모드 세팅시
        public void SetMoveMinMaxIndex(int nIndex)
        {
            // Range a key at nIndex may move within without passing a neighbour: keys at 3, 7 and
            // 12 with 7 selected give 4 to 11. When no key of either kind lies above,
            // GetAfterModelKeyIndex returns nIndex itself and the maximum becomes the index at the
            // view's right edge. Exceptions are swallowed.
            try
            {
                MoveMinIndex = GetBeforeModelKeyIndex(nIndex);
                MoveMinIndex++;

                MoveMaxIndex = GetAfterModelKeyIndex(nIndex);

                if (nIndex == MoveMaxIndex)
                {
                    DateTime temp = new DateTime();

                    temp = timeScaler.ViewEndTime;
                    float nPos = GetXPosition(temp.Ticks);
                    MoveMaxIndex = GetIndex(Convert.ToInt32(nPos));
                }
                else
                    MoveMaxIndex--;
            }
            catch (Exception)
            {

            }
        }

        //이동 시간  구하기
        public Int64 GetMoveIndexTick(int nSourceIndex, int nTargetIndex)
        {
            // Tick distance from target to source: source 10, target 7 and 100,000-tick indexes
            // give 300,000. It is negative when the target lies right of the source.
            int nIndexGap = nSourceIndex - nTargetIndex;

            return Convert.ToInt64(GetIndexTick() * nIndexGap);
        }

        #region 타임스케쥴
        //timeScaler render
        public void RenderTimeScaler()
        {
            // Second band, below the markers. It shades the part of the view covered by keys, then
            // draws minor tick lines and the date labels from the scaler.
            m_ViewCurrentStartHeight = m_ViewMarkerHeight;
            m_ViewCurrentEndHeight = m_ViewCurrentStartHeight + m_TimeScalerHeight;
            #region 타임스케쥴 실행

            g = Graphics.FromImage(backTimeScalerBuffer);

            //배경
            SolidBrush brush = new SolidBrush(
                TimeScalerBackgroundColor);
            g.FillRectangle(brush, 0, m_ViewCurrentStartHeight, m_ViewWidth, m_TimeScalerHeight);
            g.DrawRectangle(new Pen(TimeScalerBackgroundLineColor), 0, m_ViewCurrentStartHeight, m_ViewWidth - 1, m_TimeScalerHeight - 1);

            Int64 ticks = 0;
            Int64 ticke = 0;
            GetKeyTick(ref ticks, ref ticke);

            // Keys ending inside the view shade from the view start to the end of the last key;
            // keys ending past the view shade the whole width.
            if (ticke != 0)
            {
                if (ticke < timeScaler.ViewStartTime.Ticks && ticke > timeScaler.ViewEndTime.Ticks)
                { }
                else if (ticke < timeScaler.ViewEndTime.Ticks)
                {
                    SolidBrush keyRange = new SolidBrush(
                        TimeScalerKeyRangeBackgroundColor);
                    float start = GetXPosition(timeScaler.ViewStartTime.Ticks);
                    float end = GetXPosition(ticke);
                    g.FillRectangle(keyRange, start, m_ViewCurrentStartHeight + 1, end - start, m_TimeScalerHeight - 2);
                }
                else if (ticke > timeScaler.ViewEndTime.Ticks)
                {
                    SolidBrush keyRange = new SolidBrush(
                        TimeScalerKeyRangeBackgroundColor);
                    g.FillRectangle(keyRange, 1, m_ViewCurrentStartHeight + 1, m_ViewWidth, m_TimeScalerHeight - 2);
                }
            }


            Pen pen = new Pen(
                TimeScalerTextColor);
            float x = 0;
            float y = m_ViewCurrentStartHeight + 10;
            Font localFont = new Font(FontFamily.GenericSerif, 6, FontStyle.Regular);

            DateTime dt = timeScaler.ViewStartTime;
            dt = timeScaler.GetReviseDateTime(dt);

            // Minor ticks every GetDefaultWidth pixels run from the revised view start; in ratio
            // view they appear only above the scale threshold.
            if (timeScaler.ViewRatio == false || timeScaler.Scale > 0.00000037)
            {
                while (x < m_ViewWidth)
                {

                    if (x == 0)
                        x = GetXPosition(dt.Ticks);
                    try
                    {
                        g.DrawLine(pen, new PointF(x, y + 6), new PointF(x, m_ViewCurrentEndHeight - 1));
                    }
                    catch (Exception)
                    {
                    }


                    x += timeScaler.GetDefaultWidth();
                }
            }

            x = 0;
            List<DateTime> dateList = timeScaler.GetStringList();

            float w = 0;
            // Label boxes take the spacing between the first two labels as their width, which is 0
            // when there are fewer than two labels.
            if (dateList.Count > 1)
            {
                w = GetXPosition(dateList[1].Ticks) - GetXPosition(dateList[0].Ticks);
            }
            for (int i = 0; i < dateList.Count; i++)
            {
                x = GetXPosition(dateList[i].Ticks);
                // In ratio view at a small scale, label lines span the full band and labels start
                // 5 px below the band top; otherwise lines start 10 px down and labels sit at the
                // band top.
                if (timeScaler.ViewRatio == true && timeScaler.Scale < 0.00000037)
                {
                    g.DrawLine(pen, new PointF(x, m_ViewCurrentStartHeight), new PointF(x, m_ViewCurrentEndHeight - 1));
                    SizeF stringSizeText = new SizeF();
                    string strText = timeScaler.GetTimeString(dateList[i]);
                    stringSizeText = g.MeasureString(strText, localFont);

                    float strPosX = 0;

                    strPosX = x + 3;

                    System.Drawing.RectangleF layoutRectangle = new System.Drawing.RectangleF(
                                        strPosX, y - 5, w, stringSizeText.Height);
                    g.DrawString(strText, localFont, System.Drawing.Brushes.Black, layoutRectangle);
                            
                }
                else
                {
                    g.DrawLine(pen, new PointF(x, y), new PointF(x, m_ViewCurrentEndHeight - 1));

                    SizeF stringSizeText = new SizeF();
                    string strText = timeScaler.GetTimeString(dateList[i]);
                    stringSizeText = g.MeasureString(strText, localFont);

                    float strPosX = 0;

                    strPosX = x + 3;
                    System.Drawing.RectangleF layoutRectangle = new System.Drawing.RectangleF(
                                        strPosX, y - 10, w, stringSizeText.Height);
                    g.DrawString(strText, localFont, System.Drawing.Brushes.Black, layoutRectangle);
                }
            }

            #endregion
        }



        #endregion



        //index render
        public void RenderIndex()
        {
            // Highlights the current index cell with translucent IndexColor, from the bottom of
            // the marker band down. It is at least 5 px wide so it stays visible at small scales,
            // and nothing is drawn when the index lies outside the view.
            g = Graphics.FromImage(backTimeScalerBuffer);

            long tick = GetCurrentStartTick();

            if (tick < timeScaler.ViewStartTime.Ticks || tick > timeScaler.ViewEndTime.Ticks)
                return;

            float x = GetXPosition(tick);
            float w = GetIndexWidth();
            if (w < 5)
                w = 5;

            SolidBrush brush = new SolidBrush(IndexColor);
            brush.Color = Color.FromArgb(80, IndexColor);
            g.FillRectangle(brush, x, m_ViewMarkerHeight, w, m_ViewHeight);
        }

        //keyframe 시간길이 가져오기
        public void GetKeyTick(ref Int64 tickStart, ref Int64 tickEnd)
        {
            // Widens tickStart and tickEnd over all model and camera keys: tickEnd only grows,
            // tickStart only shrinks, and a negative tickStart is replaced by the first start
            // seen. Callers pass 0, so with no keys both stay 0.
            if (dicKeyItem.Count != 0)
            {
                foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
                {
                    for (int i = 0; i < item.Value.Count; i++)
                    {
                        if (tickEnd < item.Value[i].EndTime.Ticks)
                            tickEnd = item.Value[i].EndTime.Ticks;
                        if (tickStart < 0)
                            tickStart = item.Value[i].StartTime.Ticks;
                        if (tickStart > item.Value[i].StartTime.Ticks)
                            tickStart = item.Value[i].StartTime.Ticks;
                    }
                }
            }

            if (dicCameraItem.Count != 0)
            {
                foreach (KeyValuePair<int, CameraItem2> item in dicCameraItem)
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

        //keyframe 인덱스 길이 가져오기
        public void GetKeyIndex(ref int nStart, ref int nEnd)
        {
            // Same as GetKeyTick over the dictionary keys, which are indexes. A start of -1 takes
            // the first index seen; a caller passing -1 for the end gets -1 back when no keys
            // exist, which DeleteSelectTime checks.
            if (dicKeyItem.Count != 0)
            {
                foreach (KeyValuePair<int, List<KeyItem2>> item in dicKeyItem)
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
                foreach (KeyValuePair<int, CameraItem2> item in dicCameraItem)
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

        //tick에 대한 x픽셀 위치 구하기
        public float GetXPosition(Int64 tick)
        {
            // Pixels from the view start: (tick - view start) × Scale, so a view start of
            // 5,000,000 ticks, tick 7,000,000 and Scale 0.0001 give 200 px. Ticks before the view
            // start give negative values. The double becomes a float through its string form.
            double nx = tick * timeScaler.Scale - timeScaler.ViewStartTime.Ticks * timeScaler.Scale;
            float result = float.Parse(nx.ToString());
            return result;
        }

        //x 픽셀에 대한 tick 구하기
        public Int64 GetTickFormXPos(float x)
        {
            // Tick length of x pixels, not offset by the view start; it inverts only the Scale
            // part of GetXPosition.
            Int64 nresult = Convert.ToInt64(x / timeScaler.Scale);
            return nresult;
        }

        //마우스 위치에 대한 index값 구하기
        public int GetMouseIndex()
        {
            // Index under the mouse: view start plus x / Scale gives a tick, which is divided by
            // IndexDefaultTick with truncation. Results below 0 become 0.
            Int64 tick = Convert.ToInt64(timeScaler.ViewStartTime.Ticks + (timeScaler.MousePosition.X / timeScaler.Scale));
            int nIndex = Convert.ToInt32(tick / timeScaler.IndexDefaultTick);
            if (nIndex < 0)
                nIndex = 0;
            return nIndex;
        }

        //마우스 위치에 대한 index값 구하기(index no offset)
        public int GetIndex(int x)
        {
            // Same as GetMouseIndex without the clamp. Long division truncates toward zero, so a
            // tick half an index before 0 still gives index 0.
            Int64 tick = Convert.ToInt64(timeScaler.ViewStartTime.Ticks + (x / timeScaler.Scale));
            int nIndex = Convert.ToInt32(tick / timeScaler.IndexDefaultTick);
            return nIndex;
        }

        //tick에 대한 index값 구하기
        public int GetTickIndex(Int64 tick)
        {
            // Tick to index by whole division by IndexDefaultTick: 250,000 ticks with 100,000 per
            // index gives 2. GetIndexStartTick multiplies by GetIndexTick instead, so the two are
            // inverses only while those lengths agree. Any exception is logged and gives index 0.
            try
            {
                if (tick == 0)
                    return 0;
                int nIndex = Convert.ToInt32(tick / timeScaler.IndexDefaultTick);
                return nIndex;
            }
            catch (Exception e)
            {
                DebugManager.Show(e.Message.ToString());
                return 0;
            }
        }

        //index간격 구하기
        public float GetIndexWidth()
        {
            // Pixel width of one index: StartTime plus 1,000,000 ticks, times Scale, divided by
            // Gradation. With StartTime 0 as Init sets it, Scale 0.0001 and a Gradation of 10,
            // that is 10 px.
            DateTime dt = timeScaler.StartTime;
            dt = dt.AddTicks(1000000);
            double result = dt.Ticks * timeScaler.Scale;
            double temp = Convert.ToDouble(result / timeScaler.Gradation);
            return (float) temp;
        }

        //index간격 틱단위로 구하기
        public float GetIndexTick()
        {
            // Ticks per index: StartTime's ticks plus 1,000,000, divided by Gradation. With
            // StartTime 0 as Init sets it and a Gradation of 10, that is 100,000 ticks, or 10 ms.
            DateTime dt = timeScaler.StartTime;
            dt = dt.AddTicks(1000000);
            return dt.Ticks / timeScaler.Gradation;
        }

        //현재 시작 시간 구하기
        public Int64 GetCurrentStartTick()
        {
            // Start tick of the current index: index × ticks per index, rounded to a whole tick.
            return Convert.ToInt64(timeScaler.CurrentIndex * GetIndexTick());
        }

        //해당 인덱스 시작 시간 구하기
        public Int64 GetIndexStartTick(int nIndex)
        {
            return Convert.ToInt64(nIndex * GetIndexTick());
        }


        //마우스포인트에 대한 현재 index설정(타임라인키프레임 클릭)
        public void SetCurrentIndex()
        {
            // Moves the current index to the mouse position and sends that time to the core.
            timeScaler.CurrentIndex = GetMouseIndex();
            IndexFunction();
        }

        //마우스포인트에 대한 현재 index설정(타임라인키프레임 클릭)
        public void SetCurrentIndex(int nIndex)
        {
            // Moves the current index to nIndex and sends its time to the core when it lies inside
            // the key range.
            timeScaler.CurrentIndex = nIndex;
            IndexFunction();
        }

        //현재 Time을 index로 설정(core와 통신시 사용 프로퍼티)
        public int SetTimeIndex(Int64 tick)
        {
            // Sets the current index from a core time without sending anything back, unlike
            // SetCurrentIndex. The debug line prints the time as minutes, seconds and
            // ten-thousandths.
            int nIndex = GetTickIndex(tick);
            timeScaler.CurrentIndex = nIndex;

            DebugManager.Show("SetTimeIndex : " + new DateTime(tick).ToString("mm:ss:ffff"));
            return nIndex;
        }

        #endregion

        public TimelineRender2()
        {
            // Starts with no core handle, select mode, empty dictionaries and empty move
            // collections, so the render loops over the move previews have lists to walk before
            // any drag. m_TimeScalerHeight stays 0 until Init.
            vizcore = null;
            mouseMode = MouseMode.Select;
            BeforeMouseMode = MouseMode.Select;
            timeScaler = new TimeScaler2();
            m_ViewTopPos = 0;
            m_ViewWidth = 0;
            // Marker band 25 px and key band 57 px in 3 rows; RenderMarker's triangle, placed 18
            // and 8 px up from the band bottom, fits inside the 25 px band.
            m_ViewMarkerHeight = 25;
            m_TimeScalerHeight = 0;
            m_TimeItemHeight = 57;
            m_nHorizontalLine = 3;
            m_ViewHeight = 0;
            m_ViewCurrentStartHeight = 0;
            m_ViewCurrentEndHeight = 0;
            m_fSimulationTime = 0.0f;

            #region color값 초기화
            MarkerBackgroundColor
                = Color.FromArgb(255, 255, 255);
            MarkerBackgroundLineColor
                = Color.FromArgb(175, 175, 175);
            MarkerTextColor
                = Color.FromArgb(0, 0, 128);
            MarkerSelectTextBrush
                = System.Drawing.Brushes.Gray;
            MarkerTextBrush
                = System.Drawing.Brushes.Black;
            MarkerSelectPolygonColor
                = Color.Gray;
            MarkerPolygonColor
                = Color.Black;
            MarkerMoveIndexColor
                = Color.BlueViolet;
            TimeItemBackgroundLineColor
                = Color.FromArgb(235, 235, 235);
            SelectKeyItemColor
                = Color.Gray;
            KeyItemMoveIndexColor
                = Color.BlueViolet;
            CameraItemMoveIndexColor
                = Color.BlueViolet;
            SelectBoxColor
                = Color.Red;
            SelectBoxLineColor
                = Color.LightGray;
            SelectBoxPolygonLineColor
                = Color.Red;
            SelectBoxPolygonFillColor
                = Color.FromArgb(255, 200, 200);
            TimeScalerBackgroundColor
                = Color.FromArgb(225, 225, 225);
            TimeScalerBackgroundLineColor
                = Color.FromArgb(175, 175, 175);
            TimeScalerKeyRangeBackgroundColor
                = Color.FromArgb(200, 200, 200);
            TimeScalerTextColor
                = Color.Black;
            IndexColor
                = Color.Red;
            LimitedTimeColor
                = Color.LightGray;
            CheckDateColor
                = Color.Blue;
            CheckDateLineColor
                = Color.LightGray;
            CheckDatePolygonLineColor
                = Color.Blue;
            CheckDatePolygonFillColor
                = Color.FromArgb(100, 100, 255);
            #endregion

            IsThreadStart = false;

            SelectMarker = null;

            dicMarker = new Dictionary<int, Marker>();

            dicCameraItem = new Dictionary<int, CameraItem2>();
            dicKeyItem = new Dictionary<int, List<KeyItem2>>();
            SelectBox = null;
            SelectKeyItem = null;
            SelectCameraItem = null;

            MoveMinIndex = 0;
            MoveMaxIndex = 0;

            listMoveKeyItem = new List<KeyItem2>();
            dicMoveKeyItems = new Dictionary<int, List<KeyItem2>>();
            listMoveCameraItem = new List<CameraItem2>();
        }
    }
}
