using System;
using System.Collections.Generic;
using AxVIZCore2DLib;
using PeldaNo;
using System.IO;
using System.Windows.Forms;


namespace Jalrirel.VIZZARD.Interface
{
    /// <summary>
    /// VIZ2D 제어를 담당하는 Static Class
    /// </summary>
    public sealed class IVIZZARD2D
    {
        #region Constructor
        /// <summary>
        /// Because an explicit static constructor exists, the separator field initialisers run just
        /// before this class is first used.
        /// </summary>
        static IVIZZARD2D()
        {
        }
        #endregion

        #region Static Variable
        /// <summary>
        /// Range of row(take data 2D data)
        /// 2D 데이터의 개별 객체 구분자를 가져 옵니다.
        /// </summary>
        public static char RowSplitter
        {
            // Separates one object from the next in strings returned by the control. Rows are
            // split on this first, then each row on DataSplitter.
            get { return IVIZZARD2D.rowSplitter; }
        }
        /// <summary>
        /// Range of data(take data 2D data)
        /// 2D 데이터의 개별 객체 필드 구분자를 가져 옵니다.
        /// </summary>
        public static char DataSplitter
        {
            // Separates the fields inside one object. GetColumnData splits on it, and field order
            // is positional.
            get { return IVIZZARD2D.dataSplitter; }
        }
        /// <summary>
        /// Range of row(take data 2D data)
        /// 2D 데이터의 개별 객체 구분자
        /// </summary>
        private static char rowSplitter = '↕';
        /// <summary>
        /// Range of data(take data 2D data)
        /// 2D 데이터의 개별 객체 필드 구분자
        /// </summary>
        private static char dataSplitter = '§';
        #endregion

        #region Method
        ///<summary>
        ///Viz2D에서 유용한 기능을 사용하려면 라이센스를 입력, 등록해야 합니다.
        ///</summary>
        ///<param name="key">key 라이센스 정보 Key 입니다.</param>
        ///<param name="Code">Code 라이센스 정보 코드 입니다.</param>
        ///<returns>성공/실패</returns>
        public static bool RegisterRuntimeKey(AxVIZCore2D ctrl, string key, string Code)
        {
            // Any exception from the control becomes false, so a caller cannot tell a rejected key
            // from a call that threw.
            try
            {
                return ctrl.RegisterRuntimeKey(key, Code);
            }
            catch (Exception)
            {
                return false;
            }
        }

        ///<summary>
        ///파일(*.dwg, *.dgn łȤ *.pdf)을 엽니다.
        ///</summary>
        ///<param name="fileName">파일이름</param>
        ///<returns>성공/실패</returns>
        public static bool Open(AxVIZCore2D ctrl, string fileName)
        {
            try
            {
                // Only an exception counts as failure. True means the call returned without
                // throwing.
                ctrl.Open(fileName);
                
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        ///<summary>
        ///현재 로딩 되어 있는 파일을 다시 처리합니다.
        ///</summary>
        public static void Render(AxVIZCore2D ctrl)
        {
            ctrl.Render();
        }

        ///<summary>
        ///활성화 된 레이아웃을 컨팬스 형태로 표시합니다.
        ///</summary>
        public static void MonoView(AxVIZCore2D ctrl)
        {
            ctrl.MonoView();
        }

        ///<summary>
        ///활성화 된 레이아웃이 뷰포트로 나뉘어(*Layout*) 있을 경우 뷰포트 하나만 표시합니다.
        ///</summary>
        public static void MiniView(AxVIZCore2D ctrl)
        {
            ctrl.MiniView();
        }

        ///<summary>
        ///현재 로딩되어 있는 2D CAD 파일을 인쇄합니다.
        ///</summary>
        public static void Print(AxVIZCore2D ctrl)
        {
            ctrl.Print();
        }

        ///<summary>
        ///언어타입(EN 또는 KO)과 Language파일명을 지정합니다.
        ///</summary>
        ///<param name="strLanguageType">"KO" or "EN"</param>
        ///<param name="strFilePath">"C:\Viz2D\Language\ko.lng"</param>
        public static void SetLanguage(AxVIZCore2D ctrl, string strLanguageType, string strFilePath)
        {
            ctrl.SetLanguage(strLanguageType, strFilePath);
        }

        ///<summary>
        ///현재 드래그 중인 내용을 파일 또는 클립보드에 저장중인지 상태를 확인합니다.
        ///</summary>
        ///<returns>성공/실패</returns>
        public static DRAG_PROCESS_RET GetStateOfDragTextToClipboard(AxVIZCore2D ctrl)
        {
            // The raw control value is cast straight to DRAG_PROCESS_RET. A value with no matching
            // member still passes through as an unnamed enum value.
            return (DRAG_PROCESS_RET)ctrl.GetStateOfDragTextToClipboard();
        }

        ///<summary>
        ///드래그한 문서의 내용을 파일로 저장합니다.
        ///</summary>
        ///<param name="filename">파일경로</param>
        public static void SetDragTextToFile(AxVIZCore2D ctrl, string filename)
        {
            ctrl.SetDragTextToFile(filename);
        }

        ///<summary>
        ///검토 항목(엑세스 포인트, 치수, 메모, 팬, 줌)을 파일에 저장합니다.
        ///</summary>
        ///<param name="filename">파일경로</param>
        public static void SaveReview(AxVIZCore2D ctrl, string filename)
        {
            ctrl.SaveReview(filename);
        }

        ///<summary>
        ///검토 항목(엑세스 포인트, 치수, 메모, 팬, 줌)을 파일을 읽어옵니다.
        ///</summary>
        ///<param name="filename">파일경로</param>
        public static void LoadReview(AxVIZCore2D ctrl, string filename)
        {
            // The second control argument is always false from this wrapper, and callers cannot
            // choose it.
            ctrl.LoadReview(filename, false);
        }

        ///<summary>
        ///DWG파일 표시시에 문자는 벡터로 표시할지를 설정합니다.(시스템 폰트와 WINDOWS기반 확인 필요)
        ///</summary>
        ///<param name="Text2Vector">문자 벡터 표시 여부</param>
        public static void SetDWGText2Vector(AxVIZCore2D ctrl, bool Text2Vector)
        {
            ctrl.SetDWGText2Vector(Text2Vector);
        }

        ///<summary>
        ///DWG파일 표시시 문자 벡터 표시 할지 여부를 가져옵니다.
        ///</summary>
        ///<returns>DWG파일 표시시 문자 벡터 표시 할지 여부를 반환합니다.</returns>
        public static bool GetDWGText2Vector(AxVIZCore2D ctrl)
        {
            return ctrl.GetDWGText2Vector();
        }

        ///<summary>
        ///표시되고 있는 화면을 캡쳐하여 클립보드에 저장합니다(Background Color 제외)
        ///</summary>
        public static void SetDragArea2Clipboard(AxVIZCore2D ctrl)
        {
            ctrl.SetDragArea2Clipboard();
        }

        ///<summary>
        ///표시되고 있는 Text를 캡쳐 하여 클립보드에 저장합니다.
        ///</summary>
        public static void SetDragText2Clipboard(AxVIZCore2D ctrl)
        {
            ctrl.SetDragText2Clipboard();
        }

        ///<summary>
        ///표시되고 있는 화면 전체를 캡쳐 하여(색상 반전) 클립보드에 저장합니다.
        ///</summary>
        public static void SetDragArea2ClipboardInv(AxVIZCore2D ctrl)
        {
            ctrl.SetDragArea2ClipboardInv();
        }

        ///<summary>
        ///표시되고 있는 화면 전체를 캡쳐 하여(회색) 클립보드에 저장합니다.
        ///</summary>
        public static void SetDragArea2ClipboardGrey(AxVIZCore2D ctrl)
        {
            ctrl.SetDragArea2ClipboardGrey();
        }

        ///<summary>
        ///화면의 색상을 신규 색상으로 변경 합니다.
        ///</summary>
        ///<param name="color">신규색상</param>
        public static void SetBackgroundColor(AxVIZCore2D ctrl, System.Drawing.Color color)
        {
            // The colour goes through GetOleColor, so its alpha channel is dropped before it
            // reaches the control.
            ctrl.SetBackgroundColor(GetOleColor(color));
        }

        ///<summary>
        ///현재 표시중인 File(*.dwg, *.dgn 또는 *.pdf)의 Layers를 가져옵니다.
        ///</summary>
        ///<returns>LayerVO 목록</returns>
        public static List<LayerVO> GetLayers(AxVIZCore2D ctrl)
        {
            string str = ctrl.GetLayers();

            string[] arrRow = GetRowData(str);
            List<LayerVO> rets = new List<LayerVO>();
            for (int i = 0; i < arrRow.Length; i++)
            {
                // Empty rows are skipped, so an empty string or a trailing separator adds no
                // LayerVO. The result is an empty list, never null.
                if (!string.IsNullOrEmpty(arrRow[i]))
                    rets.Add(new LayerVO(arrRow[i]));
            }

            return rets;
        }

        ///<summary>
        ///파라메터로 입력한 Index 번호의 layer를 표시여부를 설정 합니다.
        ///</summary>
        ///<param name="Index">설정할 layer의 index</param>
        ///<param name="bShow">표시 여부 (true=표시/false=숨김)</param>
        public static void ShowLayer(AxVIZCore2D ctrl, int Index, bool bShow)
        {
            // Index is cast to short with no range check. In the default unchecked context a value
            // above 32767 wraps, e.g. 40000 becomes -25536. Every idx passed to the control below
            // is cast the same way.
            ctrl.ShowLayer((short)Index, bShow);
        }

        ///<summary>
        ///현재 작성 중이거나 볼러온 Review들의 목록을 가져 옵니다.
        ///</summary>
        ///<returns>Review2DVO 목록</returns>
        public static List<Review2DVO> GetReviews(AxVIZCore2D ctrl)
        {
            string str = ctrl.GetReviews();

            string[] arrRow = GetRowData(str);
            List<Review2DVO> rets = new List<Review2DVO>();
            for (int i = 0; i < arrRow.Length; i++)
            {
                // Same empty-row rule as GetLayers: blank rows are dropped, and an empty string
                // gives an empty list.
                if (!string.IsNullOrEmpty(arrRow[i]))
                    rets.Add(new Review2DVO(arrRow[i]));
            }

            return rets;
        }

        ///<summary>
        ///Review 리스트의 모든 Review를 보이거나 숨깁니다.
        ///</summary>
        ///<param name="bShow">보임/숨김 (bool)</param>
        public static void ShowAllReview(AxVIZCore2D ctrl, bool bShow)
        {
            // The show-all and delete-all wrappers below all pass false as the last control
            // argument. That choice is fixed here.
            ctrl.ShowAllReview(bShow, false);
        }

        ///<summary>
        ///Measure 리스트의 모든 Measure를 보이거나 숨깁니다. 
        ///</summary>
        ///<param name="bShow">보이기/숨김 (bool)</param>
        public static void ShowAllMeasure(AxVIZCore2D ctrl, bool bShow)
        {
            ctrl.ShowAllMeasure(bShow, false);
        }

        ///<summary>
        ///Note 리스트의 모든 Note를 보이거나 숨깁니다.
        ///</summary>
        ///<param name="bShow">보이기/숨김 (bool)</param>
        public static void ShowAllVisualNote(AxVIZCore2D ctrl, bool bShow)
        {
            ctrl.ShowAllVisualNote(bShow, false);
        }

        ///<summary>
        ///스냅샷 리스트의 모든 스냅샷을 보이거나 숨깁니다. (SNAPSHOT MODE에서만 사용가능) 
        ///</summary>
        ///<param name="bShow">보이기/숨김 (bool)</param>
        public static void ShowAllSnapshot(AxVIZCore2D ctrl, bool bShow)
        {
            ctrl.ShowAllSnapshot(bShow, false);
        }

        ///<summary>
        ///Review 리스트의 모든 Review를 삭제 합니다.
        ///</summary>
        public static void DeleteAllReview(AxVIZCore2D ctrl)
        {
            ctrl.DeleteAllReview(false);
        }

        ///<summary>
        ///Measure 리스트의 모든 Measure를 삭제 합니다. 
        ///</summary>
        public static void DeleteAllMeasure(AxVIZCore2D ctrl)
        {
            ctrl.DeleteAllMeasure(false);
        }

        ///<summary>
        ///Note 리스트의 모든 Note를 삭제 합니다.
        ///</summary>
        public static void DeleteAllVisualNote(AxVIZCore2D ctrl)
        {
            ctrl.DeleteAllVisualNote(false);
        }

        ///<summary>
        ///Snapshot 리스트의 모든 Snapshot를 삭제 합니다.
        ///</summary>
        public static void DeleteAllSnapshot(AxVIZCore2D ctrl)
        {
            ctrl.DeleteAllSnapshot(false);
        }

        ///<summary>
        ///리스트에서 선택한 Review를 보이거나 숨깁니다.
        ///</summary>
        ///<param name="idx">Review의 인덱스</param>
        ///<param name="bShow">보임/숨김 (bool)</param>
        public static void ShowReview(AxVIZCore2D ctrl, int idx, bool bShow)
        {
            ctrl.ShowReview((short)idx, bShow, false);
        }

        ///<summary>
        ///파라메터로 입력한 Index 번호의 Review를 리스트에서 삭제 합니다.
        ///</summary>
        ///<param name="idx">Review의 인덱스</param>
        public static void DeleteReview(AxVIZCore2D ctrl, int idx)
        {
            ctrl.DeleteReview((short)idx, false);
        }

        ///<summary>
        ///파라메터로 입력한 Index 번호의 Review를 리스트에서 선택 합니다.
        ///</summary>
        ///<param name="idx">Review의 인덱스</param>
        public static void SelectReview(AxVIZCore2D ctrl, int idx)
        {
            ctrl.SelectReview((short)idx);
        }

        ///<summary>
        ///Note를 추가 합니다.
        ///</summary>
        ///<param name="Title">메모제목</param>
        ///<param name="Description">메모내용</param>
        ///<param name="bOnlyText">일반 메모 인지 여부</param>
        public static void AddVisualNote(AxVIZCore2D ctrl, string Title, string Description, bool bOnlyText = false)
        {
            // Null and empty titles are both rejected with a NullReferenceException carrying
            // "Title". Description is passed on unchecked.
            if (string.IsNullOrEmpty(Title)) throw new System.NullReferenceException("Title");

            ctrl.AddVisualNote(Title, Description, bOnlyText);
        }

        ///<summary>
        ///index에 해당하는 Note의 일반 텍스트 여부를 가져옵니다.(일반 텍스트 이면 true 박스가 표시 이면 false)
        ///</summary>
        ///<param name="idx">목록의 인덱스</param>
        public static bool IsVisualNoteOnlyText(AxVIZCore2D ctrl, int idx)
        {
            bool bRet = ctrl.IsVisualNodeOnlyText((short)idx);
            return bRet;
        }

        ///<summary>
        ///스냅샷을 추가 합니다.
        ///</summary>
        ///<param name="Title">스냅샷 제목</param>
        ///<param name="Description">스냅샷 설명</param>
        public static void AddSnapShot(AxVIZCore2D ctrl, string Title, string Description)
        {
            // Same title rule as AddVisualNote: null or empty is rejected before the control is
            // called.
            if (string.IsNullOrEmpty(Title)) throw new System.NullReferenceException("Title");

            ctrl.AddSnapShot(Title, Description);
        }

        ///<summary>
        ///Review 목록의 Title을 수정합니다.
        ///</summary>
        ///<param name="index">목록 인덱스</param>
        ///<param name="Title">제목</param>
        public static void UpdateReviewTitle(AxVIZCore2D ctrl, short index, string Title)
        {
            ctrl.UpdateReviewTitle(index, Title);
        }

        ///<summary>
        ///Review 목록의 Description을 수정합니다.
        ///</summary>
        ///<param name="index">목록 인덱스</param>
        ///<param name="description">내용</param>
        public static void UpdateReviewDescription(AxVIZCore2D ctrl, short index, string description)
        {
            ctrl.UpdateReviewDescription(index, description);
        }

        ///<summary>
        ///스냅샷 목록의 스냅샷 리스트를 가져옵니다.
        ///</summary>
        ///<returns>Review2DVO 목록</returns>
        public static List<Review2DVO> GetSnapshots(AxVIZCore2D ctrl)
        {
            string str = ctrl.GetSnapshots();

            string[] arrRow = GetRowData(str);
            List<Review2DVO> rets = new List<Review2DVO>();
            for (int i = 0; i < arrRow.Length; i++)
            {
                if (!string.IsNullOrEmpty(arrRow[i]))
                    rets.Add(new Review2DVO(arrRow[i]));
            }

            return rets;
        }

        ///<summary>
        ///파라메터로 입력한 Mode값을 Measurement Mode에서 사용하도록 합니다.(MOUSE_MODE_DIST은 거리 측정)
        ///</summary>
        ///<param name="nMode">CAD2D_MOUSEMODE 열거형(MOUSE_MODE_PAN를 제외한 나머지 Mode 가능)</param>
        public static void Start2DMeasurement(AxVIZCore2D ctrl, CAD2D_MOUSEMODE nMode)
        {
            // No mode is filtered before the cast to short. Keeping MOUSE_MODE_PAN out, as the
            // summary says, is left to the caller.
            ctrl.Start2DMeasurement((short)nMode);
        }

        ///<summary>
        ///Measurement 종료후 마우스 입력 반복을 여부를 설정 합니다.
        ///</summary>
        ///<param name="bUse">사용여부 true, false</param>
        public static void SetMeasureRepeatMode(AxVIZCore2D ctrl, bool bUse)
        {
            ctrl.SetMeasureRepeatMode(bUse);
        }

        ///<summary>
        ///Measurement 종료후 마우스 입력 반복을 여부를 가져옵니다.
        ///</summary>
        public static bool GetMeasureRepeatMode(AxVIZCore2D ctrl)
        {
            return ctrl.GetMeasureRepeatMode();
        }

        /// <summary>
        /// Measruement가 마우스 조작 등에 의해 변경 되었는지 체크
        /// e.g. 소숫점 자리, 선굵기, 비율, 단위 변경 및 이동 등으로 실제와 측정값 차이가 날 경우에 true 변경되지 않은 경우 false
        /// </summary>
        /// <returns>변경 여부</returns>
        public static bool IsMeasureChanged(AxVIZCore2D ctrl)
        {
            return ctrl.IsMeasureChanged();
        }

        ///<summary>
        ///표시되는 화면을 JPG파일로 저장합니다(100 수준)
        ///</summary>
        ///<param name="filename">파일경로</param>
        public static void SaveJPG(AxVIZCore2D ctrl, string filename)
        {
            // The second argument is fixed at 100u, the level named in the summary, and callers
            // cannot change it.
            ctrl.SaveJPG(filename, 100u);
        }

        ///<summary>
        ///Scale 소수점 자리수를 설정합니다. 
        ///</summary>
        ///<param name="num">설정자릿수</param>
        ///<param name="bNeedCallback">설정시 Callback 필요여부 (true=mouse상태를 Callback 이벤트 필요)</param>
        public static void SetDecimalPoint(AxVIZCore2D ctrl, int num, bool bNeedCallback = true)
        {
            // The type of the third argument picks the overload. SetDecimalPoint(ctrl, 2, true)
            // sets the global digits to 2, while SetDecimalPoint(ctrl, 2, 3) sets item 2 to 3
            // digits.
            ctrl.SetDecimalPoint(num, bNeedCallback);
        }

        ///<summary>
        ///Scale 소수점 자리수를 설정합니다. 
        ///</summary>
        ///<param name="idx">Measurement 의 인덱스</param>
        ///<param name="num">설정자릿수</param>
        ///<param name="bNeedCallback">설정시 Callback 필요여부 (true=mouse상태를 Callback 이벤트 필요)</param>
        public static void SetDecimalPoint(AxVIZCore2D ctrl, int idx, int num, bool bNeedCallback = true)
        {
            ctrl.SetMeasureItemDecimalPoint((short)idx, num, bNeedCallback);
        }

        ///<summary>
        ///Scale 소수점 자리수를 리턴합니다.
        ///</summary>
        ///<return>설정 자리 Scale</return>
        public static int GetDecimalPoint(AxVIZCore2D ctrl)
        {
            return ctrl.GetDecimalPoint();
        }

        ///<summary>
        ///Scale 소수점 자리수를 리턴합니다.
        ///</summary>
        ///<param name="idx">Measurement 의 인덱스</param>
        ///<return>설정 자리 Scale</return>
        public static int GetDecimalPoint(AxVIZCore2D ctrl, int idx)
        {
            return ctrl.GetMeasureItemDecimalPoint((short)idx);
        }

        ///<summary>
        ///Scale을 설정합니다. 
        ///</summary>
        ///<param name="sacle">설정스케일</param>
        ///<param name="bNeedCallback">설정시 Callback 필요여부 (true=mouse상태를 Callback 이벤트 필요)</param>
        public static void SetMeasureScale(AxVIZCore2D ctrl, double sacle, bool bNeedCallback = true)
        {
            // An int scale given alone still binds here because int converts to double.
            // SetMeasureScale(ctrl, 2) sets the global scale, while SetMeasureScale(ctrl, 2, 1.5)
            // sets item 2.
            ctrl.SetMeasureScale(sacle, bNeedCallback);
        }

        ///<summary>
        ///Scale을 설정합니다. 
        ///</summary>
        ///<param name="idx">Measurement 의 인덱스</param>
        ///<param name="sacle">설정스케일</param>
        ///<param name="bNeedCallback">설정시 Callback 필요여부 (true=mouse상태를 Callback 이벤트 필요)</param>
        public static void SetMeasureScale(AxVIZCore2D ctrl, int idx, double sacle, bool bNeedCallback = true)
        {
            ctrl.SetMeasureItemScale((short)idx, sacle, bNeedCallback);
        }

        ///<summary>
        ///Scale 을 리턴합니다.
        ///</summary>
        ///<return>설정 Scale</return>
        public static double GetMeasureScale(AxVIZCore2D ctrl)
        {
            return ctrl.GetMeasureScale();
        }

        ///<summary>
        ///Scale 을 리턴합니다.
        ///</summary>
        ///<param name="idx">Measurement 의 인덱스</param>
        ///<return>설정 Scale</return>
        public static double GetMeasureScale(AxVIZCore2D ctrl, int idx)
        {
            return ctrl.GetMeasureItemScale((short)idx);
        }

        ///<summary>
        ///Measure선 굵기를 설정합니다.
        ///</summary>
        ///<param name="nWidth">선 굵기</param>
        public static void SetMeasureLineWidth(AxVIZCore2D ctrl, int nWidth)
        {
            ctrl.SetMeasureLineWidth(nWidth);
        }

        ///<summary>
        ///Measure선 굵기를 설정합니다
        ///</summary>
        ///<param name="idx">Measurement 의 인덱스</param>
        ///<param name="nWidth">선 굵기</param>
        public static void SetMeasureItemLineWidth(AxVIZCore2D ctrl, int idx, int nWidth)
        {
            ctrl.SetMeasureItemLineWidth((short)idx, nWidth);
        }

        ///<summary>
        ///Measure선 굵기를 리턴합니다
        ///</summary>
        ///<return>설정 굵기</return>
        public static int GetMeasureLineWidth(AxVIZCore2D ctrl)
        {
            return ctrl.GetMeasureLineWidth();
        }

        ///<summary>
        ///Measure선 굵기를 리턴합니다
        ///</summary>
        ///<param name="idx">Measurement 의 인덱스</param>
        ///<return>설정 굵기</return>
        public static int GetMeasureItemLineWidth(AxVIZCore2D ctrl, int idx)
        {
            return ctrl.GetMeasureItemLineWidth((short)idx);
        }

        ///<summary>
        ///Measure 시작점과 끝점의 표시선 굵기를 설정합니다.
        ///</summary>
        ///<param name="nWidth">선 굵기</param>
        public static void SetMeasureDrawLineWidth(AxVIZCore2D ctrl, int nWidth)
        {
            ctrl.SetMeasureDrawLineWidth(nWidth);
        }

        ///<summary>
        ///Measure 시작점과 끝점의 표시선 굵기를 설정합니다.
        ///</summary>
        ///<param name="idx">Measurement 의 인덱스</param>
        ///<param name="nWidth">선 굵기</param>
        public static void SetMeasureDrawLineItemWidth(AxVIZCore2D ctrl, int idx, int nWidth)
        {
            ctrl.SetMeasureDrawLineItemWidth((short)idx, nWidth);
        }

        ///<summary>
        ///Measure 시작점과 끝점의 표시선 굵기를 가져옵니다.
        ///</summary>
        ///<return>설정 굵기</return>
        public static int GetMeasureDrawLineWidth(AxVIZCore2D ctrl)
        {
            return ctrl.GetMeasureDrawLineWidth();
        }

        ///<summary>
        ///Measure 시작점과 끝점의 표시선 굵기를 가져옵니다.
        ///</summary>
        ///<param name="idx">Measurement 의 인덱스</param>
        ///<return>설정 굵기</return>
        public static int GetMeasureDrawLineItemWidth(AxVIZCore2D ctrl, int idx)
        {
            return ctrl.GetMeasureDrawLineItemWidth((short)idx);
        }

        ///<summary>
        ///Zoom 비율에 따른 Measure 객체의 확대/축소 여부를 설정합니다.
        ///</summary>
        ///<param name="bFixedDrawScale">설정여부 (true=고정/false=비율)</param>
        ///<param name="bApplyAllMeasure">기 생성 Measure 객체에 대해 일괄 적용할지에 대한 여부</param>
        public static void SetFixedDrawScale(AxVIZCore2D ctrl, bool bFixedDrawScale, bool bApplyAllMeasure)
        {
            ctrl.SetFixedDrawScale(bFixedDrawScale, bApplyAllMeasure);
        }

        ///<summary>
        ///Measurement 단위를 설정합니다.
        ///</summary>
        ///<param name="unit">CAD2D_UNIT_KIND 열거형을 참조하여 새로운 단위로 설정합니다.</param>
        ///<param name="bNeedCallback">설정시 Callback 필요여부 (true=mouse상태를 Callback 이벤트 필요)</param>
        ///<param name="bApplyAllMeasure">기 Measurement 객체에 대해 일괄 적용할지에 대한 여부</param>
        public static void SetMeasureUnit(AxVIZCore2D ctrl, CAD2D_UNIT_KIND unit, bool bNeedCallback = true, bool bApplyAllMeasure = false)
        {
            // bApplyAllMeasure defaults to false here, while bNeedCallback defaults to true.
            ctrl.SetMeasureUnit((short)unit, bNeedCallback, bApplyAllMeasure);
        }

        ///<summary>
        ///Measurement 단위를 설정합니다.
        ///</summary>
        ///<param name="idx">Measurement 의 인덱스</param>
        ///<param name="unit">CAD2D_UNIT_KIND 열거형을 참조하여 새로운 단위로 설정합니다.</param>
        ///<param name="bNeedCallback">설정시 Callback 필요여부 (true=mouse상태를 Callback 이벤트 필요)</param>
        public static void SetMeasureItemUnit(AxVIZCore2D ctrl, int idx, CAD2D_UNIT_KIND unit, bool bNeedCallback = true)
        {
            ctrl.SetMeasureItemUnit((short)idx, (short)unit, bNeedCallback);
        }

        ///<summary>
        ///Scale 단위를 리턴합니다.
        ///</summary>
        ///<return>설정 Unit</return>
        public static int GetMeasureUnit(AxVIZCore2D ctrl)
        {
            // The unit comes back as int, not as CAD2D_UNIT_KIND. Cast it before comparing it with
            // the enum passed to SetMeasureUnit.
            return ctrl.GetMeasureUnit();
        }

        ///<summary>
        ///Scale 단위를 리턴합니다.
        ///</summary>
        ///<param name="idx">Measurement 의 인덱스</param>
        ///<return>설정 Unit</return>
        public static int GetMeasureItemUnit(AxVIZCore2D ctrl, int idx)
        {
            return ctrl.GetMeasureItemUnit((short)idx);
        }

        ///<summary>
        ///측정(Measure) 객체의 다른 화면 벗어남 체크시 해당 객체를 화면 중앙에 표시
        ///</summary>
        ///<param name="idx">Measurement 의 인덱스</param>
        public static void MoveToMeasurePos(AxVIZCore2D ctrl, int idx)
        {
            ctrl.MoveToMeasurePos((short)idx);
        }

        ///<summary>
        ///모든 파일을 계산하여 전부 보여줍니다.
        ///</summary>
        public static void FitAll(AxVIZCore2D ctrl)
        {
            ctrl.FitAll();
        }

        ///<summary>
        ///보이는 화면내에서 마우스 왼쪽 버튼으로 드래그하여 원하는 부분을 크게 확대합니다.
        ///</summary>
        public static void BoxZoom(AxVIZCore2D ctrl)
        {
            ctrl.BoxZoom();
        }

        ///<summary>
        ///화면을 확대/축소 시킵니다.
        ///</summary>
        ///<param name="ZoomIn">true : 확대, false : 축소</param>
        ///<param name="ratio">비율</param>
        public static void Zoom(AxVIZCore2D ctrl, bool ZoomIn, float ratio)
        {
            ctrl.Zoom(ZoomIn, ratio);
        }

        ///<summary>
        ///확대/축소 비율을 설정합니다.
        ///</summary>
        ///<param name="ratio">비율</param>
        public static void ZoomRatio(AxVIZCore2D ctrl, float ratio)
        {
            ctrl.SetZoomRatio(ratio);
        }

        ///<summary>
        ///마우스 휠 Zoom 옵션 설정
        ///</summary>
        ///<param name="ForwardZoomIn">true : WheelUp -> Zoom In , false : WheelDown -> Zoom In</param>
        public static void SetWheelZoomDir(AxVIZCore2D ctrl, bool ForwardZoomIn)
        {
            ctrl.SetWheelZoomDir(ForwardZoomIn);
        }

        ///<summary>
        ///마우스 Zoom시에 Zoom Center 사용 여부를 설정합니다.
        ///</summary>
        ///<param name="UseMousePos">true : Zoom Center 사용, false : 화면 Center 사용</param>
        public static void SetUseZoomMousePos(AxVIZCore2D ctrl, bool UseMousePos)
        {
            ctrl.SetUseZoomMousePos(UseMousePos);
        }

        ///<summary>
        ///Measurement 의 배경 폰트 라인 색상을 설정합니다.
        ///</summary>
        ///<param name="colBack">배경 색상</param>
        ///<param name="colFont">폰트 색상</param>
        ///<param name="colLine">라인 색상</param>
        public static void SetMeasureInitValue(AxVIZCore2D ctrl, System.Drawing.Color colBack, System.Drawing.Color colFont, System.Drawing.Color colLine)
        {
            // Each colour is converted separately with GetOleColor, so all three lose alpha.
            ctrl.SetMeasurementInitValue(GetOleColor(colBack), GetOleColor(colFont), GetOleColor(colLine));
        }

        ///<summary>
        ///배경 색상을 설정합니다.
        ///</summary>
        ///<param name="colBack">배경 색상</param>
        public static void SetMeasureBackColor(AxVIZCore2D ctrl, System.Drawing.Color colBack)
        {
            ctrl.SetMeasurementBackColor(GetOleColor(colBack));
        }

        ///<summary>
        ///폰트 색상을 설정합니다.
        ///</summary>
        ///<param name="colFont">폰트 색상</param>
        public static void SetMeasureFontColor(AxVIZCore2D ctrl, System.Drawing.Color colFont)
        {
            ctrl.SetMeasurementFontColor(GetOleColor(colFont));
        }

        ///<summary>
        ///라인의 색상을 설정합니다.
        ///</summary>
        ///<param name="colLine">라인 색상</param>
        public static void SetMeasureLineColor(AxVIZCore2D ctrl, System.Drawing.Color colLine)
        {
            ctrl.SetMeasurementLineColor(GetOleColor(colLine));
        }

        ///<summary>
        ///Visual Note 의 기본 배경 폰트 라인 색상을 설정합니다.
        ///</summary>
        ///<param name="colBack">배경 색상</param>
        ///<param name="colFont">폰트 색상</param>
        ///<param name="colLine">라인 색상</param>
        public static void SetNoteInitValue(AxVIZCore2D ctrl, System.Drawing.Color colBack, System.Drawing.Color colFont, System.Drawing.Color colLine)
        {
            ctrl.SetNoteInitValue(GetOleColor(colBack), GetOleColor(colFont), GetOleColor(colLine));
        }

        ///<summary>
        ///배경 색상을 설정합니다.
        ///</summary>
        ///<param name="colBack">배경 색상</param>
        public static void SetNoteBackColor(AxVIZCore2D ctrl, System.Drawing.Color colBack)
        {
            ctrl.SetNoteBackColor(GetOleColor(colBack));
        }

        ///<summary>
        ///폰트 색상을 설정합니다.
        ///</summary>
        ///<param name="colFont">폰트 색상</param>
        public static void SetNoteFontColor(AxVIZCore2D ctrl, System.Drawing.Color colFont)
        {
            ctrl.SetNoteFontColor(GetOleColor(colFont));
        }

        ///<summary>
        ///라인의 색상을 설정합니다.
        ///</summary>
        ///<param name="colLine">라인 색상</param>
        public static void SetNoteLineColor(AxVIZCore2D ctrl, System.Drawing.Color colLine)
        {
            ctrl.SetNoteLineColor(GetOleColor(colLine));
        }

        ///<summary>
        ///Text Height 확대 계수 설정
        ///</summary>
        ///<param name="value">1보다 큰 수</param>
        public static void SetTextHeightMulFactor(AxVIZCore2D ctrl, double value)
        {
            ctrl.SetTextHeightMulFactor(value);
        }

        ///<summary>
        ///Text Height 확대 계수 가져오기
        ///</summary>
        ///<returns>Text Height 확대 계수</returns>
        public static float GetTextHeightMulFactor(AxVIZCore2D ctrl)
        {
            // The result is cast to float although the setter takes a double. A factor set as 1.1
            // therefore comes back as the nearest float, which differs from 1.1 in the low digits.
            return (float)ctrl.GetTextHeightMulFactor();
        }
        #endregion

        #region Helper
        ///<summary>
        ///2D 데이터 문자열을 개별 객체 단위로 나눕니다.
        ///</summary>
        ///<param name="str">2D 데이터 문자열</param>
        ///<returns>개별 객체 목록</returns>
        public static string[] GetRowData(string str)
        {
            // Splits on RowSplitter. A null str throws NullReferenceException, and an empty str
            // yields one empty element, which the list readers skip.
            return str.Split(RowSplitter);
        }

        /// <summary>
        /// Splits one row into its fields on DataSplitter. Empty fields are kept, so positions stay
        /// fixed, e.g. "a§§c" gives three fields with an empty middle one.
        /// </summary>
        public static string[] GetColumnData(string str)
        {
            return str.Split(DataSplitter);
        }
        #endregion

        #region Color
        ///<summary>
        ///.Net Color Class 를  Viz2D Color 타입으로 변환 합니다.
        ///</summary>
        ///<param name="color">Color 원본 </param>
        ///<returns> 변환된 Color </returns>
        public static uint GetOleColor(System.Drawing.Color color)
        {
            // ToOle drops alpha and packs ordinary colours as 0x00BBGGRR, e.g. Color.Red gives
            // 0x000000FF (255) and Color.Blue gives 0x00FF0000. System colours map to OLE
            // system-colour values instead. The int is reinterpreted as uint for the control.
            return (uint)System.Drawing.ColorTranslator.ToOle(color);
        }


        ///<summary>
        ///Viz2D Color 타입을 .Net Color Class 변환 합니다. 
        ///</summary>
        ///<param name="color">Viz2D Color 원본 </param>
        ///<returns> 변환된 Color </returns>
        public static System.Drawing.Color GetNetColor(uint color)
        {
            // The uint is reinterpreted as int for FromOle. Ordinary colours come back with alpha
            // 255, so a translucent colour does not survive GetOleColor followed by GetNetColor.
            return System.Drawing.ColorTranslator.FromOle((int)color);
        }
        #endregion

        /// <summary>
        /// Kinds 0 to 12 and 15 to 21 count as measurements. Kinds 13 and 14, negatives and
        /// anything above 21 do not.
        /// </summary>
        public static bool IsMeasurement(CAD2D_MEASURE_KIND kind)
        {
            int value = (int)kind;
            return (value >= 0 && value <= 12) || (value >= 15 && value <= 21);
        }

        /// <summary>
        /// MK_VISUAL_NOTE and kinds 22 to 28 count as notes. Kinds 13 and 14 therefore match
        /// neither test unless one of them is MK_VISUAL_NOTE.
        /// </summary>
        public static bool IsNote(CAD2D_MEASURE_KIND kind)
        {
            int value = (int)kind;
            return kind == CAD2D_MEASURE_KIND.MK_VISUAL_NOTE || (value >= 22 && value <= 28);
        }
    }
}
