/*
 * Runs the eXportExcel program end to end. Each test writes a viewer XML file, calls Program.Main
 * with a mode number, the input path and the output path, and reads the result back with ClosedXML
 * or as CSV lines. The modes are 1 for a clash workbook, 2 for CSV, 3 for a comparison workbook, 4
 * for a moving-clash workbook with one sheet per test, and 5 for a simulation workbook. Two tests
 * call aspseExport.ExcelExport directly with a result list instead. Each test works in its own
 * temporary folder, which the constructor creates and Dispose deletes along with its contents.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using Xunit;

namespace eXportExcel.Tests
{
    public class ExportTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "eXportExcelTests_" + Guid.NewGuid().ToString("N"));

        public ExportTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private string WriteXml(string xml)
        {
            // Each test writes its input only once, so one fixed name inside the per-test folder
            // is enough.
            string path = Path.Combine(dir, "export.xml");
            File.WriteAllText(path, xml);
            return path;
        }

        private static string Result(string a, string b, string distance, string extra)
        {
            // Builds one ClashResult element with fixed positions: strX is 1.005, strY is the
            // non-number "n/a" and strZ is 3. It has four empty snapshot paths and the comment
            // "c-" followed by node A's name. The extra text is placed before the snapshot
            // attributes, for attributes such as CompareFlag.
            return string.Format("<ClashResult NodeAName=\"{0}\" NodeBName=\"{1}\" ResultFlag=\"New\" ResultType=\"Clash\" Distance=\"{2}\" strX=\"1.005\" strY=\"n/a\" strZ=\"3\" {3} SnapshotPath1=\"\" SnapshotPath2=\"\" SnapshotPath3=\"\" SnapshotPath4=\"\" Comment=\"c-{0}\" />", a, b, distance, extra);
        }

        [Fact]
        public void ClashExport_WritesSummaryAndResultRowsFromTheViewerFile()
        {
            string image = Path.Combine(dir, "snap.png");
            // Saves a real 20×10 PNG, which is later given as the first result's second snapshot.
            using (Bitmap bmp = new Bitmap(20, 10))
                bmp.Save(image, ImageFormat.Png);
            string output = Path.Combine(dir, "clash.xlsx");
            // The first result gets the image as SnapshotPath2, and the second gets "far" as a
            // distance that is not a number. The resource entries supply header and sheet names,
            // and one of them has an empty value.
            string xml = "<ClashResultExcelExport>"
                + "<Summary ClashName=\"Pipes\" ClashType=\"2\" Group1=\"P1\" Group2=\"P2\" bRange=\"False\" bClearance=\"True\" bPenet=\"False\" ContractTolerance=\"1\" RangeTolerance=\"2\" ClearanceTolerance=\"5\" TotalCount=\"2\" TestTime=\"2024-03-01 09:30\" MachineName=\"PC\" UserName=\"kim\" />"
                + "<ClashResults>" + Result("A1", "B1", "3.14159", "").Replace("SnapshotPath2=\"\"", "SnapshotPath2=\"" + image + "\"") + Result("A2", "B2", "far", "") + "</ClashResults>"
                + "<Resouces><Resouce key=\"TXT0033\" value=\"Number\" /><Resouce key=\"TXT0025\" value=\"Results\" /><Resouce key=\"TXT0183\" value=\"\" /></Resouces>"
                + "</ClashResultExcelExport>";

            // The arguments are the mode, the input XML and the output file, and 0 means success.
            Assert.Equal(0, Program.Main(new[] { "1", WriteXml(xml), output }));

            using (XLWorkbook wb = new XLWorkbook(output))
            {
                Assert.Equal(new[] { "Summary", "Results" }, new[] { wb.Worksheet(1).Name, wb.Worksheet(2).Name });
                IXLWorksheet summary = wb.Worksheet(1);
                Assert.Equal("Pipes", summary.Cell(2, 2).GetString());
                // ClashType 2 is expected to read as "그룹검사". The clearance tolerance of 5, with
                // bClearance set to True, is expected to read as "5 mm".
                Assert.Equal("그룹검사", summary.Cell(3, 3).GetString());
                Assert.Equal("P2", summary.Cell(5, 3).GetString());
                Assert.Equal("5 mm", summary.Cell(6, 3).GetString());
                Assert.Equal("2024-03-01 09:30", summary.Cell(8, 3).GetString());

                IXLWorksheet sheet = wb.Worksheet(2);
                // Column 1 takes its header from the TXT0033 resource. Column 14, the comment
                // column, is expected to read "비고".
                Assert.Equal("Number", sheet.Cell(1, 1).GetString());
                Assert.Equal("비고", sheet.Cell(1, 14).GetString());
                Assert.Equal(1, sheet.Cell(2, 1).GetDouble());
                Assert.Equal("A1", sheet.Cell(2, 2).GetString());
                // A distance of 3.14159 is stored as the number 3.14, rounded to two places. The
                // "far" distance in the next row stays text, and so does strY "n/a".
                Assert.Equal(3.14, sheet.Cell(2, 6).GetDouble(), 5);
                Assert.Equal("n/a", sheet.Cell(2, 8).GetString());
                Assert.Equal("far", sheet.Cell(3, 6).GetString());
                Assert.Equal("c-A2", sheet.Cell(3, 14).GetString());
                // Only the one real image is placed, anchored in column 11 for SnapshotPath2.
                Assert.Equal(1, sheet.Pictures.Count);
                Assert.Equal(11, sheet.Pictures.Single().TopLeftCell.Address.ColumnNumber);
            }
        }

        [Fact]
        public void ClashExport_SnapshotThatIsNotAnImage_IsLeftOutAndTheFileIsWritten()
        {
            string broken = Path.Combine(dir, "broken.png");
            // This is a text file named .png. The export is expected to skip the picture but still
            // write the row and return 0.
            File.WriteAllText(broken, "not an image");
            string output = Path.Combine(dir, "clash.xlsx");
            string xml = "<ClashResultExcelExport><ClashResults>" + Result("A1", "B1", "1", "").Replace("SnapshotPath1=\"\"", "SnapshotPath1=\"" + broken + "\"") + "</ClashResults></ClashResultExcelExport>";

            Assert.Equal(0, Program.Main(new[] { "1", WriteXml(xml), output }));

            using (XLWorkbook wb = new XLWorkbook(output))
            {
                // The last sheet is taken so the check holds whatever sheets come before the
                // results.
                IXLWorksheet sheet = wb.Worksheet(wb.Worksheets.Count);
                Assert.Equal("A1", sheet.Cell(2, 2).GetString());
                Assert.Equal(0, sheet.Pictures.Count);
            }
        }

        [Fact]
        public void CsvExport_WritesTheHeaderAndOneLinePerResult()
        {
            string output = Path.Combine(dir, "clash.csv");
            // "B,1" holds a comma, so its CSV field must be quoted. The file is one header line
            // plus one line for each result.
            string xml = "<ClashResultExcelExport><ClashResults>" + Result("A1", "B,1", "3.14159", "") + Result("A2", "B2", "far", "") + "</ClashResults></ClashResultExcelExport>";

            Assert.Equal(0, Program.Main(new[] { "2", WriteXml(xml), output }));

            string[] lines = File.ReadAllLines(output);
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("No.,항목1,항목2,상태,타입,거리,POS-X,", lines[0]);
            Assert.StartsWith("1,A1,\"B,1\",New,Clash,3.14,", lines[1]);
            Assert.StartsWith("2,A2,B2,New,Clash,far,", lines[2]);
        }

        [Fact]
        public void ClashResultSheet_FrameOfFirstResultMovesImagesAndComment()
        {
            string output = Path.Combine(dir, "frame.xlsx");
            // Only the first result has frame values. The expected layout adds frame columns from
            // column 10 and moves the comment from column 14 to column 17 for every row, including
            // the second row, whose frame is empty.
            List<ClashResult> list = new List<ClashResult>()
            {
                new ClashResult() { No = 1, NodeAName = "A", Distance = "1", strFrameX = "FR10", strFrameY = "L2", strFrameZ = "DK3", Comment = "first" },
                new ClashResult() { No = 2, NodeAName = "B", Distance = "2", strFrameX = "", Comment = "second" },
            };

            // The call passes no summary, so only the results sheet is expected.
            new aspseExport().ExcelExport(null, list, output);

            using (XLWorkbook wb = new XLWorkbook(output))
            {
                Assert.Equal(1, wb.Worksheets.Count);
                IXLWorksheet sheet = wb.Worksheet(1);
                Assert.Equal("FrameX", sheet.Cell(1, 10).GetString());
                Assert.Equal("비고", sheet.Cell(1, 17).GetString());
                Assert.Equal("FR10", sheet.Cell(2, 10).GetString());
                Assert.Equal("second", sheet.Cell(3, 17).GetString());
            }
        }

        [Fact]
        public void CompareExport_ColoursEachRowByItsCompareFlag()
        {
            string output = Path.Combine(dir, "compare.xlsx");
            // Flags 1 and 2 map to red and blue, and 7 is not a known flag.
            string xml = "<ClashResultExcelExport><ClashResults>"
                + Result("A1", "B1", "1", "CompareFlag=\"1\"") + Result("A2", "B2", "2", "CompareFlag=\"2\"") + Result("A3", "B3", "3", "CompareFlag=\"7\"")
                + "</ClashResults></ClashResultExcelExport>";

            Assert.Equal(0, Program.Main(new[] { "3", WriteXml(xml), output }));

            using (XLWorkbook wb = new XLWorkbook(output))
            {
                IXLWorksheet sheet = wb.Worksheet(1);
                Assert.Equal("A1", sheet.Cell(2, 2).GetString());
                // Row 2 holds the first result, because row 1 holds the headers.
                Assert.Equal(Color.Red.ToArgb(), sheet.Cell(2, 2).Style.Font.FontColor.Color.ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), sheet.Cell(3, 2).Style.Font.FontColor.Color.ToArgb());
                // An unknown flag keeps the colour of the row before.
                Assert.Equal(Color.Blue.ToArgb(), sheet.Cell(4, 2).Style.Font.FontColor.Color.ToArgb());
            }
        }

        private static string MovingXml(string title1, string title2)
        {
            // Builds one ClashType 3 summary per title, with {0} filled by the test name. Each
            // Sheet element with the same title holds that test's results.
            string summary = "<Summary ClashName=\"{0}\" ClashType=\"3\" Group1=\"G\" Group2=\"\" bRange=\"False\" bClearance=\"False\" bPenet=\"False\" ContractTolerance=\"0\" RangeTolerance=\"0\" ClearanceTolerance=\"0\" TotalCount=\"1\" TestTime=\"\" MachineName=\"PC\" UserName=\"kim\" />";
            return "<ClashResultExcelExport><Summaries>" + string.Format(summary, title1) + string.Format(summary, title2) + "</Summaries><Sheets>"
                + "<Sheet Title=\"" + title1 + "\">" + Result("A1", "B1", "1", "") + "</Sheet>"
                + "<Sheet Title=\"" + title2 + "\">" + Result("A2", "B2", "2", "") + Result("A3", "B3", "3", "") + "</Sheet>"
                + "</Sheets></ClashResultExcelExport>";
        }

        [Fact]
        public void MovingExport_WritesTheSummariesThenOneSheetPerTest()
        {
            string output = Path.Combine(dir, "moving.xlsx");

            Assert.Equal(0, Program.Main(new[] { "4", WriteXml(MovingXml("Crane", "Hoist")), output }));

            using (XLWorkbook wb = new XLWorkbook(output))
            {
                Assert.Equal(new[] { "Summary", "Crane", "Hoist" }, new[] { wb.Worksheet(1).Name, wb.Worksheet(2).Name, wb.Worksheet(3).Name });
                // The second summary block is expected further down the Summary sheet, with its
                // name at row 11, column 2.
                Assert.Equal("Hoist", wb.Worksheet(1).Cell(11, 2).GetString());
                // Row 3 of the Hoist sheet holds its second result, A3.
                Assert.Equal("A3", wb.Worksheet(3).Cell(3, 2).GetString());
            }
        }

        [Fact]
        public void MovingExport_TwoTestsOfOneName_FailWithoutWritingTheFile()
        {
            string output = Path.Combine(dir, "moving.xlsx");

            // Both tests are named Crane, and a workbook cannot hold two sheets with one name.
            // Main is therefore expected to throw before anything is saved.
            Assert.ThrowsAny<Exception>(() => Program.Main(new[] { "4", WriteXml(MovingXml("Crane", "Crane")), output }));
            Assert.False(File.Exists(output));
        }

        [Fact]
        public void Export_ToAFolderThatDoesNotExist_Fails()
        {
            // The missing subfolder is never created. ThrowsAny also accepts subtypes such as
            // DirectoryNotFoundException, and no file may be left behind.
            string output = Path.Combine(dir, "missing", "clash.xlsx");

            Assert.ThrowsAny<IOException>(() => new aspseExport().ExcelExport(null, new List<ClashResult>(), output));
            Assert.False(File.Exists(output));
        }

        [Fact]
        public void SimulationExport_PacksNodeIndexesAHundredToACell()
        {
            string output = Path.Combine(dir, "simulation.xlsx");
            // Builds 250 indexes, which are joined with § into one attribute.
            string[] indexes = new string[250];
            for (int i = 0; i < indexes.Length; i++)
                indexes[i] = "n" + i;
            string xml = "<SimulationExcelExport><Simulation>"
                + "<SimulationResult EffectTitle=\"Lift\" EffectAxis=\"Z\" EffectTime=\"1.256\" EffectDistance=\"12\" OnEffect=\"ON\" DistanceType=\"mm\" Comment=\"\" ScheduleTime=\"2024-03-01\" ImagePath=\"\" NodeIndexes=\"" + string.Join("§", indexes) + "\" />"
                + "<SimulationResult EffectTitle=\"Drop\" EffectAxis=\"X\" EffectTime=\"2\" EffectDistance=\"3\" OnEffect=\"OFF\" DistanceType=\"cm\" Comment=\"note\" ScheduleTime=\"2024-03-02\" ImagePath=\"\" NodeIndexes=\"\" />"
                + "</Simulation></SimulationExcelExport>";

            Assert.Equal(0, Program.Main(new[] { "5", WriteXml(xml), output }));

            using (XLWorkbook wb = new XLWorkbook(output))
            {
                IXLWorksheet sheet = wb.Worksheet(1);
                Assert.Equal("공법시뮬레이션", sheet.Name);
                Assert.Equal("Lift", sheet.Cell(2, 2).GetString());
                // An EffectTime of 1.256 is expected as the number 1.26.
                Assert.Equal(1.26, sheet.Cell(2, 4).GetDouble(), 5);
                Assert.Equal("note", sheet.Cell(3, 10).GetString());

                IXLWorksheet nodes = wb.Worksheet("NodeIndexes");
                // Chunks of 100 go one per row in column A: n0 to n99, n100 to n199, then the last
                // 50 starting at n200. Cell B1 is expected to stay empty.
                Assert.Equal(100, nodes.Cell(1, 1).GetString().Split('§').Length);
                Assert.Equal(100, nodes.Cell(2, 1).GetString().Split('§').Length);
                Assert.Equal("n200", nodes.Cell(3, 1).GetString().Split('§')[0]);
                Assert.Equal(50, nodes.Cell(3, 1).GetString().Split('§').Length);
                Assert.True(nodes.Cell(1, 2).IsEmpty());
            }
        }
    }
}
