/*
 * Collects 2D projection settings for a section shown in an AxVIZCore3D control and hands them in
 * one call to IVIZZARD.Export2DByProjection, which writes a DWG file. The two-argument constructor
 * chains to the parameterless one, so SetIcon and SetLanguage run twice; callers then fill the
 * name and colour through SetTitle and SetSectionCloor before showing the form. On OK, the target
 * is either the path box or a new folder under the configured temp path. Which one is used depends
 * on ckSaveFile, which starts checked and is not visible. Check boxes enable or disable their
 * dependent controls. The two shape radio buttons detach each other's handler so that checking one
 * clears the other.
 */
using DevExpress.Utils;
using Jalrirel.VIZZARD.Data;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AxVIZCore3DLib;
using DevExpress.XtraEditors;
using Jalrirel.VIZZARD.Properties;
using DevExpress.XtraEditors.Controls;
using PeldaNo;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// Dialog that exports one section, or all sections, of the 3D view to a DWG file. It proposes
    /// a free default path and reports success by checking whether the file exists after the
    /// export.
    /// </summary>
    public class Frm2DProjectionSection : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The 3D control passed as the first argument of the export call. Only the two-argument
        /// constructor sets it; the parameterless constructor leaves it null.
        /// </summary>
        public AxVIZCore3D vizcore;
        /// <summary>
        /// Passed to the export together with the ckAllSection flag. The parameterless constructor
        /// leaves it at zero.
        /// </summary>
        public int SectionID;

        #region 다국어
        /// <summary>
        /// Besides the captions, this resets the CarLine coordinate choice to its first entry and
        /// overwrites txtSaveFilePath. Calling it again after the user has edited those fields
        /// discards the edits.
        /// </summary>
        public void SetLanguage()
        {
            // Only the captions depend on the loaded resources; the combo list and the default
            // path are always filled.
            if (ResourceManager.IsLoaded)
            {
            this.Text = ResourceManager.GetResource("CON1975", "단면 2D 뷰 투영");

            //[SectionView] 
            groupControl1.Text = ResourceManager.GetResource("CON1976", "단면 뷰");
            labelControl1.Text = ResourceManager.GetResource("CON1977", "이름");
            labelControl2.Text = ResourceManager.GetResource("CON1978", "축척(S)");
            labelControl3.Text = ResourceManager.GetResource("CON1979", "회전");
            labelControl4.Text = ResourceManager.GetResource("CON1980", "뷰 이름");
            groupControl3.Text = ResourceManager.GetResource("CON1981", "설정");
            ckViewName.Text = ResourceManager.GetResource("CON1982", "뷰 이름 생성");
            ckSectionColor.Text = ResourceManager.GetResource("CON1983", "단면 색상 설정");
            ckCarLine.Text = ResourceManager.GetResource("CON1984", "Car Line 생성");
            ckAllSection.Text = ResourceManager.GetResource("CON1985", "모든 단면 투영");
            labelControl5.Text = ResourceManager.GetResource("CON1986", "문자 크기");


            //[CarLine] 
            groupControl4.Text = ResourceManager.GetResource("CON1987", "CarLine 설정");
            labelControl11.Text = ResourceManager.GetResource("CON1988", "좌표 형식");
            labelControl7.Text = ResourceManager.GetResource("CON1989", "유형");
            labelControl8.Text = ResourceManager.GetResource("CON1990", "거리");
            labelControl9.Text = ResourceManager.GetResource("CON1991", "문자 크기");
            labelControl10.Text = ResourceManager.GetResource("CON1992", "원 크기");


            //[파일저장] 
            groupControl5.Text = ResourceManager.GetResource("CON1993", "파일 저장");
            ckSaveFile.Text = ResourceManager.GetResource("CON1994", "파일로 저장(*.dwg)");
            btnSaveFileSearch.Text = ResourceManager.GetResource("CON1995", "변경");

            // 버튼관련
            btnOK.Text = ResourceManager.GetResource("CON1996" , "확인");
            btnCancel.Text = ResourceManager.GetResource("CON1997", "취소");
            }


            //[comobox에 추가하는거]
            cbCarLineType.Properties.Items.Clear();
            // The list is cleared just above so that the second call does not add duplicate
            // entries. The values 0, 1 and 2 are cast to OPENGL_EXPORT2D_CARLINE_COORD_TYPE on
            // export, so they must stay in this order.
            cbCarLineType.Properties.Items.Add(new DescriptonVO(ResourceManager.GetResource("CON1998", "X/Y/Z"), 0));
            cbCarLineType.Properties.Items.Add(new DescriptonVO(ResourceManager.GetResource("CON1999", "T/L/H"), 1));
            cbCarLineType.Properties.Items.Add(new DescriptonVO(ResourceManager.GetResource("CON2000", "TL/BL/WL"), 2));					

            // Selecting an index makes EditValue the DescriptonVO at that index, which btnOK_Click
            // casts without a check.
            cbCarLineType.SelectedIndex = 0;

            try
            {
                string strFileName = string.Empty;

                try
                {
                    #region Define DefaultName
                    // Only the count of this list is used. The entry itself is fetched again
                    // through GetFile by index.
                    List<string> lst =OpenFile3DManager.GetFileList();
                    String strPath = string.Empty;
                    // With no open files, the parent of the startup folder is used. With one file,
                    // that file's path is used. Otherwise the path of the last file in the list is
                    // used.
                    if (lst.Count == 0)
                    {
                        strPath = Path.GetDirectoryName(Application.StartupPath);
                    }
                    else if (lst.Count == 1)
                    {
                        Open3DFileVO vo = OpenFile3DManager.GetFile(0);
                        // FilePath is used as a folder: a backslash and the default file name are
                        // appended to it.
                        strPath = vo.FilePath;
                    }
                    else
                    {
                        Open3DFileVO vo = OpenFile3DManager.GetFile(lst.Count - 1);
                        strPath = vo.FilePath;
                    }
                    string strDefaultFileName = "new View";
                    // For a folder P, the first candidate is P\new View.dwg.
                    strFileName = strPath + "\\" + strDefaultFileName + ".dwg";
                    bool bReturn = false;
                    int i = 1;
                    // Probes "new View.dwg", then "new View_1.dwg", "new View_2.dwg" and so on
                    // until a name is free. Any exception while probing leaves the path box empty.
                    do
                    {
                        bReturn = false;
                        if (File.Exists(strFileName))
                        {
                            bReturn = true;
                            // Worked case: if new View.dwg and new View_1.dwg both exist, the
                            // first pass moves to _1 with i = 2. The second pass moves to _2 with
                            // i = 3. The third pass finds _2 free and the loop stops.
                            strFileName = strPath + "\\" + strDefaultFileName + "_" + i + ".dwg";
                            i++;
                        }

                    } while (bReturn);
                    #endregion
                }
                catch (Exception)
                {
                    strFileName = string.Empty;
                }
                txtSaveFilePath.Text = strFileName;
            }
            catch (Exception)
            {
                // Exceptions raised by the text assignment reach the constructor's caller
                // unchanged.
                throw;
            }
        }
        #endregion - 다국어-
        
        /// <summary>
        /// The designer layout must be built first, because SetIcon and SetLanguage write to
        /// controls that InitializeComponent creates.
        /// </summary>
        public Frm2DProjectionSection()
        {
            InitializeComponent();
            SetIcon();
            SetLanguage();
        }

        /// <summary>
        /// Fills both the read-only section name and the editable view name. The view name also
        /// becomes the suggested name in the save dialog.
        /// </summary>
        public void SetTitle(String str)
        {
            txtSectionName.Text = str;
            txtViewName.Text = str;
        }

        /// <summary>
        /// Export unboxes this EditValue straight to Color, so only a Color may be stored here.
        /// </summary>
        public void SetSectionCloor(System.Drawing.Color color)
        {
            btnSectionColor.EditValue = color;
        }

        /// <summary>
        /// this() has already run SetIcon and SetLanguage, so both run a second time here. The
        /// default file name is probed again at this point.
        /// </summary>
        public Frm2DProjectionSection(AxVIZCore3D ctrl,int nSectionID) : this()
        {
            // These fields are assigned after this() has run, so nothing in the first SetLanguage
            // pass can see them.
            vizcore = ctrl;
            SectionID = nSectionID;
            SetIcon();
            SetLanguage();
        }

        /// <summary>
        /// Every branch picks the VIZZARD icon, except DAView without the VELRAREN_SHIP
        /// customization, which gets TELNEDOR.
        /// </summary>
        private void SetIcon()
        {
            if (Configuration.ProductMajorType == ProductMajorTypes.VIZZARD)
            {
                this.Icon = Resources.VIZZARD;
            }
            else if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
            {
                if (Configuration.CustomizeFeature == CustomizeFeatures.VELRAREN_SHIP)
                    this.Icon = Resources.VIZZARD;
                else
                    this.Icon = Resources.TELNEDOR;
            }
            else
            {
                this.Icon = Resources.VIZZARD;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The form closes without setting a DialogResult here.
            this.Close();
        }

        /// <summary>
        /// Resolves the target path, chooses the CarLine shape, runs the export, then reports the
        /// result. The form closes only when the file is found afterwards; on any failure it stays
        /// open so the user can change settings and retry.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string strFileFullName = "";

                if (ckSaveFile.Checked)
                {
                    strFileFullName = txtSaveFilePath.Text;

                    // An empty path makes the FileInfo constructor throw. The general catch below
                    // then shows the message.
                    FileInfo file = new FileInfo(strFileFullName);

                    // The check ignores case. "plan" becomes "plan.dwg", and "plan.dxf" becomes
                    // "plan.dxf.dwg".
                    if (!file.Extension.ToUpper().Equals(".DWG"))
                    {
                        strFileFullName += ".dwg";
                    }

                }
                else
                {
                    // Each export gets its own folder named after the current UTC file time. The
                    // folder is recorded in TempfolderList.
                    string strMain = DateTime.Now.ToFileTimeUtc().ToString();
                    // The configured temp path is joined to the folder name with no separator, so
                    // it must end in one for the folder to land inside it.
                    if (!Directory.Exists(Configuration.Projection2DTempFilePath + strMain))
                        Directory.CreateDirectory(Configuration.Projection2DTempFilePath + strMain);
                    // The view name becomes the file name, so an empty view name yields a file
                    // named only ".dwg" in the new folder.
                    strFileFullName = Configuration.Projection2DTempFilePath + strMain + "\\" + txtViewName.Text + ".dwg";
                    // The folder is added before the export runs, so it is recorded even when the
                    // export fails.
                    Configuration.TempfolderList.Add(Configuration.Projection2DTempFilePath + strMain);
                }

                OPENGL_EXPORT2D_CARLINE_SHAPE_TYPE shapeType;
                // When neither radio button is checked, the text shape is used.
                if (ckViewType.Checked)
                {
                    // ckViewType starts checked in the designer, so the round shape is the
                    // default.
                    shapeType = OPENGL_EXPORT2D_CARLINE_SHAPE_TYPE.SECST_ROUND;
                }
                else
                {
                    shapeType = OPENGL_EXPORT2D_CARLINE_SHAPE_TYPE.SECST_TEXT;
                }



                // The check-box EditValues are unboxed directly to bool, so they must hold a bool.
                // The text edits hold strings such as "3.5", which Convert.ToSingle parses using
                // the current culture. cbCarLineType must have a DescriptonVO selected, or the
                // cast fails.
                IVIZZARD.Export2DByProjection(vizcore, OPENGL_EXPORT2D_VIEW_POS.SEVP_NONE, null, false, false, txtViewName.Text, (float)Convert.ToSingle(spScale.EditValue),
                   (float)Convert.ToSingle(spRotate.EditValue), (bool)ckViewName.EditValue, false, (bool)ckCarLine.EditValue, (OPENGL_EXPORT2D_CARLINE_COORD_TYPE)((DescriptonVO)cbCarLineType.EditValue).Value,
                   shapeType, (float)Convert.ToSingle(txtCarLineGap.EditValue), (float)Convert.ToSingle(txtCarLineFontSize.EditValue), (float)Convert.ToSingle(txtCircleSize.EditValue), false,
                   OPENGL_EXPORT2D_ZERO_POINT_KIND.SEZPK_CROSSLINE, 50, (float)Convert.ToSingle(txtFontSize.EditValue),
                   strFileFullName, false, true, SectionID, (bool)ckAllSection.EditValue, (bool)ckSectionColor.EditValue,(System.Drawing.Color)btnSectionColor.EditValue);





                // Export returns nothing that is checked here. Success is judged only by whether
                // the target file exists afterwards.
                if (File.Exists(strFileFullName))
                {
                    // The cursor is reset before each message box so that the wait cursor does not
                    // stay on while the box is shown.
                    this.Cursor = Cursors.Default;
                    // On success the message is shown first and the form closes only after the
                    // user dismisses it.
                    DialogResult dlg = MessageBox.Show(ResourceManager.GetResource("MG0090", "파일이 저장되었습니다.")
                        , ResourceManager.GetResource("MSG0002", "확인"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    // This message appears only when the export completes without throwing but no
                    // file is at the path. The form stays open.
                    MessageBox.Show(ResourceManager.GetResource("MG0076", "파일 저장이 취소 되었거나, 실패 하였습니다.")
                        , ResourceManager.GetResource("MSG0003", "오류"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (OutOfMemoryException)
            {
                // This catch must stay ahead of the general one, because OutOfMemoryException
                // derives from Exception and would otherwise never reach it.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ResourceManager.GetResource("MSG0101", "메모리가 부족 합니다."));
            }
            catch(Exception ex)
            {
                this.Cursor = Cursors.Default;
                // Covers conversion failures such as a non-numeric size text, failed unboxing
                // casts and invalid paths. The raw message is shown and the form stays open.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The colour picker starts disabled. Its value is passed to export whether or not this box
        /// is checked.
        /// </summary>
        private void ckSectionColor_CheckedChanged(object sender, EventArgs e)
        {
            if (ckSectionColor.Checked)
            {
                btnSectionColor.Enabled = true;
            }
            else
            {
                btnSectionColor.Enabled = false;
            }
        }

        /// <summary>
        /// The CarLine settings group starts disabled and follows this check box.
        /// </summary>
        private void ckCarLine_CheckedChanged(object sender, EventArgs e)
        {
            if(ckCarLine.Checked)
            {
                groupControl4.Enabled = true;
            }
            else
            {
                groupControl4.Enabled = false;
            }
        }

        private void btnSaveFileSearch_Click(object sender, EventArgs e)
        {
            // RestoreDirectory returns the process working directory to its previous value once
            // the dialog closes.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.RestoreDirectory = true;
            // The filter string comes from configuration. Whatever name is chosen, btnOK_Click
            // appends ".dwg" when the extension differs.
            dlg.Filter = Configuration.Save2DProjectionFilter;
            // The view name is offered as the file name. Cancelling the dialog keeps the current
            // path.
            dlg.FileName = txtViewName.Text;
            if (dlg.ShowDialog() != DialogResult.OK) return;

            // The chosen path replaces the probed default. It is not probed for a free name again.
            txtSaveFilePath.Text = dlg.FileName;
        }

        private void ckSaveFile_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void ckViewType_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking this button does nothing here, so both buttons can end up unchecked.
            if (ckViewType.Checked)
            {
                // The handler is detached while the partner is unchecked so that the partner's
                // handler does not fire back into this one. Together the two handlers keep at most
                // one of the radio pair checked.
                ckViewType2.CheckedChanged -= ckViewType2_CheckedChanged;
                ckViewType2.Checked = false;
                ckViewType2.CheckedChanged += ckViewType2_CheckedChanged;
            }
        }

        private void ckViewType2_CheckedChanged(object sender, EventArgs e)
        {
            if (ckViewType2.Checked)
            {
                // This mirrors ckViewType_CheckedChanged: detach, uncheck, reattach.
                ckViewType.CheckedChanged -= ckViewType_CheckedChanged;
                ckViewType.Checked = false;
                ckViewType.CheckedChanged += ckViewType_CheckedChanged;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// InitializeComponent never assigns this container, so the check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposing the form base also disposes the child controls added to Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the starting state that the handlers rely on. groupControl4 and btnSectionColor
        /// start disabled, the colour starts as Color.Empty, ckSaveFile starts checked and hidden,
        /// and ckViewType starts checked. Scale starts at 1 and rotation at 0. The form has a fixed
        /// 392 by 495 size, stays on top and opens centred on its parent.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm2DProjectionSection));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.btnSaveFileSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtSaveFilePath = new DevExpress.XtraEditors.TextEdit();
            this.ckSaveFile = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtCircleSize = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtCarLineFontSize = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.txtCarLineGap = new DevExpress.XtraEditors.TextEdit();
            this.ckViewType2 = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.ckViewType = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cbCarLineType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.btnSectionColor = new DevExpress.XtraEditors.ColorEdit();
            this.ckCarLine = new DevExpress.XtraEditors.CheckEdit();
            this.txtFontSize = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ckAllSection = new DevExpress.XtraEditors.CheckEdit();
            this.ckSectionColor = new DevExpress.XtraEditors.CheckEdit();
            this.ckViewName = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtViewName = new DevExpress.XtraEditors.TextEdit();
            this.spRotate = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spScale = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSectionName = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaveFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSaveFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircleSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarLineFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarLineGap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckViewType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckViewType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCarLineType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSectionColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckCarLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAllSection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSectionColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckViewName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtViewName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spRotate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSectionName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.groupControl5);
            this.groupControl1.Controls.Add(this.groupControl4);
            this.groupControl1.Controls.Add(this.groupControl3);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtViewName);
            this.groupControl1.Controls.Add(this.spRotate);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.spScale);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtSectionName);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(370, 391);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "단면 뷰";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.btnSaveFileSearch);
            this.groupControl5.Controls.Add(this.txtSaveFilePath);
            this.groupControl5.Controls.Add(this.ckSaveFile);
            this.groupControl5.Location = new System.Drawing.Point(5, 321);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(360, 59);
            this.groupControl5.TabIndex = 15;
            this.groupControl5.Text = "파일 저장";
            // 
            // btnSaveFileSearch
            // 
            this.btnSaveFileSearch.Location = new System.Drawing.Point(280, 25);
            this.btnSaveFileSearch.Name = "btnSaveFileSearch";
            this.btnSaveFileSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSaveFileSearch.TabIndex = 20;
            this.btnSaveFileSearch.Text = "변경";
            this.btnSaveFileSearch.Click += new System.EventHandler(this.btnSaveFileSearch_Click);
            // 
            // txtSaveFilePath
            // 
            this.txtSaveFilePath.Location = new System.Drawing.Point(6, 26);
            this.txtSaveFilePath.Name = "txtSaveFilePath";
            this.txtSaveFilePath.Size = new System.Drawing.Size(268, 20);
            this.txtSaveFilePath.TabIndex = 19;
            // 
            // ckSaveFile
            // 
            this.ckSaveFile.EditValue = true;
            this.ckSaveFile.Location = new System.Drawing.Point(6, 25);
            this.ckSaveFile.Name = "ckSaveFile";
            this.ckSaveFile.Properties.Caption = "파일로 저장(*.dwg)";
            this.ckSaveFile.Size = new System.Drawing.Size(147, 19);
            this.ckSaveFile.TabIndex = 18;
            this.ckSaveFile.Visible = false;
            this.ckSaveFile.CheckedChanged += new System.EventHandler(this.ckSaveFile_CheckedChanged);
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.labelControl10);
            this.groupControl4.Controls.Add(this.labelControl9);
            this.groupControl4.Controls.Add(this.txtCircleSize);
            this.groupControl4.Controls.Add(this.labelControl8);
            this.groupControl4.Controls.Add(this.txtCarLineFontSize);
            this.groupControl4.Controls.Add(this.pictureEdit2);
            this.groupControl4.Controls.Add(this.txtCarLineGap);
            this.groupControl4.Controls.Add(this.ckViewType2);
            this.groupControl4.Controls.Add(this.pictureEdit1);
            this.groupControl4.Controls.Add(this.ckViewType);
            this.groupControl4.Controls.Add(this.labelControl7);
            this.groupControl4.Controls.Add(this.cbCarLineType);
            this.groupControl4.Controls.Add(this.labelControl11);
            this.groupControl4.Enabled = false;
            this.groupControl4.Location = new System.Drawing.Point(188, 106);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(177, 209);
            this.groupControl4.TabIndex = 14;
            this.groupControl4.Text = "CarLine 설정";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(5, 180);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(34, 14);
            this.labelControl10.TabIndex = 10;
            this.labelControl10.Text = "원 크기";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(5, 154);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(44, 14);
            this.labelControl9.TabIndex = 10;
            this.labelControl9.Text = "문자 크기";
            // 
            // txtCircleSize
            // 
            this.txtCircleSize.EditValue = "10";
            this.txtCircleSize.Location = new System.Drawing.Point(101, 177);
            this.txtCircleSize.Name = "txtCircleSize";
            this.txtCircleSize.Properties.Mask.EditMask = "n";
            this.txtCircleSize.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCircleSize.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCircleSize.Size = new System.Drawing.Size(70, 20);
            this.txtCircleSize.TabIndex = 17;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(5, 128);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(20, 14);
            this.labelControl8.TabIndex = 10;
            this.labelControl8.Text = "거리";
            // 
            // txtCarLineFontSize
            // 
            this.txtCarLineFontSize.EditValue = "3.5";
            this.txtCarLineFontSize.Location = new System.Drawing.Point(101, 151);
            this.txtCarLineFontSize.Name = "txtCarLineFontSize";
            this.txtCarLineFontSize.Properties.Mask.EditMask = "n";
            this.txtCarLineFontSize.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCarLineFontSize.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCarLineFontSize.Size = new System.Drawing.Size(70, 20);
            this.txtCarLineFontSize.TabIndex = 16;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(119, 87);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEdit2.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit2.TabIndex = 5;
            // 
            // txtCarLineGap
            // 
            this.txtCarLineGap.EditValue = "100";
            this.txtCarLineGap.Location = new System.Drawing.Point(101, 125);
            this.txtCarLineGap.Name = "txtCarLineGap";
            this.txtCarLineGap.Properties.Mask.EditMask = "n";
            this.txtCarLineGap.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCarLineGap.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCarLineGap.Size = new System.Drawing.Size(70, 20);
            this.txtCarLineGap.TabIndex = 15;
            // 
            // ckViewType2
            // 
            this.ckViewType2.Location = new System.Drawing.Point(93, 98);
            this.ckViewType2.Name = "ckViewType2";
            this.ckViewType2.Properties.Caption = "";
            this.ckViewType2.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ckViewType2.Size = new System.Drawing.Size(20, 19);
            this.ckViewType2.TabIndex = 14;
            this.ckViewType2.CheckedChanged += new System.EventHandler(this.ckViewType2_CheckedChanged);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(31, 87);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEdit1.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit1.TabIndex = 4;
            // 
            // ckViewType
            // 
            this.ckViewType.EditValue = true;
            this.ckViewType.Location = new System.Drawing.Point(5, 98);
            this.ckViewType.Name = "ckViewType";
            this.ckViewType.Properties.Caption = "";
            this.ckViewType.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ckViewType.Size = new System.Drawing.Size(20, 19);
            this.ckViewType.TabIndex = 13;
            this.ckViewType.CheckedChanged += new System.EventHandler(this.ckViewType_CheckedChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(5, 78);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(20, 14);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "유형";
            // 
            // cbCarLineType
            // 
            this.cbCarLineType.Location = new System.Drawing.Point(5, 50);
            this.cbCarLineType.Name = "cbCarLineType";
            this.cbCarLineType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCarLineType.Size = new System.Drawing.Size(120, 20);
            this.cbCarLineType.TabIndex = 12;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(5, 28);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(44, 14);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "좌표 형식";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.btnSectionColor);
            this.groupControl3.Controls.Add(this.ckCarLine);
            this.groupControl3.Controls.Add(this.txtFontSize);
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Controls.Add(this.ckAllSection);
            this.groupControl3.Controls.Add(this.ckSectionColor);
            this.groupControl3.Controls.Add(this.ckViewName);
            this.groupControl3.Location = new System.Drawing.Point(5, 106);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(177, 209);
            this.groupControl3.TabIndex = 13;
            this.groupControl3.Text = "설정";
            // 
            // btnSectionColor
            // 
            this.btnSectionColor.EditValue = System.Drawing.Color.Empty;
            this.btnSectionColor.Enabled = false;
            this.btnSectionColor.Location = new System.Drawing.Point(122, 49);
            this.btnSectionColor.Name = "btnSectionColor";
            this.btnSectionColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnSectionColor.Size = new System.Drawing.Size(50, 20);
            this.btnSectionColor.TabIndex = 12;
            // 
            // ckCarLine
            // 
            this.ckCarLine.Location = new System.Drawing.Point(6, 75);
            this.ckCarLine.Name = "ckCarLine";
            this.ckCarLine.Properties.Caption = "Car Line 생성";
            this.ckCarLine.Size = new System.Drawing.Size(147, 19);
            this.ckCarLine.TabIndex = 7;
            this.ckCarLine.CheckedChanged += new System.EventHandler(this.ckCarLine_CheckedChanged);
            // 
            // txtFontSize
            // 
            this.txtFontSize.EditValue = "3.5";
            this.txtFontSize.Location = new System.Drawing.Point(102, 125);
            this.txtFontSize.Name = "txtFontSize";
            this.txtFontSize.Properties.Mask.EditMask = "n";
            this.txtFontSize.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFontSize.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFontSize.Size = new System.Drawing.Size(70, 20);
            this.txtFontSize.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(6, 128);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(44, 14);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "문자 크기";
            // 
            // ckAllSection
            // 
            this.ckAllSection.Location = new System.Drawing.Point(6, 100);
            this.ckAllSection.Name = "ckAllSection";
            this.ckAllSection.Properties.Caption = "모든 단면 투영";
            this.ckAllSection.Size = new System.Drawing.Size(147, 19);
            this.ckAllSection.TabIndex = 9;
            // 
            // ckSectionColor
            // 
            this.ckSectionColor.Location = new System.Drawing.Point(6, 50);
            this.ckSectionColor.Name = "ckSectionColor";
            this.ckSectionColor.Properties.Caption = "단면 색상 설정";
            this.ckSectionColor.Size = new System.Drawing.Size(110, 19);
            this.ckSectionColor.TabIndex = 6;
            this.ckSectionColor.CheckedChanged += new System.EventHandler(this.ckSectionColor_CheckedChanged);
            // 
            // ckViewName
            // 
            this.ckViewName.Location = new System.Drawing.Point(6, 25);
            this.ckViewName.Name = "ckViewName";
            this.ckViewName.Properties.Caption = "뷰 이름 생성";
            this.ckViewName.Size = new System.Drawing.Size(147, 19);
            this.ckViewName.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 83);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(34, 14);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "뷰 이름";
            // 
            // txtViewName
            // 
            this.txtViewName.EditValue = "";
            this.txtViewName.Location = new System.Drawing.Point(76, 80);
            this.txtViewName.Name = "txtViewName";
            this.txtViewName.Size = new System.Drawing.Size(286, 20);
            this.txtViewName.TabIndex = 12;
            // 
            // spRotate
            // 
            this.spRotate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spRotate.Location = new System.Drawing.Point(262, 54);
            this.spRotate.Name = "spRotate";
            this.spRotate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spRotate.Size = new System.Drawing.Size(100, 20);
            this.spRotate.TabIndex = 9;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(191, 57);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(20, 14);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "회전";
            // 
            // spScale
            // 
            this.spScale.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spScale.Location = new System.Drawing.Point(76, 54);
            this.spScale.Name = "spScale";
            this.spScale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spScale.Size = new System.Drawing.Size(100, 20);
            this.spScale.TabIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "축척(S)";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(20, 14);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "이름";
            // 
            // txtSectionName
            // 
            this.txtSectionName.EditValue = "";
            this.txtSectionName.Location = new System.Drawing.Point(76, 27);
            this.txtSectionName.Name = "txtSectionName";
            this.txtSectionName.Properties.ReadOnly = true;
            this.txtSectionName.Size = new System.Drawing.Size(286, 20);
            this.txtSectionName.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(217, 400);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 23;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(298, 400);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Frm2DProjectionSection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 456);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(392, 495);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(392, 495);
            this.Name = "Frm2DProjectionSection";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "단면 2D 뷰 투영";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSaveFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSaveFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircleSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarLineFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarLineGap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckViewType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckViewType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCarLineType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSectionColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckCarLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAllSection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSectionColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckViewName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtViewName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spRotate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSectionName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Its EditValue is a decimal starting at 0, converted with Convert.ToSingle for the
        /// rotation argument.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spRotate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Its EditValue is a decimal starting at 1, converted the same way for the scale argument.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spScale;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Read-only, so only SetTitle changes its text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSectionName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Used as the view name in the export, as the temp file name and as the name suggested in
        /// the save dialog.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtViewName;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.CheckEdit ckCarLine;
        /// <summary>
        /// Starts as "3.5" and is converted with the current culture when exported.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtFontSize;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit ckSectionColor;
        private DevExpress.XtraEditors.CheckEdit ckViewName;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        /// <summary>
        /// Starts as "10". It is converted on export even when CarLine output is off.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCircleSize;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtCarLineFontSize;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        /// <summary>
        /// Starts as "100" and is passed as the CarLine distance.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCarLineGap;
        private DevExpress.XtraEditors.CheckEdit ckViewType2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.CheckEdit ckViewType;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// The designer adds no items. SetLanguage fills the list.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbCarLineType;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CheckEdit ckAllSection;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        /// <summary>
        /// A ColorEdit whose EditValue is unboxed to Color on export, even while it is disabled.
        /// </summary>
        private DevExpress.XtraEditors.ColorEdit btnSectionColor;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.SimpleButton btnSaveFileSearch;
        /// <summary>
        /// Filled by the probing in SetLanguage or by btnSaveFileSearch_Click. It is read only when
        /// ckSaveFile is checked.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSaveFilePath;
        /// <summary>
        /// Starts checked and hidden. Its state chooses between the path box and the temp folder.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckSaveFile;

        #endregion
    }
}
