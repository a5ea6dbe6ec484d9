namespace eXportExcel
{
    /// <summary>
    /// One clash result row, read from a ClashResult element of the export file. No is its
    /// running number from 1; the frame coordinates are empty for results not located by frame.
    /// </summary>
    public class ClashResult
    {
        public int No { get; set; }
        public string NodeAName { get; set; }
        public string NodeBName { get; set; }
        public string ResultFlag { get; set; }
        public string ResultType { get; set; }
        public string Distance { get; set; }
        public string strX { get; set; }
        public string strY { get; set; }
        public string strZ { get; set; }
        public string strFrameX { get; set; }
        public string strFrameY { get; set; }
        public string strFrameZ { get; set; }
        public string SnapshotPath1 { get; set; }
        public string SnapshotPath2 { get; set; }
        public string SnapshotPath3 { get; set; }
        public string SnapshotPath4 { get; set; }
        public string Comment { get; set; }
        public string CompareFlag { get; set; }
    }
}
