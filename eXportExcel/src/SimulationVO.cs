namespace eXportExcel
{
    /// <summary>
    /// One simulation step, read from a SimulationResult element of the export file. No is its
    /// running number from 1; NodeIndexes holds the node paths joined by '§'.
    /// </summary>
    public class SimulationVO
    {
        public int No { get; set; }
        public string EffectTitle { get; set; }
        public string EffectAxis { get; set; }
        public double EffectTime { get; set; }
        public string EffectDistance { get; set; }
        public string OnEffect { get; set; }
        public string ScheduleTime { get; set; }
        public string DistanceType { get; set; }
        public string Comment { get; set; }
        public string ImagePath { get; set; }
        public string NodeIndexes { get; set; }
    }
}
