/*
 * A WinForms user control that lists the key animations held by a VIZCore3D ActiveX instance in a
 * single-column tree and lets the user add, rename, delete, import and export them. The host must
 * call SetActiveX before SetAnimationList or any menu action, because every IVIZZARD call passes
 * the stored vizcore. Each node's Tag carries an AnimationVO whose ID links the node to its engine
 * animation. The add and delete handlers change the engine first and then the tree. Selection is
 * reported through OnSelectedAnimation with an animation ID, or -1 when nothing is selected, while
 * import and export are handed to the host through events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AxVIZCore3DLib;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using PeldaNo;
using Jalrirel.VIZZARD.Interface;
using DevExpress.Data.Linq;
using Jalrirel.VIZZARD.Util;
using Jalrirel.VIZZARD.Dialogs;

namespace Jalrirel.VIZZARD.Controls
{
    public class AnimationListControl : XtraUserControl
    {
        #region 메모리
        /// <summary>
        /// Node last hit by a click or a context-menu opening, or the node just created by
        /// InitAniamtion; after a delete it follows the focused node.
        /// </summary>
        public TreeListNode tnSelect;
        /// <summary>
        /// Stays null until SetActiveX is called, and every engine call below uses it.
        /// </summary>
        public AxVIZCore3D vizcore;
        #endregion
        #region 컨트롤
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTreeList.TreeList tlAnimation;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tmAddAnimation;
        private System.Windows.Forms.ToolStripMenuItem tmDeleteAnimation;
        private System.Windows.Forms.ToolStripMenuItem tmDeleteAllAnimation;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tmImportAnimation;
        private System.Windows.Forms.ToolStripMenuItem tmExportAnimation;
        private DevExpress.Data.Linq.LinqServerModeSource linqServerModeSource1;
        #endregion
        #region 델리게이트
        /// <summary>
        /// Receives the selected animation ID, or -1 when the selection becomes empty.
        /// </summary>
        public event Action<int> OnSelectedAnimation;
        public event Action OnImportAnimation;
        /// <summary>
        /// Receives the selected IDs joined by IVIZZARD.DataSplitter, plus how many were selected.
        /// </summary>
        public event Action<string, int> OnExportAnimation;
        #endregion
        #region 초기화
        /// <summary>
        /// Replaces the designer's fixed menu texts with resource strings, so it must run after
        /// construction.
        /// </summary>
        public void SetLanguage()
        {
            tmAddAnimation.Text = ResourceManager.GetResource("CM0011");
            tmDeleteAnimation.Text = ResourceManager.GetResource("CM0012");
            tmDeleteAllAnimation.Text = ResourceManager.GetResource("CM0013");
            tmImportAnimation.Text = ResourceManager.GetResource("CM0014");
            tmExportAnimation.Text = ResourceManager.GetResource("CM0015");
        }
        public AnimationListControl()
        {
            tnSelect = null;
            vizcore = null;
            // InitializeComponent must come first because it creates tlAnimation, which
            // Init_TreeList configures.
            InitializeComponent();
            Init_TreeList();
        }
        private void Init_TreeList()
        {
            tlAnimation.BeginUpdate();

            // A single unbound column holds the title passed to AppendNode; its header stays
            // hidden because ShowColumns is false.
            tlAnimation.Columns.Add();
            tlAnimation.Columns[0].Caption = ResourceManager.GetResource("TXT0001", "이름");
            tlAnimation.Columns[0].VisibleIndex = 0;

            tlAnimation.EndUpdate();
        }
        #endregion
        #region Clear()
        public void Clear()
        {
            tlAnimation.Nodes.Clear();
        }
        #endregion
        #region NewNode(TreeListNode ParentNode, AnimationVO item)
        private TreeListNode NewNode(TreeListNode ParentNode, AnimationVO item)
        {
            // The AnimationVO is stored as the node's Tag, and every handler below casts Tag back
            // to read the ID.
            TreeListNode tn = tlAnimation.AppendNode(new object[] { item.Title }, ParentNode, item);

            // Index 0 is the only image loaded into imageCollection1.
            tn.ImageIndex = 0;
            tn.SelectImageIndex = 0;

            return tn;
        }
        #endregion
        #region SetActiveX(AxVIZCore3D ctrl)
        public void SetActiveX(AxVIZCore3D ctrl)
        {
            vizcore = ctrl;
        }
        #endregion
        #region SetAnimationList()
        public void SetAnimationList()
        {
            // The list is rebuilt from scratch, so nodes the engine no longer has disappear.
            Clear();

            int AnimationCount = IVIZZARD.GetAniKeyAnimationNumber(vizcore);
            for (int i = 0; i < AnimationCount; i++)
            {
                int id = IVIZZARD.GetAniKeyAnimationID(vizcore, i);
                // Group animations are skipped, so the tree holds only plain key animations, all
                // at the top level.
                if (IVIZZARD.IsAnimationGroup(vizcore, id) == false)
                {
                    AnimationVO animationVO = new AnimationVO();

                    animationVO.ID = id;
                    animationVO.Title = IVIZZARD.GetAniKeyAnimationTitle(vizcore, animationVO.ID);

                    NewNode(null, animationVO);
                }
            }
        }
        #endregion
        #region ContainsAnimation(int nAnimationID)
        public bool ContainsAnimation(int nAnimationID)
        {
            // Only top-level nodes are scanned, which matches how SetAnimationList and
            // InitAniamtion add them.
            for (int i = 0; i < tlAnimation.Nodes.Count; i++)
            {
                AnimationVO animationVO = tlAnimation.Nodes[i].Tag as AnimationVO;
                if (animationVO.ID == nAnimationID)
                    return true;
            }

            return false;
        }
        #endregion
        #region tlAnimation_Click(object sender, EventArgs e)
        private void tlAnimation_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // 편집가능 상태로 만든다.
            tlAnimation.OptionsBehavior.Editable = true;

            // Hit-tests the current mouse position, converted to the tree's client coordinates, to
            // find the clicked node.
            TreeListHitInfo hi = tlAnimation.CalcHitInfo(tlAnimation.PointToClient(Cursor.Position));

            tnSelect = hi.Node;

            // A click on empty space clears the selection and focus and reports -1.
            if (tnSelect == null)
            {
                tlAnimation.Selection.Clear();
                tlAnimation.FocusedNode = null;

                if (OnSelectedAnimation != null)
                {
                    OnSelectedAnimation(-1);
                }

                Cursor = Cursors.Default;
                return;
            }

            AnimationVO animationVO = tnSelect.Tag as AnimationVO;

            if (animationVO == null)
            {
                // 그룹인경우
                return;
            }

            // The engine's selection is changed only when a listener is subscribed.
            if (OnSelectedAnimation != null)
            {
                IVIZZARD.SelectAniKeyAnimation(vizcore, animationVO.ID);
                OnSelectedAnimation(animationVO.ID);
            }


            Cursor = Cursors.Default;
        }
        #endregion
        #region InitAnimation()
        /// <summary>
        /// Finds the highest number N among titles made of exactly the prefix followed by digits,
        /// then creates "&lt;prefix&gt;" plus N+1. For example, titles "&lt;prefix&gt;007" and
        /// "&lt;prefix&gt;12" give N = 12 and a new title "&lt;prefix&gt;013". With no matching
        /// title, N stays 0 and the result is "&lt;prefix&gt;001".
        /// </summary>
        public void InitAniamtion()
        {
            int nAnimationIndex = 0;
            
            string strPrefix = ResourceManager.GetResource("TXT0002", "애니메이션");

            for (int i = 0; i < tlAnimation.Nodes.Count; i++)
            {
                string pattern = "^" + strPrefix + @"(\d+)$";

                string strTitle = tlAnimation.Nodes[i].GetDisplayText(0);

                bool bMatch = System.Text.RegularExpressions.Regex.IsMatch(strTitle, pattern);
                if (bMatch)
                {
                    // Removing the prefix leaves only the digits the pattern matched, so
                    // "<prefix>007" yields 7.
                    int animationIndex = Convert.ToInt32(strTitle.Replace(strPrefix, ""));

                    if (nAnimationIndex < animationIndex)
                        nAnimationIndex = animationIndex;
                }
      
            }

            AnimationVO animationVO = new AnimationVO();
            // The "000" format pads to at least three digits and does not cut longer numbers, so
            // 1000 + 1 gives "1001".
            animationVO.Title = strPrefix + Convert.ToInt32(nAnimationIndex + 1).ToString("000");
            // The engine creates the animation and returns the ID that the node keeps.
            animationVO.ID = IVIZZARD.CreateNewAniKayAnimation(vizcore, animationVO.Title);
            tnSelect = NewNode(null, animationVO);

            // The new node becomes the only selected and focused node before listeners are told
            // its ID.
            tlAnimation.Selection.Clear();
            tnSelect.Selected = true;
            tlAnimation.FocusedNode = tnSelect;

            if (OnSelectedAnimation != null)
                OnSelectedAnimation(animationVO.ID);
        }
        private void tmAddAnimation_Click(object sender, EventArgs e)
        {            
            InitAniamtion();
        }
        #endregion
        #region tmDeleteAnimation_Click(object sender, EventArgs e)
        private void tmDeleteAnimation_Click(object sender, EventArgs e)
        {
            // The selection is copied into a list first, so the delete loop walks a fixed set of
            // nodes while they are being removed.
            List<TreeListNode> tns = new List<TreeListNode>();
            for (int i = 0; i < tlAnimation.Selection.Count; i++)
            {   
                tns.Add(tlAnimation.Selection[i]);            
            }

            for (int i = tns.Count - 1; i >= 0; i--)
            {
                DeleteAnimation(tns[i]);
            }
            tlAnimation.Selection.Clear();
        }
        private void DeleteAnimation(TreeListNode tn)
        {
            AnimationVO animationVO = tn.Tag as AnimationVO;       
            IVIZZARD.DeleteAniKeyAnimation(vizcore, animationVO.ID);

            tlAnimation.Nodes.Remove(tn);

            // After a removal, tnSelect follows whatever node keeps focus, and -1 is reported only
            // when no node is focused.
            tnSelect = tlAnimation.FocusedNode;
            if (tnSelect == null)
            {
                if (OnSelectedAnimation != null)
                {
                    OnSelectedAnimation(-1);
                }
            }
        }
        #endregion        
        #region tmDeleteAllAnimation_Click(object sender, EventArgs e)
        private void tmDeleteAllAnimation_Click(object sender, EventArgs e)
        {
            // The engine drops every animation, then the tree is emptied to match it, and -1 is
            // reported.
            IVIZZARD.DeleteAllAniKeyAnimation(vizcore);
            tlAnimation.Nodes.Clear();

            if (OnSelectedAnimation != null)
            {
                OnSelectedAnimation(-1);
            }
        }
        #endregion
        #region tlAnimation_SelectionChanged(object sender, EventArgs e)
        private void tlAnimation_SelectionChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #region tlAnimation_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        private void tlAnimation_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
        }
        #endregion
        #region contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Uses the same hit test as a click, so the menu adapts to whether the right-click
            // landed on a node.
            TreeListHitInfo hi = tlAnimation.CalcHitInfo(tlAnimation.PointToClient(Cursor.Position));
            tnSelect = hi.Node;
            
            // All items that vary are hidden first; import is never hidden, so it appears in every
            // case.
            tmAddAnimation.Visible = false;
            tmDeleteAnimation.Visible = false;            
            tmDeleteAllAnimation.Visible = false;
            tmExportAnimation.Visible = false;

            // On empty space, only add is offered, plus delete-all when nodes exist, and the
            // selection is cleared.
            if (hi.Node == null)
            {
                tmAddAnimation.Visible = true;
                tmDeleteAnimation.Visible = false;
                if (tlAnimation.Nodes.Count > 0)
                    tmDeleteAllAnimation.Visible = true;
                else
                    tmDeleteAllAnimation.Visible = false;

                tlAnimation.FocusedNode = null;
                tlAnimation.Selection.Clear();
            }
            else
            {
                tmAddAnimation.Visible = true;
                tmDeleteAnimation.Visible = true;
                tmDeleteAllAnimation.Visible = true;
                tmExportAnimation.Visible = true;
            }

            // 현재 선택한 노드가 선택되어 있지 않은 경우, 해당 노드를 선택하도록 한다.
            if (hi.Node != null)
            {
                // A right-click on a node outside the selection makes that node the only
                // selection, so delete and export act on it. A right-click inside a
                // multi-selection keeps the whole group.
                if (!tlAnimation.Selection.Contains(hi.Node))
                {
                    tlAnimation.Selection.Clear();
                    DebugManager.Show("다른 노드를 선택");
                    hi.Node.Selected = true;
                    tlAnimation.FocusedNode = hi.Node;

                    AnimationVO animationVO = hi.Node.Tag as AnimationVO;

                    if (OnSelectedAnimation != null)
                    {
                        IVIZZARD.SelectAniKeyAnimation(vizcore, animationVO.ID);
                        OnSelectedAnimation(animationVO.ID);
                    }
                }
            }


        }
        #endregion
        #region tmImportAnimation_Click(object sender, EventArgs e)
        private void tmImportAnimation_Click(object sender, EventArgs e)
        {
            if (OnImportAnimation != null)
                OnImportAnimation();            
        }
        #endregion
        #region tmExportAnimation_Click(object sender, EventArgs e)
        private void tmExportAnimation_Click(object sender, EventArgs e)
        {
            // Export covers the whole selection, not only the node under the cursor.
            int selectedNoteNum = tlAnimation.Selection.Count;
            string strIDs = String.Empty;

            // For selected IDs 3, 7 and 9 this builds "3", splitter, "7", splitter, "9", and the
            // count passed on is 3.
            for (int i = 0; i < tlAnimation.Selection.Count; i++)
            {
                //Node Tag를 컨버팅 하여 IDnum을 뽑아낸다.
                AnimationVO animationVO = tlAnimation.Selection[i].Tag as AnimationVO;
                int iNum = animationVO.ID;


                //첫번째 숫자 이면
                if (i == 0)
                {
                    strIDs += iNum.ToString();
                }
                else
                {
                    strIDs += IVIZZARD.DataSplitter.ToString() + iNum.ToString();
                }
            }

            if (OnExportAnimation != null)
                OnExportAnimation(strIDs, selectedNoteNum);
        }
        #endregion
        #region tlAnimation_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        /// <summary>
        /// Runs after an in-place rename; editing is off in the designer and is switched on by the
        /// first click on the tree.
        /// </summary>
        private void tlAnimation_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {           
            TreeListNode tn = e.Node;
            if (tn == null)
                return;
            
            AnimationVO animationVO = tn.Tag as AnimationVO;
            // The new title is written both to the node's AnimationVO and to the engine, so the
            // two stay in step.
            animationVO.Title = e.Value.ToString();
            IVIZZARD.SetAniKeyAnimationTitle(vizcore, animationVO.ID, e.Value.ToString());
        }
        #endregion
        #region Dispose(bool disposing)
        /// <summary>
        /// Disposing the designer container also releases the context menu and the image collection
        /// created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region InitializeComponent()
        /// <summary>
        /// Sets up a multi-select, non-editable tree that fills the control, with the context menu
        /// attached and the handlers above wired to its events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnimationListControl));
            this.tlAnimation = new DevExpress.XtraTreeList.TreeList();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmAddAnimation = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDeleteAnimation = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDeleteAllAnimation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tmImportAnimation = new System.Windows.Forms.ToolStripMenuItem();
            this.tmExportAnimation = new System.Windows.Forms.ToolStripMenuItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.linqServerModeSource1 = new DevExpress.Data.Linq.LinqServerModeSource();
            ((System.ComponentModel.ISupportInitialize)(this.tlAnimation)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linqServerModeSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // tlAnimation
            // 
            this.tlAnimation.Appearance.FocusedCell.BackColor = System.Drawing.Color.SkyBlue;
            this.tlAnimation.Appearance.FocusedCell.Options.UseBackColor = true;
            this.tlAnimation.ContextMenuStrip = this.contextMenuStrip1;
            this.tlAnimation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlAnimation.Location = new System.Drawing.Point(0, 0);
            this.tlAnimation.Name = "tlAnimation";
            this.tlAnimation.OptionsBehavior.Editable = false;
            this.tlAnimation.OptionsDragAndDrop.DropNodesMode = DevExpress.XtraTreeList.DropNodesMode.Advanced;
            this.tlAnimation.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlAnimation.OptionsSelection.MultiSelect = true;
            this.tlAnimation.OptionsView.ShowColumns = false;
            this.tlAnimation.OptionsView.ShowIndicator = false;
            this.tlAnimation.SelectImageList = this.imageCollection1;
            this.tlAnimation.Size = new System.Drawing.Size(384, 569);
            this.tlAnimation.TabIndex = 0;
            this.tlAnimation.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tlAnimation_FocusedNodeChanged);
            this.tlAnimation.SelectionChanged += new System.EventHandler(this.tlAnimation_SelectionChanged);
            this.tlAnimation.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tlAnimation_CellValueChanged);
            this.tlAnimation.Click += new System.EventHandler(this.tlAnimation_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmAddAnimation,
            this.tmDeleteAnimation,
            this.tmDeleteAllAnimation,
            this.toolStripSeparator1,
            this.tmImportAnimation,
            this.tmExportAnimation});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(183, 142);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tmAddAnimation
            // 
            this.tmAddAnimation.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_Add_16x16;
            this.tmAddAnimation.Name = "tmAddAnimation";
            this.tmAddAnimation.Size = new System.Drawing.Size(182, 22);
            this.tmAddAnimation.Text = "추가";
            this.tmAddAnimation.Click += new System.EventHandler(this.tmAddAnimation_Click);
            // 
            // tmDeleteAnimation
            // 
            this.tmDeleteAnimation.Image = global::Jalrirel.VIZZARD.Properties.Resources.선택삭제_16;
            this.tmDeleteAnimation.Name = "tmDeleteAnimation";
            this.tmDeleteAnimation.Size = new System.Drawing.Size(182, 22);
            this.tmDeleteAnimation.Text = "삭제";
            this.tmDeleteAnimation.Click += new System.EventHandler(this.tmDeleteAnimation_Click);
            // 
            // tmDeleteAllAnimation
            // 
            this.tmDeleteAllAnimation.Image = global::Jalrirel.VIZZARD.Properties.Resources.모두삭제_16;
            this.tmDeleteAllAnimation.Name = "tmDeleteAllAnimation";
            this.tmDeleteAllAnimation.Size = new System.Drawing.Size(182, 22);
            this.tmDeleteAllAnimation.Text = "전체삭제";
            this.tmDeleteAllAnimation.Click += new System.EventHandler(this.tmDeleteAllAnimation_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(179, 6);
            // 
            // tmImportAnimation
            // 
            this.tmImportAnimation.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_import_16x16;
            this.tmImportAnimation.Name = "tmImportAnimation";
            this.tmImportAnimation.Size = new System.Drawing.Size(182, 22);
            this.tmImportAnimation.Text = "파일 가져오기";
            this.tmImportAnimation.Click += new System.EventHandler(this.tmImportAnimation_Click);
            // 
            // tmExportAnimation
            // 
            this.tmExportAnimation.Image = global::Jalrirel.VIZZARD.Properties.Resources.Contorl_Export_16x16;
            this.tmExportAnimation.Name = "tmExportAnimation";
            this.tmExportAnimation.Size = new System.Drawing.Size(182, 22);
            this.tmExportAnimation.Text = "파일 내보내기(선택)";
            this.tmExportAnimation.Click += new System.EventHandler(this.tmExportAnimation_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "AVI.png");
            // 
            // AnimationListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlAnimation);
            this.Name = "AnimationListControl";
            this.Size = new System.Drawing.Size(384, 569);
            ((System.ComponentModel.ISupportInitialize)(this.tlAnimation)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linqServerModeSource1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
