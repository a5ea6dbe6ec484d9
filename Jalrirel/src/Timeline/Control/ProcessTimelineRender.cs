/*
 * Draws and edits a cell-based animation timeline for a 3D viewer control: a marker band, a time
 * ruler and a row area holding process keys, camera keys and effect blocks, all painted into one
 * off-screen bitmap that Render then copies to the screen. Time is cut into equal cells;
 * GetIndexTick gives a cell's length in ticks, and GetXPosition and GetIndex convert between ticks
 * and pixels through timeScaler.Scale and timeScaler.ViewStartTime. The dictionaries keyed by cell
 * index are the shared state: edit methods change them and mirror each change in the viewer
 * through IVIZZARD calls that create, move or delete animation keys, and most then call
 * SetAnimationTimeLength. Hit tests read the rectangles that the last render stored on each item.
 * Playback is a loop on a background thread that steps timeScaler.CurrentIndex and pushes that
 * cell's time in seconds to the viewer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using AxVIZCore3DLib;
using Timeline.ValueObject;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD;
using PeldaNo;
using EffectDistanceType = Timeline.ValueObject.EffectDistanceType;
using System.Threading;
using AxVIZCore2DLib;

namespace Timeline.Control
{
    /// <summary>
    /// One instance owns the data of one timeline view. Callers read and write the public fields
    /// directly, and every method below works on the same dictionaries, selection copies and layout
    /// fields, so each result depends on what earlier calls left there.
    /// </summary>
    public class ProcessTimelineRender
    {
        /// <summary>
        /// Not the dictionary entry itself: SetMarkerSelect copies index, title and start time into
        /// this separate object, which RenderMarker draws a second time on top and
        /// SetMarkerSelectIndex moves during a drag without touching dicMarker.
        /// </summary>
        public Marker SelectMarker;
        /// <summary>
        /// Markers keyed by cell index, one per cell. AddMarker refuses an occupied cell, and
        /// EditMarker(int) moves a marker only into a free cell or its own.
        /// </summary>
        public Dictionary<int, Marker> dicMarker = new Dictionary<int, Marker>();
        /// <summary>
        /// Camera keys keyed by cell index, one per cell. Whenever a move lands a camera key on an
        /// occupied cell, the other key is deleted from the viewer and from here.
        /// </summary>
        public Dictionary<int, CameraItem2> dicCameraItem = new Dictionary<int, CameraItem2>();
        /// <summary>
        /// Process keys keyed by cell, several per cell. Cell -1 holds keys that LoadModelData read
        /// with a negative start time; RenderKeyItem skips that cell, and SetKeySchedule and
        /// ChangeKeySchedule(TimeSpan) treat it apart. After EditKeyItem a key is filed under its
        /// ProcessIndex while its Index keeps the earlier cell.
        /// </summary>
        public Dictionary<int, List<KeyItem2>> dicKeyItem = new Dictionary<int, List<KeyItem2>>();
        /// <summary>
        /// Read only by EditKeyItem, which copies a moved key's process cell, times and schedule
        /// into every entry here with the same ID; no method of this class fills it.
        /// </summary>
        public Dictionary<int, List<KeyItem2>> dicKeyItemTmp = new Dictionary<int, List<KeyItem2>>();
        public Frame2 SelectBox;
        /// <summary>
        /// A copy made by SetKeyItemSelect, not a reference into dicKeyItem. RenderKeyItem draws it
        /// at its ProcessStartTime and reuses its ProcessRectImage.Y as the lane for every dragged
        /// copy.
        /// </summary>
        public KeyItem2 SelectKeyItem;
        /// <summary>
        /// A copy made by SetCameraItemSelect; SetCameraItemSelectIndex moves only this copy while
        /// dragging, and EditCameraItem commits the move to the dictionary entry.
        /// </summary>
        public CameraItem2 SelectCameraItem;
        /// <summary>
        /// Scratch list that SetMoveItemBoxSelect refills for each cell before storing it in
        /// dicMoveKeyItems.
        /// </summary>
        public List<KeyItem2> listMoveKeyItem = new List<KeyItem2>();
        /// <summary>
        /// Copies of the process keys in a group drag, keyed by the cell they started in.
        /// SetMoveItemSelectBoxIndex shifts the copies' Index, and EditMoveItem reads the first
        /// copy of each list to move that whole cell.
        /// </summary>
        public Dictionary<int, List<KeyItem2>> dicMoveKeyItems = new Dictionary<int, List<KeyItem2>>();
        /// <summary>
        /// Copies of the camera keys in a group drag; IndexTmp holds each one's starting cell and
        /// Index its dragged cell.
        /// </summary>
        public List<CameraItem2> listMoveCameraItem = new List<CameraItem2>();

        /// <summary>
        /// The viewer control passed to every IVIZZARD call; the key IDs stored on items are IDs
        /// inside this control.
        /// </summary>
        public AxVIZCore3D vizcore;

        public enum MouseMode
        {
            Select,
            Panning,
            Animation,
            Marker
        };

        /// <summary>
        /// Current interaction mode. StopAnimation copies BeforeMouseMode back into it, so the mode
        /// in use before playback has to be stored in BeforeMouseMode for it to return afterwards.
        /// </summary>
        public MouseMode mouseMode = MouseMode.Select;
        public MouseMode BeforeMouseMode = MouseMode.Select;

        /// <summary>
        /// Holds the view range, Scale in pixels per tick, the cell sizes and the indices of the
        /// current cell and of the marker, key and camera selections; nearly every method reads it.
        /// </summary>
        public TimeScaler2 timeScaler = new TimeScaler2();
        /// <summary>
        /// Off-screen bitmap every Render* method draws into. InitBuffer replaces it when the size
        /// changes; the draw methods expect it to exist already.
        /// </summary>
        public Bitmap backTimeScalerBuffer;

        public int m_ViewTopPos = 0;
        public int m_ViewWidth = 0;
        
        /// <summary>
        /// Height in pixels of the marker band at the top of the buffer; the ruler band starts
        /// directly below it.
        /// </summary>
        public int m_ViewMarkerHeight = 0;
        public int m_TimeScalerHeight = 0;
        /// <summary>
        /// Height of the row area, divided into m_nHorizontalLine lanes. With 95 and 5 each lane is
        /// 95 / 5 = 19 pixels (integer division); process keys use lanes 0 to 4, camera icons about
        /// lane 1 and effect blocks lane 2.
        /// </summary>
        public int m_TimeItemHeight = 95;
        public int m_nHorizontalLine = 5;
       

        /// <summary>
        /// Total height of the three bands. InitBuffer sets it to the bitmap height, and
        /// RenderMarker then overwrites it with marker + ruler + row height.
        /// </summary>
        public int m_ViewHeight = 0;

        /// <summary>
        /// Top and bottom of the band currently being drawn. Each render stage sets them, and
        /// RenderTimeItme starts its band where the ruler stage's band ended, so the stages must
        /// run in Render's order.
        /// </summary>
        public int m_ViewCurrentStartHeight = 0;
        public int m_ViewCurrentEndHeight = 0;

        /// <summary>
        /// Rebound by each Render* method to a new Graphics on backTimeScalerBuffer, so it always
        /// refers to whatever the last draw method created.
        /// </summary>
        public Graphics g;
        public DateTime dtAnimation;
        /// <summary>
        /// Playback position in seconds kept between PauseAnimation and StartAnimation;
        /// StopAnimation resets it to 0 so the next start begins at the beginning.
        /// </summary>
        public float m_fSimulationTime;

        /// <summary>
        /// These colours are used as set; the move-index lines, limited-time shading and
        /// current-cell highlight are drawn at alpha 80 and the select-box fill at alpha 30, so the
        /// grid stays visible underneath.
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

        /// <summary>
        /// IndexColor fills the current-cell highlight in RenderIndex; LimitedTimeColor shades the
        /// span after ViewLimitedTime in RenderLimitedTime.
        /// </summary>
        public Color IndexColor = Color.Red;
        public Color LimitedTimeColor = Color.LightGray;

        public Color CheckDateColor = Color.Blue;
        public Color CheckDateLineColor = Color.LightGray;
        public Color CheckDatePolygonLineColor = Color.Blue;
        public Color CheckDatePolygonFillColor = Color.FromArgb(100, 100, 255);

        /// <summary>
        /// Orders markers by cell index so RenderMarker draws them left to right; each marker's
        /// background strip then covers what an earlier marker drew where they overlap.
        /// </summary>
        public class MarkerComparer : IComparer<Marker>
        {
            public int Compare(Marker x, Marker y)
            {
                return x.Index.CompareTo(y.Index);
            }
        }

        #region markerRender
        /// <summary>
        /// First render stage. It clears the whole bitmap, so it has to run before the ruler and
        /// row stages, then draws each marker in view as a label plus a downward triangle and
        /// stores both rectangles on the marker for ContainsMarker and ContainsMarkerString.
        /// </summary>
        public void RenderMarker()
        {
            // Example: a marker band of 20, ruler of 20 and rows of 95 give 135; the move-index
            // lines and the limited-time shading use this as their height.
            m_ViewHeight = m_ViewMarkerHeight + timeScaler.Height + m_TimeItemHeight;
            m_ViewCurrentStartHeight = 0;
            m_ViewCurrentEndHeight = m_ViewCurrentStartHeight + m_ViewMarkerHeight;
            // Clear fills the entire bitmap, not only the marker band, which is why this stage
            // comes first.
            g = Graphics.FromImage(backTimeScalerBuffer);
            g.Clear(MarkerBackgroundColor);
            SolidBrush b = new SolidBrush(MarkerBackgroundColor);
            g.FillRectangle(b, 0, m_ViewCurrentStartHeight, m_ViewWidth, m_ViewMarkerHeight - 1);
            g.DrawRectangle(new Pen(MarkerBackgroundLineColor), 0, m_ViewCurrentStartHeight, m_ViewWidth - 1, m_ViewMarkerHeight - 2);

            Pen p = new Pen(MarkerTextColor);
            float xpos = 0;
            float yPos = 0;
            Font font = new Font(FontFamily.GenericSerif, 7, FontStyle.Regular);

            // Copied into a list because Dictionary enumeration is not ordered by key; sorting
            // gives a left-to-right draw order.
            List<Marker> list = new List<Marker>();
            foreach (KeyValuePair<int, Marker> markpair in dicMarker)
            {
                list.Add(markpair.Value);
            }
            list.Sort(new MarkerComparer());
            for (int i = 0; i < list.Count; i++)
            {
                    // Markers before the revised view start or after the view end are skipped, and
                    // their stored rectangles keep the values from when they were last drawn.
                    if (list[i].StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    {
                        continue;
                    }
                    if (list[i].StartTime > timeScaler.ViewEndTime)
                    {
                        continue;
                    }
                    // Cell start pixel plus half a cell width, i.e. the cell centre. Example:
                    // start tick 200,000, view start 0, Scale 0.0001 and a cell width of 10 give
                    // 20 + 5 = 25.
                    xpos = GetXPosition(list[i].StartTime.Ticks) + GetIndexWidth() / 2;

                    SizeF fSize = new SizeF();
                    string s = list[i].Title;
                    fSize = g.MeasureString(s, font);

                    // The label starts 7 pixels right of the centre, clear of the triangle's right
                    // corner at +5.
                    float fWidth = xpos + 7;

                    // Blanks a strip of the label's measured width starting at the triangle's left
                    // corner, hiding whatever an earlier marker drew there.
                    g.FillRectangle(b, xpos - 5, 1, fSize.Width, m_ViewMarkerHeight - 3);

                    yPos = m_ViewCurrentStartHeight + 4;

                    if (list[i].IsSelect)
                        g.DrawString(s, font, MarkerSelectTextBrush, fWidth, yPos);
                    else
                        g.DrawString(s, font, MarkerTextBrush, fWidth, yPos);

                    float fSetmentText = m_ViewMarkerHeight - 2;

                    // Label box used by ContainsMarkerString; its height is the band height minus
                    // 2.
                    list[i].SetStringRect(fWidth, yPos, fSize.Width, fSetmentText);

                    p = new Pen(MarkerPolygonColor);
                    PointF[] points = new PointF[3];
                    // Triangle 10 pixels wide with its point at the cell centre, spanning 18 to 8
                    // pixels above the bottom of the marker band.
                    points[0] = new PointF(xpos - 5, m_ViewCurrentEndHeight - 18);
                    points[1] = new PointF(xpos + 5, m_ViewCurrentEndHeight - 18);
                    points[2] = new PointF(xpos, m_ViewCurrentEndHeight - 8);
                    if (list[i].IsSelect)
                    {
                        p = new Pen(MarkerSelectPolygonColor);
                        g.DrawPolygon(p, points);
                    }
                    else
                        g.DrawPolygon(p, points);

                    // Stores the triangle's 10 x 10 box, which ContainsMarker tests.
                    list[i].SetTriangleRect(xpos - 5, m_ViewCurrentEndHeight - 18, 10, 10);
            }

            // The selected copy is drawn last, in the normal text brush, so it shows over the
            // dictionary entry during a drag. Its rectangles are stored on the copy, not on the
            // dictionary marker.
            if (SelectMarker != null)
            {
                if (SelectMarker.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime)) return;
                if (SelectMarker.StartTime > timeScaler.ViewEndTime) return;
                xpos = GetXPosition(SelectMarker.StartTime.Ticks) + GetIndexWidth() / 2;

                SizeF fSize = new SizeF();
                string s = SelectMarker.Title;
                fSize = g.MeasureString(s, font);

                float fWidth = xpos + 7;

                g.FillRectangle(b, xpos - 5, 1, fSize.Width, m_ViewMarkerHeight - 3);

                yPos = m_ViewCurrentStartHeight + 4;

                g.DrawString(s, font, MarkerTextBrush, fWidth, yPos);

                float fSetmentText = m_ViewMarkerHeight - 2;

                SelectMarker.SetStringRect(fWidth, yPos, fSize.Width, fSetmentText);

                p = new Pen(MarkerPolygonColor);
                PointF[] points = new PointF[3];
                points[0] = new PointF(xpos - 5, m_ViewCurrentEndHeight - 18);
                points[1] = new PointF(xpos + 5, m_ViewCurrentEndHeight - 18);
                points[2] = new PointF(xpos, m_ViewCurrentEndHeight - 8);
                g.DrawPolygon(p, points);

                SelectMarker.SetTriangleRect(xpos - 5, m_ViewCurrentEndHeight - 18, 10, 10);
            }
        }

        /// <summary>
        /// Draws a 2-pixel, alpha-80 vertical line through the selected marker's cell centre from
        /// the bottom of the marker band down m_ViewHeight pixels; the part past the bitmap is
        /// clipped. Nothing is drawn with no selection or when the marker is out of view.
        /// </summary>
        public void RenderMarkerMoveIndex()
        {
            if (SelectMarker != null)
            {
                if (SelectMarker.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime)) return;
                if (SelectMarker.StartTime > timeScaler.ViewEndTime) return;
                float xpos = GetXPosition(SelectMarker.StartTime.Ticks) + GetIndexWidth() / 2;
                g = Graphics.FromImage(backTimeScalerBuffer);

                SolidBrush b = new SolidBrush(MarkerMoveIndexColor);
                b.Color = Color.FromArgb(80, MarkerMoveIndexColor);
                g.FillRectangle(b, xpos - 1, m_ViewMarkerHeight, 2, m_ViewHeight);
            }
        }


        /// <summary>
        /// Adds a marker at cell timeScaler.MarkerIndex, which SetMarkerIndexByPoint or
        /// SetMarkerIndex set. The viewer key is created at the cell start in seconds, and its
        /// returned ID is kept so later renames, moves and deletes can reach it. An occupied cell
        /// leaves everything unchanged.
        /// </summary>
        public void AddMarker(string str)
        {
            if (dicMarker.ContainsKey(timeScaler.MarkerIndex)) return;
            Marker marker = new Marker();
            marker.Index = timeScaler.MarkerIndex;
            marker.StartTime = new DateTime(GetIndexStartTick(marker.Index));
            marker.Title = str;

            marker.ID = IVIZZARD.CreateMakerAniKey(vizcore, GetCoreTime(marker.StartTime.Ticks), marker.Title);
            dicMarker.Add(marker.Index, marker);
        }

        /// <summary>
        /// Renames the marker in cell timeScaler.MarkerIndex both here and in the viewer; with no
        /// marker there nothing happens.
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
        /// Only the marker in the cell under pos.X is tested, against its stored triangle box with
        /// strict comparisons, so a point exactly on an edge does not hit. A point over the
        /// triangle but inside a neighbouring cell looks up that cell's marker instead.
        /// </summary>
        public bool ContainsMarker(Point pos)
        {
            int index = GetIndex(pos.X);
            if (dicMarker.ContainsKey(index))
            {
                if (pos.X > dicMarker[index].rectTriangle.Left && pos.X < dicMarker[index].rectTriangle.Right
                    && pos.Y > dicMarker[index].rectTriangle.Top && pos.Y < dicMarker[index].rectTriangle.Bottom)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Tests only X against each stored label box; Y is not checked, so any point in a label's
        /// column hits. The first match in dictionary enumeration order wins and its cell index
        /// goes to nIndex; with no match nIndex is -1.
        /// </summary>
        public bool ContainsMarkerString(Point pos, ref int nIndex)
        {
            foreach (KeyValuePair<int, Marker> pair in dicMarker)
            {
                if (pos.X > pair.Value.rectString.Left && pos.X < pair.Value.rectString.Right)
                {
                    nIndex = pair.Value.Index;
                    return true;
                }
            }
            nIndex = -1;
            return false;
        }

        /// <summary>
        /// Same X-only test as the overload above, without reporting which marker matched.
        /// </summary>
        public bool ContainsMarkerString(Point pos)
        {
            foreach (KeyValuePair<int, Marker> pair in dicMarker)
            {
                if (pos.X > pair.Value.rectString.Left && pos.X < pair.Value.rectString.Right)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Commits a marker drag: the marker in cell timeScaler.MarkerSelectIndex moves to cell
        /// nIndex when that cell is free or is its own. Remove comes before Add so that moving onto
        /// its own cell does not throw on a duplicate key. The viewer key then moves to the new
        /// start in seconds. Exceptions are caught and ignored.
        /// </summary>
        public void EditMarker(int nIndex)
        {
            try
            {
                if (dicMarker.ContainsKey(timeScaler.MarkerSelectIndex) && (nIndex == timeScaler.MarkerSelectIndex || !dicMarker.ContainsKey(nIndex)))
                {
                    Marker marker = dicMarker[timeScaler.MarkerSelectIndex];
                    marker.Index = nIndex;
                    marker.StartTime = new DateTime(GetIndexStartTick(marker.Index));
                    dicMarker.Remove(timeScaler.MarkerSelectIndex);
                    dicMarker.Add(marker.Index, marker);

                    IVIZZARD.MoveAniKey(vizcore, marker.ID, GetCoreTime(marker.StartTime.Ticks));
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Deletes every marker's viewer key before clearing the dictionary, because the IDs are
        /// gone once it is cleared.
        /// </summary>
        public void DeleteAllMarker()
        {
            foreach (Marker mk in dicMarker.Values)
                IVIZZARD.DeleteAniKey(vizcore, mk.ID);
            dicMarker.Clear();
        }
        /// <summary>
        /// Dictionary.Remove on an absent key does nothing, so an empty cell makes this a no-op.
        /// </summary>
        public void DeleteMarker()
        {
            if (dicMarker.ContainsKey(timeScaler.MarkerIndex))
                IVIZZARD.DeleteAniKey(vizcore, dicMarker[timeScaler.MarkerIndex].ID);
            dicMarker.Remove(timeScaler.MarkerIndex);
        }


        /// <summary>
        /// Converts pixel x to a cell through GetIndex and stores it as the marker cell that
        /// AddMarker, EditMarker(string) and DeleteMarker use.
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
        /// Moves only the SelectMarker copy to cell nIndex for the drag preview; negative cells are
        /// ignored. SelectMarker must already exist, as SetMarkerSelect creates it.
        /// </summary>
        public void SetMarkerSelectIndex(int nIndex)
        {
            if (nIndex < 0) return;
            SelectMarker.Index = nIndex;
            SelectMarker.StartTime = new DateTime(GetIndexStartTick(nIndex));
        }

        /// <summary>
        /// Marks the marker whose Index is nIndex as selected and all others not, records nIndex as
        /// timeScaler.MarkerSelectIndex and copies the marker into SelectMarker, created on first
        /// use. If no marker has that index, every marker ends unselected but SelectMarker and
        /// MarkerSelectIndex keep their old values.
        /// </summary>
        public void SetMarkerSelect(int nIndex)
        {
            foreach (KeyValuePair<int, Marker> pair in dicMarker)
            {
                if (pair.Value.Index == nIndex)
                {
                    timeScaler.MarkerSelectIndex = nIndex;
                    pair.Value.IsSelect = true;
                    if (SelectMarker == null) SelectMarker = new Marker();
                    SelectMarker.Index = pair.Value.Index;
                    SelectMarker.Title = pair.Value.Title;
                    SelectMarker.StartTime = pair.Value.StartTime;
                }
                else
                {
                    pair.Value.IsSelect = false;
                }
            }
        }

        /// <summary>
        /// Clears every IsSelect flag and drops the copy, so RenderMarker and RenderMarkerMoveIndex
        /// stop drawing the selection.
        /// </summary>
        public void SetMarkerUnSelect()
        {
            foreach (KeyValuePair<int, Marker> pair in dicMarker)
            {
                pair.Value.IsSelect = false;
            }
            SelectMarker = null;
        }

        #endregion

        #region timeitemRender

        /// <summary>
        /// Third render stage: the row band starts where the ruler band ended, and grid and shading
        /// are drawn before the keys so the keys paint over them, with the check-date mark last.
        /// </summary>
        public void RenderTimeItme()
        {
            m_ViewCurrentStartHeight = m_ViewCurrentEndHeight;
            m_ViewCurrentEndHeight += m_TimeItemHeight;
            RenderBackground();
            RenderKeyItem();
            RenderCheckDate();
        }

        /// <summary>
        /// Draws the row grid: vertical lines at cell steps or at ruler label times, then
        /// m_nHorizontalLine + 1 horizontal lines, then the limited-time shading.
        /// </summary>
        public void RenderBackground()
        {
            g = Graphics.FromImage(backTimeScalerBuffer);

            float xpos = 0;
            Pen p = new Pen(TimeItemBackgroundLineColor);
            DateTime dt = timeScaler.ViewStartTime;
            dt = timeScaler.GetReviseDateTime(dt);
            List<DateTime> infoList = timeScaler.GetStringList();
            // In the ratio view with Scale above 0.0000269, and always outside the ratio view,
            // lines step by the revised cell width from the revised view start; in the ratio view
            // at or below that Scale they are drawn only at the times GetStringList returns, the
            // same times the ruler labels use.
            if (timeScaler.ViewRatio)
            {
                if (timeScaler.Scale > 0.0000269)
                {
                    while (xpos < m_ViewWidth)
                    {
                        // xpos starts at 0 as a marker for the first pass, which replaces it with
                        // the pixel of the revised start; later passes add one revised cell width
                        // until the right edge is reached.
                        if (xpos == 0) xpos = GetXPosition(dt.Ticks);
                        g.DrawLine(p, new PointF(xpos, m_ViewCurrentStartHeight), new PointF(xpos, m_ViewCurrentEndHeight));
                        xpos += timeScaler.GetReviseIndexWidth();
                    }
                }
                else
                {
                    for (int i = 0; i < infoList.Count; i++)
                    {
                        xpos = GetXPosition(infoList[i].Ticks);
                        g.DrawLine(p, new PointF(xpos, m_ViewCurrentStartHeight), new PointF(xpos, m_ViewCurrentEndHeight));
                    }
                }
            }
            else
            {
                while (xpos < m_ViewWidth)
                {
                    if (xpos == 0) xpos = GetXPosition(dt.Ticks);
                    g.DrawLine(p, new PointF(xpos, m_ViewCurrentStartHeight), new PointF(xpos, m_ViewCurrentEndHeight));
                    xpos += timeScaler.GetReviseIndexWidth();
                }
            }

            int nYPos = m_ViewCurrentStartHeight;
            // Example: 95 rows and 5 lanes give lines at offsets 0, 19, 38, 57, 76 and 95, the
            // last on the bottom of the row band.
            for (int i = 0; i <= m_nHorizontalLine; i++)
            {
                g.DrawLine(p, new PointF(0, nYPos), new PointF(m_ViewWidth, nYPos));
                nYPos += m_TimeItemHeight / m_nHorizontalLine;
            }

            RenderLimitedTime();
        }
        /// <summary>
        /// Shades at alpha 80 the span from ViewLimitedTime to the view end over everything below
        /// the ruler, but only when the limited time lies right of the view start. Exceptions are
        /// caught and ignored.
        /// </summary>
        public void RenderLimitedTime()
        {
            try
            {
                g = Graphics.FromImage(backTimeScalerBuffer);
                Pen p = new Pen(LimitedTimeColor);

                SolidBrush b = new SolidBrush(LimitedTimeColor);
                b.Color = Color.FromArgb(80, LimitedTimeColor);

                DateTime dt = timeScaler.ViewLimitedTime;
                float xpos1 = GetXPosition(dt.Ticks) + 1;
                if (xpos1 > 0)
                {
                    float xpos2 = GetXPosition(timeScaler.ViewEndTime.Ticks);
                    float ypos2 = m_ViewHeight;
                    // The height is the total view height minus the marker and ruler bands, i.e.
                    // the row band; the top is one pixel below the ruler.
                    g.FillRectangle(b, xpos1, m_ViewMarkerHeight + m_TimeScalerHeight + 1, xpos2 - xpos1, m_ViewHeight - m_TimeScalerHeight - m_ViewMarkerHeight);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Draws the camera icon for each camera key in view, then the selected camera copy, then
        /// every dragged copy. For dictionary entries it stores two boxes: rect, the whole cell
        /// slot, which the select-box tests use, and rectImage, the centred icon box, which
        /// ContainsCameraItem and GetCameraItemIndex use.
        /// </summary>
        public void RenderCameraKeyItem()
        {
            g = Graphics.FromImage(backTimeScalerBuffer);
            Pen p = new Pen(Color.FromArgb(235, 0, 0));
            Image image = Jalrirel.VIZZARD.Properties.Resources.Camera;
            ((Bitmap)image).MakeTransparent();

            foreach (KeyValuePair<int, CameraItem2> pair in dicCameraItem)
            {
                if (pair.Value.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                {
                    continue;
                }
                if (pair.Value.StartTime > timeScaler.ViewEndTime)
                {
                    continue;
                }
                float xpos = GetXPosition(pair.Value.StartTime.Ticks) + 1;

                // hpos is the lane height minus 2 (19 - 2 = 17 with the defaults) and the icon
                // sits one hpos below ypos, about one lane down; it is stretched to this height at
                // its natural width.
                float hpos = m_TimeItemHeight / m_nHorizontalLine - 2;
                float ypos = m_ViewCurrentStartHeight + 3;

                float rectWidth = GetIndexWidth() - 2;
                float imageWidth = image.Size.Width;

                pair.Value.SetRect(xpos, ypos + hpos, rectWidth, hpos);

                // Centres the icon on the cell slot. Example: a slot of 30 and an icon of 16 move
                // it right by 7; a slot of 10 and an icon of 16 move it left by 3 and back by 1,
                // net 2 left.
                if (rectWidth > imageWidth)
                {
                    xpos += (rectWidth - imageWidth) / 2;
                }
                else if (rectWidth < imageWidth)
                {
                    xpos += -(imageWidth - rectWidth) / 2 + 1;
                }

                pair.Value.SetImageRect(xpos, ypos + hpos, imageWidth, hpos);

                g.DrawImage(image, new RectangleF(xpos, ypos + hpos, imageWidth, hpos));
            }

            if (SelectCameraItem != null)
            {
                if (SelectCameraItem.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime)) return;
                if (SelectCameraItem.StartTime > timeScaler.ViewEndTime) return;
                float xpos = GetXPosition(SelectCameraItem.StartTime.Ticks) + 1;

                float hpos = m_TimeItemHeight / m_nHorizontalLine - 2;
                float ypos = m_ViewCurrentStartHeight + 3;

                float rectWidth = GetIndexWidth() - 2;
                float baseWidth = image.Size.Width;

                if (rectWidth > baseWidth)
                {
                    xpos += (rectWidth - baseWidth) / 2;
                }
                else if (rectWidth < baseWidth)
                {
                    xpos += -(baseWidth - rectWidth) / 2 + 1;
                }

                // For the selected copy only the icon box is stored, through SetRect.
                SelectCameraItem.SetRect(xpos, ypos + hpos, baseWidth, hpos);

                g.DrawImage(image, new RectangleF(xpos, ypos + hpos, baseWidth, hpos));
            }
            
            // Dragged copies are drawn at the start of their moved Index, giving the preview; the
            // dictionary entries stay where they are until EditMoveItem runs.
            for (int i = 0; i < listMoveCameraItem.Count; i++)
            {
                CameraItem2 item = listMoveCameraItem[i];
                if (item.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                {
                    continue;
                }
                if (item.StartTime > timeScaler.ViewEndTime)
                {
                    continue;
                }
                float xpos = GetXPosition(item.StartTime.Ticks) + 1;

                float hpos = m_TimeItemHeight / m_nHorizontalLine - 2;
                float ypos = m_ViewCurrentStartHeight + 3;

                float rectWidth = GetIndexWidth() - 2;
                float imageWidth = image.Size.Width;

                if (rectWidth > imageWidth)
                {
                    xpos += (rectWidth - imageWidth) / 2;
                }
                else if (rectWidth < imageWidth)
                {
                    xpos += -(imageWidth - rectWidth) / 2 + 1;
                }

                item.SetRect(xpos, ypos + hpos, imageWidth, hpos);

                g.DrawImage(image, new RectangleF(xpos, ypos + hpos, imageWidth, hpos));
            }
        }
        
        /// <summary>
        /// Draws each process key in view at its ProcessStartTime, then the selected copy, then the
        /// dragged copies. Keys of one cell stack downward: the first in lane 0, the next four in
        /// lanes 1 to 4, any further ones over lane 4; a key skipped as out of view does not take a
        /// lane.
        /// </summary>
        public void RenderKeyItem()
        {
            g = Graphics.FromImage(backTimeScalerBuffer);
            Image image = Jalrirel.VIZZARD.Properties.Resources.ProcessKey;
            ((Bitmap)image).MakeTransparent();

            foreach (KeyValuePair<int, List<KeyItem2>> dicPair in dicKeyItem)
            {
                // Cell -1 holds keys with a negative start time and is never drawn.
                if (dicPair.Key == -1) continue;
                float hpos = m_ViewCurrentStartHeight + 1;
                for (int i = 0; i < dicPair.Value.Count; i++)
                {
                    // A key is skipped only when it starts before both the view start and its
                    // revised value, i.e. before the earlier of the two.
                    if ((dicPair.Value[i].ProcessStartTime < timeScaler.ViewStartTime) && (dicPair.Value[i].ProcessStartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime)))
                    {
                        continue;
                    }
                    if (dicPair.Value[i].ProcessStartTime > timeScaler.ViewEndTime)
                    {
                        continue;
                    }

                    // X comes from ProcessStartTime, so a key placed by EditKeyItem is drawn in
                    // its process cell whichever cell its Index names.
                    float xpos = GetXPosition(dicPair.Value[i].ProcessStartTime.Ticks) + 1; 
                    float rectHeight = m_TimeItemHeight / m_nHorizontalLine - 2;

                    if (i > 0 && i < 5)
                        hpos += m_TimeItemHeight / m_nHorizontalLine;

                    float rectWidth = GetIndexWidth() - 2;
                    float imageWidth = image.Size.Width;

                    // SetProcessRect stores the full slot; SetProcessImageRect stores the icon box
                    // that ContainsKeyItem, GetContainsKeyItem, GetPointKeyItemString and
                    // GetKeyItemIndex test.
                    dicPair.Value[i].SetProcessRect(xpos, hpos, rectWidth, rectHeight);

                    if (rectWidth > imageWidth)
                    {
                        xpos += (rectWidth - imageWidth) / 2;
                    }
                    else if (rectWidth < imageWidth)
                    {
                        xpos += -(imageWidth - rectWidth) / 2 + 1;
                    }


                    dicPair.Value[i].SetProcessImageRect(xpos, hpos, imageWidth, rectHeight);

                    g.DrawImage(image, new RectangleF(xpos, hpos, imageWidth, rectHeight));
                }
            }
            
            if (SelectKeyItem != null)
            {
                // Returning here also skips the dragged copies drawn below.
                if (SelectKeyItem.ProcessStartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime)) return;
                if (SelectKeyItem.ProcessStartTime > timeScaler.ViewEndTime) return;
                float xpos = GetXPosition(SelectKeyItem.ProcessStartTime.Ticks) + 1;
                float hpos = m_TimeItemHeight / m_nHorizontalLine - 2;
                float ypos = m_ViewCurrentStartHeight + 1;

                float rectWidth = GetIndexWidth() - 2;
                // Y comes from the ProcessRectImage copied in SetKeyItemSelect(KeyItem2), keeping
                // the selection in the lane its dictionary entry was drawn in.
                ypos = SelectKeyItem.ProcessRectImage.Y;
                float baseWidth = image.Size.Width;
                if (rectWidth > baseWidth)
                {
                    xpos += (rectWidth - baseWidth) / 2;
                }
                else if (rectWidth < baseWidth)
                {
                    xpos += -(baseWidth - rectWidth) / 2 + 1;
                }

                SelectKeyItem.SetRect(xpos, ypos, baseWidth, hpos);

                g.DrawImage(image, new RectangleF(xpos, ypos, baseWidth, hpos));
            }
            
            // Dragged copies are drawn at their moved StartTime, each in the selected key's lane,
            // so SelectKeyItem has to be set while dicMoveKeyItems holds visible copies.
            foreach (KeyValuePair<int, List<KeyItem2>> dicPair in dicMoveKeyItems)
            {
                for (int i = 0; i < dicPair.Value.Count; i++)
                {
                    KeyItem2 item = dicPair.Value[i];
                    if (item.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime))
                    {
                        continue;
                    }
                    if (item.StartTime > timeScaler.ViewEndTime)
                    {
                        continue;
                    }
                    float xpos = GetXPosition(item.StartTime.Ticks) + 1;
                    float hpos = m_TimeItemHeight / m_nHorizontalLine - 2;
                    float ypos = m_ViewCurrentStartHeight + 1;

                    float rectWidth = GetIndexWidth() - 2;
                    ypos = SelectKeyItem.ProcessRectImage.Y;
                    float baseWidth = image.Size.Width;
                    if (rectWidth > baseWidth)
                    {
                        xpos += (rectWidth - baseWidth) / 2;
                    }
                    else if (rectWidth < baseWidth)
                    {
                        xpos += -(baseWidth - rectWidth) / 2 + 1;
                    }

                    item.SetRect(xpos, ypos, baseWidth, hpos);

                    g.DrawImage(image, new RectangleF(xpos, ypos, baseWidth, hpos));
                }
            }
        }

        /// <summary>
        /// Draws one effect block in lane 2 across a cell, at least 3 pixels wide, filled at alpha
        /// 80 and outlined: red when the effect is ON, gray otherwise. The block's box is stored on
        /// the item through SetRect.
        /// </summary>
        public void RenderEffectItem(EffectItem2 item)
        {
            g = Graphics.FromImage(backTimeScalerBuffer);
            Pen p = new Pen(Color.FromArgb(235, 0, 0));
            float xpos = GetXPosition(item.StartTime.Ticks) + 1;
            // A full lane height here (19 with the defaults), so the block starts two lanes down
            // and is drawn 2 pixels shorter than a lane.
            float hpos = m_TimeItemHeight / m_nHorizontalLine;
            float ypos = m_ViewCurrentStartHeight + 1;
            float rectWidth = GetIndexWidth() - 2;

            if (rectWidth < 3) rectWidth = 3;

            item.SetRect(xpos, ypos + hpos * 2, rectWidth, hpos);

            SolidBrush b = null;
            p = null;
            b = new SolidBrush(Color.Red);
            if (item.OnEffect == EffectType.ON)
            {

                b.Color = Color.FromArgb(80, Color.Red);
                g.FillRectangle(b, xpos, ypos + hpos * 2, rectWidth, hpos - 2);
                p = new Pen(Color.Red);
                g.DrawRectangle(p, xpos, ypos + hpos * 2, rectWidth, hpos - 2);
            }
            else
            {
                b.Color = Color.FromArgb(80, Color.Gray);
                g.FillRectangle(b, xpos, ypos + hpos * 2, rectWidth, hpos - 2);
                p = new Pen(Color.DarkGray);
                g.DrawRectangle(p, xpos, ypos + hpos * 2, rectWidth, hpos - 2);
            }


        }
        /// <summary>
        /// 키프로세스 이동할때 시작시간 표시줄
        /// </summary>
        public void RenderKeyItemMoveIndex()
        {
            // Draws a 2-pixel alpha-80 line at the selected key's cell centre, taken from
            // StartTime, from the top of its icon box down m_ViewHeight pixels, clipped by the
            // bitmap.
            if (SelectKeyItem != null)
            {
                if (SelectKeyItem.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime)) return;
                if (SelectKeyItem.StartTime > timeScaler.ViewEndTime) return;
                float xpos = GetXPosition(SelectKeyItem.StartTime.Ticks) + GetIndexWidth() / 2;
                g = Graphics.FromImage(backTimeScalerBuffer);

                SolidBrush b = new SolidBrush(KeyItemMoveIndexColor);
                b.Color = Color.FromArgb(80, KeyItemMoveIndexColor);
                g.FillRectangle(b, xpos - 1, SelectKeyItem.ProcessRectImage.Y, 2, m_ViewHeight);
            }
        }

        /// <summary>
        /// 카메라 키 프로세스 이동할때 시작시간 표시줄
        /// </summary>
        public void RenderCameraItemMoveIndex()
        {
            // Same line for the selected camera copy, starting below the marker band.
            if (SelectCameraItem != null)
            {
                if (SelectCameraItem.StartTime < timeScaler.GetReviseDateTime(timeScaler.ViewStartTime)) return;
                if (SelectCameraItem.StartTime > timeScaler.ViewEndTime) return;
                float xpos = GetXPosition(SelectCameraItem.StartTime.Ticks) + GetIndexWidth() / 2;
                g = Graphics.FromImage(backTimeScalerBuffer);

                SolidBrush b = new SolidBrush(CameraItemMoveIndexColor);
                b.Color = Color.FromArgb(80, CameraItemMoveIndexColor);
                g.FillRectangle(b, xpos - 1, m_ViewMarkerHeight, 2, m_ViewHeight);
            }
        }
        /// <summary>
        /// 설정영역 표시
        /// </summary>
        public void RenderSelectBox()
        {
            // Horizontally the box snaps to whole cells; vertically its top snaps to lane 0, 1 or
            // 2 and it spans one to three lanes.
            if (SelectBox == null) return;
            g = Graphics.FromImage(backTimeScalerBuffer);

            long ltickStart = SelectBox.StartTime.Ticks;
            long ltickEnd = SelectBox.EndTime.Ticks;
            float xpos = 0;
            float width = 0;
            float ypos = 0;

            int viewindex = GetIndex(Convert.ToInt32(GetXPosition(timeScaler.ViewStartTime.Ticks)));

            // Start and end cells are swapped when the drag went leftwards, so x is always the
            // left cell's start and width reaches the end of the right cell. Example: cells 3 and
            // 5, view start 0 and a cell width of 10 give x = 30, end = 50 + 10 = 60, width 30.
            if (ltickStart > ltickEnd)
            {
                xpos = GetXPosition(GetIndexStartTick(SelectBox.EndIndex));
                float endxpos = GetXPosition(GetIndexStartTick(SelectBox.StartIndex)) + GetIndexWidth();
                width = endxpos - xpos;
            }
            else
            {
                xpos = GetXPosition(GetIndexStartTick(SelectBox.StartIndex));
                float endxpos = GetXPosition(GetIndexStartTick(SelectBox.EndIndex)) + GetIndexWidth();
                width = endxpos - xpos;
            }

            float height = m_TimeItemHeight / m_nHorizontalLine;

            // The top lane comes from the upper point: within one lane of the band top gives 0,
            // within two gives 1, else 2. The lane count comes from the drag height: under one
            // lane gives 1, under two gives 2, else 3. Example with 19-pixel lanes: points 25 and
            // 60 pixels below the band top give top 19 and a 35-pixel drag, so height 38.
            if (SelectBox.StartPoint.Y > SelectBox.EndPoint.Y)
            {
                if (SelectBox.EndPoint.Y < height + m_ViewCurrentStartHeight)
                {
                    ypos = 0;
                }
                else if (SelectBox.EndPoint.Y < (height * 2) + m_ViewCurrentStartHeight)
                {
                    ypos = height;
                }
                else
                {
                    ypos = height * 2;
                }

                if (SelectBox.StartPoint.Y - SelectBox.EndPoint.Y < height) { ;}
                else if (SelectBox.StartPoint.Y - SelectBox.EndPoint.Y < height * 2)
                {
                    height *= 2;
                }
                else
                {
                    height *= 3;
                }
            }
            else
            {
                if (SelectBox.StartPoint.Y < height + m_ViewCurrentStartHeight)
                {
                    ypos = 0;
                }
                else if (SelectBox.StartPoint.Y < (height * 2) + m_ViewCurrentStartHeight)
                {
                    ypos = height;
                }
                else
                {
                    ypos = height * 2;
                }

                if (SelectBox.EndPoint.Y - SelectBox.StartPoint.Y < height) { ;}
                else if (SelectBox.EndPoint.Y - SelectBox.StartPoint.Y < height * 2)
                {
                    height *= 2;
                }
                else
                {
                    height *= 3;
                }
            }
            // Clamps to the row area: first the height itself, then the bottom edge to the band
            // bottom.
            if (height > m_TimeItemHeight) height = m_TimeItemHeight;

            ypos += m_ViewCurrentStartHeight;

            if (ypos + height > m_TimeItemHeight + m_ViewCurrentStartHeight)
            {
                height = (m_TimeItemHeight + m_ViewCurrentStartHeight) - ypos;
            }

            SolidBrush b = new SolidBrush(SelectBoxColor);
            b.Color = Color.FromArgb(30, SelectBoxColor);
            g.FillRectangle(b, xpos, ypos, width, height);

            Pen p = new Pen(SelectBoxLineColor);
            g.DrawRectangle(p, xpos, ypos, width, height);

            // The stored rectangle is what ContainsKeyItemInSelectBox,
            // ContainsCameraItemInSelectBox and DeleteKey compare item boxes against, with strict
            // comparisons.
            SelectBox.Rect = new RectangleF(xpos, ypos, width, height);

            // For a box with width, a line runs at its right edge from the top of the row band to
            // the box top, and an outlined triangle with a filled inner triangle points down onto
            // the row band at that edge.
            if (width != 0)
            {
                g.DrawLine(p, xpos + width, m_ViewMarkerHeight + m_TimeScalerHeight, xpos + width, ypos);

                p = new Pen(SelectBoxPolygonLineColor);
                PointF[] points = new PointF[3];
                points[0] = new PointF(xpos + width - 5, m_ViewCurrentStartHeight - 10);
                points[1] = new PointF(xpos + width + 5, m_ViewCurrentStartHeight - 10);
                points[2] = new PointF(xpos + width, m_ViewCurrentStartHeight);
                g.DrawPolygon(p, points);

                points[0] = new PointF(xpos + width - 4, m_ViewCurrentStartHeight - 9);
                points[1] = new PointF(xpos + width + 4, m_ViewCurrentStartHeight - 9);
                points[2] = new PointF(xpos + width, m_ViewCurrentStartHeight - 1);
                b = new SolidBrush(SelectBoxPolygonFillColor);
                g.FillPolygon(b, points);
            }
        }

        /// <summary>
        /// 체크 표시
        /// </summary>
        public void RenderCheckDate()
        {
            // Drawn only in the ratio view, for a check time in year 1900 or later that is not
            // before RatioStartTime.
            if (!timeScaler.ViewRatio) return;
            if (timeScaler.ViewCheckTime.Year < 1900) return;
            if (timeScaler.RatioStartTime > timeScaler.ViewCheckTime) return;
            g = Graphics.FromImage(backTimeScalerBuffer);
            // Real elapsed time becomes timeline ticks by dividing by GetRatioValue() and then by
            // 10. Example: one hour after RatioStartTime is 36,000,000,000 ticks; with a ratio of
            // 100 that is 36,000,000 ticks, 3.6 seconds along the timeline.
            TimeSpan ts = timeScaler.ViewCheckTime - timeScaler.RatioStartTime;
            long longTime = ts.Ticks / timeScaler.GetRatioValue() / 10;
            DateTime longDateTime = new DateTime(longTime);
            float nCheckPos = GetXPosition(longTime);
            float xpos = nCheckPos + 1;
            float ypos = m_ViewCurrentStartHeight;
            float width = m_TimeItemHeight;


            Pen pen = new Pen(CheckDatePolygonLineColor);
            PointF[] points = new PointF[3];

            // An outlined triangle pointing down onto the top of the row band, then a filled one 1
            // pixel inside it.
            points[0] = new PointF(xpos - 5, ypos - 10);
            points[1] = new PointF(xpos + 5, ypos - 10);
            points[2] = new PointF(xpos, ypos);
            g.DrawPolygon(pen, points);

            points[0] = new PointF(xpos - 4, ypos - 9);
            points[1] = new PointF(xpos + 4, ypos - 9);
            points[2] = new PointF(xpos, ypos - 1);
            Brush brush = new SolidBrush(CheckDatePolygonFillColor);
            g.FillPolygon(brush, points);
        }
        #endregion

        #region AddKeyItem

        /// <summary>
        /// Sets a camera key at the current cell, clamping a negative CurrentIndex to 0. An
        /// existing key in that cell keeps its dictionary entry, but its viewer key is deleted and
        /// created again at the cell start, so it gets a new ID; otherwise a new entry is added.
        /// Either way the key spans one cell.
        /// </summary>
        public void AddCameraKey()
        {
            if (timeScaler.CurrentIndex < 0) timeScaler.CurrentIndex = 0;
            if (dicCameraItem.ContainsKey(timeScaler.CurrentIndex))
            {
                CameraItem2 item = dicCameraItem[timeScaler.CurrentIndex];
                item.Index = timeScaler.CurrentIndex;
                item.StartTime = new DateTime(GetCurrentStartTick());
                long tick = (long)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tick);

                IVIZZARD.DeleteAniKey(vizcore, item.ID);
                int id = IVIZZARD.CreateAniKey(vizcore, GetCoreTime(item.StartTime.Ticks), true, false);
                item.ID = id;
                
                SetAnimationTimeLength();
            }
            else
            {
                CameraItem2 item = new CameraItem2();
                item.Index = timeScaler.CurrentIndex;
                item.StartTime = new DateTime(GetCurrentStartTick());
                long tick = (long)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tick);
                int id = IVIZZARD.CreateAniKey(vizcore, GetCoreTime(item.StartTime.Ticks), true, false);
                item.ID = id;

                dicCameraItem.Add(item.Index, item);
                
                SetAnimationTimeLength();
            }
        }

        /// <summary>
        /// DateTime ticks to seconds for the viewer, at 10,000,000 ticks per second. Example:
        /// 2,500,000 ticks give 0.25.
        /// </summary>
        public float GetCoreTime(long tick)
        {
            float f = tick / 10000000f;
            return f;
        }

        /// <summary>
        /// Largest Num among all process keys, 0 when there are none. New keys take this plus 1, so
        /// a number comes back only when the key holding the largest one is gone.
        /// </summary>
        public int GetMaxKeyNum()
        {
            int num = 0;
            foreach (KeyValuePair<int, List<KeyItem2>> pair in dicKeyItem)
            {
                for (int i = 0; i < pair.Value.Count; i++)
                {
                    if (num < pair.Value[i].Num) num = pair.Value[i].Num;
                }
            }
            return num;
        }

        /// <summary>
        /// Adds a process key at the current cell, with a negative cell clamped to 0; cells may
        /// hold several keys, so this always adds. The key spans one cell and gets a viewer key at
        /// the cell start, the next Num and an effect item with the same start and end.
        /// </summary>
        public void AddKeyItem()
        {
            if (timeScaler.CurrentIndex < 0) timeScaler.CurrentIndex = 0;
            if (dicKeyItem.ContainsKey(timeScaler.CurrentIndex))
            {
                List<KeyItem2> lstItem = dicKeyItem[timeScaler.CurrentIndex];
                KeyItem2 item = new KeyItem2();
                item.Index = timeScaler.CurrentIndex;
                item.StartTime = new DateTime(GetCurrentStartTick());
                long tick = (long)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tick);
                item.ItemColor = Color.Blue;
                int id = IVIZZARD.CreateAniKey(vizcore, GetCoreTime(item.StartTime.Ticks), false, true);
                item.ID = id;
                item.Num = GetMaxKeyNum() + 1;

                EffectItem2 effectitem = new EffectItem2();
                effectitem.StartTime = item.StartTime;
                effectitem.EndTime = item.EndTime;
                item.SetEffectItem(effectitem);

                lstItem.Add(item);
                SetAnimationTimeLength();
            }
            else
            {
                KeyItem2 item = new KeyItem2();
                item.Index = timeScaler.CurrentIndex;
                item.StartTime = new DateTime(GetCurrentStartTick());
                long tick = (long)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tick);
                item.ItemColor = Color.Blue;
                int id = IVIZZARD.CreateAniKey(vizcore, GetCoreTime(item.StartTime.Ticks), false, true);
                item.ID = id;
                item.Num = GetMaxKeyNum() + 1;

                EffectItem2 effectitem = new EffectItem2();
                effectitem.StartTime = item.StartTime;
                effectitem.EndTime = item.EndTime;
                item.SetEffectItem(effectitem);

                List<KeyItem2> lstItem = new List<KeyItem2>();
                lstItem.Add(item);
                dicKeyItem.Add(item.Index, lstItem);

                
                SetAnimationTimeLength();
            }
        }

        /// <summary>
        /// Adds a process key for the viewer's current selection, always in cell 0, with its start
        /// time set to -1; LoadModelData files any key whose parsed start is negative under cell
        /// -1. The viewer builds a group from the selection and a group key carrying effect time,
        /// distance and axis, activated only when bUseEffect is true; the effect item records the
        /// same settings.
        /// </summary>
        public void AddKeyItem(bool bUseEffect, string strAxis, string strTime, string strDistance, EffectDistanceType distanceType)
        {
            if (dicKeyItem.ContainsKey(0))
            {
                List<KeyItem2> lstItem = dicKeyItem[0];
                KeyItem2 item = new KeyItem2();
                item.Index = 0;
                item.StartTime = new DateTime(GetIndexStartTick(0));
                long tick = (long)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tick);
                item.ItemColor = Color.Blue;
                item.fStartTime = -1;

                string Title = GetSelectedObjectTitle();
                item.GroupID = IVIZZARD.CreateGroupBySelection(vizcore, "","");

                float distance = 0;
                // Distance is converted to millimetres: mm as given, cm times 10, any other unit
                // times 1000. Example: "2.5" in cm gives 25. float.Parse uses the current culture
                // and throws on text it cannot read.
                if (distanceType == EffectDistanceType.mm)
                {
                    distance = float.Parse(strDistance);
                }
                else if (distanceType == EffectDistanceType.cm)
                {
                    distance = float.Parse(strDistance) * 10;
                }
                else
                {
                    distance = float.Parse(strDistance) * 1000;
                }

                // -1 is passed as the key time, matching fStartTime above.
                int id = IVIZZARD.AddGroupAniKey(vizcore, -1f, item.GroupID, true, false, false, false, float.Parse(strTime), distance, strAxis, 0, false, Color.Black, 0, false, Color.Black,Title);
                IVIZZARD.SetAniKeyActivate(vizcore, id, bUseEffect);
                item.ID = id;
                item.Num = GetMaxKeyNum() + 1;

                EffectItem2 effectitem = new EffectItem2();
                effectitem.StartTime = item.StartTime;
                effectitem.EndTime = item.EndTime;
                effectitem.EffectTime = float.Parse(strTime);
                try
                {
                    effectitem.EffectDistance = distance;
                }
                catch (Exception) {;}
                effectitem.Axis = strAxis;
                if (bUseEffect) effectitem.OnEffect = EffectType.ON;
                else effectitem.OnEffect = EffectType.OFF;
                effectitem.bShowKey = true;
                effectitem.Title = Title;
                item.SetEffectItem(effectitem);

                lstItem.Add(item);
                SetAnimationTimeLength();
            }
            else
            {
                // Same steps for a cell 0 that holds no keys yet; the list for the cell is created
                // here.
                KeyItem2 item = new KeyItem2();
                item.Index = 0;
                item.StartTime = new DateTime(GetIndexStartTick(0));
                long tick = (long)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tick);
                item.ItemColor = Color.Blue;
                item.fStartTime = -1;

                string Title = GetSelectedObjectTitle();
                item.GroupID = IVIZZARD.CreateGroupBySelection(vizcore, "", "");

                float distance = 0;
                if (distanceType == EffectDistanceType.mm)
                {
                    distance = float.Parse(strDistance);
                }
                else if (distanceType == EffectDistanceType.cm)
                {
                    distance = float.Parse(strDistance) * 10;
                }
                else
                {
                    distance = float.Parse(strDistance) * 1000;
                }

                int id = IVIZZARD.AddGroupAniKey(vizcore, -1f, item.GroupID, true, false, false, false, float.Parse(strTime), distance, strAxis, 0, false, Color.Black, 0, false, Color.Black, Title);
                IVIZZARD.SetAniKeyActivate(vizcore, id, bUseEffect);
                item.ID = id;
                item.Num = GetMaxKeyNum() + 1;

                EffectItem2 effectitem = new EffectItem2();
                effectitem.StartTime = item.StartTime;
                effectitem.EndTime = item.EndTime;
                effectitem.EffectTime = float.Parse(strTime);
                try
                {
                    effectitem.EffectDistance = distance;
                }
                catch (Exception)
                {
                    ;
                }
                effectitem.Axis = strAxis;
                if (bUseEffect) effectitem.OnEffect = EffectType.ON;
                else effectitem.OnEffect = EffectType.OFF;
                effectitem.Title = Title;
                effectitem.bShowKey = true;
                item.SetEffectItem(effectitem);

                List<KeyItem2> lstItem = new List<KeyItem2>();
                lstItem.Add(item);
                dicKeyItem.Add(item.Index, lstItem);


                SetAnimationTimeLength();
            }
        }

        /// <summary>
        /// Same as the AddKeyItem overload with effect settings, but the group is built from the
        /// nNodeNum node indices in nNodeIndex and the title is the first node's name, so the array
        /// must hold at least one entry.
        /// </summary>
        public void AddKeyItemByNodeIndex(int[] nNodeIndex, int nNodeNum, bool bUseEffect, string strAxis, string strTime, string strDistance, EffectDistanceType distanceType)
        {
            if (dicKeyItem.ContainsKey(0))
            {
                List<KeyItem2> lstItem = dicKeyItem[0];
                KeyItem2 item = new KeyItem2();
                item.Index = 0;
                item.StartTime = new DateTime(GetIndexStartTick(0));
                long tick = (long)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tick);
                item.ItemColor = Color.Blue;
                item.fStartTime = -1;

                string Title = GetObjectTitle(nNodeIndex[0]);
                item.GroupID = IVIZZARD.CreateGroupByNodeIndex(vizcore, nNodeIndex, nNodeNum, "", "");

                float distance = 0;
                if (distanceType == EffectDistanceType.mm)
                {
                    distance = float.Parse(strDistance);
                }
                else if (distanceType == EffectDistanceType.cm)
                {
                    distance = float.Parse(strDistance) * 10;
                }
                else
                {
                    distance = float.Parse(strDistance) * 1000;
                }

                int id = IVIZZARD.AddGroupAniKey(vizcore, -1f, item.GroupID, true, false, false, false, float.Parse(strTime), distance, strAxis, 0, false, Color.Black, 0, false, Color.Black, Title);
                IVIZZARD.SetAniKeyActivate(vizcore, id, bUseEffect);
                item.ID = id;
                item.Num = GetMaxKeyNum() + 1;

                EffectItem2 effectitem = new EffectItem2();
                effectitem.StartTime = item.StartTime;
                effectitem.EndTime = item.EndTime;
                effectitem.EffectTime = float.Parse(strTime);
                try
                {
                    effectitem.EffectDistance = distance;
                }
                catch (Exception) { ;}
                effectitem.Axis = strAxis;
                if (bUseEffect) effectitem.OnEffect = EffectType.ON;
                else effectitem.OnEffect = EffectType.OFF;
                effectitem.bShowKey = true;
                effectitem.Title = Title;
                item.SetEffectItem(effectitem);

                lstItem.Add(item);
                SetAnimationTimeLength();
            }
            else
            {
                // Same steps for a cell 0 that holds no keys yet; the list for the cell is created
                // here.
                KeyItem2 item = new KeyItem2();
                item.Index = 0;
                item.StartTime = new DateTime(GetIndexStartTick(0));
                long tick = (long)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tick);
                item.ItemColor = Color.Blue;
                item.fStartTime = -1;

                string Title = GetObjectTitle(nNodeIndex[0]);
                item.GroupID = IVIZZARD.CreateGroupByNodeIndex(vizcore, nNodeIndex, nNodeNum, "", "");

                float distance = 0;
                if (distanceType == EffectDistanceType.mm)
                {
                    distance = float.Parse(strDistance);
                }
                else if (distanceType == EffectDistanceType.cm)
                {
                    distance = float.Parse(strDistance) * 10;
                }
                else
                {
                    distance = float.Parse(strDistance) * 1000;
                }

                int id = IVIZZARD.AddGroupAniKey(vizcore, -1f, item.GroupID, true, false, false, false, float.Parse(strTime), distance, strAxis, 0, false, Color.Black, 0, false, Color.Black, Title);
                IVIZZARD.SetAniKeyActivate(vizcore, id, bUseEffect);
                item.ID = id;
                item.Num = GetMaxKeyNum() + 1;

                EffectItem2 effectitem = new EffectItem2();
                effectitem.StartTime = item.StartTime;
                effectitem.EndTime = item.EndTime;
                effectitem.EffectTime = float.Parse(strTime);
                try
                {
                    effectitem.EffectDistance = distance;
                }
                catch (Exception){ ;}
                effectitem.Axis = strAxis;
                if (bUseEffect) effectitem.OnEffect = EffectType.ON;
                else effectitem.OnEffect = EffectType.OFF;
                effectitem.Title = Title;
                effectitem.bShowKey = true;
                item.SetEffectItem(effectitem);

                List<KeyItem2> lstItem = new List<KeyItem2>();
                lstItem.Add(item);
                dicKeyItem.Add(item.Index, lstItem);


                SetAnimationTimeLength();
            }
        }
        /// <summary>
        /// Name of the first selected node, or an empty string when nothing is selected; used as
        /// the effect title.
        /// </summary>
        public string GetSelectedObjectTitle()
        {
            List<NodeVO> list = IVIZZARD.GetSelectedObjects(vizcore, false);
            if (list.Count > 0)
            {
                return list[0].NodeName;
            }
            return String.Empty;
        }
        /// <summary>
        /// Name of the node at nIndex as the viewer reports it.
        /// </summary>
        public string GetObjectTitle(int nIndex)
        {
            NodeVO objnode = IVIZZARD.GetNode(vizcore, nIndex);
            return objnode.NodeName;
        }

        #endregion

        #region Key

        /// <summary>
        /// 설정 영역안에  있는지 체크
        /// </summary>
        /// <returns></returns>
        public bool ContainsKeyItemInSelectBox(int nIndex)
        {
            // True when some key in cell nIndex has its rect strictly inside the select box's
            // stored Rect; false with no box or an empty cell. Rect is the one RenderSelectBox
            // last stored.
            if (SelectBox == null) return false;
            if (dicKeyItem.ContainsKey(nIndex))
            {
                for (int i = 0; i < dicKeyItem[nIndex].Count; i++)
                {
                    if ((SelectBox.Rect.Left < dicKeyItem[nIndex][i].rect.Left)
                        && (SelectBox.Rect.Right > dicKeyItem[nIndex][i].rect.Right)
                        && (SelectBox.Rect.Top < dicKeyItem[nIndex][i].rect.Top)
                        && (SelectBox.Rect.Bottom > dicKeyItem[nIndex][i].rect.Bottom))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Strict-inequality test against each key's ProcessRectImage, the icon box stored by
        /// RenderKeyItem, so it reflects positions as of the last render.
        /// </summary>
        public bool ContainsKeyItem(Point pos)
        {
            foreach (KeyValuePair<int, List<KeyItem2>> pair in dicKeyItem)
            {
                for (int i = 0; i < pair.Value.Count; i++)
                {
                    if (pos.X > pair.Value[i].ProcessRectImage.Left && pos.X < pair.Value[i].ProcessRectImage.Right
                        && pos.Y > pair.Value[i].ProcessRectImage.Top && pos.Y < pair.Value[i].ProcessRectImage.Bottom)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first key, in dictionary order, whose icon box holds pos, or null.
        /// </summary>
        public KeyItem2 GetContainsKeyItem(Point pos)
        {
            foreach (KeyValuePair<int, List<KeyItem2>> pair in dicKeyItem)
            {
                for (int i = 0; i < pair.Value.Count; i++)
                {
                    if (pos.X > pair.Value[i].ProcessRectImage.Left && pos.X < pair.Value[i].ProcessRectImage.Right
                        && pos.Y > pair.Value[i].ProcessRectImage.Top && pos.Y < pair.Value[i].ProcessRectImage.Bottom)
                        return pair.Value[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Collects the effect titles of every key whose icon box holds pos, one per line, so
        /// stacked keys all show; keys without an effect item add nothing, and no hit gives an
        /// empty string.
        /// </summary>
        public string GetPointKeyItemString(Point pos)
        {
            StringBuilder strbuilder = new StringBuilder();
            foreach (KeyValuePair<int, List<KeyItem2>> pair in dicKeyItem)
            {
                for (int i = 0; i < pair.Value.Count; i++)
                {
                    if (pos.X > pair.Value[i].ProcessRectImage.Left && pos.X < pair.Value[i].ProcessRectImage.Right
                        && pos.Y > pair.Value[i].ProcessRectImage.Top && pos.Y < pair.Value[i].ProcessRectImage.Bottom)
                    {
                        if (pair.Value[i].IsEffectItem)
                        {
                            strbuilder.AppendLine(pair.Value[i].effectItem2.Title);
                        }
                    }
                }
            }
            return strbuilder.ToString();
        }

        /// <summary>
        /// Cell index (Index) of the first key whose icon box holds pos, or -1.
        /// </summary>
        public int GetKeyItemIndex(Point pos)
        {
            foreach (KeyValuePair<int, List<KeyItem2>> pair in dicKeyItem)
            {
                for (int i = 0; i < pair.Value.Count; i++)
                {
                    if (pos.X > pair.Value[i].ProcessRectImage.Left && pos.X < pair.Value[i].ProcessRectImage.Right
                        && pos.Y > pair.Value[i].ProcessRectImage.Top && pos.Y < pair.Value[i].ProcessRectImage.Bottom)
                        return pair.Value[i].Index;
                }
            }
            return -1;
        }

        /// <summary>
        /// 설정 영역안에  있는지 체크
        /// </summary>
        /// <returns></returns>
        public bool ContainsCameraItemInSelectBox(int nIndex)
        {
            // Camera counterpart of ContainsKeyItemInSelectBox, testing the cell-slot rect stored
            // by RenderCameraKeyItem.
            if (SelectBox == null) return false;
            if (dicCameraItem.ContainsKey(nIndex))
            {
                if ((SelectBox.Rect.Left < dicCameraItem[nIndex].rect.Left)
                    && (SelectBox.Rect.Right > dicCameraItem[nIndex].rect.Right)
                    && (SelectBox.Rect.Top < dicCameraItem[nIndex].rect.Top)
                    && (SelectBox.Rect.Bottom > dicCameraItem[nIndex].rect.Bottom))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Tests rectImage, the icon box, not the wider cell slot.
        /// </summary>
        public bool ContainsCameraItem(Point pos)
        {
            foreach (KeyValuePair<int, CameraItem2> pair in dicCameraItem)
            {
                if (pos.X > pair.Value.rectImage.Left && pos.X < pair.Value.rectImage.Right
                    && pos.Y > pair.Value.rectImage.Top && pos.Y < pair.Value.rectImage.Bottom)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Cell of the first camera key whose icon box holds pos, or -1.
        /// </summary>
        public int GetCameraItemIndex(Point pos)
        {
            foreach (KeyValuePair<int, CameraItem2> pair in dicCameraItem)
            {
                if (pos.X > pair.Value.rectImage.Left && pos.X < pair.Value.rectImage.Right
                    && pos.Y > pair.Value.rectImage.Top && pos.Y < pair.Value.rectImage.Bottom)
                    return pair.Value.Index;
            }
            return -1;
        }

        /// <summary>
        /// Deletes every process and camera key in the box's cell range whose rect lies strictly
        /// inside the box, both here and in the viewer, then updates the animation length. Keys in
        /// those cells but outside the box's lanes stay.
        /// </summary>
        public void DeleteKey()
        {
            if (SelectBox == null) return;
            int nStart = 0;
            int nEnd = 0;
            SelectBox.GetIndex(ref nStart, ref nEnd);

            for (int i = nStart; i <= nEnd; i++)
            {
                if (dicKeyItem.ContainsKey(i))
                {
                    // Walks backwards so RemoveAt does not shift entries not yet visited; a cell
                    // left empty is removed.
                    for (int j = dicKeyItem[i].Count - 1; j >= 0; j--)
                    {
                        if ((SelectBox.Rect.Left < dicKeyItem[i][j].rect.Left)
                            && (SelectBox.Rect.Right > dicKeyItem[i][j].rect.Right)
                            && (SelectBox.Rect.Top < dicKeyItem[i][j].rect.Top)
                            && (SelectBox.Rect.Bottom > dicKeyItem[i][j].rect.Bottom))
                        {
                            IVIZZARD.DeleteAniKey(vizcore, dicKeyItem[i][j].ID);
                            dicKeyItem[i].RemoveAt(j);
                        }
                    }
                    if (dicKeyItem[i].Count == 0) dicKeyItem.Remove(i);
                }

                if (dicCameraItem.ContainsKey(i))
                {
                    if ((SelectBox.Rect.Left < dicCameraItem[i].rect.Left)
                            && (SelectBox.Rect.Right > dicCameraItem[i].rect.Right)
                            && (SelectBox.Rect.Top < dicCameraItem[i].rect.Top)
                            && (SelectBox.Rect.Bottom > dicCameraItem[i].rect.Bottom))
                    {
                        IVIZZARD.DeleteAniKey(vizcore, dicCameraItem[i].ID);
                        dicCameraItem.Remove(i);
                    }
                }
            }

            SetAnimationTimeLength();
        }

        /// <summary>
        /// Builds or updates the select box from two pixel points: cells come from GetIndex and
        /// times from view start plus x / Scale. Example: view start 1,000,000, Scale 0.0001 and x
        /// 50 give tick 1,500,000. It then draws the box, which stores its snapped Rect.
        /// Exceptions, such as overflow in the conversions, are caught and ignored.
        /// </summary>
        public void SetSelectBox(Point posStart, Point posEnd)
        {
            try
            {
                if (SelectBox == null) SelectBox = new Frame2();
                SelectBox.StartPoint = posStart;
                SelectBox.EndPoint = posEnd;
                SelectBox.StartIndex = GetIndex(posStart.X);
                SelectBox.EndIndex = GetIndex(posEnd.X);
                long tickStart = Convert.ToInt64(timeScaler.ViewStartTime.Ticks + SelectBox.StartPoint.X / timeScaler.Scale);
                long tickEnd = Convert.ToInt64(timeScaler.ViewStartTime.Ticks + SelectBox.EndPoint.X / timeScaler.Scale);
                SelectBox.StartTime = new DateTime(tickStart);
                SelectBox.EndTime = new DateTime(tickEnd);
                RenderSelectBox();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Mirrors the box's cell range: cell i goes to nEnd - (i - nStart). Example for cells 2 to
        /// 5: 2 to 5, 3 to 4, 4 to 3, 5 to 2. A cell moves only when at least one of its process
        /// keys lies inside the box, and then its whole list moves, each viewer key with it.
        /// SelectBox must exist.
        /// </summary>
        public void ReversSelectBox()
        {
            int nStart = -1;
            int nEnd = -1;
            SelectBox.GetIndex(ref nStart, ref nEnd);
            Dictionary<int, List<KeyItem2>> dicKeyItemNew = new Dictionary<int, List<KeyItem2>>();
            Dictionary<int, CameraItem2> dicCameraItemNew = new Dictionary<int, CameraItem2>();
            for (int i = nStart; i <= nEnd; i++)
            {
                if (ContainsKeyItemInSelectBox(i))
                {
                    int nIndex = -1;
                    List<KeyItem2> lst = dicKeyItem[i];
                    for (int n = 0; n < lst.Count; n++)
                    {
                        KeyItem2 item = lst[n];
                        // The mapping is one-to-one inside the range, so no two mirrored cells
                        // collide in dicKeyItemNew.
                        item.Index = nEnd - (i - nStart);
                        item.StartTime = new DateTime(GetIndexStartTick(item.Index));
                        long tick = (long)GetIndexTick();
                        item.EndTime = item.StartTime.AddTicks(tick);
                        IVIZZARD.MoveAniKey(vizcore, item.ID, GetCoreTime(item.StartTime.Ticks));
                        nIndex = item.Index;
                    }
                    dicKeyItemNew.Add(nIndex, lst);

                }
                if (ContainsCameraItemInSelectBox(i))
                {
                    CameraItem2 item = dicCameraItem[i];
                    item.Index = nEnd - (i - nStart);
                    item.StartTime = new DateTime(GetIndexStartTick(item.Index));
                    long tick = (long)GetIndexTick();
                    item.EndTime = item.StartTime.AddTicks(tick);
                    IVIZZARD.MoveAniKey(vizcore, item.ID, GetCoreTime(item.StartTime.Ticks));

                    dicCameraItemNew.Add(item.Index, item);
                }
            }

            // Cells outside the range, and cells in it that the box does not hold, are carried over
            // unchanged. A mirrored camera key takes its cell, because a cell holds only one.
            foreach (KeyValuePair<int, List<KeyItem2>> pair in dicKeyItem)
            {
                if (pair.Key < nStart || pair.Key > nEnd || !ContainsKeyItemInSelectBox(pair.Key))
                {
                    if (dicKeyItemNew.ContainsKey(pair.Key))
                        dicKeyItemNew[pair.Key].AddRange(pair.Value);
                    else
                        dicKeyItemNew.Add(pair.Key, pair.Value);
                }
            }
            foreach (KeyValuePair<int, CameraItem2> pair in dicCameraItem)
            {
                if (pair.Key < nStart || pair.Key > nEnd || !ContainsCameraItemInSelectBox(pair.Key))
                {
                    if (dicCameraItemNew.ContainsKey(pair.Key))
                        IVIZZARD.DeleteAniKey(vizcore, pair.Value.ID);
                    else
                        dicCameraItemNew.Add(pair.Key, pair.Value);
                }
            }

            // The dictionaries are replaced as whole objects rather than edited in place.
            dicKeyItem = dicKeyItemNew;
            dicCameraItem = dicCameraItemNew;

            SetAnimationTimeLength();

        }

        /// <summary>
        /// Deletes the keys inside the box, then shifts camera keys from the box start up to the
        /// last used cell left by the box's width in cells, when they lie within the box's lanes;
        /// process keys keep their cells. Example: box cells 4 to 6 give an interval of 3, so a
        /// camera key at cell 9 moves to 6. With no keys nothing happens.
        /// </summary>
        public void DeleteSelectTime()
        {
            int nStart = -1;
            int nEnd = -1;
            SelectBox.GetIndex(ref nStart, ref nEnd);

            int nStartTmp = -1;
            int nEndTmp = -1;
            // GetKeyIndex only raises nEndTmp from -1, so -1 afterwards means there are no keys.
            GetKeyIndex(ref nStartTmp, ref nEndTmp);
            if (nEndTmp == -1) return;

            DeleteKey();

            int nInterval = nEnd - nStart + 1;

            // The loop goes upward and moves keys downward, into cells already passed, so no key
            // is moved twice.
            for (int i = nStart; i <= nEndTmp; i++)
            {
                if (dicCameraItem.ContainsKey(i))
                {
                    if (SelectBox.Rect.Top < dicCameraItem[i].rect.Top
                        && SelectBox.Rect.Bottom > dicCameraItem[i].rect.Bottom)
                    {
                        CameraItem2 item = dicCameraItem[i];
                        item.Index = i - nInterval;
                        item.StartTime = new DateTime(GetIndexStartTick(item.Index));
                        long tick = (long)GetIndexTick();
                        item.EndTime = item.StartTime.AddTicks(tick);
                        IVIZZARD.MoveAniKey(vizcore, item.ID, GetCoreTime(item.StartTime.Ticks));

                        dicCameraItem.Remove(i);
                        dicCameraItem.Add(item.Index, item);
                    }
                }
            }

            SetAnimationTimeLength();
        }

        /// <summary>
        /// 선택된 프로세스키 설정
        /// </summary>
        /// <param name="nIndex"></param>
        public void SetKeyItemSelect(int nIndex)
        {
            // Clears IsSelect on every key, marks every key whose Index is nIndex and stores
            // nIndex as KeyItemSelectIndex. SelectKeyItem, created on first use, copies the last
            // match; its process fields are not copied here.
            foreach (KeyValuePair<int, List<KeyItem2>> pair in dicKeyItem)
            {
                for (int i = 0; i < pair.Value.Count; i++)
                {
                    pair.Value[i].IsSelect = false;
                }
                for (int i = 0; i < pair.Value.Count; i++)
                {
                    if (pair.Value[i].Index == nIndex)
                    {
                        timeScaler.KeyItemSelectIndex = nIndex;
                        pair.Value[i].IsSelect = true;
                        if (SelectKeyItem == null) SelectKeyItem = new KeyItem2();
                        SelectKeyItem.Index = pair.Value[i].Index;
                        SelectKeyItem.ID = pair.Value[i].ID;
                        SelectKeyItem.StartTime = pair.Value[i].StartTime;
                        SelectKeyItem.EndTime = pair.Value[i].EndTime;
                        SelectKeyItem.ItemColor = pair.Value[i].ItemColor;
                    }
                }
            }
        }

        public void SetKeyItemSelect(KeyItem2 vo)
        {
            // Selects by viewer ID instead of by cell. KeyItemSelectIndex takes the argument's
            // ProcessIndex, which EditKeyItem then uses as the cell to search. The copy includes
            // ProcessRectImage because RenderKeyItem takes the lane Y from it. break leaves only
            // the inner loop; the outer loop still clears the other cells.
            foreach (KeyValuePair<int, List<KeyItem2>> pair in dicKeyItem)
            {
                for (int i = 0; i < pair.Value.Count; i++)
                {
                    pair.Value[i].IsSelect = false;
                }
                for (int i = 0; i < pair.Value.Count; i++)
                {
                    if (pair.Value[i].ID == vo.ID)
                    {
                        timeScaler.KeyItemSelectIndex = vo.ProcessIndex;
                        pair.Value[i].IsSelect = true;
                        if (SelectKeyItem == null) SelectKeyItem = new KeyItem2();
                        SelectKeyItem.Index = pair.Value[i].Index;
                        SelectKeyItem.ID = pair.Value[i].ID;
                        SelectKeyItem.StartTime = pair.Value[i].StartTime;
                        SelectKeyItem.EndTime = pair.Value[i].EndTime;
                        SelectKeyItem.ItemColor = pair.Value[i].ItemColor;
                        SelectKeyItem.ProcessIndex = pair.Value[i].ProcessIndex;
                        SelectKeyItem.ProcessStartTime = pair.Value[i].ProcessStartTime;
                        SelectKeyItem.ProcessEndTime = pair.Value[i].ProcessEndTime;
                        SelectKeyItem.ProcessRectImage = pair.Value[i].ProcessRectImage;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 선택된 이동 프로세스키 설정
        /// </summary>
        /// <param name="nIndex"></param>
        public void SetMoveItemBoxSelect(int nIndex)
        {
            // Starts a group drag from cell nIndex: remembers it as MoveItemSelectIndex and builds
            // fresh copies of every process and camera key in the box's cells. The dictionary
            // entries get IsSelect set, and each copy keeps its starting cell in IndexTmp.
            timeScaler.MoveItemSelectIndex = nIndex;

            dicMoveKeyItems = new Dictionary<int, List<KeyItem2>>();
            foreach (KeyValuePair<int, List<KeyItem2>> pair in dicKeyItem)
            {
                listMoveKeyItem = new List<KeyItem2>();
                if (ContainsKeyItemInSelectBox(pair.Key))
                {
                    for (int i = 0; i < pair.Value.Count; i++)
                    {
                        // Each key is tested through the cell its own Index names; for keys whose
                        // Index matches the dictionary key this is the cell already known to
                        // qualify, so all of them are copied.
                        if (ContainsKeyItemInSelectBox(pair.Value[i].Index))
                        {
                            pair.Value[i].IsSelect = true;
                            KeyItem2 item = new KeyItem2();
                            item.Index = pair.Value[i].Index;
                            item.ID = pair.Value[i].ID;
                            item.StartTime = pair.Value[i].StartTime;
                            item.EndTime = pair.Value[i].EndTime;
                            item.ItemColor = pair.Value[i].ItemColor;

                            item.IndexTmp = pair.Value[i].Index;

                            listMoveKeyItem.Add(item);
                        }
                        else
                        {
                            pair.Value[i].IsSelect = false;
                        }
                    }
                    dicMoveKeyItems.Add(pair.Key, listMoveKeyItem);
                }
            }
            listMoveCameraItem = new List<CameraItem2>();
            foreach (KeyValuePair<int, CameraItem2> pair in dicCameraItem)
            {
                if (ContainsCameraItemInSelectBox(pair.Value.Index))
                {
                    pair.Value.IsSelect = true;
                    CameraItem2 item = new CameraItem2();
                    item.Index = pair.Value.Index;
                    item.ID = pair.Value.ID;
                    item.StartTime = pair.Value.StartTime;
                    item.EndTime = pair.Value.EndTime;

                    item.IndexTmp = pair.Value.Index;
                    listMoveCameraItem.Add(item);
                }
                else
                {
                    pair.Value.IsSelect = false;
                }
            }
        }

        /// <summary>
        /// 선택된 프로세스키 설정
        /// </summary>
        /// <param name="nIndex"></param>
        public void SetKeyItemSelectIndex(int nIndex)
        {
            // Moves only the selected copy's process placement to cell nIndex for the drag
            // preview; EditKeyItem commits it. Negative cells and no selection are ignored.
            if (nIndex < 0) return;
            if (SelectKeyItem == null) return;
            SelectKeyItem.ProcessIndex = nIndex;
            SelectKeyItem.ProcessStartTime = new DateTime(GetIndexStartTick(nIndex));
            long tick = (long)GetIndexTick();
            SelectKeyItem.ProcessEndTime = SelectKeyItem.ProcessStartTime.AddTicks(tick);
        }

        /// <summary>
        /// 선택된 이동프로세스키 설정
        /// </summary>
        /// <param name="nIndex"></param>
        public void SetMoveItemSelectBoxIndex(int nIndex, bool IsBack)
        {
            // Applies the drag delta, new cell minus the cell last seen, to the box and all
            // copies. Example: last seen at cell 4 and now at 7 gives 3, so copies at cells 2 and
            // 3 move to 5 and 6 and the box cells shift by 3. An unchanged or negative cell is
            // ignored.
            if (nIndex < 0) return;
            if (nIndex == timeScaler.MoveItemSelectIndex) return;
            int nMoveIndex = nIndex - timeScaler.MoveItemSelectIndex;
            DebugManager.Show("SetMoveItemSelectBoxIndex :SelectBox.StartIndex " + SelectBox.StartIndex.ToString());
            DebugManager.Show("SetMoveItemSelectBoxIndex :nMoveIndex " + nMoveIndex.ToString());
            timeScaler.MoveItemSelectIndex = nIndex;
            if (SelectBox != null)
            {
                int nType = 0;
                // When the shifted box would start or end below cell 0 and its shifted start is
                // nonzero, its start time is pinned to cell 0 while its indices still shift.
                if (SelectBox.StartIndex + nMoveIndex < 0 || SelectBox.EndIndex + nMoveIndex < 0)
                {
                    nType = SelectBox.StartIndex + nMoveIndex;
                }
                SelectBox.StartIndex = SelectBox.StartIndex + nMoveIndex;
                SelectBox.EndIndex = SelectBox.EndIndex + nMoveIndex;
                if (nType != 0)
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
            
            foreach (KeyValuePair<int, List<KeyItem2>> pair in dicMoveKeyItems)
            {
                for (int i = 0; i < pair.Value.Count; i++)
                {
                    pair.Value[i].Index = pair.Value[i].Index + nMoveIndex;
                    pair.Value[i].StartTime = new DateTime(GetIndexStartTick(pair.Value[i].Index));
                    long tick = (long)GetIndexTick();
                    pair.Value[i].EndTime = pair.Value[i].StartTime.AddTicks(tick);
                }
            }
            
            for (int i = 0; i < listMoveCameraItem.Count; i++)
            {
                CameraItem2 item = listMoveCameraItem[i];
                item.Index = item.Index + nMoveIndex;
                item.StartTime = new DateTime(GetIndexStartTick(item.Index));
                long tick = (long)GetIndexTick();
                item.EndTime = item.StartTime.AddTicks(tick);
            }
        }


        /// <summary>
        /// 선택된 카메라 프로세스키 설정
        /// </summary>
        /// <param name="nIndex"></param>
        public void SetCameraItemSelect(int nIndex)
        {
            // Marks the camera key in cell nIndex as selected and all others not, and copies it
            // into SelectCameraItem, created on first use. With no key there, everything ends
            // unselected and the previous copy remains.
            foreach (KeyValuePair<int, CameraItem2> pair in dicCameraItem)
            {
                if (pair.Value.Index == nIndex)
                {
                    timeScaler.CameraItemSelectIndex = nIndex;
                    pair.Value.IsSelect = true;
                    if (SelectCameraItem == null) SelectCameraItem = new CameraItem2();
                    SelectCameraItem.Index = pair.Value.Index;
                    SelectCameraItem.ID = pair.Value.ID;
                    SelectCameraItem.StartTime = pair.Value.StartTime;
                    SelectCameraItem.EndTime = pair.Value.EndTime;
                }
                else
                {
                    pair.Value.IsSelect = false;
                }
            }
        }

        /// <summary>
        /// 선택된 카메라 프로세스키 설정
        /// </summary>
        /// <param name="nIndex"></param>
        public void SetCameraItemSelectIndex(int nIndex)
        {
            // Moves only the camera copy for the drag preview; EditCameraItem commits the move.
            if (nIndex < 0) return;
            if (SelectCameraItem == null) return;
            SelectCameraItem.Index = nIndex;
            SelectCameraItem.StartTime = new DateTime(GetIndexStartTick(nIndex));
            long tick = (long)GetIndexTick();
            SelectCameraItem.EndTime = SelectCameraItem.StartTime.AddTicks(tick);
        }

        /// <summary>
        /// Clears every key's flag and drops the selected copy, which also stops RenderKeyItem
        /// drawing it and RenderKeyItemMoveIndex drawing its line.
        /// </summary>
        public void SetKeyItemUnSelect()
        {
            foreach (KeyValuePair<int, List<KeyItem2>> pair in dicKeyItem)
            {
                for (int i = 0; i < pair.Value.Count; i++)
                {
                    pair.Value[i].IsSelect = false;
                }
            }
            SelectKeyItem = null;
        }

        public void SetCameraItemUnSelect()
        {
            foreach (KeyValuePair<int, CameraItem2> pair in dicCameraItem)
            {
                pair.Value.IsSelect = false;
            }
            SelectCameraItem = null;
        }

        /// <summary>
        /// Ends a group drag without committing: clears the selections and empties the copy
        /// collections, so renders stop drawing them.
        /// </summary>
        public void SetMoveItemUnSelect()
        {
            SetKeyItemUnSelect();
            SetCameraItemUnSelect();
            listMoveKeyItem.Clear();
            dicMoveKeyItems.Clear();
            listMoveCameraItem.Clear();
        }

        public void EditKeyItem(int nIndex)
        {
            // Commits a process-key drag: every selected key filed under KeyItemSelectIndex moves
            // to process cell nIndex and is refiled under that cell, while its Index stays. The
            // loop runs over a copy because keys are removed from the live list inside it; an
            // emptied list stays in the dictionary. Exceptions are caught and ignored.
            try
            {
                if (dicKeyItem.ContainsKey(timeScaler.KeyItemSelectIndex))
                {
                    List<KeyItem2> tmp = new List<KeyItem2>();
                    tmp.AddRange(dicKeyItem[timeScaler.KeyItemSelectIndex]);
                    for (int i = 0; i < tmp.Count; i++)
                    {
                        KeyItem2 item = tmp[i];
                        if (item.IsSelect)
                        {
                            dicKeyItem[timeScaler.KeyItemSelectIndex].Remove(tmp[i]);
                            item.ProcessIndex = nIndex;
                            item.ProcessStartTime = new DateTime(GetIndexStartTick(item.ProcessIndex));
                            long tick = (long)GetIndexTick();
                            item.ProcessEndTime = item.ProcessStartTime.AddTicks(tick);

                            // Timeline ticks become real seconds as ticks times ratio times
                            // 0.000001, truncated. Example: 3,000,000 ticks with a ratio of 1,000
                            // give 3,000 seconds, so the schedule is 50 minutes after
                            // RatioStartTime. The viewer receives the schedule as text together
                            // with the key's Num.
                            long nTime = (long)(item.ProcessStartTime.Ticks * timeScaler.GetRatioValue() * 0.000001);
                            DateTime addtime = timeScaler.RatioStartTime.AddSeconds(nTime);
                            item.ScheduleTime = addtime;
                            IVIZZARD.SetAnimationKeySubData(vizcore,item.ID, addtime.ToString(), item.Num);

                            if (dicKeyItem.ContainsKey(item.ProcessIndex))
                            {
                                dicKeyItem[item.ProcessIndex].Add(item);
                            }
                            else
                            {
                                List<KeyItem2> lstItem = new List<KeyItem2>();
                                lstItem.Add(item);
                                dicKeyItem.Add(item.ProcessIndex, lstItem);
                            }

                            // Entries in dicKeyItemTmp with the same ID get the same process cell,
                            // times and schedule.
                            foreach (KeyValuePair<int, List<KeyItem2>> pair in dicKeyItemTmp)
                            {
                                for (int j = 0; j < pair.Value.Count; j++)
                                {
                                    if (pair.Value[j].ID == item.ID)
                                    {
                                        pair.Value[j].ProcessIndex = item.ProcessIndex;
                                        pair.Value[j].ProcessStartTime = item.ProcessStartTime;
                                        pair.Value[j].ProcessEndTime = item.ProcessEndTime;
                                        pair.Value[j].ScheduleTime = item.ScheduleTime;
                                    }
                                }
                            }
                        }
                    }


                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 이동하고 나서 값 수정 필요
        /// </summary>
        public void EditMoveItem()
        {
            // Commits a group drag. For each starting cell in dicMoveKeyItems, the whole live list
            // of that cell moves to the first copy's dragged Index: times are recomputed, effect
            // items follow and viewer keys move. Lists are gathered in dicMoved and merged back
            // only after every starting cell has been removed, so a target that is itself a
            // starting cell is not mixed with keys still waiting to move. Exceptions are caught
            // and ignored.
            try
            {
                Dictionary<int, List<KeyItem2>> dicMoved = new Dictionary<int, List<KeyItem2>>();
                foreach (KeyValuePair<int, List<KeyItem2>> pair in dicMoveKeyItems)
                {
                    if (pair.Value.Count == 0) continue;
                    // The live list is found by the copy's starting cell. Example: cell 2 holding
                    // two keys dragged to 5 puts both keys at cell 5, appended to any keys already
                    // there.
                    List<KeyItem2> lst = dicKeyItem[pair.Key];
                    int tempkey = pair.Value[0].Index;
                    for (int i = 0; i < lst.Count; i++)
                    {
                        lst[i].Index = tempkey;
                        lst[i].StartTime = new DateTime(GetIndexStartTick(lst[i].Index));
                        long tick = (long)GetIndexTick();
                        lst[i].EndTime = lst[i].StartTime.AddTicks(tick);
                        if (lst[i].IsEffectItem)
                        {
                            lst[i].effectItem2.Index = lst[i].Index;
                            lst[i].effectItem2.StartTime = lst[i].StartTime;
                            lst[i].effectItem2.EndTime = lst[i].EndTime;
                        }
                        IVIZZARD.MoveAniKey(vizcore, lst[i].ID, GetCoreTime(lst[i].StartTime.Ticks));
                    }
                    dicKeyItem.Remove(pair.Key);
                    dicMoved.Add(tempkey, lst);
                }
                foreach (KeyValuePair<int, List<KeyItem2>> pair in dicMoved)
                {
                    if (dicKeyItem.ContainsKey(pair.Key))
                        dicKeyItem[pair.Key].AddRange(pair.Value);
                    else
                        dicKeyItem.Add(pair.Key, pair.Value);
                }

                // Camera keys are found by IndexTmp, their original cell, and all are taken out
                // before any is placed. A camera key already in the target cell is removed first,
                // because a cell holds only one.
                List<CameraItem2> listCamera = listMoveCameraItem.ConvertAll(m => dicCameraItem[m.IndexTmp]);
                listMoveCameraItem.ForEach(m => dicCameraItem.Remove(m.IndexTmp));
                for (int i = 0; i < listMoveCameraItem.Count; i++)
                {
                    CameraItem2 item = listCamera[i];
                    item.Index = listMoveCameraItem[i].Index;
                    item.StartTime = new DateTime(GetIndexStartTick(item.Index));
                    long tick = (long)GetIndexTick();
                    item.EndTime = item.StartTime.AddTicks(tick);


                    if (dicCameraItem.ContainsKey(item.Index))
                    {
                        IVIZZARD.DeleteAniKey(vizcore, dicCameraItem[item.Index].ID);

                        dicCameraItem.Remove(item.Index);
                    }

                    IVIZZARD.MoveAniKey(vizcore, item.ID, GetCoreTime(item.StartTime.Ticks));

                    dicCameraItem.Add(item.Index, item);
                }

                SetAnimationTimeLength();
            }
            catch (Exception)
            {
            }
        }

        public void EditCameraItem(int nIndex)
        {
            // Commits a camera drag from CameraItemSelectIndex to nIndex. A different camera key
            // already at nIndex is deleted from the viewer and the dictionary first; then the
            // dragged entry is removed and added again under nIndex, which also works when nIndex
            // is its own cell. The length is updated even when nothing was selected; exceptions
            // are caught and ignored.
            try
            {
                if (dicCameraItem.ContainsKey(timeScaler.CameraItemSelectIndex))
                {
                    CameraItem2 item = dicCameraItem[timeScaler.CameraItemSelectIndex];
                    item.Index = nIndex;
                    item.StartTime = new DateTime(GetIndexStartTick(item.Index));
                    long tick = (long)GetIndexTick();
                    item.EndTime = item.StartTime.AddTicks(tick);

                    if (nIndex != timeScaler.CameraItemSelectIndex && dicCameraItem.ContainsKey(nIndex))
                    {
                        IVIZZARD.DeleteAniKey(vizcore, dicCameraItem[nIndex].ID);
                        dicCameraItem.Remove(nIndex);
                    }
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

        public void SelectAllKey()
        {
            try
            {
                // Makes the select box cover the whole row band from tick 0 to the end of the last
                // key, starting at cell 0, and draws it.
                if (SelectBox == null) SelectBox = new Frame2();

                long tickStart = 0;
                long tickEnd = 0;
                GetKeyTick(ref tickStart, ref tickEnd);

                SelectBox.StartPoint = new Point(Convert.ToInt32(GetXPosition(0)), m_ViewMarkerHeight + m_TimeScalerHeight);
                SelectBox.EndPoint = new Point(Convert.ToInt32(GetXPosition(tickEnd)), m_ViewMarkerHeight + m_TimeScalerHeight + m_TimeItemHeight);

                SelectBox.StartIndex = 0;
                SelectBox.EndIndex = GetIndex(SelectBox.EndPoint.X);
                long tickFStart = 0;
                long tickFEnd = tickEnd;
                SelectBox.StartTime = new DateTime(tickFStart);
                SelectBox.EndTime = new DateTime(tickFEnd);
                RenderSelectBox();
            }
            catch (Exception)
            {
            }
        }
        public int GetBeforeKeyIndex()
        {
            // Largest key cell strictly before the current cell, over process and camera keys, or
            // 0 if there is none. Example: keys in cells 2, 5 and 9 with current cell 7 give 5;
            // with current cell 2 they give 0.
            int nBeforeIndex = 0;
            if (dicKeyItem.Count != 0)
            {
                foreach (KeyValuePair<int, List<KeyItem2>> pair in dicKeyItem)
                {
                    for (int i = 0; i < pair.Value.Count; i++)
                    {
                        if (nBeforeIndex < pair.Value[i].Index && timeScaler.CurrentIndex > pair.Value[i].Index) nBeforeIndex = pair.Value[i].Index;
                    }
                }
            }

            if (dicCameraItem.Count != 0)
            {
                foreach (KeyValuePair<int, CameraItem2> pair in dicCameraItem)
                {
                    if (nBeforeIndex < pair.Value.Index && timeScaler.CurrentIndex > pair.Value.Index) nBeforeIndex = pair.Value.Index;
                }
            }
            return nBeforeIndex;
        }

        public int GetAfterKeyIndex()
        {
            // Smallest key cell strictly after the current one, starting from the last used cell
            // so that value comes back when none is later. Example: keys in 2, 5 and 9: current 3
            // gives 5, current 5 gives 9, current 9 gives 9. No keys gives 0.
            int nStartTmp = 0;
            int nEndTmp = 0;
            GetKeyIndex(ref nStartTmp, ref nEndTmp);
            int nAfterIndex = nEndTmp;
            if (dicKeyItem.Count != 0)
            {
                foreach (KeyValuePair<int, List<KeyItem2>> pair in dicKeyItem)
                {
                    for (int i = 0; i < pair.Value.Count; i++)
                    {
                        if (timeScaler.CurrentIndex < pair.Value[i].Index && nAfterIndex > pair.Value[i].Index) nAfterIndex = pair.Value[i].Index;
                    }
                }
            }

            if (dicCameraItem.Count != 0)
            {
                foreach (KeyValuePair<int, CameraItem2> pair in dicCameraItem)
                {
                    if (timeScaler.CurrentIndex < pair.Value.Index && nAfterIndex > pair.Value.Index) nAfterIndex = pair.Value.Index;
                }
            }

            return nAfterIndex;

        }

        public void ChangeKeySchedule()
        {
            // Recomputes every key's ScheduleTime from its StartTime, as ticks times ratio times
            // 0.000001 seconds after RatioStartTime, and sends the whole group key, with an
            // unchanged time, to the viewer. Every key needs an effect item because its fields are
            // read.
            foreach (KeyValuePair<int, List<KeyItem2>> pair in dicKeyItem)
            {
                for (int i = 0; i < pair.Value.Count; i++)
                {
                    long nTime = (long)(pair.Value[i].StartTime.Ticks * timeScaler.GetRatioValue() * 0.000001);
                    DateTime addtime = timeScaler.RatioStartTime.AddSeconds(nTime);
                    pair.Value[i].ScheduleTime = addtime;
                    IVIZZARD.UpdateGroupAniKey(vizcore, pair.Value[i].ID, GetCoreTime(pair.Value[i].StartTime.Ticks), pair.Value[i].GroupID,
                        pair.Value[i].effectItem2.bShowKey, pair.Value[i].effectItem2.bHideKey, pair.Value[i].effectItem2.bChangeColorKey, pair.Value[i].effectItem2.bBlinkColorKey,
                        pair.Value[i].effectItem2.EffectTime, pair.Value[i].effectItem2.EffectDistance, pair.Value[i].effectItem2.Axis, pair.Value[i].effectItem2.fChangeColorEffectSecondLength,
                        pair.Value[i].effectItem2.bChangeColorEffectRestoreSrcColor, pair.Value[i].effectItem2.colChangeColorEffectColor, pair.Value[i].effectItem2.fBlinkColorEffectSecondLength,
                        pair.Value[i].effectItem2.bBlinkColorEffectRestoreState, pair.Value[i].effectItem2.colBlinkColorEffectColor, pair.Value[i].effectItem2.Title);
                }
            }
            SetAnimationTimeLength();

        }
        public void SetKeySchedule()
        {
            // Same schedule calculation without updating the viewer, skipping cells below 0.
            foreach (KeyValuePair<int, List<KeyItem2>> pair in dicKeyItem)
            {
                if (pair.Key < 0) continue;
                for (int i = 0; i < pair.Value.Count; i++)
                {
                    long nTime = (long)(pair.Value[i].StartTime.Ticks * timeScaler.GetRatioValue() * 0.000001);
                    DateTime addtime = timeScaler.RatioStartTime.AddSeconds(nTime);
                    pair.Value[i].ScheduleTime = addtime;
                }
            }
        }
        public void ChangeKeySchedule(TimeSpan ts)
        {
            // Shifts every key in cells 0 and up by a real time span: ts becomes ts.Ticks / ratio
            // / 10 timeline ticks, added to start and end, the cell is recomputed from the new
            // start, the effect item follows and the viewer key is updated. Example: one hour with
            // a ratio of 100 adds 36,000,000 ticks. Keys are refiled into a new dictionary because
            // their cells change; cell -1 keys are refiled by Index, unshifted.
            Dictionary<int, List<KeyItem2>> dicKeyItem2 = new Dictionary<int, List<KeyItem2>>();
            foreach (KeyValuePair<int, List<KeyItem2>> pair in dicKeyItem)
            {
                for (int i = 0; i < pair.Value.Count; i++)
                {
                    if (pair.Key < 0)
                    {
                        if (dicKeyItem2.ContainsKey(pair.Value[i].Index))
                        {
                            dicKeyItem2[pair.Value[i].Index].Add(pair.Value[i]);
                        }
                        else
                        {
                            List<KeyItem2> lst = new List<KeyItem2>();
                            lst.Add(pair.Value[i]);
                            dicKeyItem2.Add(pair.Value[i].Index, lst);
                        }
                        continue;
                    }

                    long nTime = ts.Ticks / timeScaler.GetRatioValue() / 10;

                    // Start and end move by the same amount, so the key keeps its length.
                    pair.Value[i].StartTime = pair.Value[i].StartTime.AddTicks(nTime);
                    pair.Value[i].Index = GetTickIndex(pair.Value[i].StartTime.Ticks);
                    pair.Value[i].EndTime = pair.Value[i].EndTime.AddTicks(nTime);
                    if (pair.Value[i].IsEffectItem)
                    {
                        pair.Value[i].effectItem2.Index = pair.Value[i].Index;
                        pair.Value[i].effectItem2.StartTime = pair.Value[i].StartTime;
                        pair.Value[i].effectItem2.EndTime = pair.Value[i].EndTime;
                    }

                    IVIZZARD.UpdateGroupAniKey(vizcore, pair.Value[i].ID, GetCoreTime(pair.Value[i].StartTime.Ticks), pair.Value[i].GroupID,
                        pair.Value[i].effectItem2.bShowKey, pair.Value[i].effectItem2.bHideKey, pair.Value[i].effectItem2.bChangeColorKey, pair.Value[i].effectItem2.bBlinkColorKey,
                        pair.Value[i].effectItem2.EffectTime, pair.Value[i].effectItem2.EffectDistance, pair.Value[i].effectItem2.Axis, pair.Value[i].effectItem2.fChangeColorEffectSecondLength,
                        pair.Value[i].effectItem2.bChangeColorEffectRestoreSrcColor, pair.Value[i].effectItem2.colChangeColorEffectColor, pair.Value[i].effectItem2.fBlinkColorEffectSecondLength,
                        pair.Value[i].effectItem2.bBlinkColorEffectRestoreState, pair.Value[i].effectItem2.colBlinkColorEffectColor, pair.Value[i].effectItem2.Title);

                    if (dicKeyItem2.ContainsKey(pair.Value[i].Index))
                    {
                        dicKeyItem2[pair.Value[i].Index].Add(pair.Value[i]);
                    }
                    else
                    {
                        List<KeyItem2> lst = new List<KeyItem2>();
                        lst.Add(pair.Value[i]);
                        dicKeyItem2.Add(pair.Value[i].Index, lst);
                    }
                }
            }
            dicKeyItem.Clear();
            dicKeyItem = dicKeyItem2;
            SetAnimationTimeLength();

        }

        /// <summary>
        /// 키 스케줄
        /// </summary>
        /// <param name="obj"></param>
        public void ChangeKeyItemDate(KeyItem2 obj)
        {
            // Moves a key to match its ScheduleTime, only in the ratio view. The key is removed by
            // ID from the cell its Index names; when that cell does not exist nothing changes.
            if (!timeScaler.ViewRatio) return;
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

            // The real span since RatioStartTime becomes timeline ticks, then the start is moved
            // later by (that start plus half a day) in ticks divided by ratio and 10. Example with
            // a ratio of 100 and a one-hour schedule: 36,000,000 + (36,000,000 + 432,000,000,000)
            // / 1,000 = 36,000,000 + 432,036,000 = 468,036,000 ticks.
            TimeSpan ts = obj.ScheduleTime - timeScaler.RatioStartTime;
            long nTime = ts.Ticks / timeScaler.GetRatioValue() / 10;

            obj.StartTime = new DateTime(nTime);

            long nMinusTime = obj.StartTime.AddDays(0.5).Ticks;
            nMinusTime = nMinusTime / timeScaler.GetRatioValue() / 10;
            obj.StartTime = obj.StartTime.AddTicks(nMinusTime);
            // The cell is derived from the new start and the end is one cell later; the effect
            // item follows, and the viewer gets the full key plus its activation from OnEffect
            // before the key is refiled under its new cell.
            obj.Index = GetTickIndex(obj.StartTime.Ticks);
            long tick = (long)GetIndexTick();
            obj.EndTime = obj.StartTime.AddTicks(tick);

            obj.effectItem2.Index = obj.Index;
            obj.effectItem2.StartTime = obj.StartTime;
            obj.effectItem2.EndTime = obj.EndTime;
            obj.IsEdit = false;

            IVIZZARD.UpdateGroupAniKey(vizcore, obj.ID, GetCoreTime(obj.StartTime.Ticks), obj.GroupID,
                                    obj.effectItem2.bShowKey, obj.effectItem2.bHideKey, obj.effectItem2.bChangeColorKey, obj.effectItem2.bBlinkColorKey,
                                    obj.effectItem2.EffectTime, obj.effectItem2.EffectDistance, obj.effectItem2.Axis, obj.effectItem2.fChangeColorEffectSecondLength,
                                    obj.effectItem2.bChangeColorEffectRestoreSrcColor, obj.effectItem2.colChangeColorEffectColor, obj.effectItem2.fBlinkColorEffectSecondLength,
                                    obj.effectItem2.bBlinkColorEffectRestoreState, obj.effectItem2.colBlinkColorEffectColor, obj.effectItem2.Title);
            IVIZZARD.SetAniKeyActivate(vizcore, obj.ID, obj.effectItem2.OnEffect == EffectType.ON ? true : false);
            SetAnimationTimeLength();
            if (dicKeyItem.ContainsKey(obj.Index))
            {
                dicKeyItem[obj.Index].Add(obj);
            }
            else
            {
                List<KeyItem2> lst = new List<KeyItem2>();
                lst.Add(obj);
                dicKeyItem.Add(obj.Index, lst);
            }
        }

        #endregion

        #region TimeScalerRender

        public void RenderTimeScaler()
        {
            // Second render stage: the ruler band lies directly below the marker band. Minor ticks
            // every GetDefaultWidth pixels appear outside the ratio view or when Scale exceeds
            // 0.00000037; labels come from GetStringList.
            m_ViewCurrentStartHeight = m_ViewMarkerHeight;
            m_ViewCurrentEndHeight = m_ViewCurrentStartHeight + m_TimeScalerHeight;
            
            DateTime dt;
            g = Graphics.FromImage(backTimeScalerBuffer);
            SolidBrush b = new SolidBrush(TimeScalerBackgroundColor);
            g.FillRectangle(b, 0, m_ViewCurrentStartHeight, m_ViewWidth, m_TimeScalerHeight);
            g.DrawRectangle(new Pen(TimeScalerBackgroundLineColor), 0, m_ViewCurrentStartHeight, m_ViewWidth - 1, m_TimeScalerHeight - 1);
            
            Pen p = new Pen(TimeScalerTextColor);
            float xpos = 0;
            float yPos = m_ViewCurrentStartHeight + 10;
            Font font = new Font(FontFamily.GenericSerif, 6, FontStyle.Regular);
            dt = timeScaler.ViewStartTime;
            dt = timeScaler.GetReviseDateTime(dt);
            if (!timeScaler.ViewRatio || timeScaler.Scale > 0.00000037)
            {
                while (xpos < m_ViewWidth)
                {
                    if (xpos == 0) xpos = GetXPosition(dt.Ticks);
                    try
                    {
                        g.DrawLine(p, new PointF(xpos, yPos + 6), new PointF(xpos, m_ViewCurrentEndHeight - 1));
                    }
                    catch (Exception) { ;}
                    xpos += timeScaler.GetDefaultWidth();
                }
            }
            xpos = 0;
            List<DateTime> infoList = timeScaler.GetStringList();

            float fWidth = 0;
            // Each label box is as wide as the gap between the first two labels; with fewer than
            // two labels the width stays 0.
            if (infoList.Count > 1)
            {
                fWidth = GetXPosition(infoList[1].Ticks) - GetXPosition(infoList[0].Ticks);
            }
            for (int i = 0; i < infoList.Count; i++)
            {
                xpos = GetXPosition(infoList[i].Ticks);
                // In the ratio view below that Scale, label lines run the full band height and
                // text sits 5 pixels above yPos; otherwise lines start at yPos and text at the
                // band top. In the ratio view a Scale exactly at the threshold gets neither minor
                // ticks nor full-height lines.
                if (timeScaler.ViewRatio && timeScaler.Scale < 0.00000037)
                {
                    g.DrawLine(p, new PointF(xpos, m_ViewCurrentStartHeight), new PointF(xpos, m_ViewCurrentEndHeight - 1));

                    SizeF fSize = new SizeF();
                    string s = timeScaler.GetTimeString(infoList[i]);
                    fSize = g.MeasureString(s, font);

                    float fxposString = 0;
                    fxposString = xpos + 3;
                    RectangleF rectangle = new RectangleF(fxposString, yPos - 5, fWidth, fSize.Height);

                    g.DrawString(s, font, Brushes.Black, rectangle);
                }
                else
                {
                    g.DrawLine(p, new PointF(xpos, yPos), new PointF(xpos, m_ViewCurrentEndHeight - 1));

                    SizeF fSize = new SizeF();
                    string s = timeScaler.GetTimeString(infoList[i]);
                    fSize = g.MeasureString(s, font);

                    float fxposString = xpos + 3;
                    RectangleF rectangle = new RectangleF(fxposString, yPos - 10, fWidth, fSize.Height);

                    g.DrawString(s, font, Brushes.Black, rectangle);
                }
            }
        }

        #endregion

        #region renderindex

        public void RenderIndex()
        {
            // Highlights the current cell with an alpha-80 band at least 5 pixels wide from below
            // the marker band downward; nothing is drawn when the cell start lies outside the
            // view.
            g = Graphics.FromImage(backTimeScalerBuffer);
            long nTick = GetCurrentStartTick();
            if (nTick < timeScaler.ViewStartTime.Ticks || nTick > timeScaler.ViewEndTime.Ticks) return;
            float nX = GetXPosition(nTick);
            float CurrentWidth = GetIndexWidth();
            if (CurrentWidth < 5) CurrentWidth =5;
            SolidBrush b = new SolidBrush(IndexColor);
            b.Color = Color.FromArgb(80, IndexColor);
            g.FillRectangle(b, nX, m_ViewMarkerHeight, CurrentWidth, m_ViewHeight);
        }

        #endregion

        #region function
        public void GetKeyTick(ref long tickStart, ref long tickEnd)
        {
            // Raises tickEnd to the latest key end and lowers tickStart to the earliest key start.
            // tickStart is replaced outright only when it comes in negative; every caller here
            // passes 0 and DateTime ticks are never negative, so it comes back as 0. Example: ends
            // at 300,000 and 1,100,000 give tickEnd 1,100,000.
            if (dicKeyItem.Count != 0)
            {
                foreach (KeyValuePair<int, List<KeyItem2>> pair in dicKeyItem)
                {
                    for (int i = 0; i < pair.Value.Count; i++)
                    {
                        if (tickEnd < pair.Value[i].EndTime.Ticks) tickEnd = pair.Value[i].EndTime.Ticks;
                        if (tickStart < 0) tickStart = pair.Value[i].StartTime.Ticks;
                        if (tickStart > pair.Value[i].StartTime.Ticks) tickStart = pair.Value[i].StartTime.Ticks;
                    }
                }
            }

            if (dicCameraItem.Count != 0)
            {
                foreach (KeyValuePair<int, CameraItem2> pair in dicCameraItem)
                {
                    if (tickEnd < pair.Value.EndTime.Ticks) tickEnd = pair.Value.EndTime.Ticks;
                    if (tickStart < 0) tickStart = pair.Value.StartTime.Ticks;
                    if (tickStart > pair.Value.StartTime.Ticks) tickStart = pair.Value.StartTime.Ticks;
                }
            }
        }

        public void GetKeyIndex(ref int nStart, ref int nEnd)
        {
            // Same pattern over cell keys: nEnd is raised to the highest used cell, and nStart is
            // replaced by the first cell seen when it comes in negative, then lowered. With no
            // keys both keep the values passed in, which DeleteSelectTime relies on for its -1
            // test.
            if (dicKeyItem.Count != 0)
            {
                foreach (KeyValuePair<int, List<KeyItem2>> pair in dicKeyItem)
                {
                    if (pair.Key > nEnd) nEnd = pair.Key;
                    if (nStart < 0) nStart = pair.Key;
                    if (nStart > pair.Key) nStart = pair.Key;
                }
            }

            if (dicCameraItem.Count != 0)
            {
                foreach (KeyValuePair<int, CameraItem2> pair in dicCameraItem)
                {
                    if (pair.Key > nEnd) nEnd = pair.Key;
                    if (nStart < 0) nStart = pair.Key;
                    if (nStart > pair.Key) nStart = pair.Key;
                }
            }
        }
        /// <summary>
        /// Pixels from the left edge for a tick: (tick - view start) times Scale. Example: tick
        /// 1,500,000, view start 1,000,000 and Scale 0.0001 give 50. The result goes through its
        /// string form into a float.
        /// </summary>
        public float GetXPosition(long tick)
        {
            //2.69e-05는 32비트 한계점이 오버플로우가 발생함 따라서 double형으로 변환해줌
            double xpostmp = tick * timeScaler.Scale - timeScaler.ViewStartTime.Ticks * timeScaler.Scale;

            return float.Parse(xpostmp.ToString());
        }

        /// <summary>
        /// Divides by Scale without adding the view start, so it turns a pixel width into a tick
        /// span rather than a pixel into a time. Example: 50 pixels at Scale 0.0001 give 500,000
        /// ticks.
        /// </summary>
        public long GetTickFormXPos(float x)
        {
            long tickmp = Convert.ToInt64(x / timeScaler.Scale);
            return tickmp;
        }

        /// <summary>
        /// Cell under timeScaler.MousePosition, computed like GetIndex but clamped so positions
        /// left of tick 0 give cell 0.
        /// </summary>
        public int GetMouseIndex()
        {
            long ltemp = Convert.ToInt64(timeScaler.ViewStartTime.Ticks + timeScaler.MousePosition.X / timeScaler.Scale);
            int nIndex = Convert.ToInt32(ltemp / timeScaler.IndexDefaultTick);
            if (nIndex < 0) nIndex = 0;
            return nIndex;
        }

        /// <summary>
        /// Cell under pixel x: view start plus x / Scale, rounded to the nearest tick, divided by
        /// IndexDefaultTick. Example: view start 1,000,000, x 50 and Scale 0.0001 give 1,500,000;
        /// with 100,000-tick cells that is cell 15. Negative results are not clamped, and the cell
        /// length here is IndexDefaultTick, whereas GetIndexStartTick uses GetIndexTick.
        /// </summary>
        public int GetIndex(int x)
        {
            long ltemp = Convert.ToInt64(timeScaler.ViewStartTime.Ticks + x / timeScaler.Scale);
            int nIndex = Convert.ToInt32(ltemp / timeScaler.IndexDefaultTick);
            return nIndex;
        }

        /// <summary>
        /// Cell holding a tick; 0 for tick 0, and also 0 when the division or conversion throws,
        /// after logging the message.
        /// </summary>
        public int GetTickIndex(long tick)
        {
            try
            {
                if (tick == 0) return 0;
                int nIndex = Convert.ToInt32(tick / timeScaler.IndexDefaultTick);
                return nIndex;
            }
            catch (Exception ex)
            {
                DebugManager.Show(ex.Message.ToString());
                return 0;
            }
        }
        /// <summary>
        /// Pixel width of one cell: (StartTime + 1,000,000 ticks) times Scale divided by Gradation.
        /// Example: StartTime at tick 0 as Init sets it, Scale 0.0001 and Gradation 10 give 10
        /// pixels.
        /// </summary>
        public float GetIndexWidth()
        {
            DateTime dt = timeScaler.StartTime;
            dt = dt.AddTicks(1000000);
            //DateTime 클래스는 최대 ticks 3155378975999999999
            //따라서 타입 캐스팅해주어야함
            //그렇지않으면 아래 변수에 profit변수가 들어가지 않는 오류가 나옴
            double dProfit = dt.Ticks * timeScaler.Scale;
            double dCurrentIndexInfo = Convert.ToDouble(dProfit / timeScaler.Gradation);
            return (float)dCurrentIndexInfo;
        }


        /// <summary>
        /// Tick length of one cell: (StartTime + 1,000,000 ticks) / Gradation, so with StartTime at
        /// tick 0 and Gradation 10 a cell is 100,000 ticks, 0.01 seconds. Every key's end time is
        /// its start plus this.
        /// </summary>
        public float GetIndexTick()
        {
            DateTime dt = timeScaler.StartTime;
            dt = dt.AddTicks(1000000);
            return dt.Ticks / timeScaler.Gradation;
        }


        /// <summary>
        /// Start tick of the current cell. Example: cell 12 with 100,000-tick cells gives
        /// 1,200,000.
        /// </summary>
        public long GetCurrentStartTick()
        {
            return Convert.ToInt64(timeScaler.CurrentIndex * GetIndexTick());
        }

        /// <summary>
        /// Start tick of cell nIndex, the index times the cell length rounded to a long; a negative
        /// index gives a negative tick, on which the DateTime constructors its callers use throw.
        /// </summary>
        public long GetIndexStartTick(int nIndex)
        {
            return Convert.ToInt64(nIndex * GetIndexTick());
        }

        /// <summary>
        /// Moves the current cell to the mouse position and pushes its time to the viewer.
        /// </summary>
        public void SetCurrentIndex()
        {
            timeScaler.CurrentIndex = GetMouseIndex();
            IndexFunction();
        }

        public void SetCurrentIndex(int nIndex)
        {
            // Sets the current cell and pushes its time to the viewer through IndexFunction.
            timeScaler.CurrentIndex = nIndex;
            IndexFunction();
        }

        /// <summary>
        /// Sets the current cell from a tick without pushing anything to the viewer, unlike
        /// SetCurrentIndex, and logs the time as minutes, seconds and fraction.
        /// </summary>
        public void SetTimeIndex(long tick)
        {
            int nIndex = GetTickIndex(tick);
            timeScaler.CurrentIndex = nIndex;
            DebugManager.Show("SetTimeIndex : " + new DateTime(tick).ToString("mm:ss:ffff"));
        }

        #endregion
        
        /// <summary>
        /// Full redraw: Scale is set from the width first because every pixel conversion uses it,
        /// the buffer is sized, and the three bands are drawn top down, RenderMarker's clear first
        /// and RenderTimeItme building on the ruler's band bounds. The buffer is then copied at
        /// nTopPos to the Graphics passed in, which hides the field g. Overlays such as the select
        /// box, current-cell highlight and camera icons come from the other Render* methods
        /// painting into the same buffer.
        /// </summary>
        public void Render(Graphics g, int nWidth, int nHeight, int nTopPos)
        {
            m_ViewWidth = nWidth;
            m_ViewTopPos = nTopPos;
            timeScaler.SetScale(m_ViewWidth);
            InitBuffer(m_ViewWidth, nHeight);
            RenderMarker();
            RenderTimeScaler();
            RenderTimeItme();

            g.DrawImage(backTimeScalerBuffer, 0, m_ViewTopPos, m_ViewWidth, nHeight);
        }
        public void Release()
        {
            // Drops the playback thread reference and all local markers, keys and the select box;
            // no viewer keys are deleted. The loop in Animation ends only through IsThreadStart or
            // running out of keys.
            trAnimation = null;
            dicMarker.Clear();
            dicKeyItem.Clear();
            dicCameraItem.Clear();
            SelectBox = null;
        }

        public void Init()
        {
            // Sets defaults before first use: a 20-pixel ruler, a timeline from tick 0 to one hour
            // later (1 January of year 1, 01:00), the ratio view's start at local midnight today,
            // and a view of the first 11 seconds. m_TimeScalerHeight is copied from the ruler
            // height, so Init has to run before rendering.
            timeScaler.Height = 20;
            timeScaler.StartTime = new DateTime(0);
            timeScaler.EndTime = new DateTime(1, 1, 1, 1, 0, 0);
            timeScaler.RatioStartTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0);
            timeScaler.SetViewTime(timeScaler.StartTime, timeScaler.StartTime.AddSeconds(11));

            m_TimeScalerHeight = timeScaler.Height;

        }

        public void InitKey()
        {
            // Starts an empty timeline with one process key and one camera key in cell 0.
            timeScaler.CurrentIndex = 0;
            AddKeyItem();
            AddCameraKey();
        }

        public void LoadKey()
        {
            // Rebuilds markers, process keys and camera keys from the viewer's data, then the
            // length. Any exception stops the sequence and is ignored, so the later loads are
            // skipped while the earlier ones stay done.
            try
            {
                LoadMarkerData();
                LoadModelData();
                LoadCameraData();
                SetAnimationTimeLength();
            }
            catch (Exception)
            {
                ;
            }
        }

        public void LoadMarkerData()
        {
            // Parses one marker per non-empty row; rows whose start time did not parse are
            // skipped. The start in seconds becomes ticks by times 10,000,000 and a cell through
            // GetTickIndex, while StartTime keeps the exact loaded time. Two markers landing in
            // one cell make Add throw, which ends the load.
            dicMarker.Clear();
            string strAni = IVIZZARD.GetAnimationMarkerDataString(vizcore);
            
            string[] strRows = IVIZZARD.GetRowData(strAni);
            for (int i = 0; i < strRows.Length; i++)
            {
                if (!string.IsNullOrEmpty(strRows[i]))
                {
                    Marker item = new Marker(strRows[i]);
                    if (item.bStartTimeParse)
                    {
                        long tick = Convert.ToInt64(item.fStartTime * 10000000);
                        item.Index = GetTickIndex(tick);
                        item.StartTime = new DateTime(tick);
                        long tick2 = (long)GetIndexTick();
                        dicMarker.Add(item.Index, item);
                    }
                }
            }
        }

        public void LoadModelData()
        {
            // Parses process keys per row. A negative start puts the key in cell -1 with its start
            // at tick 0; otherwise the cell comes from the start in ticks. Several keys may share
            // a cell. Each key spans one cell, and its parsed effect item is attached again
            // through SetEffectItem.
            dicKeyItem.Clear();
            string strAni = IVIZZARD.GetAnimationGroupModelDataString(vizcore);
            string[] strRows = IVIZZARD.GetRowData(strAni);
            for (int i = 0; i < strRows.Length; i++)
            {
                if (!string.IsNullOrEmpty(strRows[i]))
                {
                    KeyItem2 item = new KeyItem2(strRows[i]);
                    if (item.bStartTimeParse)
                    {
                        if (item.fStartTime < 0)
                        {
                            item.Index = -1;
                            item.StartTime = new DateTime(0);
                            long tick2 = (long)GetIndexTick();
                            item.EndTime = item.StartTime.AddTicks(tick2);
                        }
                        else
                        {
                            long tick = Convert.ToInt64(item.fStartTime * 10000000);
                            item.Index = GetTickIndex(tick);
                            item.StartTime = new DateTime(tick);
                            long tick2 = (long)GetIndexTick();
                            item.EndTime = item.StartTime.AddTicks(tick2);
                        }
                        item.ItemColor = Color.Blue;
                        item.SetEffectItem(item.effectItem2);

                        if (dicKeyItem.ContainsKey(item.Index))
                        {
                            dicKeyItem[item.Index].Add(item);
                        }
                        else
                        {
                            List<KeyItem2> lstTmp = new List<KeyItem2>();
                            lstTmp.Add(item);
                            dicKeyItem.Add(item.Index, lstTmp);

                        }

                    }
                }
            }
        }

        public void LoadCameraData()
        {
            // Like LoadMarkerData but for camera keys, which also get an end one cell later; one
            // per cell, so a second key in a cell makes Add throw.
            dicCameraItem.Clear();
            string strAni = IVIZZARD.GetAnimationCameraDataString(vizcore);
            string[] strRows = IVIZZARD.GetRowData(strAni);
            for (int i = 0; i < strRows.Length; i++)
            {
                if (!string.IsNullOrEmpty(strRows[i]))
                {
                    CameraItem2 item = new CameraItem2(strRows[i]);
                    if (item.bStartTimeParse)
                    {
                        long tick = Convert.ToInt64(item.fStartTime * 10000000);
                        item.Index = GetTickIndex(tick);
                        item.StartTime = new DateTime(tick);
                        long tick2 = (long)GetIndexTick();
                        item.EndTime = item.StartTime.AddTicks(tick2);
                        dicCameraItem.Add(item.Index, item);
                    }
                }
            }
        }

        public void InitBuffer(int width, int height)
        {
            // Keeps the bitmap when its size already matches, so repeated renders reuse the
            // buffer; otherwise a new bitmap of the given size replaces it. m_ViewHeight takes the
            // height either way until RenderMarker recomputes it.
            m_ViewWidth = width;
            m_ViewHeight = height;
            if (backTimeScalerBuffer != null && backTimeScalerBuffer.Width == m_ViewWidth && backTimeScalerBuffer.Height == m_ViewHeight)
                return;
            else
                backTimeScalerBuffer = new Bitmap(m_ViewWidth, height);
        }

        #region animation

        public void InitAnimation()
        {
            // Creates the playback thread without starting it; as a background thread it does not
            // keep the process alive. IsThreadStart must be true when it starts, or the loop exits
            // at once.
            trAnimation = new Thread(Animation);
            trAnimation.IsBackground = true;
        }

        public Thread trAnimation;
        public bool IsThreadStart = false;
        public void Animation()
        {
            // Playback loop, about one cell per 50 ms. Each pass pushes the current cell to the
            // viewer, stops and exits when no key ends past tick 0, and wraps to cell 0 with the
            // view reset to tick 0 when the current or next cell reaches the last key's end;
            // otherwise it advances one cell and pages the view forward by its own width once the
            // cell starts at or past the view end, e.g. from 0 to 11 s to 11 to 22 s. It writes
            // timeScaler from this thread.
            while (IsThreadStart)
            {
                IndexFunction();
                long tickStart = 0;
                long tickEnd = 0;
                GetKeyTick(ref tickStart, ref tickEnd);
                long currenttick = GetIndexStartTick(timeScaler.CurrentIndex);
                // The cell is pushed twice per pass: IndexFunction only while before the last end,
                // this call every time.
                IVIZZARD.SetCurrentAniKeyAnimation(vizcore, GetCoreTime(currenttick));

                if (tickEnd == 0)
                {
                    StopAnimation();
                    return;

                }

                // Example with 100,000-tick cells and a last key ending at 500,000: at cell 4
                // (start 400,000) the next cell would start at 500,000, which reaches the end, so
                // playback wraps to 0 instead of showing cell 5.
                if (GetCurrentStartTick() >= tickEnd)
                {
                    timeScaler.CurrentIndex = 0;
                    long viewinterval = timeScaler.ViewEndTime.Ticks - timeScaler.ViewStartTime.Ticks;
                    // The same view width is kept, now starting at tick 0, so the view returns to
                    // the beginning without zooming.
                    timeScaler.SetViewTime(new DateTime(0), new DateTime(viewinterval));
                }
                else if (GetCurrentStartTick() + GetIndexTick() >= tickEnd)
                {
                    timeScaler.CurrentIndex = 0;
                    long viewinterval = timeScaler.ViewEndTime.Ticks - timeScaler.ViewStartTime.Ticks;
                    timeScaler.SetViewTime(new DateTime(0), new DateTime(viewinterval));
                }
                else
                {
                    timeScaler.CurrentIndex = timeScaler.CurrentIndex + 1;
                    if (GetCurrentStartTick() >= timeScaler.ViewEndTime.Ticks)
                    {
                        long viewinterval = timeScaler.ViewEndTime.Ticks - timeScaler.ViewStartTime.Ticks;
                        timeScaler.SetViewTime(timeScaler.ViewEndTime, timeScaler.ViewEndTime.AddTicks(viewinterval));
                    }

                }

                // The sleep sets the playback speed: one cell per pass, plus the time the viewer
                // calls take.
                Thread.Sleep(50);
            }
        }

        public void IndexFunction()
        {
            // Pushes the current cell's start in seconds to the viewer only while it lies before
            // the last key's end; past that the viewer stays at its last time.
            long tickStart = 0;
            long tickEnd = 0;
            GetKeyTick(ref tickStart, ref tickEnd);
            if (GetIndexStartTick(timeScaler.CurrentIndex) < tickEnd)
                IVIZZARD.SetCurrentAniKeyAnimation(vizcore, GetCoreTime(GetIndexStartTick(timeScaler.CurrentIndex)));
        }

        public void StartAnimation()
        {
            // Resumes from m_fSimulationTime, the value PauseAnimation saved, or 0 after
            // StopAnimation.
            IVIZZARD.StartAniKeyAnimation(vizcore, true, m_fSimulationTime);
        }

        public void PauseAnimation()
        {
            m_fSimulationTime = IVIZZARD.PauseAniKeyAnimation(vizcore);
        }

        public void StopAnimation()
        {
            // Restores the mouse mode saved before playback, pauses the viewer and resets the
            // resume time to 0.
            mouseMode = BeforeMouseMode;
            IVIZZARD.PauseAniKeyAnimation(vizcore);
            m_fSimulationTime = 0;
        }

        /// <summary>
        /// Rescales every cell index by tick / maxTick, using integer division. Example: a key at
        /// cell 10, with tick 2,000,000 and a last key end of 4,000,000, moves to cell 5. Process
        /// keys landing in the same cell are merged; for camera keys, the later one in enumeration
        /// order wins and the viewer key of the other is deleted. Nothing happens when there are
        /// no keys.
        /// </summary>
        public void ReSetAnimation(long tick)
        {
            long keytickStart = 0;
            long keytickEnd = 0;
            GetKeyTick(ref keytickStart, ref keytickEnd);
            long maxTick = keytickEnd;

            if (keytickEnd != 0)
            {
                Dictionary<int, List<KeyItem2>> dicT = new Dictionary<int, List<KeyItem2>>();
                foreach (KeyValuePair<int, List<KeyItem2>> pair in dicKeyItem)
                {
                    for (int i = 0; i < pair.Value.Count; i++)
                    {
                        // The product is a long because tick is a long, so pair.Key times tick
                        // does not wrap at int range before the division by maxTick.
                        int nIndex = Convert.ToInt32(pair.Key * tick / maxTick);
                        if (dicT.ContainsKey(nIndex))
                        {
                            pair.Value[i].Index = nIndex;
                            dicT[nIndex].Add(pair.Value[i]);
                        }
                        else
                        {
                            pair.Value[i].Index = nIndex;
                            List<KeyItem2> lst = new List<KeyItem2>();
                            lst.Add(pair.Value[i]);
                            dicT.Add(nIndex, lst);
                        }
                    }
                }

                // Cells change, so the dictionary is refilled from dicT and start and end times
                // are recomputed from the new cells.
                dicKeyItem.Clear();

                foreach (KeyValuePair<int, List<KeyItem2>> pair in dicT)
                {
                    for (int i = 0; i < pair.Value.Count; i++)
                    {
                        pair.Value[i].StartTime = new DateTime(GetIndexStartTick(pair.Value[i].Index));
                        long t = (long)GetIndexTick();
                        pair.Value[i].EndTime = pair.Value[i].StartTime.AddTicks(t);
                    }

                    dicKeyItem.Add(pair.Key, pair.Value);
                }

                Dictionary<int, CameraItem2> dicT2 = new Dictionary<int, CameraItem2>();

                foreach (KeyValuePair<int, CameraItem2> pair in dicCameraItem)
                {
                    int nIndex = Convert.ToInt32(pair.Key * tick / maxTick);

                    if (dicT2.ContainsKey(nIndex))
                    {
                        IVIZZARD.DeleteAniKey(vizcore, dicT2[nIndex].ID);
                        pair.Value.Index = nIndex;
                        dicT2[nIndex] = pair.Value;
                    }
                    else
                    {
                        pair.Value.Index = nIndex;
                        dicT2.Add(nIndex, pair.Value);
                    }
                }
                dicCameraItem.Clear();
                foreach (KeyValuePair<int, CameraItem2> pair in dicT2)
                {
                    pair.Value.StartTime = new DateTime(GetIndexStartTick(pair.Value.Index));
                    long t = (long)GetIndexTick();
                    pair.Value.EndTime = pair.Value.StartTime.AddTicks(t);
                    dicCameraItem.Add(pair.Key, pair.Value);
                }
            }
        }
        public void Rewind()
        {
            // Back to cell 0, pushing that time to the viewer.
            timeScaler.CurrentIndex = 0;
            IndexFunction();
        }

        public void BeforeKey()
        {
            // Jumps to the nearest key cell before the current one, or 0 if none, and pushes its
            // time.
            timeScaler.CurrentIndex = GetBeforeKeyIndex();

            IndexFunction();
        }

        public void BeforeFrame()
        {
            // One cell back, never below 0.
            if(timeScaler.CurrentIndex != 0)
                timeScaler.CurrentIndex = timeScaler.CurrentIndex - 1;
            IndexFunction();
        }

        public void Stop()
        {
            StopAnimation();
        }

        public void AfterFrame()
        {
            // One cell forward only while the next cell starts more than 1 tick before the
            // timeline EndTime. Example: a one-hour end with 100,000-tick cells stops at cell
            // 359,999.
            if (GetCurrentStartTick() + GetIndexTick() + 1 < timeScaler.EndTime.Ticks)
            {
                timeScaler.CurrentIndex = timeScaler.CurrentIndex + 1;
                IndexFunction();
            }
        }

        public void AfterKey()
        {
            // Jumps to the nearest key cell after the current one, or to the last used cell when
            // none is later.
            timeScaler.CurrentIndex = GetAfterKeyIndex();
            IndexFunction();
        }

        public void Forward()
        {
            // Jumps to the highest cell holding any key; when that is 0, or there are no keys, the
            // current cell is left alone.
            int ntmp = 0;
            if (dicKeyItem.Count != 0)
            {
                foreach (KeyValuePair<int, List<KeyItem2>> pair in dicKeyItem)
                {
                    for (int i = 0; i < pair.Value.Count; i++)
                    {
                        if (ntmp < pair.Value[i].Index) ntmp = pair.Value[i].Index;
                    }
                }
            }

            if (dicCameraItem.Count != 0)
            {
                foreach (KeyValuePair<int, CameraItem2> pair in dicCameraItem)
                {
                    if (ntmp < pair.Value.Index) ntmp = pair.Value.Index;
                }
            }

            if (ntmp != 0)
            {
                timeScaler.CurrentIndex = ntmp;
                IndexFunction();
            }
        }

        public void SetAnimationTimeLength()
        {
            // Tells the viewer the animation length in seconds: the latest key end minus
            // tickStart, which GetKeyTick leaves at 0, so the length runs from tick 0. Example: a
            // last end at 1,100,000 ticks gives 0.11 seconds. Most edits call this so the viewer's
            // length follows the keys.
            long tickStart = 0;
            long tickEnd = 0;
            GetKeyTick(ref tickStart, ref tickEnd);
            long tickLength = tickEnd - tickStart;
            IVIZZARD.SetAniKeyAnimationTimeLength(vizcore, GetCoreTime(tickLength));
        }
        #endregion
    }
}
