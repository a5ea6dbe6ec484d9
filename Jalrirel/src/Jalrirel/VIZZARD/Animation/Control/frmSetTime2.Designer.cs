namespace Jalrirel.VIZZARD.Animation.Control
{
    partial class frmSetTime2
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetTime2));
            this.lbAnimation = new System.Windows.Forms.Label();
            this.txtSelectAnimation = new System.Windows.Forms.TextBox();
            this.lbStartDate = new System.Windows.Forms.Label();
            this.lbCheckDate = new System.Windows.Forms.Label();
            this.lbEndDate = new System.Windows.Forms.Label();
            this.dtStart = new System.Windows.Forms.DateTimePicker();
            this.dtCheck = new System.Windows.Forms.DateTimePicker();
            this.dtEnd = new System.Windows.Forms.DateTimePicker();
            this.lbDateType = new System.Windows.Forms.Label();
            this.cbDateType = new System.Windows.Forms.ComboBox();
            this.btnADD = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbAnimation
            // 
            this.lbAnimation.AutoSize = true;
            this.lbAnimation.Location = new System.Drawing.Point(9, 13);
            this.lbAnimation.Name = "lbAnimation";
            this.lbAnimation.Size = new System.Drawing.Size(53, 12);
            this.lbAnimation.TabIndex = 0;
            this.lbAnimation.Text = "작업선택";
            // 
            // txtSelectAnimation
            // 
            this.txtSelectAnimation.Location = new System.Drawing.Point(72, 10);
            this.txtSelectAnimation.Name = "txtSelectAnimation";
            this.txtSelectAnimation.ReadOnly = true;
            this.txtSelectAnimation.Size = new System.Drawing.Size(199, 21);
            this.txtSelectAnimation.TabIndex = 1;
            // 
            // lbStartDate
            // 
            this.lbStartDate.AutoSize = true;
            this.lbStartDate.Location = new System.Drawing.Point(10, 46);
            this.lbStartDate.Name = "lbStartDate";
            this.lbStartDate.Size = new System.Drawing.Size(41, 12);
            this.lbStartDate.TabIndex = 2;
            this.lbStartDate.Text = "시작일";
            // 
            // lbCheckDate
            // 
            this.lbCheckDate.AutoSize = true;
            this.lbCheckDate.Location = new System.Drawing.Point(10, 73);
            this.lbCheckDate.Name = "lbCheckDate";
            this.lbCheckDate.Size = new System.Drawing.Size(41, 12);
            this.lbCheckDate.TabIndex = 3;
            this.lbCheckDate.Text = "검사일";
            // 
            // lbEndDate
            // 
            this.lbEndDate.AutoSize = true;
            this.lbEndDate.Location = new System.Drawing.Point(10, 100);
            this.lbEndDate.Name = "lbEndDate";
            this.lbEndDate.Size = new System.Drawing.Size(41, 12);
            this.lbEndDate.TabIndex = 4;
            this.lbEndDate.Text = "완료일";
            // 
            // dtStart
            // 
            this.dtStart.Location = new System.Drawing.Point(71, 43);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(200, 21);
            this.dtStart.TabIndex = 5;
            this.dtStart.ValueChanged += new System.EventHandler(this.dtStart_ValueChanged);
            // 
            // dtCheck
            // 
            this.dtCheck.Location = new System.Drawing.Point(71, 69);
            this.dtCheck.Name = "dtCheck";
            this.dtCheck.Size = new System.Drawing.Size(200, 21);
            this.dtCheck.TabIndex = 6;
            // 
            // dtEnd
            // 
            this.dtEnd.Location = new System.Drawing.Point(71, 96);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(200, 21);
            this.dtEnd.TabIndex = 7;
            // 
            // lbDateType
            // 
            this.lbDateType.AutoSize = true;
            this.lbDateType.Location = new System.Drawing.Point(9, 132);
            this.lbDateType.Name = "lbDateType";
            this.lbDateType.Size = new System.Drawing.Size(53, 12);
            this.lbDateType.TabIndex = 8;
            this.lbDateType.Text = "입력방식";
            // 
            // cbDateType
            // 
            this.cbDateType.FormattingEnabled = true;
            this.cbDateType.Location = new System.Drawing.Point(72, 129);
            this.cbDateType.Name = "cbDateType";
            this.cbDateType.Size = new System.Drawing.Size(199, 20);
            this.cbDateType.TabIndex = 9;
            // 
            // btnADD
            // 
            this.btnADD.Location = new System.Drawing.Point(24, 165);
            this.btnADD.Name = "btnADD";
            this.btnADD.Size = new System.Drawing.Size(75, 23);
            this.btnADD.TabIndex = 10;
            this.btnADD.Text = "등록";
            this.btnADD.UseVisualStyleBackColor = true;
            this.btnADD.Click += new System.EventHandler(this.btnADD_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(106, 164);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 11;
            this.btnEdit.Text = "변경";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(188, 164);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "취소";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSetTime2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 199);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnADD);
            this.Controls.Add(this.cbDateType);
            this.Controls.Add(this.lbDateType);
            this.Controls.Add(this.dtEnd);
            this.Controls.Add(this.dtCheck);
            this.Controls.Add(this.dtStart);
            this.Controls.Add(this.lbEndDate);
            this.Controls.Add(this.lbCheckDate);
            this.Controls.Add(this.lbStartDate);
            this.Controls.Add(this.txtSelectAnimation);
            this.Controls.Add(this.lbAnimation);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSetTime2";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "기간설정";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbAnimation;
        private System.Windows.Forms.TextBox txtSelectAnimation;
        private System.Windows.Forms.Label lbStartDate;
        private System.Windows.Forms.Label lbCheckDate;
        private System.Windows.Forms.Label lbEndDate;
        private System.Windows.Forms.DateTimePicker dtStart;
        private System.Windows.Forms.DateTimePicker dtCheck;
        private System.Windows.Forms.DateTimePicker dtEnd;
        private System.Windows.Forms.Label lbDateType;
        private System.Windows.Forms.ComboBox cbDateType;
        private System.Windows.Forms.Button btnADD;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnCancel;
    }
}
