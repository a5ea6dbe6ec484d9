/*
 * Enumerates drawing shapes and measurement kinds, implicitly numbered from None as 0 through
 * CircleArea as 23.
 */
namespace Jalrirel.VIZZARD
{
    public enum DrawingType
    {
        None,
        DrawLine,
        DrawRect,
        DrawCircle,
        DrawCloud,
        
        /// <summary>
        /// Values from RefAxis (5) onward are measurement kinds, while the shapes above occupy 1 to
        /// 4.
        /// </summary>
        RefAxis,
        Coord,
        RefAxisCoord,
        RefAxisXDirectionLength,
        RefAxisYDirectionLength,
        Diameter,
        Radius,
        CircumferenceLength,
        StraightLineLength,
        ConnectedLineLength,
        LineLineLength,
        PointPointLength,
        PointPointXDirectionLength,
        PointPointYDirectionLength,
        PointInfiniteLineLength,
        ThreePointAngel,
        TwoLineAngle,
        PolygonArea,
        CircleArea
    }
}
