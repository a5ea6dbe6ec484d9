/*
 * Moves one section of the 3D view by the X, Y and Z distances in three spin editors.
 * btnApply_Click reads the section's list type from IVIZZARD. For a section box, it rebuilds the
 * extents with GetSectionBox and shifts both corners. For any other section, it shifts the plane
 * centre and copies the new centre into the SectionVO. The form stays open between moves, so each
 * Apply adds the distances again to the current position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxVIZCore3DLib;
using PeldaNo;
using Jalrirel.VIZZARD.Interface;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// 단면상자 이동 창: moves the given section by a distance along X, Y and Z. A section box
    /// (list type 1) keeps its size and is moved as a whole; any other section moves its plane's
    /// centre. Each Apply moves it again by the entered distances; Close ends the dialog.
    /// </summary>
    public class FrmSectionMoving : DevExpress.XtraEditors.XtraForm
    {
        private AxVIZCore3D vizcore;
        private SectionVO section;

        private DevExpress.XtraEditors.LabelControl lbX;
        private DevExpress.XtraEditors.SpinEdit seX;
        private DevExpress.XtraEditors.LabelControl lbY;
        private DevExpress.XtraEditors.SpinEdit seY;
        private DevExpress.XtraEditors.LabelControl lbZ;
        private DevExpress.XtraEditors.SpinEdit seZ;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        public FrmSectionMoving(AxVIZCore3D vizcore, SectionVO section)
        {
            InitializeComponent();

            this.vizcore = vizcore;
            this.section = section;
            if (section != null && !string.IsNullOrEmpty(section.Title))
                this.Text = this.Text + " - " + section.Title;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            if (vizcore == null || section == null) return;

            float dx = Convert.ToSingle(seX.EditValue);
            float dy = Convert.ToSingle(seY.EditValue);
            float dz = Convert.ToSingle(seZ.EditValue);
            // When all three distances are zero there is no move, so nothing is read or written.
            if (dx == 0 && dy == 0 && dz == 0) return;

            // The list type is looked up by list index, which is found from the section ID.
            int index = IVIZZARD.GetMultiSectionListIndex(vizcore, section.ID);
            if (IVIZZARD.GetMultiSectionListType(vizcore, index) == (int)SectionTypes.SECTION_BOX)
            {
                float[] box = GetSectionBox(section.ID);
                // Min and max shift by the same amount, so the box keeps its size: min (0,0,0) and
                // max (100,50,20) with dx 10 become (10,0,0) and (110,50,20).
                IVIZZARD.SetSectionBoxSize(vizcore, section.ID,
                    box[0] + dx, box[1] + dy, box[2] + dz, box[3] + dx, box[4] + dy, box[5] + dz);
            }
            else
            {
                string[] center = IVIZZARD.GetColumnData(IVIZZARD.GetMultiSectionListCenterPosition(vizcore, section.ID, section.SubID));
                float x = Convert.ToSingle(center[0]) + dx;
                float y = Convert.ToSingle(center[1]) + dy;
                float z = Convert.ToSingle(center[2]) + dz;
                IVIZZARD.SetMultiSectionListCenterPosition(vizcore, section.ID, section.SubID, x, y, z);

                // The SectionVO given to the constructor takes the new centre, and its StrFrame is
                // emptied.
                section.CenterPOSX = x;
                section.CenterPOSY = y;
                section.CenterPOSZ = z;
                section.StrFrame = string.Empty;
            }
        }

        /// <summary>
        /// The box as minX, minY, minZ, maxX, maxY, maxZ, read from its six planes: each plane
        /// gives the coordinate of its direction (0/1 X, 2/3 Y, 4/5 Z; even min, odd max).
        /// </summary>
        private float[] GetSectionBox(int id)
        {
            float[] box = new float[6];
            for (short i = 0; i < 6; i++)
            {
                string[] center = IVIZZARD.GetColumnData(IVIZZARD.GetMultiSectionListCenterPosition(vizcore, id, i));
                int direction = IVIZZARD.GetMultiSectionListDirection(vizcore, id, i);
                // A plane whose direction falls outside 0..5 is skipped, and its slot stays 0.
                if (direction < 0 || direction > 5) continue;

                int axis = direction / 2;
                // Direction 3 gives axis 1 and slot 3+1=4, the max Y; direction 4 gives axis 2 and
                // slot 0+2=2, the min Z.
                box[(direction % 2) * 3 + axis] = Convert.ToSingle(center[axis]);
            }
            return box;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lbX = new DevExpress.XtraEditors.LabelControl();
            this.seX = new DevExpress.XtraEditors.SpinEdit();
            this.lbY = new DevExpress.XtraEditors.LabelControl();
            this.seY = new DevExpress.XtraEditors.SpinEdit();
            this.lbZ = new DevExpress.XtraEditors.LabelControl();
            this.seZ = new DevExpress.XtraEditors.SpinEdit();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbX, seX
            // 
            this.lbX.Location = new Point(12, 15);
            this.lbX.Name = "lbX";
            this.lbX.Size = new Size(20, 14);
            this.lbX.Text = "X";
            this.seX.Location = new Point(38, 12);
            this.seX.Name = "seX";
            this.seX.Properties.IsFloatValue = true;
            this.seX.Properties.Increment = 10;
            this.seX.Size = new Size(120, 20);
            this.seX.TabIndex = 0;
            // 
            // lbY, seY
            // 
            this.lbY.Location = new Point(12, 41);
            this.lbY.Name = "lbY";
            this.lbY.Size = new Size(20, 14);
            this.lbY.Text = "Y";
            this.seY.Location = new Point(38, 38);
            this.seY.Name = "seY";
            this.seY.Properties.IsFloatValue = true;
            this.seY.Properties.Increment = 10;
            this.seY.Size = new Size(120, 20);
            this.seY.TabIndex = 1;
            // 
            // lbZ, seZ
            // 
            this.lbZ.Location = new Point(12, 67);
            this.lbZ.Name = "lbZ";
            this.lbZ.Size = new Size(20, 14);
            this.lbZ.Text = "Z";
            this.seZ.Location = new Point(38, 64);
            this.seZ.Name = "seZ";
            this.seZ.Properties.IsFloatValue = true;
            this.seZ.Properties.Increment = 10;
            this.seZ.Size = new Size(120, 20);
            this.seZ.TabIndex = 2;
            // 
            // btnApply
            // 
            this.btnApply.Location = new Point(170, 10);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new Size(75, 23);
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "이동";
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(170, 62);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // FrmSectionMoving
            // 
            this.AcceptButton = this.btnApply;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(257, 97);
            this.Controls.Add(this.lbX);
            this.Controls.Add(this.seX);
            this.Controls.Add(this.lbY);
            this.Controls.Add(this.seY);
            this.Controls.Add(this.lbZ);
            this.Controls.Add(this.seZ);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnClose);
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSectionMoving";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "단면상자 이동";
            this.ResumeLayout(false);
        }
    }
}
