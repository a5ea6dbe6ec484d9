// Stand-in for DevExpress BaseContainerValidateEditorEventArgs (not served here): an edited value to check; Valid false rejects it.
using System;

namespace DevExpress.XtraEditors.Controls
{
	public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

	public class BaseContainerValidateEditorEventArgs : EventArgs
	{
		public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
		public object Value { get; set; }
		public bool Valid { get; set; } = true;
		public string ErrorText { get; set; }
	}
}
