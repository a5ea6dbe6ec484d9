/*
 * Reads an offset record made of an ID, a name, a point kind and a 16-value matrix, so the record
 * needs at least 19 columns. A non-numeric column makes Convert throw.
 */
namespace PeldaNo
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class MountSimulPointOffsetVO
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public PeldaNo.MeasurementPoint_PointKind PointKind { get; set; }

        public List<float> Matrix { get; set; }

        /// <summary>
        /// The kind is DESIGN only for 0; any other value gives MEAURE.
        /// </summary>
        public MountSimulPointOffsetVO(string value)
        {
            this.Matrix = new List<float>();
            string[] stcPos = Util.GetColumnData(value);
            this.ID = Convert.ToInt32(stcPos[0]);
            this.Name = stcPos[1];
            this.PointKind = (Convert.ToInt32(stcPos[2]) == 0) ? PeldaNo.MeasurementPoint_PointKind.DESIGN : PeldaNo.MeasurementPoint_PointKind.MEAURE;
            // Columns 3 to 18 are added to Matrix in column order, so a successfully built
            // instance holds exactly 16 floats.
            for (int index = 0; index < 0x10; index++)
            {
                this.Matrix.Add(Convert.ToSingle(stcPos[3 + index]));
            }
        }
    }
}
