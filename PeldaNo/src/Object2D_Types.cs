/*
 * 2D object kinds numbered in ranges: containers below 100, shapes from 100, text items from 1000,
 * then table, image and model views, and measures from 4000.
 */
namespace PeldaNo
{
    public enum Object2D_Types : int
    {
        /// <summary>
        /// FOLDER and GROUP follow NONE implicitly as 1 and 2.
        /// </summary>
        NONE = 0,
        FOLDER,
        GROUP,

        #region shape
        /// <summary>
        /// Shapes run 100 to 111 consecutively, so the next free shape value is 112.
        /// </summary>
        POINT = 100,
        LINE = 101,
        POLYLINE = 102,
        ARC = 103,
        CIRCLE = 104,
        RECTANGLE = 105,
        SPLINE = 106,
        CLOUD_BOX = 107,
        SHIPGRID = 108,
        CLOUD_POLYLINE = 109,
        AXIS = 110,
        ROUND = 111,
        #endregion shape

        #region text
        TEXT = 1000,
        SYMBOL = 1001,
        TEMPLET_TEXT_BOX = 1002,
        SUBPICTURE = 1003,
        SURFACENOTE = 1004,
        #endregion text
        TABLE = 2000,
        IMAGE = 2500,
        MODEL = 3000,
        SECTION = 3001,
        DETAIL_VIEW = 3002,
        /// <summary>
        /// The 3100 values are the hidden-line and section-face counterparts of the 3000 model
        /// views.
        /// </summary>
        MODEL_WITH_HIDDENLINE = 3100,
        SECTION_CONFACE = 3101,
        SECTION_CONFACE_WITH_HIDDENLINE = 3102,

        #region measure
        MEASURE_POINT = 4000,
        MEASURE_LENGTH = 4001,
        MEASURE_LENGTH_BY_CURVE = 4002,
        MEASURE_ANGLE = 4003,
        MEASURE_POINT_BY_GAP = 4004,
        MEASURE_CROSS_POINT = 4005,
        /// <summary>
        /// Jumps to 4010, leaving a gap after MEASURE_CROSS_POINT at 4005.
        /// </summary>
        MEASURE_RESULTMEASURE_POINT = 4010,
        #endregion measure
    }
}
