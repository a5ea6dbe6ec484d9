using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jalrirel.VIZZARD.Dialogs
{
	public class FrmAbout : XtraForm
	{
		private IContainer components;

		private PictureBox pictureBox1;

		private Label label1;

		private Label label2;

		private Label label3;

		private Label label4;

		private LinkLabel lHOmePage;

		private Label label5;

		private Label label6;

		private Label label7;

		private GroupControl groupControl1;

		private GroupControl groupControl2;

		private Label label9;

		private LinkLabel lPurchase;

		private Label label8;

		private LinkLabel lSupport;

		public FrmAbout()
		{
			this.components = null;
			this.InitializeComponent();
		}

		private void lHOmePage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Process.Start throws when nothing is registered to open the link. The error is
			// ignored, so the click just does nothing.
			try
			{
				Process.Start("http://www.vendor.example");
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Works like the homepage handler, but passes a mail link, so whatever handles mail links
		/// on the machine opens it.
		/// </summary>
		private void lSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Process.Start("mailto:contact@vendor.example");
			}
			catch (Exception)
			{
			}
		}

		private void lPurchase_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Opens the same mail address as the Support link.
			try
			{
				Process.Start("mailto:contact@vendor.example");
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
		/// BeginInit and SuspendLayout come first and EndInit and ResumeLayout come last, so layout
		/// runs once after every property is set.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmAbout));
			this.pictureBox1 = new PictureBox();
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.lHOmePage = new LinkLabel();
			this.label5 = new Label();
			this.label6 = new Label();
			this.label7 = new Label();
			this.groupControl1 = new GroupControl();
			this.groupControl2 = new GroupControl();
			this.label9 = new Label();
			this.lPurchase = new LinkLabel();
			this.label8 = new Label();
			this.lSupport = new LinkLabel();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			((ISupportInitialize)this.groupControl1).BeginInit();
			this.groupControl1.SuspendLayout();
			((ISupportInitialize)this.groupControl2).BeginInit();
			this.groupControl2.SuspendLayout();
			base.SuspendLayout();
			this.pictureBox1.Image = (Image)componentResourceManager.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new Point(17, 39);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(150, 62);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.label1.AutoSize = true;
			this.label1.Location = new Point(179, 51);
			this.label1.Name = "label1";
			this.label1.Size = new Size(106, 14);
			this.label1.TabIndex = 1;
			this.label1.Text = "VIZZARD Manager";
			this.label2.AutoSize = true;
			this.label2.Location = new Point(179, 75);
			this.label2.Name = "label2";
			this.label2.Size = new Size(53, 14);
			this.label2.TabIndex = 2;
			this.label2.Text = "v.1.2.18";
			this.label3.AutoSize = true;
			this.label3.Location = new Point(14, 126);
			this.label3.Name = "label3";
			this.label3.Size = new Size(208, 14);
			this.label3.TabIndex = 3;
			this.label3.Text = "Copyright (c) 2014 Example Vendor";
			this.label4.AutoSize = true;
			this.label4.Location = new Point(14, 156);
			this.label4.Name = "label4";
			this.label4.Size = new Size(108, 14);
			this.label4.TabIndex = 4;
			this.label4.Text = "All rights reserved.";
			this.lHOmePage.AutoSize = true;
			this.lHOmePage.Location = new Point(94, 42);
			this.lHOmePage.Name = "lHOmePage";
			this.lHOmePage.Size = new Size(141, 14);
			this.lHOmePage.TabIndex = 5;
			this.lHOmePage.TabStop = true;
			this.lHOmePage.Text = "http://www.vendor.example";
			this.lHOmePage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lHOmePage_LinkClicked);
			this.label5.AutoSize = true;
			this.label5.Location = new Point(22, 42);
			this.label5.Name = "label5";
			this.label5.Size = new Size(66, 14);
			this.label5.TabIndex = 6;
			this.label5.Text = "Homepage";
			this.label6.AutoSize = true;
			this.label6.Location = new Point(22, 66);
			this.label6.Name = "label6";
			this.label6.Size = new Size(51, 14);
			this.label6.TabIndex = 7;
			this.label6.Text = "Support";
			this.label7.AutoSize = true;
			this.label7.Location = new Point(216, 66);
			this.label7.Name = "label7";
			this.label7.Size = new Size(111, 14);
			this.label7.TabIndex = 8;
			this.label7.Text = "+00-00-0000-0000";
			this.groupControl1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.groupControl1.Controls.Add(this.pictureBox1);
			this.groupControl1.Controls.Add(this.label1);
			this.groupControl1.Controls.Add(this.label2);
			this.groupControl1.Controls.Add(this.label3);
			this.groupControl1.Controls.Add(this.label4);
			this.groupControl1.Location = new Point(12, 12);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new Size(345, 183);
			this.groupControl1.TabIndex = 9;
			this.groupControl1.Text = "About";
			this.groupControl2.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.groupControl2.Controls.Add(this.label9);
			this.groupControl2.Controls.Add(this.lPurchase);
			this.groupControl2.Controls.Add(this.label8);
			this.groupControl2.Controls.Add(this.lSupport);
			this.groupControl2.Controls.Add(this.label5);
			this.groupControl2.Controls.Add(this.lHOmePage);
			this.groupControl2.Controls.Add(this.label7);
			this.groupControl2.Controls.Add(this.label6);
			this.groupControl2.Location = new Point(13, 205);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new Size(344, 132);
			this.groupControl2.TabIndex = 10;
			this.groupControl2.Text = "Purchase and Support";
			this.label9.AutoSize = true;
			this.label9.Location = new Point(216, 90);
			this.label9.Name = "label9";
			this.label9.Size = new Size(111, 14);
			this.label9.TabIndex = 12;
			this.label9.Text = "+00-00-0000-0000";
			this.lPurchase.AutoSize = true;
			this.lPurchase.Location = new Point(94, 90);
			this.lPurchase.Name = "lPurchase";
			this.lPurchase.Size = new Size(113, 14);
			this.lPurchase.TabIndex = 11;
			this.lPurchase.TabStop = true;
			this.lPurchase.Text = "contact@vendor.example";
			this.lPurchase.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lPurchase_LinkClicked);
			this.label8.AutoSize = true;
			this.label8.Location = new Point(22, 90);
			this.label8.Name = "label8";
			this.label8.Size = new Size(56, 14);
			this.label8.TabIndex = 10;
			this.label8.Text = "Purchase";
			this.lSupport.AutoSize = true;
			this.lSupport.Location = new Point(94, 66);
			this.lSupport.Name = "lSupport";
			this.lSupport.Size = new Size(113, 14);
			this.lSupport.TabIndex = 9;
			this.lSupport.TabStop = true;
			this.lSupport.Text = "contact@vendor.example";
			this.lSupport.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lSupport_LinkClicked);
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(369, 349);
			base.Controls.Add(this.groupControl2);
			base.Controls.Add(this.groupControl1);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "FrmAbout";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Help";
			((ISupportInitialize)this.pictureBox1).EndInit();
			((ISupportInitialize)this.groupControl1).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((ISupportInitialize)this.groupControl2).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.groupControl2.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
