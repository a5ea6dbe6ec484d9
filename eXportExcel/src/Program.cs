using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace eXportExcel
{
    /// <summary>
    /// eXportExcel.exe MODE XMLFILE OUTPUTFILE, as the viewer starts it: it reads the export
    /// file the viewer wrote and writes the workbook. Modes: 1 clash results with their summary,
    /// 2 clash results as CSV, 3 compared clash results, 4 several clash tests (Summaries and
    /// Sheets), 5 simulation steps.
    /// Returns 0 when the workbook was written, 1 for an unknown mode or missing arguments.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 3)
                return 1;

            XmlDocument doc = new XmlDocument();
            doc.Load(args[1]);
            ResourceManager.Load(doc);
            XmlElement root = doc.DocumentElement;
            string output = args[2];

            aspseExport export = new aspseExport();
            switch (args[0])
            {
                case "1":
                    export.ExcelExport(ReadSummary(root["Summary"]), ReadClashResults(root["ClashResults"]), output);
                    return 0;
                case "2":
                    export.CSVExport(ReadClashResults(root["ClashResults"]), output);
                    return 0;
                case "3":
                    export.CompareExcelExport(ReadClashResults(root["ClashResults"]), output);
                    return 0;
                case "4":
                    List<Summary> summaries = new List<Summary>();
                    foreach (XmlElement element in root["Summaries"].GetElementsByTagName("Summary"))
                        summaries.Add(ReadSummary(element));
                    List<SheetEntity> sheets = new List<SheetEntity>();
                    foreach (XmlElement element in root["Sheets"].GetElementsByTagName("Sheet"))
                        sheets.Add(new SheetEntity() { SheetName = element.GetAttribute("Title"), ClashResultList = ReadClashResults(element) });
                    export.MovingExcelExport(summaries, sheets, output);
                    return 0;
                case "5":
                    export.SimulationExcelExport(ReadSimulation(root["Simulation"]), output);
                    return 0;
                default:
                    return 1;
            }
        }

        /// <summary>
        /// A missing Summary element gives null, so the workbook has no summary sheet.
        /// </summary>
        private static Summary ReadSummary(XmlElement element)
        {
            if (element == null)
                return null;

            Summary su = new Summary();
            su.ClashName = element.GetAttribute("ClashName");
            su.ClashType = element.GetAttribute("ClashType");
            su.Group1 = element.GetAttribute("Group1");
            su.Group2 = element.GetAttribute("Group2");
            su.bRange = element.GetAttribute("bRange") == bool.TrueString;
            su.bClearance = element.GetAttribute("bClearance") == bool.TrueString;
            su.bPenet = element.GetAttribute("bPenet") == bool.TrueString;
            su.ContractTolerance = element.GetAttribute("ContractTolerance");
            su.RangeTolerance = element.GetAttribute("RangeTolerance");
            su.ClearanceTolerance = element.GetAttribute("ClearanceTolerance");
            su.TotalCount = element.GetAttribute("TotalCount");
            // The viewer writes "yyyy-MM-dd HH:mm", or an empty text when the test has no time.
            DateTime testTime;
            if (DateTime.TryParseExact(element.GetAttribute("TestTime"), "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out testTime))
                su.TestTime = testTime;
            su.MachineName = element.GetAttribute("MachineName");
            su.UserName = element.GetAttribute("UserName");
            return su;
        }

        /// <summary>
        /// Reads the ClashResult children in file order, numbered from 1. A missing attribute
        /// (the frame coordinates of a result not located by frame) reads as an empty text.
        /// </summary>
        private static List<ClashResult> ReadClashResults(XmlElement parent)
        {
            List<ClashResult> list = new List<ClashResult>();
            if (parent == null)
                return list;

            foreach (XmlElement element in parent.GetElementsByTagName("ClashResult"))
            {
                ClashResult cr = new ClashResult();
                cr.No = list.Count + 1;
                cr.NodeAName = element.GetAttribute("NodeAName");
                cr.NodeBName = element.GetAttribute("NodeBName");
                cr.ResultFlag = element.GetAttribute("ResultFlag");
                cr.ResultType = element.GetAttribute("ResultType");
                cr.Distance = element.GetAttribute("Distance");
                cr.strX = element.GetAttribute("strX");
                cr.strY = element.GetAttribute("strY");
                cr.strZ = element.GetAttribute("strZ");
                cr.strFrameX = element.GetAttribute("strFrameX");
                cr.strFrameY = element.GetAttribute("strFrameY");
                cr.strFrameZ = element.GetAttribute("strFrameZ");
                cr.SnapshotPath1 = element.GetAttribute("SnapshotPath1");
                cr.SnapshotPath2 = element.GetAttribute("SnapshotPath2");
                cr.SnapshotPath3 = element.GetAttribute("SnapshotPath3");
                cr.SnapshotPath4 = element.GetAttribute("SnapshotPath4");
                cr.Comment = element.GetAttribute("Comment");
                cr.CompareFlag = element.GetAttribute("CompareFlag");
                list.Add(cr);
            }
            return list;
        }

        /// <summary>
        /// Reads the SimulationResult children in file order, numbered from 1. EffectTime is
        /// written by the viewer in its own culture, the one this process runs under.
        /// </summary>
        private static List<SimulationVO> ReadSimulation(XmlElement parent)
        {
            List<SimulationVO> list = new List<SimulationVO>();
            if (parent == null)
                return list;

            foreach (XmlElement element in parent.GetElementsByTagName("SimulationResult"))
            {
                SimulationVO sv = new SimulationVO();
                sv.No = list.Count + 1;
                sv.EffectTitle = element.GetAttribute("EffectTitle");
                sv.EffectAxis = element.GetAttribute("EffectAxis");
                sv.EffectTime = double.Parse(element.GetAttribute("EffectTime"));
                sv.EffectDistance = element.GetAttribute("EffectDistance");
                sv.OnEffect = element.GetAttribute("OnEffect");
                sv.ScheduleTime = element.GetAttribute("ScheduleTime");
                sv.DistanceType = element.GetAttribute("DistanceType");
                sv.Comment = element.GetAttribute("Comment");
                sv.ImagePath = element.GetAttribute("ImagePath");
                sv.NodeIndexes = element.GetAttribute("NodeIndexes");
                list.Add(sv);
            }
            return list;
        }
    }
}
