/*
 * Implements part of the IVIZZARDService contract on the kiosk form, covering simulation camera
 * keys and timeline, compartment groups and boxes, clash tests, avatar paths, node queries and
 * camera moves. Most public methods first check InvokeRequired. When called off the UI thread, a
 * method wraps itself in a matching delegate and re-enters through Control.Invoke, which blocks
 * the caller until the UI thread has run the call and then returns the boxed result. On the UI
 * thread the work goes to IVIZZARD calls with the form's vizcore handle, to Configuration or to
 * the ControlHandle field, or ends with a fixed return value. Compartment queries combine
 * GetCompartmentBoxList and GetCompartmentGroupList with a recursive group walk or a bounding-box
 * test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using System.ServiceModel;


using PeldaNo;

using Jalrirel.VIZZARD.Interface;

using Jalrirel;

namespace Jalrirel.VIZZARD.Main.KIOSK
{
    public partial class FrmKIOSK : DevExpress.XtraEditors.XtraForm, IVIZZARDService
    {
        #region - IVIZZARDSERVICE -

        #region AddSimulationCameraKey
        public SimulationCameraKeyVO AddSimulationCameraKey(long ticks)
        {
            // Calls from service or worker threads take this branch. Control.Invoke queues the
            // call on the UI thread and waits for it, so the remote caller still gets its answer
            // synchronously.
            if (this.InvokeRequired)
            {
                // The delegate points back at this same method, so the second pass runs with
                // InvokeRequired false and takes the else branch.
                DAddSimulationCameraKey cb = new DAddSimulationCameraKey(AddSimulationCameraKey);
                // Invoke returns object, so the result is cast back to the declared type.
                // Exceptions raised on the UI thread are rethrown to this caller by Invoke.
                return (SimulationCameraKeyVO)this.Invoke(cb, new object[] { ticks });
            }
            else
            {
                // On the UI thread no key is created and callers receive null, so they must check
                // the result before using it.
                return null;
            }
        }
        #endregion

        #region UpdateSimulationCameraKey
        public SimulationCameraKeyVO UpdateSimulationCameraKey(int ID, long ticks)
        {
            if (this.InvokeRequired)
            {
                DUpdateSimulationCameraKey cb = new DUpdateSimulationCameraKey(UpdateSimulationCameraKey);
                // Arguments travel as an object array in the delegate's parameter order, with ID
                // before ticks.
                return (SimulationCameraKeyVO)this.Invoke(cb, new object[] { ID, ticks });
            }
            else
            {
                // Callers get null for any ID and tick value.
                return null;
            }
        }
        #endregion

        #region RemoveSimulationCameraKey
        public void RemoveSimulationCameraKey(int ID)
        {
            if (this.InvokeRequired)
            {
                DRemoveSimulationCameraKey cb = new DRemoveSimulationCameraKey(RemoveSimulationCameraKey);
                this.Invoke(cb, new object[] { ID });
            }
            else
            {
                // Looks up the key first. An unknown ID yields null and the method returns with
                // nothing changed.
                SimulationCameraKeyVO vo = GetSimulationCamerayKey(ID);
                if (vo == null) return;
            }
        }
        #endregion

        #region RemoveAllSimulationCameraKey
        public void RemoveAllSimulationCameraKey()
        {
            if (this.InvokeRequired)
            {
                DRemoveAllSimulationCameraKey cb = new DRemoveAllSimulationCameraKey(RemoveAllSimulationCameraKey);
                // No argument array is passed because the delegate takes no parameters.
                this.Invoke(cb);
            }
            else
            {
            }
        }
        #endregion

        #region GetSimulationCameraKeyByTimelineIndex
        public SimulationCameraKeyVO GetSimulationCameraKeyByTimelineIndex(int index)
        {
            if (this.InvokeRequired)
            {
                DGetSimulationCameraKeyByTimelineIndex cb = new DGetSimulationCameraKeyByTimelineIndex(GetSimulationCameraKeyByTimelineIndex);
                return (SimulationCameraKeyVO)this.Invoke(cb, new object[] { index });
            }
            else
            {
                // Any index, valid or not, yields null on this branch.
                return null;
            }
        }
        #endregion

        #region SetSelectSimulationTimelinePosition(by Index)
        public void SetSelectSimulationTimelinePosition(int index)
        {
            if (this.InvokeRequired)
            {
                // Two overloads share this name. The delegate's int parameter picks this overload
                // during method-group conversion, so the re-entry lands here and not on the long
                // version.
                DSetSelectSimulationTimelinePositionByIndex cb = new DSetSelectSimulationTimelinePositionByIndex(SetSelectSimulationTimelinePosition);
                this.Invoke(cb, new object[] { index });
            }
            else
            {
            }
        }
        #endregion

        #region SetSelectSimulationTimelinePosition
        public int SetSelectSimulationTimelinePosition(long ticks)
        {
            if (this.InvokeRequired)
            {
                // This delegate's long parameter selects the tick-based overload that returns int.
                DSetSelectSimulationTimelinePosition cb = new DSetSelectSimulationTimelinePosition(SetSelectSimulationTimelinePosition);

                // The int cast unboxes Invoke's result. It succeeds because the re-entered call
                // always returns a boxed int.
                return (int)this.Invoke(cb, new object[] { ticks });
            }
            else
            {
                // Every tick value yields -1 on this branch.
                return -1;
            }
        }
        #endregion

        #region Enable/Disable Simulation Mouse Contorl Handle
        public void EnableHandle(bool bEnable)
        {
            if (this.InvokeRequired)
            {
                DEnableHandle cb = new DEnableHandle(EnableHandle);
                this.Invoke(cb, new object[] { bEnable });
            }
            else
            {
                // The flag is written only after marshalling, so ControlHandle is always set from
                // the UI thread.
                ControlHandle = bEnable;
            }
        }
        #endregion

        #region GetCompartmentGroopInfo
        public float[] GetCompartmentGroupInfo(int groupId)
        {
            if (this.InvokeRequired)
            {
                DGetCompartmentGroupInfo cb = new DGetCompartmentGroupInfo(GetCompartmentGroupInfo);
                return (float[])this.Invoke(cb, new object[] { groupId });
            }
            else
            {
                // Delegates to IVIZZARD with the vizcore handle and the group ID, and returns its
                // float array to the caller.
                return IVIZZARD.GetCompartmentGroupInfo(vizcore, groupId);
            }
        }
        #endregion

        #region GetSelectedCompartmentGroupId 
        public int GetSelectedCompartmentGroupId()
        {
            if (this.InvokeRequired)
            {
                DGetSelectedCompartmentGroupId cb = new DGetSelectedCompartmentGroupId(GetSelectedCompartmentGroupId);
                return (int)this.Invoke(cb);
            }
            else
            {
                // The selected group ID is read from the viewer state behind vizcore at the moment
                // of the call.
                return IVIZZARD.GetSelectedCompartmentGroupId(vizcore);
            }
        }
        #endregion

        #region GetChildCompartment
        public List<SelectionBoxVO> GetChildCompartment(int nGroupID, ChildrenTypes type)
        {
            if (this.InvokeRequired)
            {
                DGetChildCompartment cb = new DGetChildCompartment(GetChildCompartment);
                return (List<SelectionBoxVO>)this.Invoke(cb, new object[] { nGroupID, type });
            }
            else
            {
                CompartmentGroupVO group = GetCompartmentGroupByID(nGroupID);
                // Both lists are fetched once and handed down the recursion, so nested groups are
                // searched without querying them again.
                List<CompartmentGroupVO> list_Group = GetCompartmentGroupList();
                List<SelectionBoxVO> list_Box = GetCompartmentBoxList();
                // Starts empty and is filled in place by GetSubCompartmentBox.
                List<SelectionBoxVO> listResult = new List<SelectionBoxVO>();

                // Example: group 1 owns box A, and group 2 has ParentId 1 and owns box B.
                // All_Children gives [A, B], while any other type gives only [A].
                GetSubCompartmentBox(nGroupID, type, listResult, list_Group, list_Box);

                return listResult;
            }
        }

        public void GetSubCompartmentBox(int nGroupID, ChildrenTypes type, List<SelectionBoxVO> listResult, List<CompartmentGroupVO> groupItems, List<SelectionBoxVO> boxItems)
        {
            // Collects the boxes whose GroupId equals the current group, in the order they appear
            // in boxItems.
            for (int i = 0; i < boxItems.Count; i++)
            {
                SelectionBoxVO vo = boxItems[i];
                if (vo.GroupId == nGroupID)
                    listResult.Add(vo);
            }

            // Only All_Children descends into subgroups. Any other ChildrenTypes value stops after
            // the direct boxes.
            if (type == ChildrenTypes.All_Children)
            {
                for (int i = 0; i < groupItems.Count; i++)
                {
                    CompartmentGroupVO vo = groupItems[i];
                    // A group is a child when its ParentId equals the current ID. Each match
                    // recurses depth first, so a subtree's boxes follow its parent's boxes in the
                    // result. The walk relies on ParentId links forming a tree.
                    if (vo.ParentId == nGroupID)
                    {
                        GetSubCompartmentBox(vo.Id, type, listResult, groupItems, boxItems);
                    }
                }
            }
        }
        #endregion

        #region GetClashOption
        public ClashOption GetClashOption()
        {
            if (this.InvokeRequired)
            {
                DGetClashOption cb = new DGetClashOption(GetClashOption);
                return (ClashOption)this.Invoke(cb);
            }
            else
            {
                // Returns before touching any clash state when IsManagerProduct is false. Manager
                // products also get null on this branch.
                if (Configuration.IsManagerProduct == false) return null;

                return null;
            }
        }
        #endregion

        #region SetClashOption
        public void SetClashOption(ClashOption vo)
        {
            if (this.InvokeRequired)
            {
                DSetClashOption cb = new DSetClashOption(SetClashOption);
                this.Invoke(cb, new object[] { vo });
            }
            else
            {
                // The option is ignored when IsManagerProduct is false.
                if (Configuration.IsManagerProduct == false) return;
            }
        }
        #endregion

        #region GetClashResultOption
        public ClashResultOption GetClashResultOption()
        {
            if (this.InvokeRequired)
            {
                DGetClashResultOption cb = new DGetClashResultOption(GetClashResultOption);
                // Same marshal-and-cast pattern as GetClashOption, with ClashResultOption as the
                // result type.
                return (ClashResultOption)this.Invoke(cb);
            }
            else
            {
                // Returns null for both product types, so callers cannot rely on receiving a
                // result object.
                if (Configuration.IsManagerProduct == false) return null;

                return null;
            }
        }
        #endregion

        #region SetClashResultOption
        public void SetClashResultOption(ClashResultOption vo)
        {
            if (this.InvokeRequired)
            {
                DSetClashResultOption cb = new DSetClashResultOption(SetClashResultOption);
                this.Invoke(cb, new object[] { vo });
            }
            else
            {
                // A non-manager product returns here without using the option.
                if (Configuration.IsManagerProduct == false) return;
            }
        }
        #endregion

        #region StartClashCheck
        public void StartClashCheck(int[] group1, int[] group2)
        {
            // There is no InvokeRequired check here. The method runs on whichever thread calls it
            // and returns at once when IsManagerProduct is false.
            if (Configuration.IsManagerProduct == false) return;
        }
        #endregion

        #region Clash_StartCheck
        public bool Clash_StartCheck(ClashTaskVO task)
        {
            if (this.InvokeRequired)
            {
                DClash_StartCheck cb = new DClash_StartCheck(Clash_StartCheck);
                // Unboxing to bool works because the else branch always returns a bool.
                return (bool)this.Invoke(cb, new object[] { task });
            }
            else
            {
                
                // Reports false for every task on this branch, so a caller sees the check as not
                // started.
                return false;
            }
        }
        #endregion

        #region LoadClashTestExcludingRules
        public void LoadClashTestExcludingRules(string file)
        {
            if (this.InvokeRequired)
            {
                DLoadClashTestExcludingRules cb = new DLoadClashTestExcludingRules(LoadClashTestExcludingRules);
                // The file path is forwarded unchanged to the UI-thread pass.
                this.Invoke(cb, new object[] { file });
            }
            else
            {
            }
        }
        #endregion

        #region GetClashTestExcludingList
        public List<ClashResultVO> GetClashTestExcludingList(List<ClashResultVO> list)
        {
            if (this.InvokeRequired)
            {
                DGetClashTestExcludingList cb = new DGetClashTestExcludingList(GetClashTestExcludingList);
                // The list reference crosses threads as is, so the UI thread sees the caller's own
                // list.
                return (List<ClashResultVO>)this.Invoke(cb, new object[] { list });
            }
            else
            {
                // Returns null for any input list, including an empty one.
                return null;
            }
        }
        #endregion

        #region SetCustomUI
        public void SetCustomUI(CustomUIVO customUI)
        {
            if (this.InvokeRequired)
            {
                DSetCustomUI cb = new DSetCustomUI(SetCustomUI);
                this.Invoke(cb, new object[] { customUI });
            }
            else
            {
                // Replaces Configuration.CustomUI with the given reference. Passing null stores
                // null.
                Configuration.CustomUI = customUI;
            }
        }
        #endregion

        #region AddClashTest
        public ClashVO AddClashTest()
        {
            if (this.InvokeRequired)
            {
                DAddClashTest cb = new DAddClashTest(AddClashTest);
                // The delegate takes no arguments, so Invoke is called without an array.
                return (ClashVO)this.Invoke(cb);
            }
            else
            {
                // Non-manager products return null before anything else, and manager products also
                // receive null here.
                if (Configuration.IsManagerProduct == false) return null;

                return null;
            }
        }
        #endregion

        #region GetClashTestResultList
        public List<ClashResultVO> GetClashTestResultList(int nID, int nSubID)
        {
            if (this.InvokeRequired)
            {
                DGetClashTestResultList cb = new DGetClashTestResultList(GetClashTestResultList);
                // Both IDs are forwarded in order, nID first.
                return (List<ClashResultVO>)this.Invoke(cb, new object[] { nID, nSubID });
            }
            else
            {
                // Any ID pair yields null on this branch.
                return null;
            }
        }
        #endregion

        #region SetClashTestView
        public void SetClashTestView(ClashResultVO clashResultVO)
        {
            if (this.InvokeRequired)
            {
                DSetClashTestView cb = new DSetClashTestView(SetClashTestView);
                // The result object is passed by reference to the UI-thread pass.
                this.Invoke(cb, new object[] { clashResultVO });
            }
            else
            {

            }
        }
        #endregion

        #region SetCustomClashTestView
        public void SetCustomClashTestView(int NodeAIndex, int NodeBIndex, float PointX, float PointY, float PointZ, int ShapeType)
        {
            if (this.InvokeRequired)
            {
                DSetCustomClashTestView cb = new DSetCustomClashTestView(SetCustomClashTestView);
                // Six arguments are boxed in declaration order, so NodeAIndex, NodeBIndex, the
                // three coordinates and ShapeType must line up with the delegate's parameters.
                this.Invoke(cb, new object[] { NodeAIndex, NodeBIndex, PointX, PointY, PointZ, ShapeType });
            }
            else
            {
            }
        }
        #endregion

        #region SetClashTestMovingData
        public void SetClashTestMovingData(int nID, Axis axis, int nStart, int nEnd, int nMoveValue)
        {
            if (this.InvokeRequired)
            {
                DSetClashTestMovingData cb = new DSetClashTestMovingData(SetClashTestMovingData);
                // The Axis value is boxed and unboxed like the ints, and it keeps its enum type.
                this.Invoke(cb, new object[] { nID, axis, nStart, nEnd, nMoveValue });
            }
            else
            {
            }
        }
        #endregion

        #region SetResultImage
        public void SetResultImage(int resultId, int num, Image image)
        {
            if (this.InvokeRequired)
            {
                DSetResultImage cb = new DSetResultImage(SetResultImage);
                // The Image reference crosses threads as is, so the UI thread receives the same
                // object.
                this.Invoke(cb, new object[] { resultId, num, image });
            }
            else
            {
                // Non-manager products return without using the image.
                if (Configuration.IsManagerProduct == false) return;
            }
        }
        #endregion

        #region ExportClashResult
        public bool ExportClashResult(string outputPath, ResultExportType exportType, PeldaNo.ExportImageType exportImageType, bool bShowMessage)
        {
            if (this.InvokeRequired)
            {
                DExportClashResult cb = new DExportClashResult(ExportClashResult);
                // All four arguments, including the PeldaNo export image type and the message
                // flag, are forwarded in order.
                return (bool)this.Invoke(cb, new object[] { outputPath, exportType, exportImageType, bShowMessage });
            }
            else
            {
                // Starts false so that both exits report that nothing was exported.
                bool result = false;
                if (Configuration.IsManagerProduct == false) return result;

                return result;
            }
        }
        #endregion

        #region GetClashTaskList
        public List<ClashVO> GetClashTaskList()
        {
            if (this.InvokeRequired)
            {
                DGetClashTaskList cb = new DGetClashTaskList(GetClashTaskList);
                return (List<ClashVO>)this.Invoke(cb);
            }
            else
            {
                // The empty list is created before the product check, so callers always get a list
                // on this branch, never null.
                List<ClashVO> list = new List<ClashVO>();
                if (Configuration.IsManagerProduct == false) return list;

                return list;
            }
        }
        #endregion

        #region SelectClashTest
        public void SelectClashTest(int nTaskID, int nTranslationID)
        {
            if (this.InvokeRequired)
            {
                DSelectClashTest cb = new DSelectClashTest(SelectClashTest);
                // Task and translation IDs are forwarded as a pair.
                this.Invoke(cb, new object[] { nTaskID, nTranslationID });
            }
            else
            {
            }
        }
        #endregion

        #region DeleteClashTest
        public void DeleteClashTest(int nTaskID, int nTranslationID)
        {
            if (this.InvokeRequired)
            {
                DDeleteClashTest cb = new DDeleteClashTest(DeleteClashTest);
                // Task and translation IDs are forwarded as a pair, as in SelectClashTest.
                this.Invoke(cb, new object[] { nTaskID, nTranslationID });
            }
            else
            {
            }
        }
        #endregion

        #region SaveClashTestToDCS
        public void SaveClashTestToDCS(string path, bool showMessageBox)
        {
            if (this.InvokeRequired)
            {
                DSaveClashTestToDCS cb = new DSaveClashTestToDCS(SaveClashTestToDCS);
                // The path and the message-box flag are forwarded together.
                this.Invoke(cb, new object[] { path, showMessageBox });
            }
            else
            {
                
            }
        }
        #endregion

        #region OpenClashTest
        public void OpenClashTest(string path, bool showMessageBox)
        {
            if (this.InvokeRequired)
            {
                DOpenClashTest cb = new DOpenClashTest(OpenClashTest);
                // The path and the message-box flag are forwarded together, as in
                // SaveClashTestToDCS.
                this.Invoke(cb, new object[] { path, showMessageBox });
            }
            else
            {
                
            }
        }
        #endregion

        #region GetApplicationVersion
        public Version GetApplicationVersion()
        {
            if (this.InvokeRequired)
            {
                DGetApplicationVersion cb = new DGetApplicationVersion(GetApplicationVersion);
                return (Version)this.Invoke(cb);
            }
            else
            {
                // The Version constructor parses Application.ProductVersion and needs two to four
                // numeric parts. Any other text makes it throw on the UI thread, and Invoke
                // rethrows that error to the caller.
                return new Version(Application.ProductVersion);
            }
        }
        #endregion


        #region GetOutsidePartList
        public List<NodeVO> GetOutsidePartList()
        {
            if (this.InvokeRequired)
            {
                DGetOutsidePartList cb = new DGetOutsidePartList(GetOutsidePartList);
                return (List<NodeVO>)this.Invoke(cb);
            }
            else
            {
                // Selecting the outside parts has to come first, because the list is then read
                // back as the current selection. This changes the viewer's selection as a side
                // effect.
                IVIZZARD.SelectOutsidePart(vizcore);
                return IVIZZARD.GetSelectedParts(vizcore);
            }
        }
        #endregion

        #region RemoveNodeWithoutBody
        public void RemoveNodeWithoutBody(bool IncludeFileNode = true)
        {
            if (this.InvokeRequired)
            {
                DRemoveNodeWithoutBody cb = new DRemoveNodeWithoutBody(RemoveNodeWithoutBody);
                // Invoke does not apply optional-parameter defaults, so IncludeFileNode is always
                // passed explicitly in the array.
                this.Invoke(cb, new object[] { IncludeFileNode });
            }
            else
            {
                IVIZZARD.RemoveNodeWithoutBody(vizcore, IncludeFileNode);
            }
        }
        #endregion

        #region GetBodyCount
        public int GetBodyCount(int nodeIndex)
        {
            if (this.InvokeRequired)
            {
                DGetBodyCount cb = new DGetBodyCount(GetBodyCount);
                return (int)this.Invoke(cb, new object[] { nodeIndex });
            }
            else
            {
                // nodeIndex is passed straight to IVIZZARD together with vizcore.
                return IVIZZARD.GetBodyCount(vizcore, nodeIndex);
            }
        }
        #endregion

        #region GetNodeCircleList
        public List<NodeCircleVO> GetNodeCircleList(int nNodeIndex)
        {
            if (this.InvokeRequired)
            {
                DGetNodeCircleList cb = new DGetNodeCircleList(GetNodeCircleList);
                return (List<NodeCircleVO>)this.Invoke(cb, new object[] { nNodeIndex });
            }
            else
            {
                // The list stays empty when no row has content.
                List<NodeCircleVO> l = new List<NodeCircleVO>();

                // The circle data comes back as one string. GetRowData splits it into rows, and
                // each non-empty row becomes one NodeCircleVO.
                string circleData = IVIZZARD.GetGeoNodeCircleRadius(vizcore, nNodeIndex);
                string[] devisionData = IVIZZARD.GetRowData(circleData);

                for (int i = 0; i < devisionData.Length; i++)
                {
                    // Null or empty rows are skipped so that the NodeCircleVO constructor only
                    // receives content.
                    if (!string.IsNullOrEmpty(devisionData[i]))
                    {
                        if (!string.IsNullOrEmpty(devisionData[i]))
                        {
                            NodeCircleVO vo = new NodeCircleVO(devisionData[i]);
                            l.Add(vo);
                        }
                    }
                }
                return l;
            }
        }
        #endregion

        #region ExportSelectedModelImage
        public string ExportSelectedModelImage(int Width, int Height)
        {
            if (this.InvokeRequired)
            {
                DExportSelectedModelImage cb = new DExportSelectedModelImage(ExportSelectedModelImage);
                return (string)this.Invoke(cb, new object[] { Width, Height });
            }
            else
            {
                // The wait cursor stays up while the image is rendered and captured.
                this.Cursor = Cursors.WaitCursor;
                // Buffer mode is set to the requested Width and Height before the capture call and
                // released afterward, so the capture must stay between these two calls.
                IVIZZARD.SetOpenGLMemBufferMode(vizcore, Width, Height);
                string list = IVIZZARD.GetSelectedImage(vizcore, 100);
                this.Cursor = Cursors.Default;
                IVIZZARD.ReleaseOpenGLMemBufferMode(vizcore, true);

                // The string from GetSelectedImage is returned as is, without parsing.
                return list;
            }
        }
        #endregion

        #region EnablePreSelection
        public void EnablePreSelection(bool Enable)
        {
            if (this.InvokeRequired)
            {
                DEnablePreSelection cb = new DEnablePreSelection(EnablePreSelection);
                this.Invoke(cb, new object[] { Enable });
            }
            else
            {
                // The flag is passed to IVIZZARD with vizcore on the UI thread.
                IVIZZARD.EnablePreSelection(vizcore, Enable);
            }
        }
        #endregion

        #region IsEnablePreSelection
        public bool IsEnablePreSelection()
        {
            if (this.InvokeRequired)
            {
                DIsEnablePreSelection cb = new DIsEnablePreSelection(IsEnablePreSelection);
                return (bool)this.Invoke(cb);
            }
            else
            {
                // Reads the current pre-selection state from IVIZZARD at the moment of the call.
                return IVIZZARD.IsEnablePreSelection(vizcore);
            }
        }
        #endregion

        #region EnableTransparency
        public void EnableTransparencyFunc(bool Enable)
        {
            if (this.InvokeRequired)
            {
                DEnableTransparencyFunc cb = new DEnableTransparencyFunc(EnableTransparencyFunc);
                this.Invoke(cb, new object[] { Enable });
            }
            else
            {
                // The transparency flag is applied through IVIZZARD on the UI thread.
                IVIZZARD.EnableTransparencyFunc(vizcore, Enable);
            }
        }
        #endregion

        #region Is..Enabled
        public bool IsEnabledTransparencyFunc()
        {
            if (this.InvokeRequired)
            {
                DIsEnabledTransparencyFunc cb = new DIsEnabledTransparencyFunc(IsEnabledTransparencyFunc);
                return (bool)this.Invoke(cb);
            }
            else
            {
                // Reads the transparency state from IVIZZARD at call time.
                return IVIZZARD.IsEnabledTransparencyFunc(vizcore);
            }
        }
        #endregion

        #region Search Compartment per Part
        public List<SelectionBoxVO> SearchCompartmentBox(CompartmentBoxTargetTypes type, CrossBoundBox cross, bool perPart)
        {
            if (this.InvokeRequired)
            {
                DSearchCompartmentBox cb = new DSearchCompartmentBox(SearchCompartmentBox);
                return (List<SelectionBoxVO>)this.Invoke(cb, new object[] { type, cross, perPart });
            }
            else
            {
                // Per-part mode holds one ObjectPropertyVO per part. Otherwise it holds a single
                // entry for the whole target set.
                List<ObjectPropertyVO> objectPorpoertyList = new List<ObjectPropertyVO>();
                List<NodeVO> nodeList = null;
                // Per-part mode gathers the individual nodes first so that each part's own bounds
                // can be tested.
                if (perPart == true)
                {
                    switch (type)
                    {
                        case CompartmentBoxTargetTypes.ALL: nodeList = IVIZZARD.GetAllParts(vizcore); break;
                        case CompartmentBoxTargetTypes.Selected: nodeList = IVIZZARD.GetSelectedParts(vizcore); break;
                        case CompartmentBoxTargetTypes.Visible: nodeList = IVIZZARD.GetVisibleParts(vizcore); break;
                    }
                }

                if (perPart == false)
                {
                    switch (type)
                    {
                        // ALL and Visible both call GetObjectProperty with index 0, using false
                        // and true for the second argument. Selected uses
                        // GetSelectedObjectProperty.
                        case CompartmentBoxTargetTypes.ALL: objectPorpoertyList.Add(GetObjectProperty(0, false)); break;
                        case CompartmentBoxTargetTypes.Selected: objectPorpoertyList.Add(GetSelectedObjectProperty()); break;
                        case CompartmentBoxTargetTypes.Visible: objectPorpoertyList.Add(GetObjectProperty(0, true)); break;
                    }
                }
                else
                {
                    foreach (NodeVO vo in nodeList)
                    {
                        // Each part's property is fetched by its node index, so an empty node list
                        // gives no properties and an empty result.
                        objectPorpoertyList.Add(GetObjectProperty(vo.Index, false));
                    }
                }


                // Every compartment box is tested against the collected properties.
                List<SelectionBoxVO> boxList = GetCompartmentBoxList();
                List<SelectionBoxVO> result = new List<SelectionBoxVO>();

                foreach (SelectionBoxVO box in boxList)
                {
                    foreach (ObjectPropertyVO op in objectPorpoertyList)
                    {
                        // Box corners are rounded to two decimals before the float conversion, but
                        // object bounds are not. For example, a box min of 1.004 becomes 1.00, so
                        // an object min of 1.003 counts as inside. IncludingPart selects overlap
                        // mode, and any other CrossBoundBox value selects containment mode.
                        if (IsCrossBoundBox(Convert.ToSingle(Math.Round(box.vMinX, 2)), Convert.ToSingle(Math.Round(box.vMinY, 2)), Convert.ToSingle(Math.Round(box.vMinZ, 2)),
                           Convert.ToSingle(Math.Round(box.vMaxX, 2)), Convert.ToSingle(Math.Round(box.vMaxY, 2)), Convert.ToSingle(Math.Round(box.vMaxZ, 2)),
                           Convert.ToSingle(op.MinPoint.X), Convert.ToSingle(op.MinPoint.Y), Convert.ToSingle(op.MinPoint.Z),
                           Convert.ToSingle(op.MaxPoint.X), Convert.ToSingle(op.MaxPoint.Y), Convert.ToSingle(op.MaxPoint.Z),
                           cross == CrossBoundBox.IncludingPart))
                        {
                            result.Add(box);
                            // The break stops at the first matching object, so each box appears in
                            // the result at most once, in boxList order.
                            break;
                        }
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Collision check Bound모드. OO/OO 체크
        /// </summary>
        private bool IsCrossBoundBox(float vMinX, float vMinY, float vMinZ, float vMaxX, float vMaxY, float vMaxZ, float vMinModelX, float vMinModelY, float vMinModelZ, float vMaxModelX, float vMaxModelY, float vMaxModelZ, bool bCrossBoundBox)
        {
            // Starts false, so containment mode reports true only when all three nested checks
            // pass.
            bool bResult = false;
            if (bCrossBoundBox == true)
            {
                // Overlap mode assumes a hit and clears it when the ranges are disjoint on any
                // axis. The comparisons are strict, so boxes that only touch still count: box X
                // 0..10 and object X 10..12 pass on X.
                bResult = true;
                if (vMaxModelX < vMinX || vMinModelX > vMaxX) bResult = false;
                if (vMaxModelY < vMinY || vMinModelY > vMaxY) bResult = false;
                if (vMaxModelZ < vMinZ || vMinModelZ > vMaxZ) bResult = false;
            }
            else
            {
                //아래 조건에 모두 만족하면 TRUE
                if (vMinModelX >= vMinX && vMaxModelX <= vMaxX)
                    if (vMinModelY >= vMinY && vMaxModelY <= vMaxY)
                        if (vMinModelZ >= vMinZ && vMaxModelZ <= vMaxZ)
                            bResult = true;
            }

            // In containment mode the object's range must lie within the box on every axis, ends
            // included. With box X 0..10, object X 2..10 passes and object X 2..11 fails.
            return bResult;
        }
        #endregion


        #region AvatarPath
        /// <summary>
        /// 아바타 경로를 리스트 형태로 얻어온다.
        /// </summary>
        public List<AvatarPathVO> GetAvatarPathList()
        {
            // On the UI thread a new empty list is returned, so callers never see null.
            if (this.InvokeRequired)
            {
                DGetAvatarPathList cb = new DGetAvatarPathList(GetAvatarPathList);
                return (List<AvatarPathVO>)this.Invoke(cb);
            }
            else
            {
                return new List<AvatarPathVO>();
            }
        }

        /// <summary>
        /// 아바타 경로를 추가한다.
        /// </summary>
        public AvatarPathVO AddAvatarPath(string strName)
        {
            if (this.InvokeRequired)
            {
                DAddAvatarPath cb = new DAddAvatarPath(AddAvatarPath);
                // The name is forwarded unchanged. The UI-thread branch returns null, so callers
                // must check the result.
                return (AvatarPathVO)this.Invoke(cb, new object[] { strName });
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 아바타 경로를 삭제한다.
        /// </summary>
        public bool DeleteAvatarPath(int nID)
        {
            if (this.InvokeRequired)
            {
                DDeleteAvatarPath cb = new DDeleteAvatarPath(DeleteAvatarPath);
                // The ID is boxed and the bool result unboxed after the UI-thread pass.
                return (bool)this.Invoke(cb, new object[] { nID });
            }
            else
            {
                // Returns false for every ID, including IDs never added.
                return false;
            }
        }

        /// <summary>
        /// 모든 아바타 경로를 삭제한다.
        /// </summary>
        public void DeleteAllAvatarPath()
        {
            if (this.InvokeRequired)
            {
                DDeleteAllAvatarPath cb = new DDeleteAllAvatarPath(DeleteAllAvatarPath);
                // The delegate takes no arguments, so Invoke is called without an array.
                this.Invoke(cb);
            }
            else
            {
             
            }
        }

        /// <summary>
        /// 아바타 경로를 선택한다.
        /// </summary>
        public void SelectAvatarPath(int nID)
        {
            if (this.InvokeRequired)
            {
                DSelectAvatarPath cb = new DSelectAvatarPath(SelectAvatarPath);
                // The ID is forwarded to the UI-thread pass.
                this.Invoke(cb, new object[] { nID });
            }
            else
            {

            }
        }

        /// <summary>
        /// 아바타 경로 선을 표시한다.
        /// </summary>
        public void ShowAvatarPathLine(int nID, bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowAvatarPathLine cb = new DShowAvatarPathLine(ShowAvatarPathLine);
                // The path ID and the visibility flag are forwarded in order.
                this.Invoke(cb, new object[] { nID, bShow });
            }
            else
            {

            }
        }

        /// <summary>
        /// 아바타 경로 아이템을 추가한다
        /// </summary>
        public AvatarPathItemVO AddAvatarPathItem(int nAvatarPathID, float x, float y, float z, bool bRender = false)
        {
            if (this.InvokeRequired)
            {
                DAddAvatarPathItem cb = new DAddAvatarPathItem(AddAvatarPathItem);
                // bRender is included in the array even when left at its default, since Invoke
                // needs every delegate argument.
                return (AvatarPathItemVO)this.Invoke(cb, new object[] { nAvatarPathID, x, y, z, bRender });
            }
            else
            {
                // Any path ID and coordinates yield null here.
                return null;
            }
        }

        /// <summary>
        /// 원하는 인덱스에 아바타 경로 아이템을 추가한다.
        /// </summary>
        public AvatarPathItemVO InsertAvatarPathItem(int nAvatarPathID, int nAddIndex, float x, float y, float z, bool bRender = false)
        {
            if (this.InvokeRequired)
            {
                DInsertAvatarPathItem cb = new DInsertAvatarPathItem(InsertAvatarPathItem);
                // nAddIndex is forwarded with the coordinates in declaration order.
                return (AvatarPathItemVO)this.Invoke(cb, new object[] { nAvatarPathID, nAddIndex, x, y, z, bRender });
            }
            else
            {
                // Returns null for any index and position.
                return null;
            }
        }

        /// <summary>
        /// 다수의 아바타 경로 아이템을 추가한다.
        /// </summary>        
        public List<AvatarPathItemVO> AddAvatarPathItems(int nAvatarPathID, List<AvatarPathItemVO> listAdd, bool bRender = false)
        {
            if (this.InvokeRequired)
            {
                DAddAvatarPathItems cb = new DAddAvatarPathItems(AddAvatarPathItems);
                // listAdd crosses threads by reference, so the UI thread works with the caller's
                // list itself.
                return (List<AvatarPathItemVO>)this.Invoke(cb, new object[] { nAvatarPathID, listAdd, bRender });
            }
            else
            {
                // A new empty list comes back whatever listAdd contains.
                return new List<AvatarPathItemVO>();
            }
        }

        /// <summary>
        /// 아바타 경로 아이템을 삭제한다.
        /// </summary>
        public bool DeleteAvatarPathItem(int nAvatarPathID, int nAvatarPathItemIdx, bool bRender = false)
        {
            if (this.InvokeRequired)
            {
                DDeleteAvatarPathItem cb = new DDeleteAvatarPathItem(DeleteAvatarPathItem);
                // Path ID, item index and render flag are forwarded in that order.
                return (bool)this.Invoke(cb, new object[] { nAvatarPathID, nAvatarPathItemIdx, bRender });
            }
            else
            {
                // Returns false for any path ID and item index.
                return false;
            }
        }

        /// <summary>
        /// 아바타 경로 아이템을 리스트 형태로 불러온다
        /// </summary>
        public List<AvatarPathItemVO> GetAvatarPathItemList(int nAvatarPathID)
        {
            if (this.InvokeRequired)
            {
                DGetAvatarPathItemList cb = new DGetAvatarPathItemList(GetAvatarPathItemList);
                // The path ID is boxed into the argument array.
                return (List<AvatarPathItemVO>)this.Invoke(cb, new object[] { nAvatarPathID });
            }
            else
            {
                // Each call returns a new empty list, never null.
                return new List<AvatarPathItemVO>();
            }
        }

        /// <summary>
        /// 아바타 경로 아이템을 새로고침한다.
        /// </summary>
        public void RefreshAvatarPathItemList()
        {
            if (this.InvokeRequired)
            {
                DRefreshAvatarPathItemList cb = new DRefreshAvatarPathItemList(RefreshAvatarPathItemList);
                // Marshals a parameterless call to the UI thread.
                this.Invoke(cb);
            }
            else
            {

            }
        }

        /// <summary>
        /// 아바타 클릭후 캐릭터를 움직임 재생
        /// </summary>
        public void AvatarPathActionPlay()
        {
            if (this.InvokeRequired)
            {
                DAvatarPathActionPlay cb = new DAvatarPathActionPlay(AvatarPathActionPlay);
                // Play, stop, pause and return-to-start all follow this parameterless marshalling
                // pattern.
                this.Invoke(cb);
            }
            else
            {

            }
        }

        /// <summary>
        /// 아바타 클릭후 캐릭터를 움직임 정지
        /// </summary>
        public void AvatarPathActionStop()
        {
            if (this.InvokeRequired)
            {
                DAvatarPathActionStop cb = new DAvatarPathActionStop(AvatarPathActionStop);
                // Same parameterless re-entry as AvatarPathActionPlay.
                this.Invoke(cb);
            }
            else
            {

            }
        }

        /// <summary>
        /// 아바타 클릭후 캐릭터를 움직임 일시 중지
        /// </summary>
        public void AvatarPathActionPause()
        {
            if (this.InvokeRequired)
            {
                DAvatarPathActionPause cb = new DAvatarPathActionPause(AvatarPathActionPause);
                // Same parameterless re-entry as AvatarPathActionPlay.
                this.Invoke(cb);
            }
            else
            {

            }
        }

        /// <summary>
        /// 아바타 초기 위치로 복귀
        /// </summary>
        public void AvatarPathActionInitPos()
        {
            if (this.InvokeRequired)
            {
                DAvatarPathActionInitPos cb = new DAvatarPathActionInitPos(AvatarPathActionInitPos);
                // Same parameterless re-entry as the other avatar actions.
                this.Invoke(cb);
            }
            else
            {

            }
        }

        #endregion

        #region MoveCameraWithWorldPosToScreenCenter
        public void MoveCameraWithWorldPosToScreenCenter(float x, float y, float z, bool render)
        {
            if (this.InvokeRequired)
            {
                DMoveCameraWithWorldPosToScreenCenter cb = new DMoveCameraWithWorldPosToScreenCenter(MoveCameraWithWorldPosToScreenCenter);
                // The three coordinates and the render flag are boxed in declaration order.
                this.Invoke(cb, new object[] { x, y, z, render });
            }
            else
            {
                // x, y, z and the render flag go straight to IVIZZARD with vizcore.
                IVIZZARD.MoveCameraWithWorldPosToScreenCenter(vizcore, x, y, z, render);
            }
        }
        #endregion

        #endregion
    }
}
