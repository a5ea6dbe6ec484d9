// Stand-in for DevExpress BaseEdit (not served here): an interface every editor implements, since they stand on different Windows Forms controls.
namespace DevExpress.XtraEditors
{
    using System;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;

    public interface BaseEdit : BaseControl
    {
        object EditValue { get; set; }
        RepositoryItem Properties { get; }
        event EventHandler EditValueChanged;
        event ChangingEventHandler EditValueChanging;
    }
}
