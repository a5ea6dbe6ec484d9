/*
 * Checks the clash result panel's CSV, HTML and Excel exports by loading it with two results,
 * PIPE-01 against BEAM-07 at 2.5 and PIPE-02 against DECK-01 at 0.25, then reading back the files
 * it writes under a temporary base path. The constructor points the working directory at the
 * program folder so the external export program can be started, and loads the results into the
 * panel; Dispose clears the panel, restores the directory and deletes every output name a test can
 * produce. The moving HTML test also switches a global image option for its run and restores it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ClosedXML.Excel;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Controls;
using PeldaNo;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// The clash result panel's exports, which run eXportExcel.exe out of process. The stand-in
    /// 3D control computes no clashes, so the results are handed to the panel the way the
    /// window's clash-finished handler does; the save dialog is left out by giving the path.
    /// </summary>
    [Collection("main window")]
    public sealed class ClashExportTests : IDisposable
    {
        /// <summary>
        /// A base path without extension; each test adds its own extension, and Dispose deletes
        /// each of those names.
        /// </summary>
        private readonly string output = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly ClashResultControl panel;
        private readonly ClashTaskVO task = new ClashTaskVO() { Title = "Pipes" };
        /// <summary>
        /// Kept so Dispose can put back the working directory the constructor changes, since all
        /// tests share the process.
        /// </summary>
        private readonly string directory = Environment.CurrentDirectory;

        public ClashExportTests(MainWindow main)
        {
            // The window starts eXportExcel.exe by name. Windows finds it beside the program; Mono
            // looks in the working directory, which the program's start (README) sets to its folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            panel = MainWindow.Field<ClashResultControl>(main.Form, "ClashResult");
            task.ResultList = new List<ClashResultVO>() { Result(1, "PIPE-01", "BEAM-07", 2.5f), Result(2, "PIPE-02", "DECK-01", 0.25f) };
            // xUnit builds a new instance for each test, so every test starts from these same two
            // results and a task with no groups.
            panel.SetResult(task.Title, task.ResultList, false, Configuration.ClashTestOption.ResultAssembly, task, true);
        }

        /// <summary>
        /// A result between two assemblies, as the 3D control reports it.
        /// </summary>
        private static ClashResultVO Result(int id, string a, string b, float distance)
        {
            // Node and assembly names are set to the same text, so the exports show PIPE-01 and
            // the like whichever name they use; Comment starts empty, not null.
            return new ClashResultVO() { ResultID = id, NodeAName = a, NodeBName = b, AssemblyNodeA = a, AssemblyNodeB = b, Distance = distance, ResultType = ClashResultType.침투, Comment = "" };
        }

        public void Dispose()
        {
            panel.Clear();
            Environment.CurrentDirectory = directory;
            // File.Delete does nothing for a missing file, so all these names can be removed
            // whichever test ran; the last is the moving export's file, named from the base path
            // and task title.
            File.Delete(output + ".csv");
            File.Delete(output + ".xlsx");
            File.Delete(output + ".html");
            File.Delete(output + task.Title + ".html");
        }

        [Fact]
        public void ExportCsv_WritesTheHeaderAndARowPerResult()
        {
            Assert.True(panel.ExportCSVByOutProcess(output + ".csv", false));

            string[] lines = File.ReadAllLines(output + ".csv");
            // One header line plus one line per result: 3 lines for the two results.
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("No.,항목1,항목2,상태,타입,거리,", lines[0]);
            // Each row starts with the ID, both names, status, type and distance, so 2.5 and 0.25
            // must appear as written.
            Assert.StartsWith("1,PIPE-01,BEAM-07,신규,침투,2.5,", lines[1]);
            Assert.StartsWith("2,PIPE-02,DECK-01,신규,침투,0.25,", lines[2]);
        }

        [Fact]
        public void ExportHtml_WritesAGroupNodeNameWithBraces()
        {
            // The fixed group's name holds braces; the export must still succeed and write the
            // name unchanged.
            task.FixedGroupNodes.Add(new NodeVO() { NodeName = "PIPE {A}" });
            task.MovingGroupNodes.Add(new NodeVO() { NodeName = "BEAM-07" });

            Assert.True(panel.ExportHTML(output + ".html", ExportImageType.EmptyImage, false, task));

            string html = File.ReadAllText(output + ".html");
            Assert.Contains("Pipes", html);
            Assert.Contains("PIPE {A}", html);
        }

        [Fact]
        public void ExportHtml_WritesAResultThatHasNoComment()
        {
            task.FixedGroupNodes.Add(new NodeVO() { NodeName = "PIPE-01" });
            task.MovingGroupNodes.Add(new NodeVO() { NodeName = "BEAM-07" });
            // The second result's comment becomes null rather than empty, and the export must
            // still succeed and include DECK-01.
            task.ResultList[1].Comment = null;

            Assert.True(panel.ExportHTML(output + ".html", ExportImageType.EmptyImage, false, task));
            Assert.Contains("DECK-01", File.ReadAllText(output + ".html"));
        }

        [Fact]
        public void ExportHtmlMoving_WithAllNewImagesTakesASnapshotInPlaceOfTheOldOne()
        {
            string old = output + ".jpg";
            // An existing snapshot file is set on the first result, so with AllNewImage the export
            // has to replace that path with a new one.
            File.WriteAllText(old, "old");
            task.FixedGroupNodes.Add(new NodeVO() { NodeName = "PIPE-01" });
            task.MovingGroupNodes.Add(new NodeVO() { NodeName = "BEAM-07" });
            task.ResultList[0].SnapshotPath1 = old;
            // The global image option is saved and restored in finally, and the old snapshot
            // deleted there, so neither outlives this test even if the export throws.
            CLASHRESULT_EXPORTTYPE image1 = Configuration.ClashTestOption.ResultExportImage1;
            Configuration.ClashTestOption.ResultExportImage1 = CLASHRESULT_EXPORTTYPE.ISO;
            try
            {
                Assert.True(panel.ExportHTMLMovingClashTest(output + ".html", ExportImageType.AllNewImage, false, new List<ClashTaskVO>() { task }, false));
            }
            finally
            {
                Configuration.ClashTestOption.ResultExportImage1 = image1;
                File.Delete(old);
            }
            Assert.NotEqual(old, task.ResultList[0].SnapshotPath1);
        }

        [Fact]
        public void ExportExcel_WritesTheSummaryAndTheResultSheet()
        {
            Assert.True(panel.ExportExcelByOutProcess(output + ".xlsx", ExportImageType.EmptyImage, false, task));

            using (XLWorkbook wb = new XLWorkbook(output + ".xlsx"))
            {
                // Sheet 1 is the summary, with the task title at row 2, column 2; sheet 2 has the
                // header in row 1 and one result per row from row 2, the distance in column 6.
                Assert.Equal("Pipes", wb.Worksheet(1).Cell(2, 2).GetString());
                IXLWorksheet sheet = wb.Worksheet(2);
                Assert.Equal("No.", sheet.Cell(1, 1).GetString());
                Assert.Equal("PIPE-01", sheet.Cell(2, 2).GetString());
                Assert.Equal("BEAM-07", sheet.Cell(2, 3).GetString());
                // Compared to 5 decimal places since the distance is held as a float.
                Assert.Equal(2.5, sheet.Cell(2, 6).GetDouble(), 5);
                Assert.Equal("DECK-01", sheet.Cell(3, 3).GetString());
            }
        }
    }
}
