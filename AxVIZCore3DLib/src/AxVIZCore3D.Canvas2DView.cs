#pragma warning disable 1591

namespace AxVIZCore3DLib {
    
    
    /// <summary>
    /// Represents the AxVIZCore3D ActiveX control
    /// </summary>
    /// <remarks>
    /// <para>
    /// This class adapts the VIZCore3DLib._DVIZCore3D interface to a .NET
    /// class by wrapping the native COM interfaces.
    /// </para>
    /// <para>
    ///
    /// PlaceHolder CLSID Information (for Visual Studio integration):
    ///		CLSID -- {b61ec71a-b472-4d05-ac78-d966523510b7}
    ///		Interfaces --
    ///			Default Interface - VIZCore3DLib._DVIZCore3D
    ///				{468b8880-61c7-4c3f-8e7c-607080d43f07}
    ///			Event Interface - VIZCore3DLib._DVIZCore3DEvents
    ///				{fb11786a-bb71-4099-add7-e17a6810c68b}
    ///	</para>
    /// </remarks>
    public partial class AxVIZCore3D : System.Windows.Forms.AxHost {

        /// <summary>
        /// Get2DViewer이미지파일
        /// </summary>
        public virtual string GetScreenToFileBy2DView(ushort nWidth, ushort nHeight, ushort quality, short nOnlyCanvasIdx) {
            // The null check runs before anything else, so a call made while ocx holds nothing
            // fails with a managed InvalidActiveXStateException rather than a
            // NullReferenceException; the exception carries this method's name and MethodInvoke,
            // so the message identifies which call came too early.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetScreenToFileBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Width, height and quality are ushort, so each is limited to 0–65535 and an int from
            // the caller needs a cast; the canvas index is a signed short; the string that comes
            // back is returned without any inspection here.
            return this.ocx.GetScreenToFileBy2DView(nWidth, nHeight, quality, nOnlyCanvasIdx);
        }

        /// <summary>
        /// 특정한Dojang wall구조객체삭제
        /// </summary>
        /// <param name="roomID">Dojang드로잉평면도ID ( 핵심지원기반[46]DojangAnodeRoomAdd )</param>
        /// <param name="wallID">Wall ID ( 핵심지원기반이추가됨[11]DojangAnodeRoomWallAdd )</param>
        public virtual void DeleteDojangAnodeWallByID(int roomID, int wallID) {
            // As in every member, the guard runs before the arguments are used, so with no control
            // present this throws even when the IDs themselves would be meaningless.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteDojangAnodeWallByID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // roomID and wallID travel as a pair; nothing here checks that the wall belongs to the
            // room or that either exists, so the outcome for an unknown pair is decided by the
            // control.
            this.ocx.DeleteDojangAnodeWallByID(roomID, wallID);
        }

        /// <summary>
        /// 읽기특정한Dojang Wall 구조정보
        /// </summary>
        /// <param name="roomID">Dojang드로잉평면도ID ( 핵심지원기반[46]DojangAnodeRoomAdd )</param>
        /// <param name="wallID">Wall ID ( 핵심지원기반이추가됨[11]DojangAnodeRoomWallAdd )</param>
        public virtual string GetDojangAnodeWallInfoByID(int roomID, int wallID) {
            // Uses the same room/wall addressing as DeleteDojangAnodeWallByID and
            // FlipDojangAnodeWallDirectionByID, so one ID pair can be read, flipped and deleted
            // through these three members.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodeWallInfoByID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The info string is returned exactly as received; any parsing of its contents is left
            // to the caller.
            return this.ocx.GetDojangAnodeWallInfoByID(roomID, wallID);
        }

        /// <summary>
        /// 뒤집기특정한Dojang Wall객체의시작되고끝나는데이터
        /// </summary>
        /// <param name="roomID">Dojang드로잉평면도ID ( 핵심지원기반[46]DojangAnodeRoomAdd )</param>
        /// <param name="wallID">Wall ID ( 핵심지원기반이추가됨[11]DojangAnodeRoomWallAdd )</param>
        public virtual void FlipDojangAnodeWallDirectionByID(int roomID, int wallID) {
            // The guard comes first, so the flip is never attempted without a control.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FlipDojangAnodeWallDirectionByID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // A void call gives the wrapper no sign of success; among the members shown,
            // GetDojangAnodeWallInfoByID is the way to read the wall back after flipping it.
            this.ocx.FlipDojangAnodeWallDirectionByID(roomID, wallID);
        }

        /// <summary>
        /// Four independent bool switches follow the pick index, so all sixteen on/off combinations
        /// reach the control, including all four false.
        /// </summary>
        public virtual void ShowOsnapByPickItem(int index, bool surface, bool vertex, bool line, bool circle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowOsnapByPickItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowOsnapByPickItem(index, surface, vertex, line, circle);
        }

        /// <summary>
        /// 충돌시험한차이값설정
        /// </summary>
        /// <param name="nTaskId">충돌시험ID</param>
        /// <param name="fTolerance">차이 (Default= 0.0 )</param>
        public virtual void SetClashTestClearanceTolerance(ushort nTaskId, float fTolerance) {
            // The guard precedes the call, so no tolerance is applied when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetClashTestClearanceTolerance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The summary mentions a default of 0.0, but the C# signature has no optional
            // parameter, so callers must always pass fTolerance explicitly; nTaskId is a ushort
            // and the float is not range checked.
            this.ocx.SetClashTestClearanceTolerance(nTaskId, fTolerance);
        }

        /// <summary>
        /// 지점없음-설정해
        /// </summary>
        /// <param name="bNotDeleteNode">삭제못하게지점모델네트워크정보</param>
        public virtual void SetNotDeleteNodeOption(bool bNotDeleteNode) {
            // The guard precedes forwarding, as in every other member.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetNotDeleteNodeOption", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The bool is forwarded as is; this class does not remember the option, so its current
            // value can only be known from the control.
            this.ocx.SetNotDeleteNodeOption(bNotDeleteNode);
        }

        /// <summary>
        /// ISO측정-회전시키다및각각의관찰대상복안방식전환(관찰대상위해는불구하고데이터적합)
        /// </summary>
        public virtual void SetCameraISOMode(ushort xAxis, ushort yAxis, ushort zAxis) {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCameraISOMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The three axes are ushort rather than bool, so any value from 0 to 65535 is passed
            // on; what values other than 0 and 1 mean is up to the control.
            this.ocx.SetCameraISOMode(xAxis, yAxis, zAxis);
        }

        /// <summary>
        /// Dojang평면도핵심지원기반목적2DViewer초기화
        /// </summary>
        /// <param name="hwnd">측정하기위해사용핸들핵심지원기반hwnd</param>
        public virtual void Init2DViewer(System.IntPtr hwnd) {
            // The guard runs before the handle is used.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Init2DViewer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The handle is neither checked against IntPtr.Zero nor stored here, so its validity
            // and lifetime rest with the caller and the control.
            this.ocx.Init2DViewer(hwnd);
        }

        /// <summary>
        /// 방법-목적의2DViewer표시ON-OFF
        /// </summary>
        /// <param name="nEnable">목적의ON/OFF</param>
        public virtual void Enable2DRender(ushort nEnable) {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Enable2DRender", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The switch is a ushort, not a bool, so a caller holding a bool must convert it, for
            // example to 1 or 0.
            this.ocx.Enable2DRender(nEnable);
        }

        /// <summary>
        /// 핵릉적합중인객체-XYZ정도적합사용
        /// </summary>
        public virtual void SetSelectNodeUseHandleMode(ushort xAxis, ushort yAxis, ushort zAxis, ushort xyAxisPlane, ushort yzAxisPlane, ushort zxAxisPlane, ushort xAxisRotate, ushort yAxisRotate, ushort zAxisRotate) {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSelectNodeUseHandleMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Nine ushort flags go in a fixed order: three axes, then the xy, yz and zx planes,
            // then three rotations. Because all nine share one type, swapping two positions still
            // compiles and silently changes which handle is affected.
            this.ocx.SetSelectNodeUseHandleMode(xAxis, yAxis, zAxis, xyAxisPlane, yzAxisPlane, zxAxisPlane, xAxisRotate, yAxisRotate, zAxisRotate);
        }

        /// <summary>
        /// 선택된각각의관찰대상인기본-Box생성
        /// </summary>
        public virtual uint CreateObjectPrimitiveBox(uint nParentIndex, string szName, object length, object vPos, object vRotate, uint color) {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateObjectPrimitiveBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // length, vPos and vRotate are untyped objects forwarded without conversion, so the
            // shape the control expects is not enforced at compile time; the uint result is
            // returned unchanged.
            return this.ocx.CreateObjectPrimitiveBox(nParentIndex, szName, length, vPos, vRotate, color);
        }

        /// <summary>
        /// 선택된각각의원소-CreatePrimitiveRectangularPyramid와놈
        /// </summary>
        public virtual uint CreateObjectPrimitivePyramid(uint nParentIndex, string szName, float xTop, float yTop, float xBottom, float yBottom, float xOffset, float yOffset, float height, object vPos, object vRotate, uint color) {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateObjectPrimitivePyramid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Seven float dimensions run back to back (top, bottom, offset, height), so argument
            // order is the only thing distinguishing them; the returned uint is passed straight
            // back.
            return this.ocx.CreateObjectPrimitivePyramid(nParentIndex, szName, xTop, yTop, xBottom, yBottom, xOffset, yOffset, height, vPos, vRotate, color);
        }

        /// <summary>
        /// 선택된각각의원소원뿔형-CreatePrimitiveConetoCylinder놈
        /// </summary>
        public virtual uint CreateObjectPrimitiveCone(uint nParentIndex, string szName, float radiusTop, float radiusBottom, object xyShear, float xOffset, float yOffset, float height, object vPos, object vRotate, uint color) {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateObjectPrimitiveCone", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // xyShear is an untyped object placed between float arguments and is forwarded as is,
            // like vPos and vRotate.
            return this.ocx.CreateObjectPrimitiveCone(nParentIndex, szName, radiusTop, radiusBottom, xyShear, xOffset, yOffset, height, vPos, vRotate, color);
        }

        /// <summary>
        /// 길이움직이다각각의관찰대상-사각형의 torus 조회하기위해 생성하다
        /// </summary>
        public virtual uint CreateObjectPrimitiveRectangularTorus(uint nParentIndex, string szName, float radius1, float radius2, float angle, float height, ushort num_section, object vPos, object vRotate, uint color) {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateObjectPrimitiveRectangularTorus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // num_section is a ushort, so the section count passed on is limited to 0–65535; no
            // lower bound is enforced here.
            return this.ocx.CreateObjectPrimitiveRectangularTorus(nParentIndex, szName, radius1, radius2, angle, height, num_section, vPos, vRotate, color);
        }

        /// <summary>
        /// 연속택시각각의관찰대상길이움직이다-원형의 torus 생성하다
        /// </summary>
        public virtual uint CreateObjectPrimitiveCircularTorus(uint nParentIndex, string szName, float radius1, float radius2, float angle, ushort num_side, ushort num_section, object vPos, object vRotate, uint color) {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateObjectPrimitiveCircularTorus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Unlike the rectangular torus, this takes num_side in place of height; both counts
            // are ushort and forwarded unchecked.
            return this.ocx.CreateObjectPrimitiveCircularTorus(nParentIndex, szName, radius1, radius2, angle, num_side, num_section, vPos, vRotate, color);
        }

        /// <summary>
        /// 선택된각각의원소구체원소생성
        /// </summary>
        public virtual uint CreateObjectPrimitiveSphere(uint nParentIndex, string szName, float radius, object vPos, uint color) {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateObjectPrimitiveSphere", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The sphere is the only primitive in this class without a vRotate argument; only the
            // position object and colour accompany the radius.
            return this.ocx.CreateObjectPrimitiveSphere(nParentIndex, szName, radius, vPos, color);
        }

        /// <summary>
        /// 선택된각각의원소 회전 타원체 생성
        /// </summary>
        public virtual uint CreateObjectPrimitiveSpheroid(uint nParentIndex, string szName, float radius, float height, object vPos, object vRotate, uint color) {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateObjectPrimitiveSpheroid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // radius and height go on as separate floats along with the untyped position and
            // rotation objects.
            return this.ocx.CreateObjectPrimitiveSpheroid(nParentIndex, szName, radius, height, vPos, vRotate, color);
        }

        /// <summary>
        /// GeoTree측정-조립품행위파트파일로지정된길이이동그리기에추가
        /// </summary>
        public virtual void AddGeoPartMoveWithDistance(ushort type) {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoPartMoveWithDistance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // type is a plain ushort with no enumeration behind it here, so valid values are
            // defined by the control.
            this.ocx.AddGeoPartMoveWithDistance(type);
        }

        /// <summary>
        /// 질문 설정 가능하다 측정 축
        /// </summary>
        public virtual void SetEnableGeoPartMoveAxis(ushort enableXAxis, ushort enableYAxis, ushort enableZAxis) {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetEnableGeoPartMoveAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Each axis switch is a separate ushort, and nothing here requires at least one of
            // them to be nonzero.
            this.ocx.SetEnableGeoPartMoveAxis(enableXAxis, enableYAxis, enableZAxis);
        }

        /// <summary>
        /// GeoTree조회하기위해-명상적실물파일이동그리기에추가
        /// </summary>
        public virtual void AddGeoMirrorPartMove() {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoMirrorPartMove", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes no arguments, so whatever it operates on is chosen by the control's current
            // state.
            this.ocx.AddGeoMirrorPartMove();
        }

        /// <param name="nWidth">너비</param>
        /// <param name="nHeight">키</param>
        public virtual void SetCanvasSize(ushort nWidth, ushort nHeight) {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCanvasSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Width and height are ushort, so sizes above 65535 cannot be expressed and a
            // control's int Width or Height must be cast.
            this.ocx.SetCanvasSize(nWidth, nHeight);
        }
        
        /// <summary>
        /// nCanvasIdx is a signed short, the same type as nOnlyCanvasIdx in
        /// GetScreenToFileBy2DView, so an index can move between the two without a cast.
        /// </summary>
        public virtual void SetCanvasResetViewPos(short nCanvasIdx) {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCanvasResetViewPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCanvasResetViewPos(nCanvasIdx);
        }

        /// <summary>
        /// 편집-편집기선택된각각의관찰대상및형상-가시성설정
        /// </summary>
        public virtual void Set2DViewCreateObjectWithModel(ushort bViewISO) {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithModel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Despite its b prefix, bViewISO is a ushort, so it is not limited to two values by
            // the type.
            this.ocx.Set2DViewCreateObjectWithModel(bViewISO);
        }

        /// <summary>
        /// 텍스트생성-편집기선택된각각의관찰대상및형상-가시성설정
        /// </summary>
        public virtual void Set2DViewCreateWithText(string szText) {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateWithText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The text is forwarded without a null or empty check.
            this.ocx.Set2DViewCreateWithText(szText);
        }

        /// <summary>
        /// row and column are ushort counts forwarded unchecked, so zero is passed on as is.
        /// </summary>
        public virtual void Set2DViewCreateWithTable(ushort row, ushort column) {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateWithTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Set2DViewCreateWithTable(row, column);
        }

        /// <summary>
        /// 조회하기위해데이터복사
        /// </summary>
        public virtual void CopySelectedObjectBy2DView() {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CopySelectedObjectBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Copy and paste keep no buffer in this class; whatever is copied is held by the
            // control between this call and PasteSelectedObjectBy2DView.
            this.ocx.CopySelectedObjectBy2DView();
        }

        /// <summary>
        /// 조회하기위해데이터붙이기
        /// </summary>
        public virtual void PasteSelectedObjectBy2DView() {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PasteSelectedObjectBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwards with no arguments, so what gets pasted depends on the control's earlier
            // copy.
            this.ocx.PasteSelectedObjectBy2DView();
        }

        /// <summary>
        /// 선택된각각의관찰대상삭제-조회하기위해
        /// </summary>
        public virtual void DeleteSelectedObjectBy2DView() {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteSelectedObjectBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Acts on the control's current selection; compare DeleteObjectBy2DView, which takes
            // an explicit ID.
            this.ocx.DeleteSelectedObjectBy2DView();
        }

        /// <summary>
        /// 조회하기위해모든관찰대상삭제
        /// </summary>
        public virtual void DeleteAllObjectBy2DView() {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteAllObjectBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // No confirmation or undo is handled in this wrapper; the call goes straight through.
            this.ocx.DeleteAllObjectBy2DView();
        }

        /// <summary>
        /// 조회하기위해모든관찰대상삭제-와동반됨
        /// </summary>
        public virtual void DeleteAllNonObjectBy2DView() {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteAllNonObjectBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // A separate entry point from DeleteAllObjectBy2DView; both are argument-free
            // pass-throughs.
            this.ocx.DeleteAllNonObjectBy2DView();
        }

        /// <summary>
        /// 선분편집기-편집기선택된각각의관찰대상및형상-가시성설정
        /// </summary>
        public virtual void Set2DViewCreateObjectWithSection() {
            // This and the following parameterless Set2DViewCreateObjectWith members share one
            // guard-then-forward shape and differ only in which control call they reach.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithSection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // No shape parameters are passed, so any size or position comes from later canvas
            // input such as the mouse calls below.
            this.ocx.Set2DViewCreateObjectWithSection();
        }

        /// <summary>
        /// 점편집기-편집기선택된각각의관찰대상및형상-가시성설정
        /// </summary>
        public virtual void Set2DViewCreateObjectWithPoint() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwards with no arguments.
            this.ocx.Set2DViewCreateObjectWithPoint();
        }

        /// <summary>
        /// 기본어하편집기-편집기선택된각각의관찰대상및형상-가시성설정
        /// </summary>
        public virtual void Set2DViewCreateObjectWithLine() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwards with no arguments.
            this.ocx.Set2DViewCreateObjectWithLine();
        }

        /// <summary>
        /// 극히소수의개체군법편집기-편집기선택된각각의관찰대상및형상-가시성설정
        /// </summary>
        public virtual void Set2DViewCreateObjectWithPolyline() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithPolyline", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwards with no arguments.
            this.ocx.Set2DViewCreateObjectWithPolyline();
        }

        /// <summary>
        /// 볼록한편집기-편집기선택된각각의관찰대상및형상-가시성설정
        /// </summary>
        public virtual void Set2DViewCreateObjectWithArc() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithArc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwards with no arguments.
            this.ocx.Set2DViewCreateObjectWithArc();
        }

        /// <summary>
        /// 렬(지원기반)편집기-편집기선택된각각의관찰대상및형상-가시성설정
        /// </summary>
        public virtual void Set2DViewCreateObjectWithCircle() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithCircle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwards with no arguments.
            this.ocx.Set2DViewCreateObjectWithCircle();
        }

        /// <summary>
        /// 사각형의편집기-편집기선택된각각의관찰대상및형상-가시성설정
        /// </summary>
        public virtual void Set2DViewCreateObjectWithRectangle() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithRectangle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwards with no arguments.
            this.ocx.Set2DViewCreateObjectWithRectangle();
        }

        /// <summary>
        /// 로스플라인편집기-편집기선택된각각의관찰대상및형상-가시성설정
        /// </summary>
        public virtual void Set2DViewCreateObjectWithSpline() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithSpline", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwards with no arguments.
            this.ocx.Set2DViewCreateObjectWithSpline();
        }

        /// <summary>
        /// 좜마구리상자편집기-편집기선택된각각의관찰대상및형상-가시성설정
        /// </summary>
        public virtual void Set2DViewCreateObjectWithCloudBox() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithCloudBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwards with no arguments; this is the last of the parameterless creation switches.
            this.ocx.Set2DViewCreateObjectWithCloudBox();
        }

        /// <summary>
        /// 편집기CanvasMouseButtonDown
        /// </summary>
        public virtual void CanvasMouseButtonDown(ushort type, short x, short y) {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CanvasMouseButtonDown", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // x and y are short, while WinForms mouse coordinates are int, so callers cast; an
            // unchecked cast wraps values outside −32768..32767, for example 40000 becomes −25536.
            this.ocx.CanvasMouseButtonDown(type, x, y);
        }

        /// <summary>
        /// 편집기CanvasMouseMove
        /// </summary>
        public virtual void CanvasMouseMove(short x, short y) {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CanvasMouseMove", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same short coordinate limits as CanvasMouseButtonDown; move events carry no button
            // type.
            this.ocx.CanvasMouseMove(x, y);
        }

        /// <summary>
        /// 편집기CanvasMouseButtonUp
        /// </summary>
        public virtual void CanvasMouseButtonUp(ushort type, short x, short y) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CanvasMouseButtonUp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Mirrors CanvasMouseButtonDown, with the same ushort type and short coordinates.
            this.ocx.CanvasMouseButtonUp(type, x, y);
        }

        /// <summary>
        /// 편집기CanvasMouseWheel
        /// </summary>
        public virtual void CanvasMouseWheel(short delta, short x, short y) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CanvasMouseWheel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // delta is a short; a WinForms MouseEventArgs.Delta such as 120 or −120 fits once cast
            // from int.
            this.ocx.CanvasMouseWheel(delta, x, y);
        }

        /// <summary>
        /// 편집기CanvasMouseDoubleClick
        /// </summary>
        public virtual void CanvasLButtonDBClick(short x, short y) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CanvasLButtonDBClick", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Only coordinates are passed, with no button type, unlike the button down and up
            // calls.
            this.ocx.CanvasLButtonDBClick(x, y);
        }

        /// <summary>
        /// 편집기CanvasKeyDown는특정한키보드킹
        /// </summary>
        public virtual void CanvasKeyDown(int keyValue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CanvasKeyDown", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // keyValue is an int, the same type as WinForms KeyEventArgs.KeyValue, so it can be
            // forwarded without a cast.
            this.ocx.CanvasKeyDown(keyValue);
        }

        /// <summary>
        /// 편집기CanvasKeyUp는특정한키보드킹
        /// </summary>
        public virtual void CanvasKeyUp(int keyValue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CanvasKeyUp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Pairs with CanvasKeyDown and takes the same int key value.
            this.ocx.CanvasKeyUp(keyValue);
        }

        /// <summary>
        /// 현재선택된3D객체에대한2DViewer현상공동작용해하는가능성이있는역할조회하기위해그리고식의전체내용적합데이터획득하다<br/>지점ID, 모델ID, 그룹ID, 캡명칭, 변형(위치/방위/크기), 형상객체유형, open/Close 선언문, 가시성, 항목특성: Margin, OffsetMargin, Scalemargin, pivot
        /// </summary>
        public virtual string GetObjectAllinfoBy2DView() {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetObjectAllinfoBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The info string is returned untouched; splitting it into the fields listed in the
            // summary is the caller's job.
            return this.ocx.GetObjectAllinfoBy2DView();
        }

        /// <summary>
        /// 선택된각각의관찰대상객체군-보인다2DViewer차단된○
        /// </summary>
        public virtual void SelectAllObjectBy2DView() {
            // Throws before the call when the control is absent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectAllObjectBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Affects all objects at once; SelectObjectBy2DView handles a single ID.
            this.ocx.SelectAllObjectBy2DView();
        }

        /// <summary>
        /// 각각의관찰대상인선택항목해제
        /// </summary>
        public virtual void UnselectAllObjectBy2DView() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnselectAllObjectBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Undoes SelectAllObjectBy2DView and individual selections in one call.
            this.ocx.UnselectAllObjectBy2DView();
        }

        /// <summary>
        /// 객체선택된○로표시-선택해제된◎로표시
        /// </summary>
        public virtual void SelectObjectBy2DView(int nID, ushort select) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectObjectBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // nID is an int, and select is a ushort rather than a bool, so both selecting and
            // deselecting go through this one member.
            this.ocx.SelectObjectBy2DView(nID, select);
        }

        /// <summary>
        /// 편집기인만수모든관찰대상을보여주다-숨기다
        /// </summary>
        public virtual void ShowAllObjectBy2DView() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowAllObjectBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Argument-free counterpart of ShowObjectBy2DView.
            this.ocx.ShowAllObjectBy2DView();
        }

        /// <summary>
        /// 편집기인만수모든관찰대상인숨기다-보여주다
        /// </summary>
        public virtual void HideAllObjectBy2DView() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HideAllObjectBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Reverses ShowAllObjectBy2DView for every object.
            this.ocx.HideAllObjectBy2DView();
        }

        /// <summary>
        /// 관찰대상의보기표시/미확인-
        /// </summary>
        public virtual void ShowObjectBy2DView(int nID, ushort show) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowObjectBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Like SelectObjectBy2DView, this takes an int ID and a ushort switch, so one member
            // both shows and hides.
            this.ocx.ShowObjectBy2DView(nID, show);
        }

        /// <summary>
        /// 현재선택된각각의관찰대상의-데이터삭제
        /// </summary>
        public virtual void DeleteObjectBy2DView(int nID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteObjectBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Deletes by explicit ID rather than by the current selection; an unknown ID is passed
            // on without a check.
            this.ocx.DeleteObjectBy2DView(nID);
        }

        /// <summary>
        /// Set2DViewCreateWithText기본값템플릿-설정
        /// </summary>
        public virtual void Set2DViewDefaultTemplate(short nTemplet) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewDefaultTemplate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // nTemplet is a signed short forwarded unchecked, so negative values reach the
            // control.
            this.ocx.Set2DViewDefaultTemplate(nTemplet);
        }

        /// <summary>
        /// 측정 점 모드 준비
        /// </summary>
        public virtual void Set2DViewCreateWithMeasurePoint() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateWithMeasurePoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwards with no arguments.
            this.ocx.Set2DViewCreateWithMeasurePoint();
        }

        /// <summary>
        /// 측정 길이의 모드 준비
        /// </summary>
        public virtual void Set2DViewCreateWithMeasureLength() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateWithMeasureLength", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwards with no arguments.
            this.ocx.Set2DViewCreateWithMeasureLength();
        }

        /// <summary>
        /// Symbol불러오다하다
        /// </summary>
        public virtual void LoadSymbolBy2DView(string szSymbolFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadSymbolBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The file name is forwarded with no existence or path check, so a missing file is for
            // the control to handle.
            this.ocx.LoadSymbolBy2DView(szSymbolFileName);
        }

        /// <summary>
        /// SymbolID지정에따른특정한Symbol만들다
        /// </summary>
        public virtual void Set2DViewCreateWithSymbol(int symbolId, string szText) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateWithSymbol", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // symbolId is an int forwarded without checking it against symbols loaded through
            // LoadSymbolBy2DView.
            this.ocx.Set2DViewCreateWithSymbol(symbolId, szText);
        }

        /// <summary>
        /// Set2DViewCreateObject속성 - 그리기색조
        /// </summary>
        public virtual void Set2DViewCreateObjectItemColor(uint colColor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectItemColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Colours are uint; System.Drawing.Color.ToArgb returns an int that is negative for
            // opaque colours (alpha 255 in the top byte), so it needs an unchecked cast, since a
            // checked cast would throw OverflowException.
            this.ocx.Set2DViewCreateObjectItemColor(colColor);
        }

        /// <summary>
        /// Set2DViewCreateObject속성 - 확대축소
        /// </summary>
        public virtual void Set2DViewCreateObjectSymbolScale(float fScale) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectSymbolScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The scale float is not checked for zero or negative values.
            this.ocx.Set2DViewCreateObjectSymbolScale(fScale);
        }

        /// <summary>
        /// Set2DViewCreateObject속성 - 텍스트 높이
        /// </summary>
        public virtual void Set2DViewCreateObjectSymbolTextHeight(float fHeight) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectSymbolTextHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Height is forwarded as a float with no bounds check.
            this.ocx.Set2DViewCreateObjectSymbolTextHeight(fHeight);
        }

        /// <summary>
        /// Set2DViewCreateObject속성 - 회전시키다
        /// </summary>
        public virtual void Set2DViewCreateObjectSymbolRotate(float fAngle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectSymbolRotate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The angle is forwarded as given; no unit conversion happens here.
            this.ocx.Set2DViewCreateObjectSymbolRotate(fAngle);
        }

        /// <summary>
        /// 기본값 텍스트의 속성을 정렬 개체 속성
        /// </summary>
        public virtual void Set2DViewCreateObjectSymbolTextAlign(ushort align) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectSymbolTextAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // align is a ushort code with no enumeration defined in this class.
            this.ocx.Set2DViewCreateObjectSymbolTextAlign(align);
        }

        /// <summary>
        /// Set2DViewCreateObject속성 - 가시성 항목 텍스트 높이
        /// </summary>
        public virtual void Set2DViewCreateObjectItemTextHeight(float fHeight) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectItemTextHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This item text height is separate from the symbol text height set by
            // Set2DViewCreateObjectSymbolTextHeight.
            this.ocx.Set2DViewCreateObjectItemTextHeight(fHeight);
        }

        /// <summary>
        /// Set2DViewCreateObject속성 - 가시성항목 텍스트 색조
        /// </summary>
        public virtual void Set2DViewCreateObjectItemTextColor(uint colColor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectItemTextColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The uint colour follows the same cast rule as Set2DViewCreateObjectItemColor.
            this.ocx.Set2DViewCreateObjectItemTextColor(colColor);
        }

        /// <summary>
        /// Set2DViewCreateObject속성 - 가시성항목 측정 텍스트 높이
        /// </summary>
        public virtual void Set2DViewCreateObjectItemMeasureTextHeight(float fHeight) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectItemMeasureTextHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Height is forwarded as a float with no bounds check.
            this.ocx.Set2DViewCreateObjectItemMeasureTextHeight(fHeight);
        }

        /// <summary>
        /// Set2DViewCreateObject속성 - 가시성항목 측정 텍스트 색조
        /// </summary>
        public virtual void Set2DViewCreateObjectItemMeasureTextColor(uint colColor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectItemMeasureTextColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The uint colour is forwarded bit for bit.
            this.ocx.Set2DViewCreateObjectItemMeasureTextColor(colColor);
        }

        /// <summary>
        /// Set2DViewCreateObject속성 - 가시성항목 모델색조
        /// </summary>
        public virtual void Set2DViewCreateObjectItemModelColor(uint colColor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectItemModelColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The uint colour is forwarded bit for bit, like the other item colours.
            this.ocx.Set2DViewCreateObjectItemModelColor(colColor);
        }

        /// <summary>
        /// 마린GEO구조관련-Tree구조점검
        /// </summary>
        public virtual void SetMarineFrameParamAsTreeAxis(string szFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMarineFrameParamAsTreeAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Only a file name string is passed; reading the file is left entirely to the control.
            this.ocx.SetMarineFrameParamAsTreeAxis(szFileName);
        }

        public virtual void SetMeasurementSelectionOrBBoxSurfaceArea(ushort selectionModel, ushort bInnerArea, ushort bOutterArea, float xMin, float yMin, float zMin, float xMax, float yMax, float zMax) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMeasurementSelectionOrBBoxSurfaceArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The six floats are min x, y, z followed by max x, y, z; nothing here checks that
            // each min is at most its max, and the three leading flags are ushort.
            this.ocx.SetMeasurementSelectionOrBBoxSurfaceArea(selectionModel, bInnerArea, bOutterArea, xMin, yMin, zMin, xMax, yMax, zMax);
        }

        /// <summary>
        /// 1차원적인 측정 ID에 대한 2차원적인 측정의 ID의 지점 추가-관목조각의 가닥-의존하다-를 ID 조회하기위해 가시성 필수 측정
        /// </summary>
        public virtual ushort Add2DMeasureFrom3DMeasure(object measureIDs) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Add2DMeasureFrom3DMeasure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // measureIDs is an untyped object forwarded as is, and the ushort result is returned
            // unchanged.
            return this.ocx.Add2DMeasureFrom3DMeasure(measureIDs);
        }

        /// <summary>
        /// 이미지 보다
        /// </summary>
        public virtual void Set2DViewCreateObjectWithImage(string imagePath) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The image path is forwarded without a check that the file exists.
            this.ocx.Set2DViewCreateObjectWithImage(imagePath);
        }

        /// <summary>
        /// 2DViewer영상화
        /// </summary>
        public virtual void Export2DWGBy2DView(string fileName, ushort fileVersion) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Export2DWGBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // fileVersion is a ushort code whose valid values are defined by the control; the file
            // name is not checked.
            this.ocx.Export2DWGBy2DView(fileName, fileVersion);
        }

        /// <summary>
        /// 2DViewer영상화
        /// </summary>
        public virtual void Export2PDFBy2DView(string fileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Export2PDFBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Only a file name is passed, with no format version, unlike Export2DWGBy2DView.
            this.ocx.Export2PDFBy2DView(fileName);
        }
    }
}
#pragma warning restore 1591
