/*
 * Keeps a local list of avatar paths and their points in step with the paths held by the 3D
 * ActiveX viewer, and drives their playback. Every change is sent to the viewer through the static
 * IVIZZARD calls and also applied to listPath, so the two stay in the same shape. The upper grid
 * is bound to listPath, and the lower grid is bound to the PositionList of the focused path; these
 * bindings are reset by hand after each change. SetActiveX must run before any method that talks
 * to the viewer, because vizcore is null until then. Paths can also be saved to and loaded from an
 * XML file.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PeldaNo;
using Jalrirel.VIZZARD.Interface;
using System.Xml;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Controls
{
    public partial class AvatarPathControl : UserControl
    {
        /// <summary>
        /// Viewer instance that every IVIZZARD call is sent to; it is null from the constructor
        /// until SetActiveX assigns it.
        /// </summary>
        public AxVIZCore3DLib.AxVIZCore3D vizcore;
        /// <summary>
        /// Local mirror of the viewer's paths and the data source of the upper grid.
        /// InitAvatarPathList replaces this list with a new instance, so other code should not hold
        /// on to an old reference.
        /// </summary>
        public List<AvatarPathVO> listPath;

        /// <summary>
        /// Raised before each playback command (rewind, start, pause, stop) so the host can prepare
        /// its view first.
        /// </summary>
        public event Action OnViewWork;
        /// <summary>
        /// Raised just before the viewer is asked to write an AVI file of the current path.
        /// </summary>
        public event Action OnExportAVI;

        /// <summary>
        /// Output width and height handed to SaveAVIAvatarPath. They start at 1024 x 768 and are
        /// changed only through SetAVISize.
        /// </summary>
        public int nWidth = 1024;
        public int nHeight = 768;
        /// <summary>
        /// Passed as the last argument of SaveAVIAvatarPath together with the width and height.
        /// </summary>
        public bool bCurrentSize = false;

        /// <summary>
        /// The list is created before InitializeComponent, so the field is never null once the
        /// designer wires up the grids. The grid itself is bound only later, in SetActiveX.
        /// </summary>
        public AvatarPathControl()
        {
            vizcore = null;
            listPath = new List<AvatarPathVO>();

            InitializeComponent();
        }

        /// <summary>
        /// Sets the check of the context-menu item "show line" from the viewer's current state. It
        /// needs a live vizcore.
        /// </summary>
        public void InitControl()
        {
            tmShowPath.Checked = IVIZZARD.IsShowAvatarPath(vizcore);
        }

        /// <summary>
        /// The order matters here: vizcore is assigned first, because both the event subscription
        /// and InitControl use it; the upper grid is bound to listPath last.
        /// </summary>
        public void SetActiveX(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            vizcore = ctrl;
            // Point lists that the viewer changes on its own are pulled back into listPath by this
            // handler.
            vizcore.OnAvatarPathListUpdate += vizcore_OnAvatarPathListUpdate;
            InitControl();
            gcPath.DataSource = listPath;
        }

        /// <summary>
        /// Replaces every caption with the localized text for its resource key. The second argument
        /// is the text used when the key is not found.
        /// </summary>
        public void SetLanguage()
        {
            bar1.BarName = ResourceManager.GetResource("CON1640", "아바타이동경로");
            bar1.Text = ResourceManager.GetResource("CON1640", "아바타이동경로");
            btnPathInitPos.Caption = ResourceManager.GetResource("CON1636", "되돌리기");
            btnStart.Caption = ResourceManager.GetResource("CON1637", "시작");
            btnPause.Caption = ResourceManager.GetResource("CON1638", "일시정지");
            btnStop.Caption = ResourceManager.GetResource("CON1639", "정지");

            btnRepeat.Caption = ResourceManager.GetResource("CON1736", "반복재생");

            gcPathName.Caption = ResourceManager.GetResource("TXT0231", "경로");
            tmAddPath.Text = ResourceManager.GetResource("TXT0232", "추가");
            tmDeletePath.Text = ResourceManager.GetResource("TXT0233", "삭제");
            tmDeleteAllPath.Text = ResourceManager.GetResource("TXT0234", "모두삭제");
            tmShowPath.Text = ResourceManager.GetResource("TXT0235", "선보이기");
            tmOption.Text = ResourceManager.GetResource("TXT0236", "환경설정");
            tmAddPathItem.Text = ResourceManager.GetResource("TXT0237", "추가");
            tmDeletePathItem.Text = ResourceManager.GetResource("TXT0238", "삭제");
            tmInsert.Text = ResourceManager.GetResource("TXT0239", "삽입");
            tmShowPathAll.Text = ResourceManager.GetResource("TXT0240", "전체 경로 보이기");
            tmHidePathAll.Text = ResourceManager.GetResource("TXT0245", "전체 경로 숨기기");
            tmAddPathItemRepeat.Text = ResourceManager.GetResource("TXT0241", "연속추가");

            btnSaveAVI.Caption = ResourceManager.GetResource("CON1818", "동영상저장");
            btnImport.Caption = ResourceManager.GetResource("TXT0219", "가져오기");
            btnExport.Caption = ResourceManager.GetResource("TXT0218", "내보내기");
        }

        /// <summary>
        /// Rebuilds listPath from the viewer. It reads the path rows, builds one AvatarPathVO per
        /// non-empty row, binds the upper grid, then fills each path's points and finally refreshes
        /// the lower grid for the focused row.
        /// </summary>
        public void InitAvatarPathList()
        {
            listPath = new List<AvatarPathVO>();
            string source = IVIZZARD.GetAvatarPath(vizcore);
            string[] value = IVIZZARD.GetRowData(source);
            for (int i = 0; i < value.Length; i++)
            {
                // Empty rows from GetRowData are skipped, so an empty source yields an empty list
                // and no VO is built from a blank row.
                if (string.IsNullOrEmpty(value[i])) continue;
                AvatarPathVO app = new AvatarPathVO(value[i]);
                listPath.Add(app);
            }
            // The list object is new, so the grid must be bound to it again; a call to
            // RefreshDataSource alone would still show the old list.
            gcPath.DataSource = listPath;
            for (int i = 0; i < listPath.Count; i++)
            {
                AvatarPathVO app = listPath[i];
                List<AvatarPathItemVO> pos = IVIZZARD.GetAvatarPathItemList(vizcore, app.ID);
                // Points are matched by position. An existing entry at index j gets its Index and
                // coordinates overwritten, and the viewer's points beyond the current count are
                // appended. For example, with 2 local entries and 3 from the viewer, entries 0 and
                // 1 are updated and entry 2 is added.
                for (int j = 0; j < pos.Count; j++)
                {
                    if (app.PositionList.Count - 1 < j)
                    {
                        app.PositionList.Add(pos[j]);
                    }
                    else
                    {
                        app.PositionList[j].Index = pos[j].Index;
                        app.PositionList[j].X = pos[j].X;
                        app.PositionList[j].Y = pos[j].Y;
                        app.PositionList[j].Z = pos[j].Z;
                    }
                }
            }
            SetPathFocusedRow();

        }

        /// <summary>
        /// Builds the default name for a new path: the localized label, a space and a three-digit
        /// number one higher than the largest number found among names of the form "label N". For
        /// example, the names "경로 002" and "경로 7" give a maximum of 7, so the result is "경로 008".
        /// With no matching name the result is "경로 001".
        /// </summary>
        public string GetPathName()
        {
            int count = 0;
            string title;
            for (int i = 0; i < listPath.Count; i++)
            {
                // The localized label is placed into the pattern as it is, and (\d+) must be the
                // only thing after the single space, so a name such as "경로 3a" is ignored.
                string pattern = "^" + ResourceManager.GetResource("TXT0231", "경로") + " (\\d+)$";
                string strTitle = listPath[i].Name;
                var isMatch = Regex.IsMatch(strTitle, pattern);
                if (!isMatch) continue;
                // Removing the label and the space leaves only the digits checked by the regex, so
                // Convert.ToInt32 reads for example "002" as 2.
                int t = Convert.ToInt32(strTitle.Replace(ResourceManager.GetResource("TXT0231", "경로") + " ", ""));
                if (count < t) count = t;
            }
            title = ResourceManager.GetResource("TXT0231", "경로") + " " + Convert.ToInt32(count + 1).ToString("000");
            return title;
        }

        /// <summary>
        /// Renumbers every point so that Index equals its position (0, 1, 2, ...). The deletion
        /// code depends on this rule when it uses Index as a list position in RemoveAt.
        /// </summary>
        public void RefreshItemIndex(AvatarPathVO vo)
        {
            for (int i = 0; i < vo.PositionList.Count; i++)
            {
                vo.PositionList[i].Index = i;
            }
        }

        /// <summary>
        /// Rewinds the path animation. Like the other playback methods, it notifies the host first
        /// and then activates the main form and unlocks walk-through key input.
        /// </summary>
        public void SetAvatarPathInit()
        {
            if (OnViewWork != null) OnViewWork();

            IVIZZARD.AvatarPathPathAniRewind(vizcore);
            IVIZZARD.SetFormMainActivate(vizcore, true);
            IVIZZARD.SetWalkThroughModeKeyInputLock(vizcore, false);
        }

        /// <summary>
        /// Makes the focused path the viewer's current path and shows its points below. When no row
        /// is focused, the point grid is unbound.
        /// </summary>
        public void SetPathFocusedRow()
        {
            AvatarPathVO vo = gvPath.GetFocusedRow() as AvatarPathVO;
            if (vo == null)
            {
                gcItem.DataSource = null;
                gcItem.RefreshDataSource();
            }
            else
            {
                IVIZZARD.SetAvatarPathCurrentPathByID(vizcore, vo.ID);
                gcItem.DataSource = vo.PositionList;
                gcItem.RefreshDataSource();
            }
        }

        /// <summary>
        /// Empties only the local list and both grids. The viewer's paths are left untouched;
        /// DeleteAllAvatarPath is the method that removes them there too.
        /// </summary>
        public void Clear()
        {
            listPath.Clear();
            gcPath.RefreshDataSource();
            gcItem.DataSource = null;
        }

        /// <summary>
        /// Passes false for the second flag, unlike tmHidePathAll_Click, which passes true for all
        /// paths.
        /// </summary>
        public void HideAvatarPath()
        {
            IVIZZARD.SetAvatarPathShowPath(vizcore, false, false);
        }

        public void ShowAvatarPath()
        {
            IVIZZARD.SetAvatarPathShowPath(vizcore, true, false);
        }

        /// <summary>
        /// Loads paths from an XML file with root AvataPaths, one AvataPath element (Name, Show)
        /// per path and one AvataPathItem element (Index, X, Y, Z) per point. The loaded paths are
        /// appended to the current list, not swapped in.
        /// </summary>
        public void ImportAvataPath()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "AvataPath File (*.xml)|*.xml";
            ofd.Title = ResourceManager.GetResource("TXT0219", "가져오기");
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog() != DialogResult.OK) return;

            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver set, XmlDocument does not fetch external resources (such as
                // DTDs) that the loaded file refers to.
                doc.XmlResolver = null;
                doc.Load(ofd.FileName);
                XmlNode root = doc.SelectSingleNode("AvataPaths");

                // A file whose root element is not AvataPaths is ignored without any message.
                if (root == null)
                {
                    return;
                }

                for (int i = 0; i < root.ChildNodes.Count; i++)
                {
                    XmlNode n = root.ChildNodes[i];
                    string strName = n.Attributes.GetNamedItem("Name").Value;
                    // Each imported path is first created in the viewer under its file name. The
                    // VO is then built from the viewer's own description of the path, so its ID is
                    // the new one assigned by the viewer.
                    int id = IVIZZARD.CreateAvatarPathPathList(vizcore, strName);
                    string source = IVIZZARD.GetAvatarPathByID(vizcore, id);
                    AvatarPathVO vo = new AvatarPathVO(source);

                    vo.Show = Convert.ToBoolean(n.Attributes.GetNamedItem("Show").Value);
                    for (int j = 0; j < n.ChildNodes.Count; j++)
                    {
                        XmlNode nItem = n.ChildNodes[j];
                        AvatarPathItemVO pos = new AvatarPathItemVO();
                        // The Index read from the file is replaced two lines later by the index
                        // the viewer returns, so the order of the file's elements decides the
                        // order of the points.
                        pos.Index = Convert.ToInt32(nItem.Attributes.GetNamedItem("Index").Value);
                        pos.X = Convert.ToSingle(nItem.Attributes.GetNamedItem("X").Value);
                        pos.Y = Convert.ToSingle(nItem.Attributes.GetNamedItem("Y").Value);
                        pos.Z = Convert.ToSingle(nItem.Attributes.GetNamedItem("Z").Value);
                        pos.Index = IVIZZARD.AddAvatarPathItem(vizcore, vo.ID, (float)pos.X, (float)pos.Y, (float)pos.Z);
                        vo.PositionList.Add(pos);
                    }
                    listPath.Add(vo);
                }
                // The new first path becomes current only when the list holds exactly one path
                // after the import, the same rule AddAvatarPath follows.
                if (listPath.Count == 1)
                {
                    IVIZZARD.SetAvatarPathCurrentPathByID(vizcore, listPath[0].ID);
                    SetPathFocusedRow();
                }
                gcPath.RefreshDataSource();
            }
            catch (Exception ex)
            {
                FrmException frm = new FrmException(ex);
                frm.ShowDialog();
            }

        }

        /// <summary>
        /// Writes the given paths in the same XML layout that ImportAvataPath reads, so an exported
        /// file can be imported again.
        /// </summary>
        public void ExportAvataPath(List<AvatarPathVO> list)
        {
            SaveFileDialog sa = new SaveFileDialog();
            sa.Filter = "AvataPath File (*.xml)|*.xml";
            sa.Title = ResourceManager.GetResource("TXT0218", "내보내기");
            sa.RestoreDirectory = true;
            if (sa.ShowDialog() != DialogResult.OK) return;

            try
            {
                XmlDocument doc = new XmlDocument();
                XmlElement element = doc.CreateElement("AvataPaths");
                // When the document is still empty, LastChild is null, and InsertAfter with a null
                // reference puts the element at the start, so it becomes the document element.
                doc.InsertAfter(element, doc.LastChild);
                XmlNode rootNode = doc.DocumentElement;

                for (int i = 0; i < list.Count; i++)
                {
                    AvatarPathVO vo = list[i];
                    XmlElement eachPath = doc.CreateElement("AvataPath");
                    XmlNode eachPathNode = rootNode.InsertAfter(eachPath, rootNode.LastChild);
                    eachPath.SetAttribute("Name", vo.Name);
                    // Show is written as bool.ToString(), which gives "True" or "False";
                    // Convert.ToBoolean in the import reads these values back.
                    eachPath.SetAttribute("Show", vo.Show.ToString());
                    for (int j = 0; j < vo.PositionList.Count; j++)
                    {
                        AvatarPathItemVO pathItem = vo.PositionList[j];
                        XmlElement eachItem = doc.CreateElement("AvataPathItem");
                        XmlNode eachItemNode = eachPathNode.InsertAfter(eachItem, eachPathNode.LastChild);
                        eachItem.SetAttribute("Index", pathItem.Index.ToString());
                        eachItem.SetAttribute("X", pathItem.X.ToString());
                        eachItem.SetAttribute("Y", pathItem.Y.ToString());
                        eachItem.SetAttribute("Z", pathItem.Z.ToString());
                    }
                }
                string value = doc.InnerXml;
                // A null encoding makes XmlTextWriter write UTF-8. Indented formatting puts each
                // element on its own line.
                XmlTextWriter textWriter = new XmlTextWriter(sa.FileName, null);
                textWriter.Formatting = Formatting.Indented;
                doc.Save(textWriter);
                textWriter.Flush();
                textWriter.Close();
            }
            catch (Exception ex)
            {
                FrmException frm = new FrmException(ex);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// When the viewer reports a change to path e.nID, that path's points are fetched again and
        /// merged by position, the same way InitAvatarPathList does it. Entries beyond the viewer's
        /// count are not removed here.
        /// </summary>
        void vizcore_OnAvatarPathListUpdate(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnAvatarPathListUpdateEvent e)
        {
            for (int i = 0; i < listPath.Count; i++)
            {
                AvatarPathVO app = listPath[i];
                if (app.ID == e.nID)
                {
                    List<AvatarPathItemVO> pos = IVIZZARD.GetAvatarPathItemList(vizcore, e.nID);
                    for (int j = 0; j < pos.Count; j++)
                    {
                        if (app.PositionList.Count - 1 < j)
                        {
                            app.PositionList.Add(pos[j]);
                        }
                        else
                        {
                            app.PositionList[j].Index = pos[j].Index;
                            app.PositionList[j].X = pos[j].X;
                            app.PositionList[j].Y = pos[j].Y;
                            app.PositionList[j].Z = pos[j].Z;
                        }
                    }
                    // The lower grid is bound to the updated path, even when that path is not the
                    // focused row in the upper grid.
                    gcItem.DataSource = app.PositionList;
                    gcItem.RefreshDataSource();
                }
            }
        }

        /// <summary>
        /// List<AvatarPathVO> 반환
        /// </summary>
        /// <returns></returns>
        public List<AvatarPathVO> GetAvatarPathList()
        {
            // Returns the live list, not a copy, so changes made by the caller show up in the grid
            // after the next refresh.
            return listPath;
        }

        /// <summary>
        /// 아바타 경로 추가
        /// 매개변수로 경로 이름을 받는데 "" 이면 기본 경로명으로 추가됨
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        public AvatarPathVO AddAvatarPath(string strName)
        {
            // Name rule: null or empty uses GetPathName, so repeated calls give 001, 002 and so
            // on.
            int nID = IVIZZARD.CreateAvatarPathPathList(vizcore, string.IsNullOrEmpty(strName) ? GetPathName() : strName);
            string strVal = IVIZZARD.GetAvatarPathByID(vizcore, nID);
            AvatarPathVO vo = new AvatarPathVO(strVal);
            listPath.Add(vo);
            //경로가 하나일 경우 자동으로 활성화
            if (listPath.Count == 1)
            {
                IVIZZARD.SetAvatarPathCurrentPathByID(vizcore, vo.ID);
            }
            gcPath.RefreshDataSource();
            return vo;
        }

        /// <summary>
        /// 아바타 경로 삭제
        /// </summary>
        /// <param name="nID">경로 ID</param>
        /// <returns></returns>
        public bool DeleteAvatarPath(int nID)
        {
            // Only the first path with the ID is removed. An unknown ID returns false and leaves
            // the viewer untouched.
            AvatarPathVO vo = null;
            for (int i = 0; i < listPath.Count; i++)
            {
                if (nID == listPath[i].ID)
                {
                    vo = listPath[i];
                    break;
                }
            }
            if (vo == null)
            {
                return false;
            }
            IVIZZARD.DeleteAvatarPathPath(vizcore, vo.ID);
            listPath.Remove(vo);
            gcPath.RefreshDataSource();
            // After a removal the grid moves focus to another row or to none, so the viewer's
            // current path and the point grid must be synced again.
            SetPathFocusedRow();
            return true;
        }

        /// <summary>
        /// 아바타 경로 모두 삭제
        /// </summary>
        public void DeleteAllAvatarPath()
        {
            // Removes every path in the viewer and in the local list. SetPathFocusedRow then finds
            // no row and unbinds the point grid.
            IVIZZARD.DeleteAvatarPathAllPath(vizcore);
            listPath.Clear();
            gcPath.RefreshDataSource();
            SetPathFocusedRow();
        }

        /// <summary>
        /// 아바타 경로 선택
        /// 선택하면 자동으로 보여주기가 true, false로 넘김
        /// </summary>
        /// <param name="nID">경로 ID</param>
        public void SelectAvatarPath(int nID)
        {
            // With no break, the last path with a matching ID wins. An unknown ID hides the path
            // lines instead of failing.
            AvatarPathVO vo = null;
            for (int i = 0; i < listPath.Count; i++)
            {
                if (nID == listPath[i].ID)
                {
                    vo = listPath[i];
                }
            }
            if (vo == null)
            {
                IVIZZARD.SetAvatarPathShowPath(vizcore, false, false);
            }
            else
            {
                IVIZZARD.SetAvatarPathShowPath(vizcore, true, false);
                IVIZZARD.SetAvatarPathCurrentPathByID(vizcore, vo.ID);
                gcItem.DataSource = vo.PositionList;
                gcItem.RefreshDataSource();
            }
        }

        /// <summary>
        /// 아바타 경로 보여주기
        /// </summary>
        /// <param name="nID">경로 ID</param>
        /// <param name="bShow">보여주기 여부</param>
        public void ShowAvatarPathLine(int nID, bool bShow)
        {
            // An unknown ID returns without a change. For a known ID, the viewer and the VO's Show
            // flag are updated together.
            AvatarPathVO vo = null;
            for (int i = 0; i < listPath.Count; i++)
            {
                if (nID == listPath[i].ID)
                {
                    vo = listPath[i];
                }


            }
            if (vo == null) return;
            IVIZZARD.SetAvatarPathShow(vizcore, vo.ID, bShow);
            vo.Show = bShow;
        }

        /// <summary>
        /// 아바타 경로 좌표 추가 맨뒤에 추가 됨
        /// </summary>
        /// <param name="nAvatarPathID">아바타 경로 ID</param>
        /// <param name="x">x 좌표</param>
        /// <param name="y">y 좌표</param>
        /// <param name="z">z 좌표</param>
        /// <param name="bRender">장면 재실행 여부</param>
        /// <returns></returns>
        public AvatarPathItemVO AddAvatarPathItem(int nAvatarPathID, float x, float y, float z, bool bRender = false)
        {
            // The path is looked up locally first; a path the control does not know gets no call
            // to the viewer and the method returns null.
            AvatarPathVO vo = null;
            for (int i = 0; i < listPath.Count; i++)
            {
                if (nAvatarPathID == listPath[i].ID) vo = listPath[i];
            }
            if (vo == null) return null;

            AvatarPathItemVO pos = new AvatarPathItemVO();
            pos.X = x;
            pos.Y = y;
            pos.Z = z;
            pos.Index = IVIZZARD.AddAvatarPathItem(vizcore, nAvatarPathID, (float)pos.X, (float)pos.Y, (float)pos.Z);
            // A negative index from the viewer means the point was not added, so the local list is
            // left as it was and null is returned.
            if (pos.Index < 0) return null;
            vo.PositionList.Add(pos);
            if (bRender) IVIZZARD.EnableRender(vizcore, bRender);
            return pos;
        }

        /// <summary>
        /// 아바타 경로 좌표 추가 지정된 자리에 추가 됨
        /// </summary>
        /// <param name="nAvatarPathID">아바타 경로 ID</param>
        /// <param name="nAddIndex">삽입할 자리</param>
        /// <param name="x">x 좌표</param>
        /// <param name="y">y 좌표</param>
        /// <param name="z">z 좌표</param>
        /// <param name="bRender">장면 재실행 여부</param>
        /// <returns></returns>
        public AvatarPathItemVO InsertAvatarPathItem(int nAvatarPathID, int nAddIndex, float x, float y, float z, bool bRender = false)
        {
            // Inserts at nAddIndex in the viewer, then inserts locally at the index the viewer
            // returned and renumbers every point. For example, inserting at 1 into [0, 1, 2] gives
            // indexes 0 to 3, and the old point 1 becomes 2.
            AvatarPathVO vo = null;
            for (int i = 0; i < listPath.Count; i++)
            {
                if (nAvatarPathID == listPath[i].ID) vo = listPath[i];
            }
            if (vo == null) return null;

            AvatarPathItemVO pos = new AvatarPathItemVO();
            pos.X = x;
            pos.Y = y;
            pos.Z = z;
            pos.Index = IVIZZARD.AddAvatarPathItem(vizcore, nAvatarPathID, (float)pos.X, (float)pos.Y, (float)pos.Z, nAddIndex);
            vo.PositionList.Insert(pos.Index, pos);
            RefreshItemIndex(vo);
            if (bRender) IVIZZARD.EnableRender(vizcore, bRender);
            return pos;
        }

        /// <summary>
        /// 아바타 경로 좌표 리스트 다중추가
        /// </summary>
        /// <param name="nAvatarPathID">아바타 경로 ID</param>
        /// <param name="listAdd">추가될 아바타 경로 좌표 리스트</param>
        /// <param name="bRender">장면 재실행 여부</param>
        /// <returns></returns>
        public List<AvatarPathItemVO> AddAvatarPathItems(int nAvatarPathID, List<AvatarPathItemVO> listAdd, bool bRender = false)
        {
            // The caller's item objects themselves are added to the path: each gets the index the
            // viewer assigns. The returned list is the same list that was passed in, and an
            // unknown path gives an empty list.
            AvatarPathVO vo = null;
            for (int i = 0; i < listPath.Count; i++)
            {
                if (nAvatarPathID == listPath[i].ID) vo = listPath[i];
            }
            if (vo == null) return new List<AvatarPathItemVO>();

            for (int i = 0; i < listAdd.Count; i++)
            {
                AvatarPathItemVO pos = listAdd[i];
                pos.X = listAdd[i].X;
                pos.Y = listAdd[i].Y;
                pos.Z = listAdd[i].Z;
                pos.Index = IVIZZARD.AddAvatarPathItem(vizcore, nAvatarPathID, (float)pos.X, (float)pos.Y, (float)pos.Z);
                vo.PositionList.Add(pos);
            }
            if (bRender) IVIZZARD.EnableRender(vizcore, bRender);
            return listAdd;
        }

        /// <summary>
        /// 아바타 경로 좌표 삭제
        /// </summary>
        /// <param name="nAvatarPathID">아바타 경로 ID</param>
        /// <param name="nAvatarPathItemIdx">삭제할 아바타 경로 좌표 index 위치</param>
        /// <param name="bRender">장면 재실행 여부</param>
        /// <returns></returns>
        public bool DeleteAvatarPathItem(int nAvatarPathID, int nAvatarPathItemIdx, bool bRender = false)
        {
            // Removes the point whose Index equals nAvatarPathItemIdx, from the viewer and then
            // from the list. RemoveAt uses Index as a position, which holds only because
            // RefreshItemIndex keeps Index equal to position.
            AvatarPathVO vo = null;
            AvatarPathItemVO pos = null;
            for (int i = 0; i < listPath.Count; i++)
            {
                if (nAvatarPathID == listPath[i].ID)
                {
                    vo = listPath[i];
                    break;
                }
            }
            if (vo == null) return false;

            // The scan runs backward so that removing an entry does not shift the items still to
            // be checked.
            for (int i = vo.PositionList.Count - 1; i >= 0; i--)
            {
                pos = vo.PositionList[i];
                if (nAvatarPathItemIdx == pos.Index)
                {
                    IVIZZARD.DeleteAvatarPathPathPos(vizcore, vo.ID, pos.Index);
                    vo.PositionList.RemoveAt(pos.Index);
                    RefreshItemIndex(vo);
                }
            }
            gcItem.RefreshDataSource();
            if (bRender) IVIZZARD.EnableRender(vizcore, bRender);
            // Returns true whenever the path exists, even if no point had the requested index.
            return true;
        }

        /// <summary>
        /// 아바타 경로 좌표 리스트 가져오기
        /// </summary>
        /// <param name="nAvatarPathID">아바타 경로 ID</param>
        /// <returns></returns>
        public List<AvatarPathItemVO> GetAvatarPathItemList(int nAvatarPathID)
        {
            // Returns the path's live point list, or a new empty list when the ID is unknown.
            AvatarPathVO vo = null;
            for (int i = 0; i < listPath.Count; i++)
            {
                if (nAvatarPathID == listPath[i].ID) vo = listPath[i];
            }
            if (vo == null) return new List<AvatarPathItemVO>();
            return vo.PositionList;
        }

        /// <summary>
        /// focus 된 아바타 경로의 좌표리스트를 새로고침
        /// </summary>
        public void RefreshAvatarPathItemList()
        {
            AvatarPathVO vo = gvPath.GetFocusedRow() as AvatarPathVO;
            if (vo == null) return;
            gcItem.DataSource = vo.PositionList;
            gcItem.RefreshDataSource();
        }

        /// <summary>
        /// Stores the AVI output settings for the next btnSaveAVI_ItemClick; nothing is sent to the
        /// viewer here.
        /// </summary>
        public void SetAVISize(int width, int height, bool bCurrent)
        {
            this.nWidth = width;
            this.nHeight = height;
            this.bCurrentSize = bCurrent;
        }

        #region UI EVENT
        /// <summary>
        /// container 컨텍스트 메뉴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmPath_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Delete and show-line are offered only when a path is focused. The settings item
            // stays hidden in both cases. The check state is read again from the viewer each time
            // the menu opens.
            AvatarPathVO vo = gvPath.GetFocusedRow() as AvatarPathVO;
            if (vo == null)
            {
                tmDeletePath.Visible = false;
                tmOption.Visible = false;
                tmShowPath.Visible = false;
            }
            else
            {
                tmDeletePath.Visible = true;
                tmOption.Visible = false;
                tmShowPath.Visible = true;
                tmShowPath.Checked = IVIZZARD.IsShowAvatarPathByID(vizcore, vo.ID);
            }
        }

        /// <summary>
        /// item 컨텍스트 메뉴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmItem_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Delete and insert act on the focused point, so they are hidden when no point row is
            // focused; add stays visible.
            AvatarPathItemVO vo = gvItem.GetFocusedRow() as AvatarPathItemVO;
            if (vo == null)
            {
                tmDeletePathItem.Visible = false;
                tmInsert.Visible = false;
            }
            else
            {
                tmDeletePathItem.Visible = true;
                tmInsert.Visible = true;
            }
        }

        /// <summary>
        /// Works the same way as AddAvatarPath with an empty name, using the generated default
        /// name.
        /// </summary>
        private void tmAddPath_Click(object sender, EventArgs e)
        {
            int nID = IVIZZARD.CreateAvatarPathPathList(vizcore, GetPathName());
            string strVal = IVIZZARD.GetAvatarPathByID(vizcore, nID);
            AvatarPathVO vo = new AvatarPathVO(strVal);
            listPath.Add(vo);
            //경로가 하나일 경우 자동으로 활성화
            if (listPath.Count == 1)
            {
                IVIZZARD.SetAvatarPathCurrentPathByID(vizcore, vo.ID);
            }
            gcPath.RefreshDataSource();
        }

        /// <summary>
        /// 선택된 경로 삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmDeletePath_Click(object sender, EventArgs e)
        {
            // The viewer's path is deleted before the local VO, and then the focus sync picks the
            // next path or unbinds the point grid.
            AvatarPathVO vo = gvPath.GetFocusedRow() as AvatarPathVO;
            if (vo == null) return;
            IVIZZARD.DeleteAvatarPathPath(vizcore, vo.ID);
            listPath.Remove(vo);
            gcPath.RefreshDataSource();
            SetPathFocusedRow();
        }

        /// <summary>
        /// 전체 경로 삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmDeleteAllPath_Click(object sender, EventArgs e)
        {
            IVIZZARD.DeleteAvatarPathAllPath(vizcore);
            listPath.Clear();
            gcPath.RefreshDataSource();
            SetPathFocusedRow();
        }

        /// <summary>
        /// 보이기 체크 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmShowPath_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Checked in cmPath_Opening also raises this event, so opening the menu sends
            // the value just read back to the viewer.
            AvatarPathVO vo = gvPath.GetFocusedRow() as AvatarPathVO;
            if (vo == null) return;
            IVIZZARD.SetAvatarPathShow(vizcore, vo.ID, tmShowPath.Checked);
            vo.Show = tmShowPath.Checked;
        }

        /// <summary>
        /// 좌표 추가
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmAddPathItem_Click(object sender, EventArgs e)
        {
            // Asks the viewer to add a point (-1, false). The local list is not changed here;
            // vizcore_OnAvatarPathListUpdate is the handler in this class that pulls new points
            // from the viewer.
            IVIZZARD.AddAvatarPathPathPos(vizcore, -1, false);
        }

        private void tmAddPathItemRepeat_Click(object sender, EventArgs e)
        {
            // Same request with the last flag set to true, for repeated adding.
            IVIZZARD.AddAvatarPathPathPos(vizcore, -1, true);
        }

        /// <summary>
        /// 선택한 좌표를 삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmDeletePathItem_Click(object sender, EventArgs e)
        {
            // Both a focused path and a focused point are needed. The point's Index is used as its
            // list position, which RefreshItemIndex then restores for the remaining points.
            AvatarPathVO avo = gvPath.GetFocusedRow() as AvatarPathVO;
            AvatarPathItemVO vo = gvItem.GetFocusedRow() as AvatarPathItemVO;
            if (vo == null || avo == null) return;
            IVIZZARD.DeleteAvatarPathPathPos(vizcore, avo.ID, vo.Index);
            avo.PositionList.RemoveAt(vo.Index);
            RefreshItemIndex(avo);
            gcItem.RefreshDataSource();
            IVIZZARD.EnableRender(vizcore, true);
        }

        /// <summary>
        /// 옵션 열기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmOption_Click(object sender, EventArgs e)
        {
            // Opens the options dialog for the focused path, which may be null when no row is
            // focused.
            AvatarPathVO vo = gvPath.GetFocusedRow() as AvatarPathVO;
            FrmAvatarPathOption frm = new FrmAvatarPathOption(vo, vizcore);
            frm.ShowDialog();
        }

        /// <summary>
        /// 좌표 삽입
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmInsert_Click(object sender, EventArgs e)
        {
            // Asks the viewer to add a point at the focused point's index; like the add item, it
            // leaves the local list unchanged.
            AvatarPathItemVO vo = gvItem.GetFocusedRow() as AvatarPathItemVO;
            if (vo == null) return;
            IVIZZARD.AddAvatarPathPathPos(vizcore, vo.Index, false);
        }

        /// <summary>
        /// 전체 경로 보이기 옵션 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmShowPathAll_Click(object sender, EventArgs e)
        {
            // Shows every path's line in the viewer (true for the second flag) and sets Show on
            // every local VO to match.
            IVIZZARD.SetAvatarPathShowPath(vizcore, true, true);
            for (int i = 0; i < listPath.Count; i++)
            {
                listPath[i].Show = true;
            }
        }

        /// <summary>
        /// 전체 경로 숨기기 옵션 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmHidePathAll_Click(object sender, EventArgs e)
        {
            // Hides every path's line in the viewer and clears Show on every local VO to match.
            IVIZZARD.SetAvatarPathShowPath(vizcore, false, true);
            for (int i = 0; i < listPath.Count; i++)
            {
                listPath[i].Show = false;
            }
        }

        /// <summary>
        /// Keeps the viewer's current path in step with the focused row. Losing focus (null) leaves
        /// the point grid bound to the last path.
        /// </summary>
        private void gvPath_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            AvatarPathVO vo = gvPath.GetFocusedRow() as AvatarPathVO;
            if (vo == null)
            {
                return;
            }
            IVIZZARD.SetAvatarPathCurrentPathByID(vizcore, vo.ID);
            gcItem.DataSource = vo.PositionList;
            gcItem.RefreshDataSource();
        }

        /// <summary>
        /// Moves the avatar to the position of the double-clicked point, found by its Index.
        /// </summary>
        private void gcItem_DoubleClick(object sender, EventArgs e)
        {
            AvatarPathItemVO vo = gvItem.GetFocusedRow() as AvatarPathItemVO;
            if (vo == null) return;
            IVIZZARD.SetAvatarPathAvatarPosByPathAniPosItemIndex(vizcore, vo.Index);
        }

        private void gvItem_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Reads the edited coordinate from the grid and stores it on the point, then sends all
        /// three coordinates to the viewer. When the text cannot be parsed, the old value stays and
        /// is sent again unchanged. An edit to the No. column only sends the current values.
        /// </summary>
        private void gvItem_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            AvatarPathVO vo = gvPath.GetFocusedRow() as AvatarPathVO;
            if (vo == null) return;
            AvatarPathItemVO pos = gvItem.GetFocusedRow() as AvatarPathItemVO;
            if (pos == null) return;
            if (e.Column == gcItemX)
            {
                float fVal = 0;
                if (float.TryParse(e.Value.ToString(), out fVal))
                {
                    pos.X = fVal;
                }
            }
            else if (e.Column == gcItemY)
            {
                float fVal = 0;
                if (float.TryParse(e.Value.ToString(), out fVal))
                {
                    pos.Y = fVal;
                }
            }
            else if (e.Column == gcItemZ)
            {
                float fVal = 0;
                if (float.TryParse(e.Value.ToString(), out fVal))
                {
                    pos.Z = fVal;
                }
            }
            IVIZZARD.SetAvatarPathAvatarPos(vizcore, vo.ID, pos.Index, (float)pos.X, (float)pos.Y, (float)pos.Z);
        }

        /// <summary>
        /// The only path column is Name, so any edit is taken as a rename and applied to the viewer
        /// and then to the VO.
        /// </summary>
        private void gvPath_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            AvatarPathVO vo = gvPath.GetFocusedRow() as AvatarPathVO;
            if (vo == null) return;
            IVIZZARD.SetAvatarPathPathTitle(vizcore, vo.ID, e.Value.ToString());
            vo.Name = e.Value.ToString();

        }

        #endregion
        #region toolbar event
        private void btnPathInitPos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetAvatarPathInit();
        }

        private void btnStart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetAvatarPathPlay();
        }

        /// <summary>
        /// Starts the path animation (argument -1), then activates the main form and unlocks
        /// walk-through key input. Pause and stop below follow the same steps.
        /// </summary>
        public void SetAvatarPathPlay()
        {
            if (OnViewWork != null) OnViewWork();
            IVIZZARD.AvatarPathPathAniStart(vizcore, -1);
            IVIZZARD.SetFormMainActivate(vizcore, true);
            IVIZZARD.SetWalkThroughModeKeyInputLock(vizcore, false);
        }

        private void btnPause_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetAvatarPathPause();
        }

        public void SetAvatarPathPause()
        {
            if (OnViewWork != null) OnViewWork();
            IVIZZARD.AvatarPathPathAniPause(vizcore);
            IVIZZARD.SetFormMainActivate(vizcore, true);
            IVIZZARD.SetWalkThroughModeKeyInputLock(vizcore, false);
        }

        private void btnStop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetAvatarPathStop();
        }

        public void SetAvatarPathStop()
        {
            if (OnViewWork != null) OnViewWork();
            IVIZZARD.AvatarPathPathAniStop(vizcore);
            IVIZZARD.SetFormMainActivate(vizcore, true);
            IVIZZARD.SetWalkThroughModeKeyInputLock(vizcore, false);
        }


        /// <summary>
        /// Does nothing unless the repeat toggle is checked. PerformClick runs the rewind and start
        /// handlers in that order, so OnViewWork is raised twice.
        /// </summary>
        public void Repeat()
        {
            if (btnRepeat.Checked)
            {
                btnPathInitPos.PerformClick();
                btnStart.PerformClick();
                
            }
        }
        #endregion

        private void gcPath_Click(object sender, EventArgs e)
        {

        }

        private void gvPath_Click(object sender, EventArgs e)
        {
            IVIZZARD.EnableRender(vizcore, true);

        }


        private void btnSaveAVI_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An AVI needs a focused path; without one a message is shown and no dialog opens.
            AvatarPathVO vo = this.gvPath.GetFocusedRow() as AvatarPathVO;
            if (vo == null)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0033", "애니메이션 정보가 없습니다."));
                return;
            }
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = ResourceManager.GetResource("TXT0217", "저장");
            sfd.Filter = "AVI(*.avi)|*.avi";
            if (DialogResult.OK != sfd.ShowDialog())
                return;
            // An existing file is deleted before saving. If the delete fails, the error is ignored
            // and the save still goes ahead.
            if (System.IO.File.Exists(sfd.FileName))
            {
                try
                {
                    System.IO.File.Delete(sfd.FileName);
                }
                catch (Exception)
                {}
            }

            // The chosen path is made current first, so the recording uses the focused path rather
            // than whichever path was current before.
            IVIZZARD.SetAvatarPathCurrentPathByID(vizcore, vo.ID);

            if (OnExportAVI != null) OnExportAVI();

            // Uses the size stored by SetAVISize (1024 x 768 unless changed). A false result
            // covers both a cancelled save and a failed one, and both get the same error message.
            bool bSaveAVI = IVIZZARD.SaveAVIAvatarPath(vizcore, sfd.FileName, nWidth, nHeight, bCurrentSize);
            if (!bSaveAVI)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0034","파일 저장이 취소 되었거나, 실패 하였습니다."), ResourceManager.GetResource("MSG0003","오류" ), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                string msgText = string.Format("[{0}]", sfd.FileName);
                MessageBox.Show(msgText, ResourceManager.GetResource("MSG0035","저장완료"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return;
        }

        private void btnImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ImportAvataPath();
        }

        private void btnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exports every path in listPath, not just the focused one.
            ExportAvataPath(listPath);
        }

        private void btnRepeat_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
    }
}
