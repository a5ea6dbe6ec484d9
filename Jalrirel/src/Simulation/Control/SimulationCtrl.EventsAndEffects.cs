/*
 * Exposes the control's public events and manages three in-memory lists (shapes, transforms and
 * effects) that the user edits through grids and saves as XML. An effect points to a start shape,
 * an end shape and a transform by object reference. ReadSimulationXml rebuilds those references by
 * matching Name text through GetEffectShape and GetEffectTransform. WriteSimulationXml writes
 * shapes, then transforms, then effects, so a reread file meets each referenced name after it is
 * loaded. Toolbar handlers add or remove items and refresh the grids and combo editors, and
 * editing an effect row redraws the Gantt tasks that use it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using PeldaNo;
using DevExpress.XtraGrid.Views.Base;
using Jalrirel.Gantt;
using Jalrirel.VIZZARD.Animation.ValueObject;
using Jalrirel.VIZZARD.Util;

namespace Simulation.Control
{
    public partial class SimulationCtrl : UserControl
    {
        #region | EventClass |

        /// <summary>
        /// Custom accessors forward subscriptions to the private delegate field onMoveEvent, so
        /// raising the event means invoking that field, which is null while no handler is attached.
        /// </summary>
        public event Action OnMoveEvent
        {
            add { onMoveEvent += value; }
            remove { onMoveEvent -= value; }
        }

        /// <summary>
        /// Same forwarding pattern as OnMoveEvent, backed by the onRotateEvent field.
        /// </summary>
        public event Action OnRotateEvent
        {
            add { onRotateEvent += value; }
            remove { onRotateEvent -= value; }
        }

        /// <summary>
        /// Backed by onProgressiveOff; subscribers get no arguments.
        /// </summary>
        public event Action OnProgressiveOff
        {
            add { onProgressiveOff += value; }
            remove { onProgressiveOff -= value; }
        }

        /// <summary>
        /// Backed by onProgressiveRollback; subscribers get no arguments.
        /// </summary>
        public event Action OnProgressiveRollback
        {
            add { onProgressiveRollback += value; }
            remove { onProgressiveRollback -= value; }
        }

        /// <summary>
        /// Backed by onHandleStateChange; unlike the other events, subscribers receive a bool.
        /// </summary>
        public event Action<bool> OnHandleStateChange
        {
            add { onHandleStateChange += value; }
            remove { onHandleStateChange -= value; }
        }

        /// <summary>
        /// Backed by onUploadBtnClick.
        /// </summary>
        public event Action OnUploadBtnClick
        {
            add { onUploadBtnClick += value; }
            remove { onUploadBtnClick -= value; }
        }

        /// <summary>
        /// Backed by onDownloadBtnClick.
        /// </summary>
        public event Action OnDownloadBtnClick
        {
            add { onDownloadBtnClick += value; }
            remove { onDownloadBtnClick -= value; }
        }
        #endregion

        #region | UpdateChildNodes |
        /// <summary>
        /// Redraws only the direct children of gnParent whose task uses this effect. Grandchildren
        /// are not visited, so tasks nested deeper than one level below a root keep their old
        /// cells.
        /// </summary>
        private void UpdateSubNodes(GridNode gnParent, SimulationEffectItem item)
        {
            for (int i = 0; i < gnParent.SubNodes.Count; i++)
            {
                GridNode gnSub = gnParent.SubNodes[i];
                // The cast yields null for a node whose UserReference is not a TaskItem, and the
                // next line then dereferences it.
                TaskItem val = gnParent.SubNodes[i].UserReference as TaskItem;
                if (val.Effect != null)
                {
                    // Reference comparison, not name comparison: only tasks holding this exact
                    // effect object are refreshed.
                    if (val.Effect == item)
                    {
                        UpdateGridCell(gnSub, val);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Linear search by exact, case-sensitive name, returning the first match or null. With
        /// duplicate names, the earlier shape in the list wins, so an effect reread from XML binds
        /// to it.
        /// </summary>
        private SimulationShapeItem GetEffectShape(string strName)
        {
            for (int i = 0; i < listSimulationShape.Count; i++)
            {
                SimulationShapeItem item = listSimulationShape[i];
                if (item.Name.Equals(strName))
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Same first-match lookup as GetEffectShape, over the transform list. Null is returned
        /// when the name is empty or unknown, and the effect is then left without a transform.
        /// </summary>
        private SimulationTransformItem GetEffectTransform(string strName)
        {
            for (int i = 0; i < listSimulationTransform.Count; i++)
            {
                SimulationTransformItem item = listSimulationTransform[i];
                if (item.Name.Equals(strName))
                    return item;
            }
            return null;
        }


        #region | ReadSimulationXml |
        /// <summary>
        /// Appends items parsed from the file to the existing lists without clearing them, so
        /// loading twice yields duplicates. A missing file or a root element other than Simulation
        /// leaves the lists unchanged.
        /// </summary>
        private void ReadSimulationXml(string strPath)
        {
            if (!File.Exists(strPath)) return;
            XmlReaderSettings set = new XmlReaderSettings();
            set.IgnoreComments = true;
            // The XmlDocument keeps only what the DTD-validating reader delivers, and comment
            // nodes are skipped so they never appear among the children walked below.
            set.ValidationType = ValidationType.DTD;
            XmlDocument dom = new XmlDocument();
            using (XmlReader reader = XmlReader.Create(strPath, set))
                dom.Load(reader);
            XmlNode root = dom.SelectSingleNode("Simulation");
            if (root == null) return;
            // Elements are handled in document order. That order matters because an Effect
            // resolves its shape and transform names against whatever Shape and Transfrom elements
            // were read before it.
            for (int i = 0; i < root.ChildNodes.Count; i++)
            {
                XmlNode node = root.ChildNodes[i];

                if (node.Name.Equals("Effect"))
                {
                    SimulationEffectItem item = new SimulationEffectItem();
                    for (int k = 0; k < node.ChildNodes.Count; k++)
                    {
                        XmlNode subNode = node.ChildNodes[k];
                        // Child elements are matched by exact name; unknown ones are ignored and
                        // missing ones leave the item's defaults. The Effect branch reads only
                        // Name, StartShape, EndShape and Transform.
                        if (subNode.Name.Equals("Name"))
                            item.Name = subNode.InnerText.ToString();
                        else if (subNode.Name.Equals("StartShape"))
                            item.StartShape = GetEffectShape(subNode.InnerText.ToString());
                        else if (subNode.Name.Equals("EndShape"))
                            item.EndShape = GetEffectShape(subNode.InnerText.ToString());
                        else if (subNode.Name.Equals("Transform"))
                            item.Transform = GetEffectTransform(subNode.InnerText.ToString());
                    }
                    listSimulationEffect.Add(item);
                }
                // This is an if rather than else-if, but element names are exclusive, so at most
                // one branch runs per node.
                if (node.Name.Equals("Shape"))
                {
                    SimulationShapeItem item = new SimulationShapeItem();
                    // Colour channels are collected separately and combined after the loop, so
                    // their order within the element does not matter. Any missing channel stays 0;
                    // for example, only ColorR=255 gives pure red.
                    int iR = 0, iG = 0, iB = 0;
                    for (int k = 0; k < node.ChildNodes.Count; k++)
                    {
                        XmlNode subNode = node.ChildNodes[k];
                        if (subNode.Name.Equals("ID"))
                            item.ID = subNode.InnerText.ToString();
                        else if (subNode.Name.Equals("Name"))
                            item.Name = subNode.InnerText.ToString();
                        else if (subNode.Name.Equals("Type"))
                        {
                            // Convert.ToInt32 throws FormatException on non-numeric text, which
                            // aborts the whole load partway through.
                            item.Type = (SimulationShapeType)Convert.ToInt32(subNode.InnerText.ToString());
                            // Picks a localized label for the type. Every value other than
                            // NotUsed, ModelAppearance and Hide falls into the colour label,
                            // including values outside the enum.
                            if (item.Type == SimulationShapeType.NotUsed)
                                item.strType = new DescriptionVO(ResourceManager.GetResource("TXT0267", "사용안함"), Convert.ToInt32(item.Type));
                            else if (item.Type == SimulationShapeType.ModelAppearance)
                                item.strType = new DescriptionVO(ResourceManager.GetResource("TXT0268", "모델켜기"), Convert.ToInt32(item.Type));
                            else if (item.Type == SimulationShapeType.Hide)
                                item.strType = new DescriptionVO(ResourceManager.GetResource("TXT0269", "모델끄기"), Convert.ToInt32(item.Type));
                            else
                                item.strType = new DescriptionVO(ResourceManager.GetResource("TXT0270", "색상"), Convert.ToInt32(item.Type));
                        }
                        else if (subNode.Name.Equals("ColorR"))
                            iR = Convert.ToInt32(subNode.InnerText);
                        else if (subNode.Name.Equals("ColorG"))
                            iG = Convert.ToInt32(subNode.InnerText);
                        else if (subNode.Name.Equals("ColorB"))
                            iB = Convert.ToInt32(subNode.InnerText);
                        else if (subNode.Name.Equals("Transparent"))
                            item.Transparent = Convert.ToInt32(subNode.InnerText.ToString());
                    }
                    // Color.FromArgb throws ArgumentException if any channel is outside 0 to 255.
                    item.Color = Color.FromArgb(iR, iG, iB);
                    listSimulationShape.Add(item);
                }

                // The element name must stay identical to the one WriteSimulationXml emits,
                // "Transfrom", or saved transforms are silently skipped on reload.
                if (node.Name.Equals("Transfrom"))
                {
                    SimulationTransformItem item = new SimulationTransformItem();

                    for (int k = 0; k < node.ChildNodes.Count; k++)
                    {
                        XmlNode subNode = node.ChildNodes[k];
                        if (subNode.Name.Equals("ID"))
                            item.ID = subNode.InnerText.ToString();
                        else if (subNode.Name.Equals("Name"))
                            item.Name = subNode.InnerText.ToString();
                        else if (subNode.Name.Equals("Type"))
                            item.Type = (SimulationTransformType)Convert.ToInt32(subNode.InnerText);
                        else if (subNode.Name.Equals("MoveAxis"))
                            item.MoveAxis = subNode.InnerText.ToString();
                        else if (subNode.Name.Equals("Distance"))
                            item.Distance = Convert.ToSingle(subNode.InnerText);
                        else if (subNode.Name.Equals("RotateAxis"))
                            item.RotateAxis = subNode.InnerText;
                        else if (subNode.Name.Equals("Angle"))
                            item.Angle = Convert.ToSingle(subNode.InnerText);
                    }

                    listSimulationTransform.Add(item);
                }
            }
        }
        #endregion

        #region WriteSimulationXml

        /// <summary>
        /// Builds a new document with root Simulation and overwrites strPath. Each Name, MoveAxis
        /// and RotateAxis is dereferenced, so an item with a null one throws before anything is
        /// written.
        /// </summary>
        private void WriteSimulationXml(string strPath)
        {
            string strXMLPath = strPath;
            XmlDocument dom = new XmlDocument();
            XmlElement root1 = dom.CreateElement("Simulation");
            dom.InsertAfter(root1, dom.LastChild);

            XmlNode nodeRoot = dom.DocumentElement;


            #region 
            // Shapes are written first and transforms second, so effects written last can name
            // them and be resolved by ReadSimulationXml's in-order lookup.
            for (int i = 0; i < listSimulationShape.Count; i++)
            {
                SimulationShapeItem item = listSimulationShape[i];

                XmlElement node = dom.CreateElement("Shape");

                XmlElement node_ID = dom.CreateElement("ID");
                node_ID.InnerText = item.ID.ToString();
                node.AppendChild(node_ID);

                XmlElement node_Name = dom.CreateElement("Name");
                node_Name.InnerText = item.Name.ToString();
                node.AppendChild(node_Name);


                XmlElement node_Type = dom.CreateElement("Type");
                // Type is stored as its integer value; the reader casts it back and rebuilds the
                // display label from it.
                node_Type.InnerText = Convert.ToInt32(item.Type).ToString();
                node.AppendChild(node_Type);

                XmlElement node_ColorR = dom.CreateElement("ColorR");
                // Only R, G and B are written, so the alpha channel of Color is not preserved;
                // transparency is carried separately in Transparent.
                node_ColorR.InnerText = item.Color.R.ToString();
                node.AppendChild(node_ColorR);

                XmlElement node_ColorG = dom.CreateElement("ColorG");
                node_ColorG.InnerText = item.Color.G.ToString();
                node.AppendChild(node_ColorG);

                XmlElement node_ColorB = dom.CreateElement("ColorB");
                node_ColorB.InnerText = item.Color.B.ToString();
                node.AppendChild(node_ColorB);


                XmlElement node_Transprarent = dom.CreateElement("Transparent");
                node_Transprarent.InnerText = item.Transparent.ToString();
                node.AppendChild(node_Transprarent);




                nodeRoot.InsertAfter(node, nodeRoot.LastChild);
            }
            #endregion

            #region
            for (int i = 0; i < listSimulationTransform.Count; i++)
            {
                SimulationTransformItem item = listSimulationTransform[i];

                // The element name must match the "Transfrom" check in ReadSimulationXml.
                XmlElement node = dom.CreateElement("Transfrom");

                XmlElement node_ID = dom.CreateElement("ID");
                node_ID.InnerText = item.ID.ToString();
                node.AppendChild(node_ID);

                XmlElement node_Name = dom.CreateElement("Name");
                node_Name.InnerText = item.Name.ToString();
                node.AppendChild(node_Name);


                XmlElement node_Type = dom.CreateElement("Type");
                node_Type.InnerText = Convert.ToInt32(item.Type).ToString();
                node.AppendChild(node_Type);

                XmlElement node_MoveAxis = dom.CreateElement("MoveAxis");
                node_MoveAxis.InnerText = item.MoveAxis.ToString();
                node.AppendChild(node_MoveAxis);

                XmlElement node_Distance = dom.CreateElement("Distance");
                node_Distance.InnerText = item.Distance.ToString();
                node.AppendChild(node_Distance);

                XmlElement node_RotateAxis = dom.CreateElement("RotateAxis");
                node_RotateAxis.InnerText = item.RotateAxis.ToString();
                node.AppendChild(node_RotateAxis);

                XmlElement node_Angle = dom.CreateElement("Angle");
                node_Angle.InnerText = item.Angle.ToString();
                node.AppendChild(node_Angle);
              

                nodeRoot.InsertAfter(node, nodeRoot.LastChild);
            }
            #endregion

            #region 
            // Effects store their references by name only. A null reference is written as empty
            // text, which GetEffectShape or GetEffectTransform later match only against an item
            // whose name is also empty.
            for (int i = 0; i < listSimulationEffect.Count; i++)
            {
                SimulationEffectItem item = listSimulationEffect[i];

                XmlElement node = dom.CreateElement("Effect");


                XmlElement node_ID = dom.CreateElement("ID");
                node_ID.InnerText = item.ID.ToString();
                node.AppendChild(node_ID);

                XmlElement node_Name = dom.CreateElement("Name");
                node_Name.InnerText = item.Name.ToString();
                node.AppendChild(node_Name);

                XmlElement node_StartShape = dom.CreateElement("StartShape");
                node_StartShape.InnerText = item.StartShape != null ? item.StartShape.Name.ToString() : "";
                node.AppendChild(node_StartShape);

                XmlElement node_EndShape = dom.CreateElement("EndShape");
                node_EndShape.InnerText = item.EndShape != null ? item.EndShape.Name.ToString() : "";
                node.AppendChild(node_EndShape);


                XmlElement node_Transform = dom.CreateElement("Transform");
                node_Transform.InnerText = item.Transform != null ? item.Transform.Name.ToString() : "";
                node.AppendChild(node_Transform);

                nodeRoot.InsertAfter(node, nodeRoot.LastChild);
            }
            #endregion


            // A null encoding makes XmlTextWriter use UTF-8. Close releases the file; an exception
            // in Save leaves the writer unclosed.
            XmlTextWriter writer1 = new XmlTextWriter(strXMLPath, null);
            writer1.Formatting = Formatting.Indented;
            dom.Save(writer1);
            writer1.Flush();
            writer1.Close();

        }
        #endregion


        #region | WriteSimulationEffect |

        /// <summary>
        /// Writes a separate VIZZARDManager/SimulationEffect document to strSimulationEffectPath,
        /// with one Effect element per item carrying only its ID attribute.
        /// </summary>
        private void WriteSimulationEffect()
        {
            string strXMLPath = strSimulationEffectPath;
            XmlDocument dom = new XmlDocument();
            XmlElement root1 = dom.CreateElement("VIZZARDManager");
            dom.InsertAfter(root1, dom.LastChild);

            XmlNode nodeRoot = dom.DocumentElement;

            XmlElement rootEffect = dom.CreateElement("SimulationEffect");
            // InsertAfter returns the inserted node, so nodeEffectRoot is the SimulationEffect
            // element that the loop fills.
            XmlNode nodeEffectRoot = nodeRoot.InsertAfter(rootEffect, nodeRoot.LastChild);

            for (int i = 0; i < listSimulationEffect.Count; i++)
            {
                SimulationEffectItem item = listSimulationEffect[i];
                XmlElement node = dom.CreateElement("Effect");
                node.SetAttribute("ID", item.ID.ToString());

                nodeEffectRoot.InsertAfter(node, nodeEffectRoot.LastChild);
            }

            XmlTextWriter writer1 = new XmlTextWriter(strXMLPath, null);
            writer1.Formatting = Formatting.Indented;
            dom.Save(writer1);
            writer1.Flush();
            writer1.Close();


        }

        /// <summary>
        /// Writes shapes as attributes under VIZZARDManager/SimulationShape at
        /// strSimulationShapePath. Type is not among the attributes, unlike in WriteSimulationXml.
        /// </summary>
        private void WriteSimulationShape()
        {
            string strXMLPath = strSimulationShapePath;
            XmlDocument dom = new XmlDocument();
            XmlElement root1 = dom.CreateElement("VIZZARDManager");
            dom.InsertAfter(root1, dom.LastChild);

            XmlNode nodeRoot = dom.DocumentElement;

            XmlElement rootEffect = dom.CreateElement("SimulationShape");
            XmlNode nodeEffectRoot = nodeRoot.InsertAfter(rootEffect, nodeRoot.LastChild);

            for (int i = 0; i < listSimulationShape.Count; i++)
            {
                SimulationShapeItem item = listSimulationShape[i];
                XmlElement node = dom.CreateElement("Shape");
                node.SetAttribute("ID", item.ID.ToString());
                node.SetAttribute("Name", item.Name.ToString());
                node.SetAttribute("ColorR", item.Color.R.ToString());
                node.SetAttribute("ColorG", item.Color.G.ToString());
                node.SetAttribute("ColorB", item.Color.B.ToString());
                node.SetAttribute("Transparent", item.Transparent.ToString());

                nodeEffectRoot.InsertAfter(node, nodeEffectRoot.LastChild);
            }

            XmlTextWriter writer1 = new XmlTextWriter(strXMLPath, null);
            writer1.Formatting = Formatting.Indented;
            dom.Save(writer1);
            writer1.Flush();
            writer1.Close();


        }
        #endregion
        #region 
        #region Composition
        /// <summary>
        /// After an effect row is edited, walks every root task and its direct children and redraws
        /// the grid cells of those whose Effect is that same object. Names are not compared, so
        /// edits show at once on linked tasks.
        /// </summary>
        private void gvComposition_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // GetRow returns null for handles that are not data rows, and the handler then stops.
            SimulationEffectItem item = gvComposition.GetRow(e.RowHandle) as SimulationEffectItem;
            if (item == null) return;

            for (int i = 0; i < ganttCtrl.Grid.RootNodes.Count; i++)
            {
                GridNode gnParent = ganttCtrl.Grid.RootNodes[i];
                TaskItem val = ganttCtrl.Grid.RootNodes[i].UserReference as TaskItem;
                if (val.Effect != null)
                {
                    if (val.Effect == item)
                    {
                        UpdateGridCell(gnParent, val);
                    }
                }
                // Runs for every root, whether or not the root itself matched, because child tasks
                // can use the effect independently of their parent.
                UpdateSubNodes(gnParent, item);
            }
        }

        /// <summary>
        /// riShape serves both the start-shape and end-shape columns, so its item list is rebuilt
        /// each time an editor opens to give each column its own choices.
        /// </summary>
        private void gvComposition_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gvComposition.FocusedColumn == gcCompStartShape)
            {
                riShape.Items.Clear();
                // A placeholder of type NotUsed with an empty name lets the user pick no shape. It
                // is a new object each time, so it never equals a stored item by reference.
                SimulationShapeItem item = new SimulationShapeItem();
                item.Type = SimulationShapeType.NotUsed;
                item.Name = "";
                item.bCurrentGroupTrans = false;
                item.ChangeAlpha = 1.0f;

                riShape.Items.Add(item);
                for (int i = 0; i < listSimulationShape.Count; i++)
                {
                    // Start-shape choices leave out shapes of type Hide; the end-shape list below
                    // includes all of them.
                    if (listSimulationShape[i].Type != SimulationShapeType.Hide)
                        riShape.Items.Add(listSimulationShape[i]);
                }
            }
            if (gvComposition.FocusedColumn == gcCompEndShape)
            {
                riShape.Items.Clear();
                SimulationShapeItem item = new SimulationShapeItem();
                item.Type = SimulationShapeType.NotUsed;
                item.Name = "";
                item.bCurrentGroupTrans = false;
                item.ChangeAlpha = 1.0f;

                riShape.Items.Add(item);
                riShape.Items.AddRange(listSimulationShape);
            }

            // The transform placeholder uses the defaults MoveAxis "X", RotateAxis "+X" and
            // Distance 0 before the full transform list is added.
            if (gvComposition.FocusedColumn == gcCompTransform)
            {
                riTransform.Items.Clear();
                SimulationTransformItem item = new SimulationTransformItem();
                item.Type = SimulationTransformType.NotUsed;
                item.Name = "";
                item.MoveAxis = "X";
                item.RotateAxis = "+X";
                item.Distance = 0.0f;
                riTransform.Items.Add(item);
                riTransform.Items.AddRange(listSimulationTransform);
            }
        }
        #endregion

        #region
        /// <summary>
        /// Paints the colour cell white-through only for Color-type shapes and grey for every other
        /// type, matching gvSimulationShape_ShowingEditor, which blocks editing of that cell in the
        /// same cases.
        /// </summary>
        private void gvSimulationShape_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == gcAppearanceColor)
            {
                try
                {
                    SimulationShapeItem item = gvSimulationShape.GetRow(e.RowHandle) as SimulationShapeItem;
                    if (item.Type == SimulationShapeType.Color)
                    {
                        e.Appearance.BackColor = Color.Transparent;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.LightGray;
                    }
                }
                catch (Exception)
                {

                }
            }

        }

        /// <summary>
        /// Cancelling the editor keeps colour values from being edited on shapes whose Type is not
        /// Color. A null focused row lets the editor open.
        /// </summary>
        private void gvSimulationShape_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gvSimulationShape.FocusedColumn == gcAppearanceColor)
            {
                SimulationShapeItem selSim = gvSimulationShape.GetFocusedRow() as SimulationShapeItem;
                if (selSim == null) return;
                if (selSim.Type != SimulationShapeType.Color)
                {
                    e.Cancel = true;
                }
            }

        }
        #endregion

        #region
        /// <summary>
        /// Rebuilds the combo sources after a shape or transform list changes. riShape first gets
        /// the start-shape choices, which leave out Hide. It is replaced with the full list only
        /// when the end-shape column is focused.
        /// </summary>
        private void RefreshComboControl()
        {
            riShape.Items.Clear();
            SimulationShapeItem item = new SimulationShapeItem();
            item.Type = SimulationShapeType.NotUsed;
            item.Name = "";
            item.bCurrentGroupTrans = false;
            item.ChangeAlpha = 1.0f;

            riShape.Items.Add(item);
            for (int i = 0; i < listSimulationShape.Count; i++)
            {
                if (listSimulationShape[i].Type != SimulationShapeType.Hide)
                    riShape.Items.Add(listSimulationShape[i]);
            }

            if (gvComposition.FocusedColumn == gcCompEndShape)
            {
                riShape.Items.Clear();
                SimulationShapeItem Rm = new SimulationShapeItem();
                Rm.Type = SimulationShapeType.NotUsed;
                Rm.Name = "";
                Rm.bCurrentGroupTrans = false;
                Rm.ChangeAlpha = 1.0f;

                riShape.Items.Add(Rm);
                riShape.Items.AddRange(listSimulationShape);
            }

            // riTransform is rebuilt here only when the transform column has focus; otherwise its
            // next fill comes from gvComposition_ShowingEditor.
            if (gvComposition.FocusedColumn == gcCompTransform)
            {
                riTransform.Items.Clear();
                SimulationTransformItem Rm = new SimulationTransformItem();
                Rm.Type = SimulationTransformType.NotUsed;
                Rm.Name = "";
                Rm.MoveAxis = "X";
                Rm.RotateAxis = "+X";
                Rm.Distance = 0.0f;
                riTransform.Items.Add(Rm);
                riTransform.Items.AddRange(listSimulationTransform);
            }
        }
        #endregion

        #region
        /// <summary>
        /// Adds an effect with default values; RefreshDataSource is needed because the grid does
        /// not observe List changes by itself.
        /// </summary>
        private void tsAddEffect_Click(object sender, EventArgs e)
        {
            SimulationEffectItem item = new SimulationEffectItem();
            listSimulationEffect.Add(item);
            gcComposition.RefreshDataSource();
        }

        /// <summary>
        /// Removes by reference the focused effect, then refreshes the grid and calls
        /// RefreshEffectAndAnimation. Tasks still holding the removed object keep it.
        /// </summary>
        private void tsDeleteEffect_Click(object sender, EventArgs e)
        {
            SimulationEffectItem item = gvComposition.GetFocusedRow() as SimulationEffectItem;
            if (item == null) return;
            listSimulationEffect.Remove(item);
            gcComposition.RefreshDataSource();
            this.RefreshEffectAndAnimation();
        }

        /// <summary>
        /// Saves all three lists together to the custom effect path as one Simulation document.
        /// </summary>
        private void tsSaveEffect_Click(object sender, EventArgs e)
        {
            WriteSimulationXml(strSimulationCustomEffectPath);
        }

        /// <summary>
        /// New shapes start with Transparent 100; each list change also rebuilds the combo sources
        /// so composition editors see it.
        /// </summary>
        private void tsAddShape_Click(object sender, EventArgs e)
        {
            SimulationShapeItem item = new SimulationShapeItem();
            item.Transparent = 100;
            listSimulationShape.Add(item);
            gcSimulationShape.RefreshDataSource();
            RefreshComboControl();
        }

        /// <summary>
        /// Removes the focused shape from the list and the combos. Effects already pointing at it
        /// keep their reference until they are edited.
        /// </summary>
        private void tsDeleteShape_Click(object sender, EventArgs e)
        {
            SimulationShapeItem item = gvSimulationShape.GetFocusedRow() as SimulationShapeItem;
            if (item == null) return;
            listSimulationShape.Remove(item);
            gcSimulationShape.RefreshDataSource();
            RefreshComboControl();
        }

        private void tsAddTransform_Click(object sender, EventArgs e)
        {
            SimulationTransformItem item = new SimulationTransformItem();
            listSimulationTransform.Add(item);
            gcTransform.RefreshDataSource();
            RefreshComboControl();
        }

        /// <summary>
        /// Removing a transform refreshes its grid and combos; effects referring to it are not
        /// changed.
        /// </summary>
        private void tsDeleteTransform_Click(object sender, EventArgs e)
        {
            SimulationTransformItem item = gvTransform.GetFocusedRow() as SimulationTransformItem;
            if (item == null) return;
            listSimulationTransform.Remove(item);
            gcTransform.RefreshDataSource();
            RefreshComboControl();
        }

        /// <summary>
        /// Returns the live list rather than a copy, so callers that change it alter the control's
        /// data without any grid refresh.
        /// </summary>
        public List<SimulationEffectItem> GetEffectList()
        {
            return listSimulationEffect;
        }

        /// <summary>
        /// Returns the live shape list, not a copy.
        /// </summary>
        public List<SimulationShapeItem> GetShapeList()
        {
            return listSimulationShape;
        }

        /// <summary>
        /// Returns the live transform list, not a copy.
        /// </summary>
        public List<SimulationTransformItem> GetTransformList()
        {
            return listSimulationTransform;
        }



        #endregion

        #endregion
    }
}
