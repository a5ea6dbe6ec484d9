/*
 * Lets the user edit the minimum and maximum corners of one selection box in the 3D view, and
 * pushes every accepted change to that view at once. A caller assigns vizcore and then calls
 * SetSelectionBoxData, which fills the six spin editors from the box and copies their values into
 * the MinX…MaxZ properties. Spin buttons, Enter in a spin editor, and Enter in the frame text
 * boxes each update one property and then call ChangePosition, which resends all six values with
 * the box ID. The ClickedSpin flags decide whether an EditValueChanging event pushes a value or is
 * ignored. The frame tab appears only when a frame file is open, and it shows each bound as a
 * frame reference.
 */
#region Using

using System;
using DevExpress.XtraEditors;
using PeldaNo;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using DevExpress.XtraEditors.Controls;

#endregion

namespace Jalrirel.VIZZARD.Dialogs
{
    public partial class FrmCompSize : XtraForm
    {
        #region Config
        /// <summary>
        /// View control used for every box update and frame lookup. It must be assigned before
        /// SetSelectionBoxData when a frame file is open, and before any edit reaches
        /// ChangePosition.
        /// </summary>
        public AxVIZCore3DLib.AxVIZCore3D vizcore;
        /// <summary>
        /// Box being edited. Its ID addresses the box in SetSelectionBoxSize, and its vMin/vMax
        /// values are what a spin editor falls back to when a new value cannot be converted.
        /// </summary>
        public SelectionBoxVO selectionBoxVO;
        /// <summary>
        /// One flag per spin editor. Control_Spin sets it, and a non-Enter key release clears it.
        /// While it is false, that editor's EditValueChanging handler does nothing, so typing does
        /// not move the box on every keystroke.
        /// </summary>
        private bool ClickedSpinMinX, ClickedSpinMinY, ClickedSpinMinZ;
        private bool ClickedSpinMaxX, ClickedSpinMaxY, ClickedSpinMaxZ;

        /// <summary>
        /// Current box bounds as last applied. ChangePosition always sends all six of them
        /// together, so each one must hold a valid value before any single axis is edited.
        /// </summary>
        public float MinX { get; set; }
        public float MinY { get; set; }
        public float MinZ { get; set; }
        public float MaxX { get; set; }
        public float MaxY { get; set; }
        public float MaxZ { get; set; }
        #endregion

        public FrmCompSize()
        {
            // The fields already default to false. Clearing them here keeps the rule that no value
            // change reaches the view until a spin button has been used.
            ClickedSpinMinX = ClickedSpinMinY = ClickedSpinMinZ = false;
            ClickedSpinMaxX = ClickedSpinMaxY = ClickedSpinMaxZ = false;
            InitializeComponent();
        }

        /// <summary>
        /// Replaces each caption with its text from the resource table, keeping the designer's
        /// Korean caption as the fallback. Key CON1398 serves both the frame tab and its group box.
        /// </summary>
        public void SetLanguage()
        {
            Text = ResourceManager.GetResource("WIN023", "수정");
            gcMin.Text = ResourceManager.GetResource("CON1392", "최소점");
            gcMax.Text = ResourceManager.GetResource("CON1393", "최대점");
            btnOK.Text = ResourceManager.GetResource("CON1394", "확인");
            btnCancel.Text = ResourceManager.GetResource("CON1395", "취소");
            gcSpan.Text = ResourceManager.GetResource("CON1396", "이동간격");
            xtraTabPage1.Text = ResourceManager.GetResource("CON1397", "최소점, 최대점");
            xtraTabPage2.Text = ResourceManager.GetResource("CON1398", "좌표계");
            gcFrameGrid.Text = ResourceManager.GetResource("CON1398", "좌표계");
            lbFront.Text = ResourceManager.GetResource("CON1399", "앞");
            lbBack.Text = ResourceManager.GetResource("CON1400", "뒤");
            lbLeft.Text = ResourceManager.GetResource("CON1401", "좌");
            lbRight.Text = ResourceManager.GetResource("CON1402", "우");
            lbTop.Text = ResourceManager.GetResource("CON1403", "상");
            lbBottom.Text = ResourceManager.GetResource("CON1404", "하");


        }

        /// <summary>
        /// Loads the box into the form. The spin values are set while every ClickedSpin flag is
        /// still false, so those assignments update only the editors and not the view. The
        /// properties are then read back from the editors, so they hold the editors' decimal values
        /// rather than the raw item fields.
        /// </summary>
        public void SetSelectionBoxData(SelectionBoxVO item, float[] ModelBoundBox)
        {
            selectionBoxVO = item;
            spMinX.Value = Convert.ToDecimal(item.vMinX);
            spMinY.Value = Convert.ToDecimal(item.vMinY);
            spMinZ.Value = Convert.ToDecimal(item.vMinZ);

            spMaxX.Value = Convert.ToDecimal(item.vMaxX);
            spMaxY.Value = Convert.ToDecimal(item.vMaxY);
            spMaxZ.Value = Convert.ToDecimal(item.vMaxZ);

            // A failed conversion is swallowed, and any property that was not reached keeps its
            // previous value, which is 0 on a fresh form.
            try
            {
                MinX = Convert.ToSingle(spMinX.Value);
                MinY = Convert.ToSingle(spMinY.Value);
                MinZ = Convert.ToSingle(spMinZ.Value);

                MaxX = Convert.ToSingle(spMaxX.Value);
                MaxY = Convert.ToSingle(spMaxY.Value);
                MaxZ = Convert.ToSingle(spMaxZ.Value);
            }
            catch { }

            // Ensures txtSpan holds a number before the first spin reads it as the increment.
            SetIncrementValue();

            // Front/back map to MaxX/MinX, left/right to MaxY/MinY, and top/bottom to MaxZ/MinZ.
            // The same mapping is used by the KeyUp handlers and by
            // xtraTabControl1_SelectedPageChanged.
            if ((Configuration.IsOpenFrameFile))
            {
                xtraTabPage2.PageVisible = true;
                FrameVO vo = IVIZZARD.GetFrameSnapString(vizcore, MaxX, Axis.X);
                txtFront.Text = vo.ToString();
                vo = IVIZZARD.GetFrameSnapString(vizcore, MinX, Axis.X);
                txtBack.Text = vo.ToString();

                vo = IVIZZARD.GetFrameSnapString(vizcore, MaxY, Axis.Y);
                txtLeft.Text = vo.ToString();
                vo = IVIZZARD.GetFrameSnapString(vizcore, MinY, Axis.Y);
                txtRight.Text = vo.ToString();

                vo = IVIZZARD.GetFrameSnapString(vizcore, MaxZ, Axis.Z);
                txtTop.Text = vo.ToString();
                vo = IVIZZARD.GetFrameSnapString(vizcore, MinZ, Axis.Z);
                txtBottom.Text = vo.ToString();

            }

        }

        #region User Methods

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Each editor value must convert to float before the dialog closes with OK. On the first
        /// failure the method returns and the form stays open with no message. The values are only
        /// checked here and not copied, because the properties already hold whatever was last
        /// applied.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                float t = Convert.ToSingle(spMinX.Value);
            }
            catch (Exception ex) { return; }

            try
            {
                float t = Convert.ToSingle(spMinY.Value);
            }
            catch (Exception ex) { return; }

            try
            {
                float t = Convert.ToSingle(spMinZ.Value);
            }
            catch (Exception ex) { return; }

            try
            {
                float t = Convert.ToSingle(spMaxX.Value);
            }
            catch (Exception ex) { return; }

            try
            {
                float t = Convert.ToSingle(spMaxY.Value);
            }
            catch (Exception ex) { return; }

            try
            {
                float t = Convert.ToSingle(spMaxZ.Value);
            }
            catch (Exception ex) { return; }

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Resets txtSpan to "100.0" when its text does not parse as a decimal under the current
        /// culture. A valid text is left unchanged.
        /// </summary>
        private void SetIncrementValue()
        {
            try
            {
                decimal d = Convert.ToDecimal(txtSpan.Text);
            }
            catch (Exception ex)
            {
                txtSpan.Text = "100.0";
            }
        }

        /// <summary>
        /// Sends the whole box, not only the changed axis. Every handler must update its property
        /// before calling this, or the previous value is resent.
        /// </summary>
        private void ChangePosition()
        {
            IVIZZARD.SetSelectionBoxSize((vizcore), selectionBoxVO.ID, MinX, MinY, MinZ, MaxX, MaxY, MaxZ);
        }
        #endregion

        #region Control Events

        /// <summary>
        /// Runs on each spin of any of the six editors. The step is read again from txtSpan every
        /// time, so a change to txtSpan applies from the next spin. For example, "25.5" makes one
        /// upward spin from 100.0 give 125.5. If the text does not parse, as with "abc", the step
        /// and the text both reset to 100 and no flag is set.
        /// </summary>
        private void Control_Spin(object sender, SpinEventArgs e)
        {
            SpinEdit obj = (SpinEdit)sender;

            try
            {
                obj.Properties.Increment = Convert.ToDecimal(txtSpan.Text);

                // Marks only the editor that raised the spin, so only its EditValueChanging
                // handler will push the new value.
                if (obj == spMinX) ClickedSpinMinX = true;
                else if (obj == spMinY) ClickedSpinMinY = true;
                else if (obj == spMinZ) ClickedSpinMinZ = true;
                else if (obj == spMaxX) ClickedSpinMaxX = true;
                else if (obj == spMaxY) ClickedSpinMaxY = true;
                else if (obj == spMaxZ) ClickedSpinMaxZ = true;

            }
            catch (Exception ex)
            {
                obj.Properties.Increment = 100;
                txtSpan.Text = "100.0";
            }
        }

        /// <summary>
        /// Skipped unless a spin has been used on spMinX since the last non-Enter key release. If
        /// the proposed value does not convert to float, the editor is reset to the box's original
        /// vMinX and the change is cancelled, while MinX keeps its last applied value. The five
        /// handlers that follow do the same for their own axis.
        /// </summary>
        private void spMinX_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (!ClickedSpinMinX) return;

            try
            {
                float t = Convert.ToSingle(e.NewValue);
                this.MinX = t;
                ChangePosition();
            }
            catch (Exception ex)
            {
                spMinX.Value = Convert.ToDecimal(selectionBoxVO.vMinX);
                e.Cancel = true;
            }
        }

        private void spMinY_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (!ClickedSpinMinY) return;

            try
            {
                float t = Convert.ToSingle(e.NewValue);
                this.MinY = t;
                ChangePosition();
            }
            catch (Exception ex)
            {
                spMinY.Value = Convert.ToDecimal(selectionBoxVO.vMinY);
                e.Cancel = true;
            }
        }

        private void spMinZ_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (!ClickedSpinMinZ) return;

            try
            {
                float t = Convert.ToSingle(e.NewValue);
                this.MinZ = t;
                ChangePosition();
            }
            catch (Exception ex)
            {
                spMinZ.Value = Convert.ToDecimal(selectionBoxVO.vMinZ);
                e.Cancel = true;
            }
        }

        private void spMaxX_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (!ClickedSpinMaxX) return;

            try
            {
                float t = Convert.ToSingle(e.NewValue);
                this.MaxX = t;
                ChangePosition();
            }
            catch (Exception ex)
            {
                spMaxX.Value = Convert.ToDecimal(selectionBoxVO.vMaxX);
                e.Cancel = true;
            }
        }

        private void spMaxY_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (!ClickedSpinMaxY) return;

            try
            {
                float t = Convert.ToSingle(e.NewValue);
                this.MaxY = t;
                ChangePosition();
            }
            catch (Exception ex)
            {
                spMaxY.Value = Convert.ToDecimal(selectionBoxVO.vMaxY);
                e.Cancel = true;
            }
        }

        private void spMaxZ_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (!ClickedSpinMaxZ) return;

            try
            {
                float t = Convert.ToSingle(e.NewValue);
                this.MaxZ = t;
                ChangePosition();
            }
            catch (Exception ex)
            {
                spMaxZ.Value = Convert.ToDecimal(selectionBoxVO.vMaxZ);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Any key other than Enter clears the flag, so typed digits pass through EditValueChanging
        /// without moving the box. Enter then applies the editor's committed Value in one step. The
        /// other five KeyUp handlers follow the same pattern.
        /// </summary>
        private void spMinX_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.Enter)
            {
                ClickedSpinMinX = false;
                return;
            }

            float t = Convert.ToSingle(spMinX.Value);
            this.MinX = t;
            ChangePosition();
        }

        private void spMinY_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.Enter)
            {
                ClickedSpinMinY = false;
                return;
            }

            float t = Convert.ToSingle(spMinY.Value);
            this.MinY = t;
            ChangePosition();
        }

        private void spMinZ_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.Enter)
            {
                ClickedSpinMinZ = false;
                return;
            }

            float t = Convert.ToSingle(spMinZ.Value);
            this.MinZ = t;
            ChangePosition();
        }

        private void spMaxX_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.Enter)
            {
                ClickedSpinMaxX = false;
                return;
            }

            float t = Convert.ToSingle(spMaxX.Value);
            this.MaxX = t;
            ChangePosition();
        }

        private void spMaxY_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.Enter)
            {
                ClickedSpinMaxY = false;
                return;
            }

            float t = Convert.ToSingle(spMaxY.Value);
            this.MaxY = t;
            ChangePosition();
        }

        private void spMaxZ_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.Enter)
            {
                ClickedSpinMaxZ = false;
                return;
            }

            float t = Convert.ToSingle(spMaxZ.Value);
            this.MaxZ = t;
            ChangePosition();
        }

        private void txtFront_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void txtBack_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void txtLeft_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void txtRight_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void txtTop_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void txtBottom_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On Enter, resolves the typed frame keyword along X to a coordinate for MaxX. An empty
        /// reply, or a reply whose first column is "0", leaves everything unchanged.
        /// </summary>
        private void txtFront_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.Enter) return;
            string s1 = Convert.ToString(txtFront.EditValue);
            float num;
            string returnValue = IVIZZARD.GetFramePositionByKeyword(vizcore, Axis.X, s1);
            if (String.IsNullOrEmpty(returnValue)) return;
            string[] sArray = IVIZZARD.GetColumnData(returnValue);
            if (sArray[0].Equals("0")) return;
            int column = Convert.ToInt32(sArray[1]);
            // The third column holds the coordinate. A value of -1 rewrites the text box from the
            // current MaxX, so the field shows the existing bound again.
            float value = Convert.ToSingle(sArray[2]);
            if (value == -1)
            {
                FrameVO vo = IVIZZARD.GetFrameSnapString(vizcore, this.MaxX, Axis.X);
                txtFront.Text = vo.ToString();
            }
            else
            {
                num = value;
                // The editor is set before the property. ChangePosition then sends the new MaxX
                // together with the five unchanged bounds.
                spMaxX.Value = Convert.ToDecimal(num);
                this.MaxX = num;
                ChangePosition();
            }
        }

        /// <summary>
        /// Same lookup as txtFront_KeyUp, but along X for the back side, so the result goes to
        /// spMinX and MinX.
        /// </summary>
        private void txtBack_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.Enter) return;
            string s1 = Convert.ToString(txtBack.EditValue);
            float num;
            string returnValue = IVIZZARD.GetFramePositionByKeyword(vizcore, Axis.X, s1);
            if (String.IsNullOrEmpty(returnValue)) return;
            string[] sArray = IVIZZARD.GetColumnData(returnValue);
            if (sArray[0].Equals("0")) return;
            int column = Convert.ToInt32(sArray[1]);
            float value = Convert.ToSingle(sArray[2]);
            if (value == -1)
            {
                FrameVO vo = IVIZZARD.GetFrameSnapString(vizcore, this.MinX, Axis.X);
                txtBack.Text = vo.ToString();
            }
            else
            {
                num = value;
                spMinX.Value = Convert.ToDecimal(num);
                this.MinX = num;
                ChangePosition();
            }
        }

        /// <summary>
        /// Left resolves along Y and drives the maximum, MaxY.
        /// </summary>
        private void txtLeft_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode != System.Windows.Forms.Keys.Enter) return;
            string s1 = Convert.ToString(txtLeft.EditValue);
            float num;
            string returnValue = IVIZZARD.GetFramePositionByKeyword(vizcore, Axis.Y, s1);
            if (String.IsNullOrEmpty(returnValue)) return;
            string[] sArray = IVIZZARD.GetColumnData(returnValue);
            if (sArray[0].Equals("0")) return;
            int column = Convert.ToInt32(sArray[1]);
            float value = Convert.ToSingle(sArray[2]);
            if (value == -1)
            {
                FrameVO vo = IVIZZARD.GetFrameSnapString(vizcore, this.MaxY, Axis.Y);
                txtLeft.Text = vo.ToString();
            }
            else
            {
                num = value;
                spMaxY.Value = Convert.ToDecimal(num);
                this.MaxY = num;
                ChangePosition();
            }
        }

        /// <summary>
        /// Right resolves along Y and drives the minimum, MinY.
        /// </summary>
        private void txtRight_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode != System.Windows.Forms.Keys.Enter) return;
            string s1 = Convert.ToString(txtRight.EditValue);
            float num;
            string returnValue = IVIZZARD.GetFramePositionByKeyword(vizcore, Axis.Y, s1);
            if (String.IsNullOrEmpty(returnValue)) return;
            string[] sArray = IVIZZARD.GetColumnData(returnValue);
            if (sArray[0].Equals("0")) return;
            int column = Convert.ToInt32(sArray[1]);
            float value = Convert.ToSingle(sArray[2]);
            if (value == -1)
            {
                FrameVO vo = IVIZZARD.GetFrameSnapString(vizcore, this.MinY, Axis.Y);
                txtRight.Text = vo.ToString();
            }
            else
            {
                num = value;
                spMinY.Value = Convert.ToDecimal(num);
                this.MinY = num;
                ChangePosition();
            }
        }

        /// <summary>
        /// Top resolves along Z and drives the maximum, MaxZ.
        /// </summary>
        private void txtTop_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode != System.Windows.Forms.Keys.Enter) return;
            string s1 = Convert.ToString(txtTop.EditValue);
            float num;
            string returnValue = IVIZZARD.GetFramePositionByKeyword(vizcore, Axis.Z, s1);
            if (String.IsNullOrEmpty(returnValue)) return;
            string[] sArray = IVIZZARD.GetColumnData(returnValue);
            if (sArray[0].Equals("0")) return;
            int column = Convert.ToInt32(sArray[1]);
            float value = Convert.ToSingle(sArray[2]);
            if (value == -1)
            {
                FrameVO vo = IVIZZARD.GetFrameSnapString(vizcore, this.MaxZ, Axis.Z);
                txtTop.Text = vo.ToString();
            }
            else
            {
                num = value;
                spMaxZ.Value = Convert.ToDecimal(num);
                this.MaxZ = num;
                ChangePosition();
            }
        }

        /// <summary>
        /// Bottom resolves along Z and drives the minimum, MinZ.
        /// </summary>
        private void txtBottom_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.Enter) return;
            string s1 = Convert.ToString(txtBottom.EditValue);
            float num;
            string returnValue = IVIZZARD.GetFramePositionByKeyword(vizcore, Axis.Z, s1);
            if (String.IsNullOrEmpty(returnValue)) return;
            string[] sArray = IVIZZARD.GetColumnData(returnValue);
            if (sArray[0].Equals("0")) return;
            int column = Convert.ToInt32(sArray[1]);
            float value = Convert.ToSingle(sArray[2]);
            if (value == -1)
            {
                FrameVO vo = IVIZZARD.GetFrameSnapString(vizcore, this.MinZ, Axis.Z);
                txtBottom.Text = vo.ToString();
            }
            else
            {
                num = value;
                spMinZ.Value = Convert.ToDecimal(num);
                this.MinZ = num;
                ChangePosition();
            }
        }

        private void xtraTabControl1_TabIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds all six frame texts from the current properties on every tab switch, so edits
        /// made on the first tab show on the frame tab. The rebuild is skipped when no frame file
        /// is open, and in that case the tab stays hidden anyway.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if ((Configuration.IsOpenFrameFile))
            {
                FrameVO vo = IVIZZARD.GetFrameSnapString(vizcore, MaxX, Axis.X);
                txtFront.Text = vo.ToString();
                vo = IVIZZARD.GetFrameSnapString(vizcore, MinX, Axis.X);
                txtBack.Text = vo.ToString();

                vo = IVIZZARD.GetFrameSnapString(vizcore, MaxY, Axis.Y);
                txtLeft.Text = vo.ToString();
                vo = IVIZZARD.GetFrameSnapString(vizcore, MinY, Axis.Y);
                txtRight.Text = vo.ToString();

                vo = IVIZZARD.GetFrameSnapString(vizcore, MaxZ, Axis.Z);
                txtTop.Text = vo.ToString();
                vo = IVIZZARD.GetFrameSnapString(vizcore, MinZ, Axis.Z);
                txtBottom.Text = vo.ToString();

            }
        }
        #endregion

    }
}
