/*
 * Shows two views of the node selected in a VIZCore3D control: a vertical property grid bound to
 * one of three property objects, and an editable key/value grid of user-defined properties.
 * SetProperty records the selected index and loads both views; index -1 picks the multi-object
 * property type. Grid edits set flags on the bound items, added rows go straight into the bound
 * list, and deleted rows move to a pending list. The save button sends all of this to the model
 * through IVIZZARD and then reloads the panel. Save, cancel and refresh use the public vizcore
 * field, so it must be assigned before those buttons are used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalrirel.VIZZARD.Data;
using PeldaNo;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraEditors;

namespace Jalrirel.VIZZARD.Controls
{
    public partial class NodePropertyControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds whichever property object is bound to the vertical grid; the density handler picks
        /// its cast from this object's runtime type, and null means nothing has been bound yet.
        /// </summary>
        private object prop = null;

        /// <summary>
        /// SetProperty takes its own control argument and never assigns this field.
        /// </summary>
        public AxVIZCore3DLib.AxVIZCore3D vizcore = null;
        /// <summary>
        /// -1 means the multi-object view is shown; add, delete and save all branch on this value.
        /// </summary>
        public int SeletedIndex = 0;


        /// <summary>
        /// The user grid is bound to this same list, so adding or removing items changes what the
        /// grid shows once RefreshDataSource runs. It stays null until the first load or clear, and
        /// while it is null, add and save do nothing.
        /// </summary>
        private List<UserPropertyVO> userPropertyList;
        private List<UserPropertyVO> deleteUserPropertyList;                // 원본에는 있었지만 편집하면서 삭제된 User Property
        private UserPropertyVO selectProperty = null;

        /// <summary>
        /// Replaces the fixed designer captions with strings from ResourceManager, so it has to run
        /// after InitializeComponent.
        /// </summary>
        public void SetLanguage()
        {
            upKey.Caption = ResourceManager.GetResource("CON0905"/*Key*/);
            upValue.Caption = ResourceManager.GetResource("CON0906"/*Value*/);
            ckRecursive.Text = ResourceManager.GetResource("CON0907");
            btnSave.Text = ResourceManager.GetResource("CON0908");
            btnCancel.Text = ResourceManager.GetResource("CON0909");
            btnRefresh.Text = ResourceManager.GetResource("CON0910");

            tmAdd.Text = ResourceManager.GetResource("CM0091");
            tmDelete.Text = ResourceManager.GetResource("CM0092");
        }

        public NodePropertyControl()
        {
            InitializeComponent();

            // Created here so delete and save can use it before any load; userPropertyList is
            // still null at this point.
            deleteUserPropertyList = new List<UserPropertyVO>();
        }

        public void Clear()
        {
            // Empties both grids but leaves prop and both lists as they are.
            this.DataProperty.Rows.Clear();
            this.gcUserProperty.DataSource = null;
            this.gcUserProperty.RefreshDataSource();
        }

        #region SetObjectProperty
        public void SetObjectProperty(VIZDesignObjectPropertyVO obj)
        {
            this.prop = obj;
            // Clearing the rows first makes the grid build its rows from the newly bound object.
            this.DataProperty.Rows.Clear();
            this.DataProperty.SelectedObject = obj;
        }

        public void SetObjectProperty(VIZDesignFilePropertyVO obj)
        {
            this.prop = obj;
            this.DataProperty.Rows.Clear();
            this.DataProperty.SelectedObject = obj;
        }

        public void SetObjectProperty(VIZDesignObjectsPropertyVO obj)
        {
            this.prop = obj;
            this.DataProperty.Rows.Clear();
            this.DataProperty.SelectedObject = obj;
        }

        /// <summary>
        /// Picks the property type from the parsed string. Index -1 gives the multi-object type.
        /// Any other index gives the file type only when both Domain and CreateUser are non-empty,
        /// and the single-object type otherwise. For example, a string with a Domain but an empty
        /// CreateUser is shown as a single object.
        /// </summary>
        public void SetObjectProperty(AxVIZCore3DLib.AxVIZCore3D ctrl, int nIndex)
        {
            string str = IVIZZARD.GetSelectedObjectProperty(ctrl, nIndex);
            if (nIndex == -1)
            {
                VIZDesignObjectsPropertyVO output = new VIZDesignObjectsPropertyVO(str);
                SetObjectProperty(output);
            }
            else
            {
                VIZDesignFilePropertyVO file = new VIZDesignFilePropertyVO(str);
                if (!String.IsNullOrEmpty(file.Domain) && !String.IsNullOrEmpty(file.CreateUser))
                {
                    SetObjectProperty(file);
                    return;
                }

                VIZDesignObjectPropertyVO output = new VIZDesignObjectPropertyVO(str);
                SetObjectProperty(output);
            }
            
        }
        public void ClearObjectProperty()
        {
            // Binds an object parsed from an empty string, so prop is not null afterwards.
            VIZDesignObjectPropertyVO output = new VIZDesignObjectPropertyVO("");
            SetObjectProperty(output);
        }
        #endregion SetObjectProperty

        #region SetObjectProperty
        public void SetUserDefinedProperty(List<UserPropertyVO> property)
        {
            // Binds the list itself, so edits in the grid write directly into these objects.
            gcUserProperty.DataSource = property;
        }

        public void SetUserDefinedProperty(AxVIZCore3DLib.AxVIZCore3D ctrl, int nIndex)
        {
            // This local shadows the field. When the list is empty, the clear path does not reset
            // deleteUserPropertyList; only the non-empty path starts a new pending-deletion list.
            List<UserPropertyVO> userPropertyList = IVIZZARD.GetUserDefinedPropertyData(ctrl, nIndex);
            if (userPropertyList.Count == 0)        // 정의된 사용자 속성이 없다면...-_-;;
            {
                ClearUserDefinedProperty();
                return;
            }

            this.userPropertyList = userPropertyList;
            this.deleteUserPropertyList = new List<UserPropertyVO>();
            SetUserDefinedProperty(this.userPropertyList);
        }

        public void ClearUserDefinedProperty()
        {
            // An empty list is bound instead of null, so the add menu still works on a node that
            // has no user properties.
            userPropertyList = new List<UserPropertyVO>();
            SetUserDefinedProperty(this.userPropertyList);
        }
        #endregion SetObjectProperty

        #region ClearProperty
        public void ClearProperty()
        {
            ClearObjectProperty();
            ClearUserDefinedProperty();
        }
        #endregion

        #region SetProperty
        public void SetProperty(AxVIZCore3DLib.AxVIZCore3D ctrl, int nIndex)
        {
            // The index is stored first because save, cancel and delete read it later.
            SeletedIndex = nIndex;
            SetObjectProperty(ctrl, nIndex);
            SetUserDefinedProperty(ctrl, nIndex);
        }
        #endregion

        /// <summary>
        /// Treats every edited cell value as a density. An empty value sets 0, a number sets that
        /// value, and anything else sets 0 and rewrites the cell. For example, "abc" makes
        /// Convert.ToSingle throw, so the density becomes 0 and the cell shows "0.000000". Parsing
        /// follows the current culture.
        /// </summary>
        private void DataProperty_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            if (prop == null) return;

            string value = Convert.ToString(e.Value);

            if (string.IsNullOrEmpty(value))
            {
                // prop is only assigned through the three SetObjectProperty overloads, so the last
                // branch covers the multi-object type.
                if (prop is VIZDesignObjectPropertyVO)
                    ((VIZDesignObjectPropertyVO)prop).SetDensity(0);
                else if (prop is VIZDesignFilePropertyVO)
                    ((VIZDesignFilePropertyVO)prop).SetDensity(0);
                else
                    ((VIZDesignObjectsPropertyVO)prop).SetDensity(0);
            }
            else
            {
                
                try
                {
                    float density = Convert.ToSingle(value);
                    if (prop is VIZDesignObjectPropertyVO)
                        ((VIZDesignObjectPropertyVO)prop).SetDensity(density);
                    else if(prop is VIZDesignFilePropertyVO)
                            ((VIZDesignFilePropertyVO)prop).SetDensity(density);
                    else
                        ((VIZDesignObjectsPropertyVO)prop).SetDensity(density);
                }
                catch (Exception)
                {
                    if (prop is VIZDesignObjectPropertyVO)
                        ((VIZDesignObjectPropertyVO)prop).SetDensity(0);
                    else if (prop is VIZDesignFilePropertyVO)
                        ((VIZDesignFilePropertyVO)prop).SetDensity(0);
                    else
                        ((VIZDesignObjectsPropertyVO)prop).SetDensity(0f);
                    DataProperty.SetCellValue(e.Row, e.RecordIndex, "0.000000");
                }
            }
        }

        private void gvUserProperty_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Negative handles, such as the auto-filter row, have no item behind them.
            if (e.RowHandle < 0) return;

            UserPropertyVO prop = gvUserProperty.GetRow(e.RowHandle) as UserPropertyVO;
            // Any column other than Key counts as a value change.
            if (e.Column.FieldName == "Key")
                prop.IsKeyChange = true;
            else
                prop.IsValueChange = true;
        }
        /// <summary>
        /// Both items are hidden and then shown again each time the menu opens. selectProperty is
        /// taken from the row under the mouse; when that row is not a UserPropertyVO, the as cast
        /// leaves it null and delete does nothing.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            selectProperty = null;
            tmAdd.Visible = false;
            tmDelete.Visible = false;

            GridHitInfo info = gvUserProperty.CalcHitInfo(gcUserProperty.PointToClient(Control.MousePosition));
            if (info == null || SeletedIndex == -1)
                tmDelete.Visible = false;
            else
                tmDelete.Visible = true;

            tmAdd.Visible = true;

            int nRow = info.RowHandle;
            selectProperty = gvUserProperty.GetRow(nRow) as UserPropertyVO;
        }

        private void tmAdd_Click(object sender, EventArgs e)
        {
            if (userPropertyList == null) return;

            // The new row starts with an empty key, and save skips empty keys, so nothing is sent
            // until a key is typed.
            UserPropertyVO prop = new UserPropertyVO(string.Empty, string.Empty);
            userPropertyList.Add(prop);
            gcUserProperty.RefreshDataSource();
        }
        /// <summary>
        /// Deletion is deferred: the item leaves the grid now, but RemovePropertyKey is only called
        /// by save.
        /// </summary>
        private void tmDelete_Click(object sender, EventArgs e)
        {
            if (selectProperty == null) return;
            if (SeletedIndex == -1) return;

            userPropertyList.Remove(selectProperty);
            deleteUserPropertyList.Add(selectProperty);
            gcUserProperty.RefreshDataSource();
        }

        /// <summary>
        /// Pushes grid edits to the model in a fixed order: new keys, then renames, then value
        /// changes, then deletions. The property tree is rebuilt and the panel reloaded afterwards.
        /// When SeletedIndex is -1 each call gets index 0 and a last argument of 1; otherwise it
        /// gets the node index and 0. The recursive argument is 1 only while ckRecursive is
        /// checked. Does nothing until a list has been loaded or cleared.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (userPropertyList == null) return;

            for (int i = 0; i < userPropertyList.Count; i++)
            {
                UserPropertyVO userProperty = userPropertyList[i];
                // Rows with an empty key are skipped entirely, and their flags are left as they
                // are.
                if (string.IsNullOrEmpty(userProperty.Key)) continue;

                if (string.IsNullOrEmpty(userProperty.OldKey))       //  신규 등록된 User속성
                {
                    if (SeletedIndex == -1)
                    {
                        IVIZZARD.UpdatePropertyValue(vizcore, 0, userProperty.Key, userProperty.Value, ckRecursive.Checked ? 1 : 0, 1);
                    }
                    else
                    {
                        IVIZZARD.UpdatePropertyValue(vizcore, SeletedIndex, userProperty.Key,
                            userProperty.Value, ckRecursive.Checked ? 1 : 0, 0);
                    }

                    // Clearing this flag stops the value block below from sending the same value a
                    // second time.
                    userProperty.IsValueChange = false;
                }
                else
                {
                    // A rename is sent only when the key was edited and actually differs. For
                    // example, editing "A" to "B" and back to "A" sets the flag, but no call is
                    // made.
                    if (userProperty.IsKeyChange && !userProperty.Key.Equals(userProperty.OldKey))
                    {
                        if (SeletedIndex == -1)
                        {
                            IVIZZARD.ChangePropertyKey(vizcore, 0, userProperty.OldKey, userProperty.Key,
                                ckRecursive.Checked ? 1 : 0, 1);
                        }
                        else
                        {
                            IVIZZARD.ChangePropertyKey(vizcore, SeletedIndex, userProperty.OldKey, userProperty.Key,
                                ckRecursive.Checked ? 1 : 0, 0);
                        }
                    }
                }

                // Reset even when no rename was sent, so a later save does not reconsider this
                // row.
                userProperty.IsKeyChange = false;

                // Uses the current Key, which is why a rename has to be sent before this update.
                if (userProperty.IsValueChange)
                {
                    if (SeletedIndex == -1)
                    {
                        IVIZZARD.UpdatePropertyValue(vizcore, 0, userProperty.Key,
                            userProperty.Value, ckRecursive.Checked ? 1 : 0, 1);
                    }
                    else
                    {
                        IVIZZARD.UpdatePropertyValue(vizcore, SeletedIndex, userProperty.Key,
                            userProperty.Value, ckRecursive.Checked ? 1 : 0, 0);
                    }

                    userProperty.IsValueChange = false;
                }
            }

            // Removals run after the updates and use each item's Key at the time it was deleted,
            // including any edit made before the delete.
            for (int i = 0; i < deleteUserPropertyList.Count; i++)
            {
                if (SeletedIndex == -1)
                {
                    IVIZZARD.RemovePropertyKey(vizcore, 0, deleteUserPropertyList[i].Key,
                        ckRecursive.Checked ? 1 : 0, 1);
                }
                else
                {
                    IVIZZARD.RemovePropertyKey(vizcore, SeletedIndex, deleteUserPropertyList[i].Key,
                        ckRecursive.Checked ? 1 : 0, 0);
                }
            }
            // Emptied so a later save does not send the same removals again.
            deleteUserPropertyList.Clear();

            IVIZZARD.RebuildPropertyTree(vizcore);

            // Reloads both grids from vizcore after the rebuild, so OldKey and the flags come back
            // from the model's current state.
            SetProperty(vizcore, SeletedIndex);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reloads only the user grid from the model, and any edits that were not saved are
            // dropped.
            SetUserDefinedProperty(vizcore, SeletedIndex);
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Rebuilds the model's tree only; neither grid is reloaded.
            IVIZZARD.RebuildPropertyTree(vizcore);
        }
    }
}
