/*
 * Tests the main window's recent files backstage and its outline search panel on a model with HULL
 * (holding DECK-01) and ENGINE. The constructor copies the two recent list files from the user's
 * local application data, or records null where a file is absent. Dispose runs the base cleanup,
 * then restores or deletes those files, and reloads the window's recent file list from them.
 * Private members are reached by reflection: Call invokes FrmMain methods by name, and Field reads
 * fields through the type's base chain.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// The backstage's recent files and the outline search panel of the main window, driven
    /// through the window's own handlers. The user's stored recent lists are put back afterwards.
    /// </summary>
    [Collection("main window")]
    public sealed class RecentFilesTests : OpenedModel
    {
        /// <summary>
        /// Maps each recent list file's full path to its bytes before the test, or to null if the
        /// file did not exist.
        /// </summary>
        private readonly Dictionary<string, byte[]> stored = new Dictionary<string, byte[]>();

        public RecentFilesTests(MainWindow main) : base(main, "<Node Name=\"HULL\"><Node Name=\"DECK-01\" Type=\"Part\"/></Node><Node Name=\"ENGINE\" Type=\"Part\"/>", false)
        {
            foreach (string name in new[] { MRUArrayList.MRUFileName, MRUArrayList.MRUFolderName })
                stored[Stored(name)] = File.Exists(Stored(name)) ? File.ReadAllBytes(Stored(name)) : null;
        }

        public override void Dispose()
        {
            base.Dispose();
            foreach (KeyValuePair<string, byte[]> file in stored)
                if (file.Value != null) File.WriteAllBytes(file.Key, file.Value);
                else File.Delete(file.Key);
            // Reloads the window's recent file list from the files just restored, so the list
            // matches them again.
            Call("InitMostRecentFiles", Field<RecentItemControl>(main.Form, "recentItemControl1").MRUFileList);
        }

        /// <summary>Where the program keeps its recent lists in the user's profile.</summary>
        private static string Stored(string name)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Jalrirel", "VIZZARD", name);
        }

        [Fact]
        public void RecentFiles_ListTheOpenedModelKeepItForTheNextStartAndOpenItAgain()
        {
            RecentItemControl recent = Field<RecentItemControl>(main.Form, "recentItemControl1");
            // The test expects this open and close to put the model at the head of both recent
            // lists before they are saved.
            Assert.True(main.Form.OpenFile3D(model));
            main.Form.CloseDocument(false);

            // Saved as the window does when it closes, read back as it does when it starts.
            Call("SaveMostRecentFiles", recent.MRUFileList, MRUArrayList.MRUFileName);
            Call("SaveMostRecentFiles", recent.MRUFolderList, MRUArrayList.MRUFolderName);
            Call("InitMostRecentFiles", recent.MRUFileList);

            // The File button shows the backstage with the model first in the recent files.
            Field<Button>(Field<RibbonControl>(main.Form, "ribbonControl"), "appButton").PerformClick();
            BackstageViewControl backstage = Field<BackstageViewControl>(main.Form, "backstageViewControl1");
            Assert.True(recent.Visible);

            // It covers the form below the ribbon's header, over the dock panels and the status bar, and the list shows whole in it.
            Rectangle list = main.Form.RectangleToClient(recent.RectangleToScreen(recent.ClientRectangle));
            Assert.True(list.Width > 0 && list.Height > 0 && main.Form.ClientRectangle.Contains(list));
            // Three probe points are checked: the list's centre, the client area's right edge at
            // the list's height, and the client area's bottom-right corner. GetChildAtPoint must
            // return the backstage at each one.
            int middle = list.Y + list.Height / 2, right = main.Form.ClientSize.Width - 1;
            foreach (Point at in new[] { new Point(list.X + list.Width / 2, middle), new Point(right, middle), new Point(right, main.Form.ClientSize.Height - 1) })
                Assert.Same(backstage, main.Form.GetChildAtPoint(at));
            ListViewItem item = Field<ListView>(recent, "lvFiles").Items[0];
            // The first file row shows the file name and then the full path. The first folder
            // row's second column holds the model's folder.
            Assert.Equal(new[] { Path.GetFileName(model), model }, item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            Assert.Equal(Path.GetDirectoryName(model), Field<ListView>(recent, "lvFolders").Items[0].SubItems[1].Text);

            // Choosing it closes the backstage and opens the model again.
            item.Selected = true;
            // OnItemActivate is protected, so reflection raises the list's ItemActivate on the
            // selected model item.
            typeof(ListView).GetMethod("OnItemActivate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item.ListView, new object[] { EventArgs.Empty });
            Assert.False(backstage.Visible);
            Assert.True(OpenFile3DManager.IsOpenedFile(model));
        }

        [Fact]
        public void OutlineSearch_ListsWhatTheHandlerFindsAndAChosenRowSelectsItsNode()
        {
            Assert.True(main.Form.OpenFile3D(model));
            // DECK-01 and ENGINE are selected before the outside part button's handler runs.
            main.Form.SetSelectedMulti(new[] { Index("DECK-01"), Index("ENGINE") }, true, false, false);
            Field<DevExpress.XtraBars.BarItem>(main.Form, "btnSelectOutsidePart").PerformClick();

            NodeListControl panel = Field<NodeListControl>(main.Form, "outlineSearchCtrl");
            Assert.True(panel.Visible);
            DataGridView grid = MainWindow.Descendants(panel).OfType<DataGridView>().Single();
            List<string> shown = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].FormattedValue)).ToList();
            Assert.NotEmpty(shown);
            // The grid must list, in order, the names of the parts the control reports as selected
            // after the handler.
            Assert.Equal(IVIZZARD.GetSelectedParts(main.Form.vizcore).Select(n => n.NodeName), shown);

            // A click on the DECK-01 row selects that node alone, in the view and in the model tree.
            main.ModelNode("HULL").TreeView.SelectedNode = main.ModelNode("HULL");
            int row = shown.IndexOf("DECK-01");
            // OnCellMouseClick is protected. The event is for column 0 of DECK-01's row: a single
            // left click at 5,5 in the cell.
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid,
                new object[] { new DataGridViewCellMouseEventArgs(0, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
            Assert.True(main.Form.IsSelected(Index("DECK-01")));
            Assert.False(main.Form.IsSelected(Index("ENGINE")) || main.Form.IsSelected(Index("HULL")));
            Assert.Same(main.ModelNode("DECK-01"), main.ModelNode("DECK-01").TreeView.SelectedNode);
            // Hides the outline search dock panel again once the checks are done.
            Field<DevExpress.XtraBars.Docking.DockPanel>(main.Form, "dpOutlineSearch").Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        private void Call(string method, params object[] args)
        {
            typeof(FrmMain).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main.Form, args);
        }

        private int Index(string name)
        {
            // A model tree node's Name holds its index as text, and int.Parse throws if it is not
            // a number.
            return int.Parse(main.ModelNode(name).Name);
        }

        private static T Field<T>(object owner, string name)
        {
            // Walks from the runtime type up the base chain with DeclaredOnly, so private fields
            // declared in a base class are found too. The most derived match wins, and the cast
            // throws InvalidCastException if the value is not a T.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null) return (T)field.GetValue(owner);
            }
            // This is reached only when no type in the chain declares the name.
            throw new MissingFieldException(owner.GetType().Name, name);
        }
    }
}
