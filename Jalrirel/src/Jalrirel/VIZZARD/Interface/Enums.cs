/*
 * Declares 2D CAD enums: length units with explicit integer codes, mouse interaction modes ranging
 * from free movement and box zoom through measurement and markup tools, and result codes for a
 * drag over a selected area. Explicit values keep each member's integer fixed regardless of
 * declaration order.
 */
namespace Jalrirel.VIZZARD.Interface
{
	public enum CAD2D_UNIT_KIND
    {
        CUK_NONE = 0,
        CUK_MM = 1,
        CUK_CM = 2,
        CUK_M = 3,
        CUK_INCH = 4,
        CUK_FEET = 5,
        /// <summary>
        /// CUK_MAX is 6, one above the highest unit code, CUK_FEET (5).
        /// </summary>
        CUK_MAX = 6
    }

    public enum CAD2D_MOUSEMODE
    {
        /// <summary>
        /// Mode values run contiguously from 0 to 36 with no gaps.
        /// </summary>
        MM_FREE = 0,
        MM_BOXZOOM = 1,

        MM_MEASURE_OBJ_MOVE = 2,
        MM_MEASURE_SYMBOL_MOVE = 3,

        MM_MEASURE_REFERENCE = 4,
        MM_MEASURE_REFERENCE_BY_ANGLE = 5,
        MM_MEASURE_POINT = 6,
        MM_MEASURE_CIRCLE_DIAMETER = 7,
        MM_MEASURE_CIRCLE_RADIUS = 8,
        MM_MEASURE_POINT_FROM_REF = 9,
        MM_MEASURE_XLENGTH_FROM_REF = 10,
        MM_MEASURE_YLENGTH_FROM_REF = 11,
        MM_MEASURE_POINT2POINT_LENGTH = 12,
        MM_MEASURE_LINE2LINE_LENGTH = 13,
        MM_MEASURE_3POINT_ANGLE = 14,
        MM_MEASURE_2LINE_ANGLE = 15,
        MM_MEASURE_POLYGON_AREA = 16,
        MM_MEASURE_CIRCLE_AREA = 17,
        MM_MEASURE_VISUAL_NOTE = 18,
        MM_MEASURE_SNAPSHOT = 19,
        MM_MEASURE_POINT2POINT_XAXIS_LENGTH = 20,
        MM_MEASURE_POINT2POINT_YAXIS_LENGTH = 21,
        MM_MEASURE_ENTITYCENTER_LINE_LENGTH = 22,
        MM_MEASURE_PICKENTITY_HIDE = 23,
        MM_MEASURE_PICKAREA_ADD = 24,
        MM_MEASURE_POS_FROM_REF = 25,

        //line
        MM_MEASURE_LINE_LENGTH = 26,
        MM_MEASURE_LINE_REP_LENGTH = 27,
        MM_MEASURE_ARC_LENGTH = 28,
        MM_MEASURE_LINE = 29,

        // Markups tool
        MM_MEASURE_BOX = 30,
        MM_MEASURE_CIRCLE = 31,
        MM_MEASURE_CLOUD = 32,
        MM_MEASURE_LINES = 33,
        MM_MEASURE_ARROW_LINES = 34,
        MM_MEASURE_TRIANGLE = 35,

        MM_MEASURE_AREAVIEW = 36,
    };

    public enum DRAG_PROCESS_RET
    {
        DRAG_PROCESS_OK = 0,
        /// <summary>
        /// Implicitly numbered after DRAG_PROCESS_OK, so this is 1 and the next member is 2.
        /// </summary>
        DRAG_PROCESS_NO_SELECTED_AREA,
        DRAG_PROCESS_NO_TEXT_IN_SELECTED_AREA,
    };
}
