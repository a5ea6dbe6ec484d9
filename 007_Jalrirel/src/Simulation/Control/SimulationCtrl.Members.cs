using System;

namespace Simulation.Control
{
    public partial class SimulationCtrl
    {
        // Handlers of the public events declared in SimulationCtrl.7.cs (OnMoveEvent ... OnDownloadBtnClick).
        private Action eb;
        private Action ec;
        private Action ed;
        private Action ee;
        private Action<bool> ef;
        private Action eg;
        private Action eh;

        /// <summary>
        /// The program-wide playback options (Configuration.SimulationOption) that the simulation pieces read and set
        /// by this name; each SimulationVO keeps its own copy in its Option.
        /// </summary>
        private static Jalrirel.VIZZARD.Options.SimulationOptions SimulationOption
        {
            get { return Jalrirel.VIZZARD.Configuration.SimulationOption; }
        }
    }
}
