namespace PeldaNo
{
    /// <summary>
    /// Every value is explicit, and RK_MAX (66) is one past the last kind. Add new kinds below it
    /// and raise RK_MAX to match.
    /// </summary>
    public enum Review_Kind : ushort
    {
        /// <summary>
        /// The numbers are fixed explicitly, so kinds must not be renumbered once in use.
        /// </summary>
        RK_NONE = 0,
        RK_SURFACE_NOTE = 1,
        RK_2D_NOTE = 2,
        RK_3D_NOTE = 3,
        RK_USER_VIEW = 4,
        RK_DRAW = 5,
        RK_MEASURE_POS = 6,
        RK_MEASURE_DISTANCE = 7,
        RK_MEASURE_ANGLE = 8,
        RK_FOLDER = 9,
        RK_MEASURE_POS_AS_SHIPGRID = 10,
        RK_MEASURE_EDGE_LENGTH = 11,
        RK_MEASURE_CIRCLE_CENTER = 12,
        RK_MEASURE_CIRCLE_RADIUS = 13,
        RK_MEASURE_POINT_DISTANCE = 14,
        /// <summary>
        /// Values 15 to 17 measure along the screen axes, while 50 to 52 measure along the x, y and
        /// z axes.
        /// </summary>
        RK_MEASURE_X_AXIS_POINT_DISTANCE = 15,    // x화면 축 방향의 두 점 거리
        RK_MEASURE_Y_AXIS_POINT_DISTANCE = 16,    // y화면 축 방향의 두 점 거리
        RK_MEASURE_Z_AXIS_POINT_DISTANCE = 17,    // z화면 축 방향의 두 점 거리
        RK_MEASURE_PART_MIN_DISTANCE = 18,
        RK_MEASURE_PLANE_PARALLEL_DISTANCE = 19,
        RK_MEASURE_CUSTOM_AXIS_DISTANCE = 20,
        RK_MEASURE_LINKED_DISTANCE = 21,
        RK_MEASURE_LINKED_AREA = 22,
        RK_MEASURE_ONE_POINT_FIXED_DISTANCE = 23,
        RK_CUSTOM_LENGTH = 24,
        RK_USER_REF_AXIS = 25,
        RK_MEASURE_HOLE_DEPTH = 26,
        RK_MEASURE_SURFACE_MIN_DISTANCE = 27,
        RK_MEASURE_POINTSURFACE_MIN_DISTANCE = 28,
        RK_MEASURE_BOUNDBOX = 29,
        RK_MEASURE_CIRCLE_DIAMETER = 30,
        RK_MEASURE_MULTI_HOLE_DEPTH = 31,
        RK_MEASURE_SURFACE_ANGLE = 32,
        RK_MEASURE_SURFACE_MAX_DISTANCE = 33,
        RK_MEASURE_CURVED_SURFACE_AREA = 34,
        RK_MEASURE_MASS_CENTER_POS = 35,
        RK_MEASURE_BOUNDBOX_PARAM = 36,
        RK_MEASURE_GROUP_ID = 37,
        RK_MEASURE_PROJECTED_AREA = 38,
        RK_MEASURE_SURFACE_SURFACE_MAX_HEIGHT = 39,
        RK_MEASURE_ARC_LENGTH = 40,
        RK_MEASURE_NORMAL_ANGLE = 41,
        RK_MEASURE_SLOTHOLE_DISTANCE = 42,
        RK_MEASURE_MATERIAL_PROPERTY = 43,
        RK_MEASURE_PART_MAX_DISTANCE = 44,
        RK_MEASURE_BC_ANGLE = 45,
        RK_SURFACE_ROUGHNESS = 46,
        RK_SURFACE_TOLERANCING = 47,
        RK_MEASURE_CYLINDERMINDISTANCE = 48,
        RK_MEASURE_AXIS_CYLINDERMINDISTANCE = 49,
        RK_MEASURE_X_AXIS_LINKED_DISTANCE = 50,// x축 방향의 길이 측정
        RK_MEASURE_Y_AXIS_LINKED_DISTANCE = 51,// y축 방향의 길이 측정
        RK_MEASURE_Z_AXIS_LINKED_DISTANCE = 52,// z축 방향의 길이 측정
        /// <summary>
        /// Values 54 to 57 cover point-to-part minimum distance, first in general and then along x,
        /// y and z.
        /// </summary>
        RK_MEASURE_AXIS_POINT_DISTANCE = 53,   // 1. 현재 화면의 시야 방향을 기준 서로 평행인 직선 사이의 두 점거리
        RK_MEASURE_POINT_MIN_DISTANCE_PART = 54,
        RK_MEASURE_X_AXIS_POINT_MIN_DISTANCE_PART = 55,
        RK_MEASURE_Y_AXIS_POINT_MIN_DISTANCE_PART = 56,
        RK_MEASURE_Z_AXIS_POINT_MIN_DISTANCE_PART = 57,
        RK_CAD_REF_AXIS = 58, // CAD 데이터에서 직교 좌표계 추출
        RK_MEASURE_SELECTION_BOX_AREA = 59,
        /// <summary>
        /// Values 60 to 62 cover the screen-plane pairs xy, yz and zx, which go with the
        /// single-axis 15 to 17.
        /// </summary>
        RK_MEASURE_XY_AXIS_POINT_DISTANCE = 60,   // xy화면 축 방향의 두 점 거리
        RK_MEASURE_YZ_AXIS_POINT_DISTANCE = 61,   // yz화면 축 방향의 두 점 거리
        RK_MEASURE_ZX_AXIS_POINT_DISTANCE = 62,   // zx화면 축 방향의 두 점 거리
        /// <summary>
        /// Notes: a comment, a note read from a BCF file, and a note written by hand.
        /// </summary>
        RK_COMMENT = 63,
        RK_BCF_NOTE = 64,
        RK_MANUAL_NOTE = 65,
        /// <summary>
        /// Keep this at one past the highest kind.
        /// </summary>
        RK_MAX = 66
    }
}
