/*
 * Describes one circular torus shape as a placement matrix, a bound box, two radii and an angle,
 * written as a PRIM block. Values come either ready-made through SetPrimitiveInfo or from two
 * points through Set2Point. ExportPrimitive reads all of them, so one of these setters must run
 * first.
 */
using System.IO;

namespace PeldaNo.Utility.Models
{
    public class PrimitiveCircularTours : PrimitiveObject
    {
        PrimitiveTypes PrimitiveType { get; set; }

        public float[] Matrix { get; set; }

        public float OutsideRadius { get; set; }

        public float InsideRadius { get; set; }

        /// <summary>
        /// Stored and exported as given, with no unit conversion.
        /// </summary>
        public float Angle { get; set; }

        public float[] BoundBox { get; set; }

        public PrimitiveCircularTours()
        {
            this.IsNode = false;
            this.PrimitiveType = PrimitiveTypes.CIRC_TORUS;
        }

        /// <summary>
        /// Stores every argument as is, keeping arrays by reference. The caller supplies a 12-value
        /// matrix in three rows of rotation plus translation, and a six-value min/max bound box.
        /// </summary>
        public void SetPrimitiveInfo(float outsideRadius, float insideRadius, float angle, float[] matrix, float[] boundbox)
        {
            OutsideRadius = outsideRadius;
            InsideRadius = insideRadius;
            Angle = angle;
            Matrix = matrix;
            BoundBox = boundbox;
        }

        /// <summary>
        /// Centres the torus at the midpoint of start and end; start (0,0,0) and end (200,0,0) give
        /// translation (100,0,0). The radii and angle are stored unchanged.
        /// </summary>
        public void Set2Point(float[] start, float[] end, float outsideRadius, float insideRadius, float angle)
        {
            ShVertex3 tv = new ShVertex3();
            ShVertex3 rv = new ShVertex3();

            tv.X = start[0];
            tv.Y = start[1];
            tv.Z = start[2];

            rv.X = end[0];
            rv.Y = end[1];
            rv.Z = end[2];

            //Rotate Z축 벡터 <0,0,1> 과 L 벡터의 외적으로 벡터를 받은 후 물체의 각도와 벡터의 외적 또한 외적을 받는다.
            ShMatrix4 matrix = ShMatrix4.GetRotateMatrix(tv, rv);

            //Translate는 [12] , [13], [14]가 위치(start ~ end의 v벡터의 중간값 0.5)
            ShVertex3 trans = tv + rv;

            matrix.Matrix[12] = trans.X * 0.5f;
            matrix.Matrix[13] = trans.Y * 0.5f;
            matrix.Matrix[14] = trans.Z * 0.5f;


            // Rows of the 16-element result are copied as three rotation values followed by the
            // translation from entries 12-14, matching the layout ExportPrimitive prints.
            Matrix = new float[12];

            //Rotate
            Matrix[0] = matrix.Matrix[0];
            Matrix[1] = matrix.Matrix[1];
            Matrix[2] = matrix.Matrix[2];

            //Translate
            Matrix[3] = matrix.Matrix[12];

            //Rotate
            Matrix[4] = matrix.Matrix[4];
            Matrix[5] = matrix.Matrix[5];
            Matrix[6] = matrix.Matrix[6];

            //Translate
            Matrix[7] = matrix.Matrix[13];

            //Rotate
            Matrix[8] = matrix.Matrix[8];
            Matrix[9] = matrix.Matrix[9];
            Matrix[10] = matrix.Matrix[10];

            //Translate
            Matrix[11] = matrix.Matrix[14];

            float xl = (rv - tv).GetLength();
            ShVertex3 rl = tv - rv;

            //Bounding Box는 Matrix가 (0,0,0)으로 설정되었다고 가정한다.
            BoundBox = new float[6];

            // E.g. outside radius 100 and inside radius 20 give bounds -100,-100,-10 to 100,100,10.
            BoundBox[0] = outsideRadius * -1;
            BoundBox[1] = outsideRadius * -1;
            BoundBox[2] = insideRadius * -0.5f;
            BoundBox[3] = outsideRadius;
            BoundBox[4] = outsideRadius;
            BoundBox[5] = insideRadius * 0.5f;


            OutsideRadius = outsideRadius;

            InsideRadius = insideRadius;

            Angle = angle;
        }

        public void ExportPrimitive(StreamWriter sw)
        {
            sw.WriteLine("PRIM");
            sw.WriteLine("     1     1");
            // Type code line. The matrix rows that follow are divided by 1000 before printing,
            // while bounds, radii and angle are not.
            sw.WriteLine("     4");
            sw.WriteLine(string.Format("     {0:0.0000000}    {1:0.0000000}    {2:0.0000000}    {3:0.0000000}", Matrix[0] / 1000, Matrix[1] / 1000, Matrix[2] / 1000, Matrix[3] / 1000));
            sw.WriteLine(string.Format("     {0:0.0000000}    {1:0.0000000}    {2:0.0000000}    {3:0.0000000}", Matrix[4] / 1000, Matrix[5] / 1000, Matrix[6] / 1000, Matrix[7] / 1000));
            sw.WriteLine(string.Format("     {0:0.0000000}    {1:0.0000000}    {2:0.0000000}    {3:0.0000000}", Matrix[8] / 1000, Matrix[9] / 1000, Matrix[10] / 1000, Matrix[11] / 1000));
            sw.WriteLine(string.Format("     {0:0.00000}      {1:0.00000}      {2:0.00000}", BoundBox[0], BoundBox[1], BoundBox[2]));
            sw.WriteLine(string.Format("     {0:0.00000}      {1:0.00000}      {2:0.00000}", BoundBox[3], BoundBox[4], BoundBox[5]));
            // E.g. outside radius 100, inside radius 20 and angle 90 print as 100.00000, 20.00000
            // and 90.00000.
            sw.WriteLine(string.Format("     {0:0.00000}      {1:0.00000}      {2:0.00000}", OutsideRadius, InsideRadius, Angle));
        }

    }
}
