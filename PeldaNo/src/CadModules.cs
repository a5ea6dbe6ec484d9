using System;

namespace PeldaNo
{
    /// <summary>
    /// 측정 타입
    /// </summary>
    public enum CAD2D_MEASURE_KIND : int
    {
        /// <summary>
        /// Values are paired with CAD2D_MOUSEMODE by name, not by number; MK_POINT is 1 while
        /// MM_MEASURE_POINT is 5, so cast between the two through a mapping, never by integer.
        /// </summary>
        MK_REFERENCE = 0, // 기준점
        MK_POINT = 1, // 좌표
        MK_CIRCLE_DIAMETER = 2, // 원지름
        MK_CIRCLE_RADIUS = 3, // 원반지름
        MK_POINT_FROM_REF = 4, // 거리
        MK_XLENGTH_FROM_REF = 5, // X거리
        MK_YLENGTH_FROM_REF = 6, // Y거리
        MK_POINT2POINT_LENGTH = 7, // Point to Point
        MK_LINE2LINE_LENGTH = 8, // Line to Line		
        MK_3POINT_ANGLE = 9, // 3점간의 각도	
        MK_2LINE_ANGLE = 10, // 2선간의 각도	
        MK_POLYGON_AREA = 11, // 다각형 면적
        MK_CIRCLE_AREA = 12, // 원 면적
        MK_VISUAL_NOTE = 13, // 비주얼 노트
        MK_SNAPSHOT = 14, // 스냅숏 모드
        MK_POINT2POINT_XAXIS_LENGTH = 15, // Point to Point X 축
        MK_POINT2POINT_YAXIS_LENGTH = 16, // Point to Point Y 축
        MK_ENTITYCENTER_LINE_LENGTH = 17, // 부재중심간 연장선간의 거리
        MK_POS_FROM_REF = 18, // 절대위치
        MK_LINE_LENGTH = 19, // 선길이
        MK_LINE_REP_LENGTH = 20, // 파이프 중심선길이
        MK_ARC_LENGTH = 21, // 원호길이
        MK_LINE = 22, // 직선
        MK_BOX = 23, // 사각형
        MK_CIRCLE = 24, // 원
        MK_CLOUD = 25, // 구름
        MK_LINES = 26, // 선
        MK_ARROW_LINES = 27, // 화살선
        MK_TRIANGLE = 28, // 삼각형
        /// <summary>
        /// MK_AREAVIEW carries no label; its mouse-mode counterpart MM_MEASURE_AREAVIEW is 35, not
        /// 29.
        /// </summary>
        MK_AREAVIEW = 29,
    }

    /// <summary>
    /// 마우스 모드
    /// </summary>
    public enum CAD2D_MOUSEMODE : int
    {
        /// <summary>
        /// Mouse modes 1 to 4, 22 and 23 have no matching CAD2D_MEASURE_KIND, so not every mouse
        /// mode yields a measurement kind.
        /// </summary>
        MM_FREE = 0, // 비활성상태
        MM_MEASURE_OBJ_MOVE = 1, // 측정 개체 이동
        MM_MEASURE_SYMBOL_MOVE = 2,	// 심볼 이동				
        MM_MEASURE_REFERENCE = 3,	// 기준점 측정
        MM_MEASURE_REFERENCE_BY_ANGLE = 4,	// 각도에 의해 기준점 측정
        MM_MEASURE_POINT = 5,	// 좌표 측정
        MM_MEASURE_CIRCLE_DIAMETER = 6,	// 원 지름 측정
        MM_MEASURE_CIRCLE_RADIUS = 7,	// 원 반지름 측정
        MM_MEASURE_POINT_FROM_REF = 8,	// 거리 측정
        MM_MEASURE_XLENGTH_FROM_REF = 9,	// X 거리 측정
        MM_MEASURE_YLENGTH_FROM_REF = 10,	// Y 거리 측정
        MM_MEASURE_POINT2POINT_LENGTH = 11,	// Point To Point 측정
        MM_MEASURE_LINE2LINE_LENGTH = 12,	// Line To Line 측정
        MM_MEASURE_3POINT_ANGLE = 13,	// 3점간의 각도 측정
        MM_MEASURE_2LINE_ANGLE = 14,	// 2선간의 각도 측정
        MM_MEASURE_POLYGON_AREA = 15,	// 다각형 면적 측정
        MM_MEASURE_CIRCLE_AREA = 16,	// 원 면적 측정
        MM_MEASURE_VISUAL_NOTE = 17,	// 비주얼 노트
        MM_MEASURE_SNAPSHOT = 18,	// 스냅숏
        MM_MEASURE_POINT2POINT_XAXIS_LENGTH = 19,	// Point To Point X 측정
        MM_MEASURE_POINT2POINT_YAXIS_LENGTH = 20,	// Point To Point Y 측정
        MM_MEASURE_ENTITYCENTER_LINE_LENGTH = 21,	// 부재중심간 연장선간의 거리
        MM_MEASURE_PICKENTITY_HIDE = 22,	// 선택부재 숨김
        MM_MEASURE_PICKAREA_ADD = 23,	// 선택영역 추가
        MM_MEASURE_POS_FROM_REF = 24,	// 절대 위치
        MM_MEASURE_LINE_LENGTH = 25,	// 선길이
        MM_MEASURE_LINE_REP_LENGTH = 26,	// 파이프중심선 길이
        MM_MEASURE_ARC_LENGTH = 27,	// 호길이
        MM_MEASURE_LINE = 28,	// 직선
        MM_MEASURE_BOX = 29,	// 사각형
        MM_MEASURE_CIRCLE = 30,	// 원
        MM_MEASURE_CLOUD = 31,	// 구름
        MM_MEASURE_LINES = 32,	// 선
        MM_MEASURE_ARROW_LINES = 33,	// 화살선
        MM_MEASURE_TRIANGLE = 34,	// 삼각형
        MM_MEASURE_AREAVIEW = 35,	// Area View 브러시 
    }
    /// <summary>
    /// 클래시 결과 내보내기 타입
    /// </summary>
    public enum CLASHRESULT_EXPORTTYPE : int
    {
        /// <summary>
        /// NONE is 0, so a default-initialised field of this type means no export view was chosen.
        /// </summary>
        NONE = 0,
        CURRENT = 1,
        ISO = 2,
        PLAN = 3,
        SECTION = 4,
        ELEVATION = 5,
    }
    /// <summary>
    /// 클래시 결과 이미지 타입
    /// </summary>
    public enum CLASHRESULT_IMAGETYPE : int
    {
        PART = 0,
        ASSEMBLY = 1,
    }
    /// <summary>
    /// Backed by ushort, so a value passed as int must fit 0 to 65535 when cast.
    /// </summary>
    public enum CONTEXTMENU_ITEMTYPE : ushort
    {
        SEPARATOR = 0, // 구분선
        CONTEXTMENU = 1, // 메뉴
    }
    public enum CONTEXTMENU_TYPE : ushort
    {
        COMPARTMENT_HOME = 0, // 홈 
        COMPARTMENT_ITEM = 1, // 아이템
        COMPARTMENT_GROUP = 2, // 그룹
        MODEL_SINGLE = 3, // 모델(단독)
        MODEL_MULTI = 4, // 모델(복수)
        MODEL_AVATA = 5, // 파트너
        VIEW_SINGLE = 6,
        VIEW_MULTI = 7,
    }
    public enum CableShapeTypes : ushort
    {
        Line = 0,
        Square = 1,
        Circle = 2,
        Vertex = 3,
    }
    public enum CameraInfoType : int
    {
        VIZZARD = 0,
        MOBILE = 1,
    }
    public enum CameraModes : ushort
    {
        PLANT_TOP = 0,
        PLANT_BOTTOM = 1,
        SECTION_FRONT = 2,
        SECTION_BACK = 3,
        ELEVATION_LEFT = 4,
        ELEVATION_RIGHT = 5,
        ISOPLUS = 6,
        ISOMINUS = 7,
        /// <summary>
        /// Value 8 is skipped; a cast from 8 gives an unnamed CameraModes value that matches none
        /// of the members.
        /// </summary>
        YISOPLUS = 9,
    }
    public enum ChangedCompartmentItem : ushort
    {
        GROUP_ADD = 0,
        GROUP_EDIT = 1,
        GROUP_DELETE = 2,
        COMPARTMENT_ADD = 3,
        COMPARTMENT_EDIT = 4,
        COMPARTMENT_DELETE = 5,
    }
    public enum ChildrenTypes : ushort
    {
        Children = 0,
        All_Children = 1,
    }
    /// <summary>
    /// 클래시테스트 결과
    /// </summary>
    public enum ClashResultFlag : int
    {
        /// <summary>
        /// Member names are Korean identifiers, so code and serialised names that use Enum.ToString
        /// or Enum.Parse depend on these exact spellings.
        /// </summary>
        신규 = 0,
        확인 = 1,
        확정 = 2,
        보류 = 3,
        중복 = 4,
    }
    /// <summary>
    /// Clash 테스트 결과 타입
    /// </summary>
    public enum ClashResultType : int
    {
        /// <summary>
        /// Unknown is 0, so an uninitialised result reads as Unknown rather than any real clash
        /// type.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Unused1 stays at 1 so that stored results keep their numbers; 근접 keeps 2 for the same
        /// reason.
        /// </summary>
        Unused1 = 1,		/* 기존 Clash 결과는 ERROR 타입이 1 이었으나 사용 안 함*/
        근접 = 2,				/* 기존 Clash 결과는 WARNING 타입이 2 이었으나 사용 안 함*/
        접촉 = 3,
        침투 = 4,
        여유 = 5,
        /// <summary>
        /// Unused2 has the same value, 3, as 접촉. Enum.ToString on 3 may return either name and
        /// Enum.Parse accepts both, so compare by value, not by name.
        /// </summary>
        Unused2 = 3,		/* 기존 Clash 결과는 LOGIC 타입이 3 이었으나 사용 안 함*/
    }
    /// <summary>
    /// 클래시 그룹
    /// </summary>
    public enum ClashTarget : int
    {
        고정그룹 = 0,
        이동그룹 = 1,
    }
    public enum ClashTestResultDrawStyles : ushort
    {
        ORIGINAL = 0,
        GRAY = 1,
        Transparency = 2,
        HIDE = 3,
    }
    public enum CompareFlag : int
    {
        /// <summary>
        /// Member casing is mixed (left, overlap, Right); name-based parsing must match it exactly.
        /// </summary>
        left = 0,
        overlap = 1,
        Right = 2,
    }
    public enum CompartmentBoxTargetTypes : ushort
    {
        ALL = 0,
        Selected = 1,
        Visible = 2,
    }
    public enum CrossBoundBox : ushort
    {
        Fullycontained = 0,
        IncludingPart = 1,
    }
    public enum CtType : ushort
    {
        CtTypeSelf = 0,
        CtTypeSelGroup = 1,
        CtTypeG2G = 2,
        CtTypeMoving = 3,
    }
    public enum DEPLOY_TYPES : int
    {
        NONE = 0,
        VIZZARD_MANAGER = 1,
        VIZZARD_STANDARD = 2, // VIZZARD REVIEW
        VIZDESIGN = 3,
        VIZSTAR = 4, // VIZZARD STAR
    }
    public enum DIALOG_TYPES : int
    {
        COMPARTMENT_SIZE = 0,
        COMPARTMENT_NAME = 1,
        COMPARTMENT_GROUP_NAME = 2,
        OBJECT_COLOR = 3,
        OBJECT_ALPHA = 4,
        MOVE_OBJECT = 5,
        ROTATE_OBJECT = 6,
        RENAME = 7,
        NOTE_SURFACE = 8,
    }
    /// <summary>
    /// 비교 표시 타입
    /// </summary>
    public enum DISPLAY_TYPE : int
    {
        DT_SOLID_OVERLAY = 0, 		// overlay 비교 타입 3Dobject
        DT_SOLID_OVERLAY_INVERSE = 1, 		// overlay 비교 타입 2Dobject
        DT_SOLID_FOCUS_DELETE = 2, 		// 간섭체크시 삭제된 객체를 표시하는 타입
        DT_SOLID_FOCUS_NEW = 3, 		// 간섭체크시 추가된 객체를 표시하는 타입
        DT_SRC_SOLID_COMPARE_WIRE = 4, 		// SrcSolidCompareWire 타입
        DT_SRC_WIRE_COMPARE_SOLID = 5, 		// SrcWireCompareSolid 타입
        DT_SRC_WIRE_COMPARE_WIRE = 6, 		// SrcWireCompareWire 타입
    }
    /// <summary>
    /// 드로잉툴
    /// </summary>
    public enum DRAG_PROCESS_RET : int
    {
        /// <summary>
        /// No explicit values, so the members are 0, 1 and 2 in declaration order; inserting a
        /// member renumbers those after it.
        /// </summary>
        DRAG_PROCESS_OK,		// 드래그 처리 완료
        DRAG_PROCESS_NO_SELECTED_AREA,		// 선택된 영역이 없어 드래그 처리를 진행할 수 없음
        DRAG_PROCESS_NO_TEXT_IN_SELECTED_AREA	// 선택된 영역 내에 유효한 텍스트가 없어 드래그 처리를 진행할 수 없음
    }
    /// <summary>
    /// 홀 위치 지정 도형 타입
    /// </summary>
    public enum DRAWITEM_HOLE_TYPE : int
    {
        /// <summary>
        /// Numbering starts at 1 and jumps from 7 to 10, so 0 and 8 to 9 are not members; a
        /// default-initialised field holds 0, which matches none of them.
        /// </summary>
        CIRCLE = 1, // 원
        ARC = 2, // 원호 
        D = 3, // D
        OFFSET = 4, // ㄱ타입
        NOTCH = 5, // Notch
        OFFSET2 = 6, // ㄹ타입
        SHAPE_HULLTAIL = 7,	// 단면
        INNER_HOLE = 10,
    }
    public enum DWG_Version : int
    {
        /// <summary>
        /// Values are a 0-based index in release order, not the AC10xx code in the comments;
        /// DWG_R32_2018 is 5, not 1032.
        /// </summary>
        DWG_R15_2000 = 0, // AC1015 (2000, 2000/i)
        DWG_R18_2004 = 1, // AC1018 (2004, 2005, 2006)
        DWG_R21_2007 = 2, // AC1021 (2007, 2008, 2009)
        DWG_R24_2010 = 3, // AC1024 (2010, 2011, 2012)
        DWG_R27_2013 = 4, // AC1027 (2013, 2014, 2015, 2016, 2017)
        DWG_R32_2018 = 5, // AC1032 (2018, 2019, 2020, 2021, 2022, 2023, 2024)
    }
    /// <summary>
    /// 탐색기뷰_네비게이션 데이터 타입
    /// </summary>
    public enum DataType : int
    {
        /// <summary>
        /// PluginInfo is implicitly 1.
        /// </summary>
        GroupInfo = 0,// 그룹정보
        PluginInfo,// 플러그인정보
    }
    public enum DocumentTypes : int
    {
        THREE_DIMENSIONS = 0, // 3차원
        TWO_DIMENSIONS = 1, // 2차원
        START_PAGE = 2, // 시작페이지
    }
    public enum DojangAnode_CreateMode : int
    {
        INF_WALL = 0,
        NON_INF_WALL = 1,
        SELECT_FACE = 2,
    }
    public enum EffectDistanceType : int
    {
        /// <summary>
        /// Units are indexed from 0 in increasing size; mm is the default for an uninitialised
        /// field.
        /// </summary>
        mm = 0,
        cm = 1,
        m = 2
    }
    public enum EventLogId : int
    {
        UNHANDLED_EXCEPTION = 0
    }
    public enum ExpandDataNodeType : int
    {
        SOURCE = 0,
        TARGET = 1,
    }
    public enum ExpandDataType : int
    {
        Integer = 0,
        Decimal = 1,
        DateTime = 2,
        String = 3,
        Boolean = 4,
    }
    public enum ExportFileMode : ushort
    {
        ALL_MODEL = 0,
        NODE_INDEX = 1,
        SELECTED_NODE = 2,
        VISIBLE_ONLY = 3,
    }
    public enum ExportFileType : ushort
    {
        OBJ = 0,
        U3D = 1,
        STL_BINARY = 2,
        STL_ASCII = 3,
        VIZW = 4,
        VIZ = 5,
        IDTF = 6,
    }
    public enum ExportImageType : int
    {
        /// <summary>
        /// Member spelling Defuault is part of the public name; renaming it breaks callers and any
        /// name-based parsing.
        /// </summary>
        Defuault = 0,
        AllNewImage = 1,
        EmptyImage = 2,
        CurrentImage = 3,
    }
    public enum FocusObjectModes : ushort
    {
        FOCUS_OBJECT = 0,
        FOCUS_OBJECT_FIT_SCREEN = 1,
    }
    public enum FolderKind : ushort
    {
        UserView = 0,
        /// <summary>
        /// Implicit values follow: MarkupView is 1 and SectionView is 2.
        /// </summary>
        MarkupView,
        SectionView,
    }
    /// <summary>
    /// 폰트크기(TEXT)
    /// </summary>
    public enum FontSize : ushort
    {
        /// <summary>
        /// Values start at 10, not 0, so a zero-initialised FontSize matches no member. Each size
        /// has a plain value and the Bold value right after it, so the plain sizes are even and the
        /// Bold sizes odd; Size_8 is 10, Size_8_Bold 11, Size_72_Bold 41.
        /// </summary>
        Size_8 = 10,// 8
        Size_8_Bold,// 8(Bold)
        Size_9,// 9
        Size_9_Bold,// 9(Bold)
        Size_10,// 10
        Size_10_Bold,// 10(Bold)
        Size_11,// 11
        Size_11_Bold,// 11(Bold)
        Size_12,// 12
        Size_12_Bold,// 12(Bold)
        Size_14,// 14
        Size_14_Bold,// 14(Bold)
        Size_16,// 16
        Size_16_Bold,// 16(Bold)
        Size_18,// 18
        Size_18_Bold,// 18(Bold)
        Size_20,// 20
        Size_20_Bold,// 20(Bold)
        Size_22,// 22
        Size_22_Bold,// 22(Bold)
        Size_24,// 24
        Size_24_Bold,// 24(Bold)
        Size_26,// 26
        Size_26_Bold,// 26(Bold)
        Size_28,// 28
        Size_28_Bold,// 28(Bold)
        Size_36,// 36
        Size_36_Bold,// 36(Bold)
        Size_48,// 48
        Size_48_Bold,// 48(Bold)
        Size_72,// 72
        Size_72_Bold// 72(Bold)
    }
    /// <summary>
    /// 폰트크기(MeasureSymbol)
    /// </summary>
    public enum FontSize2 : ushort
    {
        /// <summary>
        /// Unlike FontSize, this starts at 0 and has no Bold entries, with a shorter set of sizes;
        /// Size_12 here is 2 but FontSize.Size_12 is 18, so the two enums cannot be cast to each
        /// other.
        /// </summary>
        Size_8 = 0,// 8
        Size_10,// 10
        Size_12,// 12
        Size_14,// 14
        Size_18,// 18
        Size_24,// 24
        Size_36,// 36
        Size_48,// 48
        Size_72// 72
    }
    public enum FrameItemTypes : int
    {
        XY_Plane = 0,
        YZ_Plane = 1,
        ZX_Plane = 2,
        /// <summary>
        /// Values 0 to 2 name coordinate planes; 3 to 5 name the view directions that
        /// CLASHRESULT_EXPORTTYPE also uses, though there they are numbered 3 to 5 after NONE,
        /// CURRENT and ISO.
        /// </summary>
        Plan = 3,
        Section = 4,
        Elevation = 5,
    }
    public enum GroupType : int
    {
        Folder = 0,
        Group = 1,
        Markup = 2,
    }
}
