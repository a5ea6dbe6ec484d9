using System;

using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

using System.Windows.Forms;


using Input = System.Drawing;

using PeldaNo;
using Microsoft.Win32;


using AxVIZCore3DLib;

using DevExpress.Utils;
using DevExpress.XtraEditors;

using AxVIZCore2DLib;

namespace Jalrirel.VIZZARD.Interface
{
    //VIZZARD 인터페이스들 ==================================================================================================================================



    //IVIZZARD 인터페이스: 메인폼에서 호출用
    public sealed partial class IVIZZARD
    {


        //================= IVIZCore3D 컨트롤 함수 =====================================

        #region //========= 노드(모델) 관련 ========

        //노드 언락드 히드 모드(잠긴 객체를 높은 명암도로 보여줌)
        public static bool GetEnableUnlockedHidden(AxVIZCore3D ctrl, int NodeIndex) { return ctrl.GetEnableUnlockedHidden((uint)NodeIndex) == 0 ? false : true; }

        //원하는 모델을 보이거나 숨기기
        public static void SetVisibleObjects(AxVIZCore3D ctrl, int[] NodeIndex, bool Visible) { ctrl.ShowObjects(string.Join(DataSplitter.ToString(), NodeIndex), Visible ? (ushort)1 : (ushort)0); }

        //원하는 모델을 보이거나 숨기기 By Array of nNodeIndex
        public static void SetVisibleObjectsByArray(AxVIZCore3D ctrl, int[] NodeIndex, bool Visible) { ctrl.ShowObjectsByArray((object)NodeIndex, Visible); }

        //모델 보임여부
        public static bool IsPartVisible(AxVIZCore3D ctrl, int NodeIndex) { return ctrl.IsPartVisible((uint)NodeIndex) == 1 ? true : false; }

        //모델이 현재 선택됐는지 여부
        public static bool IsSelected(AxVIZCore3D ctrl, int NodeIndex) { return ctrl.IsSelected((uint)NodeIndex) == 1 ? true : false; }

        //뷰어에서 현재 선택된 파트들(결과물 객체리스트) < root를 제외한 document들 >
        public static List<NodeVO> GetSelectedParts(AxVIZCore3D ctrl)
        {
            string org = ctrl.GetSelectedParts();
            string[] arrRow = GetRowData(org);
            List<NodeVO> rtn = new List<NodeVO>();
            // Empty rows are skipped, so an empty or trailing-separator result adds no NodeVO.
            // Each remaining row is parsed by the NodeVO constructor.
            for (int i = 0; i < arrRow.Length; i++) if (!string.IsNullOrEmpty(arrRow[i]))rtn.Add(new NodeVO(arrRow[i]));
            return rtn;

        }

        //한 모델에 대해 사용자가 이동/회전한 정보 (3DS 포맷에 4x3 affine transform matrix로 표현함)
        public static string GetMovedDistance(AxVIZCore3D ctrl) { return ctrl.GetMovedDistance(); }
        public static string GetRotatedAngle(AxVIZCore3D ctrl) { return ctrl.GetRotatedAngle(); }


        //숨겨진 목록를 문자열로 반환
        //모델인덱스§모델인덱스§모델인덱스
        public static string GetHidedObjectsStr(AxVIZCore3D ctrl) { return ctrl.GetHidedObjectsStr(); }

        //현재 뷰어에 추가로 로딩된 모델들(잠긴모델과 숨겨진 모델만 획득. :: bChangeCursor = false 면 마우스커서를 변경하지 않음-ExceptCursor 함수용)
        public static string GetLockedHiddenList(AxVIZCore3D ctrl, bool bChangeCursor = true)
        {
            // When false, the variant that leaves the mouse cursor unchanged is used. The two
            // calls return the same list format.
            if (bChangeCursor)
                return ctrl.GetLockedHiddenList();

            return ctrl.GetLockedHiddenListExceptCursor();
        }


        public static void RenameNode(AxVIZCore3D ctrl, int nNodeIndex, string name)
        {
            // A null or empty name is ignored and the node keeps its current name.
            if (string.IsNullOrEmpty(name)) return;

            ctrl.RenameNode((uint)nNodeIndex, name);
        }


        //선택된 파트에서 COG에 제일 가까운 위치(COG)
        public static float[] GetPointOnSelectedModelNearByCOG(AxVIZCore3D ctrl)
        {
            // Empty columns are skipped, so the array may be shorter than the number of separators
            // implies. A non-numeric column throws FormatException. Parsing follows the current
            // thread culture.
            string org = ctrl.GetPointOnSelectedModelNearByCOG();
            string[] RowData = GetColumnData(org);

            List<float> rtn = new List<float>();

            for (int i = 0; i < RowData.Length; i++)
                if (!string.IsNullOrEmpty(RowData[i])) rtn.Add(Convert.ToSingle(RowData[i]));

            return rtn.ToArray();
        }


        //지정된 파트에서 COG에 제일 가까운 위치(COG)
        public static float[] GetPointOnModelNearByCOG(AxVIZCore3D ctrl, int[] NodeIndex)
        {
            // An empty NodeIndex array is sent as an empty string. Indexes are joined with
            // DataSplitter, for example 3§8§12.
            string org = ctrl.GetPointOnModelNearByCOG(string.Join(DataSplitter.ToString(), NodeIndex));
            string[] RowData = GetColumnData(org);

            List<float> rtn = new List<float>();

            for (int i = 0; i < RowData.Length; ++i)
                if (!string.IsNullOrEmpty(RowData[i])) rtn.Add(Convert.ToSingle(RowData[i]));

            return rtn.ToArray();
        }


        //뷰어에 로딩된 파일의 공정 상태(SHS의 ENUM EModelStatus)
        public static ModelStatusType GetModelStatus(AxVIZCore3D ctrl)
        {
            ushort status = ctrl.GetModelStatus();
            // The cast does not validate, so a status code with no ModelStatusType member passes
            // through as an unnamed value.
            return (ModelStatusType)status;
        }


        /// <summary>
        /// The control's uint count is cast to int.
        /// </summary>
        public static int GetBodyCount(AxVIZCore3D ctrl, int nodeIndex) { return (int)ctrl.GetBodyCount((uint)nodeIndex); }

        //주어진 인덱스에 해당하는 Node의 Circle 반경을 리턴(원형 객체일때만 의미가 있다)
        public static string GetGeoNodeCircleRadius(AxVIZCore3D ctrl, int nNodeIndex) { return ctrl.GetGeoNodeCircleRadius(nNodeIndex); }

        //BoundingBox 획득
        public static bool GetObjectBoundBox(AxVIZCore3D ctrl, int nNodeIndex, ref Vertex3D Min, ref Vertex3D Max)
        {
            // An empty result returns false and leaves Min and Max as the caller passed them.
            string rtn = ctrl.GetObjectBoundBox((uint)nNodeIndex);
            if (string.IsNullOrEmpty(rtn)) return false;

            // Six columns are expected: min x, y, z, then max x, y, z. Fewer throws
            // IndexOutOfRangeException.
            string[] arr = GetColumnData(rtn);
            Min = new Vertex3D(arr[0], arr[1], arr[2]);
            Max = new Vertex3D(arr[3], arr[4], arr[5]);
            return true;
        }


        //전체 노드의 차단면, 모서리, 피킹 데이터를 재생성한다.
        public static void RemakeAllNodePreprocessData(AxVIZCore3D ctrl, bool bBlock = true, bool bEdge = true, bool bPick = true) { ctrl.RemakeAllNodePreprocessData(bBlock ? (ushort)1 : (ushort)0, bEdge ? (ushort)1 : (ushort)0, bPick ? (ushort)1 : (ushort)0); }

        #endregion

        #region //=========== 리뷰 관련 =========


        //주어진 파일형식(cvr:3차원 데이터)으로 리뷰데이터 파일을 열음
        public static void OpenReviewFile(AxVIZCore3D ctrl, string file) { ctrl.OpenReviewFile(file); }
        //주어진 파일형식(cvr:3차원 데이터)으로 리뷰데이터 스트림을 열음
        public static void OpenReviewStream(AxVIZCore3D ctrl, byte[] stream)
        {
            //임시 폴더 경로에 cvr 파일을 만들어 열고 지운다
            string path = IVIZZARD.TempPath + "\\review.cvr";

            //만들기
            using (FileStream fs = new FileStream(path, FileMode.Create))
                fs.Write(stream, 0, stream.Length);

            // The using block must close the stream before this call, because the control opens
            // the file by path. The name is fixed, so each call overwrites the previous review.cvr
            // in TempPath.
            OpenReviewFile(ctrl, path);

            //실행기록이 남짐않게
            File.Delete(path);
        }

        //리뷰데이터 병합
        public static void AddReviewData(AxVIZCore3D ctrl, string file) { ctrl.AddReviewData(file); }

        //리뷰 데이터가 바뀌었는지 여부
        public static bool IsReviewDataChanged(AxVIZCore3D ctrl) { return ctrl.IsReviewDataChanged() == 0 ? false : true; }

        //리뷰 데이터를 원래 파일이름 그대로 저장
        public static void SaveReviewFile(AxVIZCore3D ctrl) { ctrl.SaveReviewFile(); }

        //리뷰 데이터를 주어진 파일이름으로 저장
        public static void SaveAsReviewFile(AxVIZCore3D ctrl, string file) { ctrl.SaveAsReviewFile(file); }

        //리뷰스트림 획득
        public static byte[] SaveReviewStream(AxVIZCore3D ctrl) { return (byte[])ctrl.SaveReviewStream(); }

        //리뷰(.cvr) 2d/3d 정보를 XML형식으로 저장하기
        public static void SaveAsReviewXmlFile(AxVIZCore3D ctrl, string file) { ctrl.ExportReviewDataAsXML(file); }

        //특정 리뷰를 추출하여 저장
        public static void ExtractReviewFile(AxVIZCore3D ctrl, int[] ReviewID, string file) { ctrl.ExtractReviewFile(string.Join(DataSplitter.ToString(), ReviewID), (ushort)ReviewID.Length, file); }

        //리뷰파일내의 모델 파일명을 획득(플러그인에서 파일을 open -> close 시켰을때 3D VIEWER에서 플러그인에서 연모델을 표현하지 않도록 하기 위한 리턴값)
        public static string GetModelFileNameInReviewData(AxVIZCore3D ctrl, string file) { return ctrl.GetModelFileNameInReviewData(file); }

        //파일명의 파일이 3D VIEW3 버전의 리뷰 파일인지 여부
        public static bool Is3DReviewData(AxVIZCore3D ctrl, string file) { return ctrl.Is3DReviewData(file) == 1 ? true : false; }

        //코멘트 설정(기자재 정보)
        public static void SetReviewFileDescription(AxVIZCore3D ctrl, string szDescription) { ctrl.SetReviewFileDescription(szDescription); }
        //코멘트 획득(현재 opn된 리뷰 파일<스트림>의 기자재 url)
        public static string GetReviewFileDescription(AxVIZCore3D ctrl) { return ctrl.GetReviewFileDescription(); }


        //특정 리뷰에 대해 깊이정보를 표시하지 못하게 하기
        public static void SetReviewItemEnableDepthTest(AxVIZCore3D ctrl, int ID, bool Enable) { ctrl.SetReviewItemEnableDepthTest(ID, Enable); }

        //리뷰를 선택할 수 있도록 설정하기
        public static void SetReviewItemSelection(AxVIZCore3D ctrl, bool Use) { ctrl.SetReviewItemSelection(Use); }

        //특정리뷰가 선택가능한 상태인지 획득
        public static bool GetUseReviewItemSelection(AxVIZCore3D ctrl, int ID) { return ctrl.GetUseReviewItemSelection(ID) == 0 ? false : true; }
        //특정리뷰를 선택가능 하도록 설정 하기
        public static void SetUseReviewItemSelection(AxVIZCore3D ctrl, int ID, bool Use) { ctrl.SetUseReviewItemSelection(ID, (ushort)(Use ? 1 : 0)); }

        //특정리뷰를 이동이 가능한 상태인지 획득
        public static bool GetUseReviewItemMove(AxVIZCore3D ctrl, int ID) { return ctrl.GetUseReviewItemMove(ID) == 0 ? false : true; }
        //특정리뷰를 이동이 가능한 상태인지 설정
        public static void SetUseReviewItemMove(AxVIZCore3D ctrl, int ID, bool Use) { ctrl.SetUseReviewItemMove(ID, (ushort)(Use ? 1 : 0)); }
        //리뷰의 화살표 선택가능/불가능 설정
        public static void SetReviewItemArrowSelection(AxVIZCore3D ctrl, bool Use) { ctrl.SetReviewItemArrowSelection(Use); }


        //리뷰 아이템 사용자 flag 획득(비트값 중 하나만 사용할 수 있다)
        public static int GetReviewItemCustomFlag(AxVIZCore3D ctrl, int ID)
        {
            // When CheckUshortValue rejects the ID, the control is not called and -1 is returned.
            // A flag can therefore never legitimately be -1 from this method.
            if (!CheckUshortValue(ID)) return -1;
            return ctrl.GetReviewItemCustomFlag((ushort)ID);
        }
        //리뷰 아이템 사용자 flag 설정(비트값 중 하나만 사용할 수 있다)
        public static void SetReviewItemCustomFlag(AxVIZCore3D ctrl, int ID, int FLAG)
        {
            if (!CheckUshortValue(ID)) return;
            // Only the ID is range-checked. FLAG is cast to ushort in the default unchecked
            // context, so 65537 becomes 1.
            ctrl.SetReviewItemCustomFlag((ushort)ID, (ushort)FLAG);
        }

        //리뷰 아이템 배경, 전경(텍스트) 색 설정
        public static void SetReviewItemBackgroundColor(AxVIZCore3D ctrl, int ID, Input.Color color)
        {
            if (!CheckUshortValue(ID)) return;
            ctrl.SetReviewItemBackgroundColor((ushort)ID, GetOleColor(color));
        }
        public static void SetReviewItemFontColor(AxVIZCore3D ctrl, int ID, Input.Color color)
        {
            if (!CheckUshortValue(ID)) return;
            ctrl.SetReviewItemFontColor((ushort)ID, GetOleColor(color));
        }

        //리뷰 아이템 폰트 크기 변경
        public static void SetReviewItemFontSize(AxVIZCore3D ctrl, int ID, FontSize size)
        {
            if (!CheckUshortValue(ID)) return;
            // The FontSize enum value is sent directly as the control's mode code.
            ctrl.SetReviewItemFontSize((ushort)ID, (ushort)size);
        }

        //리뷰 노드가 추가/삭제될때, 
        public static void ShowReviewItemCustom(AxVIZCore3D ctrl, Review_Kind Review_Kind, int CustomFlag, bool bShow)
        {
            // Only CustomFlag is checked. Review_Kind is passed as its ushort value as is.
            if (!CheckUshortValue(CustomFlag)) return;
            ctrl.ShowReviewItemCustom((ushort)Review_Kind, (ushort)CustomFlag, bShow ? (ushort)1 : (ushort)0);
        }
        //리뷰 노드가 추가/삭제될때, 
        public static void DeleteReviewItemCustom(AxVIZCore3D ctrl, Review_Kind Review_Kind, int CustomFlag)
        {
            // A rejected CustomFlag means nothing is deleted and no error is reported.
            if (!CheckUshortValue(CustomFlag)) return;
            ctrl.DeleteReviewItemCustom((ushort)Review_Kind, (ushort)CustomFlag);
        }

        //notice리뷰 외부 모드 참조 아이템(화살표) 표시여부
        public static bool GetReviewNoteItemArrowShow(AxVIZCore3D ctrl) { return ctrl.GetReviewNoteItemArrowShow() == 1 ? true : false; }
        public static void SetReviewNoteItemArrowShow(AxVIZCore3D ctrl, bool bShow) { ctrl.SetReviewNoteItemArrowShow(bShow ? (ushort)1 : (ushort)0); }

        //외곽라인 전체를 커버하는 체크박스형 노트
        public static void AddSurfaceNoteEx(AxVIZCore3D ctrl , string Title, bool UseExtStyle, string RoundText, FontSize FontSize, float RoundRadius, Input.Color RoundTextColor, Input.Color RoundBackColor, bool UseTextRectangle, bool FrontBack)
        {
            // FrontBack is sent inverted: true becomes 0 and false becomes 1. The second argument
            // is always an empty string. Keep the inversion in step with SetReviewItemExtStyle,
            // which sends the same flag the same way.
            ctrl.AddSurfaceNoteEx(Title, string.Empty, UseExtStyle ? (ushort)1 : (ushort)0, RoundText, (ushort)FontSize, RoundRadius, GetOleColor(RoundTextColor), GetOleColor(RoundBackColor), UseTextRectangle ? (ushort)1 : (ushort)0, FrontBack ? (ushort)0 : (ushort)1);
        }
        public static void SetUserReviewCamInfoByMobileVer(AxVIZCore3D ctrl, int ID, float[] Camera, float CameraScale)
        {

            // Camera must hold at least 16 values. Fewer throws IndexOutOfRangeException before
            // the control is called, and extra values are ignored. ID is cast to ushort without
            // the CheckUshortValue test used elsewhere.
            ctrl.SetUserReviewCamInfoByMobileVer((ushort)ID, Camera[0], Camera[1], Camera[2], Camera[3], Camera[4], Camera[5], Camera[6], Camera[7], Camera[8], Camera[9], Camera[10], Camera[11], Camera[12], Camera[13], Camera[14], Camera[15], CameraScale);
        }

        //선택된 리뷰 데이터의 확장 스타일 메뉴
        public static void SetReviewItemExtStyle(AxVIZCore3D ctrl, int ID, bool UseRoundText, string RoundText, FontSize size, float RoundRadius, Input.Color TextColor, Input.Color BackColor, bool UseTextRectangle, bool FrontBack)
        {
            // FrontBack is inverted here too (true becomes 0, false becomes 1), matching
            // AddSurfaceNoteEx.
            ctrl.SetReviewItemExtStyle((ushort)ID, UseRoundText ? (ushort)1 : (ushort)0, RoundText, (ushort)size, RoundRadius, GetOleColor(TextColor), GetOleColor(BackColor), UseTextRectangle ? (ushort)1 : (ushort)0, FrontBack ? (ushort)0 : (ushort)1);
        }

        //특정 노트 확장 아이템 스타일 획득(CVI 2.9)
        public static ReviewExtStyle GetReviewItemExtStyle(AxVIZCore3D ctrl, int ID)
        {
            // org stays empty only on the catch path, which returns a default ReviewExtStyle
            // instead.
            string org = string.Empty;
            try
            {
                //VIEWBOX에서 ID값을 0일때 exception을 발생시킴
                org = ctrl.GetReviewItemExtStyle((ushort)ID);
            }
            catch (Exception)
            {
                // Any exception from the control is caught here, not only the ID 0 case, and gives
                // a default style.
                return new ReviewExtStyle();
            }
            return new ReviewExtStyle(org);
        }

        //라운드 텍스트 오프셋 설정
        public static void SetReviewItemExtStyleTextOffset(AxVIZCore3D ctrl, int ID, float x, float y, float z) { ctrl.SetReviewItemExtStyleTextOffset((ushort)ID, x, y, z); }

        #endregion

        #region //============== MARKUPS =========================

        //선택된 MarkUps의 세부 정보
        public static ReviewOption GetMarkupOption(AxVIZCore3D ctrl, int ID)
        {
            string org = ctrl.GetMarkupOption(ID);
            // Three fields are expected, in the order back color, font color, font mode. Fewer
            // than three throws IndexOutOfRangeException. Each field is read with Convert.ToUInt32
            // or ToInt32, so it must be plain decimal digits.
            string[] data = org.Split(DataSplitter);

            //BackColor§TextColor§FONTSIZEMODE
            //0xff0000,0x0000ff,5 는 다음을 의미한다.
            // 0xff0000 : 빨강
            // 0x0000ff : 파랑
            // 5 : Font size 14 Bold
            ReviewOption rtn = new ReviewOption();

            rtn.Back = GetNetColor(Convert.ToUInt32(data[0]));
            rtn.Font = GetNetColor(Convert.ToUInt32(data[1]));

            int nFontMode = Convert.ToInt32(data[2]);
            int nFontSize;
            bool bBold;
            // The mode goes through GetFontSize, so an unknown mode yields size 0, not bold.
            GetFontSize(nFontMode, out nFontSize, out bBold);

            rtn.FontSize = nFontSize;
            rtn.Bold = bBold;

            return rtn;
        }

        //MarkUps 속성 변경
        public static void SetMarkupOption(AxVIZCore3D ctrl, int ID, ReviewOption option)
        {
            //BackColor§TextColor§FONTSIZEMODE
            //0xff0000,0x0000ff,5 는 다음을 의미한다.
            // 0xff0000 : 빨강
            // 0x0000ff : 파랑
            // 5 : Font size 14 Bold
            string org = String.Format("{0}§{1}§{2}", option.UseBack ? (int)GetOleColor(option.Back) : -1, option.UseFont ? (int)GetOleColor(option.Font) : -1, option.UseFontSize ? GetFontMode(option.FontSize, option.Bold) : -1);

            // The string is BackColor§TextColor§mode. Each field is -1 when its Use flag is off,
            // for example "-1§255§21" for a 14 bold font and an unchanged background.
            ctrl.SetMarkupOption(ID, org);
        }


        /// <summary>
        /// Decodes a mode code into size and bold. A code that matches no FontSize case leaves size
        /// 0 and bold false rather than throwing.
        /// </summary>
        public static void GetFontSize(int nMode, out int nSize, out bool bBold)
        {
            nSize = 0;
            bBold = false;

            FontSize size = (FontSize)nMode;
            switch (size)
            {
                case FontSize.Size_8:
                    nSize = 8;
                    bBold = false;
                    break;

                case FontSize.Size_8_Bold:
                    nSize = 8;
                    bBold = true;
                    break;

                case FontSize.Size_9:
                    nSize = 9;
                    bBold = false;
                    break;

                case FontSize.Size_9_Bold:
                    nSize = 9;
                    bBold = true;
                    break;

                case FontSize.Size_10:
                    nSize = 10;
                    bBold = false;
                    break;

                case FontSize.Size_10_Bold:
                    nSize = 10;
                    bBold = true;
                    break;

                case FontSize.Size_11:
                    nSize = 11;
                    bBold = false;
                    break;

                case FontSize.Size_11_Bold:
                    nSize = 11;
                    bBold = true;
                    break;

                case FontSize.Size_12:
                    nSize = 12;
                    bBold = false;
                    break;

                case FontSize.Size_12_Bold:
                    nSize = 12;
                    bBold = true;
                    break;

                case FontSize.Size_14:
                    nSize = 14;
                    bBold = false;
                    break;

                case FontSize.Size_14_Bold:
                    nSize = 14;
                    bBold = true;
                    break;

                case FontSize.Size_16:
                    nSize = 16;
                    bBold = false;
                    break;

                case FontSize.Size_16_Bold:
                    nSize = 16;
                    bBold = true;
                    break;

                case FontSize.Size_18:
                    nSize = 18;
                    bBold = false;
                    break;

                case FontSize.Size_18_Bold:
                    nSize = 18;
                    bBold = true;
                    break;

                case FontSize.Size_20:
                    nSize = 20;
                    bBold = false;
                    break;

                case FontSize.Size_20_Bold:
                    nSize = 20;
                    bBold = true;
                    break;

                case FontSize.Size_22:
                    nSize = 22;
                    bBold = false;
                    break;

                case FontSize.Size_22_Bold:
                    nSize = 22;
                    bBold = true;
                    break;

                case FontSize.Size_24:
                    nSize = 24;
                    bBold = false;
                    break;

                case FontSize.Size_24_Bold:
                    nSize = 24;
                    bBold = true;
                    break;

                case FontSize.Size_26:
                    nSize = 26;
                    bBold = false;
                    break;

                case FontSize.Size_26_Bold:
                    nSize = 26;
                    bBold = true;
                    break;

                case FontSize.Size_28:
                    nSize = 28;
                    bBold = false;
                    break;

                case FontSize.Size_28_Bold:
                    nSize = 28;
                    bBold = true;
                    break;

                case FontSize.Size_36:
                    nSize = 36;
                    bBold = false;
                    break;

                case FontSize.Size_36_Bold:
                    nSize = 36;
                    bBold = true;
                    break;

                case FontSize.Size_48:
                    nSize = 48;
                    bBold = false;
                    break;

                case FontSize.Size_48_Bold:
                    nSize = 48;
                    bBold = true;
                    break;

                case FontSize.Size_72:
                    nSize = 72;
                    bBold = false;
                    break;

                case FontSize.Size_72_Bold:
                    nSize = 72;
                    bBold = true;
                    break;
            }
        }

        /// <summary>
        /// Maps a point size to the control's font mode code. Sizes not listed, such as 13, fall
        /// back to 10, the code for size 8. GetFontSize decodes the mode through the FontSize enum,
        /// so these codes and that enum's values must stay in step for a round trip.
        /// </summary>
        public static int GetFontMode(int nSize, bool bBold)
        {
            int nMode = 10;

            if (nSize == 8)
                nMode = 10;
            else if (nSize == 9)
                nMode = 12;
            else if (nSize == 10)
                nMode = 14;
            else if (nSize == 11)
                nMode = 16;
            else if (nSize == 12)
                nMode = 18;
            else if (nSize == 14)
                nMode = 20;
            else if (nSize == 16)
                nMode = 22;
            else if (nSize == 18)
                nMode = 24;
            else if (nSize == 20)
                nMode = 26;
            else if (nSize == 22)
                nMode = 28;
            else if (nSize == 24)
                nMode = 30;
            else if (nSize == 26)
                nMode = 32;
            else if (nSize == 28)
                nMode = 34;
            else if (nSize == 36)
                nMode = 36;
            else if (nSize == 48)
                nMode = 38;
            else if (nSize == 72)
                nMode = 40;

            // The bold code is always the plain code plus one. For example, 14 bold gives 20 + 1 =
            // 21, and 72 bold gives 41.
            if (bBold)
                nMode++;

            return nMode;
        }


        #endregion


        #region //========== 그리드 관련(래드콴) 2.0 ==================

        //그리드 파일 path
        public static string GetGridSystemFilePath(AxVIZCore3D ctrl) { return ctrl.GetGridSystemFilePath(); }
        //그리드 보임여부
        public static bool GetGridSystemVisibleFlag(AxVIZCore3D ctrl) { return ctrl.GetGridSystemVisibleFlag() == 0 ? false : true; }

        #endregion

        #region //============ 마우스 선택 관련 함수 ============

        //선택모드 변경
        public static void ChangeObjectSelectionMode(AxVIZCore3D ctrl, ObjectSelectionModes mode) { ctrl.SetObjectSelectionMode((ushort)mode); }

        //리뷰 선택 활성화, 이 모드일 때 객체 선택은 되지 않는다.
        public static void ChangeReviewSelectionMode(AxVIZCore3D ctrl) { ctrl.SetObjectSelectionMode((ushort)ObjectSelectionModes.SELECTION_MODE_REVIEW); }

        //오브젝트 선택시 기본동작 설정(숨기기, 선택)
        public static void SetObjectSelectionAction(AxVIZCore3D ctrl, ObjectSelectionAction action) { ctrl.SetObjectSelectionAction((ushort)action); }


        //객체 선택 활성화
        public static void SetEnableSelection(AxVIZCore3D ctrl, bool Enable) { ctrl.SetEnableSelection(Enable ? (ushort)1 : (ushort)0); }

        /// <summary>
        /// Only 1 counts as enabled. Other methods here, such as GetEnableUnlockedHidden, treat any
        /// nonzero value as true.
        /// </summary>
        public static bool GetEnableSelection(AxVIZCore3D ctrl) { return ctrl.GetEnableSelection() == 1 ? true : false; }

        //특정 화면 좌표 픽킹
        public static int SelectModelByScreenPos(AxVIZCore3D ctrl, int x, int y, bool AddSelectionNode) { return ctrl.SelectModelByScreenPos((ushort)x, (ushort)y, AddSelectionNode ? (ushort)1 : (ushort)0); }

        //특정 화면 좌표 픽킹
        public static int GetModelByScreenPos(AxVIZCore3D ctrl, int x, int y) { return ctrl.GetModelByScreenPos((ushort)x, (ushort)y); }

        //선택객체 복제
        public static void CopySelectedObjects(AxVIZCore3D ctrl) { ctrl.CopySelectedObjects(); }

        #endregion

        #region //============ 뷰어 관련 함수 ===============

        //선택 아이템 보임 여부 설정(헤드업 디스플레이(히드); 픽킹포인트(PickingPoint); 절단면 박스(SectionBlockBox); 절단면 컨트롤러(SectionControl);단렬뷰(MultViewport)
        public static void ShowScreenItem(AxVIZCore3D ctrl, ScreenItems item, bool bShow) { ctrl.ShowScreenItem((ushort)item, bShow ? (ushort)1 : (ushort)0); }

        //선택화면 아이템 보임 여부 획득
        public static bool GetShowScreenItem(AxVIZCore3D ctrl, ScreenItems item) { return ctrl.GetShowScreenItem((ushort)item); }

        //카메라 위치 초기화
        public static void ViewInitPosition(AxVIZCore3D ctrl) { ctrl.ViewInitPosition(); }

        //전체 화면으로 줌~함 VIZRenderer > IVIZViewpoint
        public static void FitScreen(AxVIZCore3D ctrl) { ctrl.FitScreen(); }

        //특정 노드로 줌(노드 선택 필요!)
        public static void FocusObject(AxVIZCore3D ctrl, FocusObjectModes mode, bool Animation) { FocusObject(ctrl, mode, Animation, 1.0f); }
        /// <summary>
        /// The overload without ZoomRatio passes 1.0.
        /// </summary>
        public static void FocusObject(AxVIZCore3D ctrl, FocusObjectModes mode, bool Animation, float ZoomRatio) { ctrl.FocusObject((ushort)mode, Animation ? (ushort)1 : (ushort)0, ZoomRatio); }
        //특정 노드로 줌 애니메이션의 틱 변경
        public static void SetFocusObjectAniTick(AxVIZCore3D ctrl, long Tick) { ctrl.SetFocusObjectAniTick((int)Tick); }


        //카메라 모드(카메라 모드 버튼으로 설정(1.마우스모드에서 우클릭 or 마우스 휠로 컨트롤;  2. 상하좌우,zoom버튼으로 컨트롤), 나비게이션 모드(하단 moving버튼으로 설정(1.마우스모드에서 우클릭으로 컨트롤; 2. 상하좌우,zoom버튼으로 컨트롤)
        //상하좌우, zoom버튼으로 컨트롤 할때는 SetCameraMode & SetRotateCamera 활용

        //씬 모드
        public static int GetSceneMode(AxVIZCore3D ctrl) { return ctrl.GetSceneMode(); }



        //Pan 모드
        public static void Pan(AxVIZCore3D ctrl) { ctrl.Pan(); }
        //Rotate 모드
        public static void Rotate(AxVIZCore3D ctrl) { ctrl.Rotate(); }
        //Orbit 모드
        public static void Orbit(AxVIZCore3D ctrl) { ctrl.Orbit(); }
        //Walking 모드
        public static void WalkingNavigation(AxVIZCore3D ctrl) { ctrl.WalkingNavigation(); }
        //Flight 모드
        public static void FlightNavigation(AxVIZCore3D ctrl) { ctrl.FlightNavigation(); }


        //Walk Through 모드 상태에서 카메라 Up Axis 고정
        public static void SetWalkThroughtUpAxis(AxVIZCore3D ctrl, bool bLock)
        {
        }


        //Walk Through 모드 상태에서 마우스 조작 이동 속도 변경
        //IVIZViewPointNavigation
        public static void SetWalkthroughNavigationSpeed(AxVIZCore3D ctrl, float fSpeed)
        {
            // The value is multiplied by 1000 before it reaches the control, so 0.5 is sent as
            // 500. GetWalkthroughNavigationSpeed returns the control's value without dividing
            // back.
            float rate = fSpeed * 1000.0f;

            ctrl.SetWalkthroughNavigationSpeed(rate);
        }

        //Walk Through 모드 상태에서 마우스 조작 회전 속도 변경
        public static void SetWalkthroughNavigationAngularSpeed(AxVIZCore3D ctrl, float fSpeed)
        {
            // Unlike the linear speed, the angular speed is passed through unscaled.
            ctrl.SetWalkthroughNavigationAngularSpeed(fSpeed);
        }

        //Walk Through 모드 상태에서 마우스 조작 이동 속도 반환
        public static float GetWalkthroughNavigationSpeed(AxVIZCore3D ctrl)
        {
            return ctrl.GetWalkthroughNavigationSpeed();
        }

        //Walk Through 모드 상태에서 마우스 조작 회전 속도 반환
        public static float GetWalkthroughNavigationAngularSpeed(AxVIZCore3D ctrl)
        {
            return ctrl.GetWalkthroughNavigationAngularSpeed();
        }

        //Walk Through 모드 상태에서 SPACE 입력 잠금 LMG
        public static void SetWalkThroughModeKeyInputLock(AxVIZCore3D ctrl, bool bLock)
        {
            ctrl.SetWalkThroughModeKeyInputLock(bLock ? (ushort)1 : (ushort)0);
        }


        //ConsoleControl3D::OnZoom(TZoomModes mode, float fRatio) 줌 상하좌우지원
        public static void Zoom(AxVIZCore3D ctrl, ZoomModes mode, float fRatio) { ctrl.Zoom((ushort)mode, fRatio / 100.0f); }

        //줌 비율에 의한 줌 세팅
        public static void SetZoomRatio(AxVIZCore3D ctrl, float fRatio)
        {
            // Percent is converted to a fraction, so 150 becomes 1.5. GetZoomRatio returns the
            // control's value without multiplying back by 100.
            float rate = fRatio / 100.0f;

            ctrl.SetZoomRatio(rate);
        }

        //줌 비율 반환
        public static float GetZoomRatio(AxVIZCore3D ctrl)
        {
            return ctrl.GetZoomRatio();
        }

        //카메라 모드 세팅(ROTATE CAMERA/ BLENDING CAMERA/ NONE)
        //화면을 보는 각도를 계속 유지하다가 모델에 의한 화면 이동만 유일하게 블렌딩을 수행하는 모드
        //(카메라 넘겨 안 보임 + 블렌딩 중 부드럽게 회전 + 사용자 조작 시 즉시 카메라 근접 보기 변경 + 사용자 조작 시 부드럽게 카메라 회전)
        public static void SetCameraMode(AxVIZCore3D ctrl, CameraModes mode) { ctrl.SetCameraMode((ushort)mode); }

        //ISO 방향의 카메라 설정
        public static void SetCameraISOMode(AxVIZCore3D ctrl, bool xAxis, bool yAxis, bool zAxis) { ctrl.SetCameraISOMode((ushort)(xAxis ? 1 : 0), (ushort)(yAxis ? 1 : 0), (ushort)(zAxis ? 1 : 0)); }

        //카메라의 특정 방위로 변경
        public static void SetRotateCamera(AxVIZCore3D ctrl, float x, float y, float z)
        {
            ctrl.SetRotateCamera(x, y, z);
            // The rotation is applied first, and rendering is enabled afterwards through
            // EnableRender.
            EnableRender(ctrl, true);
        }


        //월드 좌표축 기준으로 카메라 방위 변경
        public static void SetRotateCameraByWorldCoordAxis(AxVIZCore3D ctrl, float x, float y, float z)
        {
            ctrl.SetRotateCameraByWorldCoordAxis(x, y, z);
            // Same order as SetRotateCamera: rotate, then enable rendering.
            EnableRender(ctrl, true);
        }

        //카메라 FOV 획득
        public static float GetFOV(AxVIZCore3D ctrl)
        {
            return ctrl.GetFOV();
        }
        //FOV 변경
        public static bool SetFOV(AxVIZCore3D ctrl, float degree)
        {
            // Angles outside 45..75 inclusive return false without calling the control. A zero
            // result from the control also gives false.
            if (degree < 45.0f || degree > 75.0f) return false;

            return ctrl.SetFOV(degree) == 0 ? false : true;
        }

        #endregion

        #region //=================== 특수 기능 =========================================


        //3.3   셰이더 광원 속성 변경
        //바라보는 위치에 따른 광원특성으로 인해 앞에 설비를 클릭(피킹) 했을 때와 반대쪽 설비를 클릭했을때 명암도가 다르게 표현됨
        //- SetSpecularGamma 에서 광원 광도를 낮춰서 객체에 표면에 분포되는 밝은 값을 줄임
        //- SetSpecularGamma 에서 사용자에게 광조값(0~100)을 입력 받는다
        public static void SetSpecularGamma(AxVIZCore3D ctrl, int ratio)
        {
            // The input is clamped to 0..100 and then scaled to 0..1. For example, 35 becomes
            // 0.35, and 150 is clamped to 100 and becomes 1.0.
            if (ratio < 0)
                ratio = 0;
            else if (ratio > 100)
                ratio = 100;

            // The current light is read first so every other field is written back as read and
            // only the gamma changes.
            ShaderLightOption option = GetShaderLightOption(ctrl);

            float rate = ratio * 0.01f;
            option.fSpecularGamma = rate;

            ctrl.SetShaderLight(option.vLightPosX, option.vLightPosY, option.vLightPosZ, option.vLightDirX, option.vLightDirY, option.vLightDirZ, GetOleColor(option.cAmbient), GetOleColor(option.cDiffuse), GetOleColor(option.cSpecular), option.fShininess, option.fSpecularGamma);
        }

        //셰이더 감마 비율 반환
        public static int GetSpecularGamma(AxVIZCore3D ctrl)
        {
            ShaderLightOption option = GetShaderLightOption(ctrl);

            // The cast truncates toward zero, so a gamma of 0.357 reports 35.
            int ratio = (int)(option.fSpecularGamma * 100.0f);

            return ratio;
        }


        //에지 굵기 계수 설정
        public static void SetRenderEdgeWidthRatio(AxVIZCore3D ctrl, float ratio)// 3.1
        {
            // Clamped to 0..100 and then scaled to the 0.0..1.0 the control takes. For example, 25
            // becomes 0.25.
            if (ratio < 0.0f)
                ratio = 0.0f;
            else if (ratio > 100.0f)
                ratio = 100.0f;

            float rate = ratio * 0.01f;

            //0.0~1.0
            ctrl.SetRenderEdgeWidthRatio(rate);
        }

        #region //====글로우 라인====

        //외곽선 색상 & 투명도 설정
        public static void SetSilhouetteEdgeColor(AxVIZCore3D ctrl, Input.Color color, float alpha) { ctrl.SetSilhouetteEdgeColor(GetOleColor(color), alpha); }

        //외곽선 색상 획득
        public static Input.Color GetSilhouetteEdgeColor(AxVIZCore3D ctrl) { return GetNetColor(ctrl.GetSilhouetteEdgeColor()); }

        //외곽선 투명도 획득
        public static float GetSilhouetteEdgeColorAlpha(AxVIZCore3D ctrl) { return ctrl.GetSilhouetteEdgeColorAlpha(); }



        ///////////////////////////////////////////xray
        //x-ray 선택시 선택 되는 3가지 글로우 색상을 파트별 지정(색상지정)
        public static void SetUseXrayModelSelColorType(AxVIZCore3D ctrl, XRayHighlightColor TypeVal) { ctrl.SetUseXrayModelSelColorType((ushort)TypeVal); }
        /// <summary>
        /// The ushort from the control is cast without checking that XRayHighlightColor defines it.
        /// </summary>
        public static XRayHighlightColor GetUseXrayModelSelColorType(AxVIZCore3D ctrl) { return (XRayHighlightColor)ctrl.GetUseXrayModelSelColorType(); }
        #endregion


        //음영처리광 획득
        public static ShaderLightOption GetShaderLightOption(AxVIZCore3D ctrl)
        {
            ShaderLightOption option = new ShaderLightOption();

            string org = ctrl.GetShaderLight();

            // At least 11 columns are expected, in this order: light position x, y, z; light
            // direction x, y, z; ambient, diffuse and specular as integer colors; shininess;
            // specular gamma. Fewer throws IndexOutOfRangeException.
            string[] data = GetColumnData(org);

            option.vLightPosX = Convert.ToSingle(data[0]);
            option.vLightPosY = Convert.ToSingle(data[1]);
            option.vLightPosZ = Convert.ToSingle(data[2]);

            option.vLightDirX = Convert.ToSingle(data[3]);
            option.vLightDirY = Convert.ToSingle(data[4]);
            option.vLightDirZ = Convert.ToSingle(data[5]);

            option.cAmbient = GetNetColor(Convert.ToUInt32(data[6]));
            option.cDiffuse = GetNetColor(Convert.ToUInt32(data[7]));
            option.cSpecular = GetNetColor(Convert.ToUInt32(data[8]));

            option.fShininess = Convert.ToSingle(data[9]);
            option.fSpecularGamma = Convert.ToSingle(data[10]);

            return option;
        }
        #endregion

        #region ============================ Screen View mode ===================================
        //화면모드 : VIEWER::일반웹(desktop),  VR:브릴스트 ,
        //스마트폰용 VR 설정
        public static void ShowVRMode(AxVIZCore3D ctrl, bool ShowSky, bool ShowSea) { ctrl.ShowVRMode(ShowSky ? (ushort)1 : (ushort)0, ShowSea ? (ushort)1 : (ushort)0); }

        //오큘러스 리프트 모드
        // ShowSky : 하늘을 보일 지 여부(1:Show, 0:Hide)
        // ShowSea : 바다를 보일 지 여부(1:Show, 0:Hide)
        public static void ShowOculusVRMode(AxVIZCore3D ctrl, bool ShowSky, bool ShowSea) { ctrl.ShowOculusVRMode(ShowSky ? (ushort)1 : (ushort)0, ShowSea ? (ushort)1 : (ushort)0); }
        #endregion

    } // IVIZZARD Class End;



} // Jalrirel Namespace End;
