/*
 * These members let outside callers, including ones on worker threads, drive the main form through
 * the PeldaNo.IVIZZARDService interface. They cover avatar path editing and playback, camera
 * moves, mobile export parameters, screen items, context menus, the grid system, and simulation
 * projects and tasks. Every method first checks InvokeRequired; if it is true, the method wraps
 * itself in a matching delegate and calls Control.Invoke. That call blocks until the UI thread
 * runs the same method again, where InvokeRequired is false. The method then forwards to
 * avatarCtrl, to simulationCtrl, or to a static IVIZZARD helper that takes the form's vizcore. The
 * simulation members convert the controller's internal items to and from Simulation_* objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Security.Permissions;
using System.Windows.Forms;

using AxVIZCore3DLib;

using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;


using Jalrirel.VIZZARD.Animation.ValueObject;


namespace Jalrirel.VIZZARD
{
    using PeldaNo;
    using SimulationVO = Jalrirel.VIZZARD.Animation.ValueObject.SimulationVO;
	
	public partial class FrmMain : RibbonForm, PeldaNo.IVIZZARDService
	{
        #region <Avatar>
        /// <summary>
        /// Returns whatever avatarCtrl.AddAvatarPathItem produces for the point (x, y, z).
        /// Control.Invoke returns object, so the value that crosses threads is cast back to
        /// AvatarPathItemVO.
        /// </summary>
        public AvatarPathItemVO AddAvatarPathItem(int nAvatarPathID, float x, float y, float z, bool bRender = false)
        {
            // InvokeRequired is true when the caller is not on the thread that created the form's
            // handle. Touching avatarCtrl from that thread would break the WinForms rule that
            // controls are used only from their own thread.
            if (this.InvokeRequired)
            {
                DAddAvatarPathItem fd = new DAddAvatarPathItem(AddAvatarPathItem);
                // Invoke binds the object array to the delegate's parameters by position, so the
                // order here must match the method signature. A wrong order or type fails at run
                // time, not at compile time. Exceptions thrown on the UI thread are rethrown to
                // this caller.
                return (AvatarPathItemVO)this.Invoke(fd, new object[] { nAvatarPathID, x, y, z, bRender });
            }

            return avatarCtrl.AddAvatarPathItem(nAvatarPathID, x, y, z, bRender);
        }

        /// <summary>
        /// Works like AddAvatarPathItem, except the item goes at position nAddIndex. How an
        /// out-of-range index is handled is up to avatarCtrl.InsertAvatarPathItem.
        /// </summary>
        public AvatarPathItemVO InsertAvatarPathItem(int nAvatarPathID, int nAddIndex, float x, float y, float z, bool bRender = false)
        {
            if (this.InvokeRequired)
            {
                DInsertAvatarPathItem fd = new DInsertAvatarPathItem(InsertAvatarPathItem);
                return (AvatarPathItemVO)this.Invoke(fd, new object[] { nAvatarPathID, nAddIndex, x, y, z, bRender });
            }

            return avatarCtrl.InsertAvatarPathItem(nAvatarPathID, nAddIndex, x, y, z, bRender);
        }

        /// <summary>
        /// Passes the caller's list reference through unchanged in both the marshalled and direct
        /// paths. The returned list is whatever avatarCtrl gives back.
        /// </summary>
        public List<AvatarPathItemVO> AddAvatarPathItems(int nAvatarPathID, List<AvatarPathItemVO> listAdd, bool bRender = false)
        {
            if (this.InvokeRequired)
            {
                DAddAvatarPathItems fd = new DAddAvatarPathItems(AddAvatarPathItems);
                return (List<AvatarPathItemVO>)this.Invoke(fd, new object[] { nAvatarPathID, listAdd, bRender });
            }

            return avatarCtrl.AddAvatarPathItems(nAvatarPathID, listAdd, bRender);
        }

        /// <summary>
        /// nAvatarPathItemIdx is an index within the path identified by nAvatarPathID. The bool
        /// result comes straight from avatarCtrl.
        /// </summary>
        public bool DeleteAvatarPathItem(int nAvatarPathID, int nAvatarPathItemIdx, bool bRender = false)
        {
            if (this.InvokeRequired)
            {
                DDeleteAvatarPathItem fd = new DDeleteAvatarPathItem(DeleteAvatarPathItem);
                return (bool)this.Invoke(fd, new object[] { nAvatarPathID, nAvatarPathItemIdx, bRender });
            }

            return avatarCtrl.DeleteAvatarPathItem(nAvatarPathID, nAvatarPathItemIdx, bRender);
        }

        /// <summary>
        /// Returns avatarCtrl's list for the given path ID. It is read on the UI thread so that it
        /// sees the state the UI code last wrote.
        /// </summary>
        public List<AvatarPathItemVO> GetAvatarPathItemList(int nAvatarPathID)
        {
            if (this.InvokeRequired)
            {
                DGetAvatarPathItemList fd = new DGetAvatarPathItemList(GetAvatarPathItemList);
                return (List<AvatarPathItemVO>)this.Invoke(fd, new object[] { nAvatarPathID });
            }

            return avatarCtrl.GetAvatarPathItemList(nAvatarPathID);
        }

        /// <summary>
        /// Void wrappers use if/else rather than an early return. Without the else, the forwarded
        /// call would run twice: once on the UI thread through Invoke, and again on the calling
        /// thread after Invoke returns.
        /// </summary>
        public void RefreshAvatarPathItemList()
        {
            if (this.InvokeRequired)
            {
                DRefreshAvatarPathItemList fd = new DRefreshAvatarPathItemList(RefreshAvatarPathItemList);
                // The no-argument overload of Invoke is used because this delegate takes no
                // parameters.
                this.Invoke(fd);
            }
            else
            {
                avatarCtrl.RefreshAvatarPathItemList();
            }
        }

        /// <summary>
        /// Starts avatar path playback through avatarCtrl.SetAvatarPathPlay. The stop, pause and
        /// initial-position wrappers below follow the same pattern with their matching
        /// SetAvatarPath calls.
        /// </summary>
        public void AvatarPathActionPlay()
        {
            if (this.InvokeRequired)
            {
                DAvatarPathActionPlay fd = new DAvatarPathActionPlay(AvatarPathActionPlay);
                this.Invoke(fd);
            }
            else
            {
                avatarCtrl.SetAvatarPathPlay();
            }
        }

        /// <summary>
        /// Forwards to avatarCtrl.SetAvatarPathStop on the UI thread.
        /// </summary>
        public void AvatarPathActionStop()
        {
            if (this.InvokeRequired)
            {
                DAvatarPathActionStop fd = new DAvatarPathActionStop(AvatarPathActionStop);
                this.Invoke(fd);
            }
            else
            {
                avatarCtrl.SetAvatarPathStop();
            }
        }

        /// <summary>
        /// Forwards to avatarCtrl.SetAvatarPathPause on the UI thread.
        /// </summary>
        public void AvatarPathActionPause()
        {
            if (this.InvokeRequired)
            {
                DAvatarPathActionPause fd = new DAvatarPathActionPause(AvatarPathActionPause);
                this.Invoke(fd);
            }
            else
            {
                avatarCtrl.SetAvatarPathPause();
            }
        }

        /// <summary>
        /// Forwards to avatarCtrl.SetAvatarPathInit on the UI thread.
        /// </summary>
        public void AvatarPathActionInitPos()
        {
            if (this.InvokeRequired)
            {
                DAvatarPathActionInitPos fd = new DAvatarPathActionInitPos(AvatarPathActionInitPos);
                this.Invoke(fd);
            }
            else
            {
                avatarCtrl.SetAvatarPathInit();
            }
        }

        /// <summary>
        /// Passes the world position and render flag unchanged to the static IVIZZARD helper,
        /// together with this form's vizcore.
        /// </summary>
        public void MoveCameraWithWorldPosToScreenCenter(float x, float y, float z, bool render)
        {
            if (this.InvokeRequired)
            {
                DMoveCameraWithWorldPosToScreenCenter fd = new DMoveCameraWithWorldPosToScreenCenter(MoveCameraWithWorldPosToScreenCenter);
                this.Invoke(fd, new object[] { x, y, z, render });
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.MoveCameraWithWorldPosToScreenCenter(vizcore, x, y, z, render);
            }
        }

        /// <summary>
        /// Sets the view center to (x, y, z) at the given distance. initDir and render are
        /// forwarded as given; the helper decides what they do.
        /// </summary>
        public void SetViewCenterAndDistance(float x, float y, float z, float distance, bool initDir, bool render)
        {
            if (this.InvokeRequired)
            {
                DSetViewCenterAndDistance fd = new DSetViewCenterAndDistance(SetViewCenterAndDistance);
                this.Invoke(fd, new object[] { x, y, z, distance, initDir, render });
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetViewCenterAndDistance(vizcore, x, y, z, distance, initDir, render);
            }
        }

        /// <summary>
        /// Both arrays are handed to the helper as they are, and its bool is returned. In the
        /// marshalled path, the bool comes back boxed from Invoke and is unboxed by the cast.
        /// </summary>
        public bool SetExportMobileFileParams(int[] NodeIndexes, string[] PartNames) 
        {
            if (this.InvokeRequired)
            {
                DSetExportMobileFileParams fd = new DSetExportMobileFileParams(SetExportMobileFileParams);
                return (bool)this.Invoke(fd, new object[] { NodeIndexes, PartNames });
            }
            else
            {
                return Jalrirel.VIZZARD.Interface.IVIZZARD.SetExportMobileFileParams(vizcore, NodeIndexes, PartNames);
            }
        }

        /// <summary>
        /// Forwards to IVIZZARD.ClearExportMobileFileParams with this form's vizcore.
        /// </summary>
        public void ClearExportMobileFileParams() 
        {
            if (this.InvokeRequired)
            {
                DClearExportMobileFileParams fd = new DClearExportMobileFileParams(ClearExportMobileFileParams);
                this.Invoke(fd);
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.ClearExportMobileFileParams(vizcore);
            }
        }

        /// <summary>
        /// Only stores the flag in AutoLoadModelStructure. No model is loaded by this call itself.
        /// </summary>
        public void EnableLoadModel(bool Enable)
        {
            if (this.InvokeRequired)
            {
                DEnableLoadModel fd = new DEnableLoadModel(EnableLoadModel);
                this.Invoke(fd, new object[] { Enable });
            }
            else
            {
                AutoLoadModelStructure = Enable;
            }
        }

        /// <summary>
        /// Collapses the mode enum into the boolean UseShapeCache. Once stored, any differences
        /// between the cache-on modes are no longer visible in this value.
        /// </summary>
        public void EnableShapeCache(UsingShapeCacheModes mode) {
            if (this.InvokeRequired)
            {
                DEnableShapeCache fd = new DEnableShapeCache(EnableShapeCache);
                this.Invoke(fd, new object[] { mode });
            }
            else
            {
                // Any mode other than NOT_USE_SHAPE_CACHE turns the cache on.
                UseShapeCache = (mode == UsingShapeCacheModes.NOT_USE_SHAPE_CACHE) ? false : true;
            }
        }

        /// <summary>
        /// Stores the enum's numeric value as a ushort in SelectNodeMode. The numbers in
        /// SelectedObjectDisplayMode must therefore be the ones SelectNodeMode expects.
        /// </summary>
        public void SetSelectedObjectDisplayMode(SelectedObjectDisplayMode mode) {
            if (this.InvokeRequired)
            {
                DSetSelectedObjectDisplayMode fd = new DSetSelectedObjectDisplayMode(SetSelectedObjectDisplayMode);
                this.Invoke(fd, new object[] { mode });
            }
            else
            {
                SelectNodeMode = (ushort)mode;
            }
        }
        /// <summary>
        /// Delegates to the form's ShowPanels method, which decides how the chosen panel is shown
        /// or hidden.
        /// </summary>
        public void ShowPanel(Panels panel, bool show)
        {
            if (this.InvokeRequired)
            {
                DShowPanel fd = new DShowPanel(ShowPanel);
                this.Invoke(fd, new object[] { panel, show });
            }
            else
            {
                ShowPanels(panel, show);
            }
        }

        /// <summary>
        /// Each screen item maps to one form property that is set to show.
        /// </summary>
        public void ShowScreenItem(ScreenItems item, bool show)
        {
            if (this.InvokeRequired)
            {
                DShowScreenItem fd = new DShowScreenItem(ShowScreenItem);
                this.Invoke(fd, new object[] { item, show });
            }
            else
            {
                // An item with no case here falls through the switch and is silently ignored; no
                // exception is thrown.
                switch (item)
                {
                    case ScreenItems.FRAME      : ScreenFrame = show; break;
                    case ScreenItems.AXIS       : ScreenAxis = show; break;
                    case ScreenItems.NOTE       : ScreenNote = show; break;
                    case ScreenItems.MEASURE    : ScreenMeasure = show; break;
                    case ScreenItems.VIEWTOOLBAR: ScreenViewToolbar = show; break;
                }
            }
        }
		#endregion

		#region < Marking And Receive Event >
		/// <summary>
		/// Registers a context menu entry with vizcore through the static helper. The ID, menu
		/// type, item type, title and enabled flag are passed unchanged.
		/// </summary>
		public void AddContextMenu(int ID, CONTEXTMENU_TYPE MenuType, CONTEXTMENU_ITEMTYPE ItemType, string Title, bool Enable)
        {
            if (this.InvokeRequired)
            {
                DAddContextMenu fd = new DAddContextMenu(AddContextMenu);
                this.Invoke(fd, new object[] { ID, MenuType, ItemType, Title, Enable });
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.AddContextMenu(vizcore, ID, MenuType, ItemType, Title, Enable);
            }
        }

        /// <summary>
        /// Turns the progress bar with this ID on or off through the static helper on vizcore.
        /// </summary>
        public void EnableProgressBar(int ID, bool Enable)
        {
            if (this.InvokeRequired)
            {
                DEnableProgressBar fd = new DEnableProgressBar(EnableProgressBar);
                this.Invoke(fd, new object[] { ID, Enable });
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.EnableProgressBar(vizcore, ID, Enable);
            }
        }
		#endregion
		#region <gridObject 관련>
		/// <summary>
		/// Asks the helper to create the grid system on vizcore. Of the grid methods here, only
		/// FinishGridSystem changes form state.
		/// </summary>
		public void CreateGridSystem()
		{
            if (this.InvokeRequired)
            {
                DCreateGridSystem fd = new DCreateGridSystem(CreateGridSystem);
                this.Invoke(fd);
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.CreateGridSystem(vizcore);
            }
		}
		/// <summary>
		/// The helper reports its result as an int. Only 1 becomes true, so 0, -1 or any other
		/// value all come back as false.
		/// </summary>
		public bool UpdateGridAxis(Axis direction, string Label)
		{
            if (this.InvokeRequired)
            {
                DUpdateGridAxis fd = new DUpdateGridAxis(UpdateGridAxis);
                return (bool)this.Invoke(fd, new object[] { direction, Label });
            }
            else
            {
                int reval = Jalrirel.VIZZARD.Interface.IVIZZARD.UpdateGridAxis(vizcore, direction, Label);
                if (reval == 1) return true;
                else return false;
            }			
		}
		/// <summary>
		/// Adds a grid line on the given axis with the given ID and offset. The int result is
		/// mapped to bool the same way as in UpdateGridAxis.
		/// </summary>
		public bool AddGridLine(Axis direction, int gridId, float offset)
		{
            if (this.InvokeRequired)
            {
                DAddGridLine fd = new DAddGridLine(AddGridLine);
                return (bool)this.Invoke(fd, new object[] { direction, gridId, offset });
            }
            else
            {
                int reval = Jalrirel.VIZZARD.Interface.IVIZZARD.AddGridLine(vizcore, direction, gridId, offset);
                if (reval == 1) return true;
                else return false;
            }			
		}
		/// <summary>
		/// This method has no else, so it relies on the return inside the InvokeRequired branch to
		/// stop the caller's thread from running the body a second time.
		/// </summary>
		public bool FinishGridSystem(bool Visible)
		{
            if (this.InvokeRequired)
            {
                DFinishGridSystem fd = new DFinishGridSystem(FinishGridSystem);
                return (bool)this.Invoke(fd, new object[] { Visible });
            }
            int reval = Jalrirel.VIZZARD.Interface.IVIZZARD.FinishGridSystem(vizcore);
            // On success the grid becomes the screen frame, whose visibility comes from Visible.
            // The section-arrange button and the ship-grid checkbox are enabled, and
            // Configuration.IsOpenFrameFile is marked true. On any other result none of this UI is
            // touched.
            if (reval == 1)
            {
                this.ScreenFrame = Visible;
                this.btnSectionArrange5.Enabled = true;
                Configuration.IsOpenFrameFile = true;
                // The current Checked states of btnMarineFrameFrontPos and
                // chkShipGridAsPositionMeasureCoord are pushed to vizcore here. This keeps the
                // engine's settings in line with what the UI already shows now that a frame
                // exists.
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetMarineFrameFrontPos(vizcore, btnMarineFrameFrontPos.Checked);
                chkShipGridAsPositionMeasureCoord.Enabled = true;
                Jalrirel.VIZZARD.Interface.IVIZZARD.UseShipGridAsPositionMeasureCoord(vizcore, chkShipGridAsPositionMeasureCoord.Checked);
            }
            if (reval == 1) return true;
            else return false;
		}
		#endregion
		#region <Simulation 관련>

        /// <summary>
        /// Returns the string produced by simulationCtrl.AddProject. When there is no simulation
        /// controller, it returns an empty string, which a caller cannot tell apart from an empty
        /// string returned by the controller.
        /// </summary>
        public string ANI_AddProject(string strProjectName, string strName, DateTime dtStartDate, DateTime dtEndDate, DateTime dtCheckedDate, DateTime dtCreateDate, string strCreator, string strState, string strDescription)
        {
            if (this.InvokeRequired)
            {
                DANI_AddProject fd = new DANI_AddProject(ANI_AddProject);
                return (string)this.Invoke(fd, new object[] { strProjectName, strName, dtStartDate, dtEndDate, dtCheckedDate, dtCreateDate, strCreator, strState, strDescription });
            }
            if (simulationCtrl == null) return "";
            
            return simulationCtrl.AddProject(strProjectName, strName, dtStartDate, dtEndDate, dtCheckedDate, dtCreateDate, strCreator, strState, strDescription);
        }

        /// <summary>
        /// Forwards every field to simulationCtrl.UpdateProject. It returns false when no
        /// controller exists, otherwise the controller's own result.
        /// </summary>
        public bool ANI_UpdateProject(string strUID, string strProjectName, string strName, DateTime dtStartDate, DateTime dtEndDate, DateTime dtCheckedDate, DateTime dtCreateDate, string strCreator, string strState, string strDescription)
        {
            if (this.InvokeRequired)
            {
                DANI_UpaateProject fd = new DANI_UpaateProject(ANI_UpdateProject);
                return (bool)this.Invoke(fd, new object[] { strUID, strProjectName, strName, dtStartDate, dtEndDate, dtCheckedDate, dtCreateDate, strCreator, strState, strDescription });
            }
            if (simulationCtrl == null) return false;

            return simulationCtrl.UpdateProject(strUID, strProjectName, strName, dtStartDate, dtEndDate, dtCheckedDate, dtCreateDate, strCreator, strState, strDescription);
        }

        public void ANI_DeleteProject(string strUID)
        {
            if (this.InvokeRequired)
            {
                DANI_DeleteProject fd = new DANI_DeleteProject(ANI_DeleteProject);
                this.Invoke(fd, new object[] { strUID });
                // An explicit return is needed because no else follows. Without it, the delete
                // would also run on the calling thread after Invoke.
                return;
            }
            if (simulationCtrl == null) return;

            simulationCtrl.DeleteProject(strUID);
        }

        /// <summary>
        /// Unlike the effect, shape, transform and animation lists, this returns null rather than
        /// an empty list when simulationCtrl is missing, so callers must check for null.
        /// </summary>
        public List<Simulation_Project> ANI_GetProjectList()
        {
            if (this.InvokeRequired)
            {
                DANI_GetProjectList fd = new DANI_GetProjectList(ANI_GetProjectList);
                return (List<Simulation_Project>)this.Invoke(fd);
            }
            if (simulationCtrl == null) return null;

            // Each SimulationVO becomes a Simulation_Project, in the same order. Title is copied
            // into SimulationName and strState into State; the other fields keep their names.
            List<SimulationVO> simulationlist = simulationCtrl.GetSimulationList();
            List<Simulation_Project> resultlist = new List<Simulation_Project>();
            for (int i = 0; i < simulationlist.Count; i++)
            {
                SimulationVO simulation = simulationlist[i];
                Simulation_Project project = new Simulation_Project();
                project.UID = simulation.UID;
                project.ProjectName = simulation.ProjectName;
                project.SimulationName = simulation.Title;
                
                project.StartDate = simulation.StartDate;
                project.EndDate = simulation.EndDate;
                project.CheckedDate = simulation.CheckedDate;
                project.CreateDate = simulation.CreateDate;
                project.Creator = simulation.Creator;
                project.State = simulation.strState;
                project.Description = simulation.Description;

                resultlist.Add(project);
            }
            return resultlist;
        }

        /// <summary>
        /// The controller's SelectProject call gives no result here. This method therefore returns
        /// true whenever a controller exists, even for an unknown UID.
        /// </summary>
        public bool ANI_SelectProject(string strProjectUID)
        {
            if (this.InvokeRequired)
            {
                DANI_SelectProject fd = new DANI_SelectProject(ANI_SelectProject);
                return (bool)this.Invoke(fd, new object[] { strProjectUID });
            }
            if (simulationCtrl == null) return false;

            simulationCtrl.SelectProject(strProjectUID);
            return true;
        }

        /// <summary>
        /// Returns null either when there is no controller or when nothing is selected. Otherwise
        /// it returns a new Simulation_Project copied field by field, with the same mapping as
        /// ANI_GetProjectList.
        /// </summary>
        public Simulation_Project ANI_GetSelectProject()
        {
            if (this.InvokeRequired)
            {
                DANI_GetSelectProject fd = new DANI_GetSelectProject(ANI_GetSelectProject);
                return (Simulation_Project)this.Invoke(fd);
            }
            if (simulationCtrl == null) return null;

            SimulationVO selected = simulationCtrl.GetSelectSimulation();
            if (selected == null) return null;
            Simulation_Project result = new Simulation_Project();
            result.UID = selected.UID;
            result.ProjectName = selected.ProjectName;
            result.SimulationName = selected.Title;
            result.StartDate = selected.StartDate;
            result.EndDate = selected.EndDate;
            result.CheckedDate = selected.CheckedDate;
            result.CreateDate = selected.CreateDate;
            result.Creator = selected.Creator;
            result.State = selected.strState;
            result.Description = selected.Description;

            return result;
        }

        /// <summary>
        /// Always passes true as AddTask's final argument. ANI_AddTaskNRender is the variant that
        /// lets the caller choose that value.
        /// </summary>
        public string ANI_AddTask(string strParentUID, string strName, DateTime dtSchStart, DateTime dtSchEnd, DateTime dtActStart, DateTime dtActEnd, bool bEnable, string strDescription, List<NodeVO> listNodes)
        {
            if (this.InvokeRequired)
            {
                DANI_AddTask fd = new DANI_AddTask(ANI_AddTask);
                return (string)this.Invoke(fd, new object[] { strParentUID, strName, dtSchStart, dtSchEnd, dtActStart, dtActEnd, bEnable, strDescription, listNodes });
            }
            if (simulationCtrl == null) return "";

            return simulationCtrl.AddTask(strParentUID, strName, dtSchStart, dtSchEnd, dtActStart, dtActEnd, bEnable, strDescription, listNodes, true);
        }

        /// <summary>
        /// Identical to ANI_AddTask, except that bRender is forwarded as AddTask's final argument
        /// instead of the fixed true.
        /// </summary>
        public string ANI_AddTaskNRender(string strParentUID, string strName, DateTime dtSchStart, DateTime dtSchEnd, DateTime dtActStart, DateTime dtActEnd, bool bEnable, string strDescription, List<NodeVO> listNodes, bool bRender)
        {
            if (this.InvokeRequired)
            {
                DANI_AddTaskNRender fd = new DANI_AddTaskNRender(ANI_AddTaskNRender);
                return (string)this.Invoke(fd, new object[] { strParentUID, strName, dtSchStart, dtSchEnd, dtActStart, dtActEnd, bEnable, strDescription, listNodes, bRender });
            }
            if (simulationCtrl == null) return "";

            return simulationCtrl.AddTask(strParentUID, strName, dtSchStart, dtSchEnd, dtActStart, dtActEnd, bEnable, strDescription, listNodes, bRender);
        }

        /// <summary>
        /// Converts each Simulation_Task into a TaskItem and adds them all with one AddTaskMulti
        /// call. It then builds the result from the same TaskItem objects, so values such as UID,
        /// Effect, linkAnimationItem and Parent are read after the controller has processed them.
        /// </summary>
        public List<Simulation_Task> ANI_AddMultiTask(List<Simulation_Task> listTask)
        {
            if (this.InvokeRequired)
            {
                DANI_AddMultiTask fd = new DANI_AddMultiTask(ANI_AddMultiTask);
                return (List<Simulation_Task>)this.Invoke(fd, new object[] { listTask });
            }

            List<Simulation_Task> resultlist = new List<Simulation_Task>();
            
            // Returns an empty list, not null, when there is no controller. In that case the input
            // list is not read at all.
            if (simulationCtrl == null) return resultlist;

            List<TaskItem> addlist = new List<TaskItem>();
    
            for (int i = 0; i < listTask.Count; i++)
            {
                Simulation_Task vo = listTask[i];
                TaskItem item = new TaskItem();
                item.Name = vo.Name;                
                item.Nodes = vo.Nodes;
                item.mappingType = vo.MappingType;
                item.StartTime = vo.SchStart;
                item.EndTime = vo.SchEnd;
                item.ActualStartTime = vo.ActStart;
                item.ActualEndTime = vo.ActEnd;
                item.Enable = vo.Enable;
                item.EffectName = vo.EffectName;
                item.AnimationName = vo.AnimationName;
                item.Comment = vo.Comment;
                item.CustomData1 = vo.CustomData1;
                item.CustomData2 = vo.CustomData2;
                item.CustomData3 = vo.CustomData3;
                item.CustomData4 = vo.CustomData4;
                item.CustomData5 = vo.CustomData5;
                addlist.Add(item);
            }
            // The result is built from addlist, so its length and order match the input. For
            // example, three tasks in gives three Simulation_Task objects out, in the same
            // positions.
            simulationCtrl.AddTaskMulti(addlist);

            listTask = new List<Simulation_Task>();
            for (int i = 0; i < addlist.Count; i++)
            {
                TaskItem taskitem = addlist[i];
 
                Simulation_Task task = new Simulation_Task();
                task.Name = taskitem.Name;
                task.UID = taskitem.UID;
                task.SchStart = taskitem.StartTime;
                task.SchEnd = taskitem.EndTime;
                task.ActStart = taskitem.ActualStartTime;
                task.ActEnd = taskitem.ActualEndTime;                
                task.Enable = taskitem.Enable;
                // On the way in, the effect and animation are given by name. On the way out, they
                // are read from the linked objects: a missing Effect or linkAnimationItem gives
                // string.Empty, and a missing Parent gives an empty ParentUID.
                task.EffectName = taskitem.Effect == null ? string.Empty : taskitem.Effect.Name ;
                task.AnimationName = taskitem.linkAnimationItem == null ? string.Empty : taskitem.linkAnimationItem.Title ;
                task.Comment = taskitem.Comment;
                task.ParentUID = taskitem.Parent != null ? taskitem.Parent.UID : "";
                task.MappingType = taskitem.mappingType;
                task.CustomData1 = taskitem.CustomData1;
                task.CustomData2 = taskitem.CustomData2;
                task.CustomData3 = taskitem.CustomData3;
                task.CustomData4 = taskitem.CustomData4;
                task.CustomData5 = taskitem.CustomData5;
                resultlist.Add(task);
            }
            return resultlist;
        }

        /// <summary>
        /// Identifies the task by project UID and task UID and forwards all fields to
        /// simulationCtrl.UpdateTask. It returns false when no controller exists.
        /// </summary>
        public bool ANI_UpdateTask(string strProjectUID, string strTaskUID, string strName, DateTime dtSchStart, DateTime dtSchEnd, DateTime dtActStart, DateTime dtActEnd, bool bEnable, string strDescription, List<NodeVO> listNodes)
        {
            if (this.InvokeRequired)
            {
                DANI_UpdateTask fd = new DANI_UpdateTask(ANI_UpdateTask);
                return (bool)this.Invoke(fd, new object[] { strProjectUID, strTaskUID, strName, dtSchStart, dtSchEnd, dtActStart, dtActEnd, bEnable, strDescription, listNodes });
            }
            if (simulationCtrl == null) return false;

            return simulationCtrl.UpdateTask(strProjectUID, strTaskUID, strName, dtSchStart, dtSchEnd, dtActStart, dtActEnd, bEnable, strDescription, listNodes);
        }

        /// <summary>
        /// Like ANI_DeleteProject, it returns right after Invoke so the delete runs only once, on
        /// the UI thread.
        /// </summary>
        public void ANI_DeleteTask(string strUID)
        {
            if (this.InvokeRequired)
            {
                DANI_DeleteTask fd = new DANI_DeleteTask(ANI_DeleteTask);
                this.Invoke(fd, new object[] { strUID });
                return;
            }
            if (simulationCtrl == null) return;
            
            simulationCtrl.DeleteTask(strUID);
        }

        /// <summary>
        /// Links the effect named strEffectName to the task. The bool result is the controller's
        /// own; false is also returned when no controller exists.
        /// </summary>
        public bool ANI_SetEffect(string strTaskUID, string strEffectName)
        {
            if (this.InvokeRequired)
            {
                DANI_SetEffect fd = new DANI_SetEffect(ANI_SetEffect);
                return (bool)this.Invoke(fd, new object[] { strTaskUID, strEffectName });
            }
            if (simulationCtrl == null) return false;


            return simulationCtrl.SetEffect(strTaskUID, strEffectName);            
        }

        /// <summary>
        /// Each effect item is copied into a Simulation_Effect with its UID, name and description.
        /// </summary>
        public List<Simulation_Effect> ANI_GetEffectList()
        {
            if (this.InvokeRequired)
            {
                DANI_GetEffectList fd = new DANI_GetEffectList(ANI_GetEffectList);
                return (List<Simulation_Effect>)this.Invoke(fd);
            }
            List<Simulation_Effect> resultlist = new List<Simulation_Effect>();
            if (simulationCtrl == null) return resultlist;
            List<SimulationEffectItem> effectlist = simulationCtrl.GetEffectList();
            for (int i = 0; i < effectlist.Count; i++)
            {
                SimulationEffectItem item = effectlist[i];
                Simulation_Effect effect = new Simulation_Effect();
                effect.UID = item.UID;
                effect.Name = item.Name;
                // Shape and transform names are copied only when the linked object exists.
                // Otherwise those fields keep whatever default a new Simulation_Effect has.
                if (item.StartShape != null) effect.StartShapeName = item.StartShape.Name;
                if (item.EndShape != null) effect.EndShapeName = item.EndShape.Name;
                if (item.Transform != null) effect.TransformName = item.Transform.Name;
                effect.Description = item.Description;
                resultlist.Add(effect);
            }
            return resultlist;
        }

        public List<Simulation_Shape> ANI_GetShapeList()
        {
            if (this.InvokeRequired)
            {
                DANI_GetShapeList fd = new DANI_GetShapeList(ANI_GetShapeList);
                return (List<Simulation_Shape>)this.Invoke(fd);
            }
            List<Simulation_Shape> resultlist = new List<Simulation_Shape>();
            if (simulationCtrl == null) return resultlist;
            List<SimulationShapeItem> shapelist = simulationCtrl.GetShapeList();
            for (int i = 0; i < shapelist.Count; i++)
            {
                SimulationShapeItem item = shapelist[i];
                Simulation_Shape shape = new Simulation_Shape();
                shape.UID = item.ID;
                shape.Name = item.Name;
                // item.Type is converted to an int and cast to SimulationShapeType, so the two
                // must line up by number. Casting an int that has no named enum member does not
                // throw; it produces an unnamed value.
                shape.Type = (SimulationShapeType)(Convert.ToInt32(item.Type));
                shape.Color = item.Color;
                shape.Transparent = item.Transparent;                
                resultlist.Add(shape);
            }
            return resultlist;
        }
      
        /// <summary>
        /// Copies each transform's ID, name, move and rotate axes, distance and angle into a new
        /// Simulation_Transform, keeping the controller's order.
        /// </summary>
        public List<Simulation_Transform> ANI_GetTransformList()
        {
            if (this.InvokeRequired)
            {
                DANI_GetTransformList fd = new DANI_GetTransformList(ANI_GetTransformList);
                return (List<Simulation_Transform>)this.Invoke(fd);
            }
            List<Simulation_Transform> resultlist = new List<Simulation_Transform>();
            if (simulationCtrl == null) return resultlist;
            List<SimulationTransformItem> transformlist = simulationCtrl.GetTransformList();
            for (int i = 0; i < transformlist.Count; i++)
            {
                SimulationTransformItem item = transformlist[i];
                Simulation_Transform transform = new Simulation_Transform();
                transform.UID = item.ID;
                transform.Name = item.Name;
                transform.MoveAxis = item.MoveAxis;
                transform.RotateAxis = item.RotateAxis;
                transform.Distance = item.Distance;
                transform.Angle = item.Angle;
                // Uses the same int conversion and cast as the shape type, so
                // SimulationTransformType must match item.Type numerically.
                transform.Type = (SimulationTransformType)(Convert.ToInt32(item.Type));
                resultlist.Add(transform);
            }
            return resultlist;
        }

        /// <summary>
        /// Lists the animations of one project. GUID maps to UID, Title to Name, ParentID to
        /// ParentUID and ProjectID to ProjectUID.
        /// </summary>
        public List<Simulation_Animation> ANI_GetAnimationList(string strProjectUID)
        {
            if (this.InvokeRequired)
            {
                DANI_GetAnimationList fd = new DANI_GetAnimationList(ANI_GetAnimationList);
                return (List<Simulation_Animation>)this.Invoke(fd, new object[] { strProjectUID});
            }
            List<Simulation_Animation> resultlist = new List<Simulation_Animation>();
            if (simulationCtrl == null) return resultlist;
            List<AnimationItem> srclist = simulationCtrl.GetAnimationList(strProjectUID);
            for (int i = 0; i < srclist.Count; i++)
            {
                AnimationItem item = srclist[i];
                Simulation_Animation shape = new Simulation_Animation();
                shape.UID = item.GUID;
                shape.Name = item.Title;        
                shape.ParentUID = item.ParentID;
                shape.ProjectUID = item.ProjectID;
                shape.Enable = item.Enable;
                resultlist.Add(shape);
            }
            return resultlist;

        }

        /// <summary>
        /// Links an animation to the task by name and returns the controller's result. It returns
        /// false when there is no controller.
        /// </summary>
        public bool ANI_SetAnimation(string strTaskUID, string strAnimationName)
        {
            if (this.InvokeRequired)
            {
                DANI_SetAnimation fd = new DANI_SetAnimation(ANI_SetAnimation);
                return (bool)this.Invoke(fd, new object[] { strTaskUID, strAnimationName });
            }
            if (simulationCtrl == null) return false;

            return simulationCtrl.SetAnimation(strTaskUID, strAnimationName);            

        }

        /// <summary>
        /// The tab's visibility is read directly from the Checked state of btnSimulationControl; no
        /// other state is consulted.
        /// </summary>
        public bool ANI_GetSimulationTabVisible()
        {
            if (this.InvokeRequired)
            {
                DANI_GetSimulationTabVisible fd = new DANI_GetSimulationTabVisible(ANI_GetSimulationTabVisible);
                return (bool)this.Invoke(fd);
            }

            return btnSimulationControl.Checked;
        }

        /// <summary>
        /// Only sets the button's Checked state. Any change to the tab itself comes from the
        /// button's own handling of that change.
        /// </summary>
        public void ANI_SetSimulationTabVisible(bool bShow)
        {
            if (this.InvokeRequired)
            {
                DANI_SetSimulationTabVisible fd = new DANI_SetSimulationTabVisible(ANI_SetSimulationTabVisible);
                this.Invoke(fd, new object[] { bShow });
                return;
            }

            btnSimulationControl.Checked = bShow;
        }

        #endregion
		
	}
     
}
