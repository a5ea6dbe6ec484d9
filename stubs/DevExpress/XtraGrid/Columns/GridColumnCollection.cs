// Stand-in for DevExpress GridColumnCollection (not served here): only what the program uses, the columns of a view.
using System.Collections.ObjectModel;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;

        public GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns) Items.Add(Attach(column));
            view.OnColumnsChanged();
        }

        public GridColumn AddField(string fieldName)
        {
            GridColumn column = new GridColumn { FieldName = fieldName, Name = "col" + fieldName };
            Add(column);
            return column;
        }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn column in this)
                if (column.FieldName == fieldName) return column;
            return null;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, Attach(item));
            view.OnColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.OnColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in this) column.View = null;
            base.ClearItems();
            view.OnColumnsChanged();
        }

        private GridColumn Attach(GridColumn column)
        {
            column.View = view;
            return column;
        }
    }
}
