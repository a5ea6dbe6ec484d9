/*
 * Exposes the VIZZARD service operations on the main form by forwarding each call to static
 * methods of Jalrirel.VIZZARD.Interface.IVIZZARD, together with the form's vizcore field. Most
 * methods first check InvokeRequired. When called off the UI thread, they wrap themselves in a
 * delegate and re-enter through Control.Invoke, which blocks the caller until the UI thread has
 * run the call and then hands back the boxed result. Many core calls return text, which is split
 * into rows with GetRowData or into columns with GetColumnData and then turned into NodeVO lists,
 * float arrays, an AxisPosition or a Color. The object color, alpha, visibility and transform
 * methods skip this check and call the core on whatever thread they are called from. Selection-box
 * methods that act on every box or on the selected box pass SelectionBoxTypes.SELECTION_BOX, while
 * per-ID calls pass only the ID.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Nodes;
using Aspose.Cells;
using Aspose.Slides;

using PeldaNo;



using Jalrirel.VIZZARD.Interface;



namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, IVIZZARDService
    {
        #region -- [IVIZZARDService] IVIZZARD Service
        /// <summary>
        /// Returns the core's full object list unchanged; unlike GetObjectStructure, it does no row
        /// parsing here.
        /// </summary>
        public List<NodeVO> GetAllObjects()
        {
            // Same marshalling pattern as the rest of the region: from a worker thread the method
            // calls itself again through Invoke, where InvokeRequired is false and the real work
            // runs. A caller on a thread that the UI thread is itself waiting on would block
            // forever, and an exception thrown on the UI thread comes back to the caller of
            // Invoke.
            if (this.InvokeRequired)
            {
                DGetAllObjects d = new DGetAllObjects(GetAllObjects);
                // Invoke returns object, so the list reference is cast back to its real type.
                return (List<NodeVO>)this.Invoke(d);
            }
            else
            {
                List<NodeVO> aObjects = Jalrirel.VIZZARD.Interface.IVIZZARD.GetAllObjects(vizcore);
                return aObjects;
            }
        }
        /// <summary>
        /// Fills three lookup maps in one core call: nodes keyed by index, nodes keyed by id, and
        /// child lists keyed by an int key.
        /// </summary>
        public void GetAllObjectsMap(out Dictionary<int, NodeVO> NodeIndexMap, out Dictionary<int, NodeVO> NodeIdMap, out Dictionary<int, List<NodeVO>> ChildNodesMap)
        {
            if (this.InvokeRequired)
            {
                DGetAllObjectsMap d = new DGetAllObjectsMap(GetAllObjectsMap);
                // Invoke writes the out arguments back into the array.
                object[] maps = new object[3];
                // The array length must match the delegate's three parameters; its slots start as
                // null and hold the maps once Invoke returns.
                this.Invoke(d, maps);
                NodeIndexMap = (Dictionary<int, NodeVO>)maps[0];
                NodeIdMap = (Dictionary<int, NodeVO>)maps[1];
                ChildNodesMap = (Dictionary<int, List<NodeVO>>)maps[2];
                return;
            }
            // On the UI thread the out parameters are assigned directly by the core call.
            Jalrirel.VIZZARD.Interface.IVIZZARD.GetAllObjectMap(vizcore, out NodeIndexMap, out NodeIdMap, out ChildNodesMap);
        }
        /// <summary>
        /// Builds a NodeVO for each row of the core's structure text for the node at nIndex.
        /// </summary>
        public List<NodeVO> GetObjectStructure(int nIndex)
        {
            if (this.InvokeRequired)
            {
                DGetObjectStructure d = new DGetObjectStructure(GetObjectStructure);
                return (List<NodeVO>)this.Invoke(d,new object[]{nIndex});
            }
            else
            {
                string strRet = Jalrirel.VIZZARD.Interface.IVIZZARD.GetObjectStructure(vizcore, nIndex);
                string[] rows = Jalrirel.VIZZARD.Interface.IVIZZARD.GetRowData(strRet);

                List<NodeVO> lstVO = new List<NodeVO>();
                for (int i = 0; i < rows.Length; i++)
                {
                    // Empty rows, such as one left by a trailing separator, are skipped, so an
                    // empty reply gives an empty list rather than null.
                    if (!string.IsNullOrEmpty(rows[i]))
                        lstVO.Add(new NodeVO(rows[i]));
                }
                return lstVO;
            }
        }
        /// <summary>
        /// Looks up a frame position by keyword across every axis, passing Axis.ALL to the core. It
        /// returns null in three cases: an empty reply, a first column of "0", or a position of -1.
        /// </summary>
        public AxisPosition GetFramePositionByKeyword(string keyword)
        {
            if (this.InvokeRequired)
            {
                DGetFramePositionByKeyword d = new DGetFramePositionByKeyword(GetFramePositionByKeyword);

                return (AxisPosition)this.Invoke(d, new object[] { keyword });
            }
            else
            {
                string strRet = Jalrirel.VIZZARD.Interface.IVIZZARD.GetFramePositionByKeyword(vizcore, Axis.ALL, keyword);
                if(string.IsNullOrEmpty(strRet))
                    return null;

                string[] columns = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(strRet);
                // The first column acts as a found flag; "0" means no match, and the remaining
                // columns are not read.
                if (columns[0].Equals("0"))
                    return null;
                // Columns are flag, axis, position. For example, columns "1", "2", "350.5" give
                // Axis (Axis)2 and Postion 350.5. Convert.ToSingle parses with the current culture
                // and throws FormatException on text that is not a number.
                float pos = Convert.ToSingle(columns[2]);
                // A position of exactly -1 is treated like a missing match, so a real position of
                // -1 cannot be returned.
                if (pos == -1f)
                    return null;
                AxisPosition axisPos = new AxisPosition();
                axisPos.Axis = (Axis)Convert.ToInt32(columns[1]);
                axisPos.Postion = pos;

                return axisPos;
            }
        }
        /// <summary>
        /// Same parsing and null rules as the keyword-only overload, but the search is limited to
        /// the given axis.
        /// </summary>
        public AxisPosition GetFramePositionByKeyword(Axis axis, string keyword)
        {
            if (this.InvokeRequired)
            {
                DGetFramePositionByAxis d = new DGetFramePositionByAxis(GetFramePositionByKeyword);

                return (AxisPosition)this.Invoke(d, new object[] { axis, keyword });
            }
            else
            {
                string strRet = Jalrirel.VIZZARD.Interface.IVIZZARD.GetFramePositionByKeyword(vizcore, axis, keyword);

                if (string.IsNullOrEmpty(strRet))
                    return null;

                string[] columns = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(strRet);

                // A reply with fewer than three columns makes the index reads below throw
                // IndexOutOfRangeException.
                if (columns[0].Equals("0"))
                    return null;
                float pos = Convert.ToSingle(columns[2]);
                if (pos == -1f)
                    return null;
                AxisPosition axisPos = new AxisPosition();
                axisPos.Axis = (Axis)Convert.ToInt32(columns[1]);
                axisPos.Postion = pos;
                return axisPos;
            }
        }

        /// <summary>
        /// Marshals to the UI thread, then reuses the axis overload, whose own InvokeRequired check
        /// is then false.
        /// </summary>
        public AxisPosition GetFramePositionByAxisKeyword(Axis axis, string keyword)
        {
            if (this.InvokeRequired)
            {
                DGetFramePositionByAxisKeyword d = new DGetFramePositionByAxisKeyword(GetFramePositionByAxisKeyword);
                return (AxisPosition)this.Invoke(d, new object[] { axis, keyword });
            }
            return GetFramePositionByKeyword(axis, keyword);
        }
        /// <summary>
        /// Passes bIncludeChildren straight to the core and returns its list as is.
        /// </summary>
        public List<NodeVO> GetSelectedObjects(bool bIncludeChildren)
        {
            if (this.InvokeRequired)
            {
                DGetSelectedObjects d = new DGetSelectedObjects(GetSelectedObjects);
                return (List<NodeVO>)this.Invoke(d,new object[]{bIncludeChildren});
            }
            else
            {
                List<NodeVO> vo = Jalrirel.VIZZARD.Interface.IVIZZARD.GetSelectedObjects(vizcore, bIncludeChildren);

                return vo;
            }
        }
        /// <summary>
        /// Reads the selection color from four columns, each a 0 to 1 fraction in the order red,
        /// green, blue, alpha.
        /// </summary>
        public Color GetSelectionColor()
        {
            if (this.InvokeRequired)
            {
                DGetSelectionColor d = new DGetSelectionColor(GetSelectionColor);
                return (Color)this.Invoke(d);
            }
            else
            {
                string strRet = Jalrirel.VIZZARD.Interface.IVIZZARD.GetSelectionColor(vizcore);
                string[] color = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(strRet);
                // Any reply without exactly four columns falls back to Color.White.
                if (color.Length == 4)
                {
                    float a = Convert.ToSingle(color[3]) * 255.0f;
                    float r = Convert.ToSingle(color[0]) * 255.0f;
                    float g = Convert.ToSingle(color[1]) * 255.0f;
                    float b = Convert.ToSingle(color[2]) * 255.0f;

                    // Each fraction is scaled by 255 and truncated, for example 0.5, 0, 1, 1 gives
                    // R 127, G 0, B 255, A 255. A fraction outside 0 to 1 gives a component
                    // outside 0 to 255, and Color.FromArgb then throws ArgumentException.
                    return Color.FromArgb((int)(a), (int)(r), (int)(g), (int)(b));
                }
                return Color.White;
            }

        }
        /// <summary>
        /// Passes the Color straight to the core; any conversion to the core's format happens in
        /// that call.
        /// </summary>
        public void SetSelectionColor(Color cor)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionColor d = new DSetSelectionColor(SetSelectionColor);
                this.Invoke(d, new object[] { cor });
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetSelectionColor(vizcore ,cor);
            }

        }
        /// <summary>
        /// The three floats are boxed into the argument array in the order x, y, z, which must
        /// match the delegate's parameter order.
        /// </summary>
        public void SetRotateCamera(float x, float y, float z)
        {
            if (this.InvokeRequired)
            {
                DSetRotateCamera d = new DSetRotateCamera(SetRotateCamera);
                this.Invoke(d, new object[] { x, y, z });
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetRotateCamera(vizcore,x,y ,z);
            }
        }
        /// <summary>
        /// Only the component for the chosen axis carries the angle. For example, Axis.Y with 30
        /// sends (0, 30, 0), and Axis.ALL or any other value sends (0, 0, 0).
        /// </summary>
        public void SetRotateCameraByWorldCoordAxis(Axis axis ,float degress)
        {
            if (this.InvokeRequired)
            {
                DSetRotateCameraByWorldCoordAxis d = new DSetRotateCameraByWorldCoordAxis(SetRotateCameraByWorldCoordAxis);
                this.Invoke(d, new object[] { axis ,degress });
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetRotateCameraByWorldCoordAxis(vizcore, axis==Axis.X?degress:0f,
                    axis == Axis.Y ? degress : 0f, axis == Axis.Z ? degress : 0f);
            }
        }
        /// <summary>
        /// Lists the children of a node as NodeVOs, dropping empty rows. The type parameter,
        /// Children by default, is passed to the core, and Invoke always supplies it explicitly.
        /// </summary>
        public List<NodeVO> GetChildObjects(int nNodexIndex, ChildrenTypes type = ChildrenTypes.Children)
        {
            if (this.InvokeRequired)
            {
                DGetChildObjects d = new DGetChildObjects(GetChildObjects);
                return (List<NodeVO>)this.Invoke(d,new object[]{nNodexIndex,type});
            }
            else
            {
                string strRet = Jalrirel.VIZZARD.Interface.IVIZZARD.GetChildObjects(vizcore, nNodexIndex, type);
                string[] rows = Jalrirel.VIZZARD.Interface.IVIZZARD.GetRowData(strRet);

                List<NodeVO> lstVO = new List<NodeVO>();
                for (int i = 0; i < rows.Length; i++)
                {
                    if (!string.IsNullOrEmpty(rows[i]))
                        lstVO.Add(new NodeVO(rows[i]));
                }
                return lstVO;
            }
        }
        /// <summary>
        /// Returns the moved distance as a three-element x, y, z array read from the first three
        /// columns; extra columns are ignored.
        /// </summary>
        public float[] GetMovedDistance()
        {
            if (this.InvokeRequired)
            {
                DGetMovedDistance d = new DGetMovedDistance(GetMovedDistance);
                return (float[])this.Invoke(d);
            }
            else
            {
                string strRet = Jalrirel.VIZZARD.Interface.IVIZZARD.GetMovedDistance(vizcore);
                string[] columns = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(strRet);
                // A reply with fewer than three columns throws IndexOutOfRangeException here, and
                // non-numeric text throws FormatException.
                float x = Convert.ToSingle(columns[0]);
                float y = Convert.ToSingle(columns[1]);
                float z = Convert.ToSingle(columns[2]);
                List<float> lstPos = new List<float>();
                lstPos.Add(x);
                lstPos.Add(y);
                lstPos.Add(z);
                return lstPos.ToArray();
            }
        }
        /// <summary>
        /// Returns the property key names, one per row of the core's reply.
        /// </summary>
        public string[] GetPropertyKeys()
        {
            if (this.InvokeRequired)
            {
                DGetPropertyKeys d = new DGetPropertyKeys(GetPropertyKeys);
                return (string[])this.Invoke(d);
            }
            else
            {
                string strRet = Jalrirel.VIZZARD.Interface.IVIZZARD.GetPropertyKeys(vizcore);
                string[] rows = Jalrirel.VIZZARD.Interface.IVIZZARD.GetRowData(strRet);

                List<string> keys = new List<string>();
                // Unlike the NodeVO lists, every row is kept, empty ones included.
                for (int i = 0; i < rows.Length; i++)
                    keys.Add(rows[i]);
                return keys.ToArray();
            }
        }
        /// <summary>
        /// Turns a node index into its node id through the core; GetNodeIndex does the reverse.
        /// </summary>
        public int GetNodeId(int nodeIndex)
        {
            if (this.InvokeRequired)
            {
                DGetNodeId d = new DGetNodeId(GetNodeId);
                return (int)this.Invoke(d, new object[] { nodeIndex });
            }
            else
            {
                return Jalrirel.VIZZARD.Interface.IVIZZARD.GetNodeId(vizcore, nodeIndex);
            }
        }
        public int GetNodeIndex(int nodeId)
        {
            if (this.InvokeRequired)
            {
                DGetNodeIndex d = new DGetNodeIndex(GetNodeIndex);
                return (int)this.Invoke(d, new object[] { nodeId});
            }
            else
            {
                return Jalrirel.VIZZARD.Interface.IVIZZARD.GetNodeIndex(vizcore, nodeId);
            }
        }
        /// <summary>
        /// Builds NodeVOs for the hidden objects from the core's row text, skipping empty rows.
        /// </summary>
        public List<NodeVO> GetHidedObjectsStr()
        {
            if (this.InvokeRequired)
            {
                DGetHidedObjectsStr d = new DGetHidedObjectsStr(GetHidedObjectsStr);
                return (List<NodeVO>)this.Invoke(d);
            }
            else
            {
                string strRet = Jalrirel.VIZZARD.Interface.IVIZZARD.GetHidedObjectsStr(vizcore);
                string[] rows = Jalrirel.VIZZARD.Interface.IVIZZARD.GetRowData(strRet);

                List<NodeVO> lstVO = new List<NodeVO>();
                for (int i = 0; i < rows.Length; i++)
                {
                    if (!string.IsNullOrEmpty(rows[i]))
                        lstVO.Add(new NodeVO(rows[i]));
                }
                return lstVO;
            }
        }
        /// <summary>
        /// Delegate used to marshal AddPropertyKey; its parameter list must match the method so
        /// that Invoke can bind the four boxed arguments.
        /// </summary>
        private delegate void DAddPropertyKey(int nNodeIndex, string strKey, bool bRecursive, int bTarget = 0);
        /// <summary>
        /// Adds a property key to the node at nNodeIndex; bRecursive and bTarget go to the core
        /// unchanged.
        /// </summary>
        public void AddPropertyKey(int nNodeIndex, string strKey, bool bRecursive , int bTarget=0)
        {
            if (this.InvokeRequired)
            {
                DAddPropertyKey d = new DAddPropertyKey(AddPropertyKey);
                this.Invoke(d, new object[] { nNodeIndex, strKey, bRecursive, bTarget });
            }
            else
            {
                // bRecursive is passed as a bool; the interface call turns it into 1 or 0.
                Jalrirel.VIZZARD.Interface.IVIZZARD.AddPropertyKey(vizcore, nNodeIndex, strKey, bRecursive , bTarget);
            }
        }
        /// <summary>
        /// Sets a property value on a node. Unlike AddPropertyKey, the recursive flag is turned
        /// into 1 or 0 here before the core call.
        /// </summary>
        public void UpdatePropertyValue(int nNodeIndex, string strKey, string strValue, bool bRecursive , int bTarget=0)
        {
            if (this.InvokeRequired)
            {
                DUpdatePropertyValue d = new DUpdatePropertyValue(UpdatePropertyValue);
                this.Invoke(d, new object[] { nNodeIndex, strKey, strValue, bRecursive , bTarget});
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.UpdatePropertyValue(vizcore, nNodeIndex, strKey, strValue, bRecursive ? 1 : 0,bTarget);
            }
        }
        /// <summary>
        /// Removes a property key from a node, passing the recursive flag to the core as 1 or 0.
        /// </summary>
        public void RemovePropertyKey(int nIndex, string strKey, bool bRecursive, int bTarget = 0)
        {
            if (this.InvokeRequired)
            {
                DRemovePropertyKey d = new DRemovePropertyKey(RemovePropertyKey);
                this.Invoke(d, new object[] { nIndex, strKey, bRecursive,  bTarget });
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.RemovePropertyKey(vizcore, nIndex, strKey, bRecursive ? 1 : 0, bTarget);
            }
        }
        /// <summary>
        /// Renames a property key from strOldKey to strKey, passing the recursive flag as 1 or 0.
        /// </summary>
        public void ChangePropertyKey(int nIndex, string strOldKey, string strKey, bool bRecursive, int bTarget=0)
        {
            if (this.InvokeRequired)
            {
                DChangePropertyKey d = new DChangePropertyKey(ChangePropertyKey);
                this.Invoke(d, new object[] { nIndex, strOldKey, strKey, bRecursive, bTarget });
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.ChangePropertyKey(vizcore, nIndex, strOldKey, strKey, bRecursive ? 1 : 0, bTarget);
            }
        }
        /// <summary>
        /// Returns the rotated angle as an x, y, z array from the first three columns, with the
        /// same column rules as GetMovedDistance.
        /// </summary>
        public float[] GetRotatedAngle()
        {
            if (this.InvokeRequired)
            {
                DGetRotatedAngle d = new DGetRotatedAngle(GetRotatedAngle);
                return (float[])this.Invoke(d);
            }
            else
            {
                string strRet = Jalrirel.VIZZARD.Interface.IVIZZARD.GetRotatedAngle(vizcore);
                string[] columns = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(strRet);
                float x = Convert.ToSingle(columns[0]);
                float y = Convert.ToSingle(columns[1]);
                float z = Convert.ToSingle(columns[2]);
                List<float> angle = new List<float>();
                angle.Add(x);
                angle.Add(y);
                angle.Add(z);
                return angle.ToArray();
            }
        }
        /// <summary>
        /// Calls the core directly on the calling thread, with no InvokeRequired check.
        /// </summary>
        public void ShowObjects(int[] NodeIndex, bool Visible)
        {
            Jalrirel.VIZZARD.Interface.IVIZZARD.SetVisibleObjects(vizcore, NodeIndex, Visible);
        }
        /// <summary>
        /// Returns the NodeVO that the core builds for the given node index.
        /// </summary>
        public NodeVO GetObject(int nNodexIndex)
        {
            if (this.InvokeRequired)
            {
                DGetObject d = new DGetObject(GetObject);
                return (NodeVO)this.Invoke(d,new object[]{nNodexIndex});
            }
            else
            {
                NodeVO vo = Jalrirel.VIZZARD.Interface.IVIZZARD.GetNode(vizcore, nNodexIndex);
                return vo;
            }
        }
        /// <summary>
        /// Renames the node at nNodeIndex through the core.
        /// </summary>
        public void RenameNode(int nNodeIndex, string strNodeName)
        {
            if (this.InvokeRequired)
            {
                DRenameNode d = new DRenameNode(RenameNode);
                this.Invoke(d, new object[] { nNodeIndex, strNodeName });
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.RenameNode(vizcore, nNodeIndex, strNodeName);
            }
        }
        public int GetNodeIdByNodePath(string strNodePath)
        {
            if (this.InvokeRequired)
            {
                DGetNodeIdByNodePath d = new DGetNodeIdByNodePath(GetNodeIdByNodePath);
                return (int)this.Invoke(d, new object[] { strNodePath });
            }
            else
            {
                // A null or empty path returns -1 without calling the core.
                if (string.IsNullOrEmpty(strNodePath))
                    return -1;
                return Jalrirel.VIZZARD.Interface.IVIZZARD.GetNodeIdByNodePath(vizcore, strNodePath);
            }
        }
        /// <summary>
        /// Returns the core's path text for a node index; GetNodeIdByNodePath takes such a path.
        /// </summary>
        public string GetNodePath(int NodeIndex)
        {
            if (this.InvokeRequired)
            {
                DGetNodePath d = new DGetNodePath(GetNodePath);
                return (string)this.Invoke(d, new object[] { NodeIndex });
            }
            else
            {
                return Jalrirel.VIZZARD.Interface.IVIZZARD.GetNodePath(vizcore, NodeIndex);
            }
        }
        public void EnableRender(bool bEnable)
        {
            if (this.InvokeRequired)
            {
                DEnableRender d = new DEnableRender(EnableRender);
                this.Invoke(d, new object[] { bEnable });
            }
            else
            {
                // The plugin render lock is set to the opposite of bEnable and is switched before
                // the core's own render flag, so disabling locks plugin rendering and enabling
                // unlocks it.
                Jalrirel.VIZZARD.Interface.IVIZZARD.PluginLockRender(!bEnable);
                
                Jalrirel.VIZZARD.Interface.IVIZZARD.EnableRender(vizcore, bEnable);
            }
        }
        /// <summary>
        /// Asks the core to rebuild its model tree on the UI thread.
        /// </summary>
        public void RebuildModelTree()
        {
            if (this.InvokeRequired)
            {
                DRebuildModelTree d = new DRebuildModelTree(RebuildModelTree);
                this.Invoke(d);
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.RebuildModelTree(vizcore);
            }
        }
        /// <summary>
        /// Asks the core to rebuild its property tree on the UI thread.
        /// </summary>
        public void RebuildPropertyTree()
        {
            if (this.InvokeRequired)
            {
                DRebuildPropertyTree d = new DRebuildPropertyTree(RebuildPropertyTree);
                this.Invoke(d);
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.RebuildPropertyTree(vizcore);
            }
        }
        public void ShowModelNavigation(bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowModelNavigation d = new DShowModelNavigation(ShowModelNavigation);
                this.Invoke(d, new object[] { bShow });
            }
            else
            {
                // Visibility is held in the form's ModelTree member, which IsShowModelNavigation
                // reads back.
                ModelTree = bShow;
            }
        }
        /// <summary>
        /// Returns the navigation panel width as reported by the core.
        /// </summary>
        public int GetModelNavigationWidth()
        {
            if (this.InvokeRequired)
            {
                DGetModelNavigationWidth d = new DGetModelNavigationWidth(GetModelNavigationWidth);
                return (int)this.Invoke(d);
            }
            else
            {
                return Jalrirel.VIZZARD.Interface.IVIZZARD.GetModelNavigationWidth(vizcore);
            }
        }
        public bool IsShowModelNavigation()
        {
            if (this.InvokeRequired)
            {
                DIsShowModelNavigation d = new DIsShowModelNavigation(IsShowModelNavigation);
                return (bool)this.Invoke(d);
            }
            else
            {
                // Answers from the form's ModelTree member rather than asking the core, unlike
                // IsEnableModelNavigation.
                return ModelTree;
            }

        }
        /// <summary>
        /// Switches model navigation in the core; IsEnableModelNavigation reads the same setting
        /// back from the core.
        /// </summary>
        public void EnableModelNavigation(bool Enable)
        {
            if (this.InvokeRequired)
            {
                DEnableModelNavigation d = new DEnableModelNavigation(EnableModelNavigation);
                this.Invoke(d, new object[] { Enable });
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.EnableModelNavigation(vizcore, Enable);
            }
        }
        public bool IsEnableModelNavigation()
        {
            if (this.InvokeRequired)
            {
                DIsEnableModelNavigation d = new DIsEnableModelNavigation(IsEnableModelNavigation);
                return (bool)this.Invoke(d);
            }
            else
            {
                return Jalrirel.VIZZARD.Interface.IVIZZARD.IsEnableModelNavigation(vizcore);
            }
        }
        /// <summary>
        /// This method and the color, alpha and transform methods after it call the core directly
        /// on the calling thread, with no marshalling.
        /// </summary>
        public void SetObjectsColor(int[] NodeIndex, Color color)
        {
            Jalrirel.VIZZARD.Interface.IVIZZARD.SetObjectsColor(vizcore, NodeIndex, color);

        }
        /// <summary>
        /// Returns the core's color per node, keyed by an int key, for the given indices.
        /// </summary>
        public SortedList<int, Color> GetObjectsColor(int[] NodeIndex)
        {
            return Jalrirel.VIZZARD.Interface.IVIZZARD.GetObjectsColor(vizcore, NodeIndex);
        }
        public void RestoreObjectsColor(int[] NodeIndex)
        {
            Jalrirel.VIZZARD.Interface.IVIZZARD.RestoreObjectsColor(vizcore,NodeIndex);
        }
        public void RestoreObjectsAlpha(int[] NodeIndex)
        {
            Jalrirel.VIZZARD.Interface.IVIZZARD.RestoreObjectsAlpha(vizcore, NodeIndex);
        }
        public void RestoreObjectsColorAndAlpha(int[] NodeIndex)
        {
            Jalrirel.VIZZARD.Interface.IVIZZARD.RestoreObjectsColorNAlpha(vizcore, NodeIndex);
        }
        /// <summary>
        /// Alpha is given as a percentage and passed to the core unchanged.
        /// </summary>
        public void SetObjectsAlpha(int[] NodeIndex, int nAlphaPercent)
        {
            Jalrirel.VIZZARD.Interface.IVIZZARD.SetObjectsAlpha(vizcore, NodeIndex, nAlphaPercent);
        }
        public void RestoreObjectsTransform(int[] NodeIndex)
        {
            Jalrirel.VIZZARD.Interface.IVIZZARD.RestoreObjectsTransform(vizcore, NodeIndex);
        }
        public bool IsOpenDocument()
        {
            if (this.InvokeRequired)
            {
                DIsOpenDocument d = new DIsOpenDocument(IsOpenDocument);
                return (bool)this.Invoke(d);
            }
            else
            {
                // A document counts as open whenever OpenFile3DManager is not empty.
                return !OpenFile3DManager.IsEmpty();
            }
        }
        /// <summary>
        /// Creates a selection box and returns the int the core gives back for it; the other
        /// per-box methods take an ID.
        /// </summary>
        public int AddSelectionBox(float vMinX, float vMinY, float vMinZ, float vMaxX, float vMaxY, float vMaxZ, Color FaceColor, Color LineColor, string Title)
        {
            if (this.InvokeRequired)
            {
                DAddSelectionBox d = new DAddSelectionBox(AddSelectionBox);
                return (int)this.Invoke(d, new object[] { vMinX, vMinY, vMinZ, vMaxX, vMaxY, vMaxZ, FaceColor, LineColor, Title });
            }
            else
            {
                // Each coordinate pair is reordered with Min and Max, so callers may pass opposite
                // corners in any order. For example, (5, 0, 2) and (1, 3, 4) become min (1, 0, 2)
                // and max (5, 3, 4). Boxes added here are tagged SELECTION_BOX.
                return Jalrirel.VIZZARD.Interface.IVIZZARD.AddSelectionBox(vizcore, Math.Min(vMinX, vMaxX), Math.Min(vMinY, vMaxY), Math.Min(vMinZ, vMaxZ), Math.Max(vMinX, vMaxX), Math.Max(vMinY, vMaxY), Math.Max(vMinZ, vMaxZ),
                    FaceColor, LineColor, Title, SelectionBoxTypes.SELECTION_BOX);
            }
        }
        public void SetSelectionBoxSize(int id, float fMinX, float fMinY, float fMinZ, float fMaxX, float fMaxY, float fMaxZ)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxSize d = new DSetSelectionBoxSize(SetSelectionBoxSize);
                this.Invoke(d, new object[] { id, fMinX, fMinY, fMinZ, fMaxX, fMaxY, fMaxZ });
            }
            else
            {
                // Resizes box id using the same min and max ordering as AddSelectionBox, so
                // swapped corners are accepted.
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetSelectionBoxSize(vizcore, id, Math.Min(fMinX, fMaxX), Math.Min(fMinY, fMaxY), Math.Min(fMinZ, fMaxZ), Math.Max(fMinX, fMaxX), Math.Max(fMinY, fMaxY), Math.Max(fMinZ, fMaxZ));
            }
        }
        /// <summary>
        /// Deletes one box by ID without a type filter.
        /// </summary>
        public void DeleteSelectionBox(int ID)
        {
            if (this.InvokeRequired)
            {
                DDeleteSelectionBox d = new DDeleteSelectionBox(DeleteSelectionBox);
                this.Invoke(d, new object[] { ID });
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.DeleteSelectionBox(vizcore, ID);
            }
        }
        public void DeleteAllSelectionBox()
        {
            if (this.InvokeRequired)
            {
                DDeleteAllSelectionBox d = new DDeleteAllSelectionBox(DeleteAllSelectionBox);
                this.Invoke(d);
            }
            else
            {
                // Only boxes of type SELECTION_BOX are deleted, as the same type is passed here.
                Jalrirel.VIZZARD.Interface.IVIZZARD.DeleteAllSelectionBox(vizcore, SelectionBoxTypes.SELECTION_BOX);
            }
        }
        /// <summary>
        /// Returns the core's SelectionBoxVO for one box ID.
        /// </summary>
        public SelectionBoxVO GetSelectionBox(int ID)
        {
            if (this.InvokeRequired)
            {
                DGetSelectionBox d = new DGetSelectionBox(GetSelectionBox);
                return (SelectionBoxVO)this.Invoke(d, new object[] { ID });
            }
            else
            {
                return Jalrirel.VIZZARD.Interface.IVIZZARD.GetSelectionBox(vizcore, ID);
            }
        }
        /// <summary>
        /// Lists only boxes of type SELECTION_BOX.
        /// </summary>
        public List<SelectionBoxVO> GetSelectionBoxList()
        {
            if (this.InvokeRequired)
            {
                DGetSelectionBoxList d = new DGetSelectionBoxList(GetSelectionBoxList);
                return (List<SelectionBoxVO>)this.Invoke(d);
            }
            else
            {
                return Jalrirel.VIZZARD.Interface.IVIZZARD.GetSelectionBoxList(vizcore, SelectionBoxTypes.SELECTION_BOX);
            }
        }
        /// <summary>
        /// Returns the core's center-of-gravity point for a box as a float array; nCrossBoundBox is
        /// passed through unchanged.
        /// </summary>
        public float[] GetSelectionBoxCOGPoint(int ID, CrossBoundBox nCrossBoundBox)
        {
            if (this.InvokeRequired)
            {
                DGetSelectionBoxCOGPoint d = new DGetSelectionBoxCOGPoint(GetSelectionBoxCOGPoint);
                return (float[])this.Invoke(d, new object[] { ID, nCrossBoundBox });
            }
            else
            {
                return Jalrirel.VIZZARD.Interface.IVIZZARD.GetSelectionBoxCOGPoint(vizcore, ID, nCrossBoundBox);
            }
        }
        public void SetSelectSelectionBox(int ID)
        {
            if (this.InvokeRequired)
            {
                DSetSelectSelectionBox d = new DSetSelectSelectionBox(SetSelectSelectionBox);
                this.Invoke(d, new object[] { ID });
            }
            else
            {
                // Selecting a box goes through the core's multi-select call with true for the
                // given ID.
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetMultiSelectSelectionBox(vizcore, ID, true);
            }
        }
        /// <summary>
        /// Returns the ID of the selected box among boxes of type SELECTION_BOX.
        /// </summary>
        public int GetSelectedSelectionBoxID()
        {
            if (this.InvokeRequired)
            {
                DGetSelectedSelectionBoxID d = new DGetSelectedSelectionBoxID(GetSelectedSelectionBoxID);
                return (int)this.Invoke(d);
            }
            else
            {
                return Jalrirel.VIZZARD.Interface.IVIZZARD.GetSelectedSelectionBoxID(vizcore, SelectionBoxTypes.SELECTION_BOX);
            }
        }
        /// <summary>
        /// Sets the face color used for a selected box of type SELECTION_BOX; the getter below
        /// reads it back.
        /// </summary>
        public void SetSelectionBoxSelectedFaceColor(Color FaceColor)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxSelectedFaceColor d = new DSetSelectionBoxSelectedFaceColor(SetSelectionBoxSelectedFaceColor);
                this.Invoke(d, new object[] { FaceColor });
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetSelectionBoxSelectedFaceColor(vizcore, FaceColor, SelectionBoxTypes.SELECTION_BOX);
            }
        }
        /// <summary>
        /// Sets the line color used for a selected box of type SELECTION_BOX.
        /// </summary>
        public void SetSelectionBoxSelectedLineColor(Color LineColor)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxSelectedLineColor d = new DSetSelectionBoxSelectedLineColor(SetSelectionBoxSelectedLineColor);
                this.Invoke(d, new object[] { LineColor });
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetSelectionBoxSelectedLineColor(vizcore, LineColor, SelectionBoxTypes.SELECTION_BOX);
            }
        }

        /// <summary>
        /// Reads back the face color set by SetSelectionBoxSelectedFaceColor for the SELECTION_BOX
        /// type.
        /// </summary>
        public Color GetSelectionBoxSelectedFaceColor()
        {
            if (this.InvokeRequired)
            {
                DGetSelectionBoxSelectedFaceColor d = new DGetSelectionBoxSelectedFaceColor(GetSelectionBoxSelectedFaceColor);
                return (Color)this.Invoke(d);
            }
            else
            {
                return Jalrirel.VIZZARD.Interface.IVIZZARD.GetSelectionBoxSelectedFaceColor(vizcore, SelectionBoxTypes.SELECTION_BOX);
            }
        }

        public Color GetSelectionBoxSelectedLineColor()
        {
            if (this.InvokeRequired)
            {
                DGetSelectionBoxSelectedLineColor d = new DGetSelectionBoxSelectedLineColor(GetSelectionBoxSelectedLineColor);
                return (Color)this.Invoke(d);
            }
            else
            {
                return Jalrirel.VIZZARD.Interface.IVIZZARD.GetSelectionBoxSelectedLineColor(vizcore, SelectionBoxTypes.SELECTION_BOX);
            }
        }
        /// <summary>
        /// Shows or hides every box of type SELECTION_BOX at once.
        /// </summary>
        public void ShowAllSelectionBox(bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowAllSelectionBox d = new DShowAllSelectionBox(ShowAllSelectionBox);
                this.Invoke(d, new object[] { bShow });
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.ShowAllSelectionBox(vizcore, bShow, SelectionBoxTypes.SELECTION_BOX);
            }
        }
        /// <summary>
        /// Shows or hides a single box by ID; IsShowSelectionBox reads that state back from the
        /// core.
        /// </summary>
        public void ShowSelectionBox(int ID, bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowSelectionBox d = new DShowSelectionBox(ShowSelectionBox);
                this.Invoke(d, new object[] { ID, bShow });
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.ShowSelectionBox(vizcore, ID, bShow);
            }
        }
        public bool IsShowSelectionBox(int ID)
        {
            if (this.InvokeRequired)
            {
                DIsShowSelectionBox d = new DIsShowSelectionBox(IsShowSelectionBox);
                return (bool)this.Invoke(d, new object[] { ID });
            }
            else
            {
                return Jalrirel.VIZZARD.Interface.IVIZZARD.IsShowSelectionBox(vizcore, ID);
            }
        }
        /// <summary>
        /// Sets the face color of one box by ID, apart from the selected-box face color.
        /// </summary>
        public void SetSelectionBoxFaceColor(int ID, Color FaceColor)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxFaceColor d = new DSetSelectionBoxFaceColor(SetSelectionBoxFaceColor);
                this.Invoke(d, new object[] { ID, FaceColor });
            }
            else
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetSelectionBoxFaceColor(vizcore, ID, FaceColor);
            }
        }
        #endregion
    }
}
