/*
 * Moves calls from other threads onto the form's UI thread. For the view, mobile-export,
 * context-menu, progress-bar and grid-system calls, it then passes them to the static interface
 * together with the form's vizcore instance. Every public method checks InvokeRequired; when
 * called from another thread it re-enters itself through Control.Invoke with a matching delegate,
 * so the work runs synchronously on the UI thread while the caller waits. A grid is built with
 * CreateGridSystem, then UpdateGridAxis and AddGridLine calls, then FinishGridSystem, which
 * applies frame and measurement settings only when the interface reports 1. ConvertIDTF2U3D runs
 * an external converter and judges success by the output file, and ShowWaitDialog opens or closes
 * a splash wait form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PeldaNo;
using Jalrirel.VIZZARD.Dialogs;
using System.IO;
using System.Diagnostics;

namespace Jalrirel.VIZZARD.Main.KIOSK
{
    public partial class FrmKIOSK : DevExpress.XtraEditors.XtraForm, IVIZZARDService
    {
        /// <summary>
        /// Hands the center point, the distance and the initDir and render flags unchanged to the
        /// interface with vizcore, so their effect is decided there and not in this form.
        /// </summary>
        public void SetViewCenterAndDistance(float x, float y, float z, float distance, bool initDir, bool render)
        {
            // InvokeRequired is true when the calling thread did not create the form's handle; the
            // method then runs itself again on that thread instead of reaching vizcore from here.
            if (InvokeRequired)
            {
                DSetViewCenterAndDistance dele = new DSetViewCenterAndDistance(SetViewCenterAndDistance);
                // Invoke blocks until the re-entered call finishes. The six values are boxed in
                // the delegate's parameter order, and a wrong count or type would fail only at run
                // time, not at compile time.
                this.Invoke(dele, new object[] { x, y, z, distance, initDir, render });
            }
            else
            {
                // On the UI thread InvokeRequired is false, so the re-entered call from the branch
                // above ends here.
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetViewCenterAndDistance(this.vizcore, x, y, z, distance, initDir, render);
            }
        }

        /// <summary>
        /// Returns the interface's own bool result for the given node indexes and part names; the
        /// two arrays are passed as they are, with no length or null check in this method.
        /// </summary>
        public bool SetExportMobileFileParams(int[] NodeIndexes, string[] PartNames)
        {
            if (InvokeRequired)
            {
                DSetExportMobileFileParams dele = new DSetExportMobileFileParams(SetExportMobileFileParams);
                // Invoke returns the delegate's result as object, so the bool is unboxed here. An
                // exception thrown during the UI-thread call comes back through Invoke to this
                // caller.
                return (bool)this.Invoke(dele, new object[] { NodeIndexes, PartNames });
            }
            else
            {
                return Jalrirel.VIZZARD.Interface.IVIZZARD.SetExportMobileFileParams(this.vizcore, NodeIndexes, PartNames);
            }
        }

        public void ClearExportMobileFileParams()
        {
            if (InvokeRequired)
            {
                DClearExportMobileFileParams dele = new DClearExportMobileFileParams(ClearExportMobileFileParams);
                // With no parameters, Invoke is called without an argument array.
                this.Invoke(dele);
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.ClearExportMobileFileParams(this.vizcore);
            }
        }

        public void EnableLoadModel(bool Enable)
        {
            if (InvokeRequired)
            {
                DEnableLoadModel dele = new DEnableLoadModel(EnableLoadModel);
                this.Invoke(dele, new object[] { Enable });
            }
            else
            {
            }
        }

        public void EnableShapeCache(UsingShapeCacheModes mode)
        {
            if (InvokeRequired)
            {
                DEnableShapeCache dele = new DEnableShapeCache(EnableShapeCache);
                this.Invoke(dele, new object[] { mode });
            }
            else
            {

            }
        }

        public void SetSelectedObjectDisplayMode(SelectedObjectDisplayMode mode)
        {
            if (InvokeRequired)
            {
                DSetSelectedObjectDisplayMode dele = new DSetSelectedObjectDisplayMode(SetSelectedObjectDisplayMode);
                this.Invoke(dele, new object[] { mode });
            }
            else
            {

            }
        }

        public void ShowPanel(Panels panel, bool show)
        {
            if (InvokeRequired)
            {
                DShowPanel dele = new DShowPanel(ShowPanel);
                this.Invoke(dele, new object[] { panel, show });
            }
            else
            {
            }
        }

        public void ShowScreenItem(ScreenItems item, bool show)
        {
            if (InvokeRequired)
            {
                DShowScreenItem dele = new DShowScreenItem(ShowScreenItem);
                this.Invoke(dele, new object[] { item, show });
            }
            else
            {
                // Only FRAME, AXIS and VIEWTOOLBAR are matched; any other ScreenItems value leaves
                // the switch with no property changed.
                switch (item)
                {
                    case ScreenItems.FRAME:
                        // FinishGridSystem also assigns ScreenFrame after a successful grid build,
                        // so whichever of the two runs last decides the frame's state.
                        ScreenFrame = show;
                        break;
                    case ScreenItems.AXIS:
                        ScreenAxis = show;
                        break;
                    case ScreenItems.VIEWTOOLBAR:
                        ScreenViewToolbar = show;
                        break;
                }
            }
        }

        /// <summary>
        /// Forwards the ID, menu type, item type, title and enabled flag unchanged; nothing in this
        /// method checks whether the ID is already in use.
        /// </summary>
        public void AddContextMenu(int ID, CONTEXTMENU_TYPE MenuType, CONTEXTMENU_ITEMTYPE ItemType, string Title,
           bool Enable)
        {
            if (InvokeRequired)
            {
                DAddContextMenu dele = new DAddContextMenu(AddContextMenu);
                this.Invoke(dele, new object[] { ID, MenuType, ItemType, Title, Enable });
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.AddContextMenu(this.vizcore, ID, MenuType, ItemType, Title, Enable);
            }
        }

        public void EnableProgressBar(int ID, bool Enable)
        {
            if (InvokeRequired)
            {
                DEnableProgressBar dele = new DEnableProgressBar(EnableProgressBar);
                this.Invoke(dele, new object[] { ID, Enable });
            }
            else
            {
                // The ID and flag pass straight through with vizcore, and no result comes back to
                // the caller.
                Jalrirel.VIZZARD.Interface.IVIZZARD.EnableProgressBar(this.vizcore, ID, Enable);
            }
        }

        /// <summary>
        /// First step of a grid build, to be followed by UpdateGridAxis and AddGridLine calls and
        /// closed by FinishGridSystem. It takes no arguments and returns no status.
        /// </summary>
        public void CreateGridSystem()
        {
            if (InvokeRequired)
            {
                DCreateGridSystem dele = new DCreateGridSystem(CreateGridSystem);
                this.Invoke(dele);
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.CreateGridSystem(vizcore);
            }
        }

        public bool UpdateGridAxis(Axis direction, string Label)
        {
            if (InvokeRequired)
            {
                DUpdateGridAxis dele = new DUpdateGridAxis(UpdateGridAxis);
                return (bool)this.Invoke(dele, new object[] { direction, Label });
            }
            else
            {
                // The interface reports an int. Only 1 maps to true, so for example 0 or -1 both
                // give false.
                int nRet = Jalrirel.VIZZARD.Interface.IVIZZARD.UpdateGridAxis(vizcore, direction, Label);

                if (nRet == 1) return true;
                else return false;
            }
        }

        /// <summary>
        /// Adds a line at offset along the given axis under gridId. Like UpdateGridAxis, it only
        /// reports success when the interface returns exactly 1.
        /// </summary>
        public bool AddGridLine(Axis direction, int gridId, float offset)
        {
            if (InvokeRequired)
            {
                DAddGridLine dele = new DAddGridLine(AddGridLine);
                // The enum, the int and the float are boxed in this order to match the delegate;
                // swapping gridId and offset would not be caught until run time.
                return (bool)this.Invoke(dele, new object[] { direction, gridId, offset });
            }
            else
            {
                int nRet = Jalrirel.VIZZARD.Interface.IVIZZARD.AddGridLine(vizcore, direction, gridId, offset);

                if (nRet == 1) return true;
                else return false;
            }
        }

        public bool FinishGridSystem(bool Visible)
        {
            if (InvokeRequired)
            {
                DFinishGridSystem dele = new DFinishGridSystem(FinishGridSystem);
                return (bool)this.Invoke(dele, new object[] { Visible });
            }
            else
            {
                // Closes the grid build begun by CreateGridSystem. The Visible argument matters
                // only if this step reports 1.
                int nRet = Jalrirel.VIZZARD.Interface.IVIZZARD.FinishGridSystem(vizcore);
                if (nRet == 1)
                {
                    // These four settings run only after a successful finish, in this order: the
                    // frame display takes Visible, the configuration records that a frame file is
                    // open, and then the marine frame front position and the ship-grid measurement
                    // options are switched through vizcore.
                    ScreenFrame = Visible;
                    Configuration.IsOpenFrameFile = true;
                    Jalrirel.VIZZARD.Interface.IVIZZARD.SetMarineFrameFrontPos(vizcore, false);
                    Jalrirel.VIZZARD.Interface.IVIZZARD.UseShipGridAsPositionMeasureCoord(vizcore, true);
                }
                // nRet is tested again to build the return value, so the result agrees with the
                // branch above: 1 gives true after the settings are applied, and any other value
                // gives false with nothing changed.
                if (nRet == 1) return true;
                else return false;                
            }
        }


        public string ANI_AddProject(string strProjectName, string strName, DateTime dtStartDate, DateTime dtEndDate, DateTime dtCheckedDate, DateTime dtCreateDate, 
            string strCreator, string strState, string strDescription)
        {
            if (InvokeRequired)
            {
                DANI_AddProject dele = new DANI_AddProject(ANI_AddProject);
                // The nine arguments, including the four DateTime values, are boxed in the
                // delegate's order, and the result is cast back to string.
                return (string)this.Invoke(dele, new object[] { strProjectName, strName, dtStartDate, dtEndDate, dtCheckedDate, dtCreateDate, strCreator, strState, strDescription});
            }
            else
            {
            }
            return string.Empty;
        }

        public bool ANI_UpdateProject(string strUID, string strProjectName, string strName, DateTime dtStartDate, DateTime dtEndDate, DateTime dtCheckedDate, DateTime dtCreateDate,
            string strCreator, string strState, string strDescription)
        {
            if (InvokeRequired)
            {
                DANI_UpaateProject dele = new DANI_UpaateProject(ANI_UpdateProject);
                // The UID goes first, ahead of the same nine project fields that ANI_AddProject
                // takes.
                return (bool)this.Invoke(dele, new object[] { strUID ,strProjectName, strName, dtStartDate, dtEndDate, dtCheckedDate, dtCreateDate, strCreator, strState, strDescription});
            }
            else
            {
            }

            return false;
        }

        public void ANI_DeleteProject(string strUID)
        {
            if (InvokeRequired)
            {
                DANI_DeleteProject dele = new DANI_DeleteProject(ANI_DeleteProject);
                this.Invoke(dele, new object[] { strUID });
            }
            else
            {
            }
        }

        public List<Simulation_Project> ANI_GetProjectList()
        {
            if (InvokeRequired)
            {
                DANI_GetProjectList dele = new DANI_GetProjectList(ANI_GetProjectList);
                // The boxed result is cast back to List<Simulation_Project>; a null result casts
                // to null without an error.
                return (List<Simulation_Project>)this.Invoke(dele);
            }
            else
            {
            }

            return new List<Simulation_Project>();
        }

        public bool ANI_SelectProject(string strProjectUID)
        {
            if (InvokeRequired)
            {
                DANI_SelectProject dele = new DANI_SelectProject(ANI_SelectProject);
                return (bool)this.Invoke(dele, new object[] { strProjectUID });
            }
            else
            {
            }
            return false;
        }

        public Simulation_Project ANI_GetSelectProject()
        {
            if (InvokeRequired)
            {
                DANI_GetSelectProject dele = new DANI_GetSelectProject(ANI_GetSelectProject);
                // Reads the selected project on the UI thread and casts the object back to
                // Simulation_Project.
                return (Simulation_Project)this.Invoke(dele);
            }
            else
            {
            }
            return null;
        }

        public string ANI_AddTask(string strParentUID, string strName, DateTime dtSchStart, DateTime dtSchEnd, DateTime dtActStart, DateTime dtActEnd,
            bool bEnable, string strDescription, List<NodeVO> listNodes)
        {
            if (InvokeRequired)
            {
                DANI_AddTask dele = new DANI_AddTask(ANI_AddTask);
                // listNodes goes through Invoke as a reference, so the UI-thread call works on the
                // caller's own list object and not on a copy.
                return (string)this.Invoke(dele, new object[] { strParentUID, strName, dtSchStart, dtSchEnd, dtActStart, dtActEnd, bEnable, strDescription, listNodes });
            }
            else
            {
            }
            return string.Empty;
        }

        public string ANI_AddTaskNRender(string strParentUID, string strName, DateTime dtSchStart, DateTime dtSchEnd, DateTime dtActStart, DateTime dtActEnd,
            bool bEnable, string strDescription, List<NodeVO> listNodes, bool bRender)
        {
            if (InvokeRequired)
            {
                DANI_AddTaskNRender dele = new DANI_AddTaskNRender(ANI_AddTaskNRender);
                // Takes the same arguments as ANI_AddTask, with bRender appended last to match the
                // delegate's extra parameter.
                return (string)this.Invoke(dele, new object[] { strParentUID, strName, dtSchStart, dtSchEnd, dtActStart, dtActEnd, bEnable, strDescription, listNodes, bRender });
            }
            else
            {
            }
            return string.Empty;
        }

        public List<Simulation_Task> ANI_AddMultiTask(List<Simulation_Task> listTask)
        {
            if (InvokeRequired)
            {
                DANI_AddMultiTask dele = new DANI_AddMultiTask(ANI_AddMultiTask);
                // The cast names PeldaNo.Simulation_Task in full. This is the same type as the
                // Simulation_Task in the return type, or the method would not compile.
                return (List<PeldaNo.Simulation_Task>)this.Invoke(dele, new object[] { listTask });
            }
            else
            {
            }
            return null;
        }

        public bool ANI_UpdateTask(string strProjectUID, string strTaskUID, string strName, DateTime dtSchStart, DateTime dtSchEnd, DateTime dtActStart, DateTime dtActEnd,
            bool bEnable, string strDescription, List<NodeVO> listNodes)
        {
            if (InvokeRequired)
            {
                DANI_UpdateTask dele = new DANI_UpdateTask(ANI_UpdateTask);
                // The project and task UIDs are both strings, so passing them in the wrong order
                // would still compile and would not be caught here.
                return (bool)this.Invoke(dele, new object[] { strProjectUID, strTaskUID, strName, dtSchStart, dtSchEnd, dtActStart, dtActEnd, bEnable, strDescription, listNodes });
            }
            else
            {
            }
            return false;
        }

        public void ANI_DeleteTask(string strUID)
        {
            if (InvokeRequired)
            {
                DANI_DeleteTask dele = new DANI_DeleteTask(ANI_DeleteTask);
                this.Invoke(dele, new object[] { strUID });
            }
            else
            {
            }
        }

        public bool ANI_SetEffect(string strTaskUID, string strEffectName)
        {
            if (InvokeRequired)
            {
                DANI_SetEffect dele = new DANI_SetEffect(ANI_SetEffect);
                // Both strings are passed in the order task UID, then effect name, which is the
                // order the delegate expects.
                return (bool)this.Invoke(dele, new object[] { strTaskUID, strEffectName });
            }
            else
            {
            }
            return false;
        }

        public List<Simulation_Effect> ANI_GetEffectList()
        {
            if (InvokeRequired)
            {
                DANI_GetEffectList dele = new DANI_GetEffectList(ANI_GetEffectList);
                return (List<Simulation_Effect>)this.Invoke(dele);
            }
            else
            {
            }
            return new List<Simulation_Effect>();
        }

        public List<Simulation_Shape> ANI_GetShapeList()
        {
            if (InvokeRequired)
            {
                DANI_GetShapeList dele = new DANI_GetShapeList(ANI_GetShapeList);
                // The shape list is read on the UI thread and unboxed to List<Simulation_Shape>.
                return (List<Simulation_Shape>)this.Invoke(dele);
            }
            else
            {
            }
            return new List<Simulation_Shape> ();
        }

        public List<Simulation_Transform> ANI_GetTransformList()
        {
            if (InvokeRequired)
            {
                DANI_GetTransformList dele = new DANI_GetTransformList(ANI_GetTransformList);
                // The transform list is read on the UI thread and unboxed to
                // List<Simulation_Transform>.
                return (List<Simulation_Transform>)this.Invoke(dele);
            }
            else
            {
            }
            return new List<Simulation_Transform>();
        }

        public List<Simulation_Animation> ANI_GetAnimationList(string strProjectUID)
        {
            if (InvokeRequired)
            {
                DANI_GetAnimationList dele = new DANI_GetAnimationList(ANI_GetAnimationList);
                // The project UID is the only argument, so the array holds a single element.
                return (List<Simulation_Animation>)this.Invoke(dele, new object[] { strProjectUID });
            }
            else
            {
            }
            return new List<Simulation_Animation>();
        }

        public bool ANI_SetAnimation(string strTaskUID, string strAnimationName)
        {
            if (InvokeRequired)
            {
                DANI_SetAnimation dele = new DANI_SetAnimation(ANI_SetAnimation);
                return (bool)this.Invoke(dele, new object[] { strTaskUID, strAnimationName });
            }
            else
            {
            }
            return false;
        }

        public bool ANI_GetSimulationTabVisible()
        {
            if (InvokeRequired)
            {
                DANI_GetSimulationTabVisible dele = new DANI_GetSimulationTabVisible(ANI_GetSimulationTabVisible);
                // Reads the visibility flag on the UI thread and unboxes it to bool.
                return (bool)this.Invoke(dele);
            }
            else
            {
            }
            return false;
        }

        public void ANI_SetSimulationTabVisible(bool bShow)
        {
            if (InvokeRequired)
            {
                DANI_SetSimulationTabVisible dele = new DANI_SetSimulationTabVisible(ANI_SetSimulationTabVisible);
                this.Invoke(dele, new object[] { bShow });
            }
            else
            {
            }
        }

        public Simulation_Task ANI_GetTask(string strProjectUID, string strTaskUID)
        {
            if (InvokeRequired)
            {
                DANI_GetTask dele = new DANI_GetTask(ANI_GetTask);
                // Both UIDs are boxed in project-then-task order, and the result is cast to
                // Simulation_Task.
                return (Simulation_Task)this.Invoke(dele, new object[] { strProjectUID, strTaskUID });
            }
            else
            {
            }
            return new Simulation_Task();
        }

        public List<Simulation_Task> ANI_GetTasks(string strProjectUID, List<string> listTaskUIDs)
        {
            if (InvokeRequired)
            {
                DANI_GetTasks dele = new DANI_GetTasks(ANI_GetTasks);
                // listTaskUIDs travels as one element of the argument array, next to the project
                // UID.
                return (List<Simulation_Task>)this.Invoke(dele, new object[] { strProjectUID, listTaskUIDs });
            }
            else
            {
            }
            return new List<Simulation_Task> ();
        }

        public List<Simulation_Task> ANI_GetAllTasks(string strProjectUID)
        {
            if (InvokeRequired)
            {
                DANI_GetAllTasks dele = new DANI_GetAllTasks(ANI_GetAllTasks);
                return (List<Simulation_Task>)this.Invoke(dele, new object[] { strProjectUID });
            }
            else
            {
            }
            return new List<Simulation_Task>();
        }

        public void ANI_SetCustomColumn(AnimationCustomColumnIndex nIndex, bool bVisible, string strTitle, int nWidth)
        {
            if (InvokeRequired)
            {
                DANI_SetCustomColumn dele = new DANI_SetCustomColumn(ANI_SetCustomColumn);
                // The AnimationCustomColumnIndex value is boxed as that enum, so it binds to the
                // delegate's enum parameter without conversion; the width follows as an int.
                this.Invoke(dele, new object[] { nIndex, bVisible, strTitle, nWidth });
            }
            else
            {
            }
        }

        public void ANI_SetCustomData(string strProjectUID, string strTaskUID, AnimationCustomColumnIndex nIndex, string strData)
        {
            if (InvokeRequired)
            {
                DANI_SetCustomData dele = new DANI_SetCustomData(ANI_SetCustomData);
                // Project UID, task UID, column index and data string are boxed in that order to
                // match the delegate.
                this.Invoke(dele, new object[] { strProjectUID, strTaskUID, nIndex, strData });
            }
            else
            {
            }
        }

        public void ANI_SaveProject(string[] arrProjectUIDs, string strFilePath)
        {
            if (InvokeRequired)
            {
                DANI_SaveProject dele = new DANI_SaveProject(ANI_SaveProject);
                // The string array is one element of the argument array; Invoke passes it as one
                // parameter and does not spread it into separate arguments.
                this.Invoke(dele, new object[] { arrProjectUIDs, strFilePath });
            }
            else
            {
            }
        }

        public bool ANI_SaveAVI(bool bShowSaveFileDlg, bool bShowMessageBox, string strFilePath)
        {
            if (InvokeRequired)
            {
                DANI_SaveAVI dele = new DANI_SaveAVI(ANI_SaveAVI);
                // Because Invoke is synchronous, the calling thread stays blocked for as long as
                // the UI-thread call runs, including any dialog that call may open.
                return (bool)this.Invoke(dele, new object[] { bShowSaveFileDlg, bShowMessageBox, strFilePath });
            }
            else
            {
            }
            return false;
        }

        public void ANI_OpenFile(string strFilePath, bool bAdd)
        {
            if (InvokeRequired)
            {
                DANI_OpenFile dele = new DANI_OpenFile(ANI_OpenFile);
                // The path and the bAdd flag are passed together in the delegate's order.
                this.Invoke(dele, new object[] { strFilePath, bAdd });
            }
            else
            {
            }
        }

        public bool ANI_SaveScene()
        {
            if (InvokeRequired)
            {
                DSaveScene dele = new DSaveScene(ANI_SaveScene);
                // The delegate type here is DSaveScene, not an ANI_-prefixed name. Binding only
                // needs a signature with no parameters that returns bool.
                return (bool)this.Invoke(dele);
            }
            else
            {
            }

            return false;
        }

        public bool ANI_RestoreScene()
        {
            if (InvokeRequired)
            {
                DRestoreScene dele = new DRestoreScene(ANI_RestoreScene);
                // ANI_RestoreScene binds to DRestoreScene in the same way: a bool result and no
                // parameters.
                return (bool)this.Invoke(dele);
            }
            else
            {
            }
            return false;
        }

        // Simulation Player Control

        public void ANI_InitSimulationPlayData()
        {
            if (InvokeRequired)
            {
                DANI_InitSimulationPlayData dele = new DANI_InitSimulationPlayData(ANI_InitSimulationPlayData);
                // Runs the initialisation on the UI thread; there are no arguments and no result.
                this.Invoke(dele);
            }
            else
            {
            }
        }

        public void ANI_SimulationStart()
        {
            if (InvokeRequired)
            {
                DANI_PlaySimulation dele = new DANI_PlaySimulation(ANI_SimulationStart);
                // ANI_SimulationStart is bound through the DANI_PlaySimulation delegate type,
                // which fits because both take no parameters and return nothing.
                this.Invoke(dele);
            }
            else
            {
            }
        }

        public void ANI_SimulationStop()
        {
            if (InvokeRequired)
            {
                DANI_SimulationStop dele = new DANI_SimulationStop(ANI_SimulationStop);
                this.Invoke(dele);
            }
            else
            {
            }
        }

        public void ANI_SimulationPause()
        {
            if (InvokeRequired)
            {
                DANI_SimulationPause dele = new DANI_SimulationPause(ANI_SimulationPause);
                this.Invoke(dele);
            }
            else
            {
            }
        }

        public void ANI_SimulaltionFirst()
        {
            if (InvokeRequired)
            {
                DANI_SimulaltionFirst dele = new DANI_SimulaltionFirst(ANI_SimulaltionFirst);
                this.Invoke(dele);
            }
            else
            {
            }
        }

        public void ANI_SimulationLast()
        {
            if (InvokeRequired)
            {
                DANI_SimulationLast dele = new DANI_SimulationLast(ANI_SimulationLast);
                this.Invoke(dele);
            }
            else
            {
            }
        }

        public void ANI_SimulationForward(long tick)
        {
            if (InvokeRequired)
            {
                DANI_SimulationForward dele = new DANI_SimulationForward(ANI_SimulationForward);
                // tick is boxed as a long. A boxed value is unboxed only to its exact type, so the
                // delegate's parameter has to be long as well.
                this.Invoke(dele, new object[] { tick });
            }
            else
            {
            }
        }

        public void ANI_SimulationRewind(long tick)
        {
            if (InvokeRequired)
            {
                DANI_SimulationRewind dele = new DANI_SimulationRewind(ANI_SimulationRewind);
                // Rewinding passes its long tick the same way that ANI_SimulationForward does.
                this.Invoke(dele, new object[] { tick });
            }
            else
            {
            }
        }

        public void ANI_SimulationRepeat()
        {
            if (InvokeRequired)
            {
                DANI_SimulationRepeat dele = new DANI_SimulationRepeat(ANI_SimulationRepeat);
                this.Invoke(dele);
            }
            else
            {
            }
        }

        public Simulation_Effect ANI_AddEffect(Simulation_Effect Effect)
        {
            if (InvokeRequired)
            {
                DANI_AddEffect dele = new DANI_AddEffect(ANI_AddEffect);
                // The Effect object is passed as a reference, and the UI-thread result is cast
                // back to Simulation_Effect.
                return (Simulation_Effect)this.Invoke(dele, new object[] { Effect });
            }
            else
            {
            }
            return null;
        }

        public Simulation_Shape ANI_AddShape(Simulation_Shape Shape)
        {
            if (InvokeRequired)
            {
                DANI_AddShape dele = new DANI_AddShape(ANI_AddShape);
                // The Shape object is passed as a reference, and the result is cast to
                // Simulation_Shape.
                return (Simulation_Shape)this.Invoke(dele, new object[] { Shape });
            }
            else
            {
            }
            return null;
        }

        public Simulation_Transform ANI_AddTransform(Simulation_Transform Transform)
        {
            if (InvokeRequired)
            {
                DANI_AddTransform dele = new DANI_AddTransform(ANI_AddTransform);
                // The Transform object is passed as a reference, and the result is cast to
                // Simulation_Transform.
                return (Simulation_Transform)this.Invoke(dele, new object[] { Transform });
            }
            else
            {
            }
            return null;
        }

        public bool ANI_UpdateEffect(Simulation_Effect Effect)
        {
            if (InvokeRequired)
            {
                DANI_UpdateEffect dele = new DANI_UpdateEffect(ANI_UpdateEffect);
                return (bool)this.Invoke(dele, new object[] { Effect });
            }
            else
            {
            }
            return false;
        }

        public bool ANI_UpdateShape(Simulation_Shape Shape)
        {
            if (InvokeRequired)
            {
                DANI_UpdateShape dele = new DANI_UpdateShape(ANI_UpdateShape);
                return (bool)this.Invoke(dele, new object[] { Shape });
            }
            else
            {
            }
            return false;
        }

        public bool ANI_UpdateTransform(Simulation_Transform Transform)
        {
            if (InvokeRequired)
            {
                DANI_UpdateTransform dele = new DANI_UpdateTransform(ANI_UpdateTransform);
                return (bool)this.Invoke(dele, new object[] { Transform });
            }
            else
            {
            }
            return false;
        }

        public List<NodeVO> ANI_GetTaskNodes(string strProjectUID, string strTaskUID)
        {
            if (InvokeRequired)
            {
                DANI_GetTaskNodes dele = new DANI_GetTaskNodes(ANI_GetTaskNodes);
                // The node list for one task is read on the UI thread and cast to List<NodeVO>.
                return (List<NodeVO>)this.Invoke(dele, new object[] { strProjectUID, strTaskUID });
            }
            else
            {
            }
            return new List<NodeVO>();
        }

        public bool ANI_SetTaskNodes(string strProjectUID, string strTaskUID, List<NodeVO> Nodes)
        {
            if (InvokeRequired)
            {
                DANI_SetTaskNodes dele = new DANI_SetTaskNodes(ANI_SetTaskNodes);
                // Nodes is passed as the caller's list reference, together with the project and
                // task UIDs.
                return (bool)this.Invoke(dele, new object[] { strProjectUID, strTaskUID, Nodes });
            }
            else
            {
            }
            return false;
        }

        public Simulation_Animation ANI_AddAnimationScene(string Title)
        {
            if (InvokeRequired)
            {
                DANI_AddAnimationScene dele = new DANI_AddAnimationScene(ANI_AddAnimationScene);
                return (Simulation_Animation)this.Invoke(dele, new object[] { Title });
            }
            else
            {
            }
            return null;
        }

        public Simulation_Animation ANI_AddAnimation(string ParentGUID, string Title, List<int> NodeIndexes, bool ModelAnimation)
        {
            if (InvokeRequired)
            {
                DANI_AddAnimation dele = new DANI_AddAnimation(ANI_AddAnimation);
                // The parent GUID, title, the List<int> of node indexes and the ModelAnimation
                // flag are boxed in that order.
                return (Simulation_Animation)this.Invoke(dele, new object[] { ParentGUID, Title, NodeIndexes, ModelAnimation });
            }
            else
            {
            }
            return null;
        }

        public Simulation_AnimationKey ANI_AddAnimationKey(string AnimationGUID, long Tick)
        {
            if (InvokeRequired)
            {
                DANI_AddAnimationKey dele = new DANI_AddAnimationKey(ANI_AddAnimationKey);
                // Tick is boxed as a long next to the animation GUID.
                return (Simulation_AnimationKey)this.Invoke(dele, new object[] { AnimationGUID, Tick });
            }
            else
            {
            }
            return null;
        }

        public bool ANI_LinkAnimationToTask(string AnimationGUID, string TaskGUID)
        {
            if (InvokeRequired)
            {
                DANI_LinkAnimationToTask dele = new DANI_LinkAnimationToTask(ANI_LinkAnimationToTask);
                // Animation GUID comes first and task GUID second; both are strings, so the order
                // is not checked when compiling.
                return (bool)this.Invoke(dele, new object[] { AnimationGUID, TaskGUID });
            }
            else
            {
            }
            return false;
        }

        public bool ConvertIDTF2U3D(string IDTF, string U3D)
        {
            // When the call is marshalled, the whole conversion runs on the UI thread, including
            // the wait for the external process, and the calling thread waits for it to finish.
            if (InvokeRequired)
            {
                DConvertIDTF2U3D dele = new DConvertIDTF2U3D(ConvertIDTF2U3D);
                return (bool)this.Invoke(dele, new object[] { IDTF, U3D });
            }
            else
            {
                // The input must be a non-empty path to an existing file, and the output path must
                // be non-empty. Any failed check returns false before anything is deleted or
                // started.
                if (string.IsNullOrEmpty(IDTF)) return false;
                if (!File.Exists(IDTF)) return false;
                if (string.IsNullOrEmpty(U3D)) return false;

                try
                {
                    // Any earlier output is removed first, so the File.Exists test after the run
                    // only passes for a file this run produced. File.Delete does not throw for a
                    // missing file, but it does throw when the file is locked or access is denied,
                    // and that case returns false.
                    File.Delete(U3D);
                }
                catch (Exception)
                {
                    return false;
                }

                // The converter is looked up in the application run folder; for example, a run
                // path of C:\App gives C:\App\IDTFConverter.exe. By this point any earlier output
                // file has already been deleted.
                string converterPath = string.Format("{0}\\{1}", Configuration.ApplicationRunPath, "IDTFConverter.exe");
                if (!File.Exists(converterPath)) return false;
                // Each path is wrapped in quotes so that spaces inside it stay part of one
                // argument. With input a.idtf and output b.u3d, the string is  -input "a.idtf"
                // -output "b.u3d".
                string argumentPath = string.Format(" -input \"{0}\" -output \"{1}\"", IDTF, U3D);

                try
                {
                    // FileInfo supplies the full path and the containing folder, so the converter
                    // starts with its own folder as its working directory.
                    FileInfo fi = new FileInfo(converterPath);
                    ProcessStartInfo p = new ProcessStartInfo(fi.FullName);
                    p.WorkingDirectory = fi.DirectoryName;
                    p.Arguments = " " + argumentPath;
                    p.RedirectStandardOutput = false;
                    p.RedirectStandardError = false;
                    // With UseShellExecute false the executable starts directly, which lets
                    // CreateNoWindow hide the console. Output and error streams are not
                    // redirected, so nothing is read back from the process.
                    p.UseShellExecute = false;
                    p.ErrorDialog = false;
                    p.CreateNoWindow = true;

                    Process proc = new Process();
                    proc.StartInfo = p;


                    // Start can throw, for example when the file cannot be run. The catch below
                    // reports that through ShowException and returns false.
                    proc.Start();

                    // Each pass waits up to 1000 milliseconds, and WaitForExit(1000) returns false
                    // on timeout. The loop therefore repeats about once a second, refreshing the
                    // process information, and has no count or overall limit, so it ends only when
                    // the converter exits.
                    do
                    {
                        if (!proc.HasExited)
                        {
                            proc.Refresh();
                        }
                    } while (!proc.WaitForExit(1000));

                    // The parameterless WaitForExit returns at once here because the process has
                    // already exited; Close then frees the resources held by the Process object.
                    proc.WaitForExit();
                    proc.Close();

                    // Success is judged only by whether the output file exists; the converter's
                    // exit code is not read.
                    if (File.Exists(U3D)) return true;
                    return false;
                }
                catch (Exception e)
                { ShowException(e); return false; }
            }
        }

        public void ShowWaitDialog(bool ShowDialog)
        {
            if (InvokeRequired)
            {
                DShowWaitDialog dele = new DShowWaitDialog(ShowWaitDialog);
                this.Invoke(dele, new object[] { ShowDialog });
            }
            else
            {
                // true opens the wait form and false closes it. Both branches run on the UI thread
                // because of the check above.
                if (ShowDialog)
                {
                    try
                    {
                        // ShowForm opens FrmWait over this form, with fade-in and fade-out. Any
                        // exception it throws is swallowed, so the caller carries on as if the
                        // form had opened.
                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(FrmWait), true, true);
                    }
                    catch (Exception) { }
                }
                else
                {
                    // CloseForm(false) is asked not to throw, so a close request with no wait form
                    // showing returns quietly.
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                }
            }
        }
    }
}
