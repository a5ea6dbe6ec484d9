// Stand-in for the 3D control (CLSID b61ec71a-b472-4d05-ac78-d966523510b7): the clash tests that the clash panels define, run, delete, save, open, export and add. The renderer's geometry check is not rebuilt: a run finds no clashes.
namespace VIZCore3D
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Xml.Linq;
    using VIZCore3DLib;

    /// <summary>
    /// Clash tests by ID, the test's place in the list (a deletion moves the later ones down), each
    /// with its name, author, type, check flags, tolerances and its two sides (targets 0 and 1) of
    /// model nodes. A run computes nothing: it stamps the test time and reports the test finished
    /// with OnFinishedClashTestTask later, as the control does when its check ends; the result
    /// calls answer no items. Nothing is drawn. A test row (GetClashTestTaskOption) is ID, name,
    /// type, range, clearance, contact, penetration, range, clearance and contact tolerance,
    /// visible only, three reserved columns, user, machine, test time (seconds since 1970, 0 before
    /// a run) and bottom level, as ClashTaskVO parses it. A clash test file is the stand-in's own
    /// small XML form, whatever its extension: a ClashTests root holding a ClashTest per test (its
    /// settings as attributes) with its two Sides (check flag and the nodes by index), for the whole
    /// list or the chosen tests; it is read in place of the list or appended to it.
    /// </summary>
    internal sealed partial class VIZCore3DControl
    {
        private sealed class ClashTest
        {
            public string Name = "";
            public string MachineName = "";
            public string UserName = "";
            public ushort Type;
            public ushort Range;
            public ushort Clearance;
            public ushort Contact;
            public ushort Penet;
            public ushort OnlyVisible;
            public float RangeTolerance;
            public float ClearanceTolerance;
            public float ContactTolerance;
            public ushort BottomLevel;
            public long TestTime;
            public readonly ushort[] CheckAsm = new ushort[2];
            public readonly List<ModelNode>[] Sides = { new List<ModelNode>(), new List<ModelNode>() };
        }

        private readonly List<ClashTest> clashTests = new List<ClashTest>();
        private int clashTestsLeftOut;

        /// <summary>
        /// The test's settings: its fields but the sides.
        /// </summary>
        private static readonly FieldInfo[] ClashSettings = typeof(ClashTest).GetFields().Where(f => !f.IsInitOnly).ToArray();

        private short AddClashTestTask()
        {
            clashTests.Add(new ClashTest());
            return (short)(clashTests.Count - 1);
        }

        private ushort GetClashTestTaskCount()
        {
            return (ushort)clashTests.Count;
        }

        private string GetClashTestTaskOption(ushort nTaskId)
        {
            ClashTest test = ClashTestOf(nTaskId);
            if (test == null)
                return "";
            return Row(nTaskId, test.Name, test.Type, test.Range, test.Clearance, test.Contact, test.Penet, test.RangeTolerance,
                test.ClearanceTolerance, test.ContactTolerance, test.OnlyVisible, 0, 0, 0, test.UserName, test.MachineName, test.TestTime, test.BottomLevel);
        }

        private void DeleteClashTestTask(ushort nTaskId)
        {
            if (nTaskId < clashTests.Count)
                clashTests.RemoveAt(nTaskId);
        }

        private void SetClashTestTaskName(ushort nTaskId, string strName)
        {
            ClashTest test = ClashTestOf(nTaskId);
            if (test != null)
                test.Name = strName ?? "";
        }

        private void SetClashTestTaskAuthor(ushort nTaskId, string machineName, string userName)
        {
            ClashTest test = ClashTestOf(nTaskId);
            if (test == null)
                return;
            test.MachineName = machineName ?? "";
            test.UserName = userName ?? "";
        }

        /// <summary>
        /// The type and check flags; the clearance flag comes in the first reserved place.
        /// </summary>
        private void SetClashTestType(ushort nTaskId, ushort nType, ushort nRange, ushort nContact, ushort nPenet, ushort nReserved1, ushort nReserved2, ushort nReserved3, ushort nOnlyVisible)
        {
            ClashTest test = ClashTestOf(nTaskId);
            if (test == null)
                return;
            test.Type = nType;
            test.Range = nRange;
            test.Contact = nContact;
            test.Penet = nPenet;
            test.Clearance = nReserved1;
            test.OnlyVisible = nOnlyVisible;
        }

        private void SetClashTestRangeTolerance(ushort nTaskId, float fTolerance)
        {
            ClashTest test = ClashTestOf(nTaskId);
            if (test != null)
                test.RangeTolerance = fTolerance;
        }

        private void SetClashTestClearanceTolerance(ushort nTaskId, float fTolerance)
        {
            ClashTest test = ClashTestOf(nTaskId);
            if (test != null)
                test.ClearanceTolerance = fTolerance;
        }

        private void SetClashTestContractTolerance(ushort nTaskId, float fTolerance)
        {
            ClashTest test = ClashTestOf(nTaskId);
            if (test != null)
                test.ContactTolerance = fTolerance;
        }

        private void SetClashTestTaskBottomLevel(ushort nTaskId, ushort nLevel)
        {
            ClashTest test = ClashTestOf(nTaskId);
            if (test != null)
                test.BottomLevel = nLevel;
        }

        #region Sides (target 0 the fixed group, 1 the moving or second group)
        private void SetClashTestCheckAsm(ushort nTaskId, ushort nTarget, ushort nCheckAsm)
        {
            ClashTest test = ClashTestOf(nTaskId);
            if (test != null && nTarget < 2)
                test.CheckAsm[nTarget] = nCheckAsm;
        }

        private short GetClashTestCheckAsm(ushort nTaskId, ushort nTarget)
        {
            ClashTest test = ClashTestOf(nTaskId);
            return (short)(test != null && nTarget < 2 ? test.CheckAsm[nTarget] : 0);
        }

        private void ClearClashTestGroup(ushort nTaskId, ushort nTarget)
        {
            ClashTest test = ClashTestOf(nTaskId);
            if (test != null && nTarget < 2)
                test.Sides[nTarget].Clear();
        }

        private void AddClashTestGroupObject(ushort nTaskId, ushort nTarget, uint nIndex)
        {
            ClashTest test = ClashTestOf(nTaskId);
            if (test != null && nTarget < 2 && model[nIndex] != null && !test.Sides[nTarget].Contains(model[nIndex]))
                test.Sides[nTarget].Add(model[nIndex]);
        }

        /// <summary>
        /// The side's nodes as node rows.
        /// </summary>
        private string GetClashTestGroupObjects(ushort nTaskId, ushort nTarget)
        {
            ClashTest test = ClashTestOf(nTaskId);
            return test != null && nTarget < 2 ? Rows(test.Sides[nTarget]) : "";
        }
        #endregion

        /// <summary>
        /// Runs the test: no geometry is checked, so it ends at once with no results; the finished
        /// notice follows on the message loop, after this call has returned.
        /// </summary>
        private void StartClashTestTask(ushort nTaskId)
        {
            ClashTest test = ClashTestOf(nTaskId);
            if (test == null)
                return;
            test.TestTime = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
            Post(() => Raise<_DVIZCore3DEvents>(sink => sink.OnFinishedClashTestTask(nTaskId)));
        }

        private void ExportClashTestTask(string file)
        {
            WriteClashTests(file, clashTests);
        }

        /// <summary>
        /// Writes the tests at the given places (DataSplitter-joined); a place past the list throws.
        /// </summary>
        private short ExportClashTests(string strPath, uint nCount, string strTestIdxArr)
        {
            WriteClashTests(strPath, strTestIdxArr.Split(PeldaNo.Util.DataSplitter).Select(i => clashTests[int.Parse(i)]));
            return 1;
        }

        /// <summary>
        /// Replaces the tests with the file's, as the caller rebuilds its whole list from them; 0 when
        /// the file is not in the form above. Nodes the open model lacks are left out.
        /// </summary>
        private ushort ImportClashTestTask(string file, ushort nType)
        {
            List<ClashTest> read = ReadClashTests(file);
            if (read == null)
                return 0;
            read.ForEach(t => Array.ForEach(t.Sides, s => s.RemoveAll(n => n == null)));
            clashTests.Clear();
            clashTests.AddRange(read);
            return 1;
        }

        /// <summary>
        /// Appends the file's tests but those naming a node the open model lacks, which
        /// GetClashTestImportCount then counts (no result images to unpack: a run finds none); 0
        /// when the file is not in the form above.
        /// </summary>
        private short ImportClashTests(string strPath, string strImagePath)
        {
            List<ClashTest> read = ReadClashTests(strPath);
            if (read == null)
                return 0;
            List<ClashTest> whole = read.Where(t => !t.Sides.Any(s => s.Contains(null))).ToList();
            clashTests.AddRange(whole);
            clashTestsLeftOut = read.Count - whole.Count;
            return 1;
        }

        private ushort GetClashTestImportCount()
        {
            return (ushort)clashTestsLeftOut;
        }

        private void WriteClashTests(string file, IEnumerable<ClashTest> tests)
        {
            new XDocument(new XElement("ClashTests", tests.Select(t => new XElement("ClashTest", ClashSettings.Select(f => new XAttribute(f.Name, f.GetValue(t))),
                Enumerable.Range(0, 2).Select(s => new XElement("Side", new XAttribute("CheckAsm", t.CheckAsm[s]),
                    t.Sides[s].Select(n => new XElement("Node", new XAttribute("Index", n.Index))))))))).Save(file);
        }

        /// <summary>
        /// The file's tests; null when it is not in the form above. Nodes the open model lacks are
        /// null.
        /// </summary>
        private List<ClashTest> ReadClashTests(string file)
        {
            List<ClashTest> read = new List<ClashTest>();
            try
            {
                XElement root = XDocument.Load(file).Root;
                if (root.Name != "ClashTests")
                    return null;
                foreach (XElement e in root.Elements("ClashTest"))
                {
                    ClashTest test = new ClashTest();
                    foreach (FieldInfo f in ClashSettings)
                        f.SetValue(test, Convert.ChangeType((string)e.Attribute(f.Name), f.FieldType, CultureInfo.InvariantCulture));
                    XElement[] sides = e.Elements("Side").ToArray();
                    for (int s = 0; s < 2; s++)
                    {
                        test.CheckAsm[s] = (ushort)(int)sides[s].Attribute("CheckAsm");
                        test.Sides[s].AddRange(sides[s].Elements("Node").Select(n => model[(int)n.Attribute("Index")]));
                    }
                    read.Add(test);
                }
            }
            catch (Exception)
            {
                return null;
            }
            return read;
        }

        private ClashTest ClashTestOf(int id)
        {
            return id >= 0 && id < clashTests.Count ? clashTests[id] : null;
        }
    }
}
