using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// 내보내기 이미지 선택 창, asked before a clash result export when snapshots are missing.
    /// The answer is the dialog result: Yes makes every image anew, No makes only the missing
    /// images and keeps the existing ones, Cancel exports without making images.
    /// </summary>
    public class FrmExportImage : XtraForm
    {
        public FrmExportImage()
        {
            Text = ResourceManager.GetResource("TXT0218", "내보내기");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(380, 110);

            Label lbMessage = new Label();
            lbMessage.Text = ResourceManager.GetResource("TXT0021", "간섭결과 이미지 생성") + "?";
            lbMessage.SetBounds(12, 12, 356, 50);

            Button btnAll = new Button();
            btnAll.Text = "모든 이미지 새로 생성";
            btnAll.SetBounds(12, 72, 140, 26);
            btnAll.DialogResult = DialogResult.Yes;

            Button btnEmpty = new Button();
            btnEmpty.Text = "없는 이미지만 생성";
            btnEmpty.SetBounds(158, 72, 130, 26);
            btnEmpty.DialogResult = DialogResult.No;

            Button btnCancel = new Button();
            btnCancel.Text = ResourceManager.GetResource("CON1395", "취소");
            btnCancel.SetBounds(294, 72, 74, 26);
            btnCancel.DialogResult = DialogResult.Cancel;

            Controls.Add(lbMessage);
            Controls.Add(btnAll);
            Controls.Add(btnEmpty);
            Controls.Add(btnCancel);
            AcceptButton = btnAll;
            CancelButton = btnCancel;
        }
    }
}
