/*
 * Configures part of the main ribbon form: it declares kernel32 file-handle imports, registry key
 * and table fields, a forgiving numeric conversion helper and an export file name property. It
 * also builds a block of ribbon bar items, setting each one's caption, Id, editor, starting value,
 * image and event handler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using VIZCore2DLib;
using System.Data.OleDb;
using System.Diagnostics;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.Data;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTreeList;
using System.Reflection;
using PeldaNo;
using DevExpress.XtraSplashScreen;

using VIZCore3DLib;

using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Aspose.Cells;


namespace Jalrirel.VIZZARD
{
    [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.ControlAppDomain)]
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, PeldaNo.IVIZZARDService
    {
        #region MAIN 기본 함수

        #region DLL 사용을 위해 추가
        /// <summary>
        /// _lopen returns a raw Win32 handle for the given path, and CloseHandle below is the call
        /// that releases it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern IntPtr _lopen(string lpPathName, int iReadWrite);
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern bool CloseHandle(System.IntPtr hObject);
        #endregion

        /// <summary>
        /// Static, so every instance shares it; it starts as the folder the executable was launched
        /// from.
        /// </summary>
        public static string g_strIniFilePath = Application.StartupPath;

        #region Private 변수

        private Microsoft.Win32.RegistryKey m_VIZZARDAutoLoadKey;
        private Microsoft.Win32.RegistryKey m_VIZZARDShapeCacheKey;
        private Microsoft.Win32.RegistryKey m_VIZZARDExportOptionKey;


        private DataTable dtRulerBackList = null; //기본배치표 적용
        private bool m_bCreateModelTreeDone;



        #endregion

        #region 기본 함수




        public void SetDataCenterSplashScreen(bool bDataCenter)
        {
        }
        #endregion

        #region 타이머
        #endregion

        #region 에드인 메세지 받기



        #endregion

        #region 아바타 그룹 이벤트 처리 부분



        #endregion

        #region 여기는 아바타 옵션 구현하기

        // 아바타 옵션의 자동 ZOOM IN 버튼에 핸들러를 추가함

        // 아바타 옵션의 충돌상자보기(숙이기 기능을 추가하기 위한 옵션으로 추가되어질 예정) 버튼에 핸들러를 추가함 




        // 아바타 옵션의 충돌 체크 옵션 버튼에 핸들러를 추가함


        // 아바타 선택




        #endregion

        #region 애니메이션 버튼 컨트롤

        // 애니메이션 타임라인을 여는 버튼 핸들러를 추가함


        // 애니메이션 시작 버튼 핸들러를 추가함

        // 애니메이션 일시정지 버튼 핸들러를 추가함

        // 애니메이션 정지 버튼 핸들러를 추가함

        // 애니메이션 반복 재생 버튼 핸들러를 추가함

        // 애니메이션 카메라 포지션을 보는 버튼 핸들러를 추가함
        #endregion

        private double ToDouble(object value)
        {
            // A null input returns 0 without trying a conversion.
            if (value == null)
                return 0;

            // Any conversion failure also returns 0, for example DBNull or "abc". So "12.5" gives
            // 12.5, but a bad value cannot be told apart from a real zero.
            try
            {
                return Convert.ToDouble(value);
            }
            catch
            {
                return 0;
            }
        }

        #region 텍스트 정보보기




        #endregion
        #endregion



        #region 코디네이션 모델 표시




        #endregion

        #region 이미지 크기 설정


        #endregion






        private void CreateModelStructureView(bool all)
        {

        }



        private string _exportViewFileName = "";
        /// <summary>
        /// Wraps _exportViewFileName, which starts as an empty string rather than null.
        /// </summary>
        public string ExportViewFileName
        {
            get { return _exportViewFileName; }
            set { _exportViewFileName = value; }
        }

        #region ShortCut Keys
        #endregion

        #region History(Undo, Redo) Controls

        #endregion

        #region Reference 기준점 설정 체크
        private void btnShowReferencePoint_CheckedChanged(object sender, ItemClickEventArgs e)
        {

        }
        #endregion

        #region Clipping plane processing with text files
        #endregion





        /// <summary>
        /// Item Ids run in sequence from 161 and must stay unique within the bar manager. Images
        /// load from the form's resources under "&lt;item&gt;.ImageOptions.Image" keys. Every
        /// handler wired here must exist on this partial class. The radio group stores 1 or 0, so
        /// the starting EditValue of 1 selects " 트리구조 보기".
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.btnSelectColor.Name = "btnSelectColor";
            this.repositoryItemColorPickEdit18.AutoHeight = false;
            this.repositoryItemColorPickEdit18.AutomaticColor = System.Drawing.Color.Black;
            this.repositoryItemColorPickEdit18.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorPickEdit18.Name = "repositoryItemColorPickEdit18";
            this.btnViewAnimation.Caption = "자동애니메이션";
            this.btnViewAnimation.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnViewAnimation.Edit = this.repositoryItemViewAnimation;
            this.btnViewAnimation.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.btnViewAnimation.EditValue = false;
            this.btnViewAnimation.EditWidth = 15;
            this.btnViewAnimation.Id = 161;
            this.btnViewAnimation.Name = "btnViewAnimation";
            this.repositoryItemViewAnimation.AutoHeight = false;
            this.repositoryItemViewAnimation.Caption = "Check";
            this.repositoryItemViewAnimation.Name = "repositoryItemViewAnimation";
            this.btnShowAutoFit.Caption = "자동화면맞춤";
            this.btnShowAutoFit.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnShowAutoFit.Edit = this.repositoryItemAutoFit;
            this.btnShowAutoFit.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.btnShowAutoFit.EditValue = true;
            this.btnShowAutoFit.EditWidth = 15;
            this.btnShowAutoFit.Id = 162;
            this.btnShowAutoFit.Name = "btnShowAutoFit";
            this.repositoryItemAutoFit.AutoHeight = false;
            this.repositoryItemAutoFit.Caption = "Check";
            this.repositoryItemAutoFit.Name = "repositoryItemAutoFit";
            this.lbObjectAlpha.Caption = "00%";
            this.lbObjectAlpha.Id = 163;
            this.lbObjectAlpha.Name = "lbObjectAlpha";
            this.lbObjectAlpha.TextAlignment = System.Drawing.StringAlignment.Far;
            this.btnClashMode.Caption = "선택모드";
            this.btnClashMode.Id = 164;
            this.btnClashMode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClashMode.ImageOptions.Image")));
            this.btnClashMode.Name = "btnClashMode";
            this.btnClashMode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClashMode_ItemClick);
            this.barSelectionBox.Caption = "선택상자";
            this.barSelectionBox.Id = 165;
            this.barSelectionBox.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSelectionBox.ImageOptions.Image")));
            this.barSelectionBox.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSelectionBox.ImageOptions.LargeImage")));
            this.barSelectionBox.Name = "barSelectionBox";
            this.barSelectionBox.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSelectionBox_ItemClick);
            this.btnSaveImage.Caption = "파일로 저장";
            this.btnSaveImage.Id = 166;
            this.btnSaveImage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveImage.ImageOptions.Image")));
            this.btnSaveImage.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSaveImage.ImageOptions.LargeImage")));
            this.btnSaveImage.Name = "btnSaveImage";
            this.btnSaveImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveImage_ItemClick);
            this.btnSectionLineColor.Caption = "선택색상";
            this.btnSectionLineColor.Edit = this.repositoryItemSectionLineColor;
            this.btnSectionLineColor.Id = 167;
            this.btnSectionLineColor.Name = "btnSectionLineColor";
            this.repositoryItemSectionLineColor.AutoHeight = false;
            this.repositoryItemSectionLineColor.AutomaticColor = System.Drawing.Color.Black;
            this.repositoryItemSectionLineColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSectionLineColor.Name = "repositoryItemSectionLineColor";
            this.btnViewRoateXMinus.Caption = "X-";
            this.btnViewRoateXMinus.Id = 168;
            this.btnViewRoateXMinus.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnViewRoateXMinus.ImageOptions.Image")));
            this.btnViewRoateXMinus.Name = "btnViewRoateXMinus";
            this.btnViewRoateXMinus.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnViewRoateXMinus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewRoateXMinus_ItemClick);
            this.btnViewRoateXPlus.Caption = "X+";
            this.btnViewRoateXPlus.Id = 169;
            this.btnViewRoateXPlus.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnViewRoateXPlus.ImageOptions.Image")));
            this.btnViewRoateXPlus.Name = "btnViewRoateXPlus";
            this.btnViewRoateXPlus.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnViewRoateXPlus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewRoateXPlus_ItemClick);
            this.btnViewRoateZPlus.Caption = "Z+";
            this.btnViewRoateZPlus.Id = 170;
            this.btnViewRoateZPlus.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnViewRoateZPlus.ImageOptions.Image")));
            this.btnViewRoateZPlus.Name = "btnViewRoateZPlus";
            this.btnViewRoateZPlus.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnViewRoateZPlus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewRoateZPlus_ItemClick);
            this.btnViewRoateZMinus.Caption = "Z-";
            this.btnViewRoateZMinus.Id = 171;
            this.btnViewRoateZMinus.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnViewRoateZMinus.ImageOptions.Image")));
            this.btnViewRoateZMinus.LargeWidth = 100;
            this.btnViewRoateZMinus.Name = "btnViewRoateZMinus";
            this.btnViewRoateZMinus.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnViewRoateZMinus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewRoateZMinus_ItemClick);
            this.btnViewRoateYPlus.Caption = "Y+";
            this.btnViewRoateYPlus.Id = 172;
            this.btnViewRoateYPlus.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnViewRoateYPlus.ImageOptions.Image")));
            this.btnViewRoateYPlus.Name = "btnViewRoateYPlus";
            this.btnViewRoateYPlus.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnViewRoateYPlus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewRoateYPlus_ItemClick);
            this.btnViewRoateYMinus.Caption = "Y-";
            this.btnViewRoateYMinus.Id = 173;
            this.btnViewRoateYMinus.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnViewRoateYMinus.ImageOptions.Image")));
            this.btnViewRoateYMinus.Name = "btnViewRoateYMinus";
            this.btnViewRoateYMinus.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnViewRoateYMinus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewRoateYMinus_ItemClick);
            this.barStaticItem11.Caption = "회전각";
            this.barStaticItem11.Id = 174;
            this.barStaticItem11.Name = "barStaticItem11";
            this.barStaticItem11.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem20.Id = 175;
            this.barStaticItem20.Name = "barStaticItem20";
            this.barStaticItem20.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem21.Id = 176;
            this.barStaticItem21.Name = "barStaticItem21";
            this.barStaticItem21.TextAlignment = System.Drawing.StringAlignment.Near;
            this.txtViewRotateDegree.Caption = "회전각";
            this.txtViewRotateDegree.Edit = this.repositoryItemSpinEdit2;
            this.txtViewRotateDegree.EditValue = 90F;
            this.txtViewRotateDegree.Id = 177;
            this.txtViewRotateDegree.Name = "txtViewRotateDegree";
            this.txtViewRotateDegree.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            this.barStaticItemPerformance.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemPerformance.Caption = "CPU: --% / RAM: --MB";
            this.barStaticItemPerformance.Id = 178;
            this.barStaticItemPerformance.Name = "barStaticItemPerformance";
            this.barStaticItemPerformance.TextAlignment = System.Drawing.StringAlignment.Near;
            this.btnSectionMove.Caption = "이동거리";
            this.btnSectionMove.Edit = this.repositoryItemSectionMove;
            this.btnSectionMove.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.btnSectionMove.EditValue = 500F;
            this.btnSectionMove.EditWidth = 136;
            this.btnSectionMove.Id = 179;
            this.btnSectionMove.Name = "btnSectionMove";
            this.repositoryItemSectionMove.AutoHeight = false;
            this.repositoryItemSectionMove.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSectionMove.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemSectionMove.Name = "repositoryItemSectionMove";
            this.repositoryItemSectionMove.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.btnHidenList.Caption = "개체숨김";
            this.btnHidenList.Id = 180;
            this.btnHidenList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnHidenList.ImageOptions.Image")));
            this.btnHidenList.Name = "btnHidenList";
            this.btnHidenList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHidenList_ItemClick);
            this.btnInertiaRotate.Caption = "연속회전모드";
            this.btnInertiaRotate.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnInertiaRotate.Edit = this.repositoryItemInertiaRotateMode;
            this.btnInertiaRotate.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.btnInertiaRotate.EditValue = false;
            this.btnInertiaRotate.EditWidth = 15;
            this.btnInertiaRotate.Id = 181;
            this.btnInertiaRotate.Name = "btnInertiaRotate";
            this.repositoryItemInertiaRotateMode.AutoHeight = false;
            this.repositoryItemInertiaRotateMode.Caption = "Check";
            this.repositoryItemInertiaRotateMode.Name = "repositoryItemInertiaRotateMode";
            this.btnAutoLoadModelStructure.Caption = "파일 연결하기";
            this.btnAutoLoadModelStructure.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnAutoLoadModelStructure.Edit = this.repositoryItemAutoLoadModelStructure;
            this.btnAutoLoadModelStructure.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.btnAutoLoadModelStructure.EditValue = true;
            this.btnAutoLoadModelStructure.EditWidth = 27;
            this.btnAutoLoadModelStructure.Id = 182;
            this.btnAutoLoadModelStructure.Name = "btnAutoLoadModelStructure";
            this.repositoryItemAutoLoadModelStructure.AutoHeight = false;
            this.repositoryItemAutoLoadModelStructure.Caption = "Check";
            this.repositoryItemAutoLoadModelStructure.Name = "repositoryItemAutoLoadModelStructure";
            this.btnHomeUseShapeCache.Caption = "파일오픈유형";
            this.btnHomeUseShapeCache.Edit = this.repositoryItemRadioUseShapeCache;
            this.btnHomeUseShapeCache.EditHeight = 40;
            this.btnHomeUseShapeCache.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.btnHomeUseShapeCache.EditValue = 1;
            this.btnHomeUseShapeCache.EditWidth = 110;
            this.btnHomeUseShapeCache.Id = 183;
            this.btnHomeUseShapeCache.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
            this.btnHomeUseShapeCache.Name = "btnHomeUseShapeCache";
            this.btnHomeUseShapeCache.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnHomeUseShapeCache.EditValueChanged += new System.EventHandler(this.btnHomeUseShapeCache_EditValueChanged);
            this.repositoryItemRadioUseShapeCache.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, " 트리구조 보기"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, " 모델전체 보기")});
            this.repositoryItemRadioUseShapeCache.Name = "repositoryItemRadioUseShapeCache";
            this.btnPanelComments2.Caption = "주석";
            this.btnPanelComments2.Id = 184;
            this.btnPanelComments2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPanelComments2.ImageOptions.Image")));
            this.btnPanelComments2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPanelComments2.ImageOptions.LargeImage")));
            this.btnPanelComments2.Name = "btnPanelComments2";
            this.btnPanelComments2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnPanelComments2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPanelComments2_CheckedChanged);
            this.ckClashCalibrationTolerance.Edit = this.repositoryClashCalibrationTolerance;
            this.ckClashCalibrationTolerance.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.ckClashCalibrationTolerance.EditValue = true;
            this.ckClashCalibrationTolerance.EditWidth = 17;
            this.ckClashCalibrationTolerance.Id = 185;
            this.ckClashCalibrationTolerance.Name = "ckClashCalibrationTolerance";
            this.repositoryClashCalibrationTolerance.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.repositoryClashCalibrationTolerance.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.repositoryClashCalibrationTolerance.AppearanceDisabled.Options.UseBackColor = true;
            this.repositoryClashCalibrationTolerance.AutoHeight = false;
            this.repositoryClashCalibrationTolerance.Caption = "Check";
            this.repositoryClashCalibrationTolerance.Name = "repositoryClashCalibrationTolerance";
            this.cbAvatarSelect.Caption = "모델";
            this.cbAvatarSelect.Edit = this.repositoryItemComboBox10;
            this.cbAvatarSelect.EditValue = "MAN1";
            this.cbAvatarSelect.EditWidth = 70;
            this.cbAvatarSelect.Id = 186;
            this.cbAvatarSelect.Name = "cbAvatarSelect";
            this.cbAvatarSelect.EditValueChanged += new System.EventHandler(this.cbAvatarSelect_EditValueChanged);
            this.repositoryItemComboBox10.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemComboBox10.AutoHeight = false;
            this.repositoryItemComboBox10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox10.Items.AddRange(new object[] {
            "MAN1",
            "MAN2"});
            this.repositoryItemComboBox10.Name = "repositoryItemComboBox10";
            this.repositoryItemComboBox10.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnControlMarkupLineWidth.Caption = "지시선두께";
            this.btnControlMarkupLineWidth.Edit = this.repositoryItemSpinEdit8;
            this.btnControlMarkupLineWidth.Id = 187;
            this.btnControlMarkupLineWidth.Name = "btnControlMarkupLineWidth";
            this.btnControlMarkupArrowSize.Caption = "화살표크기";
            this.btnControlMarkupArrowSize.Edit = this.repositoryItemSpinEdit9;
            this.btnControlMarkupArrowSize.Id = 188;
            this.btnControlMarkupArrowSize.Name = "btnControlMarkupArrowSize";
            this.repositoryItemSpinEdit9.AutoHeight = false;
            this.repositoryItemSpinEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit9.Name = "repositoryItemSpinEdit9";
            this.btnControlMarkupLineColor.Caption = "지시선색   ";
            this.btnControlMarkupLineColor.Edit = this.repositoryItemColorPickEdit19;
            this.btnControlMarkupLineColor.Id = 189;
            this.btnControlMarkupLineColor.Name = "btnControlMarkupLineColor";
            this.repositoryItemColorPickEdit19.AutoHeight = false;
            this.repositoryItemColorPickEdit19.AutomaticColor = System.Drawing.Color.Black;
            this.repositoryItemColorPickEdit19.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorPickEdit19.Name = "repositoryItemColorPickEdit19";
            this.btnControlMarkupArrowColor.Caption = "화살표색";
            this.btnControlMarkupArrowColor.Edit = this.repositoryItemColorPickEdit20;
            this.btnControlMarkupArrowColor.Id = 190;
            this.btnControlMarkupArrowColor.Name = "btnControlMarkupArrowColor";
            this.repositoryItemColorPickEdit20.AutoHeight = false;
            this.repositoryItemColorPickEdit20.AutomaticColor = System.Drawing.Color.Black;
            this.repositoryItemColorPickEdit20.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorPickEdit20.Name = "repositoryItemColorPickEdit20";
            this.btnAllHotPoint.Caption = "간섭모두보기";
            this.btnAllHotPoint.Id = 191;
            this.btnAllHotPoint.Name = "btnAllHotPoint";
            this.btnAllHotPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllHotPoint_ItemClick);
            this.btnNavigationMoveAvatar.Caption = "선택위치로 이동";
            this.btnNavigationMoveAvatar.Enabled = false;
            this.btnNavigationMoveAvatar.Id = 192;
            this.btnNavigationMoveAvatar.Name = "btnNavigationMoveAvatar";
            this.btnNavigationMoveAvatar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNavigationMoveAvatar_ItemClick);
            this.btnExportOption.Caption = "내보내기옵션";
            this.btnExportOption.Id = 193;
            this.btnExportOption.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExportOption.ImageOptions.Image")));
            this.btnExportOption.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnExportOption.ImageOptions.LargeImage")));
            this.btnExportOption.Name = "btnExportOption";
            this.btnExportOption.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnExportOption.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportOption_ItemClick);
            this.txtBoxHeight.Caption = "높이(cm)      ";
            this.txtBoxHeight.Edit = this.repositoryItemSpinEdit10;
            this.txtBoxHeight.EditValue = 180;
            this.txtBoxHeight.EditWidth = 60;
            this.txtBoxHeight.Enabled = false;
            this.txtBoxHeight.Id = 194;
            this.txtBoxHeight.Name = "txtBoxHeight";
            this.txtBoxHeight.EditValueChanged += new System.EventHandler(this.txtBoxHeight_EditValueChanged);
            this.repositoryItemSpinEdit10.AutoHeight = false;
            this.repositoryItemSpinEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit10.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.repositoryItemSpinEdit10.IsFloatValue = false;
            this.repositoryItemSpinEdit10.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit10.Name = "repositoryItemSpinEdit10";
            this.txtBoxRadius.Caption = "반지름(cm)   ";
            this.txtBoxRadius.Edit = this.repositoryItemSpinEdit11;
            this.txtBoxRadius.EditValue = 20;
            this.txtBoxRadius.EditWidth = 60;
            this.txtBoxRadius.Enabled = false;
            this.txtBoxRadius.Id = 195;
            this.txtBoxRadius.Name = "txtBoxRadius";
            this.txtBoxRadius.EditValueChanged += new System.EventHandler(this.txtBoxRadius_EditValueChanged);
            this.repositoryItemSpinEdit11.AutoHeight = false;
            this.repositoryItemSpinEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit11.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.repositoryItemSpinEdit11.IsFloatValue = false;
            this.repositoryItemSpinEdit11.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit11.Name = "repositoryItemSpinEdit11";
            this.chkAvatar.Caption = "아바타";
            this.chkAvatar.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.chkAvatar.Id = 196;
            this.chkAvatar.Name = "chkAvatar";
            this.chkAvatar.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkAvatar_CheckedChanged);
            this.chkAvatarCollision.Caption = "충돌";
            this.chkAvatarCollision.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.chkAvatarCollision.Id = 197;
            this.chkAvatarCollision.Name = "chkAvatarCollision";
            this.chkAvatarCollision.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkAvatarCollision_CheckedChanged);
            this.chkAvatarGravity.Caption = "중력";
            this.chkAvatarGravity.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.chkAvatarGravity.Id = 198;
            this.chkAvatarGravity.Name = "chkAvatarGravity";
            this.chkAvatarGravity.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkAvatarGravity_CheckedChanged);
            this.chkAvatarFlip.Caption = "숙임";
            this.chkAvatarFlip.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.chkAvatarFlip.Id = 199;
            this.chkAvatarFlip.Name = "chkAvatarFlip";
            this.chkAvatarFlip.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkAvatarFlip_CheckedChanged);
            this.chkShowCollisionBox.Caption = "충돌상자 보기";
            this.chkShowCollisionBox.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.chkShowCollisionBox.Enabled = false;
            this.chkShowCollisionBox.Id = 200;
            this.chkShowCollisionBox.Name = "chkShowCollisionBox";
            this.chkShowCollisionBox.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkShowCollisionBox_CheckedChanged);
            this.chkShowCollisionBox.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.chkShowCollisionBox_ItemClick);
            this.chkAutoZoom.Caption = "자동줌";
            this.chkAutoZoom.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.chkAutoZoom.Id = 201;
            this.chkAutoZoom.Name = "chkAutoZoom";
            this.chkAutoZoom.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkAutoZoom_CheckedChanged);
            this.txtModelInfo.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.txtModelInfo.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.txtModelInfo.Id = 202;
            this.txtModelInfo.Name = "txtModelInfo";
            this.txtModelInfo.TextAlignment = System.Drawing.StringAlignment.Near;
            this.btnAddGroup.Caption = "그룹생성";
            this.btnAddGroup.Id = 203;
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddGroup_ItemClick);
            this.btnGroupList.Caption = "그룹목록";
            this.btnGroupList.Id = 204;
            this.btnGroupList.Name = "btnGroupList";
            this.btnGroupList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGroupList_ItemClick);
            this.btnAnimationSetTime.Caption = "시간설정";
            this.btnAnimationSetTime.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnAnimationSetTime.Id = 205;
            this.btnAnimationSetTime.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAnimationSetTime.ImageOptions.Image")));
            this.btnAnimationSetTime.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAnimationSetTime.ImageOptions.LargeImage")));
            this.btnAnimationSetTime.Name = "btnAnimationSetTime";
            this.btnAnimationSetTime.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnAnimationSetTime.ShortcutKeyDisplayString = "SS";
            this.btnAnimationSetTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAnimationSetTime_ItemClick);
            this.btnAnimationTimeline.Caption = "타임라인";
            this.btnAnimationTimeline.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnAnimationTimeline.Id = 206;
            this.btnAnimationTimeline.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAnimationTimeline.ImageOptions.Image")));
            this.btnAnimationTimeline.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAnimationTimeline.ImageOptions.LargeImage")));
            this.btnAnimationTimeline.Name = "btnAnimationTimeline";
            this.btnAnimationTimeline.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnAnimationTimeline.ShortcutKeyDisplayString = "TL";
            this.btnAnimationTimeline.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAnimationTimeline_CheckedChanged);
            this.btnAnimationPlay.Caption = "시작";
            this.btnAnimationPlay.Id = 207;
            this.btnAnimationPlay.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnAnimationPlay.ImageOptions.ImageIndex = 19;
            this.btnAnimationPlay.Name = "btnAnimationPlay";
            this.btnAnimationPlay.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnAnimationPlay.ShortcutKeyDisplayString = "S";
            this.btnAnimationPlay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAnimationPlay_ItemClick);
            this.btnAnimationPause.Caption = "일시정지";
            this.btnAnimationPause.Id = 208;
            this.btnAnimationPause.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnAnimationPause.ImageOptions.ImageIndex = 18;
            this.btnAnimationPause.Name = "btnAnimationPause";
            this.btnAnimationPause.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnAnimationPause.ShortcutKeyDisplayString = "P";
            this.btnAnimationPause.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAnimationPause_ItemClick);
            this.btnAnimationStop.Caption = "정지";
            this.btnAnimationStop.Id = 209;
            this.btnAnimationStop.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnAnimationStop.ImageOptions.ImageIndex = 17;
            this.btnAnimationStop.Name = "btnAnimationStop";
            this.btnAnimationStop.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnAnimationStop.ShortcutKeyDisplayString = "F";
            this.btnAnimationStop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAnimationStop_ItemClick);
            this.btnAnimationRepeat.Caption = "반복재생";
            this.btnAnimationRepeat.Id = 210;
            this.btnAnimationRepeat.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnAnimationRepeat.ImageOptions.ImageIndex = 20;
            this.btnAnimationRepeat.Name = "btnAnimationRepeat";
            this.btnAnimationRepeat.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnAnimationRepeat.ShortcutKeyDisplayString = "R";
            this.btnAnimationRepeat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAnimationRepeat_ItemClick);
            this.btnAnimationCameraPlay.Caption = "카메라 플레이 모드";
            this.btnAnimationCameraPlay.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.btnAnimationCameraPlay.Id = 211;
            this.btnAnimationCameraPlay.Name = "btnAnimationCameraPlay";
            this.btnAnimationCameraPlay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAnimationCameraPlay_ItemClick);
            this.btnClashExceptLevel.Caption = "검사제외 끝레벨";
            this.btnClashExceptLevel.Edit = this.repositoryItemComboBox12;
            this.btnClashExceptLevel.EditValue = 2;
            this.btnClashExceptLevel.EditWidth = 42;
            this.btnClashExceptLevel.Id = 212;
            this.btnClashExceptLevel.Name = "btnClashExceptLevel";
            this.repositoryItemComboBox12.AutoHeight = false;
            this.repositoryItemComboBox12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox12.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemComboBox12.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.repositoryItemComboBox12.Name = "repositoryItemComboBox12";
            this.repositoryItemComboBox12.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemComboBox12_EditValueChanging);
            this.btnScreenSize.Caption = "이미지크기";
            this.btnScreenSize.Edit = this.repositoryItemComboBox13;
            this.btnScreenSize.EditValue = "현재화면크기";
            this.btnScreenSize.EditWidth = 110;
            this.btnScreenSize.Id = 213;
            this.btnScreenSize.Name = "btnScreenSize";
            this.btnScreenSize.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnScreenSize.EditValueChanged += new System.EventHandler(this.btnScreenSize_EditValueChanged);
            this.repositoryItemComboBox13.AutoHeight = false;
            this.repositoryItemComboBox13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox13.Items.AddRange(new object[] {
            "현재화면크기",
            "사용자정의크기",
            "640 × 480",
            "800 × 600",
            "1024 × 768",
            "1280 × 720",
            "1280 × 1024",
            "1600 × 900",
            "1920 × 1080",
            "2560 × 1440"});
            this.repositoryItemComboBox13.Name = "repositoryItemComboBox13";
            this.repositoryItemComboBox13.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtFilpHeight.Caption = "숙임높이(cm)";
            this.txtFilpHeight.Edit = this.repositoryItemSpinEdit12;
            this.txtFilpHeight.EditValue = "130";
            this.txtFilpHeight.EditWidth = 60;
            this.txtFilpHeight.Enabled = false;
            this.txtFilpHeight.Id = 214;
            this.txtFilpHeight.Name = "txtFilpHeight";
            this.txtFilpHeight.EditValueChanged += new System.EventHandler(this.txtFilpHeight_EditValueChanged);
            this.repositoryItemSpinEdit12.AutoHeight = false;
            this.repositoryItemSpinEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit12.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.repositoryItemSpinEdit12.IsFloatValue = false;
            this.repositoryItemSpinEdit12.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit12.Name = "repositoryItemSpinEdit12";
            this.cbClashResultRangeType.Caption = "주변보기유형";
            this.cbClashResultRangeType.Edit = this.repositoryItemClashResultRangeType;
            this.cbClashResultRangeType.EditWidth = 90;
            this.cbClashResultRangeType.Id = 215;
            this.cbClashResultRangeType.Name = "cbClashResultRangeType";
            this.cbClashResultRangeType.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.cbClashResultRangeType.EditValueChanged += new System.EventHandler(this.cbClashResultRangeType_EditValueChanged);
            this.repositoryItemClashResultRangeType.AutoHeight = false;
            this.repositoryItemClashResultRangeType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemClashResultRangeType.Name = "repositoryItemClashResultRangeType";
            this.repositoryItemClashResultRangeType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.barEmptyClash1.Id = 216;
            this.barEmptyClash1.Name = "barEmptyClash1";
            this.barEmptyClash1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.txtExportWidth.Caption = "가로";
            this.txtExportWidth.Edit = this.repositoryItemExportWidth;
            this.txtExportWidth.EditValue = 1280;
            this.txtExportWidth.EditWidth = 84;
            this.txtExportWidth.Enabled = false;
            this.txtExportWidth.Id = 217;
            this.txtExportWidth.Name = "txtExportWidth";
            this.repositoryItemExportWidth.AutoHeight = false;
            this.repositoryItemExportWidth.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemExportWidth.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repositoryItemExportWidth.IsFloatValue = false;
            this.repositoryItemExportWidth.Mask.EditMask = "N00";
            this.repositoryItemExportWidth.Name = "repositoryItemExportWidth";
            this.txtExportHeight.Caption = "세로";
            this.txtExportHeight.Edit = this.repositoryItemtxtExportHeight;
            this.txtExportHeight.EditValue = 1024;
            this.txtExportHeight.EditWidth = 84;
            this.txtExportHeight.Enabled = false;
            this.txtExportHeight.Id = 218;
            this.txtExportHeight.Name = "txtExportHeight";
            this.repositoryItemtxtExportHeight.AutoHeight = false;
            this.repositoryItemtxtExportHeight.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemtxtExportHeight.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repositoryItemtxtExportHeight.IsFloatValue = false;
            this.repositoryItemtxtExportHeight.Mask.EditMask = "N00";
            this.repositoryItemtxtExportHeight.Name = "repositoryItemtxtExportHeight";
            this.ckAssembly.BindableChecked = true;
            this.ckAssembly.Caption = "어셈블리";
            this.ckAssembly.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.ckAssembly.Checked = true;
            this.ckAssembly.Id = 219;
            this.ckAssembly.Name = "ckAssembly";
            this.ckAssembly.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ckAssembly_CheckedChanged);
            this.btnClashResultItemOriginalColor.BindableChecked = true;
            this.btnClashResultItemOriginalColor.Caption = "단색";
            this.btnClashResultItemOriginalColor.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.btnClashResultItemOriginalColor.Checked = true;
            this.btnClashResultItemOriginalColor.Id = 220;
            this.btnClashResultItemOriginalColor.Name = "btnClashResultItemOriginalColor";
            this.btnClashResultItemOriginalColor.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClashResultItemOriginalColor_CheckedChanged);
            this.btnClashChangeResultItemColor.BindableChecked = true;
            this.btnClashChangeResultItemColor.Caption = "색상변경";
            this.btnClashChangeResultItemColor.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.btnClashChangeResultItemColor.Checked = true;
            this.btnClashChangeResultItemColor.Id = 221;
            this.btnClashChangeResultItemColor.Name = "btnClashChangeResultItemColor";
            this.btnClashChangeResultItemColor.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClashChangeResultItemColor_CheckedChanged);
            this.btnClashShowHotPoint.BindableChecked = true;
            this.btnClashShowHotPoint.Caption = "위치표시";
            this.btnClashShowHotPoint.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.btnClashShowHotPoint.Checked = true;
            this.btnClashShowHotPoint.Id = 222;
            this.btnClashShowHotPoint.Name = "btnClashShowHotPoint";
            this.btnClashShowHotPoint.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClashShowHotPoint_CheckedChanged);
            this.btnClashOnlyVisible.BindableChecked = true;
            this.btnClashOnlyVisible.Caption = "보이는모델만";
            this.btnClashOnlyVisible.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.btnClashOnlyVisible.Checked = true;
            this.btnClashOnlyVisible.Id = 223;
            this.btnClashOnlyVisible.Name = "btnClashOnlyVisible";
            this.btnClashOnlyVisible.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClashOnlyVisible_CheckedChanged);
            this.btnClashSeletTree.Caption = "선택트리";
            this.btnClashSeletTree.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.btnClashSeletTree.Id = 224;
            this.btnClashSeletTree.Name = "btnClashSeletTree";
            this.btnClashSeletTree.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClashSeletTree_CheckedChanged);
            this.btnClashAutoView.BindableChecked = true;
            this.btnClashAutoView.Caption = "자동표시";
            this.btnClashAutoView.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.btnClashAutoView.Checked = true;
            this.btnClashAutoView.Id = 225;
            this.btnClashAutoView.Name = "btnClashAutoView";
            this.btnClashAutoView.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClashAutoView_CheckedChanged);
            this.btnSaveView.Caption = "변경뷰저장";
            this.btnSaveView.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.btnSaveView.Id = 226;
            this.btnSaveView.Name = "btnSaveView";
            this.btnSaveView.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSaveView.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveView_CheckedChanged);
            this.btnZoomRate.Caption = "확대/축소 비율";
            this.btnZoomRate.Edit = this.repositoryItemZoomRate2;
            this.btnZoomRate.EditValue = 20;
            this.btnZoomRate.Id = 227;
            this.btnZoomRate.Name = "btnZoomRate";
            this.btnZoomRate.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnZoomRate.EditValueChanged += new System.EventHandler(this.btnZoomRate_EditValueChanged);
            this.repositoryItemZoomRate2.AutoHeight = false;
            this.repositoryItemZoomRate2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemZoomRate2.Items.AddRange(new object[] {
            "5",
            "10",
            "15",
            "20",
            "25",
            "30",
            "35",
            "40",
            "45",
            "50"});
            this.repositoryItemZoomRate2.Name = "repositoryItemZoomRate2";
            this.repositoryItemZoomRate2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rbClashResultSuroundType.Caption = "주변렌더링유형";
            this.rbClashResultSuroundType.Edit = this.repositoryItemClashResultSuroundType;
            this.rbClashResultSuroundType.EditWidth = 90;
            this.rbClashResultSuroundType.Id = 228;
            this.rbClashResultSuroundType.Name = "rbClashResultSuroundType";
            this.rbClashResultSuroundType.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.rbClashResultSuroundType.EditValueChanged += new System.EventHandler(this.rbClashResultSuroundType_EditValueChanged);
            this.repositoryItemClashResultSuroundType.AutoHeight = false;
            this.repositoryItemClashResultSuroundType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemClashResultSuroundType.Name = "repositoryItemClashResultSuroundType";
            this.repositoryItemClashResultSuroundType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rbClashResultType.Caption = "결과렌더링유형";
            this.rbClashResultType.Edit = this.repositoryItemClashResultType;
        }
    }
}
