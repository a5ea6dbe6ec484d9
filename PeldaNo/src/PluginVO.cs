using System.Collections.Generic;
using System.Windows.Forms;

namespace PeldaNo
{
    /// <summary>
    /// One plugin entry of the plugin list: where its assembly and control are, how its menu
    /// button and docking window look, and the button, panel and control made for it.
    /// </summary>
    public class PluginVO
    {
        public int ID { get; set; }

        public string AssemblyPath { get; set; }

        /// <summary>
        /// The full type name of the plugin control in the assembly.
        /// </summary>
        public string ControlName { get; set; }

        public string MenuTitle { get; set; }

        public string ImagePath { get; set; }

        public PluginMenuIconSize MenuButtonImageSize { get; set; }

        /// <summary>
        /// IDs of the plugins shown and hidden together with this one.
        /// </summary>
        public List<int> RelationShowControl { get; set; }

        public string WindowTitle { get; set; }

        public PlugInPosition Position { get; set; }

        public int Width { get; set; }

        /// <summary>
        /// True when a docking window of the same title already stood, so its own place and width
        /// are kept.
        /// </summary>
        public bool SetPosition { get; set; }

        public bool AppliedWidth { get; set; }

        public Control PluginControl { get; set; }

        public object MenuButtonControl { get; set; }

        public object DockPanel { get; set; }

        /// <summary>
        /// Names the plugin in the saved docking layout: the same ID and control give the same
        /// key in every session.
        /// </summary>
        public string KeyString
        {
            get { return string.Format("{0}_{1}", this.ID, this.ControlName); }
        }

        public PluginVO()
        {
            this.RelationShowControl = new List<int>();
        }
    }
}
