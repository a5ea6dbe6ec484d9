/*
 * Loads a saved simulation file. Unless adding, it first clears the current simulations, then
 * shows a wait cursor and splash form and deserializes a DataSet from the file through a binder
 * that limits which types may be bound. The DataSet goes to LoadSimulation. On any exception it
 * closes the stream, restores the UI and shows an error box, and in either case the simulation
 * grid is refreshed.
 */
#region

using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Util;

#endregion

namespace Simulation.Control
{
    public partial class SimulationCtrl : UserControl
    {
        #region [PUBLIC_METHOD]
        public void OpenFile(string strFilePath, bool bAdd, bool bShowConfigurationPopup = true)
        {
            // When bAdd is false the existing simulations are removed first, so the file replaces
            // them instead of being appended.
            if (!bAdd)
                DeleteAllSimulation();

            Cursor = Cursors.WaitCursor;

            SplashScreenManager.ShowForm(this, typeof(FrmWait), true, true);

            FileStream fileStream = null;
            var bf = new BinaryFormatter();
            // Any type outside the binder's lists raises SerializationException, which the catch
            // below turns into the error message.
            bf.Binder = new DataSetBinder();
            try
            {
                fileStream = new FileStream(strFilePath, FileMode.Open, FileAccess.Read);
                //파일 읽기
                var dataSet = (DataSet) bf.Deserialize(fileStream);
                // The stream is closed before LoadSimulation runs, so the file is not held open
                // while the data loads.
                fileStream.Close();
                LoadSimulation(dataSet, false, bShowConfigurationPopup);
                Cursor = Cursors.Default;
                SplashScreenManager.CloseForm(false);
            }
            catch (Exception)
            {
                // The stream is null when the FileStream constructor itself threw, for example on
                // a missing file.
                if (fileStream != null)
                    fileStream.Close();
                Cursor = Cursors.Default;
                SplashScreenManager.CloseForm(false);
                MessageBox.Show(ResourceManager.GetResource("AX0046", "파일 열기 실패"), ResourceManager.GetResource("MSG0003", "오류"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // This runs after success and failure alike, so the grid shows whatever the delete or
            // the load left.
            gcSimulationList.RefreshDataSource();
        }
        #endregion

        private sealed class DataSetBinder : SerializationBinder
        {
            private const string AllowedAssembly = "System.Data";

            private static readonly string[] AllowedTypes =
            {
                "System.Data.DataSet",
                "System.Data.SerializationFormat",
                "System.Data.SchemaSerializationMode",
                "System.Data.PropertyCollection"
            };

            // The mscorlib containers in which the DataSet's binary form keeps its rows.
            private static readonly string[] AllowedCoreTypes =
            {
                "System.Version",
                "System.Collections.ArrayList",
                "System.Collections.BitArray",
                "System.Collections.Hashtable"
            };

            /// <summary>
            /// Only the simple assembly name is compared, so any version or key passes, while
            /// typeName must match ordinally. For example, System.Collections.Hashtable resolves
            /// from mscorlib but throws if named under System.Data.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                var name = new AssemblyName(assemblyName).Name;
                if (string.Equals(name, "mscorlib", StringComparison.Ordinal) && Array.IndexOf(AllowedCoreTypes, typeName) >= 0)
                    return Type.GetType(typeName + ", " + assemblyName, true);
                if (!string.Equals(name, AllowedAssembly, StringComparison.Ordinal) ||
                    Array.IndexOf(AllowedTypes, typeName) < 0)
                    throw new SerializationException("Type not allowed: " + typeName);
                // Passing true makes an unresolvable name throw instead of returning null.
                return Type.GetType(typeName + ", " + assemblyName, true);
            }
        }

        public enum GanttCtrlType
        {
            ScheduleGantt, SimulationGantt, AnimationGantt
        }
        #region [CONST]
        public enum ReturnNodeType
        {
            UPLevel, DownLevel, UpPosition, DownPosition, None
        }
        #endregion
    }
}
