/*
 * Checks that a moving clash task, given its route rows, picks the axis the route moves along and
 * keeps the start point inside its min–max range.
 */
using Xunit;

namespace PeldaNo.Tests
{
    public class ClashTaskVOTests
    {
        /// <summary>
        /// The engine's route rows for a moving test, one point a row as x§y§z.
        /// </summary>
        private static ClashTaskVO Route(params string[] points)
        {
            ClashTaskVO task = new ClashTaskVO();
            // Rows are joined with Util.RowSplitter, and the coordinates inside each row are
            // separated by §.
            task.SetClashTaskTranslationData(string.Join(Util.RowSplitter.ToString(), points));
            return task;
        }

        [Fact]
        public void TranslationData_RouteFromTheOrigin_KeepsTheOriginInItsRange()
        {
            ClashTaskVO up = Route("0§0§0", "100§0§0", "200§0§0");
            Assert.Equal("X", up.TranslationAxis);
            Assert.Equal(new float[] { 200, 0 }, new[] { up.TranslationMaxValue, up.TranslationMinValue });

            // The route moves only down Z to -50. The max stays at 0 because the starting origin
            // is part of the range.
            ClashTaskVO down = Route("0§0§0", "0§0§-50");
            Assert.Equal("Z", down.TranslationAxis);
            Assert.Equal(new float[] { 0, -50 }, new[] { down.TranslationMaxValue, down.TranslationMinValue });
        }
    }
}
