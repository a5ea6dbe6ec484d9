/*
 * Keeps the measurement settings in the ribbon editors in step with the 3D core (vizcore). Ribbon
 * clicks start the core's measurement and geometry-edit tools, and the file also holds the
 * document-loading entry points of the VIZZARD service interface. Each setting setter detaches the
 * editor's change handler, writes the editor, reattaches the handler and then pushes the value to
 * the core, so a programmatic set never re-enters its own handler. The handlers only copy the
 * editor's value back into the property. Service calls that arrive from another thread are
 * re-invoked on the form's thread through delegates. Every loading path saves the core's
 * message-box state, disables message boxes when Configuration turns that message box type off,
 * imports, and then restores the saved state.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;
using System.Windows.Forms;

using Aspose.Cells;
using Aspose.Slides;
using PeldaNo;
using Jalrirel.VIZZARD.Util;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Interface;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraBars.Docking;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, IVIZZARDService
    {
        #region MeasureProperty
        /// <summary>
        /// 측정 마크업 라인 굵기 설정 및 반환
        /// </summary>
        /// <value>마크업 라인 굵기</value>
        public float MeasureMarkupLineWidth
        {
            // The editor is rewritten only when its whole-number reading differs from value, but
            // the core receives the width on every set; setting 2 while the editor already shows 2
            // still calls SetReviewItemLineWidth.
            set
            {
                if (Convert.ToInt64(btnMeasureLineWidth.EditValue) != value)
                {
                    // Detaching first keeps the assignment below from raising
                    // btnMeasureLineWidth_EditValueChanged while the property itself is writing
                    // the value.
                    btnMeasureLineWidth.EditValueChanged -= new EventHandler(btnMeasureLineWidth_EditValueChanged);

                    btnMeasureLineWidth.EditValue = value;

                    btnMeasureLineWidth.EditValueChanged += new EventHandler(btnMeasureLineWidth_EditValueChanged);
                }

                // Any exception from the core is swallowed, so the editor can end up holding a
                // width that the core did not take.
                try
                {
                    IVIZZARD.SetReviewItemLineWidth(vizcore, (float)value);
                }
                catch (Exception) { }
            }
            // Convert.ToInt64 rounds a numeric editor value to a whole number before it is
            // returned as float; an editor holding 2.7 reads back as 3.
            get
            {
                long value = Convert.ToInt64(btnMeasureLineWidth.EditValue);

                return value;
            }
        }

        /// <summary>
        /// Reads the editor as a whole number and assigns it to the property. The setter then finds
        /// the editor unchanged and only forwards the value to the core.
        /// </summary>
        void btnMeasureArrowSize_EditValueChanged(object sender, EventArgs e)
        {
            MeasureMarkupArrowSize = Convert.ToInt64(btnMeasureArrowSize.EditValue);
        }

        /// <summary>
        /// 측정 마크업 화살표 표시 길이 설정 및 반환
        /// </summary>
        /// <value>마크업 화살표 표시 길이</value>
        public float MeasureMarkupArrowSize
        {
            get
            {
                long value = Convert.ToInt64(btnMeasureArrowSize.EditValue);

                return value;
            }

            set
            {
                // Same detach, write and reattach pattern as MeasureMarkupLineWidth, with the
                // comparison made on the editor's whole-number reading.
                if (Convert.ToInt64(btnMeasureArrowSize.EditValue) != value)
                {
                    btnMeasureArrowSize.EditValueChanged -= new EventHandler(btnMeasureArrowSize_EditValueChanged);

                    btnMeasureArrowSize.EditValue = value;

                    btnMeasureArrowSize.EditValueChanged += new EventHandler(btnMeasureArrowSize_EditValueChanged);
                }

                try
                {
                    // The core gets the editor's value parsed back from its text, not the value
                    // argument; after the write above the two agree. A null editor value, a parse
                    // failure or a core error is swallowed here.
                    IVIZZARD.SetReviewItemArrowHeadSize(vizcore, float.Parse(btnMeasureArrowSize.EditValue.ToString()));
                }
                catch (Exception ex) { }
            }
        }

        /// <summary>
        /// 측정 값 소수점 자리수 설정
        /// </summary>
        void btnMeasureFloat_EditValueChanged(object sender, EventArgs e)
        {
            // The setter finds the editor already equal, so this step only sends the digit count
            // to the core.
            MeasureFloat = Convert.ToInt32(btnMeasureFloat.EditValue);
            markupCtrl.ReDraw(false);//에디팅중인 주석 재도색
        }
        /// <summary>
        /// 측정치의 소수점 자리수 설정 및 반환 
        /// </summary>
        /// <value>소수점 자리수</value>
        public int MeasureFloat
        {
            get
            {
                int value = Convert.ToInt32(btnMeasureFloat.EditValue);

                return value;
            }

            // Unlike the line width and arrow size setters, this one has no catch, so a failure in
            // SetMeasurementFloatingpoint reaches the caller, which is the editor event when the
            // user changes it.
            set
            {
                if (Convert.ToInt32(btnMeasureFloat.EditValue) != value)
                {
                    btnMeasureFloat.EditValueChanged -= new EventHandler(btnMeasureFloat_EditValueChanged);

                    btnMeasureFloat.EditValue = value;

                    btnMeasureFloat.EditValueChanged += new EventHandler(btnMeasureFloat_EditValueChanged);
                }

                IVIZZARD.SetMeasurementFloatingpoint(vizcore, value);
            }
        }
        /// <summary>
        /// 측정 주석 폰트 크기 설정
        /// </summary>
        void btnMeasureFontSize_EditValueChanged(object sender, EventArgs e)
        {
            MeasureFontSize = Convert.ToInt32(btnMeasureFontSize.EditValue);
        }
        /// <summary>
        /// 측정주석의 폰트 크기 설정 및 반환
        /// </summary>
        /// <value>폰트 크기</value>
        public int MeasureFontSize
        {
            get
            {
                // Returns -1 when the editor holds text that Convert.ToInt32 cannot parse.
                // MeasureFontBold sends whatever this getter yields on to the core.
                try
                {
                    int value = Convert.ToInt32(btnMeasureFontSize.EditValue);
                    return value;
                }
                catch (Exception ex) { return -1; }
            }
            set
            {
                // This comparison converts the editor value outside any catch, so non-numeric
                // editor text makes the setter throw before the core is called.
                if (Convert.ToInt32(btnMeasureFontSize.EditValue) != value)
                {
                    btnMeasureFontSize.EditValueChanged -= new EventHandler(btnMeasureFontSize_EditValueChanged);

                    // The size is stored as text, and the getter parses it back with
                    // Convert.ToInt32.
                    btnMeasureFontSize.EditValue = Convert.ToString(value);

                    btnMeasureFontSize.EditValueChanged += new EventHandler(btnMeasureFontSize_EditValueChanged);
                }

                // The stored bold flag goes to the core with the size here, as MeasureFontBold sends
                // it together with the current size.
                IVIZZARD.SetMeasurementFontSize(vizcore, Convert.ToInt32(value), _bMeasureFontBold);
            }
        }
        /// <summary>
        /// 측정 주석 폰트 스타일(Bold) 설정 및 반환
        /// </summary>
        public bool MeasureFontBold
        {
            get { return _bMeasureFontBold; }
            set
            {
                // The guard only skips writing an identical flag. The core call below runs on
                // every set and pairs the flag with the size read back from the editor through
                // MeasureFontSize.
                if (_bMeasureFontBold != value) _bMeasureFontBold = value;

                IVIZZARD.SetMeasurementFontSize(vizcore, MeasureFontSize, MeasureFontBold);
            }
        }
        /// <summary>
        /// 측정 모드 설정 이벤트
        /// </summary>
        void btnMeasureAdd_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            MeasureAdd = btnMeasureAdd.Checked;
        }
        /// <summary>
        /// 측정 모드 설정 및 반환
        /// </summary>
        /// <value>설정 여부 (true : 활성화 / false : 비활성화)</value>
        public bool MeasureAdd
        {
            get
            {
                return btnMeasureAdd.Checked;
            }
            set
            {
                // The button is rewritten only when its state differs, but AddMeasurement is
                // called with value on every set.
                if (btnMeasureAdd.Checked != value)
                {
                    btnMeasureAdd.CheckedChanged -= new ItemClickEventHandler(btnMeasureAdd_CheckedChanged);

                    btnMeasureAdd.Checked = value;

                    btnMeasureAdd.CheckedChanged += new ItemClickEventHandler(btnMeasureAdd_CheckedChanged);
                }

                IVIZZARD.AddMeasurement(vizcore, value);
            }
        }
        /// <summary>
        /// 측정치 모두 삭제
        /// </summary>
        void btnDeleteAllMeasure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only a Yes answer clears the measurements through markupCtrl; No leaves them in
            // place.
            DialogResult result = MessageBox.Show(ResourceManager.GetResource("MSG0159", "측정 항목을 모두 삭제하시겠습니까?"), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                markupCtrl.DeleteAllMeasuremet();
            }
        }
        /// <summary>
        /// 측정 주석 텍스트의 배경 투명화 처리
        /// </summary>
        void btnHideMeasureBackground_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The property setter only sends the transparency flag to the core; this handler adds
            // the EnableRender call after it.
            HideMeasureBackground = btnHideMeasureBackground.Checked;

            IVIZZARD.EnableRender(vizcore, true);
        }
        /// <summary>
        /// 측정 주석 텍스트 배경 투명화 on/off을 설정 및 반환
        /// </summary>
        public bool HideMeasureBackground
        {
            get { return btnHideMeasureBackground.Checked; }
            set
            {
                if (btnHideMeasureBackground.Checked != value)
                {
                    btnHideMeasureBackground.CheckedChanged -= new ItemClickEventHandler(btnHideMeasureBackground_CheckedChanged);

                    btnHideMeasureBackground.Checked = value;

                    btnHideMeasureBackground.CheckedChanged += new ItemClickEventHandler(btnHideMeasureBackground_CheckedChanged);
                }
                IVIZZARD.SetReviewMeasureItemTextBackTransparent(vizcore, value);
            }
        }
        /// <summary>
        /// 선박 기준 좌표 측정 좌표 출력
        /// </summary>
        void chkShipGridAsPositionMeasureCoord_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Switches the coordinate basis, calls EnableRender on the core, and then redraws the
            // markup being edited so its coordinates follow the new basis.
            ShipGridAsPositionMeasureCoord = chkShipGridAsPositionMeasureCoord.Checked;

            IVIZZARD.EnableRender(vizcore, true);

            markupCtrl.ReDraw(true);//에디팅중인것 redraw
        }
        /// <summary>
        /// 선박 그리드 기준 위치 측정 좌표 사용 on/off을 설정 및 반환
        /// </summary>
        public bool ShipGridAsPositionMeasureCoord
        {
            get { return chkShipGridAsPositionMeasureCoord.Checked; }
            set
            {
                if (chkShipGridAsPositionMeasureCoord.Checked != value)
                {
                    chkShipGridAsPositionMeasureCoord.CheckedChanged -= new ItemClickEventHandler(chkShipGridAsPositionMeasureCoord_CheckedChanged);

                    chkShipGridAsPositionMeasureCoord.Checked = value;

                    chkShipGridAsPositionMeasureCoord.CheckedChanged += new ItemClickEventHandler(chkShipGridAsPositionMeasureCoord_CheckedChanged);
                }
                // Sent to the core on every set, including when the check box already matched.
                IVIZZARD.UseShipGridAsPositionMeasureCoord(vizcore, value);
            }
        }
        /// <summary>
        /// 측정 데이터 표시시 Unit 문자열 출력 이벤트
        /// </summary>
        void btnMeasureUnitDisplay_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            MeasureUnitDisplay = btnMeasureUnitDisplay.Checked;

            IVIZZARD.EnableRender(vizcore, true);
        }
        /// <summary>
        /// 측정데이터 표시시 Unit 문자열의 on/off을 설정 및 반환
        /// </summary>
        public bool MeasureUnitDisplay
        {
            get { return btnMeasureUnitDisplay.Checked; }
            set
            {
                if (btnMeasureUnitDisplay.Checked != value)
                {
                    btnMeasureUnitDisplay.CheckedChanged -= new ItemClickEventHandler(btnMeasureUnitDisplay_CheckedChanged);

                    btnMeasureUnitDisplay.Checked = value;

                    btnMeasureUnitDisplay.CheckedChanged += new ItemClickEventHandler(btnMeasureUnitDisplay_CheckedChanged);
                }

                // The core's flag means "hide the unit string", so it receives the inverse:
                // checking the button (true) sends false.
                IVIZZARD.SetHideMeasureUnitString(vizcore, !value);
            }
        }
        /// <summary>
        /// 위치 측정 버튼 이벤트
        /// </summary>
        void btnPosLengthRadiusMeasure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each tool button from here on follows the same two steps. It starts the core's
            // interactive measurement of that kind, then calls markupCtrl.SetNewReviwCheck.
            IVIZZARD.AddPosLengthRadiusMeasure(vizcore);
            markupCtrl.SetNewReviwCheck();
        }
        /// <summary>
        /// 두점 거리 측정
        /// </summary>
        void btnGeoDistanceMeasure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IVIZZARD.AddGeoDistanceMeasure(vizcore);
            markupCtrl.SetNewReviwCheck();
        }
        /// <summary>
        /// 두면 사이의 각도 측정
        /// </summary>
        void btnDetailAngelMeasure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IVIZZARD.AddGeo2SurfaceAngleMeasure(vizcore);
            markupCtrl.SetNewReviwCheck();
        }
        /// <summary>
        /// X축 거리 측정
        /// </summary>
        void btnAddGeoDistanceXAxisMeasur_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IVIZZARD.AddGeoDistanceXAxisMeasure(vizcore);
            markupCtrl.SetNewReviwCheck();
        }
        /// <summary>
        /// Y축 거리 측정
        /// </summary>
        void btnAddGeoDistanceYAxisMeasure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IVIZZARD.AddGeoDistanceYAxisMeasure(vizcore);
            markupCtrl.SetNewReviwCheck();
        }
        /// <summary>
        /// Z축 거리 측정
        /// </summary>
        void btnAddGeoDistanceZAxisMeasure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IVIZZARD.AddGeoDistanceZAxisMeasure(vizcore);
            markupCtrl.SetNewReviwCheck();
        }
        /// <summary>
        /// 절대좌표계의 주축 방향 거리 측정
        /// </summary>
        void btnAddGeoDistanceAxisMeasure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IVIZZARD.AddGeoDistanceAxisMeasure(vizcore);
            markupCtrl.SetNewReviwCheck();
        }
        /// <summary>
        /// 최단거리 측정
        /// </summary>
        void btnMiniumDistance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IVIZZARD.AddGeoPartMinDistanceMeasure(vizcore);
            markupCtrl.SetNewReviwCheck();
        }
        /// <summary>
        /// 두면 사이의 평행 평면 거리 측정
        /// </summary>
        void btnGeoParallelPlaneDistanceMeasure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IVIZZARD.AddGeoParallelPlaneDistanceMeasure(vizcore);
            markupCtrl.SetNewReviwCheck();
        }
        /// <summary>
        /// 고정점과 형상 사이의 직선 거리 동적 측정
        /// </summary>
        void btnOnePointFixedLinkedDistanceMeasure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IVIZZARD.AddGeoOnePointFixedLinkedDistanceMeasure(vizcore);
            markupCtrl.SetNewReviwCheck();
        }
        /// <summary>
        /// 선택된 두 개체 중심 사이의 링크된 거리 측정
        /// </summary>
        void btnLinkedDistanceMeasure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IVIZZARD.AddGeoLinkedDistanceMeasure(vizcore);
            markupCtrl.SetNewReviwCheck();
        }
        /// <summary>
        /// 선택된 두 개체 중심 사이의 링크된 X축 거리 측정
        /// </summary>
        void btnLinkedDistanceXAxisMeasure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IVIZZARD.AddGeoLinkedDistanceXAxisMeasure(vizcore);
            markupCtrl.SetNewReviwCheck();
        }
        /// <summary>
        /// 선택된 두 개체 중심 사이의 링크된 Y축 거리 측정
        /// </summary>
        void btnLinkedDistanceYAxisMeasure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IVIZZARD.AddGeoLinkedDistanceYAxisMeasure(vizcore);
            markupCtrl.SetNewReviwCheck();
        }
        /// <summary>
        /// 선택된 두 개체 중심 사이의 링크된 Z축 거리 측정
        /// </summary>
        void btnLinkedDistanceZAxisMeasure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IVIZZARD.AddGeoLinkedDistanceZAxisMeasure(vizcore);
            markupCtrl.SetNewReviwCheck();
        }
        /// <summary>
        /// 중첩된 면적 측정
        /// </summary>
        void btnLinkedAreaMeasure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IVIZZARD.AddGeoLinkedAreaMeasure(vizcore);
            markupCtrl.SetNewReviwCheck();
        }
        /// <summary>
        /// 선택된 두 위치 사이의 사용자정의(실선, 점선, 실선+화살표, 점선+화살표) 축(axis) 거리 측정
        /// </summary>
        void btnGeoDistanceCustomAxisMeasure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IVIZZARD.AddGeoDistanceCustomAxisMeasure(vizcore);
            markupCtrl.SetNewReviwCheck();
        }
        /// <summary>
        /// 원통 평면 최단 거리 측정
        /// </summary>
        void btnMeasureCylinderPlaneDistance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IVIZZARD.AddGeoCylinderPlaneDistance(vizcore);
            markupCtrl.SetNewReviwCheck();
        }
        /// <summary>
        /// Bounding Box 측정
        /// </summary>
        void btnBoundBoxMeasure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // When the control handle button is checked, ControlHandle is switched off before
            // anything else runs.
            if (btnControlHandle.Checked) ControlHandle = false;

            // A bounding box needs at least one selected object. With none selected, an
            // information box appears and the method returns before the wait form is created.
            if (IVIZZARD.GetSelectedObjects(vizcore, false).Count == 0)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0149", "개체가 선택 되지 않았습니다."), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // A new SplashScreenManager is created on every click and stored in splashManager. Its
            // wait form is shown only if it is not already visible.
            splashManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Jalrirel.VIZZARD.Dialogs.FrmWait), true, true);
            if (!splashManager.IsSplashFormVisible)            
                 splashManager.ShowWaitForm();

            splashManager.SetWaitFormCaption(ResourceManager.GetResource("MSG0150", "바운드 박스 측정중..."));
            splashManager.SetWaitFormDescription("");

            // The measurement runs synchronously on the UI thread while the wait form is up; the
            // form is closed right after.
            IVIZZARD.AddBoundBoxMeasure(vizcore, false, false);
            markupCtrl.SetNewReviwCheck();

            splashManager.CloseWaitForm();
            // Once the wait form closes, the status bar shows the button's own caption and
            // description.
            ShowStatusBarMessage(btnBoundBoxMeasure.Caption, btnBoundBoxMeasure.Description);
        }
        /// <summary>
        /// 두점 평행 바운드 박스 측정
        /// </summary>
        void btnBoundBoxMeasureBySurface_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same flow as btnBoundBoxMeasure_ItemClick, except that the core asks for surface
            // picks and no status bar message follows.
            if (btnControlHandle.Checked) ControlHandle = false;

            if (IVIZZARD.GetSelectedObjects(vizcore, false).Count == 0)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0149", "개체가 선택 되지 않았습니다."), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            splashManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Jalrirel.VIZZARD.Dialogs.FrmWait), true, true);
            if (!splashManager.IsSplashFormVisible)
                splashManager.ShowWaitForm();

            splashManager.SetWaitFormCaption(ResourceManager.GetResource("MSG0150", "바운드 박스 측정중..."));
            splashManager.SetWaitFormDescription("");

            // The core is told to measure by surface pick; the measurement is then flagged to
            // markupCtrl like the other tools.
            IVIZZARD.AddBoundBoxBySurfacePick(vizcore);
            markupCtrl.SetNewReviwCheck();

            splashManager.CloseWaitForm();
        }
        /// <summary>
        /// 전처리 병합
        /// </summary>
        void btnMergeBody_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // These geometry-edit tools go straight to the core and, unlike the measurement
            // buttons, do not call markupCtrl.SetNewReviwCheck.
            IVIZZARD.AddGeoMergeBody(vizcore);
        }
        /// <summary>
        /// 정점 위치 이동
        /// </summary>
        void btnMoveVertexPosition_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IVIZZARD.AddGeoMoveVertexPosition(vizcore);
        }
        /// <summary>
        /// 정점 위치 이동 (선 투영)
        /// </summary>
        void btnMoveVertexPosLinePro_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IVIZZARD.AddGeoMoveVertexPositionToLineProjection(vizcore);
        }
        /// <summary>
        /// 정점 위치 이동 (면 투영)
        /// </summary>
        void btnMoveVertexPosSurfacePro_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IVIZZARD.AddGeoMoveVertexPositionToSurfaceProjection(vizcore);
        }
        /// <summary>
        /// 정점 위치 이동 (선 투영(선상 한점 고정))
        /// </summary>
        void btnMoveVertexPosLineWithSurface_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IVIZZARD.AddGeoMoveVertexPositionToLineProjectionWithBaseSurface(vizcore);
        }
        /// <summary>
        /// 자른단면캡쳐 후 병합
        /// </summary>
        void btnGeoCutSurfaceBySurfacees_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IVIZZARD.AddGeoCutSurfaceBySurfacees(vizcore);
        }
        /// <summary>
        /// 속도 개선 : 메쉬 단순화
        /// </summary>
        void btnSimplifyMesh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IVIZZARD.SetSimplifyMesh(vizcore);
        }
        #endregion MeasureProperty


        #region FrmMain


        #region IVIZZardService
        public System.Windows.Forms.UserControl CreateVIZCoreControl()
        {
            try
            {
                // Any exception from Init_VIZView is swallowed, and the caller receives null
                // instead of a control.
                Jalrirel.VIZZARD.Main.KIOSK.VIZCore3DControl vizcore = Init_VIZView();
                return vizcore;
            }
            catch (System.Exception ex)
            {
                return null;
            }
        }

        public System.Windows.Forms.UserControl GetVIZCoreControl()
        {
            return null;
        }

        public bool SetVIZCoreControl(System.Windows.Forms.UserControl VIZCoreCtrl)
        {
            return false;
        }

        /// <summary>
        /// FrmMain의 RibbonControl 반환
        /// </summary>
        /// <returns>RibbonControl</returns>
        public object GetRibbonControl()
        {
            return this.ribbonControl;
        }

        /// <summary>
        /// FrmMain의 DockManager 반환
        /// </summary>
        /// <returns>DockManager</returns>
        public object GetDockManager()
        {
            return this.dockManager;
        }

        /// <summary>
        /// 외부 어플리케이션에서 VIZZARD로 전달한 인자들을 반환 : KIOSK 전용 Interface Function
        /// </summary>
        /// <returns>VIZZARD에 Process 전달 인자값</returns>
        public string[] GetApplicationArguments()
        {
            // Never returns null: when Configuration holds no arguments, an empty array is
            // returned.
            if (Configuration.ApplicationArguments == null)
                return new string[0];
            else
                return Configuration.ApplicationArguments;
        }

        public void SetExitMessage(string caption, string description)
        {
            // Off-thread calls are re-invoked synchronously on the form's thread through
            // DSetExitMessage.
            if (this.InvokeRequired)
            {
                DSetExitMessage s = new DSetExitMessage(SetExitMessage);
                this.Invoke(s, new object[] { caption, description });
            }
            else
            {
            }

        }

        public bool OpenDocument(string file)
        {
            // Off-thread callers are re-invoked synchronously and get back the boolean unboxed
            // from Invoke's object result.
            if (this.InvokeRequired)
            {
                DOpenDocument d = new DOpenDocument(OpenDocument);
                return (bool)this.Invoke(d, new object[] { file });
            }
            else
            {
                // The core's current message-box state is saved first, so it is restored to what
                // it was rather than forced on.
                bool isEnstate = IVIZZARD.IsEnableMessageBox(vizcore);
                // The file opens with the core's read-as-part setting at DEFAULT, whatever an
                // earlier add call left it at.
                IVIZZARD.SetReadVizAsPart(vizcore, PeldaNo.ReadWriteModes.DEFAULT);

                // Message boxes are suppressed only when Configuration disables the FILE_OPEN
                // type; the same check gates the restore after Open.
                if (!Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.FILE_OPEN)) IVIZZARD.EnableMessageBox(vizcore, false);
                bool result = Open(file, false);
                if (!Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.FILE_OPEN)) IVIZZARD.EnableMessageBox(vizcore, isEnstate);

                return result;
            }
        }

        public void OpenStream(string ModelName, byte[] Stream)
        {
            if (this.InvokeRequired)
            {
                DOpenStream d = new DOpenStream(OpenStream);
                this.Invoke(d, new object[] {ModelName, Stream});
            }
            else
            {
                // The supplied bytes are loaded from memory through OpenFile3D under the given
                // model name.
                OpenFile3D(string.Empty, ModelName, Stream);
            }
        }

        public void OpenUri(string Uri, URI_FILE_TYPES FILE_TYPE)
        {
            if (Uri.ToUpper().IndexOf("HTTP://") != 0)
                return;

            if (this.InvokeRequired)
            {
                DOpenUri d = new DOpenUri(OpenUri);
                this.Invoke(d, new object[] { Uri, FILE_TYPE});
            }
            else
            {
                // For VIZ, a URI with ".VIZ" after its first character takes its model name from
                // GetModelName; otherwise the data loads under the fixed name "MODEL". The ".VIZ"
                // test also matches inside ".VIZXML".
                if (FILE_TYPE == URI_FILE_TYPES.VIZ)
                {
                    if (Uri.ToUpper().LastIndexOf(".VIZ") > 0 && Uri.ToUpper().Contains(".VIZ"))
                    {
	                    string MODEL = PeldaNo.Utility.Net.NetworkClient.GetModelName(Uri);
	                    byte[] DATA = PeldaNo.Utility.Net.NetworkClient.DownloadData(Uri);
	
	                    // This call already runs on the form's thread, so OpenStream loads
	                    // directly without another Invoke.
	                    OpenStream(MODEL, DATA);
                    }
                    else
                    {
                        byte[] DATA = PeldaNo.Utility.Net.NetworkClient.DownloadData(Uri);

                        OpenStream("MODEL", DATA);
                    }
                }
                else
                {
                    // For other types, a URI containing ".VIZXML" is downloaded by DownloadFile
                    // and the returned local path is opened; any other URI is saved under the name
                    // "MODEL.vizxml" first.
                    if (Uri.ToUpper().LastIndexOf(".VIZXML") > 0 && Uri.ToUpper().Contains(".VIZXML"))
                    {
	                    string FILE = PeldaNo.Utility.Net.NetworkClient.DownloadFile(Uri);
	
	                    OpenDocument(FILE);
                    }
                    else
                    {
                        string FILE = PeldaNo.Utility.Net.NetworkClient.DownloadFileByName(Uri, "MODEL.vizxml");

                        OpenDocument(FILE);
                    }
                }
            }
        }

        /// <summary>
        /// This overload uses the caller's model name instead of deriving one from the URI, and
        /// does no extension checks.
        /// </summary>
        public void OpenUri(string ModelName, string Uri, URI_FILE_TYPES FILE_TYPE)
        {
            if (Uri.ToUpper().IndexOf("HTTP://") != 0)
                return;

            if (this.InvokeRequired)
            {
                DOpenUriModel d = new DOpenUriModel(OpenUri);
                this.Invoke(d, new object[] { ModelName, Uri, FILE_TYPE });
            }
            else
            {
                if (FILE_TYPE == URI_FILE_TYPES.VIZ)
                {
                    byte[] DATA = PeldaNo.Utility.Net.NetworkClient.DownloadData(Uri);

                    OpenStream(ModelName, DATA);
                }
                else
                {
                    // The file is saved under the model name, so "Deck" downloads to "Deck.vizxml"
                    // before OpenDocument opens it.
                    string FILE = PeldaNo.Utility.Net.NetworkClient.DownloadFileByName(Uri, string.Format("{0}.vizxml", ModelName));

                    OpenDocument(FILE);
                }
            }
        }

        public void OpenPrimitive3DCreator(PeldaNo.Utility.Models.Primitive3DCreator creator, string ModelName, bool ADD = true)
        {
            if (this.InvokeRequired)
            {
                DOpenPrimitive3DCreator d = new DOpenPrimitive3DCreator(OpenPrimitive3DCreator);
                this.Invoke(d, new object[] { creator, ModelName, ADD });
            }
            else
            {
                // The creator writes a temporary file named after ModelName. If that fails, the
                // method returns without loading anything and without a message.
                bool isOk = creator.ExportTemporaryFile(ModelName);
                if (!isOk) return;
                // With ADD false the exported file goes to OpenDocument; with the default true it
                // goes to AddDocuments as a one-element array.
                if (!ADD) OpenDocument(creator.ExportFileName);
                else AddDocuments(new string[] { creator.ExportFileName });
            }
        }

        /// <summary>
        /// 외부의 Stream을 VIZZARD로 가져오기 : KIOSK의 OpenModel Interface Function과 동일함
        /// List(0) 은 MAINMODEL, List(1..n) 은 SUBMODEL</summary>
        public void ImportStream(List<StreamDataVO> list)
        {
            if (this.InvokeRequired)
            {
                DImportStream d = new DImportStream(ImportStream);
                this.Invoke(d, new object[] { list });
            }
            else
            {
                // The list reaches AddStream unchanged, so its first entry is the main model.
                AddStream(list);
            }
        }

        /// <summary>
        /// 외부의 Uri를 VIZZARD로 가져오기
        /// List(0) 은 MAINMODEL, List(1..n) 은 SUBMODEL
        /// </summary>
        public void ImportUri(List<string> Uri)
        {
            // The empty check runs on the calling thread, before marshalling, so an empty list
            // never reaches the form.
            if (Uri.Count == 0) return;
            if (this.InvokeRequired)
            {
                DImportUri d = new DImportUri(ImportUri);
                this.Invoke(d, new object[] { Uri });
            }
            else
            {
                List<StreamDataVO> list = new List<StreamDataVO>();

                foreach (string uriString in Uri)
                {
                    if (uriString.ToUpper().IndexOf("HTTP://") != 0)
                        continue;
                    if (!uriString.ToUpper().Contains(".VIZ"))
                        continue;
                    if (uriString.ToUpper().LastIndexOf(".VIZ") < 0)
                        continue;

                    StreamDataVO v = new StreamDataVO();
                    v.ModelName = PeldaNo.Utility.Net.NetworkClient.GetModelName(uriString);
                    // Each download runs in sequence on the UI thread, in list order.
                    v.Data = PeldaNo.Utility.Net.NetworkClient.DownloadData(uriString);

                    list.Add(v);
                }

                // AddStream is called even when every URI was filtered out and the list is empty.
                AddStream(list);
            }
        }

        /// <summary>
        /// Keys are model names and values are URIs. The order AddStream sees is the dictionary's
        /// enumeration order, and that order decides which entry becomes the main model.
        /// </summary>
        public void ImportUri(Dictionary<string, string> Uri)
        {
            if (Uri.Count == 0) return;
            if (this.InvokeRequired)
            {
                DImportUriModel d = new DImportUriModel(ImportUri);
                this.Invoke(d, new object[] { Uri });
            }
            else
            {
                List<StreamDataVO> list = new List<StreamDataVO>();

                foreach (var pair in Uri)
                {
                    if (string.IsNullOrEmpty(pair.Key))
                        continue;
                    if (string.IsNullOrEmpty(pair.Value))
                        continue;
                
                    StreamDataVO v = new StreamDataVO();                   
                    
                    if (pair.Value.ToUpper().IndexOf("HTTP://") != 0)
                        continue;

                    v.ModelName = pair.Key;
                    v.Data = PeldaNo.Utility.Net.NetworkClient.DownloadData(pair.Value);
                    
                    list.Add(v);
                }

                AddStream(list);
            }
        }

        /// <summary>
        /// Marshalling delegate that carries all paths as one '@'-joined string plus the read mode;
        /// it is bound to AddDocumentsHandler.
        /// </summary>
        private delegate string[] DAddDocuments(string file, ReadWriteModes mode);
        public string[] AddDocuments(string[] files)
        {
            if (this.InvokeRequired)
            {
                DAddDocuments d = new DAddDocuments(AddDocumentsHandler);

                // 배열을 스트링으로 변경
                string fileString = string.Empty;
                foreach(string file in files)
                {
                    if (string.IsNullOrEmpty(fileString)) fileString = file;
                    else fileString = fileString + "@" + file;
                }

                // Off-thread adds always use DEFAULT, and the result array is cast back from
                // Invoke's object return.
                string[] result = (string[])this.Invoke(d, new object[] { fileString, ReadWriteModes.DEFAULT });

                return result;
            }
            else
            {
                // On the form's thread the files are imported directly with DEFAULT, inside the
                // same save, suppress and restore of message boxes under the FILE_ADD type.
                bool isEnstate = IVIZZARD.IsEnableMessageBox(vizcore);

                if (!Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.FILE_ADD)) IVIZZARD.EnableMessageBox(vizcore, false);
                IVIZZARD.SetReadVizAsPart(vizcore, PeldaNo.ReadWriteModes.DEFAULT);
                string[] result = ImportFile(files, PeldaNo.ReadWriteModes.DEFAULT);
                if (!Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.FILE_ADD)) IVIZZARD.EnableMessageBox(vizcore, isEnstate);

                return result;
            }
        }

        /// <summary>
        /// Same flow as AddDocuments, but ALL_TO_PART is passed to ImportFile. The core's
        /// read-as-part setting is set to DEFAULT beforehand, so the mode travels only as
        /// ImportFile's argument.
        /// </summary>
        public string[] AddAsPart(string[] files)
        {
            if (this.InvokeRequired)
            {
                DAddAsPart d = new DAddAsPart(AddDocumentsHandler);

                // 배열을 스트링으로 변경
                string fileString = string.Empty;
                foreach (string file in files)
                {
                    if (string.IsNullOrEmpty(fileString)) fileString = file;
                    else fileString = fileString + "@" + file;
                }

                // Marshalled with ALL_TO_PART, which AddDocumentsHandler hands on to ImportFile.
                return (string[])this.Invoke(d, new object[] { fileString, ReadWriteModes.ALL_TO_PART });
            }
            else
            {
                bool isEnstate = IVIZZARD.IsEnableMessageBox(vizcore);

                if (!Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.FILE_ADD)) IVIZZARD.EnableMessageBox(vizcore, false);

                IVIZZARD.SetReadVizAsPart(vizcore, ReadWriteModes.DEFAULT);
                string[] result = ImportFile(files, ReadWriteModes.ALL_TO_PART);

                if (!Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.FILE_ADD)) IVIZZARD.EnableMessageBox(vizcore, isEnstate);

                return result;
            }
        }

        /// <summary>
        /// Same flow as AddAsPart, with LEAF_ASM_TO_PART as the mode given to ImportFile.
        /// </summary>
        public string[] AddAsAssemblyNode(string[] files)
        {
            if (this.InvokeRequired)
            {
                DAddAsAssemblyNode d = new DAddAsAssemblyNode(AddDocumentsHandler);

                // 배열을 스트링으로 변경
                string fileString = string.Empty;
                foreach (string file in files)
                {
                    if (string.IsNullOrEmpty(fileString)) fileString = file;
                    else fileString = fileString + "@" + file;
                }

                return (string[])this.Invoke(d, new object[] { fileString, ReadWriteModes.LEAF_ASM_TO_PART });
            }
            else
            {
                bool isEnstate = IVIZZARD.IsEnableMessageBox(vizcore);

                if (!Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.FILE_ADD)) IVIZZARD.EnableMessageBox(vizcore, false);

                IVIZZARD.SetReadVizAsPart(vizcore, ReadWriteModes.DEFAULT);
                string[] result = ImportFile(files, ReadWriteModes.LEAF_ASM_TO_PART);

                if (!Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.FILE_ADD)) IVIZZARD.EnableMessageBox(vizcore, isEnstate);

                return result;
            }
        }
        /// <summary>
        /// Runs on the form's thread for the off-thread calls of all three add methods. It splits
        /// the joined paths, wraps ImportFile in the FILE_ADD message-box save and restore, and
        /// returns ImportFile's array.
        /// </summary>
        private string[] AddDocumentsHandler(string file, ReadWriteModes mode)
        {
            string[] files = file.Split(new char[] { '@' }, StringSplitOptions.RemoveEmptyEntries);

            // The core's read-as-part setting is set to mode here, then set back to DEFAULT just
            // before ImportFile runs. As in the on-thread paths, the requested mode reaches
            // ImportFile only as its argument.
            IVIZZARD.SetReadVizAsPart(vizcore, mode);

            bool isEnstate = IVIZZARD.IsEnableMessageBox(vizcore);

            if (!Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.FILE_ADD)) IVIZZARD.EnableMessageBox(vizcore, false);

            IVIZZARD.SetReadVizAsPart(vizcore, ReadWriteModes.DEFAULT);

            // The split array is imported with the requested mode, and the result goes back
            // through Invoke to the caller.
            string[] result = ImportFile(files, mode);

            if (!Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.FILE_ADD)) IVIZZARD.EnableMessageBox(vizcore, isEnstate);

            return result;
        }
        #endregion
        #endregion

    }
}
