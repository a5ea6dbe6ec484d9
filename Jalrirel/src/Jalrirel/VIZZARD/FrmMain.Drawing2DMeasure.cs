/*
 * Ribbon handlers for the 2D measurement tools, 2D clipboard image capture and 2D measurement
 * display settings, all on the main form. Each group of measurement buttons acts as one slot: a
 * sub-button handler records its enum type, which copies that sub-button's caption and glyph onto
 * the group button, and then starts its mouse mode on the current 2D view. Clicking the group
 * button replays the recorded sub-button through PerformClick. Each display setting property reads
 * its value from a ribbon editor and sends the value to every Frm2D in the tab pages and the
 * floating forms. The setter detaches the editor's EditValueChanged handler while it writes, so
 * the handler and the setter do not call each other in a loop.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Runtime.Serialization.Formatters.Binary;
using System.Security;
using System.ServiceModel;

using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraBars.Ribbon;

using PeldaNo;

using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Interface;
using CAD2D_MOUSEMODE = Jalrirel.VIZZARD.Interface.CAD2D_MOUSEMODE;
using DRAG_PROCESS_RET = Jalrirel.VIZZARD.Interface.DRAG_PROCESS_RET;

using AxVIZCore3DLib;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using Jalrirel.License;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD
{
	public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, IVIZZARDService
	{
        #region 측정 버튼에 대한 처리 설정
        #region Measure Property
        /*
         * 2D 측정 버튼을 1개처럼 동작하기 위해 기본 슬롯을 만들고 
         * 실제 via group 에 있는 버튼은 모계에 나타나게 된다.
         */
        public _2DLengthMeasure _2DLengthMeasureButtonType
        {
            // Returns the stored backing field. It does not read the group button, so the value is
            // whatever was last assigned, even one the switch below ignored.
            get { return __2DLengthMeasureButtonType; }
            set
            {
                // Copies the chosen sub-button's caption and glyph onto the group button. For
                // example, assigning _2DPointPointLength makes btn2DGroupLineLength show
                // btn2DPointPointLength's text and image.
                switch (value)
                {
                    case _2DLengthMeasure._2DStraightLineLength:
                        btn2DGroupLineLength.Caption = btn2DStraightLineLength.Caption;
                        btn2DGroupLineLength.Glyph = btn2DStraightLineLength.Glyph;
                        break;
                    case _2DLengthMeasure._2DConnectedLineLength:
                        btn2DGroupLineLength.Caption = btn2DConnectedLineLength2.Caption;
                        btn2DGroupLineLength.Glyph = btn2DConnectedLineLength2.Glyph;
                        break;
                    case _2DLengthMeasure._2DLineLineLength:
                        btn2DGroupLineLength.Caption = btn2DLineLineLength.Caption;
                        btn2DGroupLineLength.Glyph = btn2DLineLineLength.Glyph;
                        break;
                    case _2DLengthMeasure._2DPointPointLength:
                        btn2DGroupLineLength.Caption = btn2DPointPointLength.Caption;
                        btn2DGroupLineLength.Glyph = btn2DPointPointLength.Glyph;
                        break;
                    case _2DLengthMeasure._2DPointPointXDirectionLength:
                        btn2DGroupLineLength.Caption = btn2DPointPointXDirectionLength.Caption;
                        btn2DGroupLineLength.Glyph = btn2DPointPointXDirectionLength.Glyph;
                        break;
                    case _2DLengthMeasure._2DPointPointYDirectionLength:
                        btn2DGroupLineLength.Caption = btn2DPointPointYDirectionLength.Caption;
                        btn2DGroupLineLength.Glyph = btn2DPointPointYDirectionLength.Glyph;
                        break;
                    case _2DLengthMeasure._2DPointInfiniteLineLength:
                        btn2DGroupLineLength.Caption = btn2DPointInfiniteLineLength.Caption;
                        btn2DGroupLineLength.Glyph = btn2DPointInfiniteLineLength.Glyph;
                        break;
                    // Any value outside these seven cases leaves the group button's look
                    // unchanged, but the assignment below still stores it.
                    default:
                        break;
                }

                // Stored after the look is updated. btn2DGroupLineLength_ItemClick reads this
                // value through the getter to decide which sub-button to replay.
                __2DLengthMeasureButtonType = value;
            }
        }
        /// <summary>
        /// Same slot pattern for the angle group, with two sub-buttons.
        /// </summary>
        public _2DAngleMeasure _2DAngleMeasureButtonType
        {
            get { return __2DAngleMeasureButtonType; }
            set
            {
                switch (value)
                {
                    case _2DAngleMeasure._2D3PointAngle:
                        btn2DGroupAngel.Caption = btn2D3PointAngel.Caption;
                        btn2DGroupAngel.Glyph = btn2D3PointAngel.Glyph;
                        break;
                    case _2DAngleMeasure._2D2LineAngle:
                        btn2DGroupAngel.Caption = btn2D2LIneAngle.Caption;
                        btn2DGroupAngel.Glyph = btn2D2LIneAngle.Glyph;
                        break;
                    default:
                        break;
                }

                __2DAngleMeasureButtonType = value;
            }
        }
        /// <summary>
        /// Same slot pattern for the area group: the polygon area and circle area sub-buttons.
        /// </summary>
        public _2DAreaMeasure _2DAreaMeasureButtonType
        {
            get { return __2DAreaMeasureButtonType; }
            set
            {
                switch (value)
                {
                    case _2DAreaMeasure._2DPolygonArea:
                        btn2DGroupArea.Caption = btn2DPolygonArea.Caption;
                        btn2DGroupArea.Glyph = btn2DPolygonArea.Glyph;
                        break;
                    case _2DAreaMeasure._2DCircleArea:
                        btn2DGroupArea.Caption = btn2DCircleArea.Caption;
                        btn2DGroupArea.Glyph = btn2DCircleArea.Glyph;
                        break;
                    default:
                        break;
                }

                __2DAreaMeasureButtonType = value;
            }
        }
        /// <summary>
        /// 2D 측정 소수점 표시 자릿수를 지정한다.
        /// </summary>
        public int MeasureFloat2D
        {
            // Converts the editor's boxed value to an int. A null EditValue gives 0, and a numeric
            // string is parsed.
            get { return Convert.ToInt32(btn2DMeasureFloat.EditValue); }
            set
            {
                // 모계의 값이 변경되더라도 전체 컨트롤에 이벤트가 발생하지는 않으므로
                // 변경되는 경우에만 이벤트를 처리
                if ((Convert.ToInt32(btn2DMeasureFloat.EditValue)) != value)
                {
                    // The handler is detached while the editor is written and reattached
                    // afterwards. Without this, writing EditValue would raise EditValueChanged,
                    // which calls this setter again and sends the value to every view a second
                    // time.
                    btn2DMeasureFloat.EditValueChanged -= new EventHandler(btn2DMeasureFloat_EditValueChanged);
                    btn2DMeasureFloat.EditValue = value;
                    btn2DMeasureFloat.EditValueChanged += new EventHandler(btn2DMeasureFloat_EditValueChanged);
                }

                // 전체 Frm2D 에 동기화 시키기
                for (int i = 0; i < tabMdiManager.Pages.Count; i++)
                {
                    // The broadcast runs even when the editor already held the value, which is the
                    // case on the handler path. Children that are not Frm2D are skipped.
                    if (tabMdiManager.Pages[i].MdiChild is Frm2D)
                        ((Frm2D)tabMdiManager.Pages[i].MdiChild).vizcore2D.SetDecimalPoint(value, true);
                }

                // 전체 Frm2D 에 동기화 시키기
                for (int i = 0; i < tabMdiManager.FloatForms.Count; i++)
                {
                    // Floating forms are scanned separately from the tab pages, so a 2D view that
                    // is not in a tab page still gets the new value.
                    if (tabMdiManager.FloatForms[i] is Frm2D)
                        ((Frm2D)tabMdiManager.FloatForms[i]).vizcore2D.SetDecimalPoint(value, true);
                }
            }
        }
        /// <summary>
        /// Sends the edited value through the setter. The editor already equals the value, so the
        /// setter skips the write-back and only sends it to the views.
        /// </summary>
        private void btn2DMeasureFloat_EditValueChanged(object sender, EventArgs e)
        {
            MeasureFloat2D = Convert.ToInt32(btn2DMeasureFloat.EditValue);
        }
        /// <summary>
        /// 측정할 요소의 선폭
        /// </summary>
        public int MeasureLineWidth
        {
            // Uses the same null-to-zero conversion as MeasureFloat2D.
            get { return Convert.ToInt32(btn2DMeasureLineWidth.EditValue); }
            set
            {
                // 모계의 값이 변경되더라도 전체 컨트롤에 이벤트가 발생하지는 않으므로
                // 변경되는 경우에만 이벤트를 처리
                if ((Convert.ToInt32(btn2DMeasureLineWidth.EditValue)) != value)
                {
                    // Detach, write, reattach, for the same reason as in MeasureFloat2D: this
                    // keeps the EditValueChanged handler from calling the setter again.
                    btn2DMeasureLineWidth.EditValueChanged -= new EventHandler(btn2DMeasureLineWidth_EditValueChanged);
                    btn2DMeasureLineWidth.EditValue = value;
                    btn2DMeasureLineWidth.EditValueChanged += new EventHandler(btn2DMeasureLineWidth_EditValueChanged);
                }

                // 전체 Frm2D 에 동기화 시키기
                for (int i = 0; i < tabMdiManager.Pages.Count; i++)
                {
                    // Sends the width to each tabbed Frm2D, then to each floating Frm2D in the
                    // next loop.
                    if (tabMdiManager.Pages[i].MdiChild is Frm2D)
                        ((Frm2D)tabMdiManager.Pages[i].MdiChild).vizcore2D.SetMeasureLineWidth(value);
                }

                // 전체 Frm2D 에 동기화 시키기
                for (int i = 0; i < tabMdiManager.FloatForms.Count; i++)
                {
                    if (tabMdiManager.FloatForms[i] is Frm2D)
                        ((Frm2D)tabMdiManager.FloatForms[i]).vizcore2D.SetMeasureLineWidth(value);
                }
            }
        }
        /// <summary>
        /// Routes the editor change through the setter, which then only sends the value to the
        /// views.
        /// </summary>
        private void btn2DMeasureLineWidth_EditValueChanged(object sender, EventArgs e)
        {
            MeasureLineWidth = Convert.ToInt32(btn2DMeasureLineWidth.EditValue);
        }


        /// <summary>
        /// 측정 시 그려질 선폭
        /// </summary>
        public int MeasureDrawLineWidth
        {
            // This editor is separate from btn2DMeasureLineWidth, and its value goes to
            // SetMeasureDrawLineWidth instead of SetMeasureLineWidth.
            get { return Convert.ToInt32(btn2DMeasureDrawLineWidth.EditValue); }
            set
            {
                // 모계의 값이 변경되더라도 전체 컨트롤에 이벤트가 발생하지는 않으므로
                // 변경되는 경우에만 이벤트를 처리
                if ((Convert.ToInt32(btn2DMeasureDrawLineWidth.EditValue)) != value)
                {
                    // Detach, write, reattach, so the assignment does not start a second round
                    // through the handler.
                    btn2DMeasureDrawLineWidth.EditValueChanged -= new EventHandler(btn2DMeasureDrawLineWidth_EditValueChanged);
                    btn2DMeasureDrawLineWidth.EditValue = value;
                    btn2DMeasureDrawLineWidth.EditValueChanged += new EventHandler(btn2DMeasureDrawLineWidth_EditValueChanged);
                }

                // 전체 Frm2D 에 동기화 시키기
                for (int i = 0; i < tabMdiManager.Pages.Count; i++)
                {
                    // Sends the value to tabbed and then floating Frm2D views, in the same way as
                    // the other settings.
                    if (tabMdiManager.Pages[i].MdiChild is Frm2D)
                        ((Frm2D)tabMdiManager.Pages[i].MdiChild).vizcore2D.SetMeasureDrawLineWidth(value);
                }
                // 전체 Frm2D 에 동기화 시키기
                for (int i = 0; i < tabMdiManager.FloatForms.Count; i++)
                {
                    if (tabMdiManager.FloatForms[i] is Frm2D)
                        ((Frm2D)tabMdiManager.FloatForms[i]).vizcore2D.SetMeasureDrawLineWidth(value);
                }
            }
        }
        /// <summary>
        /// Routes the edited value through the setter.
        /// </summary>
        private void btn2DMeasureDrawLineWidth_EditValueChanged(object sender, EventArgs e)
        {
            MeasureDrawLineWidth = Convert.ToInt32(btn2DMeasureDrawLineWidth.EditValue);
        }

        #endregion Measure Property

        #region 2D 기준점 측정

        /// <summary>
        /// Starts reference measurement directly. No group slot type is recorded, so no group
        /// button changes its look.
        /// </summary>
        private void btn2DRefAxis_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The result of GetCurrent2DView is dereferenced at once, so this handler expects a
            // current 2D view to exist.
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_REFERENCE);
        }

        #endregion 2D 기준점 측정

        #region 2D 좌표 측정

        private void btn2DCoord_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_POINT);
        }

        #endregion 2D 좌표 측정

        #region 2D 기준점 길이 측정
        /// <summary>
        /// Replays the last recorded reference sub-button. A value with no matching case does
        /// nothing.
        /// </summary>
        private void btn2DGroupRef_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (_2DRefMeasureButtonType)
            {
                case _2DRefMeasure._2DRefAxisCoord:
                    btn2DRefAxisCoord.PerformClick();
                    break;
                case _2DRefMeasure._2DRefAxisXDirectionLength:
                    btn2DRefAxisXDirectionLength.PerformClick();
                    break;

                case _2DRefMeasure._2DRefAxisYDirectionLength:
                    btn2DRefAxisYDirectionLength.PerformClick();
                    break;
            }
        }
        /// <summary>
        /// Records the slot type before starting the mode, so a later group click repeats this
        /// measurement.
        /// </summary>
        private void btn2DRefAxisCoord_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DRefMeasureButtonType = _2DRefMeasure._2DRefAxisCoord;
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_POINT_FROM_REF);
        }

        private void btn2DRefAxisXDirectionLength_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DRefMeasureButtonType = _2DRefMeasure._2DRefAxisXDirectionLength;
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_XLENGTH_FROM_REF);
        }
        private void btn2DRefAxisYDirectionLength_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DRefMeasureButtonType = _2DRefMeasure._2DRefAxisYDirectionLength;
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_YLENGTH_FROM_REF);
        }
        #endregion 2D 기준점 길이 측정

        #region 2D 중심 좌표 / 직경, 반경, 원주 길이 측정

        /// <summary>
        /// Replays the last recorded circle sub-button (diameter, radius or circumference).
        /// Unmatched values do nothing.
        /// </summary>
        private void btn2DGroupCircle_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (_2DCirlceMeasureButtonType)
            {
                case _2DCircleMeasure._2DDiameter:
                    btn2DDiameter.PerformClick();
                    break;
                case _2DCircleMeasure._2DRadius:
                    btn2DRadius.PerformClick();
                    break;
                case _2DCircleMeasure._2DCircumferenceLength:
                    btn2DCircumferenceLength.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// Each circle handler records its type and then starts its own mouse mode. The
        /// circumference handler uses the arc-length mode.
        /// </summary>
        private void btn2DDiameter_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DCirlceMeasureButtonType = _2DCircleMeasure._2DDiameter;
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_CIRCLE_DIAMETER);
        }

        private void btn2DRadius_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DCirlceMeasureButtonType = _2DCircleMeasure._2DRadius;
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_CIRCLE_RADIUS);
        }

        private void btn2DCircumferenceLength_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DCirlceMeasureButtonType = _2DCircleMeasure._2DCircumferenceLength; 
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_ARC_LENGTH);
        }

        #endregion 2D 중심 좌표 / 직경, 반경, 원주 길이 측정

        #region 2D 점간 / 선간 / 점과 점 사이의 거리 측정
        /// <summary>
        /// Example: after btn2DPointPointLength is clicked, the stored type is _2DPointPointLength.
        /// A group click then runs btn2DPointPointLength.PerformClick, which stores the same type
        /// again and restarts MM_MEASURE_POINT2POINT_LENGTH.
        /// </summary>
        private void btn2DGroupLineLength_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (_2DLengthMeasureButtonType)
            {
                case _2DLengthMeasure._2DStraightLineLength:
                    btn2DStraightLineLength.PerformClick();
                    break;
                case _2DLengthMeasure._2DConnectedLineLength:
                    btn2DConnectedLineLength2.PerformClick();
                    break;
                case _2DLengthMeasure._2DLineLineLength:
                    btn2DLineLineLength.PerformClick();
                    break;
                case _2DLengthMeasure._2DPointPointLength:
                    btn2DPointPointLength.PerformClick();
                    break;
                case _2DLengthMeasure._2DPointPointXDirectionLength:
                    btn2DPointPointXDirectionLength.PerformClick();
                    break;
                case _2DLengthMeasure._2DPointPointYDirectionLength:
                    btn2DPointPointYDirectionLength.PerformClick();
                    break;
                case _2DLengthMeasure._2DPointInfiniteLineLength:
                    btn2DPointInfiniteLineLength.PerformClick();
                    break;
            }
        }
        /// <summary>
        /// Setting the type also updates the group button's caption and glyph through the property
        /// setter, before the measurement starts.
        /// </summary>
        private void btn2DStraightLineLength_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DLengthMeasureButtonType = _2DLengthMeasure._2DStraightLineLength;
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_LINE_LENGTH);
        }

        /// <summary>
        /// The connected-line sub-button is btn2DConnectedLineLength2. The length setter and the
        /// group dispatch both use this same button.
        /// </summary>
        private void btn2DConnectedLineLength2_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DLengthMeasureButtonType = _2DLengthMeasure._2DConnectedLineLength;
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_LINE_REP_LENGTH);
        }

        private void btn2DLineLineLength_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DLengthMeasureButtonType = _2DLengthMeasure._2DLineLineLength;
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_LINE2LINE_LENGTH);
        }

        private void btn2DPointPointLength_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DLengthMeasureButtonType = _2DLengthMeasure._2DPointPointLength;
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_POINT2POINT_LENGTH);
        }

        private void btn2DPointPointXDirectionLength_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DLengthMeasureButtonType = _2DLengthMeasure._2DPointPointXDirectionLength;
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_POINT2POINT_XAXIS_LENGTH);
        }
        private void btn2DPointPointYDirectionLength_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DLengthMeasureButtonType = _2DLengthMeasure._2DPointPointYDirectionLength;
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_POINT2POINT_YAXIS_LENGTH);
        }

        /// <summary>
        /// Records the point to infinite line type, then starts the entity-center-to-line length
        /// mode.
        /// </summary>
        private void btn2DPointInfiniteLineLength_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DLengthMeasureButtonType = _2DLengthMeasure._2DPointInfiniteLineLength;
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_ENTITYCENTER_LINE_LENGTH);
        }
        #endregion 2D 점간 / 선간 / 점과 점 사이의 거리 측정

        #region 2D 각도 측정

        /// <summary>
        /// Replays the last recorded angle sub-button, using the type kept by
        /// _2DAngleMeasureButtonType.
        /// </summary>
        private void btn2DGroupAngel_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (_2DAngleMeasureButtonType)
            {
                case _2DAngleMeasure._2D3PointAngle:
                    btn2D3PointAngel.PerformClick();
                    break;
                case _2DAngleMeasure._2D2LineAngle:
                    btn2D2LIneAngle.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// Recording the type copies this button's caption and glyph onto btn2DGroupAngel before
        /// the three-point angle mode starts.
        /// </summary>
        private void btn2D3PointAngel_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DAngleMeasureButtonType = _2DAngleMeasure._2D3PointAngle;
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_3POINT_ANGLE);
        }
        private void btn2D2LIneAngle_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DAngleMeasureButtonType = _2DAngleMeasure._2D2LineAngle;
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_2LINE_ANGLE);
        }
        #endregion 2D 각도 측정

        #region 2D 면적 측정

        /// <summary>
        /// Replays the polygon or circle area sub-button, whichever was recorded last.
        /// </summary>
        private void btn2DGroupArea_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (_2DAreaMeasureButtonType )
            {
                case _2DAreaMeasure._2DPolygonArea:
                    btn2DPolygonArea.PerformClick();
                    break;
                case _2DAreaMeasure._2DCircleArea:
                    btn2DCircleArea.PerformClick();
                    break;
            }
        }
        /// <summary>
        /// Recording the type updates btn2DGroupArea's look, then the polygon area mode starts.
        /// </summary>
        private void btn2DPolygonArea_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DAreaMeasureButtonType = _2DAreaMeasure._2DPolygonArea;
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_POLYGON_AREA);
        }

        private void btn2DCircleArea_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DAreaMeasureButtonType = _2DAreaMeasure._2DCircleArea;
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_CIRCLE_AREA);
        }
        #endregion 2D 면적 측정

        #endregion 측정 버튼에 대한 처리 설정

        #region 2D 이미지 클립보드
        /// <summary>
        /// The clipboard slot type is recorded first, so it changes even when the copy is refused
        /// below.
        /// </summary>
        private void btnDragArea2Clipboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DClipboardImageButtonType = _2DClipboardImage.DragArea2Clipboard;
            // Asks for the drag state of the current view. When no area is selected, the user gets
            // a two-line message (the request, then the key and mouse hint) and nothing is copied.
            if (IVIZZARD2D.GetStateOfDragTextToClipboard(App.GetCurrent2DView().vizcore2D) == DRAG_PROCESS_RET.DRAG_PROCESS_NO_SELECTED_AREA)
            {
                MessageBox.Show( ResourceManager.GetResource("MSG0133", "먼저 저장할 영역을 선택하세요.") + Environment.NewLine + ResourceManager.GetResource("MSG0138", "Ctrl + 영역선택(마우스)"));
                
                return;
            }
            // Reached only after a selected area was found. The current view is looked up again
            // here, not reused from the check above.
            App.GetCurrent2DView().vizcore2D.SetDragArea2Clipboard();
        }

        /// <summary>
        /// Same check as the plain copy. The message uses a different resource key, but the hint
        /// line is shared.
        /// </summary>
        private void btnDragArea2ClipboardInv_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DClipboardImageButtonType = _2DClipboardImage.DragArea2ClipboardInv;
            if (IVIZZARD2D.GetStateOfDragTextToClipboard(App.GetCurrent2DView().vizcore2D) == DRAG_PROCESS_RET.DRAG_PROCESS_NO_SELECTED_AREA)
            {
                MessageBox.Show( ResourceManager.GetResource("MSG0134", "먼저 저장할 텍스트 영역을 선택하세요.") + Environment.NewLine + ResourceManager.GetResource("MSG0138", "Ctrl + 영역선택(마우스)"));
                
                return;
            }
            App.GetCurrent2DView().vizcore2D.SetDragArea2ClipboardInv();
        }

        /// <summary>
        /// Grey variant. It uses the same state check and the same message keys as the plain copy,
        /// then calls SetDragArea2ClipboardGrey.
        /// </summary>
        private void btnDragArea2ClipboardGrey_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DClipboardImageButtonType = _2DClipboardImage.DragArea2ClipboardGrey;
            if (IVIZZARD2D.GetStateOfDragTextToClipboard(App.GetCurrent2DView().vizcore2D) == DRAG_PROCESS_RET.DRAG_PROCESS_NO_SELECTED_AREA)
            {
                MessageBox.Show( ResourceManager.GetResource("MSG0133", "먼저 저장할 영역을 선택하세요.") + Environment.NewLine + ResourceManager.GetResource("MSG0138", "Ctrl + 영역선택(마우스)"));
                
                return;
            }
            App.GetCurrent2DView().vizcore2D.SetDragArea2ClipboardGrey();
        }
        #endregion 2D 이미지 클립보드

        #region 2D 외형 변경

        /// <summary>
        /// 측정시 표시될 글자 색에 대한 설정
        /// </summary>
        public Color DrawingMeasureFontColor
        {
            // Unboxes EditValue directly, so the editor must hold a boxed Color. A null value or
            // another type throws.
            get { return (System.Drawing.Color)btn2DMeasureFontColor.EditValue; }
            set
            {
                // 모계의 값이 변경되더라도 전체 컨트롤에 이벤트가 발생하지는 않으므로
                // 변경되는 경우에만 이벤트를 처리
                if ((System.Drawing.Color)btn2DMeasureFontColor.EditValue != value)
                {
                    // Color equality also compares named-color state. A named color and an unnamed
                    // color with the same ARGB count as different, so the editor is still
                    // rewritten; the handler is detached while that happens.
                    btn2DMeasureFontColor.EditValueChanged -= new EventHandler(btn2DMeasureFontColor_EditValueChanged);
                    btn2DMeasureFontColor.EditValue = value;
                    btn2DMeasureFontColor.EditValueChanged += new EventHandler(btn2DMeasureFontColor_EditValueChanged);
                }
                // 전체 Frm2D 에 동기화 시키기
                for (int i = 0; i < tabMdiManager.Pages.Count; i++)
                {
                    // The font color goes through IVIZZARD2D.SetMeasureFontColor with each view's
                    // vizcore2D, not through a direct method on vizcore2D.
                    if (tabMdiManager.Pages[i].MdiChild is Frm2D)
                        IVIZZARD2D.SetMeasureFontColor(((Frm2D)tabMdiManager.Pages[i].MdiChild).vizcore2D, value);
                }
                // 전체 Frm2D 에 동기화 시키기
                for (int i = 0; i < tabMdiManager.FloatForms.Count; i++)
                {
                    if (tabMdiManager.FloatForms[i] is Frm2D)
                        IVIZZARD2D.SetMeasureFontColor(((Frm2D)tabMdiManager.FloatForms[i]).vizcore2D, value);
                }
            }
        }
        /// <summary>
        /// Sends the picked color through the setter, so it reaches all open 2D views.
        /// </summary>
        private void btn2DMeasureFontColor_EditValueChanged(object sender, EventArgs e)
        {
            DrawingMeasureFontColor = (Color)btn2DMeasureFontColor.EditValue;
        }

        /// <summary>
        /// 측정시 표시될 글자 배경 색에 대한 설정
        /// </summary>
        public Color DrawingMeasureBackgroundColor
        {
            // Same unboxing rule as the font color: EditValue must be a Color.
            get { return (System.Drawing.Color)btn2DMeasureBackgroundColor.EditValue; }
            set
            {
                // 모계의 값이 변경되더라도 전체 컨트롤에 이벤트가 발생하지는 않으므로
                // 변경되는 경우에만 이벤트를 처리
                if ((System.Drawing.Color)btn2DMeasureBackgroundColor.EditValue != value)
                {
                    // Detach, write, reattach, so setting the background color from code does not
                    // run the broadcast twice.
                    btn2DMeasureBackgroundColor.EditValueChanged -= new EventHandler(btn2DMeasureBackgroundColor_EditValueChanged);
                    btn2DMeasureBackgroundColor.EditValue = value;
                    btn2DMeasureBackgroundColor.EditValueChanged += new EventHandler(btn2DMeasureBackgroundColor_EditValueChanged);
                }
                // 전체 Frm2D 에 동기화 시키기
                for (int i = 0; i < tabMdiManager.Pages.Count; i++)
                {
                    // Applies the background color to each tabbed Frm2D, then to each floating
                    // one.
                    if (tabMdiManager.Pages[i].MdiChild is Frm2D)
                        IVIZZARD2D.SetMeasureBackColor(((Frm2D)tabMdiManager.Pages[i].MdiChild).vizcore2D, value);
                }
                // 전체 Frm2D 에 동기화 시키기
                for (int i = 0; i < tabMdiManager.FloatForms.Count; i++)
                {
                    if (tabMdiManager.FloatForms[i] is Frm2D)
                        IVIZZARD2D.SetMeasureBackColor(((Frm2D)tabMdiManager.FloatForms[i]).vizcore2D, value);
                }
            }
        }
        /// <summary>
        /// Sends the picked background color through the setter to every Frm2D.
        /// </summary>
        private void btn2DMeasureBackgroundColor_EditValueChanged(object sender, EventArgs e)
        {
            DrawingMeasureBackgroundColor = (Color)btn2DMeasureBackgroundColor.EditValue;
        }
        #endregion
	}
}
