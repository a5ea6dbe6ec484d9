/*
 * Describes a move and rotate transform by type, UID, name, axis strings, distance and angle.
 */
using System;

namespace PeldaNo
{
    public class Simulation_Transform
    {
        public SimulationTransformType Type { get; set; }           // SimulationShape.Type
        public string UID { get; set; }                     // SimulationTransform.Id
        public string Name { get; set; }                    // SimulationTransform.Name
        public string MoveAxis { get; set; }                // SimulationTransform.MoveAxis 이동축
        public string RotateAxis { get; set; }              // SimulationTransform.RoatateAxis 회전축
        public float Distance { get; set; }                 // SimulationTransform.Distance 이동량
        public float Angle { get; set; }                    // SimulationTransform.Angle 회전량

        /// <summary>
        /// Defaults are type Used, axes "+X" for both move and rotate, and zero distance and angle,
        /// so a new transform has no effect until its amounts are set.
        /// </summary>
        public Simulation_Transform()
        {
            this.UID = string.Empty;
            this.Type = SimulationTransformType.Used;
            this.Name = string.Empty;
            this.MoveAxis = "+X";
            this.RotateAxis = "+X";
            this.Distance = 0.0F;
            this.Angle = 0.0F;
        }
    }
}
