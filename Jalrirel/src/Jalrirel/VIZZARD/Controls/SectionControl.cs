/*
 * Shows the cutting sections of a 3D view (vizcore) as a DevExpress tree and keeps that tree in
 * step with the view engine, which is reached only through IVIZZARD calls keyed by ID and SubID.
 * Each top-level node is either a single plane or a box-type group (box, in-box, in-box with six
 * planes), and a group's child nodes are its planes. Every node's Tag holds a SectionVO, and the
 * same instances are kept in the flat `list`, so a change made through either one is seen by the
 * other. The creation methods ask the engine for a new ID first and build the VOs and nodes only
 * on success, while ReDraw discards both and rebuilds them from the engine. Checking a node shows
 * or hides its section in the engine, with one-way clipping counted against a limit of six by
 * GetClipingCount and CheckCliping. Selection and edit changes are reported to the host through
 * OnEditingSection, OnRefreshComments and OnHideComnments.
 */
namespace Jalrirel.VIZZARD.Controls
{
    using AxVIZCore3DLib;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using Jalrirel.VIZZARD;
    using Jalrirel.VIZZARD.Dialogs;
    using Jalrirel.VIZZARD.Interface;
    using Jalrirel.VIZZARD.Util;
    using PeldaNo;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Net;
    using System.Windows.Forms;
    using System.Text.RegularExpressions;

    public class SectionControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The 3D view passed to every IVIZZARD call. Nothing in this class assigns it, so the host
        /// sets it before calling any method that talks to the engine.
        /// </summary>
        public AxVIZCore3DLib.AxVIZCore3D vizcore;
        /// <summary>
        /// Flat list of every SectionVO in the tree, both parents and child planes, in creation
        /// order. Clear and ReDraw empty it; GetNewSectionName, GetNewBoxSectionName, AllShow and
        /// ChangeSubSectionCliping scan it.
        /// </summary>
        public List<PeldaNo.SectionVO> list = new List<SectionVO>();
        /// <summary>
        /// Node under the mouse when the context menu opened, read by the menu click handlers. It
        /// is null when the menu opened over empty space.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode seletedNode = null;
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Section made current by a click, SelectSection or NewSection. ClearSelection and Clear
        /// reset it to null.
        /// </summary>
        public PeldaNo.SectionVO CurrenSection
        {
            get;
            set;
        }

        /// <summary>언어 변경</summary>
        public void SetLanguage()
        {
            // Reloads each menu caption by resource key. The captions set in InitializeComponent
            // are fixed text, so this must be called again after the language changes.
            cmNew.Text = ResourceManager.GetResource("CM0093");
            cmAddComment.Text = ResourceManager.GetResource("CM0094");
            cmViewCommnent.Text = ResourceManager.GetResource("CM0095");
            cmReName.Text = ResourceManager.GetResource("CM0096");
            cmDelete.Text = ResourceManager.GetResource("CM0097");
            cmEdit.Text = ResourceManager.GetResource("CM0098");
            cmAllShow.Text = ResourceManager.GetResource("CM0099");
            cmAllHide.Text = ResourceManager.GetResource("CM0100");
            cmAllDelete.Text = ResourceManager.GetResource("CM0101");
        }

        public SectionControl()
        {
            // InitializeComponent creates treeListView, so it must run before Init_TreeList
            // touches the columns.
            InitializeComponent();
            Init_TreeList();

			// When a frame file opens, ReDraw is run so that GetAxisStr can add frame snap text to
			// the labels.
			Configuration.OpenFrameFile += Configuration_OpenFrameFile;
        }

        /// <summary>
        /// Creates an in-box section (engine type code 4) with three child planes. CheckCliping
        /// runs first and hides the clipping sections already shown once six or more are counted.
        /// If the engine returns -1, the tree update is closed, the overflow message is shown and
        /// null is returned. Otherwise one root node and three plane nodes (SubID 0 to 2) are
        /// added, and the root ends up checked, expanded and current.
        /// </summary>
        public PeldaNo.SectionVO NewInnerBox()
        {
            // Every exit path must reach EndUpdate, which is why the -1 branch calls it before
            // returning.
            treeListView.BeginUpdate();
            CheckCliping();
            // An ID of -1 means the engine did not create the section; nothing is added to the
            // tree or the list in that case.
            int nID = IVIZZARD.CreateMultiSectionList(vizcore, 4, false, 0);
            if (nID == -1)
            {
                treeListView.EndUpdate();
                ShowOverflowMessageBox();
                return null;
            }
            
            PeldaNo.SectionVO vo = new SectionVO();
            vo.ID = nID;
            vo.SectionType = SectionTypes.SECTION_INBOX;
            vo.Title = ResourceManager.GetResource("TXT0275", "인박스 단면");
            vo.ClipingType = SectionClipingTypes.ONE_WAY_CLIPING;
            // The group title is pushed to the engine under the parent VO's SubID. The planes
            // below push their own titles under SubID 0 to 2.
            IVIZZARD.UpdateSectionName(vizcore, vo.ID, vo.SubID, vo.Title);
            TreeListNode rootNode = NewNode(null, vo);
            list.Add(vo);

            // All planes share the parent's ID and are told apart only by SubID. This is why a
            // lookup by ID alone, in GetTreeNode(int), returns the parent node.
            for(int i=0;i<3;i++)
            {
                SectionVO planeVO = new SectionVO();
                planeVO.ID = nID;
                planeVO.SubID = (short)i;
                planeVO.SectionType = SectionTypes.SECTION;
                planeVO.ClipingType = SectionClipingTypes.ONE_WAY_CLIPING;
                planeVO.Title = ResourceManager.GetResource("TXT0078", "단면") + (i + 1).ToString();

                IVIZZARD.UpdateSectionName(vizcore, planeVO.ID, planeVO.SubID, planeVO.Title);
                TreeListNode node = NewNode(rootNode, planeVO);
                node.Checked = true;
                // SetSectionVO reads the plane's centre and direction back from the engine and
                // writes "title axis" as the node text. The short default title is kept because it
                // is 20 characters or fewer.
                SetSectionVO(planeVO);
                list.Add(planeVO);
            }            

            // ClearSelection deselects in the engine and sends OnEditingSection(false, null).
            // SelectSection then sends it again with the new group.
            ClearSelection();

            // SelectSection finds the root rather than a plane because GetTreeNode(int) tests each
            // top-level node before its children.
            SelectSection(nID, false);
            treeListView.SelectCell(rootNode, null);

            rootNode.Selected = true;
            rootNode.Checked = true;
            rootNode.Expanded = true;
            treeListView.EndUpdate();

            return vo;
        }

        /// <summary>
        /// Same flow as NewInnerBox, but for engine type code 5 with six child planes (SubID 0 to
        /// 5).
        /// </summary>
        public PeldaNo.SectionVO NewInBox6()
        {
            treeListView.BeginUpdate();
            CheckCliping();
            // On -1, the branch below closes the update, shows the overflow message and returns
            // null.
            int nID = IVIZZARD.CreateMultiSectionList(vizcore, 5, false, 0);
            if (nID == -1)
            {
                treeListView.EndUpdate();
                ShowOverflowMessageBox();
                return null;
            }

            PeldaNo.SectionVO vo = new SectionVO();
            vo.ID = nID;
            vo.SectionType = SectionTypes.SECTION_INBOX6;
            vo.Title = ResourceManager.GetResource("TXT0283", "인박스(6) 단면");
            vo.ClipingType = SectionClipingTypes.ONE_WAY_CLIPING;
            IVIZZARD.UpdateSectionName(vizcore, vo.ID, vo.SubID, vo.Title);
            TreeListNode rootNode = NewNode(null, vo);
            list.Add(vo);

            // Six planes, titled "section 1" to "section 6" from the TXT0078 resource plus the
            // index plus one.
            for (int i = 0; i < 6; i++)
            {
                SectionVO planeVO = new SectionVO();
                planeVO.ID = nID;
                planeVO.SubID = (short)i;
                planeVO.SectionType = SectionTypes.SECTION;
                planeVO.ClipingType = SectionClipingTypes.ONE_WAY_CLIPING;
                planeVO.Title = ResourceManager.GetResource("TXT0078", "단면") + (i + 1).ToString();

                IVIZZARD.UpdateSectionName(vizcore, planeVO.ID, planeVO.SubID, planeVO.Title);
                TreeListNode node = NewNode(rootNode, planeVO);
                node.Checked = true;
                SetSectionVO(planeVO);
                list.Add(planeVO);
            }

            ClearSelection();

            SelectSection(nID, false);
            treeListView.SelectCell(rootNode, null);

            rootNode.Selected = true;
            rootNode.Checked = true;
            rootNode.Expanded = true;
            treeListView.EndUpdate();

            return vo;
        }        

        /// <summary>프레임 파일이 열리면 TreeList를 다시 그린다</summary>
        private void Configuration_OpenFrameFile()
        {
            // A hidden control skips the rebuild, so its labels keep their old text until ReDraw
            // runs again.
            if (!Visible)
                return;

            // With an empty list there is nothing to relabel, so the engine is not queried.
            if (list != null && list.Count > 0)
            {
                try
                {
                    // Invoke runs ReDraw on the control's UI thread and rethrows anything thrown
                    // inside it. The empty catch discards that, as well as the exception Invoke
                    // throws when the control has no window handle.
                    this.Invoke(new EventHandler((sender, args) =>
                    {
                        ReDraw();
                    }));
                }
                catch (Exception)
                {
                }
            }
        }

        #region Private method

        /// <summary>
        /// Adds the single column that every SetValue(0, ...) writes to. ShowColumns is off in
        /// InitializeComponent, so the caption is not displayed.
        /// </summary>
        private void Init_TreeList() {
            treeListView.BeginUpdate();
            treeListView.Columns.Add();
            treeListView.Columns[0].Caption = ResourceManager.GetResource("TXT0070", "사용자 뷰");
            treeListView.Columns[0].VisibleIndex = 0;
            treeListView.EndUpdate();
        }        

        /// <summary>클래스 변수 초기화</summary>
        public void Clear()
        {
            // Resets only the local state; sections in the engine are left alone.
            // DeleteAllSectionNode deletes those first and then calls this.
            CurrenSection = null;
            list.Clear();
            treeListView.Nodes.Clear();
        }

        /// <summary>TreeList를 다시 그린다</summary>
        public void ReDraw()
        {
            // Rebuilds the list and the tree entirely from the engine. For each top-level engine
            // entry it reads the ID and type code, fills a VO from either the plane info or the
            // box info, adds a top-level node, and then, for box-type codes, reads each child
            // plane and adds it below. The rebuild ends with no selection.
            treeListView.BeginUpdate();

            treeListView.Nodes.Clear();
            list.Clear();
            // This is the number of top-level engine entries. The loop index i is a position in
            // the engine's list, not an ID; the ID is fetched separately.
            int Count = IVIZZARD.GetMultiSectionListCount(vizcore);
            for (int i = 0; i < Count; i++)
            {
                int ID = IVIZZARD.GetMultiSectionListID(vizcore, i);
                PeldaNo.SectionVO vo = new SectionVO();
                vo.ID = ID;

                int type = IVIZZARD.GetMultiSectionListType(vizcore, i);
                if (type == (int)PeldaNo.SectionTypes.SECTION)
                {
                    vo.SectionType = PeldaNo.SectionTypes.SECTION;

                    // Plane info columns are title, show flag, select flag and clipping type. For
                    // example, {"단면2","1","0","1"} gives Title "단면2", Show true, Select false and
                    // ClipingType cast from 1. Only "1" counts as true.
                    string strInfo = IVIZZARD.GetMultiSectionListPlane(vizcore, vo.ID, vo.SubID);
                    string[] values = IVIZZARD.GetColumnData(strInfo);
                    vo.Title = values[0];
                    vo.Show = values[1] == "1" ? true : false;
                    vo.Select = values[2] == "1" ? true : false;
                    vo.ClipingType = (SectionClipingTypes)Convert.ToInt32(values[3]);
                }
                else if (type == (int)PeldaNo.SectionTypes.SECTION_BOX)
                {
                    vo.SectionType = PeldaNo.SectionTypes.SECTION_BOX;

                    // Box info puts the title in column 2 and the clipping type in column 3.
                    // Columns 0 and 1 are not read here, and a box is always rebuilt as shown and
                    // unselected.
                    string strInfo = IVIZZARD.GetMultiSectionBoxInfo(vizcore, vo.ID);
                    string[] values = IVIZZARD.GetColumnData(strInfo);
                    vo.Title = values[2];
                    vo.Show = true;
                    vo.Select = false;
                    vo.ClipingType = (SectionClipingTypes)Convert.ToInt32(values[3]);
                }
                else if (type == (int)PeldaNo.SectionTypes.SECTION_INBOX6)
                {
                    vo.SectionType = PeldaNo.SectionTypes.SECTION_INBOX6;
                    string strInfo = IVIZZARD.GetMultiSectionBoxInfo(vizcore, vo.ID);
                    string[] values = IVIZZARD.GetColumnData(strInfo);
                    vo.Title = values[2];
                    vo.Show = true;
                    vo.Select = false;
                    vo.ClipingType = (SectionClipingTypes)Convert.ToInt32(values[3]);
                }
                else
                {
                    // Any type code not matched above is rebuilt as an in-box.
                    vo.SectionType = PeldaNo.SectionTypes.SECTION_INBOX;
                    string strInfo = IVIZZARD.GetMultiSectionBoxInfo(vizcore, vo.ID);
                    string[] values = IVIZZARD.GetColumnData(strInfo);
                    vo.Title = values[2];
                    vo.Show = true;
                    vo.Select = false;
                    vo.ClipingType = (SectionClipingTypes)Convert.ToInt32(values[3]);
                }
                        
                // NewNode already applies Show and Select; the next two lines set them again on
                // the returned node.
                TreeListNode node = NewNode(null, vo);
                node.Selected = vo.Select;
                node.Checked = vo.Show;
                list.Add(vo);
                // SetSectionVO returns at once for box-type VOs, so only plain planes get an axis
                // label at this point.
                SetSectionVO(vo);

                if (type == (int)PeldaNo.SectionTypes.SECTION_BOX)
                {
                    vo.SectionType = PeldaNo.SectionTypes.SECTION_BOX;
                    vo.Title = ResourceManager.GetResource("TXT0071", "단면상자");

                    // Reads the six box planes (SubID 0 to 5) from the engine and labels each one
                    // through SetSectionVO.
                    for (int j = 0; j < 6; j++)
                    {
                        SectionVO planeVO = new SectionVO();
                        planeVO.ID = ID;
                        planeVO.SubID = (short)j;
                        planeVO.SectionType = PeldaNo.SectionTypes.SECTION;

                        string strInfo = IVIZZARD.GetMultiSectionListPlane(vizcore, planeVO.ID, planeVO.SubID);
                        string[] values = IVIZZARD.GetColumnData(strInfo);
                        planeVO.Title = values[0];
                        planeVO.Show = values[1] == "1" ? true : false;
                        planeVO.Select = values[2] == "1" ? true : false;
                        planeVO.ClipingType = (SectionClipingTypes)Convert.ToInt32(values[3]);

                        NewNode(node, planeVO);
                        SetSectionVO(planeVO);
                        list.Add(planeVO);
                        // This runs once per plane, so the parent's check state ends up equal to
                        // the last plane's Show flag.
                        node.Checked = planeVO.Show;
                    }
                }
                else if (type == 2)
                {
                    vo.SectionType = PeldaNo.SectionTypes.SECTION_INBOX;
                    vo.Title = ResourceManager.GetResource("TXT0275", "인박스 단면");

                    for (int j = 0; j < 3; j++)
                    {
                        SectionVO planeVO = new SectionVO();
                        planeVO.ID = ID;
                        planeVO.SubID = (short)j;
                        planeVO.SectionType = PeldaNo.SectionTypes.SECTION;

                        string strInfo = IVIZZARD.GetMultiSectionListPlane(vizcore, planeVO.ID, planeVO.SubID);
                        string[] values = IVIZZARD.GetColumnData(strInfo);
                        planeVO.Title = values[0];
                        planeVO.Show = values[1] == "1" ? true : false;
                        planeVO.Select = values[2] == "1" ? true : false;
                        planeVO.ClipingType = (SectionClipingTypes)Convert.ToInt32(values[3]);

                        NewNode(node, planeVO);
                        SetSectionVO(planeVO);
                        list.Add(planeVO);
                        node.Checked = planeVO.Show;
                    }
                }
                else if (type == 3)
                {
                    vo.SectionType = PeldaNo.SectionTypes.SECTION_INBOX6;
                    vo.Title = ResourceManager.GetResource("TXT0283", "인박스(6) 단면");

                    for (int j = 0; j < 6; j++)
                    {
                        SectionVO planeVO = new SectionVO();
                        planeVO.ID = ID;
                        planeVO.SubID = (short)j;
                        planeVO.SectionType = PeldaNo.SectionTypes.SECTION;

                        string strInfo = IVIZZARD.GetMultiSectionListPlane(vizcore, planeVO.ID, planeVO.SubID);
                        string[] values = IVIZZARD.GetColumnData(strInfo);
                        planeVO.Title = values[0];
                        planeVO.Show = values[1] == "1" ? true : false;
                        planeVO.Select = values[2] == "1" ? true : false;
                        planeVO.ClipingType = (SectionClipingTypes)Convert.ToInt32(values[3]);

                        NewNode(node, planeVO);
                        SetSectionVO(planeVO);
                        list.Add(planeVO);
                        node.Checked = planeVO.Show;
                    }
                }
                node.Expanded = true;
            }

            // Clears the selection that NewNode applied from each VO's Select flag, and tells the
            // host that nothing is being edited.
            ClearSelection();
            treeListView.EndUpdate();
        }

        /// <summary>단면의 중심점 값을 갱신한다.</summary>
        /// <param name="bCheckChangeValue">중심점이 변경되었을 경우 프레임 값을 초기화할지 여부</param>
        public void SetCenterPos(PeldaNo.SectionVO vo, bool bCheckChangeValue)
        {
            // The engine returns the centre as a column string that is split into X, Y and Z. Each
            // coordinate that differs, compared as exact floats, is stored, and when
            // bCheckChangeValue is true StrFrame is also emptied. For example, stored X 10 and
            // engine X 12.5 give CenterPOSX 12.5 and an empty StrFrame, so GetAxisStr recomputes
            // the label instead of returning the old frame text.
            string value = IVIZZARD.GetMultiSectionListCenterPosition(vizcore, vo.ID, vo.SubID);
            string[] centerPts = IVIZZARD.GetColumnData(value);
            float fX = Convert.ToSingle(centerPts[0]);
            float fY = Convert.ToSingle(centerPts[1]);
            float fZ = Convert.ToSingle(centerPts[2]);

            if (vo.CenterPOSX != fX)
            {
                vo.CenterPOSX = fX;
                if(bCheckChangeValue)
                    vo.StrFrame = string.Empty;
            }
            if (vo.CenterPOSY != fY)
            {
                vo.CenterPOSY = fY;
                if (bCheckChangeValue)
                    vo.StrFrame = string.Empty;
            }
            if (vo.CenterPOSZ != fZ)
            {
                vo.CenterPOSZ = fZ;
                if (bCheckChangeValue)
                    vo.StrFrame = string.Empty;
            }
        }

        /// <summary>
        /// Relabels each child plane of a box-type VO through SetSectionVO. The VO must be in the
        /// tree: GetTreeNode returns null otherwise, and node.Nodes is then dereferenced.
        /// </summary>
        public void UpdateBox(PeldaNo.SectionVO vo)
        {
            var node = GetTreeNode(vo);

            for (int j = 0; j < node.Nodes.Count; j++)
            {
                PeldaNo.SectionVO planeVO = GetSectionVO(node.Nodes[j]);
                SetSectionVO(planeVO);
            }
        }

        /// <summary>단면의 정보를 출력한다.</summary>
        public void SetSectionVO(PeldaNo.SectionVO vo)
        {
            // Box-type VOs have no single plane to describe, so their node text stays as written
            // by NewNode or the rename handler.
            if (vo.SectionType == PeldaNo.SectionTypes.SECTION_BOX
                || vo.SectionType == PeldaNo.SectionTypes.SECTION_INBOX
                || vo.SectionType == PeldaNo.SectionTypes.SECTION_INBOX6)
                return;

            // true: if the centre has moved, any frame text supplied from outside is discarded.
            SetCenterPos(vo, true);

            // OnlyFree forces direction 6. GetAxisStr renders that as "(Free)" and appends no
            // coordinate or frame for it.
            if (vo.OnlyFree)
                vo.nDirection = 6;
            else
                vo.nDirection = IVIZZARD.GetMultiSectionListDirection(vizcore, vo.ID, vo.SubID);

            // A null title, or one longer than 20 characters, is replaced by the next free
            // "section N" name, which is also sent to the engine. A 21-character name is therefore
            // renamed, while a 20-character name is kept.
            if (vo.Title == null || vo.Title.Length > 20)
            {
                vo.Title = GetNewSectionName();
                IVIZZARD.UpdateSectionName(vizcore, vo.ID, vo.SubID, vo.Title);
            }

            string axis = GetAxisStr(vo);

            // Refreshes the icon, since the clipping type may have changed since the node was
            // created.
            ChangeNodeIcon(vo);

            // The lookup is by reference. A VO not yet in the tree is still updated, but no label
            // is written.
            TreeListNode node = GetTreeNode(vo);
            if (node != null)
                node.SetValue(0, vo.Title + " " + axis);
        }

        /// <summary>외부에서 지정한 프레임 값으로 단면의 정보를 출력한다.</summary>
        /// <param name="strFrame">외부에서 중심점의 값을 계산해서 호출하는 경우 strFrame값을 지정</param>
        public void SetSectionVO(PeldaNo.SectionVO vo, string strFrame)
        {
            // Box-type VOs are skipped, as in the other overload.
            if (vo.SectionType == PeldaNo.SectionTypes.SECTION_BOX
                || vo.SectionType == PeldaNo.SectionTypes.SECTION_INBOX
                || vo.SectionType == PeldaNo.SectionTypes.SECTION_INBOX6)
                return;

            // The centre is still refreshed, but StrFrame is left for the next line to set.
            // Because the new StrFrame is not empty, GetAxisStr keeps returning it until a centre
            // change with clearing enabled empties it.
            SetCenterPos(vo, false);
            vo.StrFrame = strFrame;

            // Only a null title is replaced here; unlike the other overload, there is no length
            // check.
            if (vo.Title == null)
            {
                vo.Title = GetNewSectionName();
                IVIZZARD.UpdateSectionName(vizcore, vo.ID, vo.SubID, vo.Title);
            }

            TreeListNode node = GetTreeNode(vo);
            if (node != null)
                node.SetValue(0, vo.Title + " " + strFrame);
        }

        /// <summary>단면의 방향과 위치를 나타내는 문자열을 만든다.</summary>
        public string GetAxisStr(PeldaNo.SectionVO vo)
        {
            // Builds the label suffix in two parts: a direction marker, then either a frame snap
            // or a coordinate. A non-empty StrFrame wins outright. For example, a one-way plane
            // with nDirection 3, centre Y 1234.567 and no frame file gives "(Y+) 1234.57".
            string axis = string.Empty;

            if (!string.IsNullOrEmpty(vo.StrFrame))
                return vo.StrFrame;

            // Planes created under a box-type group have SubID 0 or above and get face names for
            // directions 0 to 5. A SubID of -1 falls through to the clipping-based branches below.
            if (vo.SubID != -1)
            {
                switch (vo.nDirection)
                {
                    case 0: axis = ResourceManager.GetResource("TXT0072", "(뒤)"); break;
                    case 1: axis = ResourceManager.GetResource("TXT0073", "(앞)"); break;
                    case 2: axis = ResourceManager.GetResource("TXT0074", "(우)"); break;
                    case 3: axis = ResourceManager.GetResource("TXT0075", "(좌)"); break;
                    case 4: axis = ResourceManager.GetResource("TXT0076", "(하)"); break;
                    case 5: axis = ResourceManager.GetResource("TXT0077", "(상)"); break;
                    case 6: axis = "(Free)"; break;
                }
            }
            else if (vo.ClipingType == SectionClipingTypes.BIDIRECTIONAL_CLIPING)
            {
                // Two-way planes use the VO's CurrentDirection, whose values 0 to 3 map to X, Y, Z
                // and Free with a ± mark.
                switch (vo.CurrentDirection())
                {
                    case 0: axis = "(X±)"; break;
                    case 1: axis = "(Y±)"; break;
                    case 2: axis = "(Z±)"; break;
                    case 3: axis = "(Free±)"; break;
                }
            }
            else if (vo.ClipingType == SectionClipingTypes.ONE_WAY_CLIPING)
            {
                // One-way planes get a signed axis: even directions map to minus and odd to plus,
                // for example 4 gives "(Z-)".
                switch (vo.nDirection)
                {
                    case 0: axis = "(X-)"; break;
                    case 1: axis = "(X+)"; break;
                    case 2: axis = "(Y-)"; break;
                    case 3: axis = "(Y+)"; break;
                    case 4: axis = "(Z-)"; break;
                    case 5: axis = "(Z+)"; break;
                    case 6: axis = "(Free)"; break;
                }
            }
            else
            {
                // Other clipping types drop the sign, so directions 0 and 1 both give "(X)". Any
                // direction outside 0 to 6 leaves the marker empty.
                switch (vo.nDirection)
                {
                    case 0:
                    case 1: axis = "(X)"; break;
                    case 2:
                    case 3: axis = "(Y)"; break;
                    case 4:
                    case 5: axis = "(Z)"; break;
                    case 6: axis = "(Free)"; break;
                }
            }

            // A frame snap is looked up only while a frame file is open, and only for directions 0
            // to 5. The axis queried is the one that matches the direction.
            PeldaNo.FrameVO frame = null;
            if (Configuration.IsOpenFrameFile)
            {
                switch (vo.nDirection)
                {
                    case 0:
                    case 1: frame = IVIZZARD.GetFrameSnapString(vizcore, vo.CenterPOSX, PeldaNo.Axis.X); break;
                    case 2:
                    case 3: frame = IVIZZARD.GetFrameSnapString(vizcore, vo.CenterPOSY, PeldaNo.Axis.Y); break;
                    case 4:
                    case 5: frame = IVIZZARD.GetFrameSnapString(vizcore, vo.CenterPOSZ, PeldaNo.Axis.Z); break;
                }
            }

            if (frame != null)
            {
                // When a frame snap is found it replaces the raw coordinate. Without one, the
                // matching centre coordinate is written with two decimals.
                axis = axis + " " + frame.ToString();
            }
            else
            {
                switch (vo.nDirection)
                {
                    case 0:
                    case 1: axis = axis + " " + vo.CenterPOSX.ToString("0.00"); break;
                    case 2:
                    case 3: axis = axis + " " + vo.CenterPOSY.ToString("0.00"); break;
                    case 4:
                    case 5: axis = axis + " " + vo.CenterPOSZ.ToString("0.00"); break;
                }
            }

            return axis;
        }

        /// <summary>Text 박스에 기입될 새로운 섹션 이름을 만들어 낸다.</summary>
        private string GetNewSectionName()
        {
            // Finds the highest N among top-level titles of exactly the TXT0078 word followed by
            // digits, and returns that word plus N+1. For example, titles "단면2", "단면7" and "단면A"
            // give "단면8". Box planes (SubID not -1) are skipped, so their default titles "단면1" to
            // "단면6" are ignored.
            int last = 0;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].SubID != -1)
                    continue;

				string pattern = @"^" + ResourceManager.GetResource("TXT0078", "단면") + @"(\d+)$";

                string title = list[i].Title;
                bool match = Regex.IsMatch(title, pattern);
                if (!match)
                    continue;

                // Removing the word from a matching title leaves only the digits, which are then
                // parsed. An empty list, or one with no match, gives N = 0 and the result "word1".
                int currValue = Convert.ToInt32(title.Replace(ResourceManager.GetResource("TXT0078", "단면"), ""));
                if (last < currValue)
                    last = currValue;
            }

            return ResourceManager.GetResource("TXT0078", "단면") + Convert.ToInt32(last + 1).ToString("");
        }

        /// <summary>
        /// Appends " (ID)" to the title of box-type VOs only. For example, "단면상자" with ID 3 becomes
        /// "단면상자 (3)"; plane VOs are left unchanged.
        /// </summary>
        private void SetBoxSectionReTitleName(ref PeldaNo.SectionVO vo)
        {
            switch (vo.SectionType)
            {
                case PeldaNo.SectionTypes.SECTION_BOX:
                    {
                        string title = vo.Title;
                        title += " (" + vo.ID.ToString() + ")";
                        vo.Title = title;
                        break;
                    }
                case PeldaNo.SectionTypes.SECTION_INBOX:
                    {
                        string title = vo.Title;
                        title += " (" + vo.ID.ToString() + ")";
                        vo.Title = title;
                        break;
                    }
                case PeldaNo.SectionTypes.SECTION_INBOX6:
                    {
                        string title = vo.Title;
                        title += " (" + vo.ID.ToString() + ")";
                        vo.Title = title;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Works like GetNewSectionName, but uses the TXT0154 box word and scans every VO whatever
        /// its SubID. For example, "단면상자1" and "단면상자4" give "단면상자5".
        /// </summary>
        private string GetNewBoxSectionName()
        {
            int last = 0;

            for (int i = 0; i < list.Count; i++)
            {
				string pattern = @"^" + ResourceManager.GetResource("TXT0154", "단면상자") + @"(\d+)$";

                string title = list[i].Title;
                bool match = Regex.IsMatch(title, pattern);
                if (!match)
                    continue;

                int currValue = Convert.ToInt32(title.Replace(ResourceManager.GetResource("TXT0154", "단면상자"), ""));
                if (last < currValue)
                    last = currValue;
            }

			return ResourceManager.GetResource("TXT0154", "단면상자") + Convert.ToInt32(last + 1).ToString("");
        }
        #endregion

        #region Public

        /// <summary> 새로운 단면을 추가한다. </summary>
        public int NewSection(bool PartSection = false, int mirgine = 0)
        {
            // Creates a single plane. PartSection selects the engine call that creates the plane
            // from the part selection, and the margin is forwarded only on the other path. Unlike
            // the box creators, this does not run CheckCliping first.
            treeListView.BeginUpdate();
            int nID = -1;
            if (!PartSection)
                nID = IVIZZARD.CreateMultiSectionList(vizcore, (int)PeldaNo.SectionTypes.SECTION, PartSection, mirgine);
            else
                nID = IVIZZARD.CreateMultiSectionListWithPartSelection(vizcore, (int)PeldaNo.SectionTypes.SECTION);            

            PeldaNo.SectionVO vo = new SectionVO();
            vo.ID = nID;
            vo.SectionType = SectionTypes.SECTION;

            // An ID of -1 ends the method before any node is added. The VO built above is then
            // simply discarded.
            if (nID == -1)
            {
                treeListView.EndUpdate();
                ShowOverflowMessageBox();
                return nID;
            }

            ClearSelection();
            // The node starts with a null title. SetSectionVO then assigns the next "section N"
            // name, sends it to the engine, and writes the full label.
            TreeListNode node = NewNode(null, vo);
            node.Selected = true;
            node.Checked = true;
            SetSectionVO(vo);
            CurrenSection = vo;
            IVIZZARD.SelectMultiSectionList(vizcore, vo.ID, vo.SubID);
            IVIZZARD.UpdateSectionName(vizcore, vo.ID, vo.SubID, vo.Title);
            // The VO is added to list only after SetSectionVO, so the still-untitled VO is not
            // part of the name scan.
            list.Add(vo);
            
            treeListView.EndUpdate();
            treeListView.SelectCell(node, null);

            // The host is told the new plane is now being edited, with CurrenSection as the
            // section.
            if (OnEditingSection != null)
                OnEditingSection(true, CurrenSection);

            return nID;
        }

        /// <summary>
        /// Counts one-way clipping among checked top-level nodes: a one-way plane with SubID -1
        /// counts 1 and any box-type group counts 6. For example, two checked one-way planes plus
        /// one checked box give 8, while unchecked nodes and planes with other clipping types add
        /// nothing.
        /// </summary>
        public int GetClipingCount()
        {
            int count = 0;
            for (int i = 0; i < treeListView.Nodes.Count; i++)
            {
                TreeListNode node = treeListView.Nodes[i];
                if (!node.Checked)
                    continue;

                PeldaNo.SectionVO vo = GetSectionVO(node);

                if (vo.SectionType == PeldaNo.SectionTypes.SECTION
                    && vo.ClipingType == SectionClipingTypes.ONE_WAY_CLIPING
                    && vo.SubID == -1)
                {
                    count++;
                }
                else
                {
                    if (vo.SectionType == SectionTypes.SECTION_BOX)
                    {
                        count += 6;
                    }
                    else if (vo.SectionType == SectionTypes.SECTION_INBOX)
                    {
                        count += 6;
                    }
                    else if (vo.SectionType == SectionTypes.SECTION_INBOX6)
                    {
                        count += 6;
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// When six or more are counted, hides every top-level section except planes with no
        /// clipping or two-way clipping. It unchecks the node, hides it in the engine and marks its
        /// child planes as not shown, so that a new group can be shown within the limit.
        /// </summary>
        private void CheckCliping()
        {
            int count = GetClipingCount();
            if (count >= 6)
            {
                for (int i = 0; i < treeListView.Nodes.Count; i++)
                {
                    SectionVO vo = GetSectionVO(treeListView.Nodes[i]);
                    if (vo.SectionType == SectionTypes.SECTION && vo.ClipingType == SectionClipingTypes.NONE)
                        continue;

					if (vo.SectionType == SectionTypes.SECTION && vo.ClipingType == SectionClipingTypes.BIDIRECTIONAL_CLIPING)
						continue;

                    vo.Show = false;
                    treeListView.Nodes[i].Checked = false;
                    IVIZZARD.ShowMultiSectionList(vizcore, vo.ID, vo.SubID, false);

                    if (vo.SectionType == SectionTypes.SECTION_BOX || vo.SectionType == SectionTypes.SECTION_INBOX || vo.SectionType == SectionTypes.SECTION_INBOX6)
                    {
                        for (int j = 0; j < treeListView.Nodes[i].Nodes.Count; j++)
                        {
                            treeListView.Nodes[i].Nodes[j].Checked = false;
                            SectionVO childVO = GetSectionVO(treeListView.Nodes[i].Nodes[j]);
                            childVO.Show = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns true only when no top-level one-way plane is checked and no box-type group
        /// exists at all, since a box-type group makes it false even when unchecked.
        /// </summary>
        private bool CheckShowCliping()
        {
            bool bShow = true;
            for (int i = 0; i < treeListView.Nodes.Count; i++)
            {
                SectionVO vo = GetSectionVO(treeListView.Nodes[i]);
                if (vo.SectionType == SectionTypes.SECTION && vo.ClipingType == SectionClipingTypes.NONE)
                    continue;

				if (vo.SectionType == SectionTypes.SECTION && vo.ClipingType == SectionClipingTypes.BIDIRECTIONAL_CLIPING)
					continue;

                if (treeListView.Nodes[i].Checked || vo.SectionType == SectionTypes.SECTION_BOX || vo.SectionType == SectionTypes.SECTION_INBOX || vo.SectionType == SectionTypes.SECTION_INBOX6)
                {
                    bShow = false;
                    break;
                }
            }
            return bShow;
        }

        /// <summary> 새로운 단면 상자를 추가한다. </summary>
		public PeldaNo.SectionVO NewBox(bool PartSection = false, int nMargine = 0)
        {
            treeListView.BeginUpdate();

            CheckCliping();

            int nID = -1;

            nID = IVIZZARD.CreateMultiSectionList(vizcore, 3, PartSection, nMargine);

            if (nID == -1)
            {
                treeListView.EndUpdate();
                ShowOverflowMessageBox();
                return null;
            }

            PeldaNo.SectionVO vo = new SectionVO();
            vo.ID = nID;
            vo.SectionType = SectionTypes.SECTION_BOX;
            // The group keeps the plain TXT0154 title; GetNewBoxSectionName is not used here.
            vo.Title = ResourceManager.GetResource("TXT0154", "단면상자");
            vo.ClipingType = SectionClipingTypes.ONE_WAY_CLIPING;
            IVIZZARD.UpdateSectionName(vizcore, vo.ID, vo.SubID, vo.Title);
            TreeListNode node = NewNode(null, vo);
            list.Add(vo);


            for (int i = 0; i < 6; i++)
            {
                SectionVO planeVO = new SectionVO();
                planeVO.ID = nID;
                planeVO.SubID = (short)i;
                planeVO.SectionType = SectionTypes.SECTION;
                planeVO.ClipingType = SectionClipingTypes.ONE_WAY_CLIPING;

                planeVO.Title = ResourceManager.GetResource("TXT0078", "단면") + (i + 1).ToString();

                IVIZZARD.UpdateSectionName(vizcore, planeVO.ID, planeVO.SubID, planeVO.Title);
                TreeListNode planeNode = NewNode(node, planeVO);
                planeNode.Checked = true;
                SetSectionVO(planeVO);
                list.Add(planeVO);
            }
            
            ClearSelection();

            SelectSection(nID, false);
            treeListView.SelectCell(node, null);

            node.Selected = true;
            node.Checked = true;
            node.Expanded = true;
            treeListView.EndUpdate();

            return vo;
        }

        // 모두 삭제
        public void DeleteAllSectionNode()
        {
            // The engine sections are deleted first and the local state after. ClearSelection then
            // deselects in the engine and tells the host that editing and comments are closed.
            IVIZZARD.DeleteMultiSectionListAll(vizcore);
            Clear();
            ClearSelection();
        }

        /// <summary>
        /// Deletes every top-level section with this ID from list and from the engine. ReDraw then
        /// rebuilds the tree, and because it clears list, any child plane VOs left there are
        /// dropped.
        /// </summary>
        public void DeleteSection(int nID)
        {
            for (int i = treeListView.Nodes.Count - 1; i >= 0; i--)
            {
                PeldaNo.SectionVO vo = GetSectionVO(treeListView.Nodes[i]);
                if(vo.ID==nID)
                {
                    list.Remove(vo);
                    IVIZZARD.DeleteMultiSectionList(vizcore, vo.ID);
                }
            }

            ReDraw();
        }

        /// <summary> liste 형태로 섹션을 반환한다. </summary>
        public List<PeldaNo.SectionVO> GetSectionList()
        {
            // Returns the top-level VOs only, in tree order, as the same instances the nodes hold;
            // child planes are not included. The local variable shadows the field.
            List<PeldaNo.SectionVO> list = new List<SectionVO>();
            for (int i = 0; i < treeListView.Nodes.Count; i++)
            {
                var vo = GetSectionVO(treeListView.Nodes[i]);
                list.Add(vo);
            }
            return list;
        }
        
        /// <summary> 선택된 섹션 노드를 삭제 한다. </summary>
        public void DeleteSelectionSectionNode()
        {
            // Deletes each selected node's section. The engine call passes only the ID, which a
            // child plane shares with its parent. ReDraw then rebuilds everything from the engine.
            for (int i = treeListView.Selection.Count - 1; i >= 0; i--)
            {
                PeldaNo.SectionVO vo = GetSectionVO(treeListView.Selection[i]);
                list.Remove(vo);
                IVIZZARD.DeleteMultiSectionList(vizcore, vo.ID);
            }

            ReDraw();
        }

        /// <summary>
        /// Copies the clipping type to every VO sharing this ID, that is, a group and all its
        /// planes. Node icons and labels are not refreshed here.
        /// </summary>
        public void ChangeSubSectionCliping(PeldaNo.SectionVO vo)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].ID == vo.ID)
                    list[i].ClipingType = vo.ClipingType;
            }
        }

        public void AllShow()
        {
            // Counts over list rather than over checked nodes, so hidden sections count too. Each
            // one-way top-level plane adds 1 and each box-type group adds 6; box planes have SubID
            // 0 or above and add nothing. For example, one box gives 6 and passes, while one box
            // plus one one-way plane gives 7 and is refused.
            int count = 0;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].SectionType == SectionTypes.SECTION
                    && list[i].ClipingType == SectionClipingTypes.ONE_WAY_CLIPING
                    && list[i].SubID == -1)
                {
                    count++;
                }

                if (list[i].SectionType == SectionTypes.SECTION_BOX)
                {
                    count += 6;
                }
                else if (list[i].SectionType == SectionTypes.SECTION_INBOX)
                {
                    count += 6;
                }
                else if (list[i].SectionType == SectionTypes.SECTION_INBOX6)
                {
                    count += 6;
                }
            }

            if (count > 6)
            {
                ShowOverflowMessageBox();
                return;
            }

            // -1 is passed for both ID and SubID, the same form AllHide uses. Only the node check
            // marks follow; VO Show flags are not changed here.
            IVIZZARD.ShowMultiSectionList(vizcore, -1, -1, true);
            for (int i = 0; i < treeListView.Nodes.Count; i++)
            {
                treeListView.Nodes[i].Checked = true;

                PeldaNo.SectionVO vo = GetSectionVO(treeListView.Nodes[i]);
                if (vo.SectionType == SectionTypes.SECTION_BOX || vo.SectionType == SectionTypes.SECTION_INBOX || vo.SectionType == SectionTypes.SECTION_INBOX6)
                {
                    for (int j = 0; j < treeListView.Nodes[i].Nodes.Count; j++)
                        treeListView.Nodes[i].Nodes[j].Checked = true;
                }
            }
        }

        public void AllHide()
        {
            // Hides everything in the engine, then unchecks every node and clears every VO's Show
            // flag, children included.
            IVIZZARD.ShowMultiSectionList(vizcore, -1, -1, false);
            for (int i = 0; i < treeListView.Nodes.Count; i++)
            {
                treeListView.Nodes[i].Checked = false;
                SectionVO vo = GetSectionVO(treeListView.Nodes[i]);
                vo.Show = false;

                if (vo.SectionType == SectionTypes.SECTION_BOX || vo.SectionType == SectionTypes.SECTION_INBOX || vo.SectionType == SectionTypes.SECTION_INBOX6)
                {
                    for (int j = 0; j < treeListView.Nodes[i].Nodes.Count; j++)
                    {
                        treeListView.Nodes[i].Nodes[j].Checked = false;
                        SectionVO childVO = GetSectionVO(treeListView.Nodes[i].Nodes[j]);
                        childVO.Show = false;
                    }
                }
            }
        }

        #endregion

        #region Event Handler

        /// <summary>섹션의 선택 상태를 초기화</summary>
        private void ClearSelection()
        {
            // Deselects in the engine, forgets the current section and clears the tree selection,
            // then tells the host that no section is being edited and that the comment panel
            // should close.
            IVIZZARD.DeselectMultiSectionList(vizcore);
            CurrenSection = null;
            treeListView.Selection.Clear();

            if (OnEditingSection != null)
                OnEditingSection(false, null);

            if (OnHideComnments != null)
                OnHideComnments();
        }

        /// <summary>트리 전체에서 sec와 같은 것이 있는지 검색한다</summary>
        /// <param name="sec">찾을 섹션</param>
        /// <returns>섹션의 Tree node</returns>
        private TreeListNode GetTreeNode(PeldaNo.SectionVO sec)
        {
            // Depth-first search by reference: each top-level node is compared before its children
            // are searched. Returns null if the VO is not in the tree.
            foreach (TreeListNode item in treeListView.Nodes)
            {
                if (GetSectionVO(item) == sec)
                    return item;

                TreeListNode temp = GetTreeNode(item, sec);
                if (temp != null)
                    return temp;
            }

            return null;
        }

        /// <summary> 부모 트리 node에서 sec와 같은 것이 있는지 검색 </summary>
        /// <param name="parentNode">부모 노드</param>
        /// <param name="sec">찾을 섹션</param>
        /// <returns>섹션의 Tree node</returns>
        private TreeListNode GetTreeNode(TreeListNode parentNode, PeldaNo.SectionVO sec)
        {
            foreach (TreeListNode item in parentNode.Nodes)
            {
                if (GetSectionVO(item) == sec)
                    return item;

                TreeListNode temp = GetTreeNode(item, sec);
                if (temp != null)
                    return temp;
            }

            return null;
        }

        /// <summary>Tree node의 아이콘 설정</summary>
        public void ChangeNodeIcon(PeldaNo.SectionVO item)
        {
            // Only plain planes change icon: image 2 when there is no clipping and image 3
            // otherwise, the same choice NewNode makes.
            if(item == null)
                return;

            if(item.SectionType != PeldaNo.SectionTypes.SECTION)
                return;

            var node = GetTreeNode(item);
            if(node == null)
                return;

            if(item.ClipingType == SectionClipingTypes.NONE)
            {
                node.ImageIndex = 2;
                node.SelectImageIndex = 2;
            }                
            else
            {
                node.ImageIndex = 3;
                node.SelectImageIndex = 3;
            }                
        }

        /// <summary>섹션Node 생성</summary>
        private TreeListNode NewNode(TreeListNode ParentNode, PeldaNo.SectionVO item)
        {
            // The VO is stored as the node's Tag, which GetSectionVO reads back. The node's text
            // is the VO's title at this moment.
            TreeListNode node = treeListView.AppendNode(new object[] { item.Title }, ParentNode, item);
            node.Checked = item.Show;
            node.Selected = item.Select;
            
            // Icon by type: 1 for a box, 4 for an in-box, 5 for a six-plane in-box, and 2 or 3 for
            // planes depending on clipping. Any other type keeps the default image.
            switch (item.SectionType)
            {
                case PeldaNo.SectionTypes.SECTION:                    
                    if (item.ClipingType == SectionClipingTypes.NONE)
                    {
						node.ImageIndex = 2;
						node.SelectImageIndex = 2;
                    }
                    else
                    {
						node.ImageIndex = 3;
						node.SelectImageIndex = 3;
                    }
                    break;
                case PeldaNo.SectionTypes.SECTION_BOX:
                    node.ImageIndex = 1;
                    node.SelectImageIndex = 1;
                    break;
                case PeldaNo.SectionTypes.SECTION_INBOX:
                    node.ImageIndex = 4;
                    node.SelectImageIndex = 4;
                    break;
                case PeldaNo.SectionTypes.SECTION_INBOX6:
                    node.ImageIndex = 5;
                    node.SelectImageIndex = 5;
                    break;
            }

            return node;
        }

        /// <summary>섹션 Tree node의 섹션 정보 반환</summary>
        private PeldaNo.SectionVO GetSectionVO(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            // Returns null for a null node or for a Tag that is not a SectionVO.
            if (node == null)
                return null;

            if (node.Tag is PeldaNo.SectionVO)
                return node.Tag as PeldaNo.SectionVO;

            return null;
        }

        /// <summary> TreeView의 좌표 값 획득후 노드 선택 및 단면 활성 </summary>
        private void treeListView_Click(object sender, EventArgs e)
        {
            // The click position is hit-tested in tree coordinates. A click on empty space clears
            // the selection everywhere.
            DevExpress.XtraTreeList.TreeListHitInfo hitInfo = this.treeListView.CalcHitInfo(this.treeListView.PointToClient(Control.MousePosition));
            if (hitInfo.Node == null)
            {
                ClearSelection();
                return;
            }

            PeldaNo.SectionVO vo = GetSectionVO(hitInfo.Node);
            CurrenSection = vo;

            // The section under the mouse becomes current in both the engine and this control, and
            // the host is notified.
            IVIZZARD.SelectMultiSectionList(vizcore, vo.ID, vo.SubID);

            if (OnEditingSection != null)
                OnEditingSection(true, CurrenSection);
        }

		/// <summary>
		/// Makes the section with this ID current. Because GetTreeNode(int) tests top-level nodes
		/// first, a group's ID resolves to the group node. With bCheck, CheckNode hides every other
		/// section and shows this one.
		/// </summary>
		public void SelectSection(int ID, bool bCheck = false)
        {
            TreeListNode node = GetTreeNode(ID);
            if (node == null)
                return;

            PeldaNo.SectionVO vo = GetSectionVO(node);
            CurrenSection = vo;
            treeListView.Selection.Clear();
            node.Selected = true;

            if (bCheck)
            {                
                CheckNode(node, true);
            }

            if (OnEditingSection != null)
                OnEditingSection(true, CurrenSection);
        }

		/// <summary>지정한 단면들의 보이기 상태를 설정</summary>
		public void ShowMultiSectionList(List<PeldaNo.SectionVO> list, bool Show)
        {
			// Rendering and tree updates are suspended for the whole batch and resumed after the
			// loop.
			treeListView.BeginUpdate();
			IVIZZARD.EnableRender(vizcore, false);

			foreach (var item in list)
            {
                // Lookup is by ID, so any VO of a group resolves to the group node. An ID not in
                // the tree ends the loop, and the remaining items are not processed.
                TreeListNode node = GetTreeNode(item.ID);
                if (node == null)
                    break;

                PeldaNo.SectionVO vo = GetSectionVO(node);

                node.Checked = Show;
                bool bCheck = node.Checked;

                // A child plane cannot be shown or hidden on its own: its check is flipped back,
                // and the loop ends.
                if (vo.SubID > -1)
                {
                    node.Checked = !node.Checked;
                    vo.Show = node.Checked;
                    break;
                }

                // 단면 상자일 경우 하위 노드는 단면상자의 값을 따라간다.
                if (vo.SectionType == SectionTypes.SECTION_BOX || vo.SectionType == SectionTypes.SECTION_INBOX || vo.SectionType == SectionTypes.SECTION_INBOX6)
                {
                    // 6개의 섹션 또는 단방향 클리핑 개수가 초과했을 때 체크여부 리턴 처리
                    if (bCheck)
                    {
                        // CheckCliping counts this group as already checked, so it can hide it
                        // along with the others. Restoring Checked afterwards keeps the requested
                        // state.
                        CheckCliping();
                        node.Checked = bCheck;
                    }
                }

                // The engine returns false when it refuses. In that case the check is flipped
                // back, the VO follows it and the overflow message is shown.
                bool rlt = IVIZZARD.ShowMultiSectionList(vizcore, vo.ID, vo.SubID, node.Checked);

                if (rlt)
                {
                    vo.Show = node.Checked;

                    if (vo.SectionType == SectionTypes.SECTION_BOX || vo.SectionType == SectionTypes.SECTION_INBOX || vo.SectionType == SectionTypes.SECTION_INBOX6)
                    {
                        for (int i = 0; i < node.Nodes.Count; i++)
                        {
                            TreeListNode childNode = node.Nodes[i];
                            childNode.Checked = node.Checked;
                            SectionVO childVO = GetSectionVO(childNode);
                            childVO.Show = node.Checked;
                        }
                    }
                }
                else
                {
                    node.Checked = !node.Checked;
                    vo.Show = node.Checked;
                    ShowOverflowMessageBox();
                }

				// Each processed item is selected in the engine and reported to the host in turn,
				// so the last one ends up current.
				IVIZZARD.SelectMultiSectionList(vizcore, vo.ID, vo.SubID);

				if (OnEditingSection != null)
					OnEditingSection(true, vo);
			}

			IVIZZARD.EnableRender(vizcore, true);
			treeListView.EndUpdate();
		}

		/// <summary>
		/// Makes Node the only shown section. It first unchecks and hides every top-level section
		/// and every child plane in the engine, then applies bShow to Node with the same rules as
		/// treeListView_AfterCheckNode.
		/// </summary>
		private void CheckNode(TreeListNode Node, bool bShow)
        {
            treeListView.BeginUpdate();
			IVIZZARD.EnableRender(vizcore, false);

			for (int i = 0; i < treeListView.Nodes.Count; i++)
            {
                TreeListNode node = treeListView.Nodes[i];
                node.Checked = false;

                for (int j = 0; j < node.Nodes.Count; j++)
                {
                    TreeListNode subNode = node.Nodes[j];
                    subNode.Checked = false;
                    SectionVO subVO = GetSectionVO(subNode);
                    subVO.Show = false;
                    IVIZZARD.ShowMultiSectionList(vizcore, subVO.ID, subVO.SubID, false);
                }

                SectionVO vo = GetSectionVO(node);
                vo.Show = false;
                IVIZZARD.ShowMultiSectionList(vizcore, vo.ID, vo.SubID, false);
            }

            SectionVO nodeVO = GetSectionVO(Node);

            Node.Checked = bShow;
            bool bCheck = Node.Checked;

            // A child plane cannot be toggled on its own, so its check is flipped back.
            if (nodeVO.SubID > -1)
            {
                Node.Checked = !Node.Checked;
                nodeVO.Show = Node.Checked;
            }
            else
            {
                // 단면 상자일 경우 하위 노드는 단면상자의 값을 따라간다.
                if (nodeVO.SectionType == SectionTypes.SECTION_BOX||nodeVO.SectionType==SectionTypes.SECTION_INBOX || nodeVO.SectionType == SectionTypes.SECTION_INBOX6)
                {
                    // 6개의 섹션 또는 단방향 클리핑 개수가 초과했을 때 체크여부 리턴 처리
                    if (bCheck)
                    {
                        CheckCliping();
                        Node.Checked = bCheck;
                    }
                }

                bool rlt = IVIZZARD.ShowMultiSectionList(vizcore, nodeVO.ID, nodeVO.SubID, Node.Checked);

                if (rlt)
                {
                    nodeVO.Show = Node.Checked;

                    if (nodeVO.SectionType == SectionTypes.SECTION_BOX||nodeVO.SectionType ==SectionTypes.SECTION_INBOX || nodeVO.SectionType == SectionTypes.SECTION_INBOX6)
                    {
                        for (int j = 0; j < Node.Nodes.Count; j++)
                        {
                            TreeListNode node = Node.Nodes[j];
                            node.Checked = Node.Checked;
                            SectionVO childVO = GetSectionVO(node);
                            childVO.Show = Node.Checked;
                        }

                        // 단면상자 노드 값이 변경되었기 때문에 box 내부에 frame값을 초기화한다
                        for (int i = 0; i < list.Count; i++)
                        {
                            // SetSectionVO skips box-type VOs and clears StrFrame only for planes
                            // whose centre has moved.
                            SetSectionVO(list[i]);
                        }
                    }
                }
                else
                {
                    Node.Checked = !Node.Checked;
                    nodeVO.Show = Node.Checked;
                    ShowOverflowMessageBox();
                }

                IVIZZARD.SelectMultiSectionList(vizcore, nodeVO.ID, nodeVO.SubID);

                IVIZZARD.EnableRender(vizcore, true);
                treeListView.EndUpdate();
            }
        }

        /// <summary>
        /// Searches by ID, top-level nodes first, so a group's ID returns the group node before any
        /// of its planes.
        /// </summary>
        private TreeListNode GetTreeNode(int id)
        {
            foreach (TreeListNode item in treeListView.Nodes)
            {
                if (GetSectionVO(item).ID == id)
                    return item;

                TreeListNode temp = GetTreeNode(item, id);
                if (temp != null)
                    return temp;
            }

            return null;
        }

        private TreeListNode GetTreeNode(TreeListNode parentNode, int id)
        {
            foreach (TreeListNode item in parentNode.Nodes)
            {
                if (GetSectionVO(item).ID == id)
                    return item;

                TreeListNode temp = GetTreeNode(item, id);
                if (temp != null)
                    return temp;
            }

            return null;
        }

		/// <summary>Tree list의 노드체크(단면 사용 여부) 상태가 변경되었을 경우 선택값 갱신</summary>
		private void treeListView_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
		{
			// Runs after the user toggles a checkbox. Child planes only follow their group: their
			// checkboxes are drawn disabled, and a toggle that still reaches one is undone here.
			PeldaNo.SectionVO vo = GetSectionVO(e.Node);

			bool checkSTR = e.Node.Checked;
			if (vo.SubID>-1 )
			{
					e.Node.Checked = !e.Node.Checked;
					vo.Show = e.Node.Checked;
			}
			else
			{
				// 단면 상자일 경우 하위 노드는 단면상자의 값을 따라간다.
				if (vo.SectionType == SectionTypes.SECTION_BOX || vo.SectionType == SectionTypes.SECTION_INBOX || vo.SectionType == SectionTypes.SECTION_INBOX6)
				{
					// 6개의 섹션 또는 단방향 클리핑 개수가 초과했을 때 체크여부 리턴 처리
					if (checkSTR)
					{
						// CheckCliping counts this group as already checked. For example, another
						// checked box plus this one gives 12, so both are unchecked and hidden;
						// this group's check is then restored, and the engine call below shows it
						// again.
						CheckCliping();
						e.Node.Checked = checkSTR;
					}
				}

				// The engine returns false when it refuses. In that case the check is flipped back
				// and the overflow message is shown.
				bool rlt = IVIZZARD.ShowMultiSectionList(vizcore, vo.ID, vo.SubID, e.Node.Checked);

				if (rlt)
				{
					vo.Show = e.Node.Checked;

					if (vo.SectionType == SectionTypes.SECTION_BOX || vo.SectionType == SectionTypes.SECTION_INBOX || vo.SectionType == SectionTypes.SECTION_INBOX6)
					{
						for (int i = 0; i < e.Node.Nodes.Count; i++)
						{
							TreeListNode node = e.Node.Nodes[i];
							node.Checked = e.Node.Checked;
							SectionVO childVO = GetSectionVO(node);
							childVO.Show = e.Node.Checked;
						}

						// 단면상자 노드 값이 변경되었기 때문에 box 내부에 frame값을 초기화한다
						for (int i = 0; i < list.Count; i++)
						{
							SetSectionVO(list[i]);
						}
					}
				}
				else
				{
					e.Node.Checked = !e.Node.Checked;
					vo.Show = e.Node.Checked;
					ShowOverflowMessageBox();
				}
			}
		}

		/// <summary>Tree list의 노드에 대한 이름이 변경되었을 경우 SectionVO 와 클라이언트의 값 갱신</summary>
		private void treeListView_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
		{
			// The panel is not editable (names change through the rename dialog), so a change here
			// is the label SetSectionVO writes, title plus axis text, which must not become the title.
			if (!treeListView.OptionsBehavior.Editable)
				return;
			// This applies only when editing has been enabled. The edited text then becomes the
			// title in both the VO and the engine, and the label has no axis text until
			// SetSectionVO runs again.
			PeldaNo.SectionVO vo = GetSectionVO(e.Node);
			vo.Title = e.Value as string;
			IVIZZARD.UpdateSectionName(vizcore, vo.ID, vo.SubID, (string)e.Value);
		}

		/// <summary>단면 Tree node 값 변경시</summary>
		private void treeListView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
		{
			// Rejects an empty name while a cell editor is open. Names set through the rename
			// dialog do not pass through here.
			if (string.IsNullOrEmpty((string)e.Value))
			{
				e.ErrorText = ResourceManager.GetResource("TXT0079", "공백을 입력하면 안됩니다.");
				e.Valid = false;
			}
		}

		/// <summary>노드에서 우클릭시</summary>
		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{            
            // Records the node under the mouse for the click handlers, hides every item, and then
            // shows only the items that fit what was hit.
            DevExpress.XtraTreeList.TreeListHitInfo hitInfo = this.treeListView.CalcHitInfo(this.treeListView.PointToClient(Control.MousePosition));
            seletedNode = hitInfo.Node;

            SectionVO vo = null;
            if (seletedNode != null)
                vo = GetSectionVO(seletedNode);

			cmNew.Visible = false;
			cmAddComment.Visible = false;
			cmViewCommnent.Visible = false;
			cmReName.Visible = false;
			cmDelete.Visible = false;
			cmEdit.Visible = false;
            cmAllShow.Visible = false;
            cmAllHide.Visible = false;
            cmAllDelete.Visible = false;
            // Over empty space: new section, show all, hide all and delete all. With several nodes
            // selected, only delete is offered, whatever was hit.
            if (hitInfo.Node == null)
            {
                cmNew.Visible = true;
                cmAllShow.Visible = true;
                cmAllHide.Visible = true;
                cmAllDelete.Visible = true;
            }
            else if (treeListView.Selection.Count > 1)
            {
                cmDelete.Visible = true;
            }
            else if (vo.SectionType == SectionTypes.SECTION_BOX || vo.SectionType == SectionTypes.SECTION_INBOX || vo.SectionType == SectionTypes.SECTION_INBOX6)
			{
				cmDelete.Visible = true;
				cmAllShow.Visible = true;
				cmAllHide.Visible = true;
				cmReName.Visible = true;
			}
			else if (vo.SubID == -1)
			{
				cmDelete.Visible = true;
				cmReName.Visible = true;
			}
			else
			{
				cmReName.Visible = true;
			}
		}

		/// <summary>단면 생성</summary>
		private void cmNew_Click(object sender, EventArgs e)
		{
			// Creates a plain plane with the default arguments: no part selection and a margin of
			// 0.
			NewSection();
        }        

        /// <summary>주석 추가하기 클릭시</summary>
        private void cmAddCommnet_Click(object sender, EventArgs e)
        {
            // Opens the comment dialog for the right-clicked section. On OK, the comment is added
            // in the engine for that plane and the host refreshes its comment panel.
            PeldaNo.SectionVO vo = GetSectionVO(seletedNode);

            FrmCommnent dlg = new FrmCommnent();
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

			// The comment is stored together with the local computer's host name from
			// Dns.GetHostName.
			int nID = IVIZZARD.AddMultiSectionListComment(vizcore, vo.ID, vo.SubID, dlg.Description, Dns.GetHostName());

			// 이벤트 호출
			if (OnRefreshComments != null)
				OnRefreshComments(vo);
		}

		/// <summary>주석 보기 클릭시</summary>
		private void cmViewCommnent_Click(object sender, EventArgs e)
		{
			// Only asks the host to refresh its comment panel for the section; nothing changes in
			// the engine.
			PeldaNo.SectionVO vo = GetSectionVO(seletedNode);

			// 코멘트 정보 보기 이벤트 호출
			if (OnRefreshComments != null)
				OnRefreshComments(vo);
		}

		/// <summary>이름 바꾸기 클릭시</summary>
		private void cmReName_Click(object sender, EventArgs e)
		{
			// Box-type groups get the new title written straight into the node text. Planes go
			// through SetSectionVO, which appends the axis text and replaces a title longer than
			// 20 characters with the next "section N" name, sending it to the engine again. For
			// example, a 25-character name ends up as "단면N".
			PeldaNo.SectionVO vo = GetSectionVO(seletedNode);

			FrmAttribute dlg = new FrmAttribute(ResourceManager.GetResource("TXT0080", "수정"));
			if (dlg.ShowDialog() != DialogResult.OK)
				return;

			vo.Title = dlg.Description;

			if (vo.SectionType == PeldaNo.SectionTypes.SECTION_BOX || vo.SectionType == SectionTypes.SECTION_INBOX || vo.SectionType == SectionTypes.SECTION_INBOX6)
			{
				TreeListNode node = GetTreeNode(vo);
				if (node != null)
					node.SetValue(0, vo.Title);

				IVIZZARD.UpdateSectionName(vizcore, vo.ID, vo.SubID, vo.Title);
			}
			else
			{
				IVIZZARD.UpdateSectionName(vizcore, vo.ID, vo.SubID, vo.Title);
				SetSectionVO(vo);
			}
		}

		/// <summary>삭제 클릭시</summary>
		private void cmDelete_Click(object sender, EventArgs e)
		{
			// Deletes every selected node, not only the one right-clicked.
			DeleteSelectionSectionNode();
		}

		private void cmEdit_Click(object sender, EventArgs e)
		{
			// 편집들어감
			PeldaNo.SectionVO vo = GetSectionVO(seletedNode);

            // Tells the host that the right-clicked section is now being edited.
            if (OnEditingSection != null)
                OnEditingSection(true, vo);
		}

        /// <summary>전체 삭제</summary>
        private void cmAllDelete_Click(object sender, EventArgs e)
        {
            DeleteAllSectionNode();
        }

        /// <summary>모두 보이기</summary>
        private void cmAllShow_Click(object sender, EventArgs e)
		{
			AllShow();
		}

		/// <summary>모두 숨기기</summary>
		private void cmAllHide_Click(object sender, EventArgs e)
		{
            AllHide();
		}
        #endregion Event Handler


        /// <summary>단면 편집 상태 변경</summary>
        public event Action<bool, PeldaNo.SectionVO> OnEditingSection;

        /// <summary>오른쪽 주석 부분 내용 갱신</summary>
        public event Action<PeldaNo.SectionVO> OnRefreshComments;

        /// <summary>오른쪽 주석 부분 닫기</summary>
        public event Action OnHideComnments;

        #region Message 관련
        /// <summary>
        /// Shows a modal notice that one-way clipping is limited to six. The creation, show and
        /// check paths call it when the count or the engine refuses.
        /// </summary>
        public void ShowOverflowMessageBox()
        {
			MessageBox.Show(ResourceManager.GetResource("MSG0043", "단방향 클리핑은 최대 6개까지 가능합니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        #endregion
        
        /// <summary>
        /// Child plane checkboxes are drawn as disabled. This changes only their look;
        /// treeListView_AfterCheckNode reverts any toggle that still reaches them.
        /// </summary>
        private void treeListView_CustomDrawNodeCheckBox(object sender, CustomDrawNodeCheckBoxEventArgs e)
        {
            if (e.Node.ParentNode != null)
                e.ObjectArgs.State = DevExpress.Utils.Drawing.ObjectState.Disabled;
        }

        /// <summary>단면 상자의 바운딩 박스의 두 꼭지점을 받는다.</summary>
        /// <param name="nID">박스의 아이디</param>
        /// <returns>큐브의 두 꼭지점의 좌표</returns>
        public List<float> GetSectionBoxBBox(int nID)
        {
            // Returns six floats, min X, Y and Z followed by max X, Y and Z, for a section box
            // only; any other type, including the in-box types, returns an empty list. For each
            // plane, directions 0, 2 and 4 set a min and 1, 3 and 5 set a max, taking only that
            // axis's centre coordinate. An axis with no matching plane stays 0.
            List<float> ptCube = new List<float>();

            // The type is looked up by list position, so the ID is first converted to its index.
            int index = IVIZZARD.GetMultiSectionListIndex(vizcore, nID);

            int type = IVIZZARD.GetMultiSectionListType(vizcore, index);
            if (type != (int)PeldaNo.SectionTypes.SECTION_BOX)
                return ptCube;

            PeldaNo.Vertex3D ptMin = new PeldaNo.Vertex3D(0, 0, 0);
            PeldaNo.Vertex3D ptMax = new PeldaNo.Vertex3D(0, 0, 0);

            for (int i = 0; i < 6; i++)
            {
                string value = IVIZZARD.GetMultiSectionListCenterPosition(vizcore, nID, (short)i);
                string[] centerPts = IVIZZARD.GetColumnData(value);

                float fX = Convert.ToSingle(centerPts[0]);
                float fY = Convert.ToSingle(centerPts[1]);
                float fZ = Convert.ToSingle(centerPts[2]);

                int nDirection = IVIZZARD.GetMultiSectionListDirection(vizcore, nID, (short)i);

                switch (nDirection)
                {
                    case 0: ptMin.X = fX; break;
                    case 1: ptMax.X = fX; break;
                    case 2: ptMin.Y = fY; break;
                    case 3: ptMax.Y = fY; break;
                    case 4: ptMin.Z = fZ; break;
                    case 5: ptMax.Z = fZ; break;
                }
            }

            ptCube.Add(ptMin.X);
            ptCube.Add(ptMin.Y);
            ptCube.Add(ptMin.Z);

            ptCube.Add(ptMax.X);
            ptCube.Add(ptMax.Y);
            ptCube.Add(ptMax.Z);

            return ptCube;
        }
        
		#region component designer generated code
		/// <summary>
		/// Clean up any resources being used.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof(SectionControl));
			this.treeListView = new DevExpress.XtraTreeList.TreeList();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmNew = new System.Windows.Forms.ToolStripMenuItem();
			this.cmAddComment = new System.Windows.Forms.ToolStripMenuItem();
			this.cmViewCommnent = new System.Windows.Forms.ToolStripMenuItem();
			this.cmReName = new System.Windows.Forms.ToolStripMenuItem();
			this.cmDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.cmEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.cmAllShow = new System.Windows.Forms.ToolStripMenuItem();
			this.cmAllHide = new System.Windows.Forms.ToolStripMenuItem();
			this.cmAllDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.treeListView)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			this.SuspendLayout();
			// 
			// treeListView
			// 
			this.treeListView.AllowDrop = true;
			this.treeListView.ContextMenuStrip = this.contextMenuStrip1;
			this.treeListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeListView.Location = new System.Drawing.Point(0, 0);
			this.treeListView.Name = "treeListView";
			this.treeListView.OptionsBehavior.Editable = false;
			this.treeListView.OptionsBehavior.ImmediateEditor = false;
			this.treeListView.OptionsBehavior.ShowEditorOnMouseUp = true;
			this.treeListView.OptionsDragAndDrop.DropNodesMode = DevExpress.XtraTreeList.DropNodesMode.Standard;
			this.treeListView.OptionsNavigation.MoveOnEdit = false;
			this.treeListView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.treeListView.OptionsSelection.MultiSelect = true;
			this.treeListView.OptionsView.ShowCheckBoxes = true;
			this.treeListView.OptionsView.ShowColumns = false;
			this.treeListView.OptionsView.ShowIndicator = false;
			this.treeListView.OptionsView.ShowVertLines = false;
			this.treeListView.PreviewFieldName = "ID";
			this.treeListView.SelectImageList = this.imageCollection1;
			this.treeListView.Size = new System.Drawing.Size(300, 478);
			this.treeListView.TabIndex = 2;
			this.treeListView.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);
			this.treeListView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.treeListView_ValidatingEditor);
			this.treeListView.CustomDrawNodeCheckBox += new DevExpress.XtraTreeList.CustomDrawNodeCheckBoxEventHandler(this.treeListView_CustomDrawNodeCheckBox);
			this.treeListView.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListView_CellValueChanged);
			this.treeListView.Click += new System.EventHandler(this.treeListView_Click);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmNew,
            this.cmAddComment,
            this.cmViewCommnent,
            this.cmReName,
            this.cmDelete,
            this.cmEdit,
            this.cmAllShow,
            this.cmAllHide,
            this.cmAllDelete});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(139, 202);
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
			// 
			// cmNew
			// 
			this.cmNew.Image = global::Jalrirel.VIZZARD.Properties.Resources.단면사용_16;
			this.cmNew.Name = "cmNew";
			this.cmNew.Size = new System.Drawing.Size(138, 22);
			this.cmNew.Text = "단면 생성";
			this.cmNew.Click += new System.EventHandler(this.cmNew_Click);
			// 
			// cmAddComment
			// 
			this.cmAddComment.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_주석추가_16;
			this.cmAddComment.Name = "cmAddComment";
			this.cmAddComment.Size = new System.Drawing.Size(138, 22);
			this.cmAddComment.Text = "주석 추가";
			this.cmAddComment.Click += new System.EventHandler(this.cmAddCommnet_Click);
			// 
			// cmViewCommnent
			// 
			this.cmViewCommnent.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_주석보기_16;
			this.cmViewCommnent.Name = "cmViewCommnent";
			this.cmViewCommnent.Size = new System.Drawing.Size(138, 22);
			this.cmViewCommnent.Text = "주석 보기";
			this.cmViewCommnent.Click += new System.EventHandler(this.cmViewCommnent_Click);
			// 
			// cmReName
			// 
			this.cmReName.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_이름바꾸기_16;
			this.cmReName.Name = "cmReName";
			this.cmReName.Size = new System.Drawing.Size(138, 22);
			this.cmReName.Text = "이름 바꾸기";
			this.cmReName.Click += new System.EventHandler(this.cmReName_Click);
			// 
			// cmDelete
			// 
			this.cmDelete.Image = global::Jalrirel.VIZZARD.Properties.Resources.선택삭제_16;
			this.cmDelete.Name = "cmDelete";
			this.cmDelete.Size = new System.Drawing.Size(138, 22);
			this.cmDelete.Text = "삭제";
			this.cmDelete.Click += new System.EventHandler(this.cmDelete_Click);
			// 
			// cmEdit
			// 
			this.cmEdit.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_편집_16;
			this.cmEdit.Name = "cmEdit";
			this.cmEdit.Size = new System.Drawing.Size(138, 22);
			this.cmEdit.Text = "편집";
			this.cmEdit.Click += new System.EventHandler(this.cmEdit_Click);
			// 
			// cmAllShow
			// 
			this.cmAllShow.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_모두보이기_16;
			this.cmAllShow.Name = "cmAllShow";
			this.cmAllShow.Size = new System.Drawing.Size(138, 22);
			this.cmAllShow.Text = "모두 보이기";
			this.cmAllShow.Click += new System.EventHandler(this.cmAllShow_Click);
			// 
			// cmAllHide
			// 
			this.cmAllHide.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_모두숨기기_16;
			this.cmAllHide.Name = "cmAllHide";
			this.cmAllHide.Size = new System.Drawing.Size(138, 22);
			this.cmAllHide.Text = "모두 숨기기";
			this.cmAllHide.Click += new System.EventHandler(this.cmAllHide_Click);
			// 
			// cmAllDelete
			// 
			this.cmAllDelete.Image = global::Jalrirel.VIZZARD.Properties.Resources.모두삭제_16;
			this.cmAllDelete.Name = "cmAllDelete";
			this.cmAllDelete.Size = new System.Drawing.Size(138, 22);
			this.cmAllDelete.Text = "전체 삭제";
			this.cmAllDelete.Click += new System.EventHandler(this.cmAllDelete_Click);
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			this.imageCollection1.Images.SetKeyName(0, "단면사용_16.png");
			this.imageCollection1.Images.SetKeyName(1, "상자생성_16.png");
			this.imageCollection1.Images.SetKeyName(2, "IDB_SECTION.bmp");
			this.imageCollection1.Images.SetKeyName(3, "IDB_SECTION_CLIPPING.bmp");
			this.imageCollection1.Images.SetKeyName(4, "223_단면_단면생성_인박스단면_16.png");
			this.imageCollection1.Images.SetKeyName(5, "단면_단면상자반전_16.png");
			// 
			// SectionControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.treeListView);
			this.Name = "SectionControl";
			this.Size = new System.Drawing.Size(300, 478);
			((System.ComponentModel.ISupportInitialize)(this.treeListView)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private DevExpress.XtraTreeList.TreeList treeListView;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		/// <summary>
		/// Holds the images that NewNode and ChangeNodeIcon choose by index 0 to 5.
		/// </summary>
		private DevExpress.Utils.ImageCollection imageCollection1;
		private System.Windows.Forms.ToolStripMenuItem cmNew;
		private System.Windows.Forms.ToolStripMenuItem cmDelete;
		private System.Windows.Forms.ToolStripMenuItem cmAddComment;
		private System.Windows.Forms.ToolStripMenuItem cmViewCommnent;
		private System.Windows.Forms.ToolStripMenuItem cmReName;
		private System.Windows.Forms.ToolStripMenuItem cmEdit;
		private System.Windows.Forms.ToolStripMenuItem cmAllShow;
		private System.Windows.Forms.ToolStripMenuItem cmAllHide;
		private System.Windows.Forms.ToolStripMenuItem cmAllDelete;
    }
}
