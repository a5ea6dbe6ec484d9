/*
 * Exposes the 3D viewer control held in vizcore to callers on any thread, as the object, node,
 * property, selection, camera, colour and screenshot part of the form's service. Every public
 * method has the same shape: when InvokeRequired is true, it wraps itself in a matching delegate
 * and runs through Control.Invoke, which blocks the caller until the UI thread has run the method
 * and then hands back the boxed result. On the UI thread the method calls the static IVIZZARD
 * helpers with this.vizcore. Many helpers return a delimited string, which is split with
 * GetRowData or GetColumnData and parsed into NodeVO lists, AxisPosition, Color or float arrays.
 * Besides vizcore, the shared state touched is the ModelTree property and OpenFile3DManager.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using PeldaNo;
using Jalrirel.VIZZARD.Interface;
using AxVIZCore3DLib;


namespace Jalrirel.VIZZARD.Main.KIOSK
{
    public partial class FrmKIOSK : DevExpress.XtraEditors.XtraForm, IVIZZARDService
    {
        /// <summary>
        /// Resets the transform of every object in the viewer in one helper call, where
        /// RestoreObjectsTransform resets only the listed nodes.
        /// </summary>
        public void RestoreAllObjectTransform()
        {
            // InvokeRequired is true when the caller is not on the thread that owns the form. The
            // method then calls itself again on the UI thread through Invoke, and the second pass
            // takes the else branch.
            if (this.InvokeRequired)
            {
                DRestoreAllObjectTransform del = new DRestoreAllObjectTransform(RestoreAllObjectTransform);
                this.Invoke(del);
            }
            else
            {
                IVIZZARD.ResetAllObjectTransform(this.vizcore);
            }
        }
        /// <summary>
        /// Reads the current selection's property string and wraps it in a single ObjectPropertyVO.
        /// </summary>
        public ObjectPropertyVO GetSelectedObjectProperty()
        {
            if (this.InvokeRequired)
            {
                DGetSelectedObjectProperty del = new DGetSelectedObjectProperty(GetSelectedObjectProperty);
                return (ObjectPropertyVO)this.Invoke(del);
            }
            else
            {
                // GetSelectedObjectsProperty sends the same call with the same -1 argument and
                // only parses the result into ObjectsPropertyVO instead.
                string sPro = IVIZZARD.GetSelectedObjectProperty(this.vizcore, -1);
                return new ObjectPropertyVO(sPro);
            }
        }

        /// <summary>
        /// Fetches one node's property string and parses it into an ObjectPropertyVO.
        /// </summary>
        public ObjectPropertyVO GetObjectProperty(int NodeIndex, bool OnlyShow)
        {
            if (this.InvokeRequired)
            {
                DGetObjectProperty del = new DGetObjectProperty(GetObjectProperty);
                // The argument array must match the delegate's parameter order. Invoke returns
                // object, so the result is cast back.
                return (ObjectPropertyVO)this.Invoke(del, new object[] { NodeIndex, OnlyShow });
            }
            else
            {
                string sPro = IVIZZARD.GetObjectProperty(this.vizcore, NodeIndex, OnlyShow);
                return new ObjectPropertyVO(sPro);
            }
        }
        /// <summary>
        /// Makes one viewer call per entry of NodeIndex and returns a map keyed by node index.
        /// </summary>
        public Dictionary<int, ObjectPropertyVO> GetObjectsProperty(int[] NodeIndex, bool OnlyShow)
        {
            if (this.InvokeRequired)
            {
                DGetObjectsProperty del = new DGetObjectsProperty(GetObjectsProperty);
                return (Dictionary<int, ObjectPropertyVO>)this.Invoke(del, new object[] { NodeIndex, OnlyShow });
            }
            else
            {
                Dictionary<int, ObjectPropertyVO> dicPros = new Dictionary<int, ObjectPropertyVO>();
                // A null NodeIndex throws here, and an empty array gives an empty dictionary.
                foreach (int nKey in NodeIndex)
                {
                    // The property is fetched before the duplicate check, so repeated indices
                    // still cost a call. For [5, 7, 5] there are three calls but only keys 5 and
                    // 7, and the first result for 5 is kept.
                    string sPro = IVIZZARD.GetObjectProperty(this.vizcore, nKey, OnlyShow);
                    if (!dicPros.ContainsKey(nKey))
                        dicPros.Add(nKey, new ObjectPropertyVO(sPro));

                }
                return dicPros;
            }
        }
        /// <summary>
        /// Makes the same viewer call as GetObjectProperty but parses the string as a
        /// FilePropertyVO, so the caller picks the shape by choosing the method.
        /// </summary>
        public FilePropertyVO GetFileObjectProperty(int NodeIndex, bool OnlyShow)
        {
            if (this.InvokeRequired)
            {
                DGetFileObjectProperty del = new DGetFileObjectProperty(GetFileObjectProperty);
                return (FilePropertyVO)this.Invoke(del, new object[] { NodeIndex, OnlyShow });
            }
            else
            {
                string sPro = IVIZZARD.GetObjectProperty(this.vizcore, NodeIndex, OnlyShow);
                return new FilePropertyVO(sPro);
            }
        }

        /// <summary>
        /// Shares the selection query of GetSelectedObjectProperty and differs only in wrapping the
        /// raw string in ObjectsPropertyVO.
        /// </summary>
        public ObjectsPropertyVO GetSelectedObjectsProperty()
        {
            if (this.InvokeRequired)
            {
                DGetSelectedObjectsProperty del = new DGetSelectedObjectsProperty(GetSelectedObjectsProperty);
                return (ObjectsPropertyVO)this.Invoke(del);
            }
            else
            {
                string sPro = IVIZZARD.GetSelectedObjectProperty(this.vizcore, -1);
                return new ObjectsPropertyVO(sPro);
            }
        }
        /// <summary>
        /// Turns picking of objects in the viewer on or off. GetEnableSelection reads the flag
        /// back.
        /// </summary>
        public void SetEnableSelection(bool bEnable)
        {
            if (this.InvokeRequired)
            {
                DSetEnableSelection del = new DSetEnableSelection(SetEnableSelection);
                this.Invoke(del, new object[] { bEnable });
            }
            else
            {
                IVIZZARD.SetEnableSelection(this.vizcore, bEnable);
            }
        }

        public bool GetEnableSelection()
        {
            if (this.InvokeRequired)
            {
                DGetEnableSelection del = new DGetEnableSelection(GetEnableSelection);
                return (bool)this.Invoke(del);
            }
            else
            {
                return IVIZZARD.GetEnableSelection(this.vizcore);
            }
        }
        /// <summary>
        /// Maps a node index that was valid before the model data was rebuilt to its index
        /// afterwards, so indices stored earlier can be translated.
        /// </summary>
        public int GetNewNodeIndexAfterRebuildData(int nOldNodeIndex)
        {
            if (this.InvokeRequired)
            {

                DGetNewNodeIndexAfterRebuildData del = new DGetNewNodeIndexAfterRebuildData(GetNewNodeIndexAfterRebuildData);
                return (int)this.Invoke(del, new object[] { nOldNodeIndex });
            }
            else
            {
                return IVIZZARD.GetNewNodeIndexAfterRebuildData(this.vizcore, nOldNodeIndex);
            }
        }
        /// <summary>
        /// Each screenshot overload needs its own delegate type, because the method group is bound
        /// to the overload whose signature matches that delegate.
        /// </summary>
        public string GetCurrentScreenToFile(int Width, int Height, int Quality, bool FitInBound, bool FitForced, System.Drawing.Color SpaceColor, bool CurrentViewSize)
        {
            if (this.InvokeRequired)
            {
                DGetCurrentScreenToFile del = new DGetCurrentScreenToFile(GetCurrentScreenToFile);
                return (string)this.Invoke(del, new object[] { Width, Height, Quality, FitInBound, FitForced, SpaceColor, CurrentViewSize });
            }
            else
            {
                // Passes a fixed false and SpaceColor for both colour arguments. The last
                // argument, 0.2, fills the slot that the Margine overload below fills with the
                // caller's value.
                return IVIZZARD.GetCurrentScreenToFile(this.vizcore, Width, Height, Quality, CurrentViewSize, false, SpaceColor, SpaceColor, 0.2f);
            }
        }

        /// <summary>
        /// Same as the previous overload, but the caller supplies the margin.
        /// </summary>
        public string GetCurrentScreenToFile(int Width, int Height, int Quality, bool FitInBound, bool FitForced, System.Drawing.Color SpaceColor, bool CurrentViewSize, float Margine)
        {
            if (this.InvokeRequired)
            {
                DGetCurrentScreenToFileWithMargine del = new DGetCurrentScreenToFileWithMargine(GetCurrentScreenToFile);
                return (string)this.Invoke(del, new object[] { Width, Height, Quality, FitInBound, FitForced, SpaceColor, CurrentViewSize, Margine });
            }
            else
            {
                // Only the last argument differs from the call in the overload above.
                return IVIZZARD.GetCurrentScreenToFile(this.vizcore, Width, Height, Quality, CurrentViewSize, false, SpaceColor, SpaceColor, Margine);
            }
        }
        /// <summary>
        /// Uses the shorter IVIZZARD overload, which takes no colours and takes the caller's
        /// FitScreen flag, with a margin of 0.2.
        /// </summary>
        public string GetCurrentScreenToFile(int Width, int Height, int Quality, bool CurrentViewSize, bool FitScreen)
        {
            if (this.InvokeRequired)
            {
                DGetCurrentScreenToFileFit del = new DGetCurrentScreenToFileFit(GetCurrentScreenToFile);
                return (string)this.Invoke(del, new object[] { Width, Height, Quality, CurrentViewSize, FitScreen });
            }
            else
            {
                return IVIZZARD.GetCurrentScreenToFile(this.vizcore, Width, Height, Quality, CurrentViewSize, FitScreen, 0.2f);
            }
        }
        /// <summary>
        /// The FitScreen variant with a caller-supplied margin, using the same IVIZZARD overload as
        /// the one above.
        /// </summary>
        public string GetCurrentScreenToFile(int Width, int Height, int Quality, bool CurrentViewSize, bool FitScreen, float Margine)
        {
            if (this.InvokeRequired)
            {
                DGetCurrentScreenToFileFitWithMargine del = new DGetCurrentScreenToFileFitWithMargine(GetCurrentScreenToFile);
                return (string)this.Invoke(del, new object[] { Width, Height, Quality, CurrentViewSize, FitScreen, Margine });
            }
            else
            {
                return IVIZZARD.GetCurrentScreenToFile(this.vizcore, Width, Height, Quality, CurrentViewSize, FitScreen, Margine);
            }
        }

        /// <summary>
        /// Same arguments as the FitScreen overload with a margin, but routed to the WithoutBuffer
        /// helper.
        /// </summary>
        public string GetCurrentScreenToFileWithoutBuffer(int Width, int Height, int Quality, bool CurrentViewSize, bool FitScreen, float Margine)
        {
            if (this.InvokeRequired)
            {
                DGetCurrentScreenToFileWithoutBuffer del = new DGetCurrentScreenToFileWithoutBuffer(GetCurrentScreenToFileWithoutBuffer);
                return (string)this.Invoke(del, new object[] { Width, Height, Quality, CurrentViewSize, FitScreen, Margine });
            }
            else
            {
                return IVIZZARD.GetCurrentScreenToFileWithoutBuffer(this.vizcore, Width, Height, Quality, CurrentViewSize, FitScreen, Margine);
            }
        }

        /// <summary>
        /// Clears the viewer's current selection.
        /// </summary>
        public void DeselectAll()
        {
            if (this.InvokeRequired)
            {
                DDeselectAll del = new DDeselectAll(DeselectAll);
                this.Invoke(del);
            }
            else
            {
                IVIZZARD.DeselectAll(this.vizcore);
            }
        }

        /// <summary>
        /// 로드시의 트리구조대로 정보를 가져온다.
        /// </summary>
        public List<NodeVO> GetAllObjects()
        {
            // Returns the list built by the helper as it is, with no filtering or copying here.
            if (this.InvokeRequired)
            {
                DGetAllObjects del = new DGetAllObjects(GetAllObjects);
                return (List<NodeVO>)this.Invoke(del);
            }
            else
            {
                List<NodeVO> obj = IVIZZARD.GetAllObjects(vizcore);
                return obj;
            }
        }

        /// <summary>
        /// 로드시의 트리구조대로 정보를 가져온다. 
        /// </summary>
        public void GetAllObjectsMap(out Dictionary<int, NodeVO> NodeIndexMap, out Dictionary<int, NodeVO> NodeIdMap, out Dictionary<int, List<NodeVO>> ChildNodesMap)
        {
            // Out parameters cannot cross Invoke directly, so an argument array of three nulls is
            // passed. The out values are read back from that array in the same order as the
            // parameters: index map, id map, child map.
            if (this.InvokeRequired)
            {
                DGetAllObjectsMap del = new DGetAllObjectsMap(GetAllObjectsMap);
                object[] maps = new object[3];
                this.Invoke(del, maps);
                NodeIndexMap = (Dictionary<int, NodeVO>)maps[0];
                NodeIdMap = (Dictionary<int, NodeVO>)maps[1];
                ChildNodesMap = (Dictionary<int, List<NodeVO>>)maps[2];
                // The return stops the helper below from also running on the calling thread. Every
                // out parameter has already been assigned from the array.
                return;
            }
            // On the UI thread the helper fills all three maps directly.
            IVIZZARD.GetAllObjectMap(this.vizcore, out NodeIndexMap, out NodeIdMap, out ChildNodesMap);
        }

        /// <summary>
        /// nIndex를 기준으로, Upper Tier / Currnet Tier / Lower Tier의 3계층을 리턴해 준다. nIndex가 0 일 때는 Model Tree 의 Current Level에 출력되는 정보와 동일하다.
        /// </summary>
        public List<NodeVO> GetObjectStructure(int nIndex)
        {
            // Builds a flat list of NodeVO from the structure string, with one node per non-empty
            // row.
            if (this.InvokeRequired)
            {
                DGetObjectStructure del = new DGetObjectStructure(GetObjectStructure);
                return (List<NodeVO>)this.Invoke(del, new object[] { nIndex });
            }
            else
            {
                string strStructure = IVIZZARD.GetObjectStructure(this.vizcore, nIndex);

                // Blank or null rows from the split are skipped, so trailing separators do not
                // create empty NodeVO objects.
                string[] lines = IVIZZARD.GetRowData(strStructure);
                List<NodeVO> list = new List<NodeVO>();
                for (int i = 0; i < lines.Length; i++)
                    if (!string.IsNullOrEmpty(lines[i]))
                        list.Add(new NodeVO(lines[i]));

                return list;
            }
        }

        /// <summary>
        /// Searches every axis by passing Axis.ALL, then parses the answer the same way as the
        /// overload that takes an axis.
        /// </summary>
        public AxisPosition GetFramePositionByKeyword(string keyword)
        {
            if (this.InvokeRequired)
            {
                DGetFramePositionByKeyword del = new DGetFramePositionByKeyword(GetFramePositionByKeyword);
                return (AxisPosition)this.Invoke(del, new object[] { keyword });
            }
            else
            {
                string strXY = IVIZZARD.GetFramePositionByKeyword(this.vizcore, Axis.ALL, keyword);
                // An empty or null answer means nothing matched, and the method returns null.
                if (string.IsNullOrEmpty(strXY)) return null;
                
                string[] cells = IVIZZARD.GetColumnData(strXY);
                // A first cell equal to "0" also means no result. At least three cells are assumed
                // past this point.
                if (cells[0].Equals("0")) return null;
                
                // Convert.ToSingle uses the current culture and throws on text it cannot parse. A
                // parsed value of exactly -1 means no position.
                float xy = Convert.ToSingle(cells[2]);
                if (xy == -1) return null;
                
                AxisPosition pos = new AxisPosition();
                // Cell 1 is cast to Axis as an integer. For cells {"1", "2", "350.5"} the result
                // is Axis value 2 with Postion 350.5.
                pos.Axis = (Axis)Convert.ToInt32(cells[1]);
                pos.Postion = xy;
                return pos;
            }
        }

        /// <summary>
        /// 결과Frame이 이미 그려져 있는 상태에서 호출한다.
        /// </summary>
        public AxisPosition GetFramePositionByKeyword(Axis axis, string keyword)
        {
            // Parses the answer in three steps: an empty answer, a first cell of "0", or a
            // position of exactly -1 each give null. Otherwise the axis comes from cell 1 and the
            // position from cell 2.
            if (this.InvokeRequired)
            {
                DGetFramePositionByAxis del = new DGetFramePositionByAxis(GetFramePositionByKeyword);
                return (AxisPosition)this.Invoke(del, new object[] { axis, keyword });
            }
            else
            {
                string strXY = IVIZZARD.GetFramePositionByKeyword(this.vizcore, axis, keyword);
                if (string.IsNullOrEmpty(strXY)) return null;


                string[] cells = IVIZZARD.GetColumnData(strXY);
                if (cells[0].Equals("0")) return null;
                
                float xy = Convert.ToSingle(cells[2]);
                // The float is compared exactly with -1, so only that literal value is treated as
                // "not found".
                if (xy == -1) return null;
                
                AxisPosition pos = new AxisPosition();
                pos.Axis = (Axis)Convert.ToInt32(cells[1]);
                pos.Postion = xy;
                return pos;
            }
        }

        /// <summary>
        /// A thin alias that marshals first, then forwards to GetFramePositionByKeyword(axis,
        /// keyword). That method sees InvokeRequired as false and does not marshal again.
        /// </summary>
        public AxisPosition GetFramePositionByAxisKeyword(Axis axis, string keyword)
        {
            if (this.InvokeRequired)
            {
                DGetFramePositionByAxisKeyword del = new DGetFramePositionByAxisKeyword(GetFramePositionByAxisKeyword);
                return (AxisPosition)this.Invoke(del, new object[] { axis, keyword });
            }
            else
            {
                return GetFramePositionByKeyword(axis, keyword);
            }
        }

        /// <summary>
        /// When bIncludeChildren is set, the helper is asked to include the children of selected
        /// nodes as well.
        /// </summary>
        public List<NodeVO> GetSelectedObjects(bool bIncludeChildren)
        {
            if (this.InvokeRequired)
            {
                DGetSelectedObjects del = new DGetSelectedObjects(GetSelectedObjects);
                return (List<NodeVO>)this.Invoke(del, new object[] { bIncludeChildren });
            }
            else
            {
                List<NodeVO> obj = IVIZZARD.GetSelectedObjects(vizcore, bIncludeChildren);
                return obj;
            }
        }

        /// <summary>
        /// Reads the selection colour as four cells holding red, green, blue and alpha as
        /// fractions, and scales each by 255.
        /// </summary>
        public Color GetSelectionColor()
        {
            if (this.InvokeRequired)
            {
                DGetSelectionColor del = new DGetSelectionColor(GetSelectionColor);
                return (Color)this.Invoke(del);
            }
            else
            {
                string color = IVIZZARD.GetSelectionColor(this.vizcore);

                string[] cells = IVIZZARD.GetColumnData(color);
                // Any cell count other than four gives Color.White instead of throwing.
                if (cells.Length == 4)
                {
                    // The int cast truncates, so 0.5 becomes 127.5 and then 127. Color.FromArgb
                    // throws ArgumentException if a fraction is above 1 or negative, because the
                    // result then falls outside 0 to 255.
                    float alpha = Convert.ToSingle(cells[3]) * 255;
                    float red = Convert.ToSingle(cells[0]) * 255;
                    float green = Convert.ToSingle(cells[1]) * 255;
                    float blue = Convert.ToSingle(cells[2]) * 255;
                    // FromArgb takes alpha first, though alpha is the last cell in the string.
                    return Color.FromArgb((int)alpha, (int)red, (int)green, (int)blue);
                }
                else return Color.White;
            }
        }
        /// <summary>
        /// Passes the Color straight to the helper, so no scaling to fractions happens here.
        /// </summary>
        public void SetSelectionColor(Color cor)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionColor del = new DSetSelectionColor(SetSelectionColor);
                this.Invoke(del, new object[] { cor });
            }
            else
            {
                IVIZZARD.SetSelectionColor(this.vizcore, cor);
            }
        }
        /// <summary>
        /// Forwards the three rotation values unchanged.
        /// </summary>
        public void SetRotateCamera(float x, float y, float z)
        {
            if (this.InvokeRequired)
            {
                DSetRotateCamera del = new DSetRotateCamera(SetRotateCamera);
                this.Invoke(del, new object[] { x, y, z });
            }
            else
            {
                IVIZZARD.SetRotateCamera(this.vizcore, x, y, z);
            }
        }
        /// <summary>
        /// Turns a single-axis rotation into a three-component call by putting the degrees on the
        /// chosen axis only.
        /// </summary>
        public void SetRotateCameraByWorldCoordAxis(Axis axis, float degress)
        {
            if (this.InvokeRequired)
            {
                DSetRotateCameraByWorldCoordAxis del = new DSetRotateCameraByWorldCoordAxis(SetRotateCameraByWorldCoordAxis);
                this.Invoke(del, new object[] { axis, degress });
            }
            else
            {
                // For Axis.Y and 90 this sends (0, 90, 0). An axis value other than X, Y or Z,
                // such as ALL, sends all zeros.
                IVIZZARD.SetRotateCameraByWorldCoordAxis(this.vizcore, axis == Axis.X ? degress : 0f, axis == Axis.Y ? degress : 0f, axis == Axis.Z ? degress : 0f);
            }
        }

        /// <summary>
        /// The default for type applies only to direct calls. When marshalled, the value already
        /// chosen is put into the argument array because Invoke needs every parameter.
        /// </summary>
        public List<NodeVO> GetChildObjects(int nNodexIndex, ChildrenTypes type = ChildrenTypes.Children)
        {
            if (this.InvokeRequired)
            {
                DGetChildObjects del = new DGetChildObjects(GetChildObjects);
                return (List<NodeVO>)this.Invoke(del, new object[] { nNodexIndex, type });
            }
            else
            {
                string strNodes = IVIZZARD.GetChildObjects(this.vizcore, nNodexIndex, type);
                // Each non-empty row becomes one NodeVO, as in GetObjectStructure.
                string[] lines = IVIZZARD.GetRowData(strNodes);

                List<NodeVO> nodelist = new List<NodeVO>();
                for (int i = 0; i < lines.Length; i++)
                    if (!string.IsNullOrEmpty(lines[i]))
                        nodelist.Add(new NodeVO(lines[i]));

                return nodelist;
            }
        }

        /// <summary>
        /// Parses the first three cells of the moved-distance string as x, y and z into a
        /// three-element array.
        /// </summary>
        public float[] GetMovedDistance()
        {
            if (this.InvokeRequired)
            {
                DGetMovedDistance del = new DGetMovedDistance(GetMovedDistance);
                return (float[])this.Invoke(del);
            }
            else
            {
                string distance = IVIZZARD.GetMovedDistance(this.vizcore);
                // At least three numeric cells are assumed. Fewer cells throw
                // IndexOutOfRangeException, and text that is not a number throws FormatException.
                string[] cells = IVIZZARD.GetColumnData(distance);
                float x = Convert.ToSingle(cells[0]);
                float y = Convert.ToSingle(cells[1]);
                float z = Convert.ToSingle(cells[2]);
                List<float> pos = new List<float>();
                pos.Add(x);
                pos.Add(y);
                pos.Add(z);
                return pos.ToArray();
            }
        }

        /// <summary>
        /// Returns every row of the key string, empty ones included, unlike the node parsers that
        /// skip blank rows.
        /// </summary>
        public string[] GetPropertyKeys()
        {
            if (this.InvokeRequired)
            {
                DGetPropertyKeys del = new DGetPropertyKeys(GetPropertyKeys);
                return (string[])this.Invoke(del);
            }
            else
            {
                string propertyKeys = IVIZZARD.GetPropertyKeys(vizcore);
                string[] cells = IVIZZARD.GetRowData(propertyKeys);
                List<string> list = new List<string>();
                for (int i = 0; i < cells.Length; i++)
                    list.Add(cells[i]);
                return list.ToArray();
            }
        }
        /// <summary>
        /// Converts a node index to the node's id. GetNodeIndex below does the reverse.
        /// </summary>
        public int GetNodeId(int nodeIndex)
        {
            if (this.InvokeRequired)
            {
                DGetNodeId del = new DGetNodeId(GetNodeId);
                return (int)this.Invoke(del, new object[] { nodeIndex });
            }
            else
            {
                return IVIZZARD.GetNodeId(this.vizcore, nodeIndex);
            }
        }
        /// <summary>
        /// Converts a node id back to the current node index through the helper.
        /// </summary>
        public int GetNodeIndex(int nodeId)
        {
            if (this.InvokeRequired)
            {
                DGetNodeIndex del = new DGetNodeIndex(GetNodeIndex);
                return (int)this.Invoke(del, new object[] { nodeId });
            }
            else
            {
                return IVIZZARD.GetNodeIndex(this.vizcore, nodeId);
            }
        }

        /// <summary>
        /// Lists the hidden nodes, parsing the helper's string row by row into NodeVO and skipping
        /// empty rows.
        /// </summary>
        public List<NodeVO> GetHidedObjectsStr()
        {
            if (this.InvokeRequired)
            {
                DGetHidedObjectsStr del = new DGetHidedObjectsStr(GetHidedObjectsStr);
                return (List<NodeVO>)this.Invoke(del);
            }
            else
            {
                string strHide = IVIZZARD.GetHidedObjectsStr(this.vizcore);

                string[] lines = IVIZZARD.GetRowData(strHide);
                List<NodeVO> list = new List<NodeVO>();
                for (int i = 0; i < lines.Length; i++)
                    if (!string.IsNullOrEmpty(lines[i]))
                        list.Add(new NodeVO(lines[i]));

                return list;
            }
        }
        /// <summary>
        /// bRecursive is passed as a bool here, whereas Update, Remove and Change turn it into 1 or
        /// 0 before calling their helpers. bTarget is forwarded unchanged.
        /// </summary>
        public void AddPropertyKey(int nNodeIndex, string strKey, bool bRecursive, int bTarget = 0)
        {
            if (this.InvokeRequired)
            {
                DAddPropertyKey del = new DAddPropertyKey(AddPropertyKey);
                this.Invoke(del, new object[] { nNodeIndex, strKey, bRecursive, bTarget });
                // Without this return, execution would go on to call the helper from the non-UI
                // thread after the marshalled call had already done the work.
                return;
            }
            IVIZZARD.AddPropertyKey(this.vizcore, nNodeIndex, strKey, bRecursive, bTarget);
        }

        /// <summary>
        /// Writes strValue under strKey for the node. The recursive flag is turned into 1 or 0 for
        /// the helper.
        /// </summary>
        public void UpdatePropertyValue(int nNodeIndex, string strKey, string strValue, bool bRecursive, int bTarget = 0)
        {
            if (this.InvokeRequired)
            {
                DUpdatePropertyValue del = new DUpdatePropertyValue(UpdatePropertyValue);
                this.Invoke(del, new object[] { nNodeIndex, strKey, strValue, bRecursive, bTarget });
            }
            else
            {
                IVIZZARD.UpdatePropertyValue(this.vizcore, nNodeIndex, strKey, strValue, bRecursive ? 1 : 0, bTarget);
            }
        }
        /// <summary>
        /// Deletes strKey from the node, with the same 1-or-0 recursive flag and bTarget forwarding
        /// as UpdatePropertyValue.
        /// </summary>
        public void RemovePropertyKey(int nIndex, string strKey, bool bRecursive, int bTarget = 0)
        {
            if (this.InvokeRequired)
            {
                DRemovePropertyKey del = new DRemovePropertyKey(RemovePropertyKey);
                this.Invoke(del, new object[] { nIndex, strKey, bRecursive, bTarget });
            }
            else
            {
                IVIZZARD.RemovePropertyKey(this.vizcore, nIndex, strKey, bRecursive ? 1 : 0, bTarget);
            }
        }
        /// <summary>
        /// Renames the property key strOldKey to strKey on the node, recursively when bRecursive is
        /// set.
        /// </summary>
        public void ChangePropertyKey(int nIndex, string strOldKey, string strKey, bool bRecursive, int bTarget = 0)
        {
            if (this.InvokeRequired)
            {
                DChangePropertyKey del = new DChangePropertyKey(ChangePropertyKey);
                this.Invoke(del, new object[] { nIndex, strOldKey, strKey, bRecursive, bTarget });
            }
            else
            {
                IVIZZARD.ChangePropertyKey(this.vizcore, nIndex, strOldKey, strKey, bRecursive ? 1 : 0, bTarget);
            }
        }

        /// <summary>
        /// Parses the rotated-angle string the same way GetMovedDistance does: the first three
        /// cells become a three-element float array.
        /// </summary>
        public float[] GetRotatedAngle()
        {
            if (this.InvokeRequired)
            {
                DGetRotatedAngle del = new DGetRotatedAngle(GetRotatedAngle);
                return (float[])this.Invoke(del);
            }
            else
            {
                string angle = IVIZZARD.GetRotatedAngle(this.vizcore);
                string[] cells = IVIZZARD.GetColumnData(angle);
                float x = Convert.ToSingle(cells[0]);
                float y = Convert.ToSingle(cells[1]);
                float z = Convert.ToSingle(cells[2]);
                List<float> rot = new List<float>();
                rot.Add(x);
                rot.Add(y);
                rot.Add(z);
                return rot.ToArray();
            }
        }
        /// <summary>
        /// Sets the visibility of all listed nodes in one helper call.
        /// </summary>
        public void ShowObjects(int[] NodeIndex, bool Visible)
        {
            if (this.InvokeRequired)
            {
                DShowObjects del = new DShowObjects(ShowObjects);
                this.Invoke(del, new object[] { NodeIndex, Visible });
                return;
            }
            IVIZZARD.SetVisibleObjects(this.vizcore, NodeIndex, Visible);
        }
        /// <summary>
        /// Returns the helper's NodeVO for the index directly, without the row parsing used by the
        /// list methods.
        /// </summary>
        public NodeVO GetObject(int nNodexIndex)
        {
            if (this.InvokeRequired)
            {
                DGetObject del = new DGetObject(GetObject);
                return (NodeVO)this.Invoke(del, new object[] { nNodexIndex });
            }
            else
            {
                NodeVO nodeVO = IVIZZARD.GetNode(this.vizcore, nNodexIndex);
                return nodeVO;
            }
        }
        /// <summary>
        /// Passes the new name to the helper for the given node index.
        /// </summary>
        public void RenameNode(int nNodeIndex, string strNodeName)
        {
            if (this.InvokeRequired)
            {
                DRenameNode del = new DRenameNode(RenameNode);
                this.Invoke(del, new object[] { nNodeIndex, strNodeName });
            }
            else
            {
                IVIZZARD.RenameNode(this.vizcore, nNodeIndex, strNodeName);
            }
        }
        /// <summary>
        /// A null or empty path returns -1 without calling the viewer. The check runs after
        /// marshalling, so it runs on the UI thread.
        /// </summary>
        public int GetNodeIdByNodePath(string strNodePath)
        {
            if (this.InvokeRequired)
            {
                DGetNodeIdByNodePath del = new DGetNodeIdByNodePath(GetNodeIdByNodePath);
                return (int)this.Invoke(del, new object[] { strNodePath });
            }
            else
            {
                if (string.IsNullOrEmpty(strNodePath)) return -1;
                return IVIZZARD.GetNodeIdByNodePath(this.vizcore, strNodePath);
            }
        }
        /// <summary>
        /// Returns the path string for a node index, the input counterpart of GetNodeIdByNodePath.
        /// </summary>
        public string GetNodePath(int NodeIndex)
        {
            if (this.InvokeRequired)
            {
                DGetNodePath del = new DGetNodePath(GetNodePath);
                return (string)this.Invoke(del, new object[] { NodeIndex });
            }
            else
            {
                return IVIZZARD.GetNodePath(this.vizcore, NodeIndex);
            }
        }
        /// <summary>
        /// Two steps: the plugin render lock is set to the opposite of bEnable, then the viewer's
        /// own rendering flag is set. Disabling therefore locks the plugin before the viewer stops
        /// drawing, and enabling unlocks it first.
        /// </summary>
        public void EnableRender(bool bEnable)
        {
            if (this.InvokeRequired)
            {
                DEnableRender del = new DEnableRender(EnableRender);
                this.Invoke(del, new object[] { bEnable });
            }
            else
            {
                IVIZZARD.PluginLockRender(!bEnable);
                IVIZZARD.EnableRender(this.vizcore, bEnable);
            }
        }
        /// <summary>
        /// Asks the viewer to rebuild its model tree.
        /// </summary>
        public void RebuildModelTree()
        {
            if (this.InvokeRequired)
            {
                DRebuildModelTree del = new DRebuildModelTree(RebuildModelTree);
                this.Invoke(del);
            }
            else
            {
                IVIZZARD.RebuildModelTree(this.vizcore);
            }
        }

        /// <summary>
        /// Asks the viewer to rebuild its property tree.
        /// </summary>
        public void RebuildPropertyTree()
        {
            if (this.InvokeRequired)
            {
                DRebuildPropertyTree del = new DRebuildPropertyTree(RebuildPropertyTree);
                this.Invoke(del);
            }
            else
            {

                IVIZZARD.RebuildPropertyTree(this.vizcore);
            }
        }
        /// <summary>
        /// Shows or hides the navigation panel through the form's ModelTree property, not through a
        /// viewer helper. IsShowModelNavigation reads the same property back.
        /// </summary>
        public void ShowModelNavigation(bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowModelNavigation del = new DShowModelNavigation(ShowModelNavigation);
                this.Invoke(del, new object[] { bShow });
            }
            else
            {
                this.ModelTree = bShow;
            }
        }
        /// <summary>
        /// The width comes from the viewer, not from the form's ModelTree state.
        /// </summary>
        public int GetModelNavigationWidth()
        {
            if (this.InvokeRequired)
            {
                DGetModelNavigationWidth del = new DGetModelNavigationWidth(GetModelNavigationWidth);
                return (int)this.Invoke(del);
            }
            else
            {
                return IVIZZARD.GetModelNavigationWidth(this.vizcore);
            }
        }
        /// <summary>
        /// Reports the value last set through ModelTree, which ShowModelNavigation also writes.
        /// </summary>
        public bool IsShowModelNavigation()
        {
            if (this.InvokeRequired)
            {
                DIsShowModelNavigation del = new DIsShowModelNavigation(IsShowModelNavigation);
                return (bool)this.Invoke(del);
            }
            else
            {
                return this.ModelTree;
            }
        }
        public void EnableModelNavigation(bool Enable)
        {
            if (this.InvokeRequired)
            {
                DEnableModelNavigation del = new DEnableModelNavigation(EnableModelNavigation);
                this.Invoke(del, new object[] { Enable });
            }
            else
            {
            }
        }

        public bool IsEnableModelNavigation()
        {
            if (this.InvokeRequired)
            {
                DIsEnableModelNavigation del = new DIsEnableModelNavigation(IsEnableModelNavigation);
                return (bool)this.Invoke(del);
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Applies one colour to all listed nodes. RestoreObjectsColor, RestoreObjectsAlpha and
        /// RestoreObjectsColorAndAlpha undo it.
        /// </summary>
        public void SetObjectsColor(int[] NodeIndex, Color color)
        {
            if (this.InvokeRequired)
            {
                DSetObjectsColor del = new DSetObjectsColor(SetObjectsColor);
                this.Invoke(del, new object[] { NodeIndex, color });
                return;
            }
            IVIZZARD.SetObjectsColor(this.vizcore, NodeIndex, color);
        }
        /// <summary>
        /// Returns the helper's colour list, keyed by int and kept sorted by that key through
        /// SortedList. When called from the UI thread, the final line runs directly.
        /// </summary>
        public SortedList<int, Color> GetObjectsColor(int[] NodeIndex)
        {
            if (this.InvokeRequired)
            {
                DGetObjectsColor del = new DGetObjectsColor(GetObjectsColor);
                return (SortedList<int, Color>)this.Invoke(del, new object[] { NodeIndex });
            }
            return IVIZZARD.GetObjectsColor(this.vizcore, NodeIndex);
        }
        public void RestoreObjectsColor(int[] NodeIndex)
        {
            if (this.InvokeRequired)
            {
                DRestoreObjectsColor del = new DRestoreObjectsColor(RestoreObjectsColor);
                this.Invoke(del, new object[] { NodeIndex });
                return;
            }
            IVIZZARD.RestoreObjectsColor(this.vizcore, NodeIndex);
        }
        public void RestoreObjectsAlpha(int[] NodeIndex)
        {
            if (this.InvokeRequired)
            {
                DRestoreObjectsAlpha del = new DRestoreObjectsAlpha(RestoreObjectsAlpha);
                this.Invoke(del, new object[] { NodeIndex });
                return;
            }
            IVIZZARD.RestoreObjectsAlpha(this.vizcore, NodeIndex);
        }
        /// <summary>
        /// Resets colour and alpha together through RestoreObjectsColorNAlpha, in one helper call
        /// instead of two.
        /// </summary>
        public void RestoreObjectsColorAndAlpha(int[] NodeIndex)
        {
            if (this.InvokeRequired)
            {
                DRestoreObjectsColorAndAlpha del = new DRestoreObjectsColorAndAlpha(RestoreObjectsColorAndAlpha);
                this.Invoke(del, new object[] { NodeIndex });
                return;
            }
            IVIZZARD.RestoreObjectsColorNAlpha(this.vizcore, NodeIndex);
        }

        /// <summary>
        /// nAlphaPercent is passed as an integer percentage, and RestoreObjectsAlpha reverts it.
        /// </summary>
        public void SetObjectsAlpha(int[] NodeIndex, int nAlphaPercent)
        {
            if (this.InvokeRequired)
            {
                DSetObjectsAlpha del = new DSetObjectsAlpha(SetObjectsAlpha);
                this.Invoke(del, new object[] { NodeIndex, nAlphaPercent });
                return;
            }
            IVIZZARD.SetObjectsAlpha(this.vizcore, NodeIndex, nAlphaPercent);
        }
        /// <summary>
        /// Resets only the listed nodes' transforms, where RestoreAllObjectTransform resets all of
        /// them.
        /// </summary>
        public void RestoreObjectsTransform(int[] NodeIndex)
        {
            if (this.InvokeRequired)
            {
                DRestoreObjectsTransform del = new DRestoreObjectsTransform(RestoreObjectsTransform);
                this.Invoke(del, new object[] { NodeIndex });
                return;
            }
            IVIZZARD.RestoreObjectsTransform(this.vizcore, NodeIndex);
        }
        /// <summary>
        /// A document counts as open whenever OpenFile3DManager is not empty, without asking the
        /// viewer itself.
        /// </summary>
        public bool IsOpenDocument()
        {
            if (this.InvokeRequired)
            {
                DIsOpenDocument del = new DIsOpenDocument(IsOpenDocument);
                return (bool)this.Invoke(del);
            }
            else
            {
                return !OpenFile3DManager.IsEmpty();
            }
        }
    }
}
