/*
 * Describes a simulation shape by type, UID, name, mix color and transparency value.
 */
using System;

using System.Drawing;

namespace PeldaNo
{
    public class Simulation_Shape
    {
        public SimulationShapeType Type { get; set; }               // SimulationShape.Type
        public string UID { get; set; }                     // SimulationShape.Id
        public string Name { get; set; }                    // SimulationShape.Name
        public Color Color { get; set; }                    // SimulationShape.MixColor
        public int Transparent { get; set; }                // SimulationShape.Transparent

        /// <summary>
        /// Defaults are type NotUsed, empty UID and name, white, and transparency 100, so a new
        /// shape starts unused rather than blank.
        /// </summary>
        public Simulation_Shape()
        {
            this.UID = string.Empty;
            this.Type = SimulationShapeType.NotUsed;
            this.Name = string.Empty;
            this.Color = Color.White;
            this.Transparent = 100;
        }
    }
}
