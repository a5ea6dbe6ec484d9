/*
 * Implements the plug-in members of the IVIZZARD service on the main form: review notes and
 * styles, the locked hidden list, node loading, cable items, camera, navigation, selection colour
 * and sections. Most of these members forward to the static IVIZZARD layer, passing the form's
 * vizcore as the first argument. Most members first check InvokeRequired. When called off the UI
 * thread, they re-run themselves through Control.Invoke with a matching delegate, so the work runs
 * on the thread that owns the form's controls, and getters cast Invoke's boxed result back to
 * their type. Some members change form state instead: markupCtrl and hiddenCtrl are redrawn or
 * updated, and ControlProjection, NavigationMode and AutoUnload are assigned directly. Some
 * members, such as MoveObjects, RotateObjects and GetObjectsAlpha, skip the thread check and run
 * on the caller's thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using System.Security.Permissions;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using PeldaNo;
using Jalrirel.Gantt;
using Jalrirel.License;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Interface;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : RibbonForm, PeldaNo.IVIZZARDService
    {

        #region "Plus-In Interface"

        /// <summary>
        /// Pushes the extended round-text style for review item ID to the core. Like most members
        /// here, it checks InvokeRequired first. From a worker thread it wraps itself in a delegate
        /// and calls Control.Invoke, which blocks until the same method runs again on the UI
        /// thread; there InvokeRequired is false and the else branch does the work. An exception
        /// thrown there surfaces to the original caller through Invoke.
        /// </summary>
        public void SetReviewItemExtStyle(int ID, bool UseRoundText, string RoundText, FontSize size,
            float RoundRadius, Color TextColor, Color BackColor, bool UseTextRectangle, bool FrontBack)
        {
            if (InvokeRequired)
            {
                var d = new DSetReviewItemExtStyle(SetReviewItemExtStyle);
                Invoke(d, ID, UseRoundText, RoundText, size, RoundRadius, TextColor, BackColor, UseTextRectangle,
                    FrontBack);
            }
            else
            {
                string _RoundText = RoundText;
                // RoundText must not be null, because its Length is read here. Text longer than
                // 500 characters is cut to its first 500, so a 650-character string reaches the
                // core as characters 0 to 499; shorter text passes unchanged.
                if (RoundText.Length > 500) _RoundText = RoundText.Substring(0, 500);
                IVIZZARD.SetReviewItemExtStyle(vizcore, ID, UseRoundText, _RoundText, size, RoundRadius, TextColor,
                    BackColor, UseTextRectangle, FrontBack);
            }
        }

        /// <summary>
        /// Creates a note at a screen position and returns the id the core assigns. When
        /// marshalled, Invoke returns that id boxed as object, so it is cast back to int.
        /// </summary>
        public int Add2DNoteCustom(string Title, float ScreenX, float ScreenY)
        {
            if (InvokeRequired)
            {
                var d = new DAdd2DNoteCustom(Add2DNoteCustom);
                return (int)Invoke(d, Title, ScreenX, ScreenY);
            }
            else
            {
                string _Title = Title;
                // Same 500-character cap as the styled round text; a null Title fails at the
                // Length read before anything reaches the core.
                if (Title.Length > 500) _Title = Title.Substring(0, 500);
                int id = IVIZZARD.Add2DNoteCustom(vizcore, _Title, ScreenX, ScreenY);
                return id;
            }
        }

        /// <summary>
        /// Counterpart of Add2DNoteCustom that places the note at X, Y, Z instead of screen
        /// coordinates, with the same title cap and the same id return.
        /// </summary>
        public int Add3DNoteCustom(string Title, float X, float Y, float Z)
        {
            if (InvokeRequired)
            {
                var d = new DAdd3DNoteCustom(Add3DNoteCustom);
                return (int)Invoke(d, Title, X, Y, Z);
            }
            else
            {
                string _Title = Title;
                if (Title.Length > 500) _Title = Title.Substring(0, 500);
                int id = IVIZZARD.Add3DNoteCustom(vizcore, _Title, X, Y, Z);
                return id;
            }
        }

        /// <summary>
        /// Moves the text end of an existing note; the arrow end has its own setter,
        /// SetReviewNoteItemArrowPosition, just below.
        /// </summary>
        public void SetReviewNoteItemTextPosition(int ID, float X, float Y, float Z)
        {
            if (InvokeRequired)
            {
                var d = new DSetReviewNoteItemTextPosition(SetReviewNoteItemTextPosition);
                Invoke(d, ID, X, Y, Z);
            }
            else
            {
                IVIZZARD.SetReviewNoteItemTextPosition(vizcore, ID, X, Y, Z);
            }
        }

        public void SetReviewNoteItemArrowPosition(int ID, float X, float Y, float Z)
        {
            if (InvokeRequired)
            {
                var d = new DSetReviewNoteItemArrowPosition(SetReviewNoteItemArrowPosition);
                Invoke(d, ID, X, Y, Z);
            }
            else
            {
                IVIZZARD.SetReviewNoteItemArrowPosition(vizcore, ID, X, Y, Z);
            }
        }

        /// <summary>
        /// Only markupCtrl is asked to redraw here; no IVIZZARD call is made, and the true argument
        /// goes straight to ReDraw.
        /// </summary>
        public void RefreshReviewControl()
        {
            if (InvokeRequired)
            {
                var d = new DRefreshReviewControl(RefreshReviewControl);
                Invoke(d);
            }
            else
            {
                markupCtrl.ReDraw(true);
            }
        }

        public void SelectReview(int ID)
        {
            if (InvokeRequired)
            {
                var d = new DSelectReview(SelectReview);
                Invoke(d, ID);
            }
            else
            {
                // Order matters: the markup list selection is set first, then every core review
                // selection is cleared before ID is selected, so ID does not join an earlier
                // selection but replaces it.
                markupCtrl.SeletedItem(ID);
                IVIZZARD.DeselectReviewItemAll(vizcore);
                IVIZZARD.SetSeletedReviewItem(vizcore, ID);
            }
        }

        public void SetReviewItemBackgroundColor(int ID, Color color)
        {
            if (InvokeRequired)
            {
                var d = new DSetReviewItemBackgroundColor(SetReviewItemBackgroundColor);
                Invoke(d, ID, color);
            }
            else
            {
                IVIZZARD.SetReviewItemBackgroundColor(vizcore, ID, color);
            }
        }

        public void SetReviewItemFontColor(int ID, Color color)
        {
            if (InvokeRequired)
            {
                var d = new DSetReviewItemFontColor(SetReviewItemFontColor);
                Invoke(d, ID, color);
            }
            else
            {
                IVIZZARD.SetReviewItemFontColor(vizcore, ID, color);
            }
        }

        public void SetReviewItemFontSize(int ID, FontSize size)
        {
            if (InvokeRequired)
            {
                var d = new DSetReviewItemFontSize(SetReviewItemFontSize);
                Invoke(d, ID, size);
            }
            else
            {
                IVIZZARD.SetReviewItemFontSize(vizcore, ID, size);
            }
        }

        /// <summary>
        /// Shows or hides custom review items of a whole kind at once, whereas ShowReviewItem
        /// targets one id. The fixed value 1 is passed through to the core unchanged.
        /// </summary>
        public void ShowReviewItemCustom(Review_Kind Review_Kind, bool bShow)
        {
            if (InvokeRequired)
            {
                var d = new DShowReviewItemCustom(ShowReviewItemCustom);
                Invoke(d, Review_Kind, bShow);
            }
            else
            {
                IVIZZARD.ShowReviewItemCustom(vizcore, Review_Kind, 1, bShow);
            }
        }

        /// <summary>
        /// Deletes custom review items by kind, with the same fixed 1 as ShowReviewItemCustom;
        /// single items are removed through DeleteReviewItem.
        /// </summary>
        public void DeleteReviewItemCustom(Review_Kind Review_Kind)
        {
            if (InvokeRequired)
            {
                var d = new DDeleteReviewItemCustom(DeleteReviewItemCustom);
                Invoke(d, Review_Kind);
            }
            else
            {
                IVIZZARD.DeleteReviewItemCustom(vizcore, Review_Kind, 1);
            }
        }

        public void ShowReviewItem(int ID, bool bShow)
        {
            if (InvokeRequired)
            {
                var d = new DShowReviewItem(ShowReviewItem);
                Invoke(d, ID, bShow);
            }
            else
            {
                IVIZZARD.ShowReview(vizcore, ID, bShow);
            }
        }

        public void DeleteReviewItem(int ID)
        {
            if (InvokeRequired)
            {
                var d = new DDeleteReviewItem(DeleteReviewItem);
                Invoke(d, ID);
            }
            else
            {
                IVIZZARD.DeleteReview(vizcore, ID);
            }
        }

        /// <summary>
        /// The getter and setter pairs below read and write per-item flags in the core; the getters
        /// marshal through Invoke and unbox the bool it returns.
        /// </summary>
        public bool GetUseReviewItemSelection(int ID)
        {
            if (InvokeRequired)
            {
                var d = new DGetUseReviewItemSelection(GetUseReviewItemSelection);
                return (bool)Invoke(d, ID);
            }
            else
            {
                return IVIZZARD.GetUseReviewItemSelection(vizcore, ID);
            }
        }

        public void SetUseReviewItemSelection(int ID, bool Use)
        {
            if (InvokeRequired)
            {
                var d = new DSetUseReviewItemSelection(SetUseReviewItemSelection);
                Invoke(d, ID, Use);
            }
            else
            {
                IVIZZARD.SetUseReviewItemSelection(vizcore, ID, Use);
            }
        }

        public bool GetUseReviewItemMove(int ID)
        {
            if (InvokeRequired)
            {
                var d = new DGetUseReviewItemMove(GetUseReviewItemMove);
                return (bool)Invoke(d, ID);
            }
            else
            {
                return IVIZZARD.GetUseReviewItemMove(vizcore, ID);
            }
        }

        public void SetUseReviewItemMove(int ID, bool Use)
        {
            if (InvokeRequired)
            {
                var d = new DSetUseReviewItemMove(SetUseReviewItemMove);
                Invoke(d, ID, Use);
            }
            else
            {
                IVIZZARD.SetUseReviewItemMove(vizcore, ID, Use);
            }
        }

        /// <summary>
        /// Adds the given node indexes to the locked hidden list in the core. NodeIndex must not be
        /// null; an empty array still toggles rendering and redraws the hidden panel.
        /// </summary>
        public void AddObjectsHideList(int[] NodeIndex)
        {
            if (InvokeRequired)
            {
                var d = new Action<int[]>(AddObjectsHideList);
                Invoke(d, NodeIndex);
            }
            else
            {
                // The caller's array is not reordered: OrderBy builds a new ascending list and
                // keeps duplicates, so {7, 2, 7} becomes [2, 7, 7].
                List<int> indexes = NodeIndex.OrderBy(id => id).ToList();
                // Rendering is switched off while the hidden list is changed and the hidden panel is
                // redrawn, then switched back on, so the scene does not redraw part way through the
                // batch.
                IVIZZARD.EnableRender(vizcore, false);
                // The finally block turns rendering back on even if SetLockedHidden or the redraw
                // throws; without it, a failure would leave rendering switched off.
                try
                {
                    IVIZZARD.SetLockedHidden(vizcore, indexes, true);
                    hiddenCtrl.ReDoDraw();
                }
                finally
                {
                    IVIZZARD.EnableRender(vizcore, true);
                }
            }
        }

        /// <summary>
        /// Removal goes through hiddenCtrl.DeleteItems rather than an IVIZZARD call, and it does
        /// not use the render toggle that AddObjectsHideList wraps around its change.
        /// </summary>
        public void RemoveObjectsHideList(int[] indexes)
        {
            if (InvokeRequired)
            {
                var d = new Action<int[]>(RemoveObjectsHideList);
                Invoke(d, indexes);
            }
            else
            {
                // Indexes are sorted ascending before removal.
                List<int> nodeIndex = indexes.OrderBy(id => id).ToList();
                // Sorted the same way as in AddObjectsHideList: {9, 3} is passed as [3, 9], and
                // duplicates are kept.
                hiddenCtrl.DeleteItems(nodeIndex);
            }
        }

        /// <summary>
        /// Reads the locked hidden list as one delimited string and turns each row into a NodeVO.
        /// There is no InvokeRequired check, so the core call runs on whatever thread calls this
        /// method.
        /// </summary>
        public List<NodeVO> GetLockedHiddenList()
        {
            string str = IVIZZARD.GetLockedHiddenList(vizcore, true);
            // RowSplitter is wrapped in a one-element string array because this Split overload
            // takes string separators. With RemoveEmptyEntries, rowA, splitter, splitter, rowB
            // yields two rows, and an empty string yields an empty list.
            string[] rows = str.Split(new[] { IVIZZARD.RowSplitter.ToString() },
                StringSplitOptions.RemoveEmptyEntries);
            var objDataList = new List<NodeVO>();
            foreach (string row in rows)
            {
                if (!string.IsNullOrEmpty(row))
                {
                    // Each row is parsed by the NodeVO constructor; if it throws, the exception
                    // leaves this method and no list is returned.
                    var obj = new NodeVO(row);
                    objDataList.Add(obj);
                }
            }
            return objDataList;
        }

        /// <summary>
        /// Loads the given nodes through the core without a thread check. Any exception is caught,
        /// shown in a message box and not rethrown, so the caller gets no sign that loading failed.
        /// </summary>
        public void LoadMultiNode(int[] NodeId, bool ShowNode, bool ShowProgressBar)
        {
            try
            {
                IVIZZARD.LoadMultiNode(vizcore, NodeId, ShowNode, ShowProgressBar);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Unload counterpart of LoadMultiNode, but this one is marshalled through Invoke when
        /// called off the UI thread.
        /// </summary>
        public void UnloadMultiNode(int[] NodeId)
        {
            if (InvokeRequired)
            {
                var d = new DUnloadMultiNode(UnloadMultiNode);
                Invoke(d, NodeId);
            }
            else
            {
                IVIZZARD.UnloadMultiNode(vizcore, NodeId);
            }
        }

        /// <summary>
        /// Only sets the form's AutoUnload flag; nothing is unloaded by this call.
        /// </summary>
        public void SetUncheckToUnload(bool Use)
        {
            if (InvokeRequired)
            {
                var d = new DSetUncheckToUnload(SetUncheckToUnload);
                Invoke(d, Use);
            }
            else
            {
                AutoUnload = Use;
            }
        }

        /// <summary>
        /// Works on the current selection, whereas GetPointOnModelNearByCOG below takes explicit
        /// node indexes and skips the thread check.
        /// </summary>
        public float[] GetPointOnSelectedModelNearByCOG()
        {
            if (InvokeRequired)
            {
                var d = new DGetPointOnSelectedModelNearByCOG(GetPointOnSelectedModelNearByCOG);
                return (float[])Invoke(d);
            }
            else
            {
                return IVIZZARD.GetPointOnSelectedModelNearByCOG(vizcore);
            }
        }

        public float[] GetPointOnModelNearByCOG(int[] NodeIndex)
        {
            return IVIZZARD.GetPointOnModelNearByCOG(vizcore, NodeIndex);
        }

        /// <summary>
        /// Sets the cable depth-test flag in the core; IsUseCableItemDepthTest reads the core's
        /// current value back.
        /// </summary>
        public void UseCableItemDepthTest(bool Use)
        {
            if (InvokeRequired)
            {
                var d = new DUseCableItemDepthTest(UseCableItemDepthTest);
                Invoke(d, Use);
            }
            else
            {
                IVIZZARD.UseCableItemDepthTest(vizcore, Use);
            }
        }

        public bool IsUseCableItemDepthTest()
        {
            if (InvokeRequired)
            {
                var d = new DIsUseCableItemDepthTest(IsUseCableItemDepthTest);
                return (bool)Invoke(d);
            }
            else
            {
                return IVIZZARD.IsUseCableItemDepthTest(vizcore);
            }
        }

        /// <summary>
        /// Cable items can be removed by their own ID, by GroupId or all at once; each variant
        /// forwards to its matching core call.
        /// </summary>
        public void DeleteCableItem(int ID)
        {
            if (InvokeRequired)
            {
                var d = new DDeleteCableItem(DeleteCableItem);
                Invoke(d, ID);
            }
            else
            {
                IVIZZARD.DeleteCableItem(vizcore, ID);
            }
        }

        public void DeleteCableItemByGroupID(int GroupId)
        {
            if (InvokeRequired)
            {
                var d = new DDeleteCableItemByGroupID(DeleteCableItemByGroupID);
                Invoke(d, GroupId);
            }
            else
            {
                IVIZZARD.DeleteCableItemByGroupID(vizcore, GroupId);
            }
        }

        public void DeleteAllCableItem()
        {
            if (InvokeRequired)
            {
                var d = new DDeleteAllCableItem(DeleteAllCableItem);
                Invoke(d);
            }
            else
            {
                IVIZZARD.DeleteAllCableItem(vizcore);
            }
        }

        /// <summary>
        /// Visibility follows the same three scopes as deletion: one item, one group or all cable
        /// items.
        /// </summary>
        public void ShowCableItem(int ID, bool Show)
        {
            if (InvokeRequired)
            {
                var d = new DShowCableItem(ShowCableItem);
                Invoke(d, ID, Show);
            }
            else
            {
                IVIZZARD.ShowCableItem(vizcore, ID, Show);
            }
        }

        public void ShowCableItemByGroupID(int GroupId, bool Show)
        {
            if (InvokeRequired)
            {
                var d = new DShowCableItemByGroupID(ShowCableItemByGroupID);
                Invoke(d, GroupId, Show);
            }
            else
            {
                IVIZZARD.ShowCableItemByGroupID(vizcore, GroupId, Show);
            }
        }

        public void ShowAllCableItem(bool Show)
        {
            if (InvokeRequired)
            {
                var d = new DShowAllCableItem(ShowAllCableItem);
                Invoke(d, Show);
            }
            else
            {
                IVIZZARD.ShowAllCableItem(vizcore, Show);
            }
        }

        /// <summary>
        /// Creates a cable item from the given vertex data and returns the core's id. LineCount,
        /// VertexCounts and VertexPoints are passed on unchecked and are not compared with each
        /// other here.
        /// </summary>
        public int AddCableItem(int GroupId, Color LineColor, CableShapeTypes ShapeType,
            float Radius, float VertexSize,
            bool Show, int LineCount, List<int> VertexCounts, List<float> VertexPoints)
        {
            if (InvokeRequired)
            {
                var d = new DAddCableItem(AddCableItem);
                // The nine arguments are boxed into Invoke's params array in signature order; a
                // mismatch with DAddCableItem's parameter list would only fail at run time.
                return (int)Invoke(d, GroupId, LineColor, ShapeType, Radius, VertexSize, Show, LineCount,
                    VertexCounts, VertexPoints);
            }
            else
            {
                int Id = IVIZZARD.AddCableItem(vizcore, GroupId, LineColor, ShapeType, Radius,
                    VertexSize, Show, LineCount,
                    VertexCounts, VertexPoints);
                return Id;
            }
        }

        /// <summary>
        /// Reads the projection straight from the core, while SetProjectionMode writes the form's
        /// ControlProjection property.
        /// </summary>
        public ProjectionModes GetProjectionMode()
        {
            if (InvokeRequired)
            {
                var d = new DGetProjectionMode(GetProjectionMode);
                return (ProjectionModes)Invoke(d);
            }
            else
            {
                return IVIZZARD.GetProjectionMode(vizcore);
            }
        }

        public bool SetProjectionMode(ProjectionModes mode)
        {
            if (InvokeRequired)
            {
                var d = new DSetProjectionMode(SetProjectionMode);
                return (bool)Invoke(d, mode);
            }
            else
            {
                // The return value reports whether the mode changed. When ControlProjection
                // already equals mode, nothing is assigned and false comes back; when it differs,
                // the property is set and true comes back. Any further effect belongs to the
                // ControlProjection setter.
                ProjectionModes before = ControlProjection;
                bool ret = false;
                if (mode != before)
                {
                    ControlProjection = mode;
                    ret = true;
                }
                else
                {
                    ret = false;
                }
                return ret;
            }
        }

        public void SetNavigationMode(NavigationModes mode)
        {
            if (InvokeRequired)
            {
                var d = new DSetNavigationMode(SetNavigationMode);
                Invoke(d, mode);
            }
            else
            {
                // Outside the manager product, walking and flight requests are dropped silently:
                // the method returns without changing NavigationMode and without telling the
                // caller. Every other mode is applied.
                if (!Configuration.IsManagerProduct)
                {
                    if (mode == NavigationModes.Walking_Navigation ||
                        mode == NavigationModes.Flight_Navigation) return;
                }
                NavigationMode = mode;
            }
        }

        /// <summary>
        /// Returns the form's NavigationMode, so after a dropped walking or flight request the
        /// previous mode is what comes back.
        /// </summary>
        public NavigationModes GetNavigationMode()
        {
            if (InvokeRequired)
            {
                var d = new DGetNavigationMode(GetNavigationMode);
                return (NavigationModes)Invoke(d);
            }
            else
            {
                return NavigationMode;
            }
        }

        public void SetRotateCameraByPoint(float fRotateXAxis, float fRotateYAxis, float fRotateZAxis, float fPointX,
            float fPointY, float fPointZ)
        {
            if (InvokeRequired)
            {
                var d = new DSetRotateCameraByPoint(SetRotateCameraByPoint);
                Invoke(d, fRotateXAxis, fRotateYAxis, fRotateZAxis, fPointX, fPointY, fPointZ);
            }
            else
            {
                IVIZZARD.SetRotateCameraByPoint(vizcore, fRotateXAxis, fRotateYAxis, fRotateZAxis, fPointX, fPointY,
                    fPointZ);
            }
        }


        /// <summary>
        /// Maps a screen pixel to a world position through the core pick; x and y are forwarded as
        /// given.
        /// </summary>
        public float[] GetModelXYPickWorldCoordPos(int x, int y)
        {
            if (InvokeRequired)
            {
                var d = new DGetModelXYPickWorldCoordPos(GetModelXYPickWorldCoordPos);
                return (float[])Invoke(d, x, y);
            }
            else
            {
                return IVIZZARD.GetModelXYPickWorldCoordPos(vizcore, x, y);
            }
        }
        
        /// <summary>
        /// Unlike note titles, the message text is forwarded without the 500-character cap.
        /// </summary>
        public void SetCustomMessage(int MessageIndex, bool Show, string message, int x, int y, FontSize fontSize,
            Color fontColor)
        {
            if (InvokeRequired)
            {
                var d = new DSetCustomMessage(SetCustomMessage);
                Invoke(d, MessageIndex, Show, message, x, y, fontSize, fontColor);
            }
            else
            {
                IVIZZARD.SetCustomMessage(vizcore, MessageIndex, Show, message, x, y, fontSize, fontColor);
            }
        }

        public void SetRotateCameraByPivot(float rotateX, float rotateY)
        {
            if (InvokeRequired)
            {
                var d = new DSetRotateCameraByPivot(SetRotateCameraByPivot);
                Invoke(d, rotateX, rotateY);
            }
            else
            {
                IVIZZARD.SetRotateCameraByPivot(vizcore, rotateX, rotateY);
            }
        }

        /// <summary>
        /// Forwards an avatar key state. On a press, walk-through key input is unlocked in the core
        /// first; a release leaves the lock as it is.
        /// </summary>
        public void SetAvatarControlKeyPress(int CmdIndex, bool Pressed)
        {
            if (InvokeRequired)
            {
                var d = new DSetAvatarControlKeyPress(SetAvatarControlKeyPress);
                Invoke(d, CmdIndex, Pressed);
            }
            else
            {
                if (Pressed)
                {
                    IVIZZARD.SetWalkThroughModeKeyInputLock(vizcore, false);
                }
                IVIZZARD.SetAvatarControlKeyPress(vizcore, CmdIndex, Pressed);
                // Keyboard focus moves to vizcore after every press or release, so later keyboard
                // events go to the viewer rather than to the control that had focus.
                vizcore.Focus();
            }
        }


        /// <summary>
        /// Picks and selects the model under a screen point; GetModelByScreenPos below does the
        /// pick through its own core call without a selection argument.
        /// </summary>
        public int SelectModelByScreenPos(int x, int y, bool AddSelectionNode)
        {
            if (InvokeRequired)
            {
                var d = new DSelectModelByScreenPos(SelectModelByScreenPos);
                return (int)Invoke(d, x, y, AddSelectionNode);
            }
            else
            {
                return IVIZZARD.SelectModelByScreenPos(vizcore, x, y, AddSelectionNode);
            }
        }

        public int GetModelByScreenPos(int x, int y)
        {
            if (InvokeRequired)
            {
                var d = new DGetModelByScreenPos(GetModelByScreenPos);
                return (int)Invoke(d, x, y);
            }
            else
            {
                return IVIZZARD.GetModelByScreenPos(vizcore, x, y);
            }
        }


        public float[] GetAvatarPosition()
        {
            if (InvokeRequired)
            {
                var d = new DGetAvatarPosition(GetAvatarPosition);
                return (float[])Invoke(d);
            }
            else
            {
                return IVIZZARD.GetAvatarPosition(vizcore);
            }
        }


        public float[] GetAvatarCameraPosition()
        {
            if (InvokeRequired)
            {
                var d = new DGetAvatarCameraPosition(GetAvatarCameraPosition);
                return (float[])Invoke(d);
            }
            else
            {
                return IVIZZARD.GetAvatarCameraPosition(vizcore);
            }
        }

        /// <summary>
        /// The two corners are forwarded unchanged; their order is not normalised here.
        /// </summary>
        public void SetBoxZoom(int x1, int y1, int x2, int y2)
        {
            if (InvokeRequired)
            {
                var d = new DSetBoxZoom(SetBoxZoom);
                Invoke(d, x1, y1, x2, y2);
            }
            else
            {
                IVIZZARD.SetBoxZoom(vizcore, x1, y1, x2, y2);
            }
        }

        /// <summary>
        /// Loads a review file into the core and then calls RefreshReviewItems so the form's review
        /// items match what was loaded.
        /// </summary>
        public void OpenReviewFile(string reviewFile)
        {
            if (InvokeRequired)
            {
                var d = new DOpenReviewFile(OpenReviewFile);
                Invoke(d, reviewFile);
            }
            else
            {
                // With no 3D file open the request is ignored: nothing is loaded or refreshed, and
                // the caller is not told.
                if (OpenFile3DManager.IsEmpty())
                    return;
                IVIZZARD.OpenReviewFile(vizcore, reviewFile);
                RefreshReviewItems();
            }
        }

        public void SaveReviewFile(string reviewFile)
        {
            if (InvokeRequired)
            {
                var d = new DSaveReviewFile(SaveReviewFile);
                Invoke(d, reviewFile);
            }
            else
            {
                // Same guard as OpenReviewFile; with nothing open, no file is written.
                if (OpenFile3DManager.IsEmpty())
                    return;
                IVIZZARD.SaveAsReviewFile(vizcore, reviewFile);
            }
        }

        public void SetObjectVisibleAction(PluginObjectVisibleAction action)
        {
            if (InvokeRequired)
            {
                var d = new DSetObjectVisibleAction(SetObjectVisibleAction);
                Invoke(d, action);
            }
            else
            {
                // The plug-in enum is cast to ObjectSelectionAction by its underlying integer
                // value, so the two enums must keep matching values; a value with no counterpart
                // is passed through unchecked.
                IVIZZARD.SetObjectSelectionAction(vizcore, (ObjectSelectionAction)action);
            }
        }

        /// <summary>
        /// Returns the core's alpha map for the given nodes directly, without a thread check.
        /// </summary>
        public SortedList<int, int> GetObjectsAlpha(int[] NodeIndex)
        {
            return IVIZZARD.GetObjectsAlpha(vizcore, NodeIndex);
        }

        public void SetSelectedObjectColorAndAlpha(Color color, int nAlphaPercent)
        {
            if (InvokeRequired)
            {
                var d = new DSetSelectedObjectColorAndAlpha(SetSelectedObjectColorAndAlpha);
                Invoke(d, color, nAlphaPercent);
            }
            else
            {
                IVIZZARD.SetSelectedObjectColor(vizcore, color);
                // The value sent to the core is the complement of nAlphaPercent: 30 becomes 70, 0
                // becomes 100 and 100 becomes 0. Values outside 0 to 100 are not clamped, so 120
                // would send -20.
                IVIZZARD.SetSelectedObjectAlpha(vizcore, 100 - nAlphaPercent);
            }
        }

        public void RestoreSelectedObjectColor()
        {
            if (InvokeRequired)
            {
                var d = new DRestoreSelectedObjectColor(RestoreSelectedObjectColor);
                Invoke(d);
            }
            else
            {
                IVIZZARD.RestoreSelectedObjectColor(vizcore);
            }
        }

        /// <summary>
        /// RestoreSelectedObjectColor restores colour only; this variant also restores alpha,
        /// undoing both settings made by SetSelectedObjectColorAndAlpha.
        /// </summary>
        public void RestoreSelectedObjectColorAndAlpha()
        {
            if (InvokeRequired)
            {
                var d = new DRestoreSelectedObjectColorAndAlpha(RestoreSelectedObjectColorAndAlpha);
                Invoke(d);
            }
            else
            {
                IVIZZARD.RestoreSelectedObjectColor(vizcore);
                IVIZZARD.RestoreSelectedObjectAlpha(vizcore);
            }
        }

        /// <summary>
        /// Same pair of restores, applied through the core's all-object calls instead of the
        /// selected-object ones.
        /// </summary>
        public void RestoreAllObjectColorAndAplha()
        {
            if (InvokeRequired)
            {
                var d = new DRestoreAllObjectColorAndAplha(RestoreAllObjectColorAndAplha);
                Invoke(d);
            }
            else
            {
                IVIZZARD.RestoreAllObjectColor(vizcore);
                IVIZZARD.RestoreAllObjectAlpha(vizcore);
            }
        }

        /// <summary>
        /// Returns the list the core builds; the two flags passed to GetAllObjects decide which
        /// objects it includes.
        /// </summary>
        public List<NodeVO> GetVisibleObjects()
        {
            if (InvokeRequired)
            {
                var d = new DGetVisibleObjects(GetVisibleObjects);
                return (List<NodeVO>)Invoke(d);
            }
            else
            {
                return IVIZZARD.GetAllObjects(vizcore, true, false);
            }
        }

        /// <summary>
        /// Moves the nodes in the core without a thread check; zerobased is forwarded unchanged.
        /// </summary>
        public void MoveObjects(int[] NodeIndex, float distanceX, float distanceY, float distanceZ, bool zerobased)
        {
            IVIZZARD.MoveObjects(vizcore, NodeIndex, distanceX, distanceY, distanceZ, zerobased);
        }

        public void RotateObjects(int[] NodeIndex, float rotateX, float rotateY, float rotateZ, bool zerobased,
            bool eachObject)
        {
            // Each angle is multiplied by the same constant in double precision and narrowed back
            // to float with Convert.ToSingle; the core receives only the scaled values.
            rotateX = Convert.ToSingle((rotateX * 0.01745329251994329509));
            rotateY = Convert.ToSingle((rotateY * 0.01745329251994329509));
            rotateZ = Convert.ToSingle((rotateZ * 0.01745329251994329509));
            IVIZZARD.RotateObjects(vizcore, NodeIndex, rotateX, rotateY, rotateZ, zerobased, eachObject);
        }

        /// <summary>
        /// Both section members go through CreateSection; this one always passes false for the
        /// part-section flag, while AddSectionCustomNPart lets the caller choose.
        /// </summary>
        public int AddSectionCustom(SectionTypes type)
        {
            if (InvokeRequired)
            {
                var d = new DAddSectionCustom(AddSectionCustom);
                return (int)Invoke(d, type);
            }
            else
            {
                return CreateSection(type, false);
            }
        }

        public int AddSectionCustomNPart(SectionTypes type, bool bPartSection)
        {
            if (InvokeRequired)
            {
                var d = new DAddSectionCustomNPart(AddSectionCustomNPart);
                return (int)Invoke(d, type, bPartSection);
            }
            else
            {
                return CreateSection(type, bPartSection);
            }
        }

        public bool SetAlignSectionItem(int id, SectionAlignTypes type)
        {
            if (InvokeRequired)
            {
                var d = new DSetAlignSectionItem(SetAlignSectionItem);
                return (bool)Invoke(d, id, type);
            }
            else
            {
                // AlignSectionItem receives only the align type, so id takes effect by selecting
                // that section first. When CurrenSection is null afterwards, false is returned and
                // AlignSectionItem is not called.
                sectionCtrl.SelectSection(id, false);
                SectionVO sv = sectionCtrl.CurrenSection;
                if (sv == null) return false;
                AlignSectionItem(type);
                return true;
            }
        }

        #endregion


    }
}
