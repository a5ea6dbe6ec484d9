/*
 * Describes one box shape as a 3x4 placement matrix, an axis-aligned bound box and three edge
 * lengths, written as a PRIM block. The matrix is stored row by row, each row holding three
 * rotation values followed by one translation value. Either SetMinMaxPoints overload or Set2Point
 * must run before ExportPrimitive, because it reads all three arrays.
 */
using System;
using System.IO;

namespace PeldaNo.Utility.Models
{
    public class PrimitiveBox : PrimitiveObject
    {
        PrimitiveTypes PrimitiveType { get; set; }

        public float[] Matrix { get; set; }

        /// <summary>
        /// Six values: minimum x, y, z followed by maximum x, y, z.
        /// </summary>
        public float[] BoundBox { get; set; }

        /// <summary>
        /// Extents along x, y and z.
        /// </summary>
        public float[] Length { get; set; }

        public PrimitiveBox()
        {
            this.IsNode = false;
            this.PrimitiveType = PrimitiveTypes.BOX;
        }

        public void SetMinMaxPoints(float[] boundbox)
        {
            float[] Matrix = new float[12];

            Matrix[0] = 1;
            Matrix[1] = 0;
            Matrix[2] = 0;
            Matrix[3] = 0;

            Matrix[4] = 0;
            Matrix[5] = 1;
            Matrix[6] = 0;
            Matrix[7] = 0;

            Matrix[8] = 0;
            Matrix[9] = 0;
            Matrix[10] = 1;
            Matrix[11] = 0;

            // Rotation stays identity, and the translation slots get the midpoint of min and max per
            // axis: bound box (0,0,0,10,20,30) gives 5, 10 and 15.
            Matrix[3] = (boundbox[3] + boundbox[0]) * 0.5f;
            Matrix[7] = (boundbox[4] + boundbox[1]) * 0.5f;
            Matrix[11] = (boundbox[5] + boundbox[2]) * 0.5f;

            this.SetMinMaxPoints(boundbox, Matrix);
        }

        /// <summary>
        /// The arrays are kept by reference, not copied, and boundbox must hold at least six
        /// values. Lengths are absolute differences of max and min, so (0,0,0,10,20,30) gives 10,
        /// 20 and 30.
        /// </summary>
        public void SetMinMaxPoints(float[] boundbox, float[] matrix)
        {
            this.BoundBox = boundbox;
            this.Matrix = matrix;

            float[] length = new float[3];
            length[0] = Math.Abs(this.BoundBox[3] - this.BoundBox[0]);
            length[1] = Math.Abs(this.BoundBox[4] - this.BoundBox[1]);
            length[2] = Math.Abs(this.BoundBox[5] - this.BoundBox[2]);
            this.Length = length;
        }

        /// <summary>
        /// Places a square-section box of side length along the line from start to end, centred at
        /// their midpoint. E.g. start (0,0,0), end (0,0,100) and length 20 give translation
        /// (0,0,50). For a measured distance of 100 this yields bounds -10,-10,-50 to 10,10,50 and
        /// lengths 20, 20 and 100.
        /// </summary>
        public void Set2Point(float[] start, float[] end, float length)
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


            // The 16-element result is flattened to three rows: entries 0-2, 4-6 and 8-10 supply
            // the rotation, and 12-14 supply the translation that ends each row.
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



            // Distance from start to end; it becomes the extent on the third bound-box axis and
            // the third length.
            float xl = (rv - tv).GetLength();
            ShVertex3 rl = tv - rv;

            //Bounding Box는 Matrix가 (0,0,0)으로 설정되었다고 가정한다.
            BoundBox = new float[6];

            BoundBox[0] = length * -0.5f;
            BoundBox[1] = length * -0.5f;
            BoundBox[2] = xl * -0.5f;
            BoundBox[3] = length * 0.5f;
            BoundBox[4] = length * 0.5f;
            BoundBox[5] = xl * 0.5f;

            Length = new float[3];

            //width
            Length[0] = length;

            //height
            Length[1] = length;

            //length
            Length[2] = xl;

        }

        /// <summary>
        /// Primitive 블럭을 파일로 Export 합니다.
        /// </summary>
        /// <param name="sw"></param>
        public void ExportPrimitive(StreamWriter sw)
        {
            sw.WriteLine("PRIM");
            sw.WriteLine("     1     1");
            // Per-type code line; the cylinder and torus writers put a different number here.
            sw.WriteLine("     2");
            // Every matrix entry, rotation included, is divided by 1000 and printed with seven
            // decimals, so a translation of 1500 prints as 1.5000000. Bounds and lengths are
            // printed unscaled with five decimals.
            sw.WriteLine(string.Format("     {0:0.0000000}    {1:0.0000000}    {2:0.0000000}    {3:0.0000000}", Matrix[0] / 1000, Matrix[1] / 1000, Matrix[2] / 1000, Matrix[3] / 1000));
            sw.WriteLine(string.Format("     {0:0.0000000}    {1:0.0000000}    {2:0.0000000}    {3:0.0000000}", Matrix[4] / 1000, Matrix[5] / 1000, Matrix[6] / 1000, Matrix[7] / 1000));
            sw.WriteLine(string.Format("     {0:0.0000000}    {1:0.0000000}    {2:0.0000000}    {3:0.0000000}", Matrix[8] / 1000, Matrix[9] / 1000, Matrix[10] / 1000, Matrix[11] / 1000));
            sw.WriteLine(string.Format("     {0:0.00000}      {1:0.00000}      {2:0.00000}", BoundBox[0], BoundBox[1], BoundBox[2]));
            sw.WriteLine(string.Format("     {0:0.00000}      {1:0.00000}      {2:0.00000}", BoundBox[3], BoundBox[4], BoundBox[5]));
            sw.WriteLine(string.Format("     {0:0.00000}      {1:0.00000}      {2:0.00000}", Length[0], Length[1], Length[2]));
        }
    }
}
