/*
 * Moves or rotates the selected objects in a 3D engine through IVIZZARD calls, and DialogMode
 * chooses which. ReDraw loads the engine's current values into three axis spin boxes while their
 * change handlers are detached, so loading sends nothing back. Edits reach the engine in three
 * ways: a spin button on one axis (Spin sets a flag, then EditValueChanging applies the value),
 * Enter in one box (ChangeX, ChangeY or ChangeZ, with the other axes read from the engine), or OK,
 * which sends all three boxes. The shared IsApply flag stops OK from resending what Enter or a
 * spin already sent, and each engine call raises OnChangedObjectProperty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Jalrirel.VIZZARD.Util;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Dialogs;

namespace Jalrirel.VIZZARD.Controls
{
    /// <summary>
    /// 객체 좌표 이동 컨트롤
    /// </summary>
    public class ChangeObjectLocationControl : XtraUserControl
    {
        #region UI 변수 선언 영역
        /// <summary>
        /// 3D 엔진 Object
        /// </summary>
        public AxVIZCore3DLib.AxVIZCore3D vizcore;

        /// <summary>
        /// This is true after Enter or a spin has already sent values to the engine. btnOK_Click
        /// skips applying while it is set. Any non-Enter key in an axis box clears it.
        /// </summary>
        private bool IsApply = false;

        /// <summary>
        /// These hold the values last read from the engine in Move mode, and the three rotate
        /// fields below do the same for Rotate. Only ReDraw writes or reads them, so they show what
        /// the boxes were loaded with and are not updated by later edits.
        /// </summary>
        private float OriginalX = 0;
        private float OriginalY = 0;
        private float OriginalZ = 0;

        private float OriginalRotateX = 0;
        private float OriginalRotateY = 0;
        private float OriginalRotateZ = 0;

        /// <summary>
        /// Backing field for DialogMode. The parameterless constructor never sets it, so it keeps
        /// the enum's default until DialogMode is assigned. While it is neither Move nor Rotate,
        /// btnOK_Click, ChangeX/Y/Z, the EditValueChanging handlers, ProcessClosing and
        /// txtAxisDefault_EditValueChanged all do nothing.
        /// </summary>
        private DialogAxisModes _DialogMode;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// btnOK applies the typed values through btnOK_Click. btnOKandClose clicks it in code and
        /// then raises OnCloseObjectLocationControl.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnOKandClose;
        /// <summary>
        /// InitializeComponent wires each axis SpinEdit to its own Spin, EditValueChanging and
        /// KeyUp handler. ReDraw detaches only EditValueChanging while it writes the boxes.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtAxisX;
        /// <summary>
        /// This is a plain TextEdit with a numeric mask, not a SpinEdit. Its text is the step used
        /// as the spin increment on all three axes, and it is stored on FrmMain separately for each
        /// mode.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtAxisDefault;
        private DevExpress.XtraEditors.SpinEdit txtAxisY;
        private DevExpress.XtraEditors.SpinEdit txtAxisZ;
        private DevExpress.XtraEditors.SimpleButton btnDuplicateNodes;
        /// <summary>
        /// This holds every editor and button, so ReDraw's single Enabled switch on it locks or
        /// unlocks the whole panel.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lAxisX;
        private DevExpress.XtraLayout.LayoutControlItem lAxisY;
        private DevExpress.XtraLayout.LayoutControlItem lAxisZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lAxisDefault;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        /// <summary>
        /// The box starts checked, which means whole-number input. Its EditValueChanged handler and
        /// SetAllowFloatValue both rewrite the masks, but they follow different rules.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckUseUnitInteger;
        private DevExpress.XtraLayout.LayoutControlItem IUseUnitInteger;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        #endregion

        /// <summary>
        /// X축 값이 변경되었는지 검사한다.
        /// </summary>
        private bool bSpinAxisX = false;

        /// <summary>
        /// Y축 값이 변경되었는지 검사한다.
        /// </summary>
        private bool bSpinAxisY = false;

        /// <summary>
        /// Z 축 값이 변경되었는지 검사한다.
        /// </summary>
        private bool bSpinAxisZ = false;

        /// <summary>
        /// 실괏값 설정
        /// </summary>
        private bool bFloatValue = false;

        /// <summary>
        /// 폼 모드
        /// </summary>
        public DialogAxisModes DialogMode
        {
            get
            {
                return _DialogMode;
            }
            set
            {
                // The setter has no equality check, so assigning the same mode again rewrites the
                // labels. It changes only texts, and the axis values and step box keep what they
                // showed until ReDraw reloads them for the new mode.
                _DialogMode = value;

                // The setter writes to the controls, so it must run after InitializeComponent.
                if (_DialogMode == DialogAxisModes.Move)
                {
                    // this.Text is the control's own caption, and it is set per mode together with
                    // the step label.
                    this.Text = ResourceManager.GetResource("TXT0003", "개체 이동");
                    lAxisDefault.Text = ResourceManager.GetResource("TXT0004", "이동간격 : ");
                    // Both modes pass the same key, TXT9999, and differ only in the second
                    // argument.
                    ckUseUnitInteger.Text = ResourceManager.GetResource("TXT9999", "모델이동단위정밀도사용");
                }
                else if (_DialogMode == DialogAxisModes.Rotate)
                {
                    this.Text = ResourceManager.GetResource("TXT0005", "개체 회전");
                    lAxisDefault.Text = ResourceManager.GetResource("TXT0006", "회전각도 : ");
                    ckUseUnitInteger.Text = ResourceManager.GetResource("TXT9999", "모델회전단위정밀도사용");
                }
            }
        }

        /// <summary>
        /// 언어 변경
        /// </summary>
        public void SetLanguage()
        {
            // Each axis label is set from its own key with the one-argument GetResource overload.
            // The check box text is not touched here, so it keeps what DialogMode last wrote.
            lAxisX.Text = ResourceManager.GetResource("CON0831");
            lAxisY.Text = ResourceManager.GetResource("CON0832");
            lAxisZ.Text = ResourceManager.GetResource("CON0833");
            // This replaces the mode-specific label set by DialogMode. The label shown depends on
            // which of the two ran last.
            lAxisDefault.Text = ResourceManager.GetResource("CON0834");

            // The button texts set here replace the designer defaults of "복사", "적용" and "확인".
            btnDuplicateNodes.Text = ResourceManager.GetResource("CON0835");
            btnOK.Text = ResourceManager.GetResource("CON0836");
            btnOKandClose.Text = ResourceManager.GetResource("CON0837");
        }

        /// <summary>
        /// 포커스 설정
        /// </summary>
        public void SetFocus()
        {
            // bFloatValue, which SetAllowFloatValue sets, also chooses how ReDraw formats values.
            // Calling SetFocus before ReDraw therefore makes the loaded values use the current
            // precision. Until SetAllowFloatValue or the check box handler runs, bFloatValue is
            // false and ReDraw rounds to whole numbers.
            txtAxisX.Focus();
            // The precision is applied again each time focus is set, so a change to the check box
            // or the product type shows up here.
            SetAllowFloatValue();
        }
            
        /// <summary>
        /// 디폴트 생성자
        /// </summary>
        public ChangeObjectLocationControl()
        {
            // Without a mode argument, the labels keep their designer text and DialogMode keeps
            // its default until the caller assigns it.
            InitializeComponent();
        }

        /// <summary>
        /// 인자 있는 생성자
        /// </summary>
        /// <param name="mode">폼 모드</param>
        public ChangeObjectLocationControl(DialogAxisModes mode)
        {
            InitializeComponent();

            // This is set after InitializeComponent because the setter updates labels that it
            // creates.
            DialogMode = mode;
        }
        #region 버튼 핸들러 함수

        /// <summary>
        /// 실수 값 허용 여부 설정
        /// </summary>
        private void SetAllowFloatValue()
        {
            // "d" and "f" are .NET numeric format specifiers used as the numeric mask. "d" accepts
            // whole numbers, and "f" allows a fractional part. Both branches below replace the
            // value assigned here.
            string mask = "d";
            
            // Decimals are allowed only when ProductMajorType is VIZZARD and the integer box is
            // unchecked. In every other case, input is whole numbers.
            if (Jalrirel.VIZZARD.Configuration.ProductMajorType == ProductMajorTypes.VIZZARD && !ckUseUnitInteger.Checked)
            {
                // For example, with ProductMajorType VIZZARD and the box unchecked, the boxes get
                // mask "f" and accept 12.5. With any other product type the result is "d", whether
                // or not the box is checked.
                bFloatValue = true;
                mask = "f";
            }
            else
            {
                // This branch covers both a product type other than VIZZARD and a checked box.
                bFloatValue = false;
                mask = "d";
            }
            
            // 실수값 허용 여부
            txtAxisX.Properties.IsFloatValue = bFloatValue;
            // IsFloatValue is set only on the three SpinEdits. The step box is a TextEdit, so it
            // gets only the mask.
            txtAxisY.Properties.IsFloatValue = bFloatValue;
            txtAxisZ.Properties.IsFloatValue = bFloatValue;

            //소수값 허용여부
            txtAxisX.Properties.Mask.EditMask = mask;
            txtAxisY.Properties.Mask.EditMask = mask;
            txtAxisZ.Properties.Mask.EditMask = mask;

            // 이동간격 실수값 허용여부
            txtAxisDefault.Properties.Mask.EditMask = mask;
        }

        /// <summary>
        /// 소수점 입력 사용여부 변경 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckUseUnitInteger_EditValueChanged(object sender, EventArgs e)
        {
            string mask = "d";

            // The two rules can disagree. For a product type other than VIZZARD, unchecking here
            // allows decimals, but the next SetFocus calls SetAllowFloatValue and switches back to
            // whole numbers.
            if (ckUseUnitInteger.Checked)
            {
                mask = "d";
            }
            else 
            {
                mask = "f";                
            }
            
            // Unlike SetAllowFloatValue, this ignores ProductMajorType. Unchecking the box always
            // allows decimals.
            bFloatValue = !ckUseUnitInteger.Checked;
            
            // The same flag goes to all three axes and the same mask to all four boxes, so the
            // axes never differ in precision.
            txtAxisX.Properties.IsFloatValue = bFloatValue;
            txtAxisY.Properties.IsFloatValue = bFloatValue;
            txtAxisZ.Properties.IsFloatValue = bFloatValue;
            
            txtAxisX.Properties.Mask.EditMask = mask;
            txtAxisY.Properties.Mask.EditMask = mask;
            txtAxisZ.Properties.Mask.EditMask = mask;

            // The step box follows the same mask, so while the box is checked the step itself is
            // limited to whole numbers.
            txtAxisDefault.Properties.Mask.EditMask = mask;
        }


        /// <summary>
        /// 화면을 다시 그린다.
        /// </summary>
        public void ReDraw(bool bEnable)
        {
            // The handlers are detached so that setting Text below cannot raise EditValueChanging
            // and move or rotate the selection. They are attached again at the end of this method.
            // Removing a handler that is not attached does nothing.
            txtAxisX.EditValueChanging -= new DevExpress.XtraEditors.Controls.ChangingEventHandler(txtAxisX_EditValueChanging);
            txtAxisZ.EditValueChanging -= new DevExpress.XtraEditors.Controls.ChangingEventHandler(txtAxisZ_EditValueChanging);
            txtAxisY.EditValueChanging -= new DevExpress.XtraEditors.Controls.ChangingEventHandler(txtAxisY_EditValueChanging);

            // These are reset first, so a disabled panel (bEnable false) shows zeros.
            OriginalX = 0;
            // The rotate fields are zeroed too, so whichever mode runs, the fields for the other
            // mode stay at 0.
            OriginalY = 0;
            OriginalZ = 0;

            OriginalRotateX = 0;
            OriginalRotateY = 0;
            OriginalRotateZ = 0;

            // 데이터를 출력 할 수 있다.
            if (bEnable)
            {
                if (DialogMode == DialogAxisModes.Move)
                {
                    // The owner must assign vizcore before this runs, because nothing in this
                    // control sets it. The first three entries from GetColumnData are taken as X,
                    // Y and Z, in that order.
                    string moveddistance = IVIZZARD.GetMovedDistance(this.vizcore);
                    string[] data = IVIZZARD.GetColumnData(moveddistance);
                    
                    // GetColumnData must return at least three numeric entries. Otherwise indexing
                    // or Convert.ToSingle throws here.
                    OriginalX = Convert.ToSingle(data[0]);
                    // Convert.ToSingle on a string uses the current culture, so the engine text
                    // must use that culture's decimal separator.
                    OriginalY = Convert.ToSingle(data[1]);
                    OriginalZ = Convert.ToSingle(data[2]);

                    // The display precision follows bFloatValue. For example, 12.34 shows as
                    // "12.3" with decimals and as "12" without.
                    if (bFloatValue)
                    {
                        // "0.0" rounds to one decimal, so 12.36 shows as "12.4". The box then
                        // holds the rounded value, and an OK that applies sends 12.4, not the
                        // engine's exact number.
                        txtAxisX.Text = OriginalX.ToString("0.0");
                        txtAxisY.Text = OriginalY.ToString("0.0");
                        txtAxisZ.Text = OriginalZ.ToString("0.0");
                    }
                    else
                    {
                        // "0" rounds to the nearest whole number, so 12.7 shows as "13".
                        txtAxisX.Text = OriginalX.ToString("0");
                        txtAxisY.Text = OriginalY.ToString("0");
                        txtAxisZ.Text = OriginalZ.ToString("0");   
                    }
                    // Move and rotate keep separate step values on FrmMain. The step box is
                    // refilled from the one that matches the mode.
                    txtAxisDefault.Text = FrmMain.AxisMoveDefault.ToString();
                }
                else if (DialogMode == DialogAxisModes.Rotate)
                {
                    string rotatedangle = IVIZZARD.GetRotatedAngle(this.vizcore);
                    // The angle string is read and parsed the same way as the move data, so it
                    // also needs three numeric entries.
                    string[] data = IVIZZARD.GetColumnData(rotatedangle);
                    OriginalRotateX = Convert.ToSingle(data[0]);
                    OriginalRotateY = Convert.ToSingle(data[1]);
                    OriginalRotateZ = Convert.ToSingle(data[2]);
                    if (bFloatValue)
                    {
                        txtAxisX.Text = OriginalRotateX.ToString("0.0");
                        txtAxisY.Text = OriginalRotateY.ToString("0.0");
                        txtAxisZ.Text = OriginalRotateZ.ToString("0.0");
                    }
                    else
                    {
                        txtAxisX.Text = OriginalRotateX.ToString("0");
                        txtAxisY.Text = OriginalRotateY.ToString("0");
                        txtAxisZ.Text = OriginalRotateZ.ToString("0");   
                    }

                    // In Rotate mode the step comes from AxisRotateDefault, so switching modes and
                    // calling ReDraw swaps in the other step.
                    txtAxisDefault.Text = FrmMain.AxisRotateDefault.ToString();
                }

                // The panel is editable only when data was loaded.
                layoutControl1.Enabled = true;
            }
            else
            {
                // No engine call happens on this path, so it does not depend on vizcore.
                if (DialogMode == DialogAxisModes.Move)
                {
                    if (bFloatValue)
                    {
                        txtAxisX.Text = OriginalX.ToString("0.0");
                        txtAxisY.Text = OriginalY.ToString("0.0");
                        txtAxisZ.Text = OriginalZ.ToString("0.0");
                    }
                    else
                    {
                        txtAxisX.Text = OriginalX.ToString("0");
                        txtAxisY.Text = OriginalY.ToString("0");
                        txtAxisZ.Text = OriginalZ.ToString("0");       
                    }
                }
                else
                {
                    // Any mode other than Move lands here, whether it is Rotate or not.
                    if (bFloatValue)
                    {
                        txtAxisX.Text = OriginalRotateX.ToString("0.0");
                        txtAxisY.Text = OriginalRotateY.ToString("0.0");
                        txtAxisZ.Text = OriginalRotateZ.ToString("0.0");
                    }
                    else
                    {
                        txtAxisX.Text = OriginalRotateX.ToString("0");
                        txtAxisY.Text = OriginalRotateY.ToString("0");
                        txtAxisZ.Text = OriginalRotateZ.ToString("0");       
                    }
                }

                // When disabled, the boxes show the zeroed originals, and the whole layout,
                // including the buttons, is greyed out.
                layoutControl1.Enabled = false;
            }

            // Because the matching removals ran first, repeated ReDraw calls leave each handler
            // attached once instead of stacking copies.
            txtAxisX.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(txtAxisX_EditValueChanging);
            txtAxisZ.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(txtAxisZ_EditValueChanging);
            txtAxisY.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(txtAxisY_EditValueChanging);
        }

        /// <summary>
        /// 확인 버튼을 눌렀을때 호출된다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // In any mode other than Move or Rotate, OK does nothing.
            if (DialogMode == DialogAxisModes.Move)
            {
                // The same catch also swallows exceptions from the engine call and from any
                // OnChangedObjectProperty handler raised inside MoveObject.
                try
                {
                    // The values go to MoveObject as typed, with no IsSelectNodesDifferent check
                    // as in the spin path. IsApply is not set here, so clicking OK twice sends the
                    // same values twice.
                    float x = Convert.ToSingle(txtAxisX.Text);
                    float y = Convert.ToSingle(txtAxisY.Text);
                    float z = Convert.ToSingle(txtAxisZ.Text);
                    
                    // This is skipped when the last Enter or spin already applied the values.
                    // Otherwise all three typed values go to the engine. A parse failure is
                    // caught, and then nothing moves.
                    if(!IsApply)
                        MoveObject(x, y, z);
                }
                catch (Exception) 
                {
                }
            }
            else if (DialogMode == DialogAxisModes.Rotate)
            {
                try
                {
                    // Rotate reads the boxes in the same order, and the result goes to
                    // RotateObject as absolute angles.
                    float x = Convert.ToSingle(txtAxisX.Text);
                    float y = Convert.ToSingle(txtAxisY.Text);
                    float z = Convert.ToSingle(txtAxisZ.Text);

                    if (!IsApply)
                        RotateObject(x, y, z);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 닫기
        /// </summary>
        public void ProcessClosing()
        {
            // In modes other than Move and Rotate, nothing is stored.
            if (DialogMode == DialogAxisModes.Move)
            {
                // The step text is saved per mode, so Move and Rotate keep their own step sizes.
                // The same save also happens on every edit in txtAxisDefault_EditValueChanged.
                FrmMain.AxisMoveDefault = txtAxisDefault.Text;
            }
            else if (DialogMode == DialogAxisModes.Rotate)
            {
                FrmMain.AxisRotateDefault = txtAxisDefault.Text;
            }
        }

        /// <summary>
        /// 객체 복사 버튼을 눌렀을 때 호출된다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDuplicateNodes_Click(object sender, EventArgs e)
        {
            // This duplicates the current selection in the engine. The axis boxes are not
            // refreshed here.
            IVIZZARD.DuplicateNodes(this.vizcore);
        }

        /// <summary>
        /// X 축 값이 변경되었을때 호출된다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAxisX_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter applies only this axis at once and sets IsApply. Any other key clears the spin
            // flag, so typed digits are not applied one by one. It also clears IsApply, so OK
            // applies the typed values.
            if (e.KeyCode == Keys.Return)
            {
                // IsApply is set before ChangeX runs. If ChangeX throws on a bad box, the flag
                // stays true, so a following OK sends nothing until another key in an axis box
                // clears it.
                IsApply = true;

                ChangeX();
            }
            else
            {
                // bSpinAxisX is cleared only here. After a spin it stays set until a non-Enter key
                // is released in X, and Enter leaves it unchanged.
                bSpinAxisX = false;
                IsApply = false;
            }
        }

        /// <summary>
        /// SpinEdit의 값을 변경할때 사용한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAxisX_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // The step is read from txtAxisDefault on every spin, so edits to it take effect at
            // once. If the step text is empty or not numeric, the previous step is kept. Setting
            // bSpinAxisX lets the following EditValueChanging apply the stepped value.
            decimal step;
            // For example, step text "5" sets an increment of 5, so one spin up from 10 gives 15.
            // decimal.TryParse uses the current culture, like Convert.ToSingle elsewhere.
            if (decimal.TryParse(txtAxisDefault.Text, out step))
                txtAxisX.Properties.Increment = step;
            bSpinAxisX = true;
        }

        /// <summary>
        /// X 축 값에 변경이 발생할때 호출된다.
        /// </summary>
        private void ChangeX()
        {
            // The engine's current values are read first, and only X is replaced from the box. For
            // example, engine 10,20,30 with a box X of 15 gives MoveObject(15, 20, 30). An empty
            // or non-numeric box throws here, and nothing catches it.
            if (DialogMode == DialogAxisModes.Move)
            {
                // The engine values are read on every Enter instead of taken from the Original
                // fields, so the other axes keep any edits made since ReDraw.
                string moveddistance = IVIZZARD.GetMovedDistance(this.vizcore);
                string[] data = IVIZZARD.GetColumnData(moveddistance);

                float x = Convert.ToSingle(data[0]);
                float y = Convert.ToSingle(data[1]);
                float z = Convert.ToSingle(data[2]);

                // data[0] is still parsed above even though x is replaced here, so Enter also
                // fails if the engine's X entry is not numeric.
                x = Convert.ToSingle(txtAxisX.Text);

                MoveObject(x, y, z);

                // Setting IsApply stops a following OK from applying the same values again.
                IsApply = true;
            }
            else if(DialogMode == DialogAxisModes.Rotate)
            {
                // Rotate follows the same pattern with the engine's current angles.
                string rotatedangle = IVIZZARD.GetRotatedAngle(this.vizcore);
                string[] data = IVIZZARD.GetColumnData(rotatedangle);

                float x = Convert.ToSingle(data[0]);
                float y = Convert.ToSingle(data[1]);
                float z = Convert.ToSingle(data[2]);

                x = Convert.ToSingle(txtAxisX.Text);

                RotateObject(x, y, z);

                IsApply = true;
            }
        }

        /// <summary>
        /// This runs before the box commits the new value, and setting e.Cancel keeps the old one.
        /// </summary>
        private void txtAxisX_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        { 
            // This handler acts only after a spin button was used on X. Typed changes are ignored
            // here and are applied by Enter in KeyUp or by the OK button.
            if(!bSpinAxisX)
                return;

            // 객체를 이동일 경우
            if (DialogMode == DialogAxisModes.Move)
            {
                // The engine is read before the empty check, so a bad engine string throws even
                // when the box is empty.
                string moveddistance = IVIZZARD.GetMovedDistance(this.vizcore);
                string[] data = IVIZZARD.GetColumnData(moveddistance);

                float x = Convert.ToSingle(data[0]);
                float y = Convert.ToSingle(data[1]);
                float z = Convert.ToSingle(data[2]);

                // An empty value shows a message, resets the box to 0 and cancels the change.
                // Nothing is sent to the engine in that case.
                if (string.IsNullOrEmpty(e.NewValue.ToString()))
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0004", "X축값을 입력하여 주시기바랍니다."));
                    txtAxisX.Text = "0";
                    IsApply = false;
                    e.Cancel = true;
                }
                else
                {
                    // When IsSelectNodesDifferent is true, X is the change between the old and new
                    // spin values, not the absolute value. For example, a spin from 5 to 7 passes
                    // 2. Otherwise the new value itself is passed. Y and Z come from the engine so
                    // that they stay where they are.
                    if (IVIZZARD.IsSelectNodesDifferent(this.vizcore))
                    {
                        x = Convert.ToSingle(e.NewValue) - Convert.ToSingle(e.OldValue);
                    }
                    else
                    {
                        x = Convert.ToSingle(e.NewValue);
                    }



                    // The change is not cancelled on this path, so after the engine call the box
                    // keeps the new spin value.
                    MoveObject(x, y, z);

                    IsApply = true;
                }
            }
            // 객체를 회전일 경우
            else if (DialogMode == DialogAxisModes.Rotate)
            {
                string rotatedangle = IVIZZARD.GetRotatedAngle(this.vizcore);
                string[] data = IVIZZARD.GetColumnData(rotatedangle);

                float x = Convert.ToSingle(data[0]);
                float y = Convert.ToSingle(data[1]);
                float z = Convert.ToSingle(data[2]);

                if (string.IsNullOrEmpty(e.NewValue.ToString()))
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0004", "X축값을 입력하여 주시기바랍니다."));
                    txtAxisX.Text = "0";
                    IsApply = false;
                    e.Cancel = true;
                }
                else
                {
                    // Rotation always passes the absolute angle, whatever IsSelectNodesDifferent
                    // returns.
                    x = Convert.ToSingle(e.NewValue);

                    RotateObject(x, y, z);

                    IsApply = true;
                }
            }
        }

        /// <summary>
        /// Y 축 값이 변경되었을때 호출된다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAxisY_KeyUp(object sender, KeyEventArgs e)
        {
            // Y's KeyUp has the same Enter and flag logic as X, and it calls ChangeY.
            if (e.KeyCode == Keys.Return)
            {
                IsApply = true;

                ChangeY();
            }
            else
            {
                // Only the Y spin flag is cleared here, so X and Z keep theirs.
                bSpinAxisY = false;
                IsApply = false;
            }
        }

        /// <summary>
        /// Y_SpinEdit의 값이 변경되었을때 호출된다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAxisY_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            decimal step;
            // All three axes read the same step box, so one step text drives every spin.
            if (decimal.TryParse(txtAxisDefault.Text, out step))
                txtAxisY.Properties.Increment = step;
            bSpinAxisY = true;
        }

        /// <summary>
        /// Y 축 값에 변경이 발생할때 호출된다.
        /// </summary>
        private void ChangeY()
        {
            // This is the same as ChangeX but for Y. For example, engine 10,20,30 and a Y box of
            // 25 give MoveObject(10, 25, 30).
            if (DialogMode == DialogAxisModes.Move)
            {
                string moveddistance = IVIZZARD.GetMovedDistance(this.vizcore);
                string[] data = IVIZZARD.GetColumnData(moveddistance);

                float x = Convert.ToSingle(data[0]);
                float y = Convert.ToSingle(data[1]);
                float z = Convert.ToSingle(data[2]);

                y = Convert.ToSingle(txtAxisY.Text);

                MoveObject(x, y, z);

                IsApply = true;
            }
            else if (DialogMode == DialogAxisModes.Rotate)
            {
                string rotatedangle = IVIZZARD.GetRotatedAngle(this.vizcore);
                string[] data = IVIZZARD.GetColumnData(rotatedangle);

                float x = Convert.ToSingle(data[0]);
                float y = Convert.ToSingle(data[1]);
                float z = Convert.ToSingle(data[2]);

                y = Convert.ToSingle(txtAxisY.Text);

                RotateObject(x, y, z);

                IsApply = true;
            }
        }

        /// <summary>
        /// The X, Y and Z flags are separate, so a spin on X does not let a typed Y change through
        /// here.
        /// </summary>
        private void txtAxisY_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Only spins are applied here. Typed changes wait for Enter or OK.
            if (!bSpinAxisY)
                return;

            // 객체를 이동일 경우
            if (DialogMode == DialogAxisModes.Move)
            {
                string moveddistance = IVIZZARD.GetMovedDistance(this.vizcore);
                string[] data = IVIZZARD.GetColumnData(moveddistance);

                float x = Convert.ToSingle(data[0]);
                float y = Convert.ToSingle(data[1]);
                float z = Convert.ToSingle(data[2]);

                if (string.IsNullOrEmpty(e.NewValue.ToString()))
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0005", "Y축값을 입력하여 주시기바랍니다."));
                    txtAxisY.Text = "0";
                    IsApply = false;
                    e.Cancel = true;
                }
                else
                {
                    // This works the same way as X. It passes the difference when
                    // IsSelectNodesDifferent is true and the absolute value otherwise.
                    if (IVIZZARD.IsSelectNodesDifferent(this.vizcore))
                    {
                        // For example, a spin from 3 to 3.5 with step 0.5 passes 0.5.
                        y = Convert.ToSingle(e.NewValue) - Convert.ToSingle(e.OldValue);
                    }
                    else
                    {
                        y = Convert.ToSingle(e.NewValue);
                    }

            

                    MoveObject(x, y, z);

                    IsApply = true;
                }
            }
            // 객체를 회전일 경우
            else if (DialogMode == DialogAxisModes.Rotate)
            {
                string rotatedangle = IVIZZARD.GetRotatedAngle(this.vizcore);
                string[] data = IVIZZARD.GetColumnData(rotatedangle);

                float x = Convert.ToSingle(data[0]);
                float y = Convert.ToSingle(data[1]);
                float z = Convert.ToSingle(data[2]);

                if (string.IsNullOrEmpty(e.NewValue.ToString()))
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0005", "Y축값을 입력하여 주시기바랍니다."));
                    txtAxisY.Text = "0";
                    IsApply = false;
                    e.Cancel = true;
                }
                else
                {
                    // Rotation passes the absolute Y angle, as it does for X.
                    y = Convert.ToSingle(e.NewValue);

                    RotateObject(x, y, z);

                    IsApply = true;
                }
            }
        }

        /// <summary>
        /// Z 축 값이 변경되었을때 호출된다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAxisZ_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // As with X, IsApply is set before ChangeZ, so a parse failure there still blocks
                // the next OK.
                IsApply = true;

                ChangeZ();
            }
            else
            {
                // Only the Z spin flag is cleared here.
                bSpinAxisZ = false;
                IsApply = false;
            }
        }

        /// <summary>
        /// Z_SpinEdit의 값이 변경되었을때 호출된다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAxisZ_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            decimal step;
            if (decimal.TryParse(txtAxisDefault.Text, out step))
                txtAxisZ.Properties.Increment = step;
            bSpinAxisZ = true;
        }
         
        /// <summary>
        /// Z 축 값에 변경이 발생할때 호출된다.
        /// </summary>
        private void ChangeZ()
        {
            // For example, engine 10,20,30 and a Z box of 5 give MoveObject(10, 20, 5).
            if (DialogMode == DialogAxisModes.Move)
            {
                string moveddistance = IVIZZARD.GetMovedDistance(this.vizcore);
                string[] data = IVIZZARD.GetColumnData(moveddistance);

                float x = Convert.ToSingle(data[0]);
                float y = Convert.ToSingle(data[1]);
                float z = Convert.ToSingle(data[2]);

                z = Convert.ToSingle(txtAxisZ.Text);

                MoveObject(x, y, z);

                IsApply = true;
            }
            else if (DialogMode == DialogAxisModes.Rotate)
            {
                string rotatedangle = IVIZZARD.GetRotatedAngle(this.vizcore);
                string[] data = IVIZZARD.GetColumnData(rotatedangle);

                float x = Convert.ToSingle(data[0]);
                float y = Convert.ToSingle(data[1]);
                float z = Convert.ToSingle(data[2]);

                z = Convert.ToSingle(txtAxisZ.Text);

                RotateObject(x, y, z);

                IsApply = true;
            }
        }

        private void txtAxisZ_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Only spins are applied here. Typed changes wait for Enter or OK.
            if (!bSpinAxisZ)
                return;

            // 객체를 이동일 경우
            if (DialogMode == DialogAxisModes.Move)
            {
                string moveddistance = IVIZZARD.GetMovedDistance(this.vizcore);
                string[] data = IVIZZARD.GetColumnData(moveddistance);

                float x = Convert.ToSingle(data[0]);
                float y = Convert.ToSingle(data[1]);
                float z = Convert.ToSingle(data[2]);

                // Each axis shows its own message key, MSG0004 for X, MSG0005 for Y and MSG0006
                // for Z, and resets only its own box.
                if (string.IsNullOrEmpty(e.NewValue.ToString()))
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0006", "Z축값을 입력하여 주시기바랍니다."));
                    txtAxisZ.Text = "0";
                    IsApply = false;
                    e.Cancel = true;
                }
                else
                {
                    // This works the same way as X. It passes the difference when
                    // IsSelectNodesDifferent is true and the absolute value otherwise.
                    if (IVIZZARD.IsSelectNodesDifferent(this.vizcore))
                    {
                        z = Convert.ToSingle(e.NewValue) - Convert.ToSingle(e.OldValue);
                    }
                    else
                    {
                        z = Convert.ToSingle(e.NewValue);
                    }

            

                    MoveObject(x, y, z);

                    IsApply = true;
                }
            }
            // 객체를 회전일 경우
            else if (DialogMode == DialogAxisModes.Rotate)
            {
                string rotatedangle = IVIZZARD.GetRotatedAngle(this.vizcore);
                string[] data = IVIZZARD.GetColumnData(rotatedangle);

                float x = Convert.ToSingle(data[0]);
                float y = Convert.ToSingle(data[1]);
                float z = Convert.ToSingle(data[2]);

                if (string.IsNullOrEmpty(e.NewValue.ToString()))
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0006", "Z축값을 입력하여 주시기바랍니다."));
                    txtAxisZ.Text = "0";
                    IsApply = false;
                    e.Cancel = true;
                }
                else
                {
                    // Rotation passes the absolute Z angle, as it does for X and Y.
                    z = Convert.ToSingle(e.NewValue);

                    RotateObject(x, y, z);

                    IsApply = true;
                }
            }
        }

        /// <summary>
        /// 객체의 속성 정보가 변경되면 이벤트가 호출된다.
        /// </summary>
        public event Action OnChangedObjectProperty;

        /// <summary>
        /// 선택된 객체를 회전하고 속성 변경 이벤트를 호출한다.
        /// </summary>
        /// <param name="x">회전 각도X</param>
        /// <param name="y">회전 각도Y</param>
        /// <param name="z">회전 각도Z</param>
        private void RotateObject(float x, float y, float z)
        {
            // OnChangedObjectProperty is raised after every engine call. A null check covers the
            // case where no handler is subscribed.
            IVIZZARD.RotateSelectedObject(this.vizcore, x, y, z);

            // Handlers run on the caller's thread right after the engine call. An exception from
            // one goes back to the caller, and of the callers only btnOK_Click catches it.
            if (this.OnChangedObjectProperty != null)
                this.OnChangedObjectProperty();
        }

        /// <summary>
        /// In Move mode every engine move goes through here, from btnOK_Click, ChangeX, ChangeY,
        /// ChangeZ and the three EditValueChanging handlers. RotateObject is called from the same
        /// places in Rotate mode.
        /// </summary>
        private void MoveObject(float x, float y, float z)
        {
            // OnChangedObjectProperty is raised after every move, including each spin step.
            IVIZZARD.MoveSelectedObject(this.vizcore, x, y, z);

            if (this.OnChangedObjectProperty != null)
                this.OnChangedObjectProperty();
        }

        private void txtAxisDefault_EditValueChanged(object sender, EventArgs e)
        {
            // The text is stored without parsing. The Spin handlers parse it later and keep the
            // old increment if it is not numeric.
            if (DialogMode == DialogAxisModes.Move)
            {
                // Every edit of the step box is stored at once, so the value survives even if
                // ProcessClosing is not called.
                FrmMain.AxisMoveDefault = txtAxisDefault.Text;
            }
            else if (DialogMode == DialogAxisModes.Rotate)
            {
                FrmMain.AxisRotateDefault = txtAxisDefault.Text;
            }
        }

        /// <summary>
        /// FormAxis를 닫는다.
        /// </summary>
        public event Action OnCloseObjectLocationControl;

        /// <summary>
        /// ProcessClosing is not called here, but the step text is already stored by
        /// txtAxisDefault_EditValueChanged.
        /// </summary>
        private void btnOKandClose_Click(object sender, EventArgs e)
        {
            // PerformClick runs the apply step before the close event. The close event is raised
            // even when parsing in btnOK_Click failed.
            this.btnOK.PerformClick();

            // The null check covers the case where no handler is subscribed.
            if (this.OnCloseObjectLocationControl != null)
                this.OnCloseObjectLocationControl();
        }
        #endregion                          

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Only components is disposed here. The child controls are released by base.Dispose,
            // because they belong to Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// The check box starts checked and every mask starts as "d", so all boxes accept whole
        /// numbers only until SetAllowFloatValue or the check box handler runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtAxisZ = new DevExpress.XtraEditors.SpinEdit();
            this.btnDuplicateNodes = new DevExpress.XtraEditors.SimpleButton();
            this.txtAxisDefault = new DevExpress.XtraEditors.TextEdit();
            this.btnOKandClose = new DevExpress.XtraEditors.SimpleButton();
            this.txtAxisY = new DevExpress.XtraEditors.SpinEdit();
            this.txtAxisX = new DevExpress.XtraEditors.SpinEdit();
            this.ckUseUnitInteger = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lAxisDefault = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.IUseUnitInteger = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lAxisZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.lAxisY = new DevExpress.XtraLayout.LayoutControlItem();
            this.lAxisX = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUseUnitInteger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lAxisDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IUseUnitInteger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lAxisZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lAxisY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lAxisX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(84, 222);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(60, 20);
            this.btnOK.StyleController = this.layoutControl1;
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "적용";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtAxisZ);
            this.layoutControl1.Controls.Add(this.btnDuplicateNodes);
            this.layoutControl1.Controls.Add(this.txtAxisDefault);
            this.layoutControl1.Controls.Add(this.btnOKandClose);
            this.layoutControl1.Controls.Add(this.btnOK);
            this.layoutControl1.Controls.Add(this.txtAxisY);
            this.layoutControl1.Controls.Add(this.txtAxisX);
            this.layoutControl1.Controls.Add(this.ckUseUnitInteger);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-2476, -243, 250, 350);
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(336, 335);
            this.layoutControl1.TabIndex = 13;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtAxisZ
            // 
            this.txtAxisZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAxisZ.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtAxisZ.Location = new System.Drawing.Point(92, 85);
            this.txtAxisZ.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAxisZ.Name = "txtAxisZ";
            this.txtAxisZ.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtAxisZ.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAxisZ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAxisZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAxisZ.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtAxisZ.Properties.Mask.EditMask = "d";
            this.txtAxisZ.Size = new System.Drawing.Size(119, 28);
            this.txtAxisZ.StyleController = this.layoutControl1;
            this.txtAxisZ.TabIndex = 5;
            this.txtAxisZ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtAxisZ_Spin);
            this.txtAxisZ.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtAxisZ_EditValueChanging);
            this.txtAxisZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAxisZ_KeyUp);
            // 
            // btnDuplicateNodes
            // 
            this.btnDuplicateNodes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDuplicateNodes.Location = new System.Drawing.Point(18, 222);
            this.btnDuplicateNodes.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnDuplicateNodes.Name = "btnDuplicateNodes";
            this.btnDuplicateNodes.Size = new System.Drawing.Size(60, 20);
            this.btnDuplicateNodes.StyleController = this.layoutControl1;
            this.btnDuplicateNodes.TabIndex = 12;
            this.btnDuplicateNodes.Text = "복사";
            this.btnDuplicateNodes.Click += new System.EventHandler(this.btnDuplicateNodes_Click);
            // 
            // txtAxisDefault
            // 
            this.txtAxisDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAxisDefault.EditValue = "0";
            this.txtAxisDefault.Location = new System.Drawing.Point(92, 147);
            this.txtAxisDefault.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAxisDefault.Name = "txtAxisDefault";
            this.txtAxisDefault.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtAxisDefault.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAxisDefault.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAxisDefault.Properties.Mask.EditMask = "d";
            this.txtAxisDefault.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAxisDefault.Size = new System.Drawing.Size(119, 28);
            this.txtAxisDefault.StyleController = this.layoutControl1;
            this.txtAxisDefault.TabIndex = 8;
            this.txtAxisDefault.EditValueChanged += new System.EventHandler(this.txtAxisDefault_EditValueChanged);
            // 
            // btnOKandClose
            // 
            this.btnOKandClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOKandClose.Location = new System.Drawing.Point(258, 222);
            this.btnOKandClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnOKandClose.Name = "btnOKandClose";
            this.btnOKandClose.Size = new System.Drawing.Size(60, 20);
            this.btnOKandClose.StyleController = this.layoutControl1;
            this.btnOKandClose.TabIndex = 7;
            this.btnOKandClose.Text = "확인";
            this.btnOKandClose.Click += new System.EventHandler(this.btnOKandClose_Click);
            // 
            // txtAxisY
            // 
            this.txtAxisY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAxisY.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtAxisY.Location = new System.Drawing.Point(92, 61);
            this.txtAxisY.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAxisY.Name = "txtAxisY";
            this.txtAxisY.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtAxisY.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAxisY.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAxisY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAxisY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtAxisY.Properties.Mask.EditMask = "d";
            this.txtAxisY.Size = new System.Drawing.Size(119, 28);
            this.txtAxisY.StyleController = this.layoutControl1;
            this.txtAxisY.TabIndex = 4;
            this.txtAxisY.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtAxisY_Spin);
            this.txtAxisY.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtAxisY_EditValueChanging);
            this.txtAxisY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAxisY_KeyUp);
            // 
            // txtAxisX
            // 
            this.txtAxisX.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtAxisX.Location = new System.Drawing.Point(92, 37);
            this.txtAxisX.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAxisX.Name = "txtAxisX";
            this.txtAxisX.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtAxisX.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAxisX.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAxisX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAxisX.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtAxisX.Properties.Mask.EditMask = "d";
            this.txtAxisX.Size = new System.Drawing.Size(119, 28);
            this.txtAxisX.StyleController = this.layoutControl1;
            this.txtAxisX.TabIndex = 3;
            this.txtAxisX.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtAxisX_Spin);
            this.txtAxisX.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtAxisX_EditValueChanging);
            this.txtAxisX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAxisX_KeyUp);
            // 
            // ckUseUnitInteger
            // 
            this.ckUseUnitInteger.EditValue = true;
            this.ckUseUnitInteger.Location = new System.Drawing.Point(37, 171);
            this.ckUseUnitInteger.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ckUseUnitInteger.Name = "ckUseUnitInteger";
            this.ckUseUnitInteger.Properties.Caption = "모델이동단위정밀도사용";
            this.ckUseUnitInteger.Size = new System.Drawing.Size(248, 26);
            this.ckUseUnitInteger.StyleController = this.layoutControl1;
            this.ckUseUnitInteger.TabIndex = 13;
            this.ckUseUnitInteger.EditValueChanged += new System.EventHandler(this.ckUseUnitInteger_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(336, 335);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnDuplicateNodes;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.FillControlToClientArea = false;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(66, 26);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(66, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(66, 101);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnOK;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.FillControlToClientArea = false;
            this.layoutControlItem6.Location = new System.Drawing.Point(66, 204);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(66, 26);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(39, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(66, 101);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnOKandClose;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.FillControlToClientArea = false;
            this.layoutControlItem7.Location = new System.Drawing.Point(240, 204);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(66, 26);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(66, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(66, 101);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = " ";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lAxisDefault,
            this.emptySpaceItem6,
            this.IUseUnitInteger,
            this.emptySpaceItem8});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 110);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(306, 94);
            this.layoutControlGroup2.Text = " ";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lAxisDefault
            // 
            this.lAxisDefault.Control = this.txtAxisDefault;
            this.lAxisDefault.CustomizationFormText = "이동간격";
            this.lAxisDefault.FillControlToClientArea = false;
            this.lAxisDefault.Location = new System.Drawing.Point(0, 0);
            this.lAxisDefault.MaxSize = new System.Drawing.Size(180, 24);
            this.lAxisDefault.MinSize = new System.Drawing.Size(180, 24);
            this.lAxisDefault.Name = "lAxisDefault";
            this.lAxisDefault.Size = new System.Drawing.Size(180, 24);
            this.lAxisDefault.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lAxisDefault.Text = "이동간격";
            this.lAxisDefault.TextSize = new System.Drawing.Size(52, 22);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(180, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(88, 24);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // IUseUnitInteger
            // 
            this.IUseUnitInteger.Control = this.ckUseUnitInteger;
            this.IUseUnitInteger.Location = new System.Drawing.Point(0, 24);
            this.IUseUnitInteger.Name = "IUseUnitInteger";
            this.IUseUnitInteger.Size = new System.Drawing.Size(254, 32);
            this.IUseUnitInteger.TextSize = new System.Drawing.Size(0, 0);
            this.IUseUnitInteger.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(254, 24);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(14, 32);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = " ";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lAxisZ,
            this.lAxisY,
            this.lAxisX,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem5});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(306, 110);
            this.layoutControlGroup3.Text = " ";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // lAxisZ
            // 
            this.lAxisZ.Control = this.txtAxisZ;
            this.lAxisZ.CustomizationFormText = "Z:";
            this.lAxisZ.FillControlToClientArea = false;
            this.lAxisZ.Location = new System.Drawing.Point(0, 48);
            this.lAxisZ.MaxSize = new System.Drawing.Size(180, 24);
            this.lAxisZ.MinSize = new System.Drawing.Size(180, 24);
            this.lAxisZ.Name = "lAxisZ";
            this.lAxisZ.Size = new System.Drawing.Size(180, 24);
            this.lAxisZ.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lAxisZ.Text = "Z:";
            this.lAxisZ.TextSize = new System.Drawing.Size(52, 22);
            // 
            // lAxisY
            // 
            this.lAxisY.Control = this.txtAxisY;
            this.lAxisY.CustomizationFormText = "Y:";
            this.lAxisY.FillControlToClientArea = false;
            this.lAxisY.Location = new System.Drawing.Point(0, 24);
            this.lAxisY.MaxSize = new System.Drawing.Size(180, 24);
            this.lAxisY.MinSize = new System.Drawing.Size(180, 24);
            this.lAxisY.Name = "lAxisY";
            this.lAxisY.Size = new System.Drawing.Size(180, 24);
            this.lAxisY.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lAxisY.Text = "Y:";
            this.lAxisY.TextSize = new System.Drawing.Size(52, 22);
            // 
            // lAxisX
            // 
            this.lAxisX.Control = this.txtAxisX;
            this.lAxisX.CustomizationFormText = "X:";
            this.lAxisX.FillControlToClientArea = false;
            this.lAxisX.Location = new System.Drawing.Point(0, 0);
            this.lAxisX.MaxSize = new System.Drawing.Size(180, 24);
            this.lAxisX.MinSize = new System.Drawing.Size(180, 24);
            this.lAxisX.Name = "lAxisX";
            this.lAxisX.Size = new System.Drawing.Size(180, 24);
            this.lAxisX.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lAxisX.Text = "X:";
            this.lAxisX.TextSize = new System.Drawing.Size(52, 22);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(180, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(88, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(180, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(88, 24);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(180, 48);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(88, 24);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(132, 204);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(108, 101);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ChangeObjectLocationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ChangeObjectLocationControl";
            this.Size = new System.Drawing.Size(336, 335);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUseUnitInteger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lAxisDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IUseUnitInteger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lAxisZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lAxisY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lAxisX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
