/*
 * Creates the 3D viewer child form, takes its ActiveX control as the shared vizcore field,
 * subscribes the viewer's events to handlers on this form and registers the runtime key. Most
 * handlers turn the native payloads into managed event args and raise this form's own events only
 * when someone has subscribed. Payloads arrive as delimited strings, boxed arrays or integer
 * codes. Several handlers open modal dialogs and write the user's input back to the viewer through
 * IVIZZARD. Init_VIZView builds extra VIZCore3DControl instances and records them in
 * VIZCoreControls, which GetUserControlByVIZCore uses to map an event sender back to its control.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.ServiceModel;
using System.Web;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using AxVIZCore2DLib;
using AxVIZCore3DLib;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraVerticalGrid;


using PeldaNo;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using Jalrirel.VIZZARD.Main.KIOSK;
using System.Security.Cryptography;
using Timer = System.Threading.Timer;
using System.IO.Compression;

using Aspose.Slides;
#endregion

namespace Jalrirel.VIZZARD
{
    /// <summary>
    /// VIZZARD Application Main Class
    /// </summary>
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, IVIZZARDService
    {



        /// <summary>
        /// Returns the panel field. After Init_VIZCore3D has run, this panel has been reparented
        /// into the 3D child form and hidden.
        /// </summary>
        public DevExpress.XtraEditors.PanelControl GetPanel()
        {
            return panel;
        }



        /// <summary>
        /// Must run before any handler in this file fires, since they all call IVIZZARD with
        /// this.vizcore. Exceptions are caught and shown, not rethrown, so a failure part way
        /// leaves vizcore and the subscriptions incomplete.
        /// </summary>
        private void Init_VIZCore3D()
        {
            try
            {
                forms = new Frm3D();

                ((Form)forms).MdiParent = this;
                forms.Text = "NONAME";
                // vizcore is read from the child form only after InitControl and Show have both
                // run.
                forms.InitControl();
                forms.Show();




                // This is the viewer instance every later IVIZZARD call in this file receives as
                // this.vizcore, and the one compareCtrl is given below.
                vizcore = forms.vizcore;

                // Handlers are attached with +=. A second call on the same viewer would attach
                // each one again, and each would then run twice per event.
                vizcore.OnKeyDown += vizcore_OnKeyDown;
                vizcore.OnSelectedObject += vizcore_OnSelectedObject;
                vizcore.OnSelectedObjects += vizcore_OnSelectedObjects;
                vizcore.OnChangingObjectColor += vizcore_OnChangingObjectColor;
                vizcore.OnChangingObjectAlpha += vizcore_OnChangingObjectAlpha;
                vizcore.OnChangingMoveObject += vizcore_OnChangingMoveObject;
                vizcore.OnChangingRotateObject += vizcore_OnChangingRotateObject;
                vizcore.OnChangedReviews += vizcore_OnChangedReviews;//리뷰 리스트 변경시 발생
                vizcore.OnChangedReview += Vizcore_OnChangedReview;
                vizcore.OnUnseletedAllReview += vizcore_OnUnseletedAllReview;
                vizcore.OnSeletedReview += vizcore_OnSeletedReview;
                vizcore.OnAddSeletedReview += vizcore_OnAddSeletedReview;
                vizcore.OnCancelReview += vizcore_OnCancelReview;
                vizcore.OnHidedReview += vizcore_OnHidedReview;
                vizcore.OnEditingReview += vizcore_OnEditingReview;
                vizcore.OnRemovedReview += vizcore_OnRemovedReview;
                vizcore.OnFinishedClashTestTask += vizcore_OnFinishedClashTestTask;
                vizcore.OnShowObjectProperty += vizcore_OnShowObjectProperty;
                vizcore.OnShowValueChanged += vizcore_OnShowValueChanged;
                vizcore.OnChangedNodeIndex += vizcore_OnChangedNodeIndex;
                vizcore.OnRemovedNode += vizcore_OnRemovedNode;
                vizcore.OnRemovedNodes += vizcore_OnRemovedNodes;
                vizcore.OnChangingRenameNode += vizcore_OnChangingRenameNode;
                vizcore.OnProcessMessage += vizcore_OnProcessMessage;
                vizcore.OnChangedSectionPosition += new System.EventHandler(this.vizcore_OnChangedSectionPosition);
                vizcore.OnChangedSectionParam += new AxVIZCore3DLib._DVIZCore3DEvents_OnChangedSectionParamEventHandler(this.vizcore_OnChangedSectionParam);
                vizcore.OnChangedReviewArrowPosition += new AxVIZCore3DLib._DVIZCore3DEvents_OnChangedReviewArrowPositionEventHandler(this.vizcore_OnChangedReviewArrowPosition);
                vizcore.OnActiveXFocused += new System.EventHandler(this.vizcore_OnActiveXFocused);

                //애니메이션 추가 
                vizcore.OnExpanedNode += vizcore_OnExpanedNode;
                vizcore.OnChangedAnimationPos += vizcore_OnChangedAnimationPos;
                vizcore.OnChangedAnimationPosNID += vizcore_OnChangedAnimationPosNID;

                vizcore.OnAddSimulation += new System.EventHandler(this.vizcore_OnAddSimulation);
                vizcore.OnAddSimulationMulti += vizcore_OnAddSimulationMulti;
                vizcore.OnChangedLockedHidden += vizcore_OnChangedLockedHidden;
                vizcore.OnEnableHandle += vizcore_OnEnableHandle;

                vizcore.OnMouseDragSelectionBox += vizcore_OnMouseDragSelectionBox;
                vizcore.OnMouseSelectSelectionBox += vizcore_OnMouseSelectSelectionBox;
                vizcore.OnMouseAddSelectSelectionBox += vizcore_OnMouseAddSelectSelectionBox;
                vizcore.OnMouseDeSelectAllSelectionBox += vizcore_OnMouseDeSelectAllSelectionBox;
                vizcore.OnChangedUndoRedoState += new AxVIZCore3DLib._DVIZCore3DEvents_OnChangedUndoRedoStateEventHandler(this.vizcore_OnChangedUndoRedoState);
                vizcore.OnMouseSelectSection += vizcore_OnMouseSelectSection;
                vizcore.OnMoveHandleDragEnd += vizcore_OnMoveHandleDragEnd;
                vizcore.OnResetTransform += vizcore_OnResetTransform;
                vizcore.OnMouseClicked += vizcore_OnMouseClicked;

                vizcore.OnChangingCompartmentName += vizcore_OnChangingCompartmentName;
                vizcore.OnExportCompartment += vizcore_OnExportCompartment;
                vizcore.OnImportCompartment += vizcore_OnImportCompartment;

                vizcore.OnChangingCompSize += vizcore_OnChangingCompSize;
                vizcore.OnChangingCompartmentGroupName += vizcore_OnChangingCompartmentGroupName;
                vizcore.OnSelectedStateChanged += vizcore_OnSelectedStateChanged;
                vizcore.OnChangedModelTab += vizcore_OnChangedModelTab;
                vizcore.OnChangedCompartment += vizcore_OnChangedCompartment;
                vizcore.OnVRModeClosed += vizcore_OnVRModeClosed;
                vizcore.OnAnimationStopped += vizcore_OnAnimationStopped;
                vizcore.OnSelectedCompartment += vizcore_OnSelectedCompartment;
                vizcore.OnSelectedCompartmentGroup += vizcore_OnSelectedCompartmentGroup;
                vizcore.OnChangingCompartment += vizcore_OnChangingCompartment;
                vizcore.OnChangingModelTreeCheck += vizcore_OnChangingModelTreeCheck;
                vizcore.OnContextMenuClick += vizcore_OnContextMenuClick;
                vizcore.OnFinishAvatarAnimation += vizcore_OnFinishAvatarAnimation;
                vizcore.OnBeforeModelTreeFileLoad += vizcore_OnBeforeModelTreeFileLoad;
                vizcore.OnChangedSelectionBoxSize += vizcore_OnChangedSelectionBoxSize;
                vizcore.OnMouseMove += vizcore_OnMouseMove;

                vizcore.OnUserViewText += Vizcore_OnUserViewText;
                vizcore.OnBeforeMessageBoxActivation += Vizcore_OnBeforeMessageBoxActivation;
                // Rendering, merge-node and clash-threading settings are applied in this handler
                // once the viewer reports it is initialized, not here.
                vizcore.OnInitializedVIZCore3D += Vizcore_OnInitializedVIZCore3D;
                vizcore.OnReviewOption += Vizcore_OnReviewOption;

                vizcore.OnNearestObjectsByPicking += Vizcore_OnNearestObjectsByPicking;
                vizcore.OnNearestEdgePointByPicking += Vizcore_OnNearestEdgePointByPicking;
                vizcore.OnNormalVectorByPicking += Vizcore_OnNormalVectorByPicking;
                vizcore.OnReviewTitleChanging += Vizcore_OnReviewTitleChanging;
                vizcore.OnCopyNodeNameChanging += Vizcore_OnCopyNodeNameChanging;

                vizcore.OnMovedObject += new AxVIZCore3DLib._DVIZCore3DEvents_OnMovedObjectEventHandler(this.vizcore_OnMovedObject);
                vizcore.OnRotatedObject += new AxVIZCore3DLib._DVIZCore3DEvents_OnRotatedObjectEventHandler(this.vizcore_OnRotatedObject);

                vizcore.OnOsnapPickingItem += Vizcore_OnOsnapPickingItem;

                string SM = this.GetModuleName();
                string RT = this.GetRuntimeKey();

                // When registration fails, an error is shown and ForceKillProcess is set. The
                // method does not return, so the panel and compareCtrl are still wired up
                // afterwards.
                bool result = IVIZZARD.RegisterRuntimeKey(this.vizcore, this.GetModuleName(), this.GetRuntimeKey());

                if (result == false)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0071", "[RegisterRuntimeKey] 라이선스가 만료 되었거나, 라이선스 설정이 옳바르지 않습니다."),
                        ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                    Configuration.ForceKillProcess = true;
                }

                // The panel moves into the 3D child form hidden, and compareCtrl shares the same
                // viewer instance as this form.
                panel.Parent = forms;
                panel.Hide();

                compareCtrl.vizcore = vizcore;
            }
            catch (COMException err)
            {
                // COMException is caught before Exception because it derives from it. Both
                // branches only display the error.
                ShowException(err);
            }
            catch (Exception err)
            {
                ShowException(err);
            }

        }

        /// <summary>
        /// When ApplyExceptCopyName is set, every comma-separated word in ExceptWord is removed
        /// from the copied node name, one word after another. Example: ExceptWord "_COPY,TMP" and
        /// name "PIPE_COPY_TMP" give "PIPE_TMP" after the first word and "PIPE_" after the second.
        /// Parts are not trimmed, so "A, B" removes " B" with its leading space.
        /// </summary>
        private void Vizcore_OnCopyNodeNameChanging(object sender, _DVIZCore3DEvents_OnCopyNodeNameChangingEvent e)
        {
            if (ApplyExceptCopyName)
            {
                // RemoveEmptyEntries keeps input such as ",," from passing an empty string to
                // Replace, which throws ArgumentException.
                string[] excepts = ExceptWord.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                string result = e.strNodeName;
                for (int i = 0; i < excepts.Length; i++)
                {
                    result = result.Replace(excepts[i], "");
                }
                // strOutput is set in both branches, so the viewer always receives an output name.
                e.strOutput = result;
            }
            else
                e.strOutput = e.strNodeName;
        }

        /// <summary>
        /// Only surface-note reviews get strOutput assigned. For any other review kind, strOutput
        /// is left as the viewer sent it. The same ExceptWord removal rule as copied node names
        /// applies, controlled by ApplyExceptSurfaceNote.
        /// </summary>
        private void Vizcore_OnReviewTitleChanging(object sender, _DVIZCore3DEvents_OnReviewTitleChangingEvent e)
        {
            PeldaNo.Review_Kind kind = (PeldaNo.Review_Kind)e.reviewKind;
            if (kind == PeldaNo.Review_Kind.RK_SURFACE_NOTE)
            {
                if (ApplyExceptSurfaceNote)
                {
                    string[] excepts = ExceptWord.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    string result = e.strTitle;
                    for (int i = 0; i < excepts.Length; i++)
                    {
                        result = result.Replace(excepts[i], "");
                    }
                    e.strOutput = result;
                }
                else
                    e.strOutput = e.strTitle;
            }
        }

        /// <summary>
        /// An empty strResult raises the event with both normals unset. Otherwise GetColumnData
        /// splits the result into columns: column 0 becomes NormalPlus and column 1 becomes
        /// NormalMinus. Each must hold exactly three comma-separated values or that normal stays
        /// unset. At least two columns are required, because datas[1] is indexed without a length
        /// check.
        /// </summary>
        private void Vizcore_OnNormalVectorByPicking(object sender, _DVIZCore3DEvents_OnNormalVectorByPickingEvent e)
        {
            if (OnNormalVectorByPicking != null)
            {
                NormalVectorByPickingEventArgs args = new NormalVectorByPickingEventArgs();

                if (string.IsNullOrEmpty(e.strResult))
                {
                    OnNormalVectorByPicking(this, args);
                    return;
                }

                string[] datas = IVIZZARD.GetColumnData(e.strResult);
                string[] items = datas[0].Split(',');
                if (items.Length == 3)
                    args.NormalPlus = new Vertex3D(items[0], items[1], items[2]);

                items = datas[1].Split(',');
                if (items.Length == 3)
                    args.NormalMinus = new Vertex3D(items[0], items[1], items[2]);

                OnNormalVectorByPicking(this, args);
            }
        }

        /// <summary>
        /// Only a result with exactly three columns yields a Point, taken from the third column.
        /// The first two columns are not read. Any other column count raises the event with Point
        /// unset.
        /// </summary>
        private void Vizcore_OnNearestEdgePointByPicking(object sender, _DVIZCore3DEvents_OnNearestEdgePointByPickingEvent e)
        {
            if (OnNearestEdgePointByPicking != null)
            {
                NearestEdgePointByPickingEventArgs args = new NearestEdgePointByPickingEventArgs();

                if (string.IsNullOrEmpty(e.strResult))
                {
                    OnNearestEdgePointByPicking(this, args);
                    return;
                }

                string[] datas = IVIZZARD.GetColumnData(e.strResult);

                if (datas.Length == 3)
                {
                    string[] items = datas[2].Split(',');
                    if (items.Length == 3)
                        args.Point = new Vertex3D(items[0], items[1], items[2]);
                }

                OnNearestEdgePointByPicking(this, args);
            }
        }

        /// <summary>
        /// GetRowData splits the result into rows, and each row is parsed by its own NearestObject.
        /// The list keeps the row order. An empty result raises the event with NearestObjects left
        /// unset, not set to an empty list.
        /// </summary>
        private void Vizcore_OnNearestObjectsByPicking(object sender, _DVIZCore3DEvents_OnNearestObjectsByPickingEvent e)
        {
            if (OnNearestObjectsByPicking != null)
            {
                NearestObjectsByPickingEventArgs args = new NearestObjectsByPickingEventArgs();

                if (string.IsNullOrEmpty(e.strResult))
                {
                    OnNearestObjectsByPicking(this, args);
                    return;
                }

                string[] datas = IVIZZARD.GetRowData(e.strResult);

                List<NearestObject> listNearestObject = new List<NearestObject>();
                for (int i = 0; i < datas.Length; i++)
                {
                    listNearestObject.Add(new NearestObject(datas[i]));
                }

                args.NearestObjects = listNearestObject;

                OnNearestObjectsByPicking(this, args);
            }
        }

        /// <summary>
        /// Maps the viewer's type and subType codes to an OsnapKind. Type 99 maps to SURFACE: pos1
        /// is the point and the normal becomes CenterDirection. Type 0 with subtype 1, 2 or 3, and
        /// type 1 with subtype 1, all give POINT from pos1. Any other pair keeps NONE with no
        /// coordinates, and the event is still raised.
        /// </summary>
        private void Vizcore_OnOsnapPickingItem(object sender, _DVIZCore3DEvents_OnOsnapPickingItemEvent e)
        {
            if (OnOsnapPickingItem != null)
            {
                int Type = e.type;
                int Subtype = e.subType;
                // The payloads are boxed objects. A direct cast to float[] throws
                // InvalidCastException if the viewer sends any other array type.
                float[] nArrPoints1 = (float[])e.pos1;
                float[] nArrPoints2 = (float[])e.pos2;
                float[] normal = (float[])e.normal;

                OsnapPickingItemEventArgs args = new OsnapPickingItemEventArgs();
                args.Kind = OsnapKind.NONE;

                if (Type == 99)
                {
                    args.Kind = OsnapKind.SURFACE;
                    args.Point = new Vertex3D(nArrPoints1[0], nArrPoints1[1], nArrPoints1[2]);
                    args.CenterDirection = new Vertex3D(normal[0], normal[1], normal[2]);
                }
                else
                {
                    if (Type == 0)
                    {
                        if (Subtype == 1) //END
                        {
                            args.Kind = OsnapKind.POINT;
                            args.Point = new Vertex3D(nArrPoints1[0], nArrPoints1[1], nArrPoints1[2]);
                        }
                        else if (Subtype == 2) //STRAIT
                        {
                            args.Kind = OsnapKind.POINT;
                            args.Point = new Vertex3D(nArrPoints1[0], nArrPoints1[1], nArrPoints1[2]);
                        }
                        else if (Subtype == 3) //MID
                        {
                            args.Kind = OsnapKind.POINT;
                            args.Point = new Vertex3D(nArrPoints1[0], nArrPoints1[1], nArrPoints1[2]);
                        }
                    }

                    if (Type == 1)
                    {
                        if (Subtype == 1) //CENTER
                        {
                            args.Kind = OsnapKind.POINT;
                            args.Point = new Vertex3D(nArrPoints1[0], nArrPoints1[1], nArrPoints1[2]);
                        }
                    }

                    if (Type == 0)
                    {
                        // Start and End come from pos1 and pos2, and Center is their midpoint.
                        // Example: Start (0,0,0) and End (10,4,2) give Center (5,2,1).
                        if (Subtype == 0) //LINE
                        {
                            args.Kind = OsnapKind.LINE;
                            args.Start = new Vertex3D(nArrPoints1[0], nArrPoints1[1], nArrPoints1[2]);
                            args.End = new Vertex3D(nArrPoints2[0], nArrPoints2[1], nArrPoints2[2]);
                            args.Center = new Vertex3D((args.Start.X + args.End.X) / 2.0f, (args.Start.Y + args.End.Y) / 2.0f, (args.Start.Z + args.End.Z) / 2.0f);
                        }
                    }

                    if (Type == 1)
                    {
                        // For a circle, pos1 is stored as Point, pos2 as Center and the normal as
                        // CenterDirection. The radius is not computed.
                        if (Subtype == 0) //CIRCLE
                        {
                            args.Kind = OsnapKind.CIRCLE;
                            args.Point = new Vertex3D(nArrPoints1[0], nArrPoints1[1], nArrPoints1[2]);
                            args.Center = new Vertex3D(nArrPoints2[0], nArrPoints2[1], nArrPoints2[2]);
                            args.CenterDirection = new Vertex3D(normal[0], normal[1], normal[2]);
                        }
                    }
                }

                OnOsnapPickingItem(this, args);
            }
        }

        /// <summary>
        /// Opens the review options dialog modally, bound to the shared main viewer rather than to
        /// the sender.
        /// </summary>
        private void Vizcore_OnReviewOption(object sender, EventArgs e)
        {
            Dialogs.FrmReviewOption frm = new Dialogs.FrmReviewOption(vizcore);
            frm.ShowDialog();
        }

        /// <summary>
        /// Runs after the viewer reports initialization. It turns on progressive transparent
        /// rendering and applies merge-node settings from Configuration.
        /// </summary>
        private void Vizcore_OnInitializedVIZCore3D(object sender, EventArgs e)
        {
            IVIZZARD.UseProgressiveRenaderTransparent(vizcore, true);
            IVIZZARD.UseMergeNode(vizcore, Configuration.UseMergeNode, Configuration.MergeNodeRulePath);

            // Multi-threaded clash checking is turned off only for the DAView product type.
            if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                ClashCheckMultiThread = false;
            else
                ClashCheckMultiThread = true;

            // Frame move-handle visibility mirrors the toolbar button's checked state at this
            // moment. Later toggles must update it separately.
            IVIZZARD.ShowFrameCustomMoveHandle(this.vizcore, this.btnFrameDisplayManualMovePoint.Checked);
        }

        /// <summary>
        /// Builds an extra viewer control. SetFormEvent runs before InitControl, and the control is
        /// added to VIZCoreControls, keyed by its ActiveX viewer, before the runtime key is
        /// registered. A control whose registration fails is therefore still mapped and still
        /// returned. Any exception, including Dictionary.Add on a duplicate key, is shown and gives
        /// null, so callers must check for null.
        /// </summary>
        private VIZCore3DControl Init_VIZView()
        {
            try
            {
                VIZCore3DControl ct = new VIZCore3DControl();
                ct.SetFormEvent(this);

                ct.InitControl();
                this.VIZCoreControls.Add(ct.vizcore, ct);

                bool result = IVIZZARD.RegisterRuntimeKey(ct.vizcore, this.GetModuleName(), this.GetRuntimeKey());

                if (result == false)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0071", "[RegisterRuntimeKey] 라이선스가 만료 되었거나, 라이선스 설정이 옳바르지 않습니다."),
                        ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                    Configuration.ForceKillProcess = true;
                }

                return ct;
            }
            catch (COMException err)
            {
                ShowException(err);
                return null;
            }
            catch (Exception err)
            {
                ShowException(err);
                return null;
            }
        }

        /// <summary>
        /// Maps an event sender back to the control that owns it. A sender that is not an
        /// AxVIZCore3D becomes null through as. ContainsKey(null) then throws
        /// ArgumentNullException, which is caught, and the method returns null. An unknown viewer
        /// also returns null.
        /// </summary>
        private UserControl GetUserControlByVIZCore(object sender)
        {
            try
            {
                AxVIZCore3D vizcore = sender as AxVIZCore3DLib.AxVIZCore3D;
                if (this.VIZCoreControls.ContainsKey(vizcore) == true)
                {
                    return this.VIZCoreControls[vizcore];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Subscribed in Init_VIZCore3D but takes no action, so the event args stay as the viewer
        /// sent them.
        /// </summary>
        private void Vizcore_OnBeforeMessageBoxActivation(object sender, _DVIZCore3DEvents_OnBeforeMessageBoxActivationEvent e)
        {
        }

        /// <summary>
        /// The dialog starts from the current SnapshotDrawState. Its Description is added as user
        /// view text whatever the dialog result, including when it is closed without confirming.
        /// </summary>
        private void Vizcore_OnUserViewText(object sender, EventArgs e)
        {
            FrmDrawStateText frm = new FrmDrawStateText();
            PeldaNo.SCAD3D_USERVIEW_ITEM_DRAW_STATE state = this.SnapshotDrawState;
            frm.SetDrawStateEnv(state);
            frm.ShowDialog(this);
            IVIZZARD.AddUserViewText(this.vizcore, frm.Description);
        }

        /// <summary>
        /// Forwards only the changed review's index. Subscribers look up the review themselves.
        /// </summary>
        private void Vizcore_OnChangedReview(object sender, _DVIZCore3DEvents_OnChangedReviewEvent e)
        {
            if (OnChangedReview != null)
            {
                ChangedReviewEventArgs args = new ChangedReviewEventArgs();
                args.Index = e.index;
                OnChangedReview(this, args);
            }
        }

        /// <summary>
        /// The debug trace is written only when a subscriber exists, so mouse moves with no
        /// listener cost nothing beyond the null check.
        /// </summary>
        private void vizcore_OnMouseMove(object sender, _DVIZCore3DEvents_OnMouseMoveEvent e)
        {
            if (OnMouseMove != null)
            {
                DebugManager.Show("EVENT : OnMouseMove", string.Format("{0} {1}", e.x, e.y));

                MouseMoveEventArgs args = new MouseMoveEventArgs();
                args.X = e.x;
                args.Y = e.y;
                OnMouseMove(this, args);
            }
        }

        private void vizcore_OnAddGeoPickVertexPos(object sender, _DVIZCore3DEvents_OnAddGeoPickVertexPosEvent e)
        {
        }

        /// <summary>
        /// The node ID array is cast before the subscriber check, so the cast runs on every event.
        /// The same array is handed to subscribers without a copy.
        /// </summary>
        private void vizcore_OnBeforeModelTreeFileLoad(object sender, _DVIZCore3DEvents_OnBeforeModelTreeFileLoadEvent e)
        {
            DebugManager.Show("EVENT : OnBeforeModelTreeFileLoad");

            int[] ids = (int[])e.arrLoadNodes;

            if (OnBeforeModelTreeFileLoad != null)
            {
                BeforeModelTreeFileLoadEventArgs args = new BeforeModelTreeFileLoadEventArgs();
                args.LoadNodeIDArray = ids;
                OnBeforeModelTreeFileLoad(this, args);
            }
        }

        /// <summary>
        /// The selection box is read from the viewer even when no subscriber exists. Subscribers
        /// receive the box as it is after the resize.
        /// </summary>
        private void vizcore_OnChangedSelectionBoxSize(object sender, _DVIZCore3DEvents_OnChangedSelectionBoxSizeEvent e)
        {
            DebugManager.Show("EVENT : OnChangedSelectionBoxSize", e.nBoxID + "");

            int id = e.nBoxID;
            SelectionBoxVO box = IVIZZARD.GetSelectionBox(this.vizcore, id);

            if (OnChangedSelectionBoxSize != null)
            {
                ChangedSelectionBoxSizeEventArgs args = new ChangedSelectionBoxSizeEventArgs();
                args.SelectionBox = box;

                OnChangedSelectionBoxSize(this, args);
            }
        }

        /// <summary>
        /// Forwards the viewer's menu item ID unchanged.
        /// </summary>
        private void vizcore_OnContextMenuClick(object sender, _DVIZCore3DEvents_OnContextMenuClickEvent e)
        {
            DebugManager.Show("EVENT : OnContextMenuClick", e.iD + "");

            if (this.OnContextMenuClick != null)
            {
                ContextMenuClickEventArgs args = new ContextMenuClickEventArgs();
                args.ID = e.iD;
                OnContextMenuClick(this, args);
            }
        }

        /// <summary>
        /// The node is looked up by the event's index, and the subscriber's bool return is passed
        /// straight to vizcore.EventCancel. With several subscribers, the delegate returns only the
        /// last one's value. With none, EventCancel is never called.
        /// </summary>
        private void vizcore_OnChangingModelTreeCheck(object sender, _DVIZCore3DEvents_OnChangingModelTreeCheckEvent e)
        {
            DebugManager.Show("EVENT : OnChangingModelTreeCheck", e.nIndex + "");

            if (this.OnChangingModelTreeCheck != null)
            {
                ModelTreeCheckChangingEventArgs args = new ModelTreeCheckChangingEventArgs();
                NodeVO n = IVIZZARD.GetNode(this.vizcore, (int)e.nIndex);
                args.node = n;
                bool ret = OnChangingModelTreeCheck(this, args);
                vizcore.EventCancel(ret);
            }
        }

        /// <summary>
        /// The box and model bounds are read before the dialog and used to prefill it. OK applies
        /// the dialog's extents. Any other result writes back the extents read beforehand. In both
        /// cases OnChangedCompartment is raised as COMPARTMENT_EDIT.
        /// </summary>
        private void vizcore_OnChangingCompSize(object sender, _DVIZCore3DEvents_OnChangingCompSizeEvent e)
        {
            DebugManager.Show("EVENT : OnChangingCompSize", e.iD + "");

            int id = e.iD;
            SelectionBoxVO box = IVIZZARD.GetSelectionBox(this.vizcore, id);
            float[] modelebb = IVIZZARD.GetModelBoundBox(this.vizcore);

            FrmCompSize frm = new FrmCompSize();
            frm.vizcore = this.vizcore;
            frm.SetLanguage();
            frm.SetSelectionBoxData(box, modelebb);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                IVIZZARD.SetSelectionBoxSize(this.vizcore, id, frm.MinX, frm.MinY, frm.MinZ, frm.MaxX, frm.MaxY, frm.MaxZ);
            }
            else
            {
                IVIZZARD.SetSelectionBoxSize(vizcore, id, box.vMinX, box.vMinY, box.vMinZ, box.vMaxX, box.vMaxY, box.vMaxZ);
            }

            if (this.OnChangedCompartment != null)
            {
                ChangedCompartmentEventArgs args = new ChangedCompartmentEventArgs();
                args.ID = id;
                args.CompartmentItemType = ChangedCompartmentItem.COMPARTMENT_EDIT;

                OnChangedCompartment(this, args);
            }
        }

        /// <summary>
        /// Cancelling the rename returns early, with no title change and no event. On OK, the new
        /// title goes to this.vizcore, not to the sender, and COMPARTMENT_EDIT is raised with the
        /// same ID.
        /// </summary>
        private void vizcore_OnChangingCompartmentName(object sender, _DVIZCore3DEvents_OnChangingCompartmentNameEvent e)
        {
            DebugManager.Show("EVENT : OnChangingCompartmentName", e.name);

            Dialogs.FrmRenameNode frm = new Dialogs.FrmRenameNode();
            frm.SetLanguage_Compartment();
            frm.NodeName = e.name;
            if (frm.ShowDialog() != DialogResult.OK)
                return;

            IVIZZARD.SetSelectionBoxTitle(this.vizcore, e.iD, frm.NodeName);

            if (this.OnChangedCompartment != null)
            {
                ChangedCompartmentEventArgs args = new ChangedCompartmentEventArgs();
                args.ID = e.iD;
                args.CompartmentItemType = ChangedCompartmentItem.COMPARTMENT_EDIT;

                OnChangedCompartment(this, args);
            }
        }

        /// <summary>
        /// Works like compartment renaming: the group title is set through SetSelectionBoxTitle
        /// using the group's ID. The change is then reported as GROUP_EDIT.
        /// </summary>
        private void vizcore_OnChangingCompartmentGroupName(object sender, _DVIZCore3DEvents_OnChangingCompartmentGroupNameEvent e)
        {
            DebugManager.Show("EVENT : OnChangingCompartmentGroupName", e.name);


            Dialogs.FrmRenameNode frm = new Dialogs.FrmRenameNode();
            frm.SetLanguage_CompartmentGroup();
            frm.NodeName = e.name;
            if (frm.ShowDialog() != DialogResult.OK)
                return;

            IVIZZARD.SetSelectionBoxTitle(this.vizcore, e.iD, frm.NodeName);

            if (this.OnChangedCompartment != null)
            {
                ChangedCompartmentEventArgs args = new ChangedCompartmentEventArgs();
                args.ID = e.iD;
                args.CompartmentItemType = ChangedCompartmentItem.GROUP_EDIT;

                OnChangedCompartment(this, args);
            }

        }
    }
}
