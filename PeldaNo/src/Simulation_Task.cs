/*
 * Describes a scheduled simulation task: planned and actual start and end dates, an enable flag,
 * effect and animation names, a parent UID, a comment, a mapping type, five free-form custom
 * strings, and its list of nodes. Only the node list is created by the constructor. The strings
 * start null and the dates start at DateTime.MinValue until a caller fills them.
 */
using System;
using System.Collections.Generic;

namespace PeldaNo
{
	public class Simulation_Task
    {
        public string ProjectUID { get; set; }              // SimulationTask.ProjectUID
        public string UID { get; set; }                     // SimulationTask.UID
        public string Name { get; set; }                    // SimulationTask.Name
        /// <summary>
        /// Planned and actual dates are separate pairs, and nothing here checks that a start
        /// precedes its end.
        /// </summary>
        public DateTime SchStart { get; set; }              // SimulationTask.SchStart
        public DateTime SchEnd { get; set; }                // SimulationTask.SchEnd
        public DateTime ActStart { get; set; }              // SimulationTask.ActStart
        public DateTime ActEnd { get; set; }                // SimulationTask.ActEnd
        public bool Enable { get; set; }                    // SimulationTask.Enable
        public string EffectName { get; set; }              // SimulationTask.EffectName
        public string AnimationName { get; set; }           // SimulationTask.AnimationName
        /// <summary>
        /// Links this task to a parent task by UID string, which is null until set.
        /// </summary>
        public string ParentUID { get; set; }               // SimulationTask.ParentUID
        public string Comment { get; set; }                 // SimulationTask.Comment
        public AnimationMappingType MappingType { get; set; }               // SimulationTask.MappingType
        public string CustomData1 { get; set; }             // SimulationTask.CustomData1
        public string CustomData2 { get; set; }             // SimulationTask.CustomData2
        public string CustomData3 { get; set; }             // SimulationTask.CustomData3
        public string CustomData4 { get; set; }             // SimulationTask.CustomData4
        public string CustomData5 { get; set; }             // SimulationTask.CustomData5
        /// <summary>
        /// Created empty in the constructor, so callers can add nodes without a null check.
        /// </summary>
        public List<NodeVO> Nodes { get; set; }             // SimulationNode

        public Simulation_Task()
        {
            this.Nodes = new List<NodeVO>();
        }
    }
}
