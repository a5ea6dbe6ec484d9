/*
 * Private helpers for the KIOSK viewer control. Nearly every helper passes one viewer action to
 * the static IVIZZARD layer, along with the control's vizcore instance. Some also keep local state
 * in step with the engine, such as openFileManager for the open document, the UseShapeCache,
 * RenderMode and AutoLoadModelStructure properties, and flags on Configuration. A few reshape data
 * on the way through: row strings become NodeVO lists, search text becomes a chain of find
 * conditions, box corners are put in order and grid-import outcomes become small status codes. The
 * wait-dialog helpers drive the DevExpress SplashScreenManager and throw away any exception it
 * raises.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using AxVIZCore3DLib;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Dialogs;
using DevExpress.XtraLayout;
using PeldaNo;
using DevExpress.XtraSplashScreen;

namespace Jalrirel.VIZZARD.Main.KIOSK
{
    public partial class VIZCore3DControl : VIZViewer
    {
        #region INTERNAL FUNCTION
        /// <summary>
        /// Imports in-memory stream data into the current engine instance and returns the engine's
        /// success flag.
        /// </summary>
        private bool Inner_ImportStream(List<StreamDataVO> stream)
        {
            // The read mode is reset to DEFAULT before every import, so a mode set elsewhere does
            // not carry into this stream load.
            IVIZZARD.SetReadVizAsPart(vizcore, ReadWriteModes.DEFAULT);
            return IVIZZARD.ImportStream(vizcore, stream);
        }

        /// <summary>
        /// Closes the loaded model and forgets the tracked files, so Inner_IsOpenDocument reports
        /// false afterwards.
        /// </summary>
        private void Inner_CloseDocument()
        {
            IVIZZARD.CloseModel(vizcore);
            // Clearing the manager after the engine close keeps the two views of "a document is
            // open" consistent; skipping it would leave Inner_IsOpenDocument returning true with
            // no model loaded.
            openFileManager.Clear();
        }

        private void Inner_EnableProgressBar(int ID, bool Enable)
        {
            IVIZZARD.EnableProgressBar(vizcore, ID, Enable);
        }

        private void Inner_EnableShapeCache(UsingShapeCacheModes mode)
        {
            // Every mode other than NOT_USE_SHAPE_CACHE turns the shape cache on.
            UseShapeCache = mode == UsingShapeCacheModes.NOT_USE_SHAPE_CACHE ? false : true;
        }
        /// <summary>
        /// Turns engine rendering on or off and sets the plugin render lock to the opposite value.
        /// </summary>
        private void Inner_EnableRender(bool bEnable)
        {
            // The lock is the inverse of the flag: enabling rendering unlocks plugins (false), and
            // disabling it locks them (true). The lock is set before the engine call.
            IVIZZARD.PluginLockRender(bEnable ? false : true);
            IVIZZARD.EnableRender(vizcore, bEnable);
        }
        /// <summary>
        /// Only stores the mode in the RenderMode property; no engine call is made here.
        /// </summary>
        private void Inner_SetRenderMode(RenderModes mode)
        {
            RenderMode = mode;
        }

        private void Inner_EnablePreSelection(bool Enable)
        {
            IVIZZARD.EnablePreSelection(vizcore, Enable);
        }
        /// <summary>
        /// Shows the FrmWait splash form owned by this control when the flag is true, and closes it
        /// when the flag is false.
        /// </summary>
        private void Inner_ShowWaitDialog(bool ShowDialog)
        {
            if (ShowDialog)
            {
                try
                {
                    // Any exception thrown while showing the form is discarded, so a failed show
                    // leaves the caller running without a wait dialog.
                    SplashScreenManager.ShowForm(this, typeof(FrmWait), true, true);
                }
                catch (Exception) { } //error message 측정중 해제 시 발생함.
            }
            else
            {
                SplashScreenManager.CloseForm(false);
            }
        }
        /// <summary>
        /// Same show/close behaviour as Inner_ShowWaitDialog, but it also sets the caption and
        /// description once the form is requested.
        /// </summary>
        private void Inner_ShowWaitDialogWithText(bool ShowDialog, string Caption, string Description)
        {
            if (ShowDialog)
            {
                try
                {
                    SplashScreenManager.ShowForm(this, typeof(FrmWait), true, true);
                    // The caption and description are set inside the same try block, so an
                    // exception from ShowForm skips both text updates.
                    SplashScreenManager.Default.SetWaitFormCaption(Caption);
                    SplashScreenManager.Default.SetWaitFormDescription(Description);
                }
                catch (Exception) { } //error message 측정중 해제 시 발생함.
            }
            else
            {
                SplashScreenManager.CloseForm(false);
            }
        }
        /// <summary>
        /// Changes the caption of the wait form currently shown through
        /// SplashScreenManager.Default; any exception is discarded, so a call with no form showing
        /// never reaches the caller.
        /// </summary>
        private void Inner_UpdateWaitDialogCaption(string Caption)
        {
            try
            {
                SplashScreenManager.Default.SetWaitFormCaption(Caption);
            }
            catch (Exception) { } //error message 측정중 해제 시 발생함.   
        }
        /// <summary>
        /// Changes the description text of the current wait form; exceptions are swallowed, as in
        /// the caption update.
        /// </summary>
        private void Inner_UpdateWaitDialogDescription(string Description)

        {
            try
            {
                SplashScreenManager.Default.SetWaitFormDescription(Description);
            }
            catch (Exception) { } //error message 측정중 해제 시 발생함.    
        }

        /// <summary>
        /// A document counts as open whenever openFileManager holds at least one entry; the engine
        /// is not asked.
        /// </summary>
        private bool Inner_IsOpenDocument()
        {
            return !openFileManager.IsEmpty();
        }
        /// <summary>
        /// Exports the nodes at the given indexes to a file and returns the engine's result, or
        /// false without exporting when the authority file count is not zero.
        /// </summary>
        private bool Inner_ExportFile(string file, int[] indexes, ExportFileType fileType, ExportFileMode fileMode)
        {
            // 체험판에서는 export 기능을 지원하지 않는다.
            int fileCount = IVIZZARD.GetAuthorityFileCount(vizcore);
            // Any non-zero count, for example 1, returns false before the temporary file is
            // touched or the engine is called.
            if (fileCount != 0) return false;
            // 이전 export.viz의 잔재가 남아있는것을 await 변경 전까지는 해결하지 못하여 처리함.
            string tempVizFile = string.Format(@"{0}\export.viz", IVIZZARD.TemporaryPath(vizcore));
            if (File.Exists(tempVizFile))
            {
                try
                {
                    // A failed delete is ignored, and the export still runs even if the old file
                    // is left behind.
                    File.Delete(tempVizFile);
                }
                catch (Exception ex) { }
            }
            bool ret = IVIZZARD.ExportFile(vizcore, file, indexes, fileType, fileMode);
            // The cleanup after the export does not change ret; the caller sees only what
            // ExportFile returned.
            if (File.Exists(tempVizFile))
            {
                try
                {
                    File.Delete(tempVizFile);
                }
                catch (Exception ex) { }
            }
            return ret;
        }

        private void Inner_SetVIZXMLExportingLoadOption(int Option)
        {
            IVIZZARD.SetVIZXMLExportingLoadOption(vizcore, Option);
        }

        /// <summary>
        /// Maps the flag to an engine selection action: true sends SHOW_ALL and false sends
        /// HIDE_ALL.
        /// </summary>
        private void Inner_ShowAll(bool bShow)
        {
            if (bShow)
                IVIZZARD.SetObjectSelectionAction(vizcore, ObjectSelectionAction.SHOW_ALL);
            else
                IVIZZARD.SetObjectSelectionAction(vizcore, ObjectSelectionAction.HIDE_ALL);
        }


        private List<NodeVO> Inner_GetAllObjects()
        {
            List<NodeVO> IDList = IVIZZARD.GetAllObjects(vizcore);
            return IDList;
        }

        /// <summary>
        /// Fills three lookup tables in one engine pass: nodes by index, nodes by ID, and the child
        /// lists keyed by an int. The caller owns the dictionaries that come back.
        /// </summary>
        private void Inner_GetAllObjectsMap(out Dictionary<int, NodeVO> NodeIndexMap, out Dictionary<int, NodeVO> NodeIdMap, out Dictionary<int, List<NodeVO>> ChildNodesMap)
        {
            IVIZZARD.GetAllObjectMap(vizcore, out NodeIndexMap, out NodeIdMap, out ChildNodesMap);
        }


        /// <summary>
        /// Rotates the camera about one world axis by passing the angle only in that axis slot and
        /// zero in the other two. For example, Axis.Y with 30 sends (0, 30, 0).
        /// </summary>
        private void Inner_SetRotateCameraByWorldCoordAxis(Axis axis, float degress)
        {
            IVIZZARD.SetRotateCameraByWorldCoordAxis(vizcore, axis == Axis.X ? degress : 0, axis == Axis.Y ? degress : 0, axis == Axis.Z ? degress : 0);
        }

        private void Inner_SetRotateCamera(float x, float y, float z)
        {
            IVIZZARD.SetRotateCamera(vizcore, x, y, z);
        }

        private float[] Inner_GetCameraViewAxis()
        {
            return IVIZZARD.GetCameraViewAxis(vizcore); ;
        }
        private CameraInfoVO Inner_GetCameraData()
        {
            return IVIZZARD.GetCurrentCameraPosition(vizcore, CameraInfoType.VIZZARD);
        }
        private void Inner_SetCameraData(CameraInfoVO camera)
        {
            IVIZZARD.SetCurrentCameraPosition(vizcore, camera, CameraInfoType.VIZZARD);
        }

        /// <summary>
        /// Shows or hides one frame element by calling its own engine setter. A value with no case
        /// below makes no call.
        /// </summary>
        private void Inner_ShowFrameItem(FrameItemTypes item, bool Show)
        {

            switch (item)
            {
                case FrameItemTypes.XY_Plane:
                    IVIZZARD.SetFrameXYPlane(vizcore, Show);
                    break;
                case FrameItemTypes.YZ_Plane:
                    IVIZZARD.SetFrameYZPlane(vizcore, Show);
                    break;
                case FrameItemTypes.ZX_Plane:
                    IVIZZARD.SetFrameZXPlane(vizcore, Show);
                    break;
                case FrameItemTypes.Plan:
                    IVIZZARD.SetFramePlanLine(vizcore, Show);
                    break;
                case FrameItemTypes.Section:
                    IVIZZARD.SetFrameSectionLine(vizcore, Show);
                    break;
                case FrameItemTypes.Elevation:
                    IVIZZARD.SetFrameElevationLine(vizcore, Show);
                    break;
            }
        }

        private void Inner_ShowFrameInFrontOfModel(bool Show)
        {
            IVIZZARD.SetMarineFrameFrontPos(vizcore, Show);
        }

        private void Inner_SetShowAutoFitMode(bool enable)
        {
            IVIZZARD.EnableShowAutoFit(vizcore, enable);
        }

        private void Inner_SetCameraMode(CameraModes mode)
        {
            IVIZZARD.SetCameraMode(vizcore, mode);
        }

        private void Inner_FitAll()
        {
            IVIZZARD.FitAll(vizcore);
        }

        private void Inner_SetProjectionMode(ProjectionModes mode)
        {
            IVIZZARD.SetProjectionMode(vizcore, mode);
        }

        private void Inner_ShowScreenItem(ScreenItems item, bool show)
        {
            IVIZZARD.ShowScreenItem(vizcore, item, show);
        }

        private void Inner_SetObjectsAlpha(int[] NodeIndex, int nAlphaPercent)
        {
            IVIZZARD.SetObjectsAlpha(vizcore, NodeIndex, nAlphaPercent);
        }

        /// <summary>
        /// Asks the engine for the structure of a node as one string, splits it into rows with
        /// GetRowData, and builds a NodeVO from each row.
        /// </summary>
        private List<NodeVO> Inner_GetObjectStructure(int nIndex)
        {
            string strNodeStructureData = IVIZZARD.GetObjectStructure(vizcore, nIndex);
            string[] strNodeStructureRows = IVIZZARD.GetRowData(strNodeStructureData);
            List<NodeVO> list = new List<NodeVO>();
            for (int i = 0; i < strNodeStructureRows.Length; i++)
            {
                // Empty or null rows are skipped, so a result with only blank rows gives an empty
                // list instead of NodeVOs built from empty text.
                if (!String.IsNullOrEmpty(strNodeStructureRows[i]))
                    list.Add(new NodeVO(strNodeStructureRows[i]));
            }
            return list;
        }


        private NodeVO Inner_GetObject(int nNodexIndex)
        {
            NodeVO vo = IVIZZARD.GetNode(vizcore, nNodexIndex); 
            return vo;
        }

        private int Inner_GetNodeIndexByID(int nID)
        {
            return IVIZZARD.GetNodeIndex(vizcore, nID);
        }

        private void Inner_ShowModelNavigation(bool bShow)
        {
            IVIZZARD.ShowModelNavigation(vizcore, bShow);
        }


        /// <summary>
        /// Stores the flag in AutoLoadModelStructure and sends it to the engine, so the property
        /// and the engine setting change together.
        /// </summary>
        private void Inner_EnableLoadModel(bool Enable)
        {
            AutoLoadModelStructure = Enable;
            IVIZZARD.EnableAutoLoadModel(vizcore, Enable);
        }

        private void Inner_ShowObject(int nNodexIndex, bool bShow)
        {
            // The fourth argument is always true here; Inner_ShowObjects uses the multi-node call
            // instead.
            IVIZZARD.SetVisible(vizcore, nNodexIndex, bShow, true);

        }

        private void Inner_ShowObjects(int[] NodeIndex, bool Visible)
        {
            IVIZZARD.SetVisibleObjects(vizcore, NodeIndex, Visible);
        }
        private bool Inner_HasGridSystem()
        {
            return IVIZZARD.HasGridSystem(vizcore);
        }

        private void Inner_SetFrameColor(System.Drawing.Color color)
        {
            IVIZZARD.SetFrameColor(vizcore, color);
        }

        /// <summary>
        /// Imports a grid-system file and returns a status code. -1 means not a manager product, 0
        /// means the file is missing, 2 means this file is already the imported one, 1 means the
        /// engine returned 1, and 3 means the engine returned 0. Any other engine value is returned
        /// unchanged.
        /// </summary>
        private int Inner_ImportGridSystem(string FileName, bool bVisible)
        {
            if (!Configuration.IsManagerProduct) return -1;
            if (File.Exists(FileName) == false) return 0;
            string importfileName = IVIZZARD.GetImportedGridSysemFileName(vizcore);
            // The file-name check ignores case because both names are upper-cased; importing
            // "C:\Grid.xml" again when "c:\grid.xml" is loaded returns 2 and does not re-import.
            if (importfileName.ToUpper().Equals(FileName.ToUpper())) return 2;
            else
            {
                ushort result = IVIZZARD.ImportGridSystem(vizcore, FileName);
                // The FRAME screen item is shown when bVisible is true, before the engine result
                // is checked, so it is turned on even when the import reports failure.
                if (bVisible)
                {
                    IVIZZARD.ShowScreenItem(vizcore, ScreenItems.FRAME, true);
                }
                // An engine result of 0 is remapped to 3 so it cannot be confused with the 0 this
                // method returns for a missing file. For example, an engine result of 5 is
                // returned as 5.
                if (result == 1)
                    return 1;
                else if (result == 0)
                    return 3;
                else
                    return result;
            }
        }

        /// <summary>
        /// Lists the children of a node as NodeVOs; the type argument picks which related nodes the
        /// engine returns and defaults to direct children. Blank rows are skipped, as in
        /// Inner_GetObjectStructure.
        /// </summary>
        private List<NodeVO> Inner_GetChildObjects(int nNodexIndex, ChildrenTypes type = ChildrenTypes.Children)
        {
            string result = IVIZZARD.GetChildObjects(vizcore, nNodexIndex, type);
            string[] rows = IVIZZARD.GetRowData(result);
            List<NodeVO> list = new List<NodeVO>();
            for (int i = 0; i < rows.Length; i++)
            {
                if (!String.IsNullOrEmpty(rows[i]))
                    list.Add(new NodeVO(rows[i]));
            }
            return list;
        }

        private List<NodeVO> Inner_GetSelectedObjects(bool bIncludeChildren)
        {
            List<NodeVO> objs = IVIZZARD.GetSelectedObjects(vizcore, bIncludeChildren);
            return objs;

        }

        private void Inner_DeselectAll()
        {
            IVIZZARD.DeselectAll(vizcore);
        }

        private void Inner_SetSelectedMulti(int[] NodeIndex, bool Selected, bool FocusModelTree, bool Focus)
        {
            IVIZZARD.SetSelectedMulti(vizcore, NodeIndex, Selected, FocusModelTree, Focus);
        }
        private void Inner_FocusObject(FocusObjectModes mode, bool Animation)
        {
            IVIZZARD.FocusObject(vizcore, mode, Animation);
        }

        private void Inner_FocusObject(FocusObjectModes mode, bool Animation, float ZoomRatio)
        {
            IVIZZARD.FocusObject(vizcore, mode, Animation, ZoomRatio);
        }

        private void Inner_SetFocusObjectAniTick(long Tick)
        {
            IVIZZARD.SetFocusObjectAniTick(vizcore, Tick);
        }

        /// <summary>
        /// Writes the flag to Configuration.IsViewAnimation as well as to the engine, so other code
        /// reading the configuration sees the same setting.
        /// </summary>
        private void Inner_SetAutoAnimationMode(bool enable)
        {
            Configuration.IsViewAnimation = enable;
            IVIZZARD.EnableAnimation(vizcore, enable);
        }

        /// <summary>
        /// Only updates Configuration.IgnoreModelChangedStatus; the engine is not called.
        /// </summary>
        private void Inner_IgnoreModelChangedStatus(bool ignore)
        {
            Configuration.IgnoreModelChangedStatus = ignore;
        }

        private void Inner_SetSkipSelectByTransparentColor(bool Skip)
        {
            IVIZZARD.SetSkipSelectByTransparentColor(vizcore, Skip);
        }

        private void Inner_SetShowInnerModelCompartmentBox(bool show)
        {
            IVIZZARD.ShowCompartmentIncludeModel(vizcore, show);
        }

        private void Inner_ShowSelectionBox(int ID, bool bShow)
        {
            IVIZZARD.ShowSelectionBox(vizcore, ID, bShow);
        }

        private void Inner_SetSelectionBoxFaceColor(int ID, System.Drawing.Color FaceColor)
        {
            IVIZZARD.SetSelectionBoxFaceColor(vizcore, ID, FaceColor);
        }

        private void Inner_SetSelectionBoxLineColor(int ID, System.Drawing.Color LineColor)
        {
            IVIZZARD.SetSelectionBoxLineColor(vizcore, ID, LineColor);
        }

        /// <summary>
        /// After setting odd/even frame-number visibility it turns engine rendering on. This does
        /// not clear the plugin render lock that Inner_EnableRender may have set.
        /// </summary>
        private void Inner_ShowFrameNumberByLineOrder(bool bShowOddNumber, bool bShowEvenNumber)
        {
            IVIZZARD.ShowFrameNumberByLineOrder(vizcore, bShowOddNumber, bShowEvenNumber);
            IVIZZARD.EnableRender(vizcore, true);
        }
        private void Inner_SetBackgroundColor(System.Drawing.Color color1, System.Drawing.Color color2)
        {
            IVIZZARD.SetBackgroundColor(vizcore, color1, color2);
        }

        private void Inner_SetObjectsColorAndAlpha(int[] NodeIndex, System.Drawing.Color color, int alpha)
        {
            IVIZZARD.SetObjectsColorAndAlpha(vizcore, NodeIndex, color, alpha);
        }
        private List<ReviewVO> Inner_GetMarkups()
        {
            return IVIZZARD.GetMarkups(vizcore);
        }

        private void Inner_DeleteReviewItem(int ID)
        {
            IVIZZARD.DeleteReview(vizcore, ID);
        }
        private void Inner_DeleteAllMarkup()
        {
            IVIZZARD.DeleteAllMarkup(vizcore);
        }

        private void Inner_DeleteAllMeasurement()
        {

            IVIZZARD.DeleteAllMeasurement(vizcore);
        }

        private void Inner_SetSelected(int nNodeIndex, bool bSelect, bool bFocusModelTree)
        {
            IVIZZARD.SetSelected(vizcore, nNodeIndex, bSelect, bFocusModelTree);
        }
        /// <summary>
        /// Restores the original colour of every object and then the original alpha, in two
        /// separate engine calls.
        /// </summary>
        private void Inner_RestoreAllObjectColorAndAplha()
        {
            IVIZZARD.RestoreAllObjectColor(vizcore);
            IVIZZARD.RestoreAllObjectAlpha(vizcore);
        }

        private string Inner_GetCurrentScreenToFile(int Width, int Height, int Quality, bool FitInBound, bool FitForced, System.Drawing.Color SpaceColor, bool CurrentViewSize)
        {
            return IVIZZARD.GetCurrentScreenToFile(vizcore, Width, Height, Quality, CurrentViewSize, false, 0.2f); 
        }

        private string Inner_GetNodePath(int NodeIndex)
        {
            return IVIZZARD.GetNodePath(vizcore, NodeIndex);
        }
        private void Inner_SetInputPresetType(InputPresetTypes persetType)
        {
            IVIZZARD.SetInputPresetType(vizcore, persetType);
        }

        /// <summary>
        /// Name search with no full-match filtering. It forwards all six arguments plus an explicit
        /// false, which selects the seven-parameter overload below.
        /// </summary>
        private List<NodeVO> Inner_FastSearchObject(string NodeName, bool IgnoreCase, bool OnlyAsm, bool OnlyVisible, bool ContainUserProperty = false, bool OnlySelectedNode = false)
        {
            return Inner_FastSearchObject(NodeName, IgnoreCase, OnlyAsm, OnlyVisible, ContainUserProperty, OnlySelectedNode, false);
        }
        /// <summary>
        /// Forwards unchanged to the seven-parameter search, so callers that need FullMatch have a
        /// distinctly named entry point.
        /// </summary>
        private List<NodeVO> Inner_FindObject(string NodeName, bool IgnoreCase, bool OnlyAsm, bool OnlyVisible, bool ContainUserProperty = false, bool OnlySelectedNode = false, bool FullMatch = false)
        {
            return Inner_FastSearchObject(NodeName, IgnoreCase, OnlyAsm, OnlyVisible, ContainUserProperty, OnlySelectedNode, FullMatch);
        }
        /// <summary>
        /// Runs an engine find by node name and returns the matching NodeVOs. It first clears the
        /// old conditions, selected-node scope and results, builds new conditions from the text,
        /// runs the find over all nodes or only the selection, and then filters the results here.
        /// </summary>
        private List<NodeVO> Inner_FastSearchObject(string NodeName, bool IgnoreCase, bool OnlyAsm, bool OnlyVisible, bool ContainUserProperty = false, bool OnlySelectedNode = false, bool FullMatch = false)
        {
            List<NodeVO> list = new List<NodeVO>();
            // All three clears are needed before adding conditions; without them, conditions,
            // scope nodes or results from an earlier search would mix into this one.
            IVIZZARD.ClearFindCondition(vizcore);
            IVIZZARD.ClearFindSelectedNode(vizcore);
            IVIZZARD.ClearFindResult(vizcore);

            // Semicolons separate alternatives and empty pieces are dropped. "valve;pump;;tank"
            // gives three tokens, which are added as valve (First), pump (Or) and tank (Or).
            string[] tokens = NodeName.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            if (tokens.Length > 1)
            {
                for (int i = 0; i < tokens.Length; i++)
                {
                    if (i == 0)
                        IVIZZARD.AddFindConditionForNodeName(vizcore, tokens[i], SearchLoginOption.First, IgnoreCase, false, ContainUserProperty);
                    else
                        IVIZZARD.AddFindConditionForNodeName(vizcore, tokens[i], SearchLoginOption.Or, IgnoreCase, false, ContainUserProperty);
                }
            }
            else
            {
                // With zero or one token the original text is passed unchanged, so "valve;" is
                // sent as "valve;", not "valve".
                IVIZZARD.AddFindConditionForNodeName(vizcore, NodeName, SearchLoginOption.First, IgnoreCase, false, ContainUserProperty);
            }


            int count = 0;
            // Without OnlySelectedNode the search covers every node, including children; otherwise
            // the scope is built from the current selection.
            if (!OnlySelectedNode)
            {
                count = IVIZZARD.FindByCondition(vizcore, SearchTarget.AllNode, SearchRecursive.IncludeChildren, OnlyAsm);
            }
            else
            {
                // Only the selected nodes themselves are collected (children excluded), but the
                // find that follows still searches their children.
                List<NodeVO> selnodelist = IVIZZARD.GetSelectedObjects(vizcore, false);

                for (int i = 0; i < selnodelist.Count; i++)
                    IVIZZARD.AddFindSelectedNode(vizcore, selnodelist[i].Index);
                count = IVIZZARD.FindByCondition(vizcore, SearchTarget.SelectedNode, SearchRecursive.IncludeChildren, OnlyAsm);
            }



            // Results are read by position from 0 to count-1, using the count FindByCondition
            // returned.
            for (int i = 0; i < count; i++)
            {
                NodeVO vo = IVIZZARD.GetFindResultItem(vizcore, i);
                // With OnlyVisible, hidden results (IsShow false) are dropped before the
                // full-match test.
                if (OnlyVisible)
                {
                    if (vo.IsShow)
                    {
                        // A full match compares the whole node name with the whole input text, not
                        // with each token. For "valve;pump", only a node named exactly
                        // "valve;pump" is kept. With IgnoreCase both sides are lower-cased first.
                        if (FullMatch)
                        {
                            if (IgnoreCase)
                            {
                                if (vo.NodeName.ToLower().Equals(NodeName.ToLower())) list.Add(vo);
                            }
                            else
                            {
                                if (vo.NodeName.Equals(NodeName)) list.Add(vo);
                            }
                        }
                        else
                        {
                            list.Add(vo);
                        }
                    }
                }
                else
                {
                    if (FullMatch)
                    {
                        if (IgnoreCase)
                        {
                            if (vo.NodeName.ToLower().Equals(NodeName.ToLower())) list.Add(vo);
                        }
                        else
                        {
                            if (vo.NodeName.Equals(NodeName)) list.Add(vo);
                        }
                    }
                    else
                    {
                        list.Add(vo);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Starts an axis-aligned distance measurement: 0 selects the X axis, 1 the Y axis and 2
        /// the Z axis. Any other value makes no call.
        /// </summary>
        private void Inner_AddGeoDistanceAxisMeasure(int nType)
        {
            if (nType == 0)
            {
                IVIZZARD.AddGeoDistanceXAxisMeasure(vizcore);
            }
            else if (nType == 1)
            {
                IVIZZARD.AddGeoDistanceYAxisMeasure(vizcore);
            }
            else if (nType == 2)
            {
                IVIZZARD.AddGeoDistanceZAxisMeasure(vizcore);
            }
        }

        private void Inner_SetMeasureRepeatMode(bool bRepeat)
        {
            IVIZZARD.SetMeasureRepeatMode(vizcore, bRepeat);
        }

        /// <summary>
        /// The flag is passed straight to AddMeasurement, so this toggles measurement registration
        /// instead of adding an item.
        /// </summary>
        private void Inner_SetRegistrationMeasureState(bool bEnable)
        {
            IVIZZARD.AddMeasurement(vizcore, bEnable);
        }

        /// <summary>
        /// Starts the engine tool that matches a markup kind. Only the position, distance, angle
        /// and geometric distance/area kinds call the engine; every case that holds only a break
        /// leaves the viewer unchanged.
        /// </summary>
        private void Inner_AddMarkup(Review_Kind kind)
        {
            switch (kind)
            {
                case Review_Kind.RK_NONE: break;
                case Review_Kind.RK_SURFACE_NOTE: break;
                case Review_Kind.RK_2D_NOTE: break;
                case Review_Kind.RK_3D_NOTE: break;
                case Review_Kind.RK_USER_VIEW: break;
                case Review_Kind.RK_DRAW: break;
                case Review_Kind.RK_MEASURE_POS:
                    IVIZZARD.SetPosistionMeasure(vizcore);
                    break;
                case Review_Kind.RK_MEASURE_DISTANCE:
                    IVIZZARD.SetDistanceMeasure(vizcore);
                    break;
                case Review_Kind.RK_MEASURE_ANGLE:
                    IVIZZARD.SetAngleMeaure(vizcore);
                    break;
                case Review_Kind.RK_FOLDER: break;
                case Review_Kind.RK_MEASURE_POS_AS_SHIPGRID: break;
                case Review_Kind.RK_MEASURE_EDGE_LENGTH: break;
                case Review_Kind.RK_MEASURE_CIRCLE_CENTER: break;
                case Review_Kind.RK_MEASURE_CIRCLE_RADIUS: break;
                case Review_Kind.RK_MEASURE_POINT_DISTANCE:
                    IVIZZARD.AddGeoDistanceMeasure(vizcore);
                    break;
                // The three single-axis kinds call the same engine methods as
                // Inner_AddGeoDistanceAxisMeasure with 0, 1 and 2.
                case Review_Kind.RK_MEASURE_X_AXIS_POINT_DISTANCE:
                    IVIZZARD.AddGeoDistanceXAxisMeasure(vizcore);
                    break;
                case Review_Kind.RK_MEASURE_Y_AXIS_POINT_DISTANCE:
                    IVIZZARD.AddGeoDistanceYAxisMeasure(vizcore);
                    break;
                case Review_Kind.RK_MEASURE_Z_AXIS_POINT_DISTANCE:
                    IVIZZARD.AddGeoDistanceZAxisMeasure(vizcore);
                    break;
                case Review_Kind.RK_MEASURE_PART_MIN_DISTANCE:
                    IVIZZARD.AddGeoPartMinDistanceMeasure(vizcore);
                    break;
                case Review_Kind.RK_MEASURE_PLANE_PARALLEL_DISTANCE:
                    IVIZZARD.AddGeoParallelPlaneDistanceMeasure(vizcore);
                    break;
                case Review_Kind.RK_MEASURE_CUSTOM_AXIS_DISTANCE:
                    IVIZZARD.AddGeoDistanceCustomAxisMeasure(vizcore);
                    break;
                case Review_Kind.RK_MEASURE_LINKED_DISTANCE:
                    IVIZZARD.AddGeoLinkedDistanceMeasure(vizcore);
                    break;
                case Review_Kind.RK_MEASURE_LINKED_AREA:
                    IVIZZARD.AddGeoLinkedAreaMeasure(vizcore);
                    break;
                case Review_Kind.RK_MEASURE_ONE_POINT_FIXED_DISTANCE:
                    IVIZZARD.AddGeoOnePointFixedLinkedDistanceMeasure(vizcore);
                    break;
                case Review_Kind.RK_CUSTOM_LENGTH: break;
                case Review_Kind.RK_USER_REF_AXIS: break;
                case Review_Kind.RK_MEASURE_HOLE_DEPTH: break;
                case Review_Kind.RK_MEASURE_SURFACE_MIN_DISTANCE: break;
                case Review_Kind.RK_MEASURE_POINTSURFACE_MIN_DISTANCE: break;
                case Review_Kind.RK_MEASURE_BOUNDBOX: break;
                case Review_Kind.RK_MAX: break;
            }
        }

        private void Inner_EnableHandle(bool bEnable)
        {
            IVIZZARD.ShowHandle(vizcore, bEnable);
        }

        private void Inner_ResetAllObjectTransform()
        {
            IVIZZARD.ResetAllObjectTransform(vizcore);
        }

        /// <summary>
        /// Returns the visible nodes by calling GetAllObjects with true and false, where
        /// Inner_GetAllObjects uses the call with no extra arguments.
        /// </summary>
        private List<NodeVO> Inner_GetVisibleObjects()
        {
            return IVIZZARD.GetAllObjects(vizcore, true, false);
        }

        /// <summary>
        /// Adds a compartment-type selection box and returns its engine ID. The corners are ordered
        /// per axis first, so swapped inputs still make a valid box: minX 10 and maxX 2 give a box
        /// from 2 to 10.
        /// </summary>
        private int Inner_AddCompartmentBox(int groupId, String title, Single minX, Single minY, Single minZ, Single maxX, Single maxY, Single maxZ)
        {
            int boxId = IVIZZARD.AddSelectionBox(vizcore, Math.Min(minX, maxX), Math.Min(minY, maxY), Math.Min(minZ, maxZ),
                Math.Max(minX, maxX), Math.Max(minY, maxY), Math.Max(minZ, maxZ),
                1, 1, 1, 0.5f,
                1, 1, 1, 0.6f,
                title, SelectionBoxTypes.COMPARTMENT_BOX);

            // The box joins groupId only if that group exists; otherwise it gets -1. For example,
            // an unknown group 7 sends -1, while -1 passes through as -1.
            Inner_SetGroupToCompartmentBox(Inner_IsExistCompartmentGroup(groupId) ? groupId : -1, boxId);
            return boxId;

        }

        private void Inner_SetGroupToCompartmentBox(int groupId, int boxId)
        {
            IVIZZARD.SetGroupToCompartmentBox(vizcore, groupId, boxId);
        }

        /// <summary>
        /// -1 is accepted as existing without asking the engine, so callers can use it to mean "no
        /// group".
        /// </summary>
        private bool Inner_IsExistCompartmentGroup(int groupId)
        {
            if (groupId == -1) return true;
            return IVIZZARD.IsExistCompartmentGroup(vizcore, groupId);
        }

        /// <summary>
        /// Loads a grid system from bytes and then, whatever the load returned, marks a frame file
        /// as open in Configuration, places the frame behind the model and turns off ship-grid
        /// coordinates for position measures. The returned value is the load result only.
        /// </summary>
        private bool Inner_ImportGridSystemStream(byte[] Stream, bool Visible)
        {
            bool bRet = IVIZZARD.ImportGridSystemStream(vizcore, Stream);
            Configuration.IsOpenFrameFile = true;
            IVIZZARD.SetMarineFrameFrontPos(vizcore, false);
            IVIZZARD.UseShipGridAsPositionMeasureCoord(vizcore, false);
            return bRet;
        }

        private void Inner_SetObjectsColor(int[] NodeIndex, System.Drawing.Color color)
        {
            IVIZZARD.SetObjectsColor(vizcore, NodeIndex, color);
        }

        private void Inner_RestoreObjectsColorAndAlpha(int[] NodeIndex)
        {
            IVIZZARD.RestoreObjectsColorNAlpha(vizcore, NodeIndex);
        }

        private float[] Inner_GetPointOnModelNearByCOG(int[] NodeIndex)
        {
            return IVIZZARD.GetPointOnModelNearByCOG(vizcore, NodeIndex);
        }

        /// <summary>
        /// Adds a 3D note at the given point and returns the engine's ID for it. Titles longer than
        /// 500 characters are cut to their first 500; a 620-character title keeps characters 0 to
        /// 499.
        /// </summary>
        private int Inner_Add3DNoteCustom(String Title, Single X, Single Y, Single Z)
        {
            string s = Title;
            if (Title.Length > 500) s = Title.Substring(0, 500);
            int findId = IVIZZARD.Add3DNoteCustom(vizcore, s, X, Y, Z);
            return findId;
        }

        private void Inner_SetReviewItemBackgroundColor(int ID, System.Drawing.Color color)
        {
            IVIZZARD.SetReviewItemBackgroundColor(vizcore, ID, color);
        }

        private void Inner_SetReviewItemFontColor(int ID, System.Drawing.Color color)
        {
            IVIZZARD.SetReviewItemFontColor(vizcore, ID, color);
        }

        #endregion
    }
}
