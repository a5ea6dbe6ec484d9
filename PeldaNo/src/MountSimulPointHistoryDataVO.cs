/*
 * Pairs an integer ID from column 0 with a name from column 1 of a record; a non-integer first
 * column makes Convert throw.
 */
namespace PeldaNo
{
    using System;
    using System.Runtime.CompilerServices;

    public class MountSimulPointHistoryDataVO
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public MountSimulPointHistoryDataVO(string value)
        {
            string[] stcPos = Util.GetColumnData(value);
            this.ID = Convert.ToInt32(stcPos[0]);
            this.Name = stcPos[1];
        }
    }
}
