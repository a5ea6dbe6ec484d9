using System;

namespace eXportExcel
{
    /// <summary>
    /// One clash test as the summary sheet shows it, read from a Summary element of the export
    /// file. ClashType is the test type code as text ("0" to "3").
    /// </summary>
    public class Summary
    {
        public string ClashName { get; set; }
        public string ClashType { get; set; }
        public string Group1 { get; set; }
        public string Group2 { get; set; }
        public bool bRange { get; set; }
        public bool bClearance { get; set; }
        public bool bPenet { get; set; }
        public string ContractTolerance { get; set; }
        public string RangeTolerance { get; set; }
        public string ClearanceTolerance { get; set; }
        public string TotalCount { get; set; }
        public DateTime? TestTime { get; set; }
        public string MachineName { get; set; }
        public string UserName { get; set; }
    }
}
