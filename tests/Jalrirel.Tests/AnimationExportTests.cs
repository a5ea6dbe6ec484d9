/*
 * Exercises the animation list's Excel and PowerPoint exports and the timelines' keys against one
 * simulation built in the constructor. The base class opens a model of one assembly with two
 * parts. The constructor switches the working directory, adds the simulation and one key per part,
 * and Dispose undoes those steps and deletes both output files. Tests compare keys through Key and
 * find parts by name through Part.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using DocumentFormat.OpenXml.Packaging;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using PeldaNo;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// The animation list's spreadsheet and presentation jobs, and the timelines' keys, on a
    /// simulation whose keys are added through the window's own add-key method; the file dialogs
    /// are left out by giving the path.
    /// </summary>
    [Collection("main window")]
    public sealed class AnimationExportTests : OpenedModel
    {
        private static readonly DateTime Day = new DateTime(2026, 3, 2);
        /// <summary>
        /// One unique temporary base path per test instance; each test appends ".xlsx" or ".pptx",
        /// and Dispose deletes both, which File.Delete allows even when a file was never written.
        /// </summary>
        private readonly string output = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Saved so that Dispose can restore the working directory that the constructor changes.
        /// </summary>
        private readonly string directory = Environment.CurrentDirectory;
        /// <summary>
        /// ID of the simulation that the Excel import loads keys into.
        /// </summary>
        private readonly int simulation;

        public AnimationExportTests(MainWindow main) : base(main, "<Node Name=\"HULL\"><Node Name=\"DECK-01\" Type=\"Part\"/><Node Name=\"DECK-02\" Type=\"Part\"/></Node>")
        {
            // eXportExcel.exe is started by name from the working directory (see ClashExportTests).
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            simulation = main.Form.AddSimulation("Erection", 0, Day, Day.AddDays(9), Day);
            // Both keys are dated one and two days after the start, inside the simulation's
            // nine-day span.
            main.Form.AddSimulationKey(new[] { Part("DECK-01") }, "Lift DECK-01", true, "Z", 2.5f, 300, EffectDistanceType.mm, Day.AddDays(1));
            main.Form.AddSimulationKey(new[] { Part("DECK-02") }, "Lift DECK-02", false, "X", 1f, 20, EffectDistanceType.cm, Day.AddDays(2));
        }

        public override void Dispose()
        {
            // Clears the simulation and its keys before the base class tears down, so the next
            // test's constructor starts without them.
            main.Form.DeleteAllSimulation();
            base.Dispose();
            Environment.CurrentDirectory = directory;
            File.Delete(output + ".xlsx");
            File.Delete(output + ".pptx");
        }

        private int Part(string name)
        {
            // Single throws when the name is missing or repeated, so every part name in the model
            // must be unique.
            return IVIZZARD.GetAllObjects(main.Form.vizcore, false, false).Single(n => n.NodeName == name).Index;
        }

        private AnimationListControl2 Panel
        {
            // Reads the window's private field by name, so renaming that field breaks every test
            // that uses Panel.
            get { return MainWindow.Field<AnimationListControl2>(main.Form, "animationCtrl2"); }
        }

        private static string Key(SimulationKeyVO k)
        {
            // GroupID is not part of this string; the Excel test checks each key's parts
            // separately through its group's node names.
            return string.Join("|", k.Title, k.Axis, k.Time, k.Distance, k.DistanceType, k.Date);
        }

        [Fact]
        public void ExcelExport_IsReadBackByTheImportAsTheSameKeys()
        {
            List<string> keys = main.Form.GetSimulationKeyList().Select(Key).ToList();
            Assert.Equal(2, keys.Count);

            Panel.ExportExcel(output + ".xlsx");
            // 1 means the import recognises the exported workbook as a simulation file.
            Assert.Equal(1, ImportExcel.IsSimulationFile(output + ".xlsx"));

            main.Form.DeleteAllSimulationKey();
            Assert.Empty(main.Form.GetSimulationKeyList());
            main.Form.ImportExcelSimulation(simulation, output + ".xlsx");

            // Assert.Equal compares the sequences in order, so the import must keep the keys in
            // the order they were exported.
            Assert.Equal(keys, main.Form.GetSimulationKeyList().Select(Key));
            Assert.Equal(new[] { "DECK-01", "DECK-02" }, Panel.GetSimulationKeyList().Select(k => IVIZZARD.GetGroupNodeNames(main.Form.vizcore, k.GroupID)));
        }

        [Fact]
        public void KeyDatedBeforeTheSimulationStart_LeavesTheKeysAddedAfterItOnTheProcessTimeline()
        {
            main.Form.AddSimulationKey(new[] { Part("DECK-01") }, "Early", true, "Z", 1f, 10, EffectDistanceType.mm, Day.AddDays(-1));
            main.Form.AddSimulationKey(new[] { Part("DECK-02") }, "Late", true, "Z", 1f, 10, EffectDistanceType.mm, Day.AddDays(3));
            Timeline.Control.ProcessTimelineControl process = MainWindow.Field<Timeline.Control.ProcessTimelineControl>(main.Form, "processTimelineCtrl");
            // The early key is dated a day before the start and must not appear. Sorting by title
            // makes the result independent of the dictionary's order.
            Assert.Equal(new[] { "Late", "Lift DECK-01", "Lift DECK-02" }, process.render.dicKeyItem.Values.SelectMany(k => k).Select(k => k.EffectTitle).OrderBy(t => t));
        }

        [Fact]
        public void SimulationCameraKey_UpdatedToItsOwnTimeStaysListed()
        {
            SimulationCameraKeyVO key = main.Form.AddSimulationCameraKey(15000000L);
            // Moves the key to the time it already has, which must not drop it from the list.
            main.Form.UpdateSimulationCameraKey(key.ID, 15000000L);
            Assert.Equal(new[] { key.ID }, main.Form.GetSimulationCameraKeyList().Select(k => k.ID));
        }

        [Fact]
        public void ExcelImport_OfAFileWithABlankDateCellAddsNoKeysAndReportsNoSuccess()
        {
            Panel.ExportExcel(output + ".xlsx");
            using (XLWorkbook wb = new XLWorkbook(output + ".xlsx"))
            {
                wb.Worksheet(1).Cell(3, 7).Clear();   // the second key's date
                wb.Save();
            }

            main.Form.DeleteAllSimulationKey();
            // Cleared first, so a null afterwards shows that the failed import raised no message.
            main.LastMessage = null;
            // The blank cell is in one row only, yet the assertions expect no key from any row to
            // be added.
            main.Form.ImportExcelSimulation(simulation, output + ".xlsx");

            Assert.Empty(main.Form.GetSimulationKeyList());
            Assert.Null(main.LastMessage);
        }

        [Fact]
        public void PptExport_WritesOneSlidePerKey()
        {
            List<Timeline.ValueObject.KeyItem2> list = Panel.GetSimulationKeyList();
            Panel.MakeDefaultImage(list);
            SimulationExport.ExportPPT(list, output + ".pptx");

            using (PresentationDocument pptx = PresentationDocument.Open(output + ".pptx", false))
            {
                // Slides are read in SlideIdList order, each through its own SlidePart, so the
                // numbers "1." and "2." must follow the key list's order.
                List<string> slides = pptx.PresentationPart.Presentation.SlideIdList.Elements<DocumentFormat.OpenXml.Presentation.SlideId>()
                    .Select(id => ((SlidePart)pptx.PresentationPart.GetPartById(id.RelationshipId)).Slide.InnerText).ToList();
                Assert.Equal(2, slides.Count);
                Assert.Contains("1. Lift DECK-01", slides[0]);
                Assert.Contains("2. Lift DECK-02", slides[1]);
            }
        }
    }
}
