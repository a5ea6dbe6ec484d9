/*
 * Lets the user pick one opacity value for the objects selected in vizcore and apply it, restore
 * it or revert it through IVIZZARD. The slider and the text box mirror each other: each
 * EditValueChanged handler writes its value into the other. With ckAuto checked, each handler also
 * applies the value and raises OnChangedSelectedObjectAlpha. Callers assign vizcore and
 * PreviousAlpha; each handler passes vizcore on, and Cancel and both restore buttons go back to
 * PreviousAlpha. The bRestore flag decides how OK and Cancel finish.
 */
using AxVIZCore3DLib;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrirel.VIZZARD.Dialogs
{
	/// <summary>
	/// Sets the opacity (0–100, shown as a percent) of the objects selected in vizcore. With live
	/// preview on, each edit is applied at once.
	/// </summary>
	public class FrmAlpha : XtraForm
	{
		public AxVIZCore3D vizcore;

		/// <summary>
		/// Holds the value that Cancel applies and that the restore buttons show. It is written
		/// only through PreviousAlpha, which also moves both editors.
		/// </summary>
		private int _PreviousAlpha;

		/// <summary>
		/// Set by either restore button and never cleared. After that, OK asks before applying and
		/// Cancel no longer reverts.
		/// </summary>
		private bool bRestore;

		private IContainer components;

		private TrackBarControl tbAlpha;

		private TextEdit txtAlpha;

		private LabelControl labelControl1;

		private SimpleButton btnRestoreAll;

		private SimpleButton btnRestoreSelectedNode;

		private SimpleButton btnOK;

		private SimpleButton btnCancel;

		private CheckEdit ckAuto;

		public int PreviousAlpha
		{
			get
			{
				return this._PreviousAlpha;
			}
			set
			{
				this._PreviousAlpha = value;
				// Assigning the slider raises tbAlpha_EditValueChanged. With live preview on,
				// setting this property therefore also applies the value to the selection.
				this.tbAlpha.Value = value;
				this.txtAlpha.Text = this.tbAlpha.Value.ToString();
			}
		}

		/// <summary>
		/// Raised after each apply to the selection, whether from live preview, OK or Cancel. The
		/// restore buttons do not raise it.
		/// </summary>
		public event Action OnChangedSelectedObjectAlpha;

		/// <summary>
		/// Swaps the captions for text looked up by resource key. When the constructor skips this
		/// call, the captions set in InitializeComponent stay.
		/// </summary>
		public void SetLanguage()
		{
			this.Text = ResourceManager.GetResource("WIN0002");
			this.ckAuto.Text = ResourceManager.GetResource("CON0922");
			this.btnRestoreAll.Text = ResourceManager.GetResource("CON0923");
			this.btnRestoreSelectedNode.Text = ResourceManager.GetResource("CON0924");
			this.btnOK.Text = ResourceManager.GetResource("CON0925");
			this.btnCancel.Text = ResourceManager.GetResource("CON0926");
		}

		public FrmAlpha()
		{
			this.bRestore = false;
			this.components = null;
			this.InitializeComponent();
			if (ResourceManager.UseLanguage)
			{
				this.SetLanguage();
			}
		}

		private void tbAlpha_EditValueChanged(object sender, EventArgs e)
		{
			// Setting the text raises txtAlpha_EditValueChanged, which applies the value again
			// when live preview is on.
			this.txtAlpha.Text = this.tbAlpha.Value.ToString();
			if (this.ckAuto.Checked)
			{
				try
				{
					int iAlpha = Convert.ToInt32(this.txtAlpha.Text);
					IVIZZARD.SetSelectedObjectAlpha(this.vizcore, iAlpha);
					if (this.OnChangedSelectedObjectAlpha != null)
					{
						this.OnChangedSelectedObjectAlpha();
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Both mirroring handlers are detached while the editors are reset. Without that, showing
		/// PreviousAlpha would apply it again over the objects just restored. Reattaching them
		/// afterwards brings back normal mirroring and live preview.
		/// </summary>
		private void btnRestoreAll_Click(object sender, EventArgs e)
		{
			IVIZZARD.RestoreAllObjectAlpha(this.vizcore);
			this.bRestore = true;
			this.tbAlpha.EditValueChanged -= new EventHandler(this.tbAlpha_EditValueChanged);
			this.txtAlpha.EditValueChanged -= new EventHandler(this.txtAlpha_EditValueChanged);
			this.tbAlpha.Value = this.PreviousAlpha;
			this.txtAlpha.Text = this.PreviousAlpha.ToString();
			this.tbAlpha.EditValueChanged += new EventHandler(this.tbAlpha_EditValueChanged);
			this.txtAlpha.EditValueChanged += new EventHandler(this.txtAlpha_EditValueChanged);
		}

		/// <summary>
		/// Same steps as btnRestoreAll_Click, but only the selected objects are restored.
		/// </summary>
		private void btnRestoreSelectedNode_Click(object sender, EventArgs e)
		{
			IVIZZARD.RestoreSelectedObjectAlpha(this.vizcore);
			this.bRestore = true;
			this.tbAlpha.EditValueChanged -= new EventHandler(this.tbAlpha_EditValueChanged);
			this.txtAlpha.EditValueChanged -= new EventHandler(this.txtAlpha_EditValueChanged);
			this.tbAlpha.Value = this.PreviousAlpha;
			this.txtAlpha.Text = this.PreviousAlpha.ToString();
			this.tbAlpha.EditValueChanged += new EventHandler(this.tbAlpha_EditValueChanged);
			this.txtAlpha.EditValueChanged += new EventHandler(this.txtAlpha_EditValueChanged);
		}

		/// <summary>
		/// Without a prior restore this applies the typed value. After a restore it first asks
		/// whether to keep the restored state.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				if (!this.bRestore)
				{
					int iAlpha = Convert.ToInt32(this.txtAlpha.Text);
					IVIZZARD.SetSelectedObjectAlpha(this.vizcore, iAlpha);
					if (this.OnChangedSelectedObjectAlpha != null)
					{
						this.OnChangedSelectedObjectAlpha();
					}
				}
				else
				{
					// No keeps the typed value and applies it on top of the restore. Yes leaves
					// the restored state.
					DialogResult dialogResult = MessageBox.Show(ResourceManager.GetResource("MSG0048", "초기화를 하셨습니다. 현재 입력된 값을 무시 하시겠습니까?"), ResourceManager.GetResource("MSG0002", "확인"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if (dialogResult == DialogResult.No)
					{
						int iAlpha2 = Convert.ToInt32(this.txtAlpha.Text);
						IVIZZARD.SetSelectedObjectAlpha(this.vizcore, iAlpha2);
						if (this.OnChangedSelectedObjectAlpha != null)
						{
							this.OnChangedSelectedObjectAlpha();
						}
					}
				}
			}
			catch (Exception)
			{
			}
			// Non-numeric text makes Convert.ToInt32 throw. The error is ignored and the form
			// still closes.
			base.Close();
		}

		/// <summary>
		/// After a restore the form just closes, so the restored state stays even if the editors
		/// were changed later.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			if (!this.bRestore)
			{
				// Undoes any live preview by putting the selection back to PreviousAlpha.
				IVIZZARD.SetSelectedObjectAlpha(this.vizcore, this.PreviousAlpha);
				if (this.OnChangedSelectedObjectAlpha != null)
				{
					this.OnChangedSelectedObjectAlpha();
				}
			}
			base.Close();
		}

		private void txtAlpha_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				// Text that is not a whole number throws and is ignored, leaving the slider and
				// the objects unchanged.
				int num = Convert.ToInt32(this.txtAlpha.Text);
				// When the typed number differs from the slider, this assignment raises
				// tbAlpha_EditValueChanged. That handler rewrites the text and, with live preview
				// on, applies the value as well.
				this.tbAlpha.Value = num;
				if (this.ckAuto.Checked)
				{
					IVIZZARD.SetSelectedObjectAlpha(this.vizcore, num);
					if (this.OnChangedSelectedObjectAlpha != null)
					{
						this.OnChangedSelectedObjectAlpha();
					}
				}
			}
			catch (Exception)
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and wires the controls. The slider's Maximum is 100 and it carries eleven tick
		/// labels, 0 to 10. ckAuto starts checked, so live preview is on until the user clears it.
		/// </summary>
		private void InitializeComponent()
		{
			TrackBarLabel trackBarLabel = new TrackBarLabel();
			TrackBarLabel trackBarLabel2 = new TrackBarLabel();
			TrackBarLabel trackBarLabel3 = new TrackBarLabel();
			TrackBarLabel trackBarLabel4 = new TrackBarLabel();
			TrackBarLabel trackBarLabel5 = new TrackBarLabel();
			TrackBarLabel trackBarLabel6 = new TrackBarLabel();
			TrackBarLabel trackBarLabel7 = new TrackBarLabel();
			TrackBarLabel trackBarLabel8 = new TrackBarLabel();
			TrackBarLabel trackBarLabel9 = new TrackBarLabel();
			TrackBarLabel trackBarLabel10 = new TrackBarLabel();
			TrackBarLabel trackBarLabel11 = new TrackBarLabel();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmAlpha));
			this.tbAlpha = new TrackBarControl();
			this.txtAlpha = new TextEdit();
			this.labelControl1 = new LabelControl();
			this.btnRestoreAll = new SimpleButton();
			this.btnRestoreSelectedNode = new SimpleButton();
			this.btnOK = new SimpleButton();
			this.btnCancel = new SimpleButton();
			this.ckAuto = new CheckEdit();
			((ISupportInitialize)this.tbAlpha).BeginInit();
			((ISupportInitialize)this.tbAlpha.Properties).BeginInit();
			((ISupportInitialize)this.txtAlpha.Properties).BeginInit();
			((ISupportInitialize)this.ckAuto.Properties).BeginInit();
			base.SuspendLayout();
			this.tbAlpha.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.tbAlpha.EditValue = null;
			this.tbAlpha.Location = new Point(12, 12);
			this.tbAlpha.Name = "tbAlpha";
			this.tbAlpha.Properties.LabelAppearance.Options.UseTextOptions = true;
			this.tbAlpha.Properties.LabelAppearance.TextOptions.HAlignment = HorzAlignment.Center;
			trackBarLabel.Label = "0";
			trackBarLabel2.Label = "1";
			trackBarLabel2.Value = 1;
			trackBarLabel3.Label = "2";
			trackBarLabel3.Value = 2;
			trackBarLabel4.Label = "3";
			trackBarLabel4.Value = 3;
			trackBarLabel5.Label = "4";
			trackBarLabel5.Value = 4;
			trackBarLabel6.Label = "5";
			trackBarLabel6.Value = 5;
			trackBarLabel7.Label = "6";
			trackBarLabel7.Value = 6;
			trackBarLabel8.Label = "7";
			trackBarLabel8.Value = 7;
			trackBarLabel9.Label = "8";
			trackBarLabel9.Value = 8;
			trackBarLabel10.Label = "9";
			trackBarLabel10.Value = 9;
			trackBarLabel11.Label = "10";
			trackBarLabel11.Value = 10;
			this.tbAlpha.Properties.Labels.AddRange(new TrackBarLabel[]
			{
				trackBarLabel,
				trackBarLabel2,
				trackBarLabel3,
				trackBarLabel4,
				trackBarLabel5,
				trackBarLabel6,
				trackBarLabel7,
				trackBarLabel8,
				trackBarLabel9,
				trackBarLabel10,
				trackBarLabel11
			});
			this.tbAlpha.Properties.Maximum = 100;
			this.tbAlpha.Size = new Size(424, 45);
			this.tbAlpha.TabIndex = 0;
			this.tbAlpha.EditValueChanged += new EventHandler(this.tbAlpha_EditValueChanged);
			this.txtAlpha.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.txtAlpha.Location = new Point(309, 63);
			this.txtAlpha.Name = "txtAlpha";
			this.txtAlpha.Size = new Size(100, 20);
			this.txtAlpha.TabIndex = 1;
			this.txtAlpha.EditValueChanged += new EventHandler(this.txtAlpha_EditValueChanged);
			this.labelControl1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.labelControl1.Location = new Point(416, 64);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size(12, 14);
			this.labelControl1.TabIndex = 2;
			this.labelControl1.Text = "%";
			this.btnRestoreAll.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnRestoreAll.Location = new Point(12, 131);
			this.btnRestoreAll.Name = "btnRestoreAll";
			this.btnRestoreAll.Size = new Size(75, 23);
			this.btnRestoreAll.TabIndex = 3;
			this.btnRestoreAll.Text = "전체 초기화";
			this.btnRestoreAll.Click += new EventHandler(this.btnRestoreAll_Click);
			this.btnRestoreSelectedNode.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnRestoreSelectedNode.Location = new Point(93, 131);
			this.btnRestoreSelectedNode.Name = "btnRestoreSelectedNode";
			this.btnRestoreSelectedNode.Size = new Size(75, 23);
			this.btnRestoreSelectedNode.TabIndex = 4;
			this.btnRestoreSelectedNode.Text = "초기화";
			this.btnRestoreSelectedNode.Click += new EventHandler(this.btnRestoreSelectedNode_Click);
			this.btnOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnOK.Location = new Point(280, 131);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 23);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "확인";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnCancel.Location = new Point(361, 131);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 23);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "취소";
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.ckAuto.EditValue = true;
			this.ckAuto.Location = new Point(12, 64);
			this.ckAuto.Name = "ckAuto";
			this.ckAuto.Properties.Caption = "바로 보기";
			this.ckAuto.Size = new Size(75, 19);
			this.ckAuto.TabIndex = 7;
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(448, 166);
			base.Controls.Add(this.ckAuto);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.btnRestoreSelectedNode);
			base.Controls.Add(this.btnRestoreAll);
			base.Controls.Add(this.labelControl1);
			base.Controls.Add(this.txtAlpha);
			base.Controls.Add(this.tbAlpha);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "FrmAlpha";
			base.ShowIcon = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "투명도 변경";
			((ISupportInitialize)this.tbAlpha.Properties).EndInit();
			((ISupportInitialize)this.tbAlpha).EndInit();
			((ISupportInitialize)this.txtAlpha.Properties).EndInit();
			((ISupportInitialize)this.ckAuto.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
