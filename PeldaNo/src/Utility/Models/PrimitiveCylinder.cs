/*
 * Describes one cylinder shape as a placement matrix, radius, length and a bound box centred on
 * the origin, written as a PRIM block. A SetRadius overload sets the size directly, with or
 * without a matrix. Set2Point instead derives placement and length from two end points.
 * ExportPrimitive reads Matrix and BoundBox, so one of the setters must run first.
 */
using System.IO;

namespace PeldaNo.Utility.Models
{
    public class PrimitiveCylinder : PrimitiveObject
    {
        PrimitiveTypes PrimitiveType { get; set; }

        public float[] Matrix { get; set; }
        
        public float Radius { get; set; }

        /// <summary>
        /// Full axial length; the bound box spans half of it on each side of the centre.
        /// </summary>
        public float Length { get; set; }

        public float[] BoundBox { get; set; }

        public PrimitiveCylinder()
        {
            this.IsNode = false;
            this.PrimitiveType = PrimitiveTypes.TUBE;
        }

        /// <summary>
        /// Uses the caller's 12-value matrix by reference. Radius 5 and length 30 give bounds
        /// -5,-5,-15 to 5,5,15.
        /// </summary>
        public void SetRadius(float radius, float length, float[] matrix)
        {
            this.Matrix = matrix;
            this.Radius = radius;
            this.Length = length;

            BoundBox = new float[6];
            BoundBox[0] = Radius * -1;
            BoundBox[1] = Radius * -1;
            BoundBox[2] = Length * -1 / 2;
            BoundBox[3] = Radius;
            BoundBox[4] = Radius;
            BoundBox[5] = Length / 2;
        }

        /// <summary>
        /// Gives the same bounds as the three-argument overload, but with an identity rotation and
        /// zero translation, so the cylinder sits at the origin.
        /// </summary>
        public void SetRadius(float radius, float length)
        {
            float[] matrix = new float[12];

            matrix[0] = 1;
            matrix[1] = 0;
            matrix[2] = 0;
            matrix[3] = 0;

            matrix[4] = 0;
            matrix[5] = 1;
            matrix[6] = 0;
            matrix[7] = 0;

            matrix[8] = 0;
            matrix[9] = 0;
            matrix[10] = 1;
            matrix[11] = 0;

            this.Matrix = matrix;
            this.Radius = radius;
            this.Length = length;

            BoundBox = new float[6];
            BoundBox[0] = Radius * -1;
            BoundBox[1] = Radius * -1;
            BoundBox[2] = Length * -1 / 2;
            BoundBox[3] = Radius;
            BoundBox[4] = Radius;
            BoundBox[5] = Length / 2;
        }

        /// <summary>
        /// Unlike SetRadius, the length is not passed in; it is measured from start to end and
        /// overwrites any earlier Length.
        /// </summary>
        public void Set2Point(float[] start, float[] end, float radius)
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


            // Copies the rotation rows from entries 0-2, 4-6 and 8-10 and the midpoint translation
            // from 12-14 into the three-row layout ExportPrimitive prints.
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

            // Here the cross-section bounds use the full radius: (0,0,0) to (0,0,40) with radius
            // 10 gives -10,-10,-20 to 10,10,20.
            BoundBox[0] = radius * -1;
            BoundBox[1] = radius * -1;
            BoundBox[2] = xl * -0.5f;
            BoundBox[3] = radius;
            BoundBox[4] = radius;
            BoundBox[5] = xl * 0.5f;


            Radius = radius;

            // The measured distance replaces whatever length an earlier SetRadius call stored.
            Length = xl;
        }


        public void ExportPrimitive(StreamWriter sw)
        {
            sw.WriteLine("PRIM");
            sw.WriteLine("     1     1");
            // Type code line; the box writes 2 here and the torus writes 4.
            sw.WriteLine("     8");
            // Matrix entries are divided by 1000 and printed with seven decimals, so a midpoint at
            // 2500 prints as 2.5000000.
            sw.WriteLine(string.Format("     {0:0.0000000}    {1:0.0000000}    {2:0.0000000}    {3:0.0000000}", Matrix[0] / 1000, Matrix[1] / 1000, Matrix[2] / 1000, Matrix[3] / 1000));
            sw.WriteLine(string.Format("     {0:0.0000000}    {1:0.0000000}    {2:0.0000000}    {3:0.0000000}", Matrix[4] / 1000, Matrix[5] / 1000, Matrix[6] / 1000, Matrix[7] / 1000));
            sw.WriteLine(string.Format("     {0:0.0000000}    {1:0.0000000}    {2:0.0000000}    {3:0.0000000}", Matrix[8] / 1000, Matrix[9] / 1000, Matrix[10] / 1000, Matrix[11] / 1000));
            sw.WriteLine(string.Format("     {0:0.00000}      {1:0.00000}      {2:0.00000}", BoundBox[0], BoundBox[1], BoundBox[2]));
            sw.WriteLine(string.Format("     {0:0.00000}      {1:0.00000}      {2:0.00000}", BoundBox[3], BoundBox[4], BoundBox[5]));
            // Only two values end the cylinder block, radius then length, each with five decimals.
            sw.WriteLine(string.Format("     {0:0.00000}      {1:0.00000}", Radius, Length));
        }

    }
}
