/*
 * Binds a clash task's list of X/Y/Z movement steps to a grid and mirrors each step as a path item
 * in the 3D control through the Interface.IVIZZARD calls. SetCrash, with vizcore already assigned,
 * rebuilds the moving node group from the task, registers the stored steps again to get fresh path
 * ids, and then ReDraw enables or disables the editors by task type. Add, selective delete and
 * delete-all change the list and the view together, keep each step's No equal to its list
 * position, and report changes through OnDataChanged. Loading the form turns the result view mode
 * off, and closing it turns the mode back on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jalrirel.VIZZARD.Util;

using DevExpress.XtraEditors;
using AxVIZCore3DLib;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// Edits the list of X/Y/Z movement steps for a clash task's moving node group and keeps the 3D
    /// view's path items in step with it.
    /// </summary>
    public class FrmMovingRoute : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The task being edited. It stays null until the task constructor or SetCrash assigns it,
        /// and the add and delete handlers return early while it is null.
        /// </summary>
        private PeldaNo.ClashTaskVO CurrentClash;
        /// <summary>
        /// Assigned by the owner and passed to every IVIZZARD call, so it must be set before
        /// SetCrash runs and before the form loads.
        /// </summary>
        public AxVIZCore3D vizcore;

        /// <summary>
        /// Replaces the designer's default captions with strings looked up by resource key.
        /// </summary>
        public void SetLanguage()
        {
            Text = ResourceManager.GetResource("WIN0014"); 
            gcMove.Text = ResourceManager.GetResource("CON0990"); 
            labX.Text = ResourceManager.GetResource("CON0991");
            labY.Text = ResourceManager.GetResource("CON0992"); 
            labZ.Text = ResourceManager.GetResource("CON0993"); 
            btnSetScreen.Text = ResourceManager.GetResource("CON0994"); 
            btnAdd.Text = ResourceManager.GetResource("CON0995");
            gcSelect.Caption = ResourceManager.GetResource("CON0996"); 
            gcNo.Caption = ResourceManager.GetResource("CON0997"); 
            gcX.Caption = ResourceManager.GetResource("CON0998"); 
            gcY.Caption = ResourceManager.GetResource("CON0999"); 
            gcZ.Caption = ResourceManager.GetResource("CON1000");
            btnAnimation.Text = ResourceManager.GetResource("CON1001");
            btnDelete.Text = ResourceManager.GetResource("CON1002"); 
            btnAlldelete.Text = ResourceManager.GetResource("CON1003"); 
        }

        public FrmMovingRoute()
        {
            this.components = null;
            this.InitializeComponent();
                        // Runs after InitializeComponent, because the controls whose captions it
                        // overwrites do not exist before then.
                        if (ResourceManager.UseLanguage) SetLanguage();
        }

        /// <summary>
        /// Only stores the task. The moving group, the path items and the grid binding are set up
        /// later by SetCrash.
        /// </summary>
        public FrmMovingRoute(PeldaNo.ClashTaskVO task) : this()
        {
            this.CurrentClash = task;
                        // The chained parameterless constructor has already applied the language
                        // once, so when UseLanguage is set, SetLanguage runs a second time here
                        // with the same result.
                        if (ResourceManager.UseLanguage) SetLanguage();
        }


        public void ReDraw()
        {
            if (CurrentClash == null) return;

            // Route editing is enabled only for G2G clash tasks. Any other type unbinds the grid,
            // resets the inputs to 0 and disables every control.
            if (CurrentClash.CtType == PeldaNo.CtType.CtTypeG2G)
            {
                // The grid is bound to the task's own list, so cell edits land on the route
                // objects themselves. The No column is read-only.
                gridControl1.DataSource = CurrentClash.MovingRouteList;
                spX.Enabled = true;
                spY.Enabled = true;
                spZ.Enabled = true;
                btnSetScreen.Enabled = true;
                btnAdd.Enabled = true;
                gridControl1.Enabled = true;
                btnAnimation.Enabled = true;
                btnDelete.Enabled = true;
                btnAlldelete.Enabled = true;
            }
            else
            {
                gridControl1.DataSource = null;
                spX.EditValue = 0;
                spY.EditValue = 0;
                spZ.EditValue = 0;
                spX.Enabled = false;
                spY.Enabled = false;
                spZ.Enabled = false;
                btnSetScreen.Enabled = false;
                btnAdd.Enabled = false;
                gridControl1.Enabled = false;
                btnAnimation.Enabled = false;
                btnDelete.Enabled = false;
                btnAlldelete.Enabled = false;
            }

            // Entries change in place, so the grid must be refreshed to show new values.
            gridControl1.RefreshDataSource();
        }

        /// <summary>
        /// Order matters here: first make sure the route list exists, then rebuild the node group,
        /// then clear and re-add the path items, and only then bind the grid.
        /// </summary>
        public void SetCrash(PeldaNo.ClashTaskVO ClashTask)
        {
            this.CurrentClash = ClashTask;
            // Make sure the list exists, because the button handlers index and count it.
            if (CurrentClash.MovingRouteList == null) CurrentClash.MovingRouteList = new System.Collections.Generic.List<PeldaNo.MovingRouteVO>();
            // Clear the previous moving group before adding this task's nodes, so nodes from an
            // earlier task do not stay in it.
            Interface.IVIZZARD.ClearMovingGroupNodeList(vizcore);
            // MovingGroupNodes must be non-null here, because unlike MovingRouteList it is not
            // created when missing.
            for (int i = 0; i < ClashTask.MovingGroupNodes.Count; i++)
            {
                PeldaNo.NodeVO vo = ClashTask.MovingGroupNodes[i];
                Interface.IVIZZARD.AddMovingGroupNodeIndex(vizcore, vo.Index);
            }
            // This runs after every index has been added, so the selection is made from the
            // complete list.
            Interface.IVIZZARD.SelectMovingGroupNodeIndexList(vizcore);
            // Removes any path items left in the view before this task's steps are added again, so
            // the view holds one item per stored step.
            Interface.IVIZZARD.DeleteMovingGroupPathItemAll(vizcore);


            for (int i = 0; i < CurrentClash.MovingRouteList.Count; i++)
            {
                PeldaNo.MovingRouteVO route = CurrentClash.MovingRouteList[i];
                // Each stored step is registered again with the 3D view, and its CoreID is
                // overwritten with the id returned now. Later select and delete calls rely on that
                // id.
                route.CoreID = Interface.IVIZZARD.AddMovingGroupPathItem(vizcore, route.X, route.Y, route.Z);
            }

            // Binds the grid only after every step carries the id just returned by the view.
            ReDraw();
        }

        /// <summary>
        /// Moves the scene node for preview only. The list is not changed and no data-changed event
        /// is raised.
        /// </summary>
        private void btnSetScreen_Click(object sender, EventArgs e)
        {
            // The spin editors hold whole numbers. Convert.ToInt32 on a decimal rounds half to
            // even, so 2.5 becomes 2.
            float x = Convert.ToInt32(spX.EditValue);
            float y = Convert.ToInt32(spY.EditValue);
            float z = Convert.ToInt32(spZ.EditValue);
            Interface.IVIZZARD.MoveMovingGroupSceneNode(vizcore, x, y, z);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (CurrentClash == null) return;

            PeldaNo.MovingRouteVO route = new PeldaNo.MovingRouteVO();
            // Uses the same integer conversion as btnSetScreen, so a previewed position and the
            // stored step agree. For example, a spin value of 150 is stored as 150f.
            route.X = (float)Convert.ToInt32(spX.EditValue);
            route.Y = (float)Convert.ToInt32(spY.EditValue);
            route.Z = (float)Convert.ToInt32(spZ.EditValue);
            // Keep the id returned by the view, because selection and deletion address the path
            // item by it.
            route.CoreID = Interface.IVIZZARD.AddMovingGroupPathItem(vizcore, route.X, route.Y, route.Z);
            Interface.IVIZZARD.SelectMovingGroupPathItem(vizcore, route.CoreID);

            // The step is appended after the view has returned its id. If two steps already exist,
            // the new one becomes No 3 in the loop below.
            CurrentClash.MovingRouteList.Add(route);
            // Renumber every step so No always matches its 1-based position in the list.
            for (int i = 0; i < CurrentClash.MovingRouteList.Count; i++) CurrentClash.MovingRouteList[i].No = i + 1;
            gridControl1.RefreshDataSource();
            // Subscribers receive true after every add.
            DataChanged(true);
        }

        /// <summary>
        /// The indexes run from 0 to Count - 1. With 3 steps this passes 0 and 2, and with an empty
        /// list the end index is -1.
        /// </summary>
        private void btnAnimation_Click(object sender, EventArgs e)
        {
            // Plays the movement from the first step index through the last one.
            Interface.IVIZZARD.RunMovingGroupAnimation(vizcore, 0, CurrentClash.MovingRouteList.Count - 1);
        }

        /// <summary>
        /// Removes every step whose Select check column is ticked, in both the view and the list.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (CurrentClash == null) return;
            // Walk backwards so that removing an item never shifts the indexes of rows not yet
            // visited.
            for (int i = CurrentClash.MovingRouteList.Count - 1; i >= 0; i--)
            {
                if (CurrentClash.MovingRouteList[i].Select)
                {
                    // Remove the path item from the 3D view first, while the entry and its CoreID
                    // can still be read.
                    Interface.IVIZZARD.DeleteMovingGroupPathItem(vizcore, CurrentClash.MovingRouteList[i].CoreID);
                    CurrentClash.MovingRouteList.Remove(CurrentClash.MovingRouteList[i]);
                }
            }
            // Renumber after removal so No stays 1..Count in list order. For example, deleting the
            // 2nd of 3 steps turns No 3 into No 2.
            for (int i = 0; i < CurrentClash.MovingRouteList.Count; i++) CurrentClash.MovingRouteList[i].No = i + 1;
            gridControl1.RefreshDataSource();
            // The data-changed flag is cleared only when no steps remain. A partial delete does
            // not raise the event.
            if (CurrentClash.MovingRouteList.Count == 0) DataChanged(false);
        }

        /// <summary>
        /// Empties the view's path items and the step list together, so no path item is left
        /// without a matching step.
        /// </summary>
        private void btnAlldelete_Click(object sender, EventArgs e)
        {
            if (CurrentClash == null) return;
            Interface.IVIZZARD.DeleteMovingGroupPathItemAll(vizcore);
            CurrentClash.MovingRouteList.Clear();
            // An exception while clearing the title list is ignored, so the grid refresh and the
            // change event still run.
            try
            {
                CurrentClash.MovingTitleList.Clear();
            }
            catch (Exception)
            {
            }
            gridControl1.RefreshDataSource();
            // Raised with false even when the list was already empty.
            DataChanged(false);
        }
        /// <summary>
        /// The handler receives true after a step is added and false once the list is emptied.
        /// </summary>
        private Action<bool> dataChangedHandler;
        /// <summary>
        /// Explicit accessors keep the delegate private, so outside code can subscribe but cannot
        /// invoke or replace it directly.
        /// </summary>
        public event Action<bool> OnDataChanged { add { dataChangedHandler += value; } remove { dataChangedHandler -= value; } }
        /// <summary>
        /// Public, so the owner can raise the event too. It does nothing when there are no
        /// subscribers.
        /// </summary>
        public void DataChanged(bool b) { if (dataChangedHandler != null) dataChangedHandler(b); }

        /// <summary>
        /// The result view mode is switched off while the dialog is open and restored when it
        /// closes.
        /// </summary>
        private void MovingRouteForm_Load(object sender, EventArgs e)
        {
            Interface.IVIZZARD.SetClashTestResultViewMode(this.vizcore, false);
        }

        private void MovingRouteForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Interface.IVIZZARD.SetClashTestResultViewMode(this.vizcore, true);

        }
        /// <summary>
        /// Selects the clicked step's path item in the view by its stored CoreID, which SetCrash or
        /// btnAdd assigned.
        /// </summary>
        private void gridControl1_Click(object sender, EventArgs e)
        {
            // Click carries no coordinates, so the screen mouse position is mapped into grid
            // client coordinates for the hit test.
            var h = gridView1.CalcHitInfo(gridControl1.PointToClient(System.Windows.Forms.Control.MousePosition));
            if (h == null) return;
            int handle = h.RowHandle;
            PeldaNo.MovingRouteVO d = (PeldaNo.MovingRouteVO)gridView1.GetRow(handle);
            // A click that does not land on a data row yields no row object and is ignored.
            if (d == null) return;

            Interface.IVIZZARD.SelectMovingGroupPathItem(vizcore, d.CoreID);
        }
        

        #region Windows Form Designer generated code
        
        /// <summary>
        /// The constructor sets components to null and InitializeComponent never assigns it, so
        /// here only base.Dispose releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        
        /// <summary>
        /// The grid columns bind by FieldName to the MovingRouteVO properties Select, No, X, Y and
        /// Z, so renaming those properties breaks the binding. The spin editors have IsFloatValue
        /// off and an N00 mask, so they hold whole numbers. The Load and FormClosing handlers that
        /// switch the result view mode are hooked here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMovingRoute));
            this.btnAlldelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnimation = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMove = new DevExpress.XtraEditors.GroupControl();
            this.btnSetScreen = new DevExpress.XtraEditors.SimpleButton();
            this.labZ = new DevExpress.XtraEditors.LabelControl();
            this.spZ = new DevExpress.XtraEditors.SpinEdit();
            this.labY = new DevExpress.XtraEditors.LabelControl();
            this.spY = new DevExpress.XtraEditors.SpinEdit();
            this.labX = new DevExpress.XtraEditors.LabelControl();
            this.spX = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMove)).BeginInit();
            this.gcMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spX.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAlldelete
            // 
            this.btnAlldelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlldelete.Location = new System.Drawing.Point(331, 463);
            this.btnAlldelete.Name = "btnAlldelete";
            this.btnAlldelete.Size = new System.Drawing.Size(85, 23);
            this.btnAlldelete.TabIndex = 22;
            this.btnAlldelete.Text = "모두삭제";
            this.btnAlldelete.Click += new System.EventHandler(this.btnAlldelete_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(243, 463);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(82, 23);
            this.btnDelete.TabIndex = 21;
            this.btnDelete.Text = "선택삭제";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAnimation
            // 
            this.btnAnimation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnimation.Location = new System.Drawing.Point(127, 463);
            this.btnAnimation.Name = "btnAnimation";
            this.btnAnimation.Size = new System.Drawing.Size(110, 23);
            this.btnAnimation.TabIndex = 20;
            this.btnAnimation.Text = "애니메이션 보기";
            this.btnAnimation.Click += new System.EventHandler(this.btnAnimation_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(300, 119);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(110, 23);
            this.btnAdd.TabIndex = 19;
            this.btnAdd.Text = "이동리스트에 추가";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            this.gridControl1.Location = new System.Drawing.Point(12, 148);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(405, 309);
            this.gridControl1.TabIndex = 18;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSelect,
            this.gcNo,
            this.gcX,
            this.gcY,
            this.gcZ});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // gcSelect
            // 
            this.gcSelect.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSelect.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSelect.Caption = "선택";
            this.gcSelect.FieldName = "Select";
            this.gcSelect.Name = "gcSelect";
            this.gcSelect.Visible = true;
            this.gcSelect.VisibleIndex = 0;
            // 
            // gcNo
            // 
            this.gcNo.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNo.Caption = "No.";
            this.gcNo.FieldName = "No";
            this.gcNo.Name = "gcNo";
            this.gcNo.OptionsColumn.AllowEdit = false;
            this.gcNo.Visible = true;
            this.gcNo.VisibleIndex = 1;
            // 
            // gcX
            // 
            this.gcX.AppearanceHeader.Options.UseTextOptions = true;
            this.gcX.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcX.Caption = "X";
            this.gcX.FieldName = "X";
            this.gcX.Name = "gcX";
            this.gcX.Visible = true;
            this.gcX.VisibleIndex = 2;
            // 
            // gcY
            // 
            this.gcY.AppearanceHeader.Options.UseTextOptions = true;
            this.gcY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcY.Caption = "Y";
            this.gcY.FieldName = "Y";
            this.gcY.Name = "gcY";
            this.gcY.Visible = true;
            this.gcY.VisibleIndex = 3;
            // 
            // gcZ
            // 
            this.gcZ.AppearanceHeader.Options.UseTextOptions = true;
            this.gcZ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcZ.Caption = "Z";
            this.gcZ.FieldName = "Z";
            this.gcZ.Name = "gcZ";
            this.gcZ.Visible = true;
            this.gcZ.VisibleIndex = 4;
            // 
            // gcMove
            // 
            this.gcMove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcMove.Controls.Add(this.btnSetScreen);
            this.gcMove.Controls.Add(this.labZ);
            this.gcMove.Controls.Add(this.spZ);
            this.gcMove.Controls.Add(this.labY);
            this.gcMove.Controls.Add(this.spY);
            this.gcMove.Controls.Add(this.labX);
            this.gcMove.Controls.Add(this.spX);
            this.gcMove.Location = new System.Drawing.Point(12, 3);
            this.gcMove.Name = "gcMove";
            this.gcMove.Size = new System.Drawing.Size(404, 110);
            this.gcMove.TabIndex = 17;
            this.gcMove.Text = "수치이동";
            // 
            // btnSetScreen
            // 
            this.btnSetScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetScreen.Location = new System.Drawing.Point(319, 69);
            this.btnSetScreen.Name = "btnSetScreen";
            this.btnSetScreen.Size = new System.Drawing.Size(75, 23);
            this.btnSetScreen.TabIndex = 6;
            this.btnSetScreen.Text = "화면에 적용";
            this.btnSetScreen.Click += new System.EventHandler(this.btnSetScreen_Click);
            // 
            // labZ
            // 
            this.labZ.Location = new System.Drawing.Point(271, 32);
            this.labZ.Name = "labZ";
            this.labZ.Size = new System.Drawing.Size(11, 14);
            this.labZ.TabIndex = 5;
            this.labZ.Text = "Z:";
            // 
            // spZ
            // 
            this.spZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spZ.Location = new System.Drawing.Point(288, 29);
            this.spZ.Name = "spZ";
            this.spZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spZ.Properties.IsFloatValue = false;
            this.spZ.Properties.Mask.EditMask = "N00";
            this.spZ.Size = new System.Drawing.Size(100, 20);
            this.spZ.TabIndex = 4;
            // 
            // labY
            // 
            this.labY.Location = new System.Drawing.Point(144, 32);
            this.labY.Name = "labY";
            this.labY.Size = new System.Drawing.Size(12, 14);
            this.labY.TabIndex = 3;
            this.labY.Text = "Y:";
            // 
            // spY
            // 
            this.spY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spY.Location = new System.Drawing.Point(162, 29);
            this.spY.Name = "spY";
            this.spY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spY.Properties.IsFloatValue = false;
            this.spY.Properties.Mask.EditMask = "N00";
            this.spY.Size = new System.Drawing.Size(100, 20);
            this.spY.TabIndex = 2;
            // 
            // labX
            // 
            this.labX.Location = new System.Drawing.Point(14, 32);
            this.labX.Name = "labX";
            this.labX.Size = new System.Drawing.Size(11, 14);
            this.labX.TabIndex = 1;
            this.labX.Text = "X:";
            // 
            // spX
            // 
            this.spX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spX.Location = new System.Drawing.Point(31, 29);
            this.spX.Name = "spX";
            this.spX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spX.Properties.IsFloatValue = false;
            this.spX.Properties.Mask.EditMask = "N00";
            this.spX.Size = new System.Drawing.Size(100, 20);
            this.spX.TabIndex = 0;
            // 
            // FrmMovingRoute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 498);
            this.Controls.Add(this.btnAlldelete);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAnimation);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.gcMove);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMovingRoute";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "이동 경로 설정";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MovingRouteForm_FormClosing);
            this.Load += new System.EventHandler(this.MovingRouteForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMove)).EndInit();
            this.gcMove.ResumeLayout(false);
            this.gcMove.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spX.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.SimpleButton btnAlldelete;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnAnimation;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        /// <summary>
        /// Its DataSource is set or cleared in ReDraw and refreshed after every list change.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcSelect;
        private DevExpress.XtraGrid.Columns.GridColumn gcNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcX;
        private DevExpress.XtraGrid.Columns.GridColumn gcY;
        private DevExpress.XtraGrid.Columns.GridColumn gcZ;
        private DevExpress.XtraEditors.GroupControl gcMove;
        private DevExpress.XtraEditors.SimpleButton btnSetScreen;
        private DevExpress.XtraEditors.LabelControl labZ;
        /// <summary>
        /// The three spin editors are read through Convert.ToInt32 by btnSetScreen and btnAdd, and
        /// ReDraw resets them to 0 for task types other than G2G.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spZ;
        private DevExpress.XtraEditors.LabelControl labY;
        private DevExpress.XtraEditors.SpinEdit spY;
        private DevExpress.XtraEditors.LabelControl labX;
        private DevExpress.XtraEditors.SpinEdit spX;
    }
}
