/*
 * Holds a simulation project's UID, project and simulation names, view date range, creation date,
 * creator, state text and description.
 */
using System;

namespace PeldaNo
{
    public class Simulation_Project
    {
        public string UID { get; set; }                     // SimulationProject.UID
        public string ProjectName { get; set; }             // SimulationProject.ProjectName
        public string SimulationName { get; set; }           // SimulationProject.SimulationName
        public DateTime StartDate { get; set; }             // SimulationProject.ViewDateStart
        public DateTime CheckedDate { get; set; }
        public DateTime EndDate { get; set; }               // SimulationProject.ViewDateEnd
        public DateTime CreateDate { get; set; }            // SimulationProject.CreateDate
        public string Creator { get; set; }                 // SimulationProject.Creator
        public string State { get; set; }                   // SimulationProject.State
        public string Description { get; set; }             // SimulationProject.Description

        /// <summary>
        /// Sets nothing, so the strings start null and every date starts at DateTime.MinValue.
        /// </summary>
        public Simulation_Project()
        {
        }
    }
}
