/*
 * A DevExpress user control that lists clash test results in a grid, with context menus,
 * result-flag controls and a compare mode that swaps which layout items are shown. The constructor
 * builds the designer layout, then uses the IsCompareMode setter to apply the normal-mode layout.
 * It fixes the size of the approach item and adds a code-built export check box to the result
 * grid. SetLanguage fills every caption, menu text and the result-flag combo from resource keys,
 * so it must run after construction and resets the combo each time. Public events and fields are
 * how other code subscribes to changes and hands in the task data, the 3D control and the part
 * control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using PeldaNo;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Controls
{
    public partial class ClashResultControl : XtraUserControl
    {
        #region domain event
        /// <summary>
        /// ClashTestResult이 변경되었을 때에 발생하는 이벤트
        /// </summary>
        public event Action OnClashTestResultChange;

        /// <summary>
        /// ClashTestResult의 ViewMode가 변경되었을 때에 발생하는 이벤트
        /// </summary>
        public event Action<bool> OnClashTestResultViewModeChange;

        /// <summary>
        /// 부분정보 리스트가 변경되었을 때에 발생하는 이벤트
        /// </summary>
        public event Action<List<ClashResultVO>> OnClashTestResultPartListChange;

        /// <summary>
        /// 다른 행을 더블 클릭해서 3D View가 해당 Node를 열도록 하는 이벤트 (부분정보 더블클릭시)
        /// 클래시 결과리스트의 상세정보에서도 OnClashTestResultPartListChange이 필요할 줄 알았지만 상세정보 여러개 선택해도 
        /// 3D화면에 반영되지 않았음. 화면 집중맞추기가 해당 항목가지고는 실행이 되지않아 변수를 다르게 해줌.
        /// </summary>
        public event Action<List<ClashResultVO>> OnClashTestResultDoubleClick;

        /// <summary>
        /// 필터 기준 설정 이벤트
        /// </summary>
        public event Action<string, string> OnClashTestResultChangeFilterInfo;

        /// <summary>
        /// 결과 팝업 열림 이벤트
        /// </summary>
        public event Action<bool> OnClashResult_OnClashTestResultPopupOpen;
        #endregion

        /// <summary>
        /// Built in the constructor rather than by the designer: a 19×19 check box with no text,
        /// placed as a child of the result grid's GridControl and starting checked.
        /// </summary>
        private CheckEdit checkEditExport;

        /// <summary>
        /// Flag paired with the export check box; it starts false.
        /// </summary>
        Boolean firingCheckEventExport = false;

        /// <summary>
        /// Public flag that starts false and is set by code outside this control.
        /// </summary>
        public Boolean IsAllHotPoint = false;
        /// <summary>
        /// Public reference left null here; owners assign it before use.
        /// </summary>
        public ViewSettingControl UserViewCtrl;

        /// <summary>
        /// Backing field for IsCompareMode. Assign the property instead, because writing the field
        /// alone skips the layout changes the setter makes.
        /// </summary>
        private bool _IsCompareMode = false;
        /// <summary>
        /// Switching the mode toggles two groups of layout items so that exactly one group is
        /// visible. Compare mode shows lciOverlap and layoutControlItem6 and hides lciState,
        /// layoutControlItem3 and layoutControlItem2; normal mode does the reverse. For example,
        /// IsCompareMode = true clears lbResult and shows the overlap items, while false shows the
        /// state items again.
        /// </summary>
        public bool IsCompareMode
        {
            get
            {
                return _IsCompareMode;
            }
            set
            {
                // Stored before the layout changes, so code that reads IsCompareMode during
                // relayout already sees the new value.
                _IsCompareMode = value;

                if (value)
                {
                    // The result label is emptied on entering compare mode. Leaving compare mode
                    // does not restore it; only SetLanguage writes that text back.
                    lbResult.Text = string.Empty;

                    this.lciOverlap.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    this.lciState.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    // Normal mode: hide the compare-only items and bring back the state and flag
                    // items.
                    this.lciOverlap.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    this.lciState.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
        }
        
        /// <summary>
        /// 언어 셋팅
        /// </summary>
        public void SetLanguage()
        {
            // Every text below comes from ResourceManager.GetResource by key, so calling this
            // again after a language change relabels the whole control in place.
            this.lbResult.Text = ResourceManager.GetResource("CON0838");

            // Both items get the same key. Because the constructor turns off lciApproach's text,
            // only lciClearance actually displays this label.
            this.lciApproach.Text = ResourceManager.GetResource("CON0839");
            this.lciClearance.Text =  ResourceManager.GetResource("CON0839");

            this.ckClearance.Text = ResourceManager.GetResource("CON2078");
            this.ckApproach.Text = ResourceManager.GetResource("CON0840");
            this.ckContact.Text = ResourceManager.GetResource("CON0841");
            this.ckPermeate.Text = ResourceManager.GetResource("CON0842");

            this.lciOverlap.Text = ResourceManager.GetResource("CON0843");
            this.btnCompareExport.Text = ResourceManager.GetResource("CON0844");

            this.lbStatus.Text = ResourceManager.GetResource("CON0845");

            // Clearing first keeps repeated SetLanguage calls from stacking duplicate entries. The
            // four entries below are re-added in the current language.
            this.cbResultFlag.Properties.Items.Clear();
            this.cbResultFlag.Properties.Items.Add(ResourceManager.GetResource("CON0846"));
            this.cbResultFlag.Properties.Items.Add(ResourceManager.GetResource("CON0847"));
            this.cbResultFlag.Properties.Items.Add(ResourceManager.GetResource("CON0848"));
            this.cbResultFlag.Properties.Items.Add(ResourceManager.GetResource("CON0849"));
            // Selects the first of the four entries just added, so Items[0] always exists here. It
            // also means each SetLanguage call resets whatever flag the user had picked in the
            // combo.
            this.cbResultFlag.EditValue = this.cbResultFlag.Properties.Items[0];
            this.btnResultFlag.Text = ResourceManager.GetResource("CON0850");

            // Column captions for the main result grid: item names, status, type, distance,
            // position, frame coordinates, the four snapshot columns, comment and assembly nodes.
            this.gcClashTestResultItem1.Caption = ResourceManager.GetResource("CON0851");
            this.gcClashTestResultItem2.Caption = ResourceManager.GetResource("CON0852");
            this.gcClashTestResultStatus.Caption = ResourceManager.GetResource("CON0853");
            this.gcClashTestResultType.Caption = ResourceManager.GetResource("CON0854");
            this.gcClashTestResultDistance.Caption = ResourceManager.GetResource("CON0855");
            this.gcClashTestResultPosX.Caption = ResourceManager.GetResource("CON0856");
            this.gcClashTestResultPosY.Caption = ResourceManager.GetResource("CON0857");
            this.gcClashTestResultPosZ.Caption = ResourceManager.GetResource("CON0858");
            this.gcClashTestResultFrameX.Caption = ResourceManager.GetResource("CON1538");
            this.gcClashTestResultFrameY.Caption = ResourceManager.GetResource("CON1539");
            this.gcClashTestResultFrameZ.Caption = ResourceManager.GetResource("CON1540");
            this.gcClashTestResultIsSnapshot1.Caption = ResourceManager.GetResource("CON0859");
            this.gcClashTestResultIsSnapshot2.Caption = ResourceManager.GetResource("CON0860");
            this.gcClashTestResultIsSnapshot3.Caption = ResourceManager.GetResource("CON0861");
            this.gcClashTestResultIsSnapshot4.Caption = ResourceManager.GetResource("CON0862");
            this.gcClashTestResultComment.Caption = ResourceManager.GetResource("CON0863");
            this.gcClashTestResultAssemblyNodeA.Caption = ResourceManager.GetResource("CON0864");
            this.gcClashTestResultAssemblyNodeB.Caption = ResourceManager.GetResource("CON0865");

            gcClashTestResultAssemblyNodeB.Caption = ResourceManager.GetResource("CON0865");
            gcClashTestResultAssemblyNodeB.Caption = ResourceManager.GetResource("CON0865");

            // Captions for the assembly, part and parent node columns and the split item-name
            // columns.
            this.gcAssemblyNodeA.Caption = ResourceManager.GetResource("CON1348");
            this.gcAssemblyNodeB.Caption = ResourceManager.GetResource("CON1349");
            this.gcClashTestResultExcept.Caption = ResourceManager.GetResource("CON1350");
            this.gcPartNodeAParent1.Caption = ResourceManager.GetResource("CON1351");
            this.gcPartNodeAParent2.Caption = ResourceManager.GetResource("CON1352");
            this.gcPartNodeBParent1.Caption = ResourceManager.GetResource("CON1353");
            this.gcPartNodeBParent2.Caption = ResourceManager.GetResource("CON1354");
            this.gcPartNodeA.Caption = ResourceManager.GetResource("CON1355");
            this.gcPartNodeB.Caption = ResourceManager.GetResource("CON1356");
            this.gcClashTestResultItem1_1.Caption = ResourceManager.GetResource("CON1357");
            this.gcClashTestResultItem1_2.Caption = ResourceManager.GetResource("CON1358");
            this.gcClashTestResultItem2_1.Caption = ResourceManager.GetResource("CON1359");
            this.gcClashTestResultItem2_2.Caption = ResourceManager.GetResource("CON1360");

            this.gcExcludingTitle.Caption = ResourceManager.GetResource("CON1853");

            this.gcExport.Caption = ResourceManager.GetResource("RPG0059");

            // Context menu texts use the CM-prefixed keys, while the labels and columns above use
            // CON keys.
            this.cmViewTotal.Text = ResourceManager.GetResource("CM0028");
            this.cmViewPartial.Text = ResourceManager.GetResource("CM0029");
            this.cmSelect1.Text = ResourceManager.GetResource("CM0030");
            this.cmSelect2.Text = ResourceManager.GetResource("CM0031");
            this.tmDelete.Text = ResourceManager.GetResource("CM0032");
            this.cmSnap1Add.Text = ResourceManager.GetResource("CM0033");
            this.cmSnap1Delete.Text = ResourceManager.GetResource("CM0034");

            // Texts for the two export menu entries.
            this.cmExportOn.Text = ResourceManager.GetResource("CM0144");
            this.cmExportOff.Text = ResourceManager.GetResource("CM0145");

            this.cmSnap2Add.Text = ResourceManager.GetResource("CM0035");
            this.cmSnap2Delete.Text = ResourceManager.GetResource("CM0036");
            this.cmSnap3Add.Text = ResourceManager.GetResource("CM0037");
            this.cmSnap3Delete.Text = ResourceManager.GetResource("CM0038");
            this.cmSnap4Add.Text = ResourceManager.GetResource("CM0039");
            this.cmSnap4Delete.Text = ResourceManager.GetResource("CM0040");
            this.cmEditComment.Text = ResourceManager.GetResource("CM0041");
            this.cmDeleteComment.Text = ResourceManager.GetResource("CM0042");
            this.cmFilterInitialization.Text = ResourceManager.GetResource("CM0043");
            this.cmShowClashResult.Text = ResourceManager.GetResource("CM0143");
        }

        /// <summary>
        /// Public flag that starts false; owners set it.
        /// </summary>
        public  bool IsAssembly = false;

        /// <summary>
        /// Handle to the ActiveX 3D control. It stays null until the owner assigns it, so code that
        /// uses it must run after that assignment.
        /// </summary>
        public AxVIZCore3DLib.AxVIZCore3D vizcore = null;

        public ClashResultControl()
        {
            // Must run first, because every line after it touches designer-created fields that do
            // not exist until this call returns.
            InitializeComponent();
            // The field is already false, but assigning through the property runs the setter,
            // which puts the layout items into their normal-mode visibility.
            this.IsCompareMode = false;

            //클리어런스가 목적지변경위치에서만 사용되므로 항상 표시됨 (LayoutVisibility로 제어됨)
            this.lciClearance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // Minimum, maximum and current size are all pinned to 80×29, so the layout control
            // cannot stretch or shrink this item when the panel resizes.
            this.lciApproach.TextVisible = false;  //어프로치+클리어런스 통합됨 (TEXT = 클리어런스)
            this.lciApproach.MinSize = new Size(80, 29);
            this.lciApproach.MaxSize = new Size(80, 29);
            this.lciApproach.Size = new Size(80, 29);

            // The check box gets empty text and a 19×19 size, so only the box itself is drawn.
            checkEditExport = new CheckEdit();
            this.checkEditExport.Text = string.Empty;
            this.checkEditExport.Width = 19;
            this.checkEditExport.Height = 19;
            // Checked is set before the EditValueChanged subscription below, so this initial value
            // does not trigger checkEditExport_EditValueChanged.
            this.checkEditExport.Checked = true;

            // Adding the check box to the grid control's own Controls collection makes it a child
            // of the grid, drawn on top of the grid rather than in the layout.
            this.gvClashTestResult.GridControl.Controls.Add(this.checkEditExport);
            // Attached last, so only later changes to the check box's value reach the handler.
            this.checkEditExport.EditValueChanged += new EventHandler(this.checkEditExport_EditValueChanged);
        }

        /// <summary>
        /// This field starts at zero, and so do the int fields after it.
        /// </summary>
        private int All = 0;
        private int a = 0;
        private int b = 0;
        private int c = 0;
        private int d = 0;
        String strTitle = String.Empty;
     
        /// <summary>
        /// Public part-result control, null until the owner supplies one.
        /// </summary>
        public ClashResultPartCtrl clashResultPartCtrl = null;

        /// <summary>
        /// Starts as an empty list rather than null, so reading it before anything has been added
        /// does not throw.
        /// </summary>
        private List<ClashResultVO> CompareOverlap1list = new List<ClashResultVO>();

        /// <summary>
        /// Also starts empty, for the same reason as the list above.
        /// </summary>
        private List<ClashResultVO> CompareOverlap2list = new List<ClashResultVO>();

        /// <summary>
        /// 사용자가 Clash 범위 퍼센트로 직접 입력하여 가/간섭,접근,관통을 판단하는 Clash 결과 목록 리스트 percent를 넘길 시 처리, (0~1)값 
        /// </summary>
        public float ClashResultRangePrecent = -1;

        /// <summary>
        /// Both task objects start null and are assigned from outside through these public fields.
        /// </summary>
        public ClashTaskVO clashTaskVO = null;
        public ClashTaskVO clashTaskVO2 = null;
        /// <summary>
        /// Progress dialog reference, null until one is created.
        /// </summary>
        frmProgress progress = null;

        /// <summary>
        /// Starts null.
        /// </summary>
        private ClashResultVO ContextselectResult = null;
        /// <summary>
        /// Public list created empty, so callers can add to it right away without first creating
        /// it.
        /// </summary>
        public List<ClashExpandDataVO> listExpandColumnData = new List<ClashExpandDataVO>();

        /// <summary>
        /// The fields from here down are the grids, views, columns, tree lists, layout items,
        /// editors and menu entries that SetLanguage labels and IsCompareMode shows or hides.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcClashTestResult;
        /// <summary>
        /// The main result view; the constructor reaches its GridControl through this view to host
        /// the export check box.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvClashTestResult;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultType;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultDistance;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.TreeList treeList2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.LabelControl lbResult;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tmDelete;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultPosX;
        private System.Windows.Forms.ToolStripMenuItem cmViewTotal;
        private System.Windows.Forms.ToolStripMenuItem cmViewPartial;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem cmSelect1;
        private System.Windows.Forms.ToolStripMenuItem cmSelect2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultPosY;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultPosZ;
        private DevExpress.XtraEditors.SimpleButton btnResultFlag;
        private DevExpress.XtraEditors.ComboBoxEdit cbResultFlag;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditSnapshot;
        private System.Windows.Forms.ToolStripMenuItem cmSnap1Add;
        private System.Windows.Forms.ToolStripMenuItem cmSnap1Delete;
        private System.Windows.Forms.ToolStripMenuItem cmSnap2Add;
        private System.Windows.Forms.ToolStripMenuItem cmSnap2Delete;
        private System.Windows.Forms.ToolStripMenuItem cmSnap3Add;
        private System.Windows.Forms.ToolStripMenuItem cmSnap3Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultComment;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditComment;
        private DevExpress.Utils.ImageCollection imageList;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private System.Windows.Forms.ToolStripMenuItem cmEditComment;
        private System.Windows.Forms.ToolStripMenuItem cmDeleteComment;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// A second grid view with its own gridColumn fields, separate from gvClashTestResult.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvClashTestResultPart;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultIsSnapshot1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultIsSnapshot2;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultIsSnapshot3;
        private System.Windows.Forms.ToolStripMenuItem cmFilterInitialization;
        private System.Windows.Forms.ToolStripMenuItem cmSnap4Add;
        private System.Windows.Forms.ToolStripMenuItem cmSnap4Delete;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultIsSnapshot4;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultAssemblyNodeA;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultAssemblyNodeB;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultItem1_1;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultItem1_2;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultItem2_1;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultItem2_2;
        private DevExpress.XtraEditors.SimpleButton btnCompareExport;
        private DevExpress.XtraEditors.RadioGroup rgCompare;
        /// <summary>
        /// Shown only in compare mode, together with layoutControlItem6.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lciOverlap;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.CheckEdit ckPermeate;
        private DevExpress.XtraEditors.CheckEdit ckContact;
        private DevExpress.XtraEditors.CheckEdit ckApproach;
        /// <summary>
        /// Fixed to 80×29 with its text hidden by the constructor.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lciApproach;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultExcept;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcPartNodeA;
        private DevExpress.XtraGrid.Columns.GridColumn gcPartNodeB;
        private DevExpress.XtraGrid.Columns.GridColumn gcPartNodeAParent1;
        private DevExpress.XtraGrid.Columns.GridColumn gcPartNodeAParent2;
        private DevExpress.XtraGrid.Columns.GridColumn gcPartNodeBParent1;
        private DevExpress.XtraGrid.Columns.GridColumn gcPartNodeBParent2;
        private DevExpress.XtraGrid.Columns.GridColumn gcAssemblyNodeA;
        private DevExpress.XtraGrid.Columns.GridColumn gcAssemblyNodeB;
        private DevExpress.XtraEditors.LabelControl lbStatus;
        /// <summary>
        /// Hidden in compare mode and shown again in normal mode, along with lciState and
        /// layoutControlItem3.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gcShapeType;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultFrameX;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultFrameY;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultFrameZ;
        private DevExpress.XtraGrid.Columns.GridColumn gcExcludingTitle;
        private DevExpress.XtraEditors.CheckEdit ckClearance;
        /// <summary>
        /// Set to always visible in the constructor, and it carries the label shared with
        /// lciApproach.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lciClearance;
        /// <summary>
        /// Export column; SetLanguage sets its caption from an RPG-prefixed key instead of a CON
        /// key.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcExport;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riceExport;
        private System.Windows.Forms.ToolStripMenuItem cmShowClashResult;
        /// <summary>
        /// The export on and off menu entries get their texts from CM0144 and CM0145 in
        /// SetLanguage.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem cmExportOn;
        private System.Windows.Forms.ToolStripMenuItem cmExportOff;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    }
}
