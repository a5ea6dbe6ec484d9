using System;

namespace Simulation.Control
{
    public partial class SimulationCtrl
    {
        // Handlers of the public events declared in SimulationCtrl.EventsAndEffects.cs (OnMoveEvent ... OnDownloadBtnClick).
        private Action onMoveEvent;
        private Action onRotateEvent;
        private Action onProgressiveOff;
        private Action onProgressiveRollback;
        private Action<bool> onHandleStateChange;
        private Action onUploadBtnClick;
        private Action onDownloadBtnClick;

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
