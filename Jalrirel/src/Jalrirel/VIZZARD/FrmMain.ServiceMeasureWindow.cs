/*
 * Exposes the main form's measurement, selection, section, review, window and drawing operations
 * as public methods of IVIZZARDService. Almost every method has the same shape. When called from a
 * thread other than the one that created the form, it wraps itself in a matching delegate and
 * calls Control.Invoke, which runs the same method again on the UI thread, blocks the caller until
 * it finishes, and hands back the result boxed as object so it can be cast back. On the UI thread
 * the method forwards to a static IVIZZARD call with the shared vizcore handle, or to the form's
 * sectionCtrl and viewSettingCtrl, or to a form property. StartUserViewDraw and StopUserViewDraw
 * bracket a drawing session by switching the form's draw state on and off.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using PeldaNo;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Interface;
using DevExpress.XtraBars.Docking;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : RibbonForm, IVIZZARDService
    {
        #region Assitant Dimension Service

        /// <summary>
        /// The literal 2 is the axis argument passed to the general linked-distance routine. This
        /// wrapper fixes it, so callers of this method cannot pick another axis.
        /// </summary>
        public int AddUserDimensionItem_LinkedDistanceZAxis(List<Vertex3D> Positions)
        {
            // InvokeRequired is true when the caller is not on the thread that created the form's
            // handle. Control methods and the core calls below are then reached only through
            // Invoke.
            if (this.InvokeRequired)
            {
                // The delegate points back at this same method, so the call that Invoke re-runs
                // finds InvokeRequired false and takes the else branch.
                DAddUserDimensionItem_LinkedDistanceZAxis method = new DAddUserDimensionItem_LinkedDistanceZAxis(AddUserDimensionItem_LinkedDistanceZAxis);
                // Invoke matches the object array to the delegate's parameters by position, so the
                // array order must follow the method signature. It waits for the UI thread and
                // returns object, hence the int cast; an exception thrown on the UI thread
                // surfaces here.
                return (int)this.Invoke(method, new object[] { Positions });
            }
            else
            {
                // The core's integer result is returned unchanged, with no check or mapping in
                // this layer.
                int intRet = IVIZZARD.AddUserDimensionItem_LinkedDistanceAxis(vizcore, 2, Positions);
                return intRet;
            }
        }

        /// <summary>
        /// Both node-index lists are passed through as given. Any empty or unknown indexes are left
        /// to the core to handle.
        /// </summary>
        public int AddUserDimensionItem_PartMinDistance(List<int> NodeIndexes1, List<int> NodeIndexes2)
        {
            if (this.InvokeRequired)
            {
                DAddUserDimensionItem_PartMinDistance method = new DAddUserDimensionItem_PartMinDistance(AddUserDimensionItem_PartMinDistance);
                return (int)this.Invoke(method, new object[] { NodeIndexes1, NodeIndexes2 });
            }
            else
            {
                int intRet = IVIZZARD.AddUserDimensionItem_PartMinDistance(vizcore, NodeIndexes1, NodeIndexes2);
                return intRet;
            }
        }

        /// <summary>
        /// One position and one list of node indexes, plus an axis number, go to the core
        /// unchecked. Whatever range nAxis may take is decided there.
        /// </summary>
        public int AddUserDimensionItem_1PointPartMinDistance(Vertex3D pos, List<int> NodeIndexes, int nAxis)
        {
            if (this.InvokeRequired)
            {
                DAddUserDimensionItem_1PointPartMinDistance method = new DAddUserDimensionItem_1PointPartMinDistance(AddUserDimensionItem_1PointPartMinDistance);
                return (int)this.Invoke(method, new object[] { pos, NodeIndexes, nAxis });
            }
            else
            {
                int intRet = IVIZZARD.AddUserDimensionItem_1PointPartMinDistance(vizcore, pos, NodeIndexes, nAxis);
                return intRet;
            }
        }

        /// <summary>
        /// The bounding-box dimension is built from the given node indexes. The ByNormal variant
        /// below adds a direction vector.
        /// </summary>
        public int AddUserDimensionItem_BoundBox(List<int> NodeIndexes)
        {
            if (this.InvokeRequired)
            {
                DAddUserDimensionItem_BoundBox method = new DAddUserDimensionItem_BoundBox(AddUserDimensionItem_BoundBox);
                return (int)this.Invoke(method, new object[] { NodeIndexes });
            }
            else
            {
                int intRet = IVIZZARD.AddUserDimensionItem_BoundBox(vizcore, NodeIndexes);
                return intRet;
            }
        }

        /// <summary>
        /// vNormal is forwarded as is. This layer does not normalise it or reject a zero vector.
        /// </summary>
        public int AddUserDimensionItem_BoundBoxByNormal(List<int> NodeIndexes, Vertex3D vNormal)
        {
            if (this.InvokeRequired)
            {
                DAddUserDimensionItem_BoundBoxByNormal method = new DAddUserDimensionItem_BoundBoxByNormal(AddUserDimensionItem_BoundBoxByNormal);
                return (int)this.Invoke(method, new object[] { NodeIndexes, vNormal });
            }
            else
            {
                int intRet = IVIZZARD.AddUserDimensionItem_BoundBoxByNormal(vizcore, NodeIndexes, vNormal);
                return intRet;
            }
        }

        /// <summary>
        /// All positions go to the core in list order as one linked-area item.
        /// </summary>
        public int AddUserDimensionItem_LinkedArea(List<Vertex3D> Positions)
        {
            if (this.InvokeRequired)
            {
                DAddUserDimensionItem_LinkedArea method = new DAddUserDimensionItem_LinkedArea(AddUserDimensionItem_LinkedArea);
                return (int)this.Invoke(method, new object[] { Positions });
            }
            else
            {
                int intRet = IVIZZARD.AddUserDimensionItem_LinkedArea(vizcore, Positions);
                return intRet;
            }
        }

        /// <summary>
        /// Returns the single object the core reports for the two positions, with no check on what
        /// comes back.
        /// </summary>
        public NearestObject GetNearestObject(Vertex3D Position1, Vertex3D Position2)
        {
            if (this.InvokeRequired)
            {
                DGetNearestObject method = new DGetNearestObject(GetNearestObject);
                // NearestObject comes back from Invoke as object and is cast back to its declared
                // type.
                return (NearestObject)this.Invoke(method, new object[] { Position1, Position2 });
            }
            else
            {
                NearestObject nearObj = IVIZZARD.GetNearestObject(vizcore, Position1, Position2);
                return nearObj;
            }
        }

        /// <summary>
        /// The plural form returns the core's whole list for the same pair of positions.
        /// </summary>
        public List<NearestObject> GetNearestObjects(Vertex3D Position1, Vertex3D Position2)
        {
            if (this.InvokeRequired)
            {
                DGetNearestObjects method = new DGetNearestObjects(GetNearestObjects);
                return (List<NearestObject>)this.Invoke(method, new object[] { Position1, Position2 });
            }
            else
            {
                List<NearestObject> nearObjs = IVIZZARD.GetNearestObjects(vizcore, Position1, Position2);
                return nearObjs;
            }
        }

        /// <summary>
        /// Returns nothing to the caller. It only hands the pick request to the core, so it gives
        /// no vector to whoever calls it.
        /// </summary>
        public void GetNormalVectorByPicking()
        {
            if (this.InvokeRequired)
            {
                DGetNormalVectorByPicking method = new DGetNormalVectorByPicking(GetNormalVectorByPicking);
                this.Invoke(method);
            }
            else
            {
                IVIZZARD.GetNormalVectorByPicking(vizcore);
            }
        }

        /// <summary>
        /// Same shape as GetNormalVectorByPicking: it starts a pick in the core and returns
        /// nothing.
        /// </summary>
        public void GetNearestEdgePointByPicking()
        {
            if (this.InvokeRequired)
            {
                DGetNearestEdgePointByPicking method = new DGetNearestEdgePointByPicking(GetNearestEdgePointByPicking);
                this.Invoke(method);
            }
            else
            {
                IVIZZARD.GetNearestEdgePointByPicking(vizcore);
            }
        }

        /// <summary>
        /// The six flags stand for the plus and minus direction of each of X, Y and Z. They are
        /// passed to the core in that same order, so swapping arguments changes which directions
        /// are searched.
        /// </summary>
        public void GetNearestObjectsByPicking(bool bXPlus, bool bXMinus, bool bYPlus, bool bYMinus, bool bZPlus, bool bZMinus)
        {
            if (this.InvokeRequired)
            {
                DGetNearestObjectsByPicking method = new DGetNearestObjectsByPicking(GetNearestObjectsByPicking);
                this.Invoke(method, new object[] { bXPlus, bXMinus, bYPlus, bYMinus, bZPlus, bZMinus });
            }
            else
            {
                IVIZZARD.GetNearestObjectsByPicking(vizcore, bXPlus, bXMinus, bYPlus, bYMinus, bZPlus, bZMinus);
            }
        }

        public void SetMeasureOption(int ID, bool UsePrefix, bool FramePosition, bool DXDYDZ, int UnitNum, bool UnitDisplay, bool ShowAssistantLine, bool AssistantLineStipple, bool ShowFirstAssistantLine)
        {
            if (this.InvokeRequired)
            {
                DSetMeasureOption method = new DSetMeasureOption(SetMeasureOption);
                // The nine option values are boxed in signature order; Invoke would bind them
                // wrongly if this array were reordered.
                this.Invoke(method, new object[] { ID, UsePrefix, FramePosition, DXDYDZ, UnitNum, UnitDisplay, ShowAssistantLine, AssistantLineStipple, ShowFirstAssistantLine });
            }
            else
            {
                // ID and UnitNum are forwarded without range checks, and the booleans are passed
                // straight through.
                IVIZZARD.SetMeasureOption(vizcore, ID, UsePrefix, FramePosition, DXDYDZ, UnitNum, UnitDisplay, ShowAssistantLine, AssistantLineStipple, ShowFirstAssistantLine);
            }
        }

        #endregion Assitant Dimension Service

        #region IVIZZARD Members

        /// <summary>
        /// Runs on the calling thread with no Invoke step. The flag is applied before
        /// Application.Exit, so the exit sequence sees the chosen setting.
        /// </summary>
        public void Exit(bool IgnoreModelChangedStatus)
        {
            // Any exception from either step is swallowed, so the caller gets no signal that the
            // exit did not happen.
            try
            {
                this.IgnoreModelChangedStatus(IgnoreModelChangedStatus);
                Application.Exit();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Process.Kill ends the process at once, so no form closing events or exit handling run,
        /// unlike Exit above.
        /// </summary>
        public void KillProcess()
        {
            Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Reads a configuration value and touches no control, so no thread marshalling is needed.
        /// </summary>
        public string GetLicenseCode()
        {
            return Configuration.CertifyLicenseCode;
        }

        public List<NodeVO> GetVIZXMLNodes(VIZXML_LINK_TYPES VIZXML_LINK_TYPE)
        {
            if (this.InvokeRequired)
            {
                DGetVIZXMLNodes method = new DGetVIZXMLNodes(GetVIZXMLNodes);
                return (List<NodeVO>)this.Invoke(method, new object[] { VIZXML_LINK_TYPE });
            }
            else
            {
                // A fresh list is filled from every object GetAllObjects returns, filtered by the
                // requested link type.
                List<NodeVO> Retnodes = new List<NodeVO>();
                List<NodeVO> nodes = GetAllObjects();
                foreach (NodeVO node in nodes)
                {
                    switch (VIZXML_LINK_TYPE)
                    {
                        case VIZXML_LINK_TYPES.EXT_LINK:
                            // EXT_LINK keeps non-root nodes (ParentIndex not -1) that are file
                            // nodes carrying the XML flag and have at least one non-empty link.
                            // Example: FileLink empty and NodeLink "n" passes here and for
                            // EXT_NODE_LINK, but fails EXT_FILE_LINK.
                            if (node.ParentIndex != -1 && node.IsFileNode && node.IsFlagXMLNode && (!string.IsNullOrEmpty(node.FileLink) || !string.IsNullOrEmpty(node.NodeLink)))
                                Retnodes.Add(node);
                            break;

                        case VIZXML_LINK_TYPES.EXT_FILE_LINK:
                            // Same as EXT_LINK, but only FileLink counts. A node with just a
                            // NodeLink is left out.
                            if (node.ParentIndex != -1 && node.IsFileNode && node.IsFlagXMLNode && !string.IsNullOrEmpty(node.FileLink))
                                Retnodes.Add(node);
                            break;

                        case VIZXML_LINK_TYPES.EXT_NODE_LINK:
                            // Same as EXT_LINK, but only NodeLink counts.
                            if (node.ParentIndex != -1 && node.IsFileNode && node.IsFlagXMLNode && !string.IsNullOrEmpty(node.NodeLink))
                                Retnodes.Add(node);
                            break;

                        // XML 노드
                        case VIZXML_LINK_TYPES.XML_NODE:
                            // The reverse set: nodes that are not file nodes, carry the XML flag
                            // and have both links empty. ParentIndex is not checked, so a root
                            // node can appear.
                            if (!node.IsFileNode && node.IsFlagXMLNode && string.IsNullOrEmpty(node.FileLink) && string.IsNullOrEmpty(node.NodeLink))
                                Retnodes.Add(node);
                            break;
                    }
                }
                // Any link type without a case adds nothing, so the caller receives an empty list,
                // never null.
                return Retnodes;
            }
        }
        public void EnableParentSelection(bool enable)
        {
            if (this.InvokeRequired)
            {
                DEnableParentSelection method = new DEnableParentSelection(EnableParentSelection);
                this.Invoke(method, new object[] { enable });
            }
            else
            {
                // The enable flag is forwarded to the core unchanged.
                IVIZZARD.EnableParentSelection(vizcore, enable);
            }
        }
        public void SetWindowState(FormWindowState state)
        {
            if (this.InvokeRequired)
            {
                DSetWindowState method = new DSetWindowState(SetWindowState);
                this.Invoke(method, new object[] { state });
            }
            else
            {
                // Setting WindowState on the form's own thread, which the Invoke branch above
                // ensures.
                this.WindowState = state;
            }
        }
        public void SetWindowLocation(Point pt)
        {
            if (this.InvokeRequired)
            {
                DSetWindowLocation method = new DSetWindowLocation(SetWindowLocation);
                this.Invoke(method, new object[] { pt });
            }
            else
            {
                // Location and Size are structs, so values are boxed through Invoke and unboxed by
                // the casts in the getters.
                this.Location = pt;
            }
        }
        public Point GetWindowLocation()
        {
            if (this.InvokeRequired)
            {
                DGetWindowLocation method = new DGetWindowLocation(GetWindowLocation);
                return (Point)this.Invoke(method);
            }
            else
            {
                // Returns the form's current Location value read on the UI thread.
                return this.Location;
            }
        }
        public void SetWindowSize(Size size)
        {
            if (this.InvokeRequired)
            {
                DSetWindowSize method = new DSetWindowSize(SetWindowSize);
                this.Invoke(method, new object[] { size });
            }
            else
            {
                this.Size = size;
            }
        }
        public Size GetWindowSize()
        {
            if (this.InvokeRequired)
            {
                DGetWindowSize method = new DGetWindowSize(GetWindowSize);
                return (Size)this.Invoke(method);
            }
            else
            {
                return this.Size;
            }
        }
        /// <summary>
        /// Returns false on every failure path, including exceptions, and true once the merge call
        /// returns, even if the rename step is skipped.
        /// </summary>
        public bool MergeShape(int SourceNodeID, int TargetNodeID, string NodeName)
        {
            if (this.InvokeRequired)
            {
                DMergeShape method = new DMergeShape(MergeShape);
                return (bool)this.Invoke(method, new object[] { SourceNodeID, TargetNodeID, NodeName });
            }
            else
            {
                try
                {
                    // Node IDs are turned into core indexes first; -1 means the ID was not found
                    // and stops the merge.
                    int SourceIndex = IVIZZARD.GetNodeIndex(vizcore, SourceNodeID);
                    if (SourceIndex == -1)
                        return false;
                    int TargetIndex = -1;

                    // A TargetNodeID of -1 skips the lookup, so -1 is passed to the core as the
                    // target index. Any other unknown ID fails with false.
                    if (TargetNodeID != -1)
                    {
                        TargetIndex = IVIZZARD.GetNodeIndex(vizcore, TargetNodeID);
                        if (TargetIndex == -1)
                            return false;
                    }

                    // The core returns a node ID, not an index. It is looked up again below before
                    // renaming.
                    int nID = IVIZZARD.MergeShape(vizcore, SourceIndex, TargetIndex);
                    // Renaming happens only for a non-empty name. If the returned ID cannot be
                    // resolved to an index, the rename is silently dropped and true is still
                    // returned.
                    if (!string.IsNullOrEmpty(NodeName))
                    {
                        int targetNodeIndex = -1;
                        targetNodeIndex = IVIZZARD.GetNodeIndex(vizcore, nID);

                        if (targetNodeIndex != -1)
                            IVIZZARD.RenameNode(vizcore, targetNodeIndex, NodeName);
                    }

                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public void SetReviewItemSelection(bool Use)
        {
            if (this.InvokeRequired)
            {
                DSetReviewItemSelection method = new DSetReviewItemSelection(SetReviewItemSelection);
                this.Invoke(method, new object[] { Use });
            }
            else
            {
                IVIZZARD.SetReviewItemSelection(vizcore, Use);
            }
        }

        public void SetReviewItemArrowSelection(bool Use)
        {
            if (this.InvokeRequired)
            {
                DSetReviewItemArrowSelection method = new DSetReviewItemArrowSelection(SetReviewItemArrowSelection);
                this.Invoke(method, new object[] { Use });
            }
            else
            {
                IVIZZARD.SetReviewItemArrowSelection(vizcore, Use);
            }
        }

        /// <summary>
        /// IDs are passed as IDs, unlike MergeShape, which converts them to indexes before calling
        /// the core.
        /// </summary>
        public void DeleteNodes(List<int> NodeIDs)
        {
            if (this.InvokeRequired)
            {
                DDeleteNodes method = new DDeleteNodes(DeleteNodes);
                this.Invoke(method, new object[] { NodeIDs });
            }
            else
            {
                IVIZZARD.DeleteNodes(vizcore, NodeIDs);
            }
        }

        public void SetModelPlasticMode(bool bEnable)
        {
            if (this.InvokeRequired)
            {
                DSetModelPlasticMode method = new DSetModelPlasticMode(SetModelPlasticMode);
                this.Invoke(method, new object[] { bEnable });
            }
            else
            {
                // Only the form's PlasticMode property is set; any effect on the model comes from
                // that property's setter.
                PlasticMode = bEnable;
            }
        }

        public void SetModelXrayMode(bool Enable)
        {
            if (this.InvokeRequired)
            {
                DSetModelXrayMode method = new DSetModelXrayMode(SetModelXrayMode);
                this.Invoke(method, new object[] { Enable });
            }
            else
            {
                // The CheckedChanged handler is detached so that updating the button below does
                // not run it, which would send the change back into the core a second time.
                btnSetXrayMode.CheckedChanged -= btnSetXrayMode_CheckedChanged;

                btnSetXrayMode.Checked = Enable;
                // The button and the core are set to the same value, so the ribbon state matches
                // the model.
                IVIZZARD.SetModelXrayMode(vizcore, Enable);
                // Rendering is switched on after the mode change.
                IVIZZARD.EnableRender(vizcore, true);

                // The handler is reattached so later user clicks on the button are handled again.
                btnSetXrayMode.CheckedChanged += btnSetXrayMode_CheckedChanged;
            }
        }

        public bool GetModelXrayMode()
        {
            if (this.InvokeRequired)
            {
                DGetModelXrayMode method = new DGetModelXrayMode(GetModelXrayMode);
                return (bool)this.Invoke(method);
            }
            else
            {
                // Reads the mode from the core, not from the button, so the core's value is
                // reported.
                bool Enable = IVIZZARD.GetModelXrayMode(vizcore);
                return Enable;
            }
        }

        public void SetUseXrayModelSelColorType(XRayHighlightColor TypeVal)
        {
            if (this.InvokeRequired)
            {
                DSetUseXrayModelSelColorType method = new DSetUseXrayModelSelColorType(SetUseXrayModelSelColorType);
                this.Invoke(method, new object[] { TypeVal });
            }
            else
            {
                // The enum is stored as a ushort, and the getter casts it back the same way, so
                // the value survives the round trip.
                XrayModelSelColorType = (ushort)TypeVal;
            }
        }

        public XRayHighlightColor GetUseXrayModelSelColorType()
        {
            if (this.InvokeRequired)
            {
                DGetUseXrayModelSelColorType method = new DGetUseXrayModelSelColorType(GetUseXrayModelSelColorType);
                return (XRayHighlightColor)this.Invoke(method);
            }
            else
            {
                // The double cast turns the stored number back into the enum. A stored number
                // without a named member still comes back as that number.
                return (XRayHighlightColor)(ushort)XrayModelSelColorType;
            }
        }

        public void SetSelectedCustom(int Index, bool Selected)
        {
            if (this.InvokeRequired)
            {
                DSetSelectedCustom method = new DSetSelectedCustom(SetSelectedCustom);
                this.Invoke(method, new object[] { Index, Selected });
            }
            else
            {
                // Index is a core index for the custom item, forwarded unchecked together with the
                // selected flag.
                IVIZZARD.SetSelectedCustom(vizcore, Index, Selected);
            }
        }

        public void SetSelectedCustomMulti(int[] Index, bool Selected)
        {
            if (this.InvokeRequired)
            {
                DSetSelectedCustomMulti method = new DSetSelectedCustomMulti(SetSelectedCustomMulti);
                this.Invoke(method, new object[] { Index, Selected });
            }
            else
            {
                // The whole array is handed to the core in one call with a single Selected value
                // for every entry.
                IVIZZARD.SetSelectedCustomMulti(vizcore, Index, Selected);
            }
        }

        public void ClearAllSelectedCustom()
        {
            if (this.InvokeRequired)
            {
                DClearAllSelectedCustom method = new DClearAllSelectedCustom(ClearAllSelectedCustom);
                this.Invoke(method);
            }
            else
            {
                // Clears custom selection in the core; the form itself keeps no state for it here.
                IVIZZARD.ClearAllSelectedCustom(vizcore);
            }
        }

        #endregion

        #region Section

        public void SelectSection(int nID)
        {
            if (this.InvokeRequired)
            {
                DSelectSection method = new DSelectSection(SelectSection);
                this.Invoke(method, new object[] { nID });
            }
            else
            {
                // With no section control the call does nothing and gives no error. The same guard
                // is used in each section method below.
                if (this.sectionCtrl == null) return;
                // The true argument is passed to the control on every call from this service;
                // callers cannot choose it.
                this.sectionCtrl.SelectSection(nID, true);
            }
         }

        public void ShowMultiSectionList(List<SectionVO> list, bool Show)
        {
            if (this.InvokeRequired)
            {
                DShowMultiSectionList method = new DShowMultiSectionList(ShowMultiSectionList);
                this.Invoke(method, new object[] { list, Show });
            }
            else
            {
                if (this.sectionCtrl == null) return;
                // The list and the show flag are forwarded to the section control as given.
                this.sectionCtrl.ShowMultiSectionList(list, Show);
            }
        }


        public void DeleteSection(int nID)
        {
            if (this.InvokeRequired)
            {
                DDeleteSection method = new DDeleteSection(DeleteSection);
                this.Invoke(method, new object[] { nID });
            }
            else
            {
                if (this.sectionCtrl == null) return;
                // Deletion goes through the section control, not the core directly, so the
                // control's own list stays in step.
                this.sectionCtrl.DeleteSection(nID);
            }
        }

        public void DeleteAllSection()
        {
            if (this.InvokeRequired)
            {
                DDeleteAllSection method = new DDeleteAllSection(DeleteAllSection);
                this.Invoke(method);
            }
            else
            {
                if (this.sectionCtrl == null) return;
                // Removes every section the control holds.
                this.sectionCtrl.DeleteAllSectionNode();
            }
        }

        public List<SectionVO> GetSectionList()
        {
            if (this.InvokeRequired)
            {
                DGetSectionList method = new DGetSectionList(GetSectionList);
                return (List<SectionVO>)this.Invoke(method);
            }
            else
            {
                List<SectionVO> sections = new List<SectionVO>();
                // Without a section control an empty list is returned, so callers never receive
                // null for that reason.
                if (this.sectionCtrl == null) return sections;
                return this.sectionCtrl.GetSectionList();
            }
        }

        #endregion

        #region Model

        public void SetModelMatrix(string strMatrix)
        {
            if (this.InvokeRequired)
            {
                DSetModelMatrix method = new DSetModelMatrix(SetModelMatrix);
                this.Invoke(method, new object[] { strMatrix });
            }
            else
            {
                // The matrix arrives as one comma-separated string. Each piece becomes one float,
                // in order.
                string[] strArry = strMatrix.Split(',');

                List<float> fMatrixs = new List<float>();
                for (int i = 0; i < strArry.Length; ++i)
                {
                    try
                    {
                        float fVal = 0.0F;
                        // Convert.ToSingle parses with the current culture. A piece such as "1.5"
                        // can fail where the decimal separator is a comma, and an empty piece from
                        // a doubled comma fails too.
                        fVal = Convert.ToSingle(strArry[i]);
                        fMatrixs.Add(fVal);
                    }
                    catch (Exception exp)
                    {
                        // On the first piece that fails, a debug message is shown and the method
                        // returns before calling the core. Example: "1,0,x" stops at "x" and no
                        // matrix is applied.
                        DebugManager.Show("SetModelMatrix", exp.Message);
                        return;
                    }
                }

                // The number of values is not checked here; every parsed float is sent to the
                // core.
                IVIZZARD.SetModelMatrix(vizcore, fMatrixs);
            }
        }

        #endregion

        #region Review

        public ReviewVO AddUserView()
        {
            if (this.InvokeRequired)
            {
                DAddUserView method = new DAddUserView(AddUserView);
                return (ReviewVO)this.Invoke(method);
            }
            else
            {
                // The view-setting control creates the view and returns it. Unlike the section
                // methods, there is no null check on the control.
                return viewSettingCtrl.NewUserView();
            }

        }

        public List<ReviewVO> GetUserViewList()
        {
            if (this.InvokeRequired)
            {
                DGetUserViewList method = new DGetUserViewList(GetUserViewList);
                return (List<ReviewVO>)this.Invoke(method);
            }
            else
            {
                // Returns the control's list as it is.
                return viewSettingCtrl.GetUserViewList();
            }
        }

        public void SelectUserView(ReviewVO review)
        {
            if (this.InvokeRequired)
            {
                DSelectUserView method = new DSelectUserView(SelectUserView);
                this.Invoke(method, new object[] { review });
            }
            else
            {
                // Selecting and deleting both act through the control, which owns the user view
                // list.
                viewSettingCtrl.SelectUserView(review);
            }
        }

        public void DeleteUserView(ReviewVO review)
        {
            if (this.InvokeRequired)
            {
                DDeleteUserView method = new DDeleteUserView(DeleteUserView);
                this.Invoke(method, new object[] { review });
            }
            else
            {
                viewSettingCtrl.DeleteUserView(review);
            }
        }

        public void ImportReview(string file)
        {
            if (this.InvokeRequired)
            {
                DImportReview method = new DImportReview(ImportReview);
                this.Invoke(method, new object[] { file });
            }
            else
            {
                // The file's review data is added in the core first. ReDraw then refreshes the
                // control so it shows the imported items.
                IVIZZARD.AddReviewData(vizcore, file);
                viewSettingCtrl.ReDraw();
            }
        }

        public void ExportReview(List<ReviewVO> reviews, string exportfile)
        {
            if (this.InvokeRequired)
            {
                DExportReview method = new DExportReview(ExportReview);
                this.Invoke(method, new object[] { reviews, exportfile });
            }
            else
            {
                // Only the ID of each review goes to the core, in list order. An empty list sends
                // an empty array.
                List<int> ids = new List<int>();
                for (int i = 0; i < reviews.Count; i++)
                {
                    ids.Add(reviews[i].ID);
                }

                // The core writes the chosen reviews to exportfile.
                IVIZZARD.ExtractReviewFile(vizcore, ids.ToArray(), exportfile);
            }
        }

        #endregion

        #region MeasurementText 

        public void SetMeasurementBackColor(Color color)
        {
            if (this.InvokeRequired)
            {
                DSetMeasurementBackColor method = new DSetMeasurementBackColor(SetMeasurementBackColor);
                this.Invoke(method, new object[] { color });
            }
            else
            {
                // These measurement setters only assign form properties. How and when the new
                // style is applied depends on each property's setter.
                MeasureBackgroundColor = color;
            }
        }

        public void SetMeasurementLineColor(Color color)
        {
            if (this.InvokeRequired)
            {
                DSetMeasurementLineColor method = new DSetMeasurementLineColor(SetMeasurementLineColor);
                this.Invoke(method, new object[] { color });
            }
            else
            {
                MeasureMarkupLineColor = color;
            }
        }
        

        public void SetMeasurementArrowColor(Color color)
        {
            if (this.InvokeRequired)
            {
                DSetMeasurementArrowColor method = new DSetMeasurementArrowColor(SetMeasurementArrowColor);
                this.Invoke(method, new object[] { color });
            }
            else
            {
                MeasureMarkupArrowColor = color;
            }
        }
        

        public void SetMeasurementArrowSize(float size)
        {
            if (this.InvokeRequired)
            {
                DSetMeasurementArrowSize method = new DSetMeasurementArrowSize(SetMeasurementArrowSize);
                this.Invoke(method, new object[] { size });
            }
            else
            {
                // Arrow size is a float while font size and the decimal-place count below are
                // ints. No range is enforced at this layer.
                MeasureMarkupArrowSize = size;
            }
        }
        
        public void SetMeasurementFontSize(int size)
        {
            if (this.InvokeRequired)
            {
                DSetMeasurementFontSize method = new DSetMeasurementFontSize(SetMeasurementFontSize);
                this.Invoke(method, new object[] { size });
            }
            else
            {
                MeasureFontSize = size;
            }
        }
        
        public void SetMeasurementFloatingpoint(int point)
        {
            if (this.InvokeRequired)
            {
                DSetMeasurementFloatingpoint method = new DSetMeasurementFloatingpoint(SetMeasurementFloatingpoint);
                this.Invoke(method, new object[] { point });
            }
            else
            {
                // point is stored as the measurement's floating-point setting without validation.
                MeasureFloat = point;
            }
        }

        public void SetReviewMeasureItemTextBackTransparent(bool bTransparent)
        {
            if (this.InvokeRequired)
            {
                DSetReviewMeasureItemTextBackTransparent method = new DSetReviewMeasureItemTextBackTransparent(SetReviewMeasureItemTextBackTransparent);
                this.Invoke(method, new object[] { bTransparent });
            }
            else
            {
                // True makes the measurement text background hidden, through the
                // HideMeasureBackground property.
                HideMeasureBackground = bTransparent;
            }
        }

        #endregion

        #region Userview Drawing
        #region IVIZZARD Members
        public ReviewVO StartUserViewDraw()
        {
            if (this.InvokeRequired)
            {
                DStartUserViewDraw method = new DStartUserViewDraw(StartUserViewDraw);
                return (ReviewVO)this.Invoke(method);
            }
            else
            {
                // The new view is created before the draw state is switched on. The returned
                // ReviewVO is the view being drawn on.
                ReviewVO userview = viewSettingCtrl.NewUserViewWithDraw();
                UserViewDrawStateDoing();

                return userview;
            }
        }

        public void StopUserViewDraw()
        {
            if (this.InvokeRequired)
            {
                DStopUserViewDraw method = new DStopUserViewDraw(StopUserViewDraw);
                this.Invoke(method);
            }
            else
            {
                // The control finishes the view's drawing before the form leaves the draw state,
                // which reverses the order used in StartUserViewDraw.
                viewSettingCtrl.FinishUserviewWithDraw();

                UserViewDrawStateStop();
            }
        }

        public void AddUserViewDrawItem(UserviewDrawType itemType)
        {
            if (this.InvokeRequired)
            {
                DAddUserViewDrawItem method = new DAddUserViewDrawItem(AddUserViewDrawItem);
                this.Invoke(method, new object[] { itemType });
            }
            else
            {
                // The enum is sent to the core as its integer value.
                IVIZZARD.AddUserViewDrawItem(vizcore, (int)(itemType));
                // The chosen type is also kept on the form in UserviewDrawTypeButtonType.
                UserviewDrawTypeButtonType = itemType;
            }
        }

        public void DeleteUserViewSelectedDrawItem()
        {
            if (this.InvokeRequired)
            {
                DDeleteUserViewSelectedDrawItem method = new DDeleteUserViewSelectedDrawItem(DeleteUserViewSelectedDrawItem);
                this.Invoke(method);
            }
            else
            {
                // Deletes whichever draw item the core currently has selected; no index is passed.
                IVIZZARD.DeleteUserViewSelectedItem(vizcore);
            }
        }

        public void SetUserViewDrawItemState(FontSize2 textSize, Color colText, int penWidth, bool bPenDashStyle, Color colLine)
        {
            if (this.InvokeRequired)
            {
                DSetUserViewDrawItemState method = new DSetUserViewDrawItemState(SetUserViewDrawItemState);
                this.Invoke(method, new object[] { textSize, colText, penWidth, bPenDashStyle, colLine });
            }
            else
            {
                // The text size, colours, pen width and dash flag are forwarded together as one
                // state change.
                IVIZZARD.SetUserViewDrawItemState(vizcore, textSize, colText, penWidth, bPenDashStyle, colLine);
            }
        }
        #endregion
        #endregion

        #region Insufficient Functions
        public void EnableAutoFocusAndFit(bool bEnable)
        {
            if (this.InvokeRequired)
            {
                DEnableAutoFocusAndFit method = new DEnableAutoFocusAndFit(EnableAutoFocusAndFit);
                this.Invoke(method, new object[] { bEnable });
            }
            else
            {
                // Both settings in this region are plain on/off switches passed to the core.
                IVIZZARD.EnableAutoFocusAndFit(vizcore, bEnable);
            }
        }

        public void EnableSilhouetteEdgeGeometry(bool Enable)
        {
            if (this.InvokeRequired)
            {
                DEnableSilhouetteEdgeGeometry method = new DEnableSilhouetteEdgeGeometry(EnableSilhouetteEdgeGeometry);
                this.Invoke(method, new object[] { Enable });
            }
            else
            {
                IVIZZARD.EnableSilhouetteEdgeGeometry(vizcore, Enable);
            }
        }
        #endregion

        #region IVIZZARD 4.0 function
        #region IVIZZARD Members

        public Projection2DVO Get2DProjectionVertex(int Scale, bool VertexAll, int VertexHVDirNum)
        {
            if (this.InvokeRequired)
            {
                DGet2DProjectionVertex method = new DGet2DProjectionVertex(Get2DProjectionVertex);
                return (Projection2DVO)this.Invoke(method, new object[] { Scale, VertexAll, VertexHVDirNum });
            }
            else
            {
                // The temp file name carries a 14-digit timestamp to the second. Two calls in the
                // same second produce the same name, which is why any existing file is deleted
                // first.
                string strFile = string.Format("{0}P2D_{1}.xml", Path.GetTempPath(), DateTime.Now.ToString("yyyyMMddHHmmss"));
                if (File.Exists(strFile))
                {
                    File.Delete(strFile);
                }

                // The core writes the projection into strFile. Scale, VertexAll and VertexHVDirNum
                // are passed through as given.
                bool result = IVIZZARD.Get2DProjectionVertex(vizcore, strFile, Scale, VertexAll, VertexHVDirNum);
                if (result == false)
                {
                    // A false result from the core gives null, so callers must check for it.
                    return null;
                }

                // The file exists only from the core writing it until just after this constructor
                // call, because it is deleted on the next line.
                Projection2DVO p2d = new Projection2DVO(strFile);
                File.Delete(strFile);

                return p2d;
            }
        }

        public int AddCustomDrawItemFromFile(string strFile, float fThickness, Color colObject)
        {
            if (this.InvokeRequired)
            {
                DAddCustomDrawItemFromFile method = new DAddCustomDrawItemFromFile(AddCustomDrawItemFromFile);
                return (int)this.Invoke(method, new object[] { strFile, fThickness, colObject });
            }
            else
            {
                // The core's return value is passed back to the caller unchanged.
                return IVIZZARD.AddCustomDrawItemFromFile(vizcore, strFile, fThickness, colObject);
            }
        }
        #endregion
        #endregion
    }
}
