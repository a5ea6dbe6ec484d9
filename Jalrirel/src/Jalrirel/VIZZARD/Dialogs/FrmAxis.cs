/*
 * Lets the user set the total move distance or rotation angle of the objects selected in a 3D
 * viewer, either one axis at a time or all three at once. On load it reads the current totals from
 * the viewer through IVIZZARD, splits them into X, Y and Z, and fills the three spin boxes. It
 * fills the step box from a value kept on FrmMain. Releasing Enter in an axis box, or spinning it,
 * sends that axis at once; the other two axes are first reread from the viewer, so only the edited
 * axis changes. Apply instead sends all three boxes as they stand, unless IsApply shows they were
 * already sent. Every send goes through MoveObject or RotateObject, which call the viewer and then
 * raise OnChangedObjectProperty, and closing stores the step box back on FrmMain.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Jalrirel.VIZZARD.Dialogs
{
	/// <summary>
	/// Moves or rotates the selected objects in the viewer. X, Y and Z are applied on Enter, on
	/// each spin, or on Apply.
	/// </summary>
	public class FrmAxis : XtraForm
	{
		/// <summary>
		/// Must be set before the form loads; every read and change goes through it.
		/// </summary>
		public AxVIZCore3DLib.AxVIZCore3D vizcore;
		/// <summary>
		/// Designer container; Dispose releases it when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.LabelControl labX;
		private DevExpress.XtraEditors.LabelControl labY;
		private DevExpress.XtraEditors.LabelControl labZ;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		/// <summary>
		/// The axis spin boxes use the numeric mask "d", so they hold whole numbers; their Text is
		/// what Load writes and what Apply and Enter read.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit txtAxisX;
		/// <summary>
		/// True when the current box values have already been sent to the viewer; Apply does
		/// nothing while it is set.
		/// </summary>
		private bool IsApply;
		/// <summary>
		/// Hold the totals read from the viewer at load in Move mode; in Rotate mode they stay 0.
		/// </summary>
		private float OriginalX;
		private float OriginalY;
		private float OriginalZ;
		/// <summary>
		/// Rotation counterparts of the fields above, filled only in Rotate mode.
		/// </summary>
		private float OriginalRotateX;
		private float OriginalRotateY;
		private float OriginalRotateZ;
		/// <summary>
		/// Step box; its regex mask \d+ admits digits only, so a step is a non-negative whole
		/// number.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtAxisDefault;
		/// <summary>
		/// Backing field for DialogMode; holds the enum default until the constructor or the caller
		/// assigns it.
		/// </summary>
		private DialogAxisModes _DialogMode;
		private DevExpress.XtraEditors.LabelControl labMoveLength;
		private DevExpress.XtraEditors.SpinEdit txtAxisY;
		private DevExpress.XtraEditors.SpinEdit txtAxisZ;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private DevExpress.XtraEditors.SimpleButton btnDuplicateNodes;
		/// <summary>
		/// Set only by a spin button press and cleared by any key release other than Enter; gates
		/// the EditValueChanging handlers.
		/// </summary>
		private bool bSpinAxisX = false;
		/// <summary>
		/// Same role as bSpinAxisX, for the Y box.
		/// </summary>
		private bool bSpinAxisY = false;
		/// <summary>
		/// Same role as bSpinAxisX, for the Z box.
		/// </summary>
		private bool bSpinAxisZ = false;

		/// <summary>
		/// Setting the mode also sets the title and the step label to match.
		/// </summary>
		public DialogAxisModes DialogMode
		{
			get { return _DialogMode; }
			set
			{
				_DialogMode = value;
				// A mode other than Move or Rotate leaves the title and step label unchanged.
				if (_DialogMode == DialogAxisModes.Move)
				{
					this.Text                   = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0089", "개체 이동");
					labMoveLength.Text          = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0090", "이동간격") + " : ";
				}
				else if (_DialogMode == DialogAxisModes.Rotate)
				{
					this.Text                   = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0091", "개체 회전");
					labMoveLength.Text          = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0092", "회전각도") + " : ";
				}
			}
		}

		/// <summary>
		/// Passes no fallback text to GetResource, and uses the single title key WIN0005 whatever
		/// the mode, so Move and Rotate get the same title here.
		/// </summary>
		public void SetLanguage()
		{
			this.Text           = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("WIN0005");
			this.labX.Text      = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON0934");
			this.labY.Text      = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON0935");
            this.labZ.Text      = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON0936");
            this.labMoveLength.Text     = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON0937");
            this.btnDuplicateNodes.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON0938");            
            this.btnOK.Text     = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON0939");
            this.btnCancel.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON0940");
        }

		/// <summary>
		/// With this constructor the caller must set DialogMode and vizcore before the form loads,
		/// because Load reads values by mode.
		/// </summary>
		public FrmAxis()
		{
			// The flags start cleared, so no handler sends anything before the user spins or
			// presses Enter.
			IsApply 	                = false;
            bSpinAxisX                  = false;
            bSpinAxisY                  = false;
            bSpinAxisZ                  = false;
            ///
            /// Required for Windows Form Designer support
            ///
            InitializeComponent();
            // DialogMode is not set here. The caller can still assign it after construction,
            // because the controls its setter writes already exist by then.
            if(Util.ResourceManager.UseLanguage) SetLanguage();
		}

		/// <summary>
		/// DialogMode is assigned only after InitializeComponent, because its setter writes
		/// labMoveLength, which is null until the designer code creates it.
		/// </summary>
		public FrmAxis(DialogAxisModes mode)
		{
			IsApply 	                = false;
            bSpinAxisX                  = false;
            bSpinAxisY                  = false;
            bSpinAxisZ                  = false;
            ///
            /// Required for Windows Form Designer support
            ///
            InitializeComponent();
			// The mode is set before SetLanguage, so when UseLanguage is on, SetLanguage replaces
			// the title and step label set here.
			DialogMode                  = mode;
			if(Util.ResourceManager.UseLanguage) SetLanguage();
		}

		private void FrmAxis_Load(object sender, System.EventArgs e)
		{
			// Zeroed first, so the fields are defined even when the mode matches neither branch or
			// a read below throws partway.
			OriginalX =0;
			OriginalY =0;
			OriginalZ =0;
			OriginalRotateX =0;
			OriginalRotateY =0;
			OriginalRotateZ =0;

			// The viewer's answer must split into at least three fields, read in X, Y, Z order.
			if(DialogMode == DialogAxisModes.Move)
			{
				// The viewer returns the totals as one string. GetColumnData splits it, and
				// Convert.ToSingle parses each field, throwing on a field that is not a number.
				string  str = Jalrirel.VIZZARD.Interface.IVIZZARD.GetMovedDistance(vizcore);
				string[] data = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(str);
				OriginalX = Convert.ToSingle(data[0]);
				OriginalY = Convert.ToSingle(data[1]);
				OriginalZ = Convert.ToSingle(data[2]);

                // Shown as whole numbers, so 12.6 appears as 13.
                txtAxisX.Text = OriginalX.ToString("0");
				// Any EditValueChanging raised by these writes returns early, because no spin flag
				// is set yet, so loading sends nothing back to the viewer.
				txtAxisY.Text = OriginalY.ToString("0");
				txtAxisZ.Text = OriginalZ.ToString("0");
				// Shows the step size kept from the last time this dialog was closed in the same
				// mode.
				txtAxisDefault.Text = FrmMain.AxisMoveDefault.ToString();
			}
			else if(DialogMode ==DialogAxisModes.Rotate)
			{
				// Reads angles rather than distances; the split and the X, Y, Z order are the same
				// as in Move mode.
				string   str = Jalrirel.VIZZARD.Interface.IVIZZARD.GetRotatedAngle(vizcore);
				string[] data = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(str);
				OriginalRotateX = Convert.ToSingle(data[0]);
				OriginalRotateY = Convert.ToSingle(data[1]);
				OriginalRotateZ = Convert.ToSingle(data[2]);

                // Angles are shown rounded too, so 30.4 appears as 30, while the viewer keeps the
                // exact angle until a box value is sent back.
                txtAxisX.Text = OriginalRotateX.ToString("0");
				txtAxisY.Text = OriginalRotateY.ToString("0");
				txtAxisZ.Text = OriginalRotateZ.ToString("0");
				txtAxisDefault.Text = FrmMain.AxisRotateDefault.ToString();
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Unlike Enter and spin, Apply sends all three boxes as they read, without consulting
			// the viewer first, and it leaves the form open.
			if(DialogMode == DialogAxisModes.Move)
			{
				try
				{
					// An empty or non-numeric box makes Convert.ToSingle throw, and the empty
					// catch then skips the send with no message. Rounded values are sent as shown:
					// a move of 12.6 displayed as 13 becomes exactly 13 after Apply.
					float x = Convert.ToSingle(txtAxisX.Text);
					float y = Convert.ToSingle(txtAxisY.Text);
					float z = Convert.ToSingle(txtAxisZ.Text);
					// Skipped when the last Enter or spin already sent the values, so the same
					// transform is not sent twice.
					if(!IsApply ) MoveObject(x, y, z);
				}
				catch (System.Exception)
				{
				}
		    }
			else if(DialogMode == DialogAxisModes.Rotate)
			{
				try
				{
					float x = Convert.ToSingle(txtAxisX.Text);
					float y = Convert.ToSingle(txtAxisY.Text);
					float z = Convert.ToSingle(txtAxisZ.Text);
					// Apply itself never sets IsApply; only Enter and spin set it, so two Apply
					// presses in a row each send the boxes.
					if(!IsApply ) RotateObject(x,y,z);
				}
				catch (System.Exception)
				{
				}
			}
		}

		/// <summary>
		/// Only closes; the step size is saved by FormClosing.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Keeps the step size for the next time the dialog opens. Move and rotate steps are kept
		/// apart. Closing does not undo moves or rotations already applied.
		/// </summary>
		private void FrmAxis_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// The raw text is stored. An empty step box is kept empty, and on the next open Spin's
			// TryParse then leaves the increment unchanged.
			if(DialogMode == DialogAxisModes.Move)
			{
				FrmMain.AxisMoveDefault = txtAxisDefault.Text;
			}
			else if(DialogMode ==DialogAxisModes.Rotate)
			{
				FrmMain.AxisRotateDefault = txtAxisDefault.Text;
			}
		}

		/// <summary>
		/// Duplicates the selected nodes in the viewer; the boxes are left as they are.
		/// </summary>
		private void btnDuplicateNodes_Click(object sender, EventArgs e)
		{
			// Acts on the viewer's current selection. No OnChangedObjectProperty is raised here,
			// unlike after a move or a rotation.
			Jalrirel.VIZZARD.Interface.IVIZZARD.DuplicateNodes(vizcore);
		}

        /// <summary>
        /// Any key other than Enter clears the spin flag and IsApply, so the next Apply sends the
        /// boxes again. Enter applies this axis at once and marks it applied.
        /// </summary>
        private void txtAxisX_KeyUp(object sender, KeyEventArgs e)
        {
            // Return is the Enter key. Any other released key, Tab included, counts as an edit and
            // clears both flags.
            if (e.KeyCode != System.Windows.Forms.Keys.Return)
            {
                bSpinAxisX = false;
                IsApply = false;
                return;
            }
            // Set before ChangeX, so a completed send leaves it true; ChangeX clears it again when
            // the box is empty.
            IsApply = true;
            ChangeX();
        }

        /// <summary>
        /// The step size is read from the step box before every spin, so a change there takes
        /// effect on the next spin. For example, a step of 5 turns 10 into 15 on one spin up. The
        /// flag set here lets the EditValueChanging handler apply the spun value at once.
        /// </summary>
        private void txtAxisX_Spin(object sender, SpinEventArgs e)
        {
            decimal step;
            // TryParse fails on an empty step box, and then the increment keeps whatever value it
            // had before.
            if (decimal.TryParse(txtAxisDefault.Text, out step)) txtAxisX.Properties.Increment = step;
            bSpinAxisX = true;
        }
        /// <summary>
        /// Values in the boxes are totals, not steps. The other two axes are read back from the
        /// viewer and only X is replaced; for example, with a current move of (10, 20, 30),
        /// entering 50 in X sends (50, 20, 30).
        /// </summary>
        private void ChangeX()
        { 
            // Checked before the viewer is queried, so an empty box only shows resource message
            // MSG0050 and sends nothing.
            if (string.IsNullOrEmpty(txtAxisX.Text))
            {
                MessageBox.Show(Util.ResourceManager.GetResource("MSG0050","X축값을 입력하여 주시기바랍니다."));
                IsApply = false;
                return;
            }
			if(DialogMode == DialogAxisModes.Move)
			{
				// Reading the current totals keeps Y and Z at their exact viewer values rather
				// than at the rounded ones shown in the boxes.
				string  str    =  Jalrirel.VIZZARD.Interface.IVIZZARD.GetMovedDistance(vizcore);
				string[] data  = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(str);
				float    x     = Convert.ToSingle(data[0]);
				float    y     = Convert.ToSingle(data[1]);
				float    z     = Convert.ToSingle(data[2]);

				x  = Convert.ToSingle(txtAxisX.Text);
				MoveObject(x,y,z);
				IsApply = true;
			}
			else if(DialogMode == DialogAxisModes.Rotate)
			{
				// With current angles (0, 90, 0) and 45 entered in X, RotateObject receives (45,
				// 90, 0).
				string   str     = Jalrirel.VIZZARD.Interface.IVIZZARD.GetRotatedAngle(vizcore);
				string[] data    = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(str);
				float    angleX  = Convert.ToSingle(data[0]);
				float    angleY  = Convert.ToSingle(data[1]);
				float    angleZ  = Convert.ToSingle(data[2]);

				angleX = Convert.ToSingle(txtAxisX.Text);
				RotateObject(angleX, angleY, angleZ);
				IsApply = true;
			}
        }        
        /// <summary>
        /// Runs on every value change but acts only when the last change came from a spin button,
        /// so typing alone never moves the object. It reads e.NewValue because the editor text
        /// still holds the old value while the change is pending.
        /// </summary>
        private void txtAxisX_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The flag stays set after a spin until a key other than Enter is released in this
            // box, so repeated spins keep applying.
            if (!bSpinAxisX) return;
                        
			if(DialogMode == DialogAxisModes.Move)
			{
				// The viewer is read before the empty check, so it is queried even when the change
				// is then refused.
				string  str    =  Jalrirel.VIZZARD.Interface.IVIZZARD.GetMovedDistance(vizcore);
				string[] data  = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(str);
				float    x     = Convert.ToSingle(data[0]);
				float    y     = Convert.ToSingle(data[1]);
				float    z     = Convert.ToSingle(data[2]);
                // An empty new value is refused: a prompt is shown, the box is reset to "0", the
                // change is cancelled and IsApply is cleared, so the object is not moved.
                if (string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
                {
                    MessageBox.Show(Util.ResourceManager.GetResource("MSG0050","X축값을 입력하여 주시기바랍니다."));
                    txtAxisX.Text = "0";
                    IsApply = false;
                    e.Cancel = true;                   
                    return;
                }
                else
                    x = Convert.ToSingle(e.NewValue);

                MoveObject(x, y, z);
				IsApply = true;
			}
			else if(DialogMode == DialogAxisModes.Rotate)
			{
				string   str     = Jalrirel.VIZZARD.Interface.IVIZZARD.GetRotatedAngle(vizcore);
				string[] data    = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(str);
				float    angleX  = Convert.ToSingle(data[0]);
				float    angleY  = Convert.ToSingle(data[1]);
				float    angleZ  = Convert.ToSingle(data[2]);
                // Convert.ToString turns a null NewValue, which AllowNullInput permits, into an
                // empty string, so a cleared box is refused here just as in Move mode.
                if (string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
                {
                    MessageBox.Show(Util.ResourceManager.GetResource("MSG0050","X축값을 입력하여 주시기바랍니다."));
                    txtAxisX.Text = "0";
                    IsApply = false;
                    e.Cancel = true;                   
                    return;
                }
                else
                    angleX = Convert.ToSingle(e.NewValue);

                // With angles (0, 90, 0), a step of 15 and X at 0, one spin up sends (15, 90, 0).
                RotateObject(angleX, angleY, angleZ);
				IsApply = true;
			}    
        }
        /// <summary>
        /// Same as txtAxisX_KeyUp, for the Y box; Enter leads to ChangeY.
        /// </summary>
        private void txtAxisY_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.Return)
            {
                bSpinAxisY = false;
                IsApply = false;
                return;
            }
            IsApply = true;
            ChangeY();
        }
        /// <summary>
        /// Same as txtAxisX_Spin; the shared step box sets the Y increment.
        /// </summary>
        private void txtAxisY_Spin(object sender, SpinEventArgs e)
        {
            decimal step;
            if (decimal.TryParse(txtAxisDefault.Text, out step)) txtAxisY.Properties.Increment = step;
            bSpinAxisY = true;
        }
       
        /// <summary>
        /// Replaces only Y: with a current move of (10, 20, 30), entering 5 in Y sends (10, 5, 30).
        /// </summary>
        private void ChangeY()
        {
            // An empty Y box shows resource message MSG0051 and sends nothing.
            if (string.IsNullOrEmpty(txtAxisY.Text))
            {
                MessageBox.Show(Util.ResourceManager.GetResource("MSG0051", "Y축값을 입력하여 주시기바랍니다."));
                IsApply = false;
                return;
            }
			if(DialogMode == DialogAxisModes.Move)
			{
				string  str    =  Jalrirel.VIZZARD.Interface.IVIZZARD.GetMovedDistance(vizcore);
				string[] data  = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(str);
				float    x     = Convert.ToSingle(data[0]);
				float    y     = Convert.ToSingle(data[1]);
				float    z     = Convert.ToSingle(data[2]);

				y = Convert.ToSingle(txtAxisY.Text);
				MoveObject(x,y,z);
				IsApply = true;
			}
			else if(DialogMode == DialogAxisModes.Rotate)
			{
				string   str     = Jalrirel.VIZZARD.Interface.IVIZZARD.GetRotatedAngle(vizcore);
				string[] data    = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(str);
				float    angleX  = Convert.ToSingle(data[0]);
				float    angleY  = Convert.ToSingle(data[1]);
				float    angleZ  = Convert.ToSingle(data[2]);

				angleY = Convert.ToSingle(txtAxisY.Text);
				RotateObject(angleX, angleY, angleZ);
				IsApply = true;
			}
        }
        /// <summary>
        /// Mirrors txtAxisX_EditValueChanging for Y and is gated by bSpinAxisY.
        /// </summary>
        private void txtAxisY_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (!bSpinAxisY) return;

			if(DialogMode == DialogAxisModes.Move)
			{
				string  str    =  Jalrirel.VIZZARD.Interface.IVIZZARD.GetMovedDistance(vizcore);
				string[] data  = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(str);
				float    x     = Convert.ToSingle(data[0]);
				float    y     = Convert.ToSingle(data[1]);
				float    z     = Convert.ToSingle(data[2]);

                if (string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
                {
                    MessageBox.Show(Util.ResourceManager.GetResource("MSG0051", "Y축값을 입력하여 주시기바랍니다."));
                    txtAxisY.Text = "0";
                    IsApply = false;
                    e.Cancel = true;                   
                    return;
                }
                else
                    y = Convert.ToSingle(e.NewValue);

                MoveObject(x, y, z);
				IsApply = true;
			}
			else if(DialogMode == DialogAxisModes.Rotate)
			{
				string   str     = Jalrirel.VIZZARD.Interface.IVIZZARD.GetRotatedAngle(vizcore);
				string[] data    = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(str);
				float    angleX  = Convert.ToSingle(data[0]);
				float    angleY  = Convert.ToSingle(data[1]);
				float    angleZ  = Convert.ToSingle(data[2]);

                if (string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
                {
                    MessageBox.Show(Util.ResourceManager.GetResource("MSG0051", "Y축값을 입력하여 주시기바랍니다."));
                    txtAxisY.Text = "0";
                    IsApply = false;
                    e.Cancel = true;                   
                    return;
                }
                // There is no else here, but the return above gives the same flow as in Move mode.
                angleY = Convert.ToSingle(e.NewValue);
				RotateObject(angleX, angleY, angleZ);
				IsApply = true;
			}    
        }

        /// <summary>
        /// Same as txtAxisX_KeyUp, for the Z box; Enter leads to ChangeZ.
        /// </summary>
        private void txtAxisZ_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.Return)
            {
                bSpinAxisZ = false;
                IsApply = false;
                return;
            }
            IsApply = true;
            ChangeZ();
        }
        
        /// <summary>
        /// Same as txtAxisX_Spin; the shared step box sets the Z increment.
        /// </summary>
        private void txtAxisZ_Spin(object sender, SpinEventArgs e)
        {
            decimal step;
            if (decimal.TryParse(txtAxisDefault.Text, out step)) txtAxisZ.Properties.Increment = step;
            bSpinAxisZ = true;
        }
        
        /// <summary>
        /// Replaces only Z: with current angles (10, 0, 0), entering 90 in Z sends (10, 0, 90). An
        /// empty box shows MSG0052 instead.
        /// </summary>
        private void ChangeZ()
        {
            if (string.IsNullOrEmpty(txtAxisZ.Text))
            {
                MessageBox.Show(Util.ResourceManager.GetResource("MSG0052", "Z축값을 입력하여 주시기바랍니다."));
                IsApply = false;
                return;
            }
			if(DialogMode == DialogAxisModes.Move)
			{
				string  str    =  Jalrirel.VIZZARD.Interface.IVIZZARD.GetMovedDistance(vizcore);
				string[] data  = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(str);
				float    x     = Convert.ToSingle(data[0]);
				float    y     = Convert.ToSingle(data[1]);
				float    z     = Convert.ToSingle(data[2]);

				z = Convert.ToSingle(txtAxisZ.Text);
				MoveObject(x, y, z);
				IsApply = true;
			}
			else if(DialogMode == DialogAxisModes.Rotate)
			{
				string   str     = Jalrirel.VIZZARD.Interface.IVIZZARD.GetRotatedAngle(vizcore);
				string[] data    = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(str);
				float    angleX  = Convert.ToSingle(data[0]);
				float    angleY  = Convert.ToSingle(data[1]);
				float    angleZ  = Convert.ToSingle(data[2]);

				angleZ = Convert.ToSingle(txtAxisZ.Text);
				RotateObject(angleX, angleY, angleZ);
				IsApply = true;
			}
        }
        /// <summary>
        /// Mirrors the X and Y handlers for Z and is gated by bSpinAxisZ.
        /// </summary>
        private void txtAxisZ_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (!bSpinAxisZ) return;

			if(DialogMode == DialogAxisModes.Move)
			{
				string  str    =  Jalrirel.VIZZARD.Interface.IVIZZARD.GetMovedDistance(vizcore);
				string[] data  = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(str);
				float    x     = Convert.ToSingle(data[0]);
				float    y     = Convert.ToSingle(data[1]);
				float    z     = Convert.ToSingle(data[2]);

                if (string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
                {
                    MessageBox.Show(Util.ResourceManager.GetResource("MSG0052", "Z축값을 입력하여 주시기바랍니다."));
                    txtAxisZ.Text = "0";
                    IsApply = false;
                    e.Cancel = true;                   
                    return;
                }
                else
                    z = Convert.ToSingle(e.NewValue);

                MoveObject(x, y, z);
				IsApply = true;
			}
			else if(DialogMode == DialogAxisModes.Rotate)
			{
				string   str     = Jalrirel.VIZZARD.Interface.IVIZZARD.GetRotatedAngle(vizcore);
				string[] data    = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(str);
				float    angleX  = Convert.ToSingle(data[0]);
				float    angleY  = Convert.ToSingle(data[1]);
				float    angleZ  = Convert.ToSingle(data[2]);

                if (string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
                {
                    MessageBox.Show(Util.ResourceManager.GetResource("MSG0052", "Z축값을 입력하여 주시기바랍니다."));
                    txtAxisZ.Text = "0";
                    IsApply = false;
                    e.Cancel = true;                   
                    return;
                }
                angleZ = Convert.ToSingle(e.NewValue);

				RotateObject(angleX, angleY, angleZ);
				IsApply = true;
			}    
        }

		/// <summary>
		/// Raised after every move or rotation sent from this dialog.
		/// </summary>
		public event System.Action OnChangedObjectProperty;

		/// <summary>
		/// Sends the angles to the viewer, then raises OnChangedObjectProperty if anyone is
		/// listening.
		/// </summary>
		private void RotateObject(float x, float y, float z)
		{			
			// The viewer call runs first, so listeners see the rotation already in place.
			Jalrirel.VIZZARD.Interface.IVIZZARD.RotateSelectedObject(vizcore, x, y, z);
			if(OnChangedObjectProperty != null) OnChangedObjectProperty();
		}

		/// <summary>
		/// Sends the distances to the viewer, then raises OnChangedObjectProperty if anyone is
		/// listening.
		/// </summary>
		private void MoveObject(float x, float y, float z)
		{
			// As with rotation, the viewer is updated before any listener runs.
			Jalrirel.VIZZARD.Interface.IVIZZARD.MoveSelectedObject(vizcore, x, y, z);
			if(OnChangedObjectProperty != null) OnChangedObjectProperty();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit Dispose, not when called from a
			// finalizer.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAxis));
            this.labX = new DevExpress.XtraEditors.LabelControl();
            this.labY = new DevExpress.XtraEditors.LabelControl();
            this.labZ = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.txtAxisX = new DevExpress.XtraEditors.SpinEdit();
            this.txtAxisDefault = new DevExpress.XtraEditors.TextEdit();
            this.labMoveLength = new DevExpress.XtraEditors.LabelControl();
            this.txtAxisY = new DevExpress.XtraEditors.SpinEdit();
            this.txtAxisZ = new DevExpress.XtraEditors.SpinEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnDuplicateNodes = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisZ.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labX
            // 
            this.labX.Location = new System.Drawing.Point(19, 30);
            this.labX.Name = "labX";
            this.labX.Size = new System.Drawing.Size(19, 14);
            this.labX.TabIndex = 0;
            this.labX.Text = "X : ";
            // 
            // labY
            // 
            this.labY.Location = new System.Drawing.Point(19, 69);
            this.labY.Name = "labY";
            this.labY.Size = new System.Drawing.Size(20, 14);
            this.labY.TabIndex = 1;
            this.labY.Text = "Y : ";
            // 
            // labZ
            // 
            this.labZ.Location = new System.Drawing.Point(19, 109);
            this.labZ.Name = "labZ";
            this.labZ.Size = new System.Drawing.Size(19, 14);
            this.labZ.TabIndex = 2;
            this.labZ.Text = "Z : ";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(98, 239);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(51, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "적용";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(155, 239);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(51, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "닫기";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtAxisX
            // 
            this.txtAxisX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAxisX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAxisX.Location = new System.Drawing.Point(53, 27);
            this.txtAxisX.Name = "txtAxisX";
            this.txtAxisX.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtAxisX.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAxisX.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAxisX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAxisX.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtAxisX.Properties.Mask.EditMask = "d";
            this.txtAxisX.Size = new System.Drawing.Size(129, 20);
            this.txtAxisX.TabIndex = 3;
            this.txtAxisX.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtAxisX_Spin);
            this.txtAxisX.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtAxisX_EditValueChanging);
            this.txtAxisX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAxisX_KeyUp);
            // 
            // txtAxisDefault
            // 
            this.txtAxisDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAxisDefault.EditValue = "0";
            this.txtAxisDefault.Location = new System.Drawing.Point(83, 18);
            this.txtAxisDefault.Name = "txtAxisDefault";
            this.txtAxisDefault.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtAxisDefault.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAxisDefault.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAxisDefault.Properties.Mask.EditMask = "\\d+";
            this.txtAxisDefault.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAxisDefault.Size = new System.Drawing.Size(99, 20);
            this.txtAxisDefault.TabIndex = 8;
            // 
            // labMoveLength
            // 
            this.labMoveLength.Location = new System.Drawing.Point(19, 21);
            this.labMoveLength.Name = "labMoveLength";
            this.labMoveLength.Size = new System.Drawing.Size(60, 14);
            this.labMoveLength.TabIndex = 9;
            this.labMoveLength.Text = "이동간격 : ";
            // 
            // txtAxisY
            // 
            this.txtAxisY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAxisY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAxisY.Location = new System.Drawing.Point(53, 66);
            this.txtAxisY.Name = "txtAxisY";
            this.txtAxisY.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtAxisY.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAxisY.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAxisY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAxisY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtAxisY.Properties.Mask.EditMask = "d";
            this.txtAxisY.Size = new System.Drawing.Size(129, 20);
            this.txtAxisY.TabIndex = 4;
            this.txtAxisY.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtAxisY_Spin);
            this.txtAxisY.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtAxisY_EditValueChanging);
            this.txtAxisY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAxisY_KeyUp);
            // 
            // txtAxisZ
            // 
            this.txtAxisZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAxisZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAxisZ.Location = new System.Drawing.Point(53, 106);
            this.txtAxisZ.Name = "txtAxisZ";
            this.txtAxisZ.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtAxisZ.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAxisZ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAxisZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAxisZ.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtAxisZ.Properties.Mask.EditMask = "d";
            this.txtAxisZ.Size = new System.Drawing.Size(129, 20);
            this.txtAxisZ.TabIndex = 5;
            this.txtAxisZ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtAxisZ_Spin);
            this.txtAxisZ.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtAxisZ_EditValueChanging);
            this.txtAxisZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAxisZ_KeyUp);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtAxisX);
            this.groupBox1.Controls.Add(this.txtAxisZ);
            this.groupBox1.Controls.Add(this.txtAxisY);
            this.groupBox1.Controls.Add(this.labX);
            this.groupBox1.Controls.Add(this.labY);
            this.groupBox1.Controls.Add(this.labZ);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(199, 156);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.labMoveLength);
            this.groupBox2.Controls.Add(this.txtAxisDefault);
            this.groupBox2.Location = new System.Drawing.Point(12, 174);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(199, 53);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            // 
            // btnDuplicateNodes
            // 
            this.btnDuplicateNodes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDuplicateNodes.Location = new System.Drawing.Point(12, 239);
            this.btnDuplicateNodes.Name = "btnDuplicateNodes";
            this.btnDuplicateNodes.Size = new System.Drawing.Size(56, 23);
            this.btnDuplicateNodes.TabIndex = 12;
            this.btnDuplicateNodes.Text = "복사";
            this.btnDuplicateNodes.Click += new System.EventHandler(this.btnDuplicateNodes_Click);
            // 
            // FrmAxis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(223, 274);
            this.Controls.Add(this.btnDuplicateNodes);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmAxis";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "개체 이동";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAxis_FormClosing);
            this.Load += new System.EventHandler(this.FrmAxis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisZ.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
    }
}
