using AxVIZCore3DLib;
using PeldaNo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace Jalrirel.VIZZARD.Interface
{
    public sealed partial class IVIZZARD
    {
        /// <summary>
        /// DataTable로 Export시 Row 구분자를 정의함 (수정금지)
        /// </summary>
        private static char rowSplitter;

        /// <summary>
        /// DataTable로 Export시 Data 간 구분자를 정의함 (수정금지)
        /// </summary>
        private static char dataSplitter;

        /// <summary>
        /// True : VIZCore.PluginRender 호출시 EnableRender 시도가 무시됨
        /// 단, EnableRender(false)를 호출하여 Rendering이 중지되어있는 상태에서
        /// 호출될 경우, 기존대로 EnableRender(true)가 호출됨.
        /// </summary>
        private static bool pluginLockRender = false;

        /// <summary>
        /// VIZZARD가 사용하는 Temporary Folder
        /// </summary>
        public static string TempPath;

        /// <summary>
        /// DataTable로 Export시 Row 구분자를 얻어옴 (수정금지)
        /// </summary>
        public static char RowSplitter
        {
            get
            {
                return rowSplitter;
            }
        }

        /// <summary>
        /// DataTable로 Export시 Data 간 구분자를 얻어옴 (수정금지)
        /// </summary>
        public static char DataSplitter
        {
            get
            {
                return dataSplitter;
            }
        }

        #region 초기화
        /// <summary>
        /// 정적생성자 (내부구현)
        /// </summary>
        static IVIZZARD()
        {
            // These two characters are the wire format shared with the control. Index lists are
            // joined with DataSplitter before they are sent, and returned strings are split on
            // these characters. Changing either one breaks every join and every parse in this
            // class.
            rowSplitter = '↕';
            dataSplitter = '§';
            pluginLockRender = false;
        }
        #endregion

        #region 기타
        /// <summary>
        /// Ushort 범위 체크
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        private static bool CheckUshortValue(int Value)
        {
            // The check is inclusive on both ends and accepts 0 through 65535.
            if (Value >= 0 && Value <= ushort.MaxValue)
                return true;
            else
                return false;
        }

        /// <summary>
        /// uint 범위 체크
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        private static bool CheckUintValue(int Value)
        {
            // Every non-negative int fits in uint, so only the sign has to be checked.
            if (Value < 0) return false;
            else return true;
        }


        /// <summary>
        /// VIZ를 새로고침 함 (내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static void RefreshControl(AxVIZCore3D ctrl)
        {
            try
            {
                ctrl.Refresh();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// VIZCore3D의 CommandOut을 호출 (외부에서는 파일 생성시 사용)
        /// </summary>
        /// <param name="ctrl"></param>
        public static void CommandOut(AxVIZCore3D ctrl)
        {
            ctrl.CommandOut();
        }

        /// <summary>
        /// VIZCore3D에 Runtime Key를 등록 (내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="module">승인된 모듈Zoom(Read, Render, Convert)</param>
        /// <param name="runtimekey">제공된 RuntimeKey</param>
        /// <returns>True:성공 False:실패</returns>
        public static bool RegisterRuntimeKey(AxVIZCore3D ctrl, string module, string runtimekey)
        {
            // Success requires a return of exactly 1, so every other value counts as failure.
            return ctrl.RegisterRuntimeKey(module, runtimekey) == 1;
        }

        /// <summary>
        /// VIZCore3D에 License파일을 등록 (내부에서 사용)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="file">라이센스 파일 경로</param>
        /// <returns>True:성공 False:실패</returns>
        public static bool SetLicenseFile(AxVIZCore3D ctrl, string file)
        {
            return ctrl.SetLicenseFile(file) == 1;
        }

        /// <summary>
        /// VIZCore3D에 License스트링을 등록 (내부에서 사용)
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="LicenseString"></param>
        /// <returns>True:성공 False:실패</returns>
        public static bool SetLicenseString(AxVIZCore3D ctrl, string LicenseString)
        {
            // Any nonzero return counts as success here, while RegisterRuntimeKey and
            // SetLicenseFile accept only 1.
            return (ctrl.SetLicenseString(LicenseString) == 0 ? false : true);
        }

        /// <summary>
        /// 현재 뷰를 프린트함
        /// </summary>
        /// <param name="ctrl"></param>
        public static void Print(AxVIZCore3D ctrl)
        {
            ctrl.Print();
        }

        /// <summary>
        /// 프로그램의 임시파일경로
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        public static string TemporaryPath(AxVIZCore3D ctrl)
        {
            return ctrl.GetTemporaryPath();
        }
        #endregion

        #region 렌더
        /// <summary>
        /// VIZ Rendering 여부를 설정하는 함수
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="Enable">True : Rendering, False : Not Rendering</param>
        public static void EnableRender(AxVIZCore3D ctrl, bool Enable)
        {
            // While the plugin lock is set, every call sends 0 to the control, so
            // EnableRender(ctrl, true) keeps rendering stopped. Rendering resumes only after
            // PluginLockRender(false) and a fresh EnableRender(ctrl, true).
            if (!pluginLockRender) ctrl.EnableRender(Enable ? (ushort)1 : (ushort)0);
            else ctrl.EnableRender((ushort)0);
        }

        /// <summary>
        /// 이 값이 True이면 VIZCore.PluginRender 호출시 EnableRender 시도가 무시됨
        /// 단, EnableRender(false)를 호출하여 Rendering이 중지되어있는 상태에서 호출될 경우, 기존대로 EnableRender(true)가 호출됨.
        /// </summary>
        /// <param name="LockRender">True : VIZCore.PluginRender 호출시 EnableRender 시도가 무시됨</param>
        public static void PluginLockRender(bool LockRender)
        {
            // This only records the flag and never touches the control. The new value takes effect
            // on the next EnableRender call, and any render state already set on the control stays
            // as it is.
            pluginLockRender = LockRender;
        }

        /// <summary>
        /// VIZ에 Garbage Collector 를 호출함 (내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static void WaitGarbageCollector(AxVIZCore3D ctrl)
        {
            ctrl.WaitGarbageCollector();
        }
        #endregion

        #region 상호작용
        /// <summary>
        /// VIZCore3D의 Activate 상태를 설정함. 주의 Activate가 False일경우 Proxy Event를 정상동작 하지 않음. 
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="Activate">True : Activate, False : Deactivate</param>
        public static void SetFormMainActivate(AxVIZCore3D ctrl, bool Activate)
        {
            // While the control is deactivated, proxy events do not work as normal.
            ctrl.SetFormMainActivate(Activate ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// 모두 보여줌(Show All)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static void ShowAll(AxVIZCore3D ctrl)
        {
            ctrl.ShowAll();
        }

        /// <summary>
        /// VIZCore3D의 선택 Object에 선택 상태를 설정함
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="Index">NodeIndex</param>
        /// <param name="Selected">선택 여부</param>
        /// <param name="FocusModelTree">모델트리에 포커스 표시 여부</param>
        public static void SetSelected(AxVIZCore3D ctrl, int Index, bool Selected, bool FocusModelTree)
        {
            // The (uint) casts in this class are unchecked, so a negative index wraps instead of
            // throwing. For example, -1 becomes 4294967295. Only DeleteNode, GetNodePath and
            // GetNode guard against negative values.
            ctrl.SetSelected((uint)Index, (ushort)(Selected ? 1 : 0), (ushort)(FocusModelTree ? 1 : 0));
        }

        /// <summary>
        /// Custom으로 Node를 선택 (내부구현) Custom은 SetSelection()과 동시 사용 가능하며, VIZCore의 선택로직이 Custom 선택을 Deselect하지 않음
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="Index">선택하는 Node의 index</param>
        /// <param name="Selected">선택 또는 해제</param>
        public static void SetSelectedCustom(AxVIZCore3D ctrl, int Index, bool Selected)
        {
            ctrl.SetSelectedCustom((uint)Index, (ushort)(Selected ? 1 : 0));
        }
        /// <summary>
        /// Custom으로 Node를 선택 (배열 형식) (내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="Index">선택하는 Node의 index 배열</param>
        /// <param name="Selected">선택 또는 해제</param>
        public static void SetSelectedCustomMulti(AxVIZCore3D ctrl, int[] Index, bool Selected)
        {
            // This passes the int array directly instead of a joined string, unlike
            // SetSelectedMulti. The same holds for UnloadMultiNode and DeleteNodes.
            ctrl.SetSelectedCustomByArray(Index, Selected);
        }

        /// <summary>
        /// SetSelectedCustom으로 선택된 모든 Node의 선택 상태를 해제 함(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static void ClearAllSelectedCustom(AxVIZCore3D ctrl)
        {
            ctrl.DeleteAllSelectedCustom();
        }

        /// <summary>
        /// VIZCore3D의 선택 Object에 선택 상태를 설정하고 선택한 Object의 참조를 설정함 (배열 형식)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="Index">NodeIndex 배열</param>
        /// <param name="Selected">선택 설정/해제</param>
        /// <param name="FocusModelTree">모델트리에 포커스 표시 여부</param>
        /// <param name="FocusView">3D Scene에 포커스 표시 여부</param>
        public static void SetSelectedMulti(AxVIZCore3D ctrl, int[] Index, bool Selected, bool FocusModelTree, bool FocusView)
        {
            // The indices are sent as one DataSplitter-joined string. For example, {3, 7, 12}
            // becomes "3§7§12", and an empty array becomes "".
            string ss = string.Join(DataSplitter.ToString(), Index);
            ctrl.SetSelectedMulti(ss, (ushort)(Selected ? 1 : 0), (ushort)(FocusModelTree ? 1 : 0), (ushort)(FocusView ? 1 : 0));
        }

        /// <summary>
        /// VIZCore3D의 모든 Object를 선택 함
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static void SelectAll(AxVIZCore3D ctrl)
        {
            ctrl.SelectAll();
        }

        /// <summary>
        /// 현재 선택된 객체만 일정 비율로 확대시킴
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static void FitAll(AxVIZCore3D ctrl)
        {
            ctrl.FitAll();
        }
        /// <summary>
        /// VIZCore3D의 모든 Object선택을 해제 함
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static void DeselectAll(AxVIZCore3D ctrl)
        {
            ctrl.DeselectAll();
        }

        /// <summary>
        /// VIZCore3D의 선택 객체의 색상 값을 가져옴 문자열 포맷: "*R *G *B *A" (외부 다국어 지원) (내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static string GetSelectionColor(AxVIZCore3D ctrl)
        {
            return ctrl.GetSelectionColor();
        }
        /// <summary>
        /// VIZCore3D의 선택 객체의 색상 값을 지정함 (내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="SelectionColor">선택 객체의 색상</param>
        public static void SetSelectionColor(AxVIZCore3D ctrl, Color SelectionColor)
        {
            // Each 0–255 byte channel is scaled to the 0–1 float range the control takes. For
            // example, 255 gives 1.0 and 128 gives about 0.502, and alpha is scaled the same way.
            ctrl.SetSelectionColor(Convert.ToSingle(SelectionColor.R) / 255.0f, Convert.ToSingle(SelectionColor.G) / 255.0f, Convert.ToSingle(SelectionColor.B) / 255.0f, Convert.ToSingle(SelectionColor.A) / 255.0f);
        }
        /// <summary>
        /// VIZCore3D의 선택 단위(NODE 또는 BODY)를 지정함 (내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="SelectionMode">NODE또는 BODY의 선택</param>
        public static void SetSelectionNodeMode(AxVIZCore3D ctrl, SelectNodeMode SelectionMode)
        {
            // The enum value is passed as its ushort number, so the enum must match the control's
            // numbering.
            ctrl.SetSelectionNodeMode((ushort)SelectionMode);
        }

        /// <summary>
        /// VIZCore3D의 선택 시 정 비율로 확대 여부를 설정함
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="Enable">정 비율로 확대시킴 여부</param>
        public static void EnableShowAutoFit(AxVIZCore3D ctrl, bool Enable)
        {
            ctrl.EnableAutoFit(Enable ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// Fit 또는 SelectAll, FitAll등 모델 카메라 동작 시 애니메이션을 Enable/Disable 설정합니다.
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="Enable">True : Animation 활성, False : Animation 비 활성</param>
        public static void EnableAnimation(AxVIZCore3D ctrl, bool Enable)
        {
            ctrl.EnableAnimation(Enable ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// 회전 운동 효과(마우스 제스처 회전 인 경우 2D 상에서 회전 후 0.3 ~ 0.7초 동안 회전 운동 지속됨)를 Enable/Disable 설정합니다.
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="Enable">True : InertiaRotation 활성, False : InertiaRotation 비 활성</param>
        public static void EnableInertiaRotateMode(AxVIZCore3D ctrl, bool Enable)
        {
            ctrl.EnableInertiaRotateMode(Enable ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// VIZCore3D의 마우스 회전 효과의 Pivot Point 좌표를 월드 스페이스(World Space) 좌표 계의 x, y, z 포인트로 지정함
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="x">x 점</param>
        /// <param name="y">y 점</param>
        /// <param name="z">z 점</param>
        public static void SetRotatePivot(AxVIZCore3D ctrl, float x, float y, float z)
        {
            ctrl.SetRotatePivot(x, y, z);
        }


        /// <summary>
        /// InnerObject VIZCore3D의 해당 영역내에 Object정보를 반환함.
        /// 입력 포인트는 월드 스페이스(World Space) 좌표게의 최소점과 최대점 위치로 설정함.
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="MinX">최소점의 x</param>
        /// <param name="MinY">최소점의 y</param>
        /// <param name="MinZ">최소점의 z</param>
        /// <param name="MaxX">최대점의 x</param>
        /// <param name="MaxY">최대점의 y</param>
        /// <param name="MaxZ">최대점의 z</param>
        /// <param name="CrossBoundBox">Sub Object 가 입력한 영역의 일부에만 존재해도 반환할지 여부 (StrictRangeCheck.Inner: 모두 영역안에 있을때만, StrictRangeCheck.Cross: 일부만 존재하여도 반환 포함)</param>
        public static List<int> GetZoneInnerObjects(AxVIZCore3D ctrl, float MinX, float MinY, float MinZ, float MaxX, float MaxY, float MaxZ, CrossBoundBox CrossBoundBox)
        {
            // Empty entries in the returned string are skipped. Any other non-numeric entry makes
            // Convert.ToInt32 throw FormatException, and the partial list is lost.
            string Columns = ctrl.GetZoneInnerObjects(MinX, MinY, MinZ, MaxX, MaxY, MaxZ, (ushort)CrossBoundBox);
            var arr = GetColumnData(Columns);

            List<int> values = new List<int>();
            for (int i = 0; i < arr.Length; ++i)
            {
                if (!string.IsNullOrEmpty(arr[i])) values.Add(Convert.ToInt32(arr[i]));
            }
            return values;
        }

        /// <summary>
        /// InnerObject VIZCore3D의 해당 영역내에 Object정보를 반환함.
        /// 입력 포인트는 월드 스페이스(World Space) 좌표게의 최소점과 최대점 위치로 설정함.
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="PosX">MinBox의 x</param>
        /// <param name="PosY">MinBox의 y</param>
        /// <param name="PosZ">MinBox의 z</param>
        /// <param name="AxisX">중심축 벡터의 x값</param>
        /// <param name="AxisY">중심축 벡터의 y값</param>
        /// <param name="AxisZ">중심축 벡터의 z값</param>
        /// <param name="AxisLength">중심축 벡터의 길이</param>
        /// <param name="CrossBoundBox">Sub Object 가 입력한 영역의 일부에만 존재해도 반환할지 여부 (StrictRangeCheck.Inner: 모두 영역안에 있을때만, StrictRangeCheck.Cross: 일부만 존재하여도 반환 포함)</param>
        public static List<int> GetObjectsInObbArea(AxVIZCore3D ctrl, float PosX, float PosY, float PosZ, float AxisX, float AxisY, float AxisZ, float AxisLength, CrossBoundBox CrossBoundBox)
        {
            string Columns = ctrl.GetObjectsInObbArea(PosX, PosY, PosZ, AxisX, AxisY, AxisZ, AxisLength, (ushort)CrossBoundBox);
            var arr = GetColumnData(Columns);

            List<int> values = new List<int>();
            for (int i = 0; i < arr.Length; ++i)
            {
                if (!string.IsNullOrEmpty(arr[i])) values.Add(Convert.ToInt32(arr[i]));
            }
            return values;
        }
        #endregion

        #region File API
        /// <summary>
        /// VIZCore3D 에 Node 개수를 얻어옴
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static int GetNodeNum(AxVIZCore3D ctrl)
        {
            try
            {
                // Any failure, including overflow in Convert.ToInt32, is reported as 0. So 0 means
                // either an empty model or a failed query.
                return Convert.ToInt32(ctrl.GetNodeNum());
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// VIZCore3D 에 Options에 따라 불러오지 않을 Node(VPart)를 가지고 있는지 여부를 반환함
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static bool HasUnloadedNode(AxVIZCore3D ctrl)
        {           
            // Any nonzero value from the control counts as true.
            if (ctrl.HasUnloadedNode() == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// VIZCore3D 로딩 옵션 설정
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="Use">True : 옵션 설정 활성화, False : false : 불러오지 않을 레벨 카운트를 0</param>
        public static void SetUncheckToUnload(AxVIZCore3D ctrl, bool Use)
        {
            ctrl.SetUncheckToUnload(Use ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// Object를 형성하지 않는 모델을 생성 (데이터 바인딩 용도)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="name">생성하려는 Object명</param>
        public static void EmptyModel(AxVIZCore3D ctrl, string name)
        {
            ctrl.EmptyModel(name);
        }

        /// <summary>
        /// VIZCore3d에서 지원하는 파일을 확인하고 파일을 여는 함수
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="file">파일(VPC, VPN, VIZ, RVT 등) path</param>
        public static bool OpenFile(AxVIZCore3D ctrl, string file)
        {
            // Defaults to building the model tree, with no shape cache and a file type of 1.
            // ImportFiles uses the same defaults.
            return OpenFile(ctrl, file, ImportModes.BUILD_MODEL_TREE, UsingShapeCacheModes.NOT_USE_SHAPE_CACHE, 1);
        }

        /// <summary>
        /// VIZCore3d에서 지원하는 파일을 확인하고 파일을 여는 함수(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="file">파일(VPC, VPN, VIZ, RVT 등) path</param>
        /// <returns>True : VIZCore3d에 호출을 처리, False, 처리되지 않음</returns>
        public static bool OpenFile(AxVIZCore3D ctrl, string file, ImportModes mode,
            UsingShapeCacheModes shapeCache, int fileType)
        {
            try
            {
                // Only a return of exactly 1 counts as success. SetLicenseString,
                // GetModelDataChanged and the Export methods instead treat any nonzero value as
                // true.
                return ctrl.Open(file, (ushort)mode, (ushort)shapeCache, (ushort)fileType) == 1;
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                // A COMException from the control ends as false, so callers cannot tell a rejected
                // file from an interop failure. Exceptions other than the three caught types
                // propagate to the caller.
                string ExceptionMsg = ex.Message;
                var ExceptionDescription = "\r\n\r\n" + ex.Source;
                ExceptionDescription = ExceptionDescription + "\r\n\r\n" + ex.StackTrace;
                return false;
            }
            catch (OutOfMemoryException)
            {
                // MessageBox.Show is modal, so an out-of-memory failure blocks the calling thread
                // until the user dismisses the box. Only then does the method return false.
                System.Windows.Forms.MessageBox.Show("Out of Memory.");
                return false;
            }
            catch (AccessViolationException ex)
            {
                string ExceptionMsg = ex.Message;
                var ExceptionDescription = "\r\n\r\n" + ex.Source;
                ExceptionDescription = ExceptionDescription + "\r\n\r\n" + ex.StackTrace;
                return false;
            }
        }

        /// <summary>
        /// VIZCore3d에서 Stream을 확인하고 Stream 여는 함수(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="ModelName">모델명(내파일, 모델트리 표시 명)</param>
        /// <param name="Stream">Stream byte</param>
        /// <returns>True : VIZCore3d에 호출을 처리, False, 처리되지 않음</returns>
        public static bool OpenStream(AxVIZCore3D ctrl, string ModelName, byte[] Stream)
        {            
            return ctrl.OpenStream(ModelName, Stream) == 1;            
        }

        /// <summary>
        /// VIZCore3d에서 Stream을 확인하고 Stream 여는 함수(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="ModelName">모델명(내파일, 모델트리 표시 명</param>
        /// <param name="Url">Url</param>
        /// <returns>True : VIZCore3d에 호출을 처리, False, 처리되지 않음</returns>
        public static bool OpenVIZUrl(AxVIZCore3D ctrl, string ModelName, string Url)
        {
            return ctrl.OpenHttpUrlVIZ(ModelName, Url) == 1;
        }

        /// <summary>
        /// VIZCore3d에서 지원하는 파일들을 확인하고 파일들을 임포트 하는 함수
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="files">파일(VPC, VPN, VIZ, RVT 등) path</param>
        public static bool ImportFiles(AxVIZCore3D ctrl, List<string> files)
        {
            return ImportFiles(ctrl, files, ImportModes.BUILD_MODEL_TREE, UsingShapeCacheModes.NOT_USE_SHAPE_CACHE, 1);
        }

        /// <summary>
        /// VIZCore3d에서 지원하는 파일들을 확인하고 파일들을 임포트 하는 함수(내부구현)
        /// 임포트하는 파일은 1depth로 root 노드에 붙게 됨.
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="files">파일(VPC, VPN, VIZ, RVT 등) file path 배열</param>
        /// <returns>True : VIZCore3d에 호출을 처리, False, 처리되지 않음</returns>
        public static bool ImportFiles(AxVIZCore3D ctrl, List<string> files, ImportModes mode,
            UsingShapeCacheModes shapeCache, int fileType)
        {
            try
            {
                // The file count is cast to ushort without a range check. For example, 65536 paths
                // arrive as a count of 0, while the joined string still holds every path. A null
                // list throws before the control is called, and that exception is not caught here.
                return ctrl.ImportFiles(string.Join(DataSplitter.ToString(), files),
                    (ushort)files.Count, (ushort)mode, (ushort)shapeCache, (ushort)fileType) == 1;
            }
            catch (OutOfMemoryException)
            {
                System.Windows.Forms.MessageBox.Show("Out of Memory.");
                return false;
            }
            catch (AccessViolationException ex)
            {
                string ExceptionMsg = ex.Message;
                var ExceptionDescription = "\r\n" + ex.Source;
                ExceptionDescription = ExceptionDescription + "\r\n" + ex.StackTrace;
                return false;
            }
        }

        /// <summary>
        /// Merge된 Stream을 View에 반영함 (내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="Stream">스트림들</param>
        /// <returns>0이면 정상처리 또는 알 수 없는 오류</returns>
        public static int ImportStream(AxVIZCore3D ctrl, string ModelName, byte[] Stream, string Password)
        {
            // The control's code is returned unchanged, and no refresh is done here. Call
            // RefreshAfterImportStream once after the last import.
            return ctrl.ImportStream(ModelName, Stream, Password);
        }

        /// <summary>
        /// Merge된 Stream을 View에 반영함 (배열 형식) (내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="Stream">스트림들</param>
        /// <returns>0이면 하나도 정상 처리되지 않았음을 의미함. 갯수를 리턴하지 않는 이유는 재기동시 DB갯수와 이것이 불일치할 수 있지 때문임.</returns>
        public static bool ImportStream(AxVIZCore3D ctrl, List<StreamDataVO> Stream)
        {
            // The per-stream return codes are summed, not counted, and the result is true when
            // that sum is positive. The refresh runs once after the whole loop rather than per
            // stream. It still runs when the list is empty or every import fails, and in that case
            // the method returns false.
            int Succ = 0;
            foreach (var data in Stream)
            {
                Succ += ctrl.ImportStream(data.ModelName, data.Data, data.Password);
            }
            // The refresh is needed so that the imported streams appear in the view.
            ctrl.RefreshAfterImportStream();
            return Succ > 0;
        }

        /// <summary>
        /// Merge된 Stream을 View에 반영함 (내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static void RefreshAfterImportStream(AxVIZCore3D ctrl)
        {
            ctrl.RefreshAfterImportStream();
        }

        /// <summary>
        /// 모델을 지정한 형식의 파일로 저장함
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="file">저장할 파일 path</param>
        /// <param name="fileType">저장할 파일 형식</param>
        public static void SaveFile(AxVIZCore3D ctrl, string file, SaveAsFileType fileType)
        {
            ctrl.SaveFile(file, (ushort)fileType);
        }

        /// <summary>
        /// 모델을 닫음 (내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static void CloseModel(AxVIZCore3D ctrl)
        {
            ctrl.Close();
        }

        /// <summary>
        /// 모델트리를 다시 구축함 (내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static void RebuildModelTree(AxVIZCore3D ctrl)
        {
            ctrl.RebuildModelTree();
        }

        /// <summary>
        /// 모델이 변경되었었는지 여부(실시간으로 판단되는게 아니라, 호출당시까지 변경 기록을 보고 판단해줌) (내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <returns>True : OPEN 이후 한번이라도 사용자에 의해 모델이 변경되었었음</returns>
        public static bool GetModelDataChanged(AxVIZCore3D ctrl)
        {
            // Any nonzero value counts as changed. The flag reflects the change history up to this
            // call, not a live state.
            return ctrl.GetModelDataChanged() == 0 ? false : true;
        }

        /// <summary>
        /// 열린 모델의 트라이앵글 갯수를 가져옴
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static int GetTriangleCount(AxVIZCore3D ctrl)
        {
            // Unlike GetNodeNum, nothing is caught here, and Convert.ToInt32 throws
            // OverflowException for a count above int.MaxValue.
            return Convert.ToInt32(ctrl.GetTriangleCount());
        }

        /// <summary>
        /// AUTO Node Check Load 여부 (내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="Enable">True : 사용, False : 사용 안 함</param>
        public static void EnableAutoLoadModel(AxVIZCore3D ctrl, bool Enable)
        {
            ctrl.EnableAutoLoadModel(Enable ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// Shape 파일을 캐시로 사용함 (내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="Enable">True : 사용, False : 사용 안 함</param>
        public static void EnableShapeCache(AxVIZCore3D ctrl, bool Enable)
        {
            ctrl.EnableShapeCache(Enable ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// Node 상태정보가 Invalid일 때 미지원하던 Node를 Load함 (내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="NodeIndex">등록된 모델정보에 대한 Node Register Index(Model Tree Index)</param>
        /// <param name="ApplyShapeCache">ShapeCache를 사용할 경우 True 설정</param>
        /// <param name="Show">불러오는 대상을 Show 상태로 변경 여부</param>
        public static void LoadNode(AxVIZCore3D ctrl, int NodeIndex, bool ApplyShapeCache, bool Show)
        {
            ctrl.LoadNode((uint)NodeIndex, ApplyShapeCache ? (ushort)1 : (ushort)0, Show ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// Node 상태정보가 Invalid일 때 미지원하던 Node를 Load함 (배열 형식) (내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="NodeId">다중 선택할 Node Register Index 리스트(Model Tree Index list)</param>
        /// <param name="ShowNode">불러오는 대상을 Show 상태로 변경 여부</param>
        /// <param name="ShowProgressBar">다중 선택에서 프로그레스바 표시 여부</param>
        public static void LoadMultiNode(AxVIZCore3D ctrl, int[] NodeId, bool ShowNode, bool ShowProgressBar)
        {
            ctrl.LoadMultiNodes(string.Join(DataSplitter.ToString(), NodeId), ShowNode ? (ushort)1 : (ushort)0, ShowProgressBar ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// Node 상태정보가 Valid일 때 로딩 Buffer로 이동시키고 Invisible한 Node를 UnLoad함 (내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="NodeId">Node Register NodeId list</param>
        public static void UnloadMultiNode(AxVIZCore3D ctrl, int[] NodeId)
        {
            ctrl.UnloadMultiNodes(NodeId);
        }

        /// <summary>
        /// 읽어드리는 VIZ 파일의 Node Save Mode 설정 (null인 경우 바운딩 사이즈 비교하여 저장)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="Mode">sMode::OnlyMasterObject : Write 할 파일 Import 시 Node Save하지 않음, sMode::OnlySubObject : Write 할 파 Import 시 Node Save함, sMode::Both : Write 할 파일 Import 시 모두 Node Save함, sMode::Auto : Write 할 파일 Import 시 바운딩(Bounding) 크기 비교하여 크면 Node Save함</param>
        public static void SetReadVizAsPart(AxVIZCore3D ctrl, ReadWriteModes Mode)
        {
            ctrl.SetReadVizAsPart((ushort)Mode);
        }

        /// <summary>
        /// 쓰여지는 VIZ 파일의 Node Save Mode 설정 (null인 경우 바운딩 사이즈 비교하여 저장)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="Mode">sMode::OnlyMasterObject : Write 할 파일 Import 시 Node Save하지 않음, sMode::OnlySubObject : Write 할 파 Import 시 Node Save함, sMode::Both : Write 할 파일 Import 시 모두 Node Save함, sMode::Auto : Write 할 파일 Import 시 바운딩(Bounding) 크기 비교하여 크면 Node Save함</param>
        public static void SetWriteVizAsPart(AxVIZCore3D ctrl, ReadWriteModes Mode)
        {
            ctrl.SetWriteVizAsPart((ushort)Mode);
        }

        /// <summary>
        /// 지정한 Node를 VIZ파일로 Export 함
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="NodeId">지정한 VisNode Index</param>
        /// <param name="FilePath">File Path, 확장자는 .viz파일</param>
        public static bool ExportNode(AxVIZCore3D ctrl, int NodeId, string FilePath)
        {
            FileInfo fi = new FileInfo(FilePath);
            // The control takes the folder and the base name separately, with the extension
            // stripped. For example, "D:\models\pipe.viz" becomes the folder "D:\models" and the
            // name "pipe". A path with no extension passes its full file name unchanged.
            return (ctrl.ExportNode((uint)NodeId, fi.DirectoryName, fi.Name.Remove((fi.Name.Length - fi.Extension.Length))) == 0 ? false : true);
        }

        /// <summary>
        /// Model에 Load된 File Node List를 반환함
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <returns>Return Value : Node ID list</returns>
        public static string[] GetFileNodeList(AxVIZCore3D ctrl)
        {
            string columns = ctrl.GetFileNodeList();
            // RemoveEmptyEntries drops empty fields, so an empty result string gives an empty
            // array. A null result throws NullReferenceException.
            return columns.Split(new char[] { DataSplitter }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// 지정한 Part들을 VIZ파일로 Export 함
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="File">File Path, 확장자는 .viz파일</param>
        /// <param name="Index">ArrayList&lt;Integer> SubObject Node List</param>
        /// <param name="Mode">sMode::OnlyMasterObject : Write 할 파일 Import 시 Node Save하지 않음, sMode::OnlySubObject : Write 할 파 Import 시 Node Save함, sMode::Both : Write 할 파일 Import 시 모두 Node Save함, sMode::Auto : Write 할 파일 Import 시 바운딩(Bounding) 크기 비교하여 크면 Node Save함</param>
        public static bool ExportParts(AxVIZCore3D ctrl, string File, int[] Index, SaveMode Mode)
        {
            string ss = string.Join(DataSplitter.ToString(), Index);
            return (ctrl.ExportParts(File, ss, (ushort)Mode) == 0 ? false : true);
        }

        /// <summary>
        /// 지정한 형식과 모드로 파일을 Export 함
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="file">File Path</param>
        /// <param name="Index">ArrayList&lt;Integer> SubObject NodeIndex List</param>
        public static bool ExportFile(AxVIZCore3D ctrl, string file, int[] Index, ExportFileType fileType, ExportFileMode fileMode)
        {
            // In NODE_INDEX mode an empty or null index list makes the method return false without
            // calling the control. In the other modes a null list is allowed and is sent as an
            // empty string.
            if (fileMode == ExportFileMode.NODE_INDEX)
            {
                if (Index == null) return false;
                if (Index.Length == 0) return false;
            }

            string ss = (Index == null) ? string.Empty : string.Join(DataSplitter.ToString(), Index);

            // The control always gets a string, never null, for the index list.
            return (ctrl.ExportFile(file, string.IsNullOrEmpty(ss) ? "" : ss, (ushort)fileType, (ushort)fileMode) == 0 ? false : true);
        }

        /// <summary>
        /// VIZXML Export 시 좌,우측 Vpart로딩 여부를 설정함
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="Option">VIZXML Read 한 설정 가져오기), OPTION_NO_LOAD_RIGHT_VPART(Export시 우측 Vpart 로딩 거부), OPTION_NO_LOAD_LEFT_VPART(Export시 좌측 Vpart 로딩 거부), OPTION_LOAD_ALL_VPART(Export시 모든 Vpart 로딩)</param>
        public static void SetVIZXMLExportingLoadOption(AxVIZCore3D ctrl, int Option)
        {
            // The option is cast to ushort without a range check, so a negative value wraps.
            ctrl.SetVIZXMLExportingLoadOption((ushort)Option);
        }

        /// <summary>
        /// VIZCore3D Object를 삭제함
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="NodeId">만약 Shape가 파일 노드에서 Orphan이 되면, 파일 노드도 제거됨</param>
        public static void DeleteNode(AxVIZCore3D ctrl, int NodeId)
        {
            // A negative id returns silently and never reaches the control. The unchecked (uint)
            // cast would otherwise turn -1 into 4294967295.
            if (!CheckUintValue(NodeId)) return;
            ctrl.DeleteNode((uint)NodeId);
        }

        /// <summary>
        /// VIZCore3D Object를 삭제함
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="NodeID">만약 Shape가 파일 노드에서 Orphan이 되면, 파일 노드도 제거됨</param>
        public static void DeleteNodes(AxVIZCore3D ctrl, List<int> NodeID)
        {
            // A null list throws here. Unlike DeleteNode, negative ids are not filtered out before
            // the call.
            ctrl.DeleteNodes(NodeID.ToArray());
        }

        /// <summary>
        /// Loaded Shape인 경우 Frame만 남기고 모델의 Body를 삭제함
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="IncludeFileNode">FileNode자체가 Purge될 수 있음</param>
        public static void RemoveNodeWithoutBody(AxVIZCore3D ctrl, bool IncludeFileNode)
        {
            ctrl.RemoveNodeWithoutBody(IncludeFileNode ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// VIZCore3D에서 병합 노드를 사용할지를 설정하고, 사용하지 않는다면 병합노드를 찾아 삭제함(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="Use">병합 노드 사용으로 설정함</param>
        /// <param name="Path">File Path, 대부분 Viz Path들 .viz파일</param>
        public static void UseMergeNode(AxVIZCore3D ctrl, bool Use, string Path)
        {
            ctrl.UseMergeNode(Use, Path);
        }

        /// <summary>
        /// OpenFile시 원통의 면의 수(기본 25, 3~3인 경우 스크립트 의해 25이 됨)를 설정함(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="side">원통의 면의 수 (Set OpenFile Option Cylinder Side after GetOption and set $CYLINDER_SIDE to object that has option info.)</param>
        public static void SetLoadOptionCylinderSide(AxVIZCore3D ctrl, int side)
        {
            // A side count outside 0–65535 wraps in the ushort cast. For example, -1 becomes
            // 65535.
            ctrl.SetLoadOptionCylinderSide((ushort)side);
        }

        /// <summary>
        /// VIZCore3D에서 OpenFile시 원통의 면의 수을 가져옴
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static int GetLoadOptionCylinderSide(AxVIZCore3D ctrl)
        {
            return (ctrl.GetLoadOptionCylinderSide());
        }

        /// <summary>
        /// OpenFile시 원통의 면의 수(기본 3)를 설정함(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="side">원통의 면의 수</param>
        public static void SetLoadOptionSmallCylinderSide(AxVIZCore3D ctrl, int side)
        {
            ctrl.SetLoadOptionSmallCylinderSide((ushort)side);
        }

        /// <summary>
        /// VIZCore3D에서 OpenFile시 원통의 면의 수을 가져옴
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static int GetLoadOptionSmallCylinderSide(AxVIZCore3D ctrl)
        {
            return (ctrl.GetLoadOptionSmallCylinderSide());
        }


        /// <summary>
        /// ID의 노드에 대한 Index를 반환함(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static int GetNodeIndex(AxVIZCore3D ctrl, int nodeId)
        {
            return ctrl.GetNodeIndex((uint)nodeId);
        }

        /// <summary>
        /// Index의 노드에 대한 ID를 반환함.
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static int GetNodeId(AxVIZCore3D ctrl, int nodeIndex)
        {
            return ctrl.GetNodeId((uint)nodeIndex);
        }

        /// <summary>
        /// Node Path의 노드에 대한 ID를 반환함(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static int GetNodeIdByNodePath(AxVIZCore3D ctrl, string strNodePath)
        {
            return ctrl.GetNodeIdByNodePath(strNodePath);
        }

        /// <summary>
        /// Index 리스트 옵션 변경후 i번째 인덱스의 변경된 인덱스 반환(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static int GetNewNodeIndexAfterRebuildData(AxVIZCore3D ctrl, int OldNodexIndex)
        {
            // The uint result is cast to int without a check, so a value above int.MaxValue turns
            // negative.
            return (int)ctrl.GetNewNodeIndexAfterRebuildData((uint)OldNodexIndex);
        }

        /// <summary>
        /// 현재 선택된 Object의 개수를 반환함.
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="bIncludeChildren">하위 자식노드포함 여부</param>
        public static int GetSelectedObjectCount(AxVIZCore3D ctrl, bool bIncludeChildren)
        {
            // The flag decides whether child nodes of each selected node are counted.
            return (int)ctrl.GetSelectedObjectCount(bIncludeChildren ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// 현재 선택된 Object가 보여지고 있는 객체인지의 여부를 리턴함.
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <returns></returns>
        public static bool IsSelectedAndShowObject(AxVIZCore3D ctrl)
        {
            return ctrl.IsSelectedAndShowObject();
        }

        /// <summary>
        /// VIZCore3D의 특정 Node에 대한 위치 정보를 얻어옴.
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="nodeIndex">얻어올 Node의 Index</param>
        public static string GetNodePath(AxVIZCore3D ctrl, int nodeIndex)
        {
            // A negative index returns an empty string without asking the control, so callers
            // cannot tell it apart from a node whose path is empty.
            if (nodeIndex < 0) return string.Empty;
            else return ctrl.GetNodePath((uint)nodeIndex);
        }

        /// <summary>
        /// 신규 API(내부구현)
        /// </summary>
        public static int GetBodyIndex(AxVIZCore3D ctrl, int bodyId)
        {
            return ctrl.GetBodyIndex((uint)bodyId);
        }

        /// <summary>
        /// VIZCore3D의 선택된 Node의 정보를 반환함
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="bIncludeChildren">하위 자식노드포함 여부</param>
        public static List<NodeVO> GetSelectedObjects(AxVIZCore3D ctrl, bool bIncludeChildren)
        {
            string Columns = ctrl.GetSelectedObjects(bIncludeChildren ? (ushort)1 : (ushort)0);
            var arr = GetRowData(Columns);

            List<NodeVO> values = new List<NodeVO>();
            for (int i = 0; i < arr.Length; ++i)
            {
                if (!string.IsNullOrEmpty(arr[i])) values.Add(new NodeVO(arr[i]));
            }
            return values;
        }

        /// <summary>
        /// VIZCore3D의 전체 Part의 NodeIndex를 반환(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static List<NodeVO> GetAllParts(AxVIZCore3D ctrl)
        {
            string Columns = ctrl.GetAllParts();
            var arr = GetRowData(Columns);

            List<NodeVO> values = new List<NodeVO>();
            for (int i = 0; i < arr.Length; ++i)
            {
                // Empty rows are skipped, and each remaining row is parsed into one NodeVO.
                if (!string.IsNullOrEmpty(arr[i])) values.Add(new NodeVO(arr[i]));
            }
            return values;
        }

        /// <summary>
        /// VIZCore3D의 부품수를 반환(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static int GetAllPartsCount(AxVIZCore3D ctrl)
        {
            // The uint count is cast to int without a check, so a count above int.MaxValue turns
            // negative.
            return (int)ctrl.GetAllPartsCount();
        }

        /// <summary>
        /// VIZCore3D의 전체 Object의 NodeIndex를 반환
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static List<NodeVO> GetAllObjects(AxVIZCore3D ctrl)
        {
            // Both flags are false, so hidden objects are included and bodies are left out.
            return GetAllObjects(ctrl, false, false);
        }

        /// <summary>
        /// VIZCore3D의 전체 Object의 NodeIndex를 반환(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="visibleOnly">True : Visible , False : All</param>
        /// <param name="includeBody">Body 포함 여부</param>
        public static List<NodeVO> GetAllObjects(AxVIZCore3D ctrl, bool visibleOnly, bool includeBody)
        {
            string Columns = ctrl.GetAllObjects(visibleOnly ? (ushort)1 : (ushort)0, includeBody ? (ushort)1 : (ushort)0);
            var arr = GetRowData(Columns);

            List<NodeVO> values = new List<NodeVO>();
            for (int i = 0; i < arr.Length; ++i)
            {
                if (!string.IsNullOrEmpty(arr[i])) values.Add(new NodeVO(arr[i]));
            }
            return values;
        }

        /// <summary>
        /// NodeName을 Key로 하는 Dictionary를 반환
        /// 반환된 Dictionary의 Value에는 List<NodeVO>가 존재함
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static Dictionary<string, List<NodeVO>> GetAllObjectsNodeNameMap(AxVIZCore3D ctrl)
        {
            Dictionary<string, List<NodeVO>> Map = new Dictionary<string, List<NodeVO>>();
            List<NodeVO> Nodes = GetAllObjects(ctrl);

            foreach (var it in Nodes)
            {
                // Nodes that share a name are gathered into one list in the order the control
                // returned them. A null NodeName makes ContainsKey throw ArgumentNullException.
                if (!Map.ContainsKey(it.NodeName))
                {
                    List<NodeVO> List = new List<NodeVO>();
                    List.Add(it);

                    Map.Add(it.NodeName, List);
                }
                else
                {
                    List<NodeVO> List = Map[it.NodeName];
                    List.Add(it);
                    Map[it.NodeName] = List;
                }
            }
            return Map;
        }

        /// <summary>
        /// VIZCore3D의 전체 Object의 NodeIndex를 반환(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static void GetAllObjectMap(AxVIZCore3D ctrl,
            out Dictionary<int, NodeVO> NodeIndexMap,
            out Dictionary<int, NodeVO> NodeIdMap,
            out Dictionary<int, List<NodeVO>> ChildNodesMap)
        {
            NodeIndexMap = new Dictionary<int, NodeVO>();
            NodeIdMap = new Dictionary<int, NodeVO>();
            ChildNodesMap = new Dictionary<int, List<NodeVO>>();

            // This always asks for every object, visible or not, without bodies, so the maps are
            // the same whatever the current visibility.
            string Columns = ctrl.GetAllObjects((ushort)0, (ushort)0);
            var arr = GetRowData(Columns);

            for (int i = 0; i < arr.Length; ++i)
            {
                if (!string.IsNullOrEmpty(arr[i]))
                {
                    NodeVO it = new NodeVO(arr[i]);

                    // Dictionary.Add throws ArgumentException on a repeated key. Every row from
                    // the control must therefore carry a unique Id and a unique Index, or the
                    // whole call fails.
                    NodeIdMap.Add(it.Id, it);                    
                    NodeIndexMap.Add(it.Index, it);

                    // Index 0 is treated as the root and is never filed under a parent. Each node
                    // is filed under the key of its ParentIndex, so leaf nodes have no key of
                    // their own in ChildNodesMap.
                    if (it.Index != 0)
                    {
                        if (ChildNodesMap.ContainsKey(it.ParentIndex))
                        {
                            List<NodeVO> Elements = ChildNodesMap[it.ParentIndex];
                            Elements.Add(it);                         
                        }
                        else
                        {
                            List<NodeVO> Elements = new List<NodeVO>();
                            Elements.Add(it);

                            ChildNodesMap.Add(it.ParentIndex, Elements);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// VIZCore3D의 전체/보이는 객체만의 NodeIndex를 자식 노드가 우선으로 하는 리스트로 반환(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="visibleOnly">True : Visible , False : All</param>
        /// <param name="includeBody">Body 포함 여부</param>
        public static List<int> GetAllObjectsFromIndex(AxVIZCore3D ctrl, bool visibleOnly, bool includeBody)
        {
            string Columns = ctrl.GetAllObjectsFromIndex(visibleOnly ? (ushort)1 : (ushort)0, includeBody ? (ushort)1 : (ushort)0);
            var arr = GetRowData(Columns);

            List<int> values = new List<int>();
            for (int i = 0; i < arr.Length; ++i)
            {
                // Empty entries are skipped, and any other non-numeric entry throws
                // FormatException.
                if (!string.IsNullOrEmpty(arr[i])) values.Add(Convert.ToInt32(arr[i]));
            }
            return values;
        }

        /// <summary>
        /// VIZCore3D의 보이는 상태의 전체 Part의 NodeIndex를 반환(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static List<NodeVO> GetVisibleParts(AxVIZCore3D ctrl)
        {
            string Columns = ctrl.GetVisibleParts();
            var arr = GetRowData(Columns);

            List<NodeVO> values = new List<NodeVO>();
            for (int i = 0; i < arr.Length; ++i)
            {
                if (!string.IsNullOrEmpty(arr[i])) values.Add(new NodeVO(arr[i]));
            }
            return values;
        }

        /// <summary>
        /// VIZCore3D의 파일노드의 상위 최상위 Key를 얻어옴(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static NodeVO GetRootKey(AxVIZCore3D ctrl)
        {
            string Columns = ctrl.GetRootKey();
            // The whole reply is parsed as one NodeVO, not split into rows as GetRootKeys does.
            NodeVO values = new NodeVO(Columns);
            return values;
        }

        /// <summary>
        /// VIZCore3D의 파일노드의 상위 최상위 Key를 얻어옴(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static List<NodeVO> GetRootKeys(AxVIZCore3D ctrl)
        {
            string Columns = ctrl.GetRootKeys();
            var arr = GetRowData(Columns);

            List<NodeVO> values = new List<NodeVO>();
            for (int i = 0; i < arr.Length; ++i)
            {
                if (!string.IsNullOrEmpty(arr[i])) values.Add(new NodeVO(arr[i]));
            }
            return values;
        }

        /// <summary>
        /// VIZCore3D Node Index값으로 특정 Node의 정보(GetObject)를 반환함(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="nIndex">등록된 모델정보에 대한 Node Register Index(Model Tree Index)</param>
        public static NodeVO GetNode(AxVIZCore3D ctrl, int nIndex)
        {
            // Only -1 short-circuits to an empty NodeVO without querying the control. Any other
            // negative value is cast to uint and sent on.
            if(nIndex==-1)
                return new NodeVO();
            else
            {
                string Columns = ctrl.GetObject((uint)nIndex);
                return new NodeVO(Columns);
            }            
        }

        /// <summary>
        /// VIZCore3D Node Index값으로 특정 Node의 자식 정보(GetChildObject)를 반환함(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="nIndex">등록된 모델정보에 대한 Node Register Index(Model Tree Index)</param>
        /// <param name="type">ChildrenOnly | Body, Children Object</param>
        public static string GetChildObjects(AxVIZCore3D ctrl, int nIndex, ChildrenTypes type = ChildrenTypes.Children)
        {
            // The raw row string is returned without parsing. GetChildren parses the same call
            // into NodeVO objects.
            return ctrl.GetChildObjects((uint)nIndex, (ushort)type);
        }

        /// <summary>
        /// VIZCore3D Node Index값으로 특정 Node의 자식 정보(GetChildObject)를 반환함(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="nIndex">등록된 모델정보에 대한 Node Register Index(Model Tree Index)</param>
        /// <param name="type">ChildrenOnly | Body, Children Object</param>
        public static List<NodeVO> GetChildren(AxVIZCore3D ctrl, int nIndex, ChildrenTypes type = ChildrenTypes.Children)
        {
            string Columns = ctrl.GetChildObjects((uint)nIndex, (ushort)type);
            var arr = GetRowData(Columns);

            List<NodeVO> values = new List<NodeVO>();
            for (int i = 0; i < arr.Length; ++i)
            {
                if (!string.IsNullOrEmpty(arr[i])) values.Add(new NodeVO(arr[i]));
            }
            return values;
        }

        /// <summary>
        /// Node Index값으로 특정 Node의 모든 자손의 Part 정보를 반환함(내부구현)
        /// </summary>
        public static List<NodeVO> GetChildPartObjects(AxVIZCore3D ctrl, int nIndex, bool bIncludeParent)
        {
            // This overload takes an int index and a short flag, unlike the uint and ushort
            // arguments used elsewhere.
            string Columns = ctrl.GetChildPartObjects(nIndex, bIncludeParent ? (short)1 : (short)0);
            var arr = GetRowData(Columns);

            List<NodeVO> values = new List<NodeVO>();
            for (int i = 0; i < arr.Length; ++i)
            {
                if (!string.IsNullOrEmpty(arr[i])) values.Add(new NodeVO(arr[i]));
            }
            return values;
        }

        /// <summary>
        /// VIZCore3D Node Index값으로 특정 Node의 Visible 상태를 설정함(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="Index">등록된 모델정보에 대한 Node Register Index(Model Tree Index)</param>
        /// <param name="Visible">True : Visible, False : Hidden</param>
        /// <param name="EnableFit">비율맞추기 여부</param>
        public static void SetVisible(AxVIZCore3D ctrl, int Index, bool Visible, bool EnableFit)
        {
            ctrl.ShowObject((uint)Index, Visible ? (ushort)1 : (ushort)0, EnableFit ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// VIZ Maker에서만 사용되는 특정 Node의 Locked Hidden 상태를 설정함(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="NodeIndex">등록된 모델정보에 대한 Node Register Index(Model Tree Index)</param>
        /// <param name="bLock">True : LockHidden, False : UnLockHidden</param>
        public static void SetLockedHidden(AxVIZCore3D ctrl, List<int> NodeIndex, bool bLock)
        {
            // An empty list is sent as an empty string, and a null list throws from string.Join
            // before the control is called. The same applies to the other LockedHidden list
            // methods.
            ctrl.SetLockedHidden(string.Join(DataSplitter.ToString(), NodeIndex), bLock ? (ushort)1: (ushort)0);
        }

        /// <summary>
        /// VIZ Maker에서만 사용되는 impactType이None일때(Host.SetProductScopeView(viewMode) 호출됨:DRC에 의해 backface 렌더 모드 호출시 미지원)HiddenListMap에 해당 NodeIndex 구간의 항목 리스트 추가(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="NodeIndex">등록된 모델정보에 대한 Node Register Index(Model Tree Index)</param>
        public static void AddLockedHiddenNodes(AxVIZCore3D ctrl, List<int> NodeIndex)
        {
            ctrl.AddLockedHiddenNodes(string.Join(DataSplitter.ToString(), NodeIndex));
        }

        /// <summary>
        /// VIZ Maker에서만 사용되는 HiddenListMap에 존재하는 모든 항목을 삭제(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        public static void ClearLockedHiddenNodes(AxVIZCore3D ctrl)
        {
            ctrl.ClearLockedHiddenNodes();
        }

        /// <summary>
        /// VIZ Maker에서만 사용되는 HiddenListMap에 DeleteNode의 Child Node 삭제 시에 필터링 하는 루틴에서 호출됨(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="DeleteNodeIndex">비교시에 필터링되어 HiddenListMap에서 삭제될 NodeIndex 리스트 목록</param>
        /// <param name="RemainNodeIndex">비교시에 HiddenListMap에 보존될 NodeIndex 리스트 목록</param>
        public static void RemoveLockedHiddenNodes(AxVIZCore3D ctrl, List<int> DeleteNodeIndex, List<int> RemainNodeIndex)
        {
            // Both lists are joined separately, so the control gets two DataSplitter strings.
            // Either one may be empty, but neither may be null.
            ctrl.RemoveLockedHiddenNodes(string.Join(DataSplitter.ToString(), DeleteNodeIndex), string.Join(DataSplitter.ToString(), RemainNodeIndex));
        }

        /// <summary>
        /// VIZ Maker에서만 사용되는 HiddenListMap에 일치하는 NodeIndex의 Show 상태를 변경함(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="NodeIndex">변경할 NodeIndex</param>
        /// <param name="bShow">True : Show, False : Not Show</param>
        public static void ShowLockedHidden(AxVIZCore3D ctrl, int NodeIndex, bool bShow)
        {
            // A single index is sent as its decimal text, which is the same format a one-element
            // joined list produces.
            ctrl.ShowLockedHidden(NodeIndex.ToString(), bShow ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// VIZ Maker에서만 사용되는 HiddenListMap에 일치하는 NodeIndex의 Show 상태를 변경함(내부구현)
        /// </summary>
        /// <param name="ctrl">VIZCore3D 컨트롤</param>
        /// <param name="NodeIndex">변경할 NodeIndex</param>
        /// <param name="bShow">True : Show, False : Not Show</param>
        public static void ShowAllLockedHidden(AxVIZCore3D ctrl, List<int> NodeIndex, bool bShow)
        {
            ctrl.ShowAllLockedHidden(string.Join(DataSplitter.ToString(), NodeIndex), bShow ? (ushort)1 : (ushort)0);
        }

        #endregion
    }
}
