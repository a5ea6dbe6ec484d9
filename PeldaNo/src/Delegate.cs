using System;

namespace PeldaNo
{
    /// <summary>
    /// 투명도 정도 변경 이벤트
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ChangeAlphaEventHandler(object sender, ChangeAlphaEventArgs e);

    /// <summary>
    /// 색상 변경 이벤트
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ChangeColorEventHandler(object sender, ChangeColorEventArgs e);

    /// <summary>
    /// 컴파트먼트 변경 이벤트
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ChangedCompartmentEventHandler(object sender, ChangedCompartmentEventArgs e);

    /// <summary>
    /// 문서 타입 변경 이벤트
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ChangedDocumentTypeEventHandler(object sender, ChangedDocumentTypeEventArgs e);

    /// <summary>
    /// 입력 타입 변경 이벤트
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ChangedInputTypeEventHandler(object sender, ChangedInputTypeEventArgs e);

    /// <summary>
    /// 모델 탭 변경 이벤트
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ChangedModelTabEventHandler(object sender, ChangedModelTabEventArgs e);

    /// <summary>
    /// 리뷰 변경 이벤트
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ChangedReviewEventHandler(object sender, ChangedReviewEventArgs e);

    /// <summary>
    /// 선택영역 변경 이벤트
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ChangedSelectionBoxSizeEventHandler(object sender, ChangedSelectionBoxSizeEventArgs e);

    /// <summary>
    /// 컴파트먼트 변경중 이벤트
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate bool ChangingCompartmentEventHandler(object sender, CompartmentChangingEventArgs e);

    /// <summary>
    /// 모델트리 체크 변경중 이벤트
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate bool ChangingModelTreeCheckEventHander(object sender, ModelTreeCheckChangingEventArgs e);

    /// <summary>
    /// 클릭된 타일 이벤트
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ClickedTileEventHandler(object sender, ClickedTileEventArgs e);

    /// <summary>
    /// 컨텍스트 메뉴 클릭 이벤트
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ContextMenuClickEventHandler(object sender, ContextMenuClickEventArgs e);

    /// <summary>
    /// 드로잉 문서 이벤트
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void DrawingDocumentEventHandler(object sender, DrawingDocumentEventArgs e);

    /// <summary>
    /// 클래시 테스트 종료 이벤트
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void FinishedClashTestEventHandler(object sender, FinishedClashTestEventArgs e);

    /// <summary>
    /// VIZZARD Kiosk API 인터페이스
    /// </summary>
    public interface IVIZZARDKIOSK
    {
        #region 프로그램
        /// <summary>
        /// VIZZARD Kiosk 종료시
        /// </summary>
        event System.EventHandler OnClosingApplicationEvent;

        /// <summary>
        /// VIZZARD Kiosk 시작 후
        /// </summary>
        event System.EventHandler OnInitializedAppEvent;
        #endregion

        #region 타일
        /// <summary>
        /// 타일 선택시
        /// </summary>
        event ClickedTileEventHandler OnClickedTileEvent;
        /// <summary>
        /// Event without a summary; its handler type sits outside this file.
        /// </summary>
        event TileTabChangedEventHandler OnTileTabChangedEvent;
        #endregion

        #region 문서
        /// <summary>
        /// VIZZARD 초기화 후
        /// </summary>
        event System.EventHandler OnInitializedVIZCoreEvent;

        /// <summary>
        /// 문서 열기 후
        /// </summary>
        event OpenedDocumentEventHandler OnOpenedDocumentEvent;

        /// <summary>
        /// 문서 닫기 후
        /// </summary>
        event System.EventHandler OnClosedDocumentEvent;
        #endregion

        #region 모델 탭
        /// <summary>
        /// 모델트리 체크 변경중
        /// </summary>
        event ChangingModelTreeCheckEventHander OnChangingModelTreeCheck;
        /// <summary>
        /// 모델트리 표출 여부 변경 이벤트
        /// </summary>
        event ModelTreeVisibleChangedEventHandler ModelTreeVisibleChangedEvent;
        /// <summary>
        /// Event without a summary; its handler type sits outside this file.
        /// </summary>
        event ObjectExpandedEventHandler ObjectExpandedEvent;
        /// <summary>
        /// 모델 슬롯 변경시
        /// </summary>
        event ChangedModelTabEventHandler OnChangedModelTabEvent;

        /// <summary>
        /// 모델 파일 로딩전 
        /// </summary>
        event BeforeModelTreeFileLoadEventHandler OnBeforeModelTreeFileLoadEvent;
        #endregion

        #region 객체 이벤트
        /// <summary>
        /// 객체 선택시 
        /// </summary>
        event ObjectSelectedEventHandler OnObjectSelectedEvent;
        /// <summary>
        /// Uses plain EventHandler, so handlers get EventArgs.Empty-style arguments with no
        /// selection data and must query the host for the selected objects.
        /// </summary>
        event System.EventHandler OnObjectsSelectedEvent;

        /// <summary>
        /// 객체 표시 여부 변경시
        /// </summary>
        event ObjectsVisibleChangedEventHandler ObjectsVisibleChangedEvent;
        /// <summary>
        /// Per-object counterpart of ObjectsVisibleChangedEvent; a handler on only one of the two
        /// may miss changes the host reports through the other.
        /// </summary>
        event ObjectVisibleChangedEventHandler ObjectVisibleChangedEvent;
        event ObjectIndexChangedEventHandler ObjectIndexChangedEvent;
        event ObjectRemovedEventHandler ObjectRemovedEvent;

        /// <summary>
        /// 객체 선택상태 변경시
        /// </summary>
        event SelectedStateChangedEventHandler OnSelectedStateChangedEvent;

        /// <summary>
        /// 팝업메뉴 클릭시
        /// </summary>
        event ContextMenuClickEventHandler OnContextMenuClickEvent;

        /// <summary>
        /// 객체 이동시
        /// </summary>
        event ObjectMovedEventHandler OnObjectMovedEvent;

        /// <summary>
        /// 객체 회전시
        /// </summary>
        event ObjectRotatedEventHandler OnObjectRotatedEvent;

        /// <summary>
        /// 마우스 드래그 선택상태
        /// </summary>
        event SelectionBoxEventHandler MouseDragSelectionBoxEvent;

        /// <summary>
        /// 마우스 선택상태
        /// </summary>
        event SelectionBoxEventHandler MouseSelectedSelectionBoxEvent;

        /// <summary>
        /// 마우스 누적 선택 상태
        /// </summary>
        event SelectionBoxEventHandler MouseAddSelectedSelectionBoxEvent;

        /// <summary>
        /// 마우스 선택해지 상태
        /// </summary>
        event System.EventHandler MouseDeSelectAllSelectionBoxEvent;

        /// <summary>
        /// 키 입력시
        /// </summary>
        event KeysDownEventHandler OnKeysDownEvent;
        #endregion

        #region 리뷰탭
        /// <summary>
        /// 리뷰 테이블 변경시
        /// </summary>
        event System.EventHandler OnChangedReviewsEvent;

        /// <summary>
        /// 클래시테스트 종료시
        /// </summary>
        event FinishedClashTestEventHandler OnFinishedClashTestEvent;
        #endregion

        #region 타일 - 3D 뷰타입
        /// <summary>
        /// 한칸 변경 하는 중
        /// </summary>
        event ChangingCompartmentEventHandler OnChangingCompartmentEvent;

        /// <summary>
        /// 한칸 변경 후
        /// </summary>
        event ChangedCompartmentEventHandler OnChangedCompartmentEvent;

        /// <summary>
        /// 한칸 선택 후
        /// </summary>
        event SelectedCompartmentEventHandler OnSelectedCompartmentEvent;

        /// <summary>
        /// 여러 칸 선택 후
        /// </summary>
        event SelectedCompartmentGroupEventHandler OnSelectedCompartmentGroupEvent;
        #endregion

        #region 2D뷰타입
        /// <summary>
        /// 선택 영역 사이즈 변경시
        /// </summary>
        event ChangedSelectionBoxSizeEventHandler OnChangedSelectionBoxSizeEvent;
        #endregion
    }
}
