/*
 * Routes outside service calls into the form's vizcore 3D control, mostly by handing the call to a
 * matching static helper on IVIZZARD. The calls cover navigation mode, camera moves, screen
 * picking, selection colour and alpha, object moves, sections, file export and part loading, the
 * model-changed flag and compartment boxes and groups. Every public method starts the same way:
 * off the UI thread it wraps itself in a delegate and calls Control.Invoke, which blocks until the
 * method has run again on the UI thread and then hands back its result. The Invoke result comes
 * back as object and is cast back to the method's return type. Some methods add checks before the
 * helper call, such as a product type, an open model, an authority file count, a file extension or
 * whether a compartment group exists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using AxVIZCore3DLib;

using PeldaNo;

using Jalrirel.VIZZARD.Interface;
using System.Collections.Generic;

namespace Jalrirel.VIZZARD.Main.KIOSK
{
    public partial class FrmKIOSK : DevExpress.XtraEditors.XtraForm, IVIZZARDService
    {
        #region IVIZZARDService method

        /// <summary>
        /// Sets the viewer's navigation mode on the UI thread; products that are not the manager
        /// product cannot enter walking or flight navigation.
        /// </summary>
        public void SetNavigationMode(NavigationModes mode)
        {
            // Invoke re-enters this same method on the UI thread, where InvokeRequired is false,
            // so the else branch runs once for each outside call.
            if (this.InvokeRequired)
            {
                DSetNavigationMode d = new DSetNavigationMode(SetNavigationMode);
                this.Invoke(d, new object[] { mode });
            }
            else
            {
                if(!Configuration.IsManagerProduct)
                {
                    // The blocked modes are dropped with no error and no signal to the caller, so
                    // the current mode stays in force.
                    if (mode == NavigationModes.Walking_Navigation || mode == NavigationModes.Flight_Navigation) return;
                }

                // Written through the form's NavigationMode member, the same one GetNavigationMode
                // reads back.
                this.NavigationMode = mode;
            }
        }
        /// <summary>
        /// Returns the mode last stored in NavigationMode, read on the UI thread.
        /// </summary>
        public NavigationModes GetNavigationMode()
        {
            if (this.InvokeRequired)
            {
                DGetNavigationMode d = new DGetNavigationMode(GetNavigationMode);
                // Invoke returns object, so the boxed enum is unboxed by the cast.
                return (NavigationModes)this.Invoke(d);
            }
            else
            {
                return this.NavigationMode;
            }
        }

        /// <summary>
        /// Passes three rotation values and a pivot point straight to vizcore; no range check is
        /// made here.
        /// </summary>
        public void SetRotateCameraByPoint(float fRotateXAxis, float fRotateYAxis, float fRotateZAxis, float fPointX, float fPointY, float fPointZ)
        {
            if (this.InvokeRequired)
            {
                DSetRotateCameraByPoint d = new DSetRotateCameraByPoint(SetRotateCameraByPoint);
                this.Invoke(d, new object[] { fRotateXAxis, fRotateYAxis, fRotateZAxis, fPointX, fPointY, fPointZ });
            }
            else
            {
                IVIZZARD.SetRotateCameraByPoint(vizcore, fRotateXAxis, fRotateYAxis, fRotateZAxis, fPointX, fPointY, fPointZ);
            }
        }

        /// <summary>
        /// Asks vizcore for the world position under screen point (x, y) and returns its float
        /// array as given.
        /// </summary>
        public float[] GetModelXYPickWorldCoordPos(int x, int y)
        {
            if (this.InvokeRequired)
            {
                DGetModelXYPickWorldCoordPos d = new DGetModelXYPickWorldCoordPos(GetModelXYPickWorldCoordPos);
                return (float[])this.Invoke(d, new object[] { x, y });
            }
            else
            {
                return IVIZZARD.GetModelXYPickWorldCoordPos(vizcore, x, y);
            }
        }

        /// <summary>
        /// Forwards an indexed on-screen text message with its position, font size and colour; Show
        /// decides whether that message index is displayed.
        /// </summary>
        public void SetCustomMessage(int MessageIndex, bool Show, string message, int x, int y, FontSize fontSize, System.Drawing.Color fontColor)
        {
            if (this.InvokeRequired)
            {
                DSetCustomMessage d = new DSetCustomMessage(SetCustomMessage);
                this.Invoke(d, new object[] { MessageIndex, Show, message, x, y, fontSize, fontColor });
            }
            else
            {
                IVIZZARD.SetCustomMessage(vizcore, MessageIndex, Show, message, x, y, fontSize, fontColor);
            }
        }

        public void SetRotateCameraByPivot(float rotateX, float rotateY)
        {
            if (this.InvokeRequired)
            {
                DSetRotateCameraByPivot d = new DSetRotateCameraByPivot(SetRotateCameraByPivot);
                this.Invoke(d, new object[] { rotateX, rotateY });
            }
            else
            {
                IVIZZARD.SetRotateCameraByPivot(vizcore, rotateX, rotateY);
            }
        }

        /// <summary>
        /// Forwards an avatar control command press or release to vizcore and then gives it
        /// keyboard focus.
        /// </summary>
        public void SetAvatarControlKeyPress(int CmdIndex, bool Pressed)
        {
            if (this.InvokeRequired)
            {
                DSetAvatarControlKeyPress d = new DSetAvatarControlKeyPress(SetAvatarControlKeyPress);
                this.Invoke(d, new object[] { CmdIndex, Pressed });
            }
            else
            {
                // Only a press unlocks walk-through key input. A release leaves the lock state as
                // it is.
                if (Pressed)
                {
                    IVIZZARD.SetWalkThroughModeKeyInputLock(vizcore, false);
                }
                IVIZZARD.SetAvatarControlKeyPress(vizcore, CmdIndex, Pressed);
                // Focus moves to the 3D control so that later keystrokes reach it rather than
                // whatever control made this call.
                vizcore.Focus();
            }
        }

        /// <summary>
        /// Picks the model at screen point (x, y) and returns the int that vizcore reports.
        /// AddSelectionNode is passed through unchanged.
        /// </summary>
        public int SelectModelByScreenPos(int x, int y, bool AddSelectionNode)
        {
            if (this.InvokeRequired)
            {
                DSelectModelByScreenPos d = new DSelectModelByScreenPos(SelectModelByScreenPos);
                return (int)this.Invoke(d, new object[] {x, y, AddSelectionNode});
            }
            else
            {
                return IVIZZARD.SelectModelByScreenPos(vizcore, x, y, AddSelectionNode);
            }
        }

        /// <summary>
        /// Same screen-point lookup as SelectModelByScreenPos but with no selection flag, returning
        /// vizcore's int result.
        /// </summary>
        public int GetModelByScreenPos(int x, int y)
        {
            if (this.InvokeRequired)
            {
                DGetModelByScreenPos d = new DGetModelByScreenPos(GetModelByScreenPos);
                return (int)this.Invoke(d, new object[] { x, y });
            }
            else
            {
                return IVIZZARD.GetModelByScreenPos(vizcore, x, y);
            }
        }

        /// <summary>
        /// Returns the avatar position array exactly as vizcore supplies it.
        /// </summary>
        public float[] GetAvatarPosition()
        {
            if (this.InvokeRequired)
            {
                DGetAvatarPosition d = new DGetAvatarPosition(GetAvatarPosition);
                return (float[])this.Invoke(d);
            }
            else
            {
                return IVIZZARD.GetAvatarPosition(vizcore);
            }
        }

        /// <summary>
        /// Returns the avatar camera position array; this is a separate query from
        /// GetAvatarPosition.
        /// </summary>
        public float[] GetAvatarCameraPosition()
        {
            if (this.InvokeRequired)
            {
                DGetAvatarCameraPosition d = new DGetAvatarCameraPosition(GetAvatarCameraPosition);
                return (float[])this.Invoke(d);
            }
            else
            {
                return IVIZZARD.GetAvatarCameraPosition(vizcore);
            }
        }

        /// <summary>
        /// Zooms to the screen rectangle with corners (x1, y1) and (x2, y2); the corners are passed
        /// on without reordering.
        /// </summary>
        public void SetBoxZoom(int x1, int y1, int x2, int y2)
        {
            if (this.InvokeRequired)
            {
                DSetBoxZoom d = new DSetBoxZoom(SetBoxZoom);
                this.Invoke(d, new object[] { x1, y1, x2, y2 });
            }
            else
            {
                IVIZZARD.SetBoxZoom(vizcore, x1, y1, x2, y2);
            }
        }

        /// <summary>
        /// Loads the given file into vizcore through IVIZZARD.OpenReviewFile.
        /// </summary>
        public void OpenReviewFile(string reviewFile)
        {
            if (this.InvokeRequired)
            {
                DOpenReviewFile d = new DOpenReviewFile(OpenReviewFile);
                this.Invoke(d, new object[] { reviewFile });
            }
            else
            {
                // When OpenFile3DManager reports that no 3D file is open, the call returns without
                // touching vizcore.
                if (OpenFile3DManager.IsEmpty()) return;
                IVIZZARD.OpenReviewFile(vizcore, reviewFile);
            }
        }

        /// <summary>
        /// Writes to the given path through IVIZZARD.SaveAsReviewFile, with the same no-open-model
        /// guard as OpenReviewFile.
        /// </summary>
        public void SaveReviewFile(string reviewFile)
        {
            if (this.InvokeRequired)
            {
                DSaveReviewFile d = new DSaveReviewFile(SaveReviewFile);
                this.Invoke(d, new object[] { reviewFile });
            }
            else
            {
                if (OpenFile3DManager.IsEmpty()) return;
                IVIZZARD.SaveAsReviewFile(vizcore, reviewFile);
            }
        }

        /// <summary>
        /// Casts one enum type to another. An enum cast keeps the underlying number, so the
        /// PluginObjectVisibleAction values must match the ObjectSelectionAction values one for
        /// one.
        /// </summary>
        public void SetObjectVisibleAction(PluginObjectVisibleAction action)
        {
            if (this.InvokeRequired)
            {
                DSetObjectVisibleAction d = new DSetObjectVisibleAction(SetObjectVisibleAction);
                this.Invoke(d, new object[] { action });
            }
            else
            {
                IVIZZARD.SetObjectSelectionAction(vizcore, (ObjectSelectionAction) action);
            }
        }

        /// <summary>
        /// Unlike most methods here it has no else branch. The Invoke path returns first, so the
        /// direct call runs only on the UI thread.
        /// </summary>
        public System.Collections.Generic.SortedList<int, int> GetObjectsAlpha(int[] NodeIndex)
        {
            if (this.InvokeRequired)
            {
                DGetObjectsAlpha d = new DGetObjectsAlpha(GetObjectsAlpha);
                return (System.Collections.Generic.SortedList<int, int>)this.Invoke(d, new object[] { NodeIndex });
            }
            return IVIZZARD.GetObjectsAlpha(vizcore, NodeIndex);
        }

        /// <summary>
        /// Applies one colour and one alpha value to the current selection; the alpha goes through
        /// two separate helper calls.
        /// </summary>
        public void SetSelectedObjectColorAndAlpha(System.Drawing.Color color, int nAlphaPercent)
        {
            if (this.InvokeRequired)
            {
                DSetSelectedObjectColorAndAlpha d = new DSetSelectedObjectColorAndAlpha(SetSelectedObjectColorAndAlpha);
                this.Invoke(d, new object[] { color, nAlphaPercent });
            }
            else
            {
                IVIZZARD.SetSelectedObjectColor(vizcore, color);
                // vizcore receives 100 minus the given percent, so a caller's 30 arrives as 70 and
                // 0 arrives as 100.
                IVIZZARD.SetSelectedObjectAlpha(vizcore, 100 - nAlphaPercent);
            }
        }

        /// <summary>
        /// Restores only the selection's colour and leaves its alpha as it is.
        /// </summary>
        public void RestoreSelectedObjectColor()
        {
            if (this.InvokeRequired)
            {
                DRestoreSelectedObjectColor d = new DRestoreSelectedObjectColor(RestoreSelectedObjectColor);
                this.Invoke(d);
            }
            else
            {
                IVIZZARD.RestoreSelectedObjectColor(vizcore);
            }
        }

        /// <summary>
        /// Restores both colour and alpha of the selection, colour first.
        /// </summary>
        public void RestoreSelectedObjectColorAndAlpha()
        {
            if (this.InvokeRequired)
            {
                DRestoreSelectedObjectColorAndAlpha d = new DRestoreSelectedObjectColorAndAlpha(RestoreSelectedObjectColorAndAlpha);
                this.Invoke(d);
            }
            else
            {
                IVIZZARD.RestoreSelectedObjectColor(vizcore);
                IVIZZARD.RestoreSelectedObjectAlpha(vizcore);
            }
        }

        /// <summary>
        /// Same as RestoreSelectedObjectColorAndAlpha but for all objects rather than just the
        /// selection.
        /// </summary>
        public void RestoreAllObjectColorAndAplha()
        {
            if (this.InvokeRequired)
            {
                DRestoreAllObjectColorAndAplha d = new DRestoreAllObjectColorAndAplha(RestoreAllObjectColorAndAplha);
                this.Invoke(d);
            }
            else
            {
                IVIZZARD.RestoreAllObjectColor(vizcore);
                IVIZZARD.RestoreAllObjectAlpha(vizcore);
            }
        }

        /// <summary>
        /// Returns the NodeVO list from IVIZZARD.GetAllObjects, called with the flag pair true,
        /// false.
        /// </summary>
        public List<NodeVO> GetVisibleObjects()
        {
            if (this.InvokeRequired)
            {
                DGetVisibleObjects d = new DGetVisibleObjects(GetVisibleObjects);
                return (List<NodeVO>)this.Invoke(d);
            }
            else
            {
                return IVIZZARD.GetAllObjects(vizcore, true, false);
            }
        }

        /// <summary>
        /// Moves the listed nodes by the given distances; zerobased is passed to vizcore unchanged.
        /// </summary>
        public void MoveObjects(int[] NodeIndex, float distanceX, float distanceY, float distanceZ, bool zerobased)
        {
            if (this.InvokeRequired)
            {
                DMoveObjects d = new DMoveObjects(MoveObjects);
                this.Invoke(d, new object[] { NodeIndex, distanceX, distanceY, distanceZ, zerobased });
                // Without this return the Invoke branch would fall through and move the nodes a
                // second time from the worker thread.
                return;
            }
            IVIZZARD.MoveObjects(vizcore, NodeIndex, distanceX, distanceY, distanceZ, zerobased);
        }

        /// <summary>
        /// Rotates the listed nodes. zerobased and eachObject are passed to vizcore unchanged.
        /// </summary>
        public void RotateObjects(int[] NodeIndex, float rotateX, float rotateY, float rotateZ, bool zerobased, bool eachObject)
        {
            if (this.InvokeRequired)
            {
                DRotateObjects d = new DRotateObjects(RotateObjects);
                this.Invoke(d, new object[] { NodeIndex, rotateX, rotateY, rotateZ, zerobased, eachObject });
                // Prevents a second, off-thread rotation after the marshalled call has finished.
                return;
            }
            IVIZZARD.RotateObjects(vizcore, NodeIndex, rotateX, rotateY, rotateZ, zerobased, eachObject);
        }

        #endregion

        #region IVIZZARDService method

        /// <summary>
        /// Creates a section of the given type through this form's CreateSection with the part flag
        /// off, and returns its int result.
        /// </summary>
        public int AddSectionCustom(SectionTypes type)
        {
            if (this.InvokeRequired)
            {
                DAddSectionCustom d = new DAddSectionCustom(AddSectionCustom);
                return (int)this.Invoke(d, new object[] { type });
            }
            else
            {
                return CreateSection(type, false);
            }
        }

        /// <summary>
        /// Same as AddSectionCustom but lets the caller choose the bPartSection flag that goes to
        /// CreateSection.
        /// </summary>
        public int AddSectionCustomNPart(SectionTypes type, bool bPartSection)
        {
            if (this.InvokeRequired)
            {
                DAddSectionCustomNPart d = new DAddSectionCustomNPart(AddSectionCustomNPart);
                return (int)this.Invoke(d, new object[] { type, bPartSection });
            }
            else
            {
                return CreateSection(type, bPartSection);
            }
        }

        public bool SetAlignSectionItem(int id, SectionAlignTypes type)
        {
            if (this.InvokeRequired)
            {
                DSetAlignSectionItem d = new DSetAlignSectionItem(SetAlignSectionItem);
                return (bool)this.Invoke(d, new object[] { id, type });
            }
            else
            {
                return false;
            }
        }

        public bool SetClippingSectionItem(int id, SectionClipingTypes type)
        {
            if (this.InvokeRequired)
            {
                DSetClippingSectionItem d = new DSetClippingSectionItem(SetClippingSectionItem);
                return (bool)this.Invoke(d, new object[] { id, type });
            }
            else
            {
                return false;
            }
        }

        public bool ChangeClipingDirectionSectionItem(int id)
        {
            if (this.InvokeRequired)
            {
                DChangeClipingDirectionSectionItem d = new DChangeClipingDirectionSectionItem(ChangeClipingDirectionSectionItem);
                return (bool)this.Invoke(d, new object[] { id });
            }
            else
            {
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Returns the int list that vizcore produces for a click event.
        /// </summary>
        public List<int> FireEventOnClick()
        {
            if (this.InvokeRequired)
            {
                DFireEventOnClick d = new DFireEventOnClick(FireEventOnClick);
                return (List<int>)this.Invoke(d);
            }
            else
            {
                return IVIZZARD.FireEventOnClick(vizcore);
            }
        }

        /// <summary>
        /// Builds the screen rectangle of the 3D viewing area from the form's screen origin, the
        /// model tree width and a fixed vertical offset.
        /// </summary>
        public Rectangle GetViewerAreaPoint()
        {
            if (this.InvokeRequired)
            {
                DGetViewerAreaPoint d = new DGetViewerAreaPoint(GetViewerAreaPoint);
                return (Rectangle)this.Invoke(d);
            }
            else
            {
                // Converting client point (0, 0) gives the top-left of the form's client area in
                // screen coordinates.
                Point pt = this.PointToScreen(new Point(0, 0));
                // The model tree width is subtracted only when ModelTree is on; otherwise the area
                // starts at the client's left edge.
                int navigationWidth = this.ModelTree ? IVIZZARD.GetModelNavigationWidth(vizcore) : 0;
                int optionHeight = 170;
                // Example: origin (100, 50), tree width 250, vizcore 1200 by 800 gives X 350, Y
                // 220, width 950 and height 800. The height is the control's full height even
                // though Y is shifted down.
                return new Rectangle(pt.X + navigationWidth, pt.Y+ optionHeight, vizcore.Width - navigationWidth, vizcore.Height);
            }
        }

        #region IVIZZARDService method

        /// <summary>
        /// Removes the node with this id through vizcore.
        /// </summary>
        public void DeleteNode(int nodeId)
        {
            if(this.InvokeRequired)
            {
                DDeleteNode d = new DDeleteNode(DeleteNode);
                this.Invoke(d, new object[] { nodeId });
            }
            else
            {
                IVIZZARD.DeleteNode(vizcore, nodeId);
            }
        }

        /// <summary>
        /// Exports one node to filePath and returns vizcore's success flag.
        /// </summary>
        public bool ExportNode(int nodeId, string filePath)
        {
            if (this.InvokeRequired)
            {
                DExportNode d = new DExportNode(ExportNode);
                return (bool)this.Invoke(d, new object[] { nodeId, filePath });
            }
            else
            {
                return IVIZZARD.ExportNode(vizcore, nodeId, filePath);
            }
        }

        /// <summary>
        /// Exports the listed nodes to a file of the given type and mode. It returns false at once
        /// when vizcore reports any authority files, and otherwise returns the export result.
        /// </summary>
        public bool ExportFile(string file, int[] Index, ExportFileType fileType, ExportFileMode fileMode)
        {
            if (this.InvokeRequired)
            {
                DExportFile d = new DExportFile(ExportFile);
                return (bool)this.Invoke(d, new object[] { file, Index, fileType, fileMode });
            }
            else
            {
                int authorityCount = IVIZZARD.GetAuthorityFileCount(vizcore);
                // Any nonzero count stops the export before the temporary file is touched.
                if (authorityCount != 0) return false;

                // The temporary file is export.viz inside vizcore's temporary folder, for example
                // C:\Temp\export.viz when that folder is C:\Temp.
                string strNoEmptyXmlFile = string.Format("{0}\\export.viz", IVIZZARD.TemporaryPath(vizcore));
                if (System.IO.File.Exists(strNoEmptyXmlFile))
                {
                    // Delete errors are swallowed, so a locked or read-only leftover does not stop
                    // the export from being attempted.
                    try
                    {
                        System.IO.File.Delete(strNoEmptyXmlFile);
                    }
                    catch (System.Exception)
                    {
                    }
                }

                bool isSuccess = IVIZZARD.ExportFile(vizcore, file, Index, fileType, fileMode);

                // The same file is deleted again after the export, so the temporary folder holds
                // no export.viz afterwards unless a delete failed.
                if (System.IO.File.Exists(strNoEmptyXmlFile))
                {
                    try
                    {
                        System.IO.File.Delete(strNoEmptyXmlFile);
                    }
                    catch (System.Exception)
                    {
                    }
                }
                return isSuccess;
            }
        }

        /// <summary>
        /// Loads a .dav or .viz file as a part. It returns false for a missing file or any other
        /// extension, and true once Open has been called.
        /// </summary>
        public bool OpenAsPart(string file)
        {
            if (this.InvokeRequired)
            {
                DOpenAsPart d = new DOpenAsPart(OpenAsPart);
                return (bool)this.Invoke(d, new object[] { file });
            }
            else
            {
                if (System.IO.File.Exists(file) == false) return false;

                // FileInfo.Extension includes the leading dot, and ToLower makes the check
                // case-insensitive, so "Model.VIZ" is accepted.
                System.IO.FileInfo fileinfo = new System.IO.FileInfo(file);
                if (fileinfo.Extension.ToLower().Equals(".dav") || fileinfo.Extension.ToLower().Equals(".viz"))
                {
                    // The read mode is set on vizcore before Open, so the following Open call runs
                    // with ALL_TO_PART in place.
                    IVIZZARD.SetReadVizAsPart(vizcore, ReadWriteModes.ALL_TO_PART);
                    this.Open(file, true);
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Same checks as OpenAsPart, but it sets the LEAF_ASM_TO_PART read mode before Open.
        /// </summary>
        public bool OpenAsAssemblyNode(string file)
        {
            if (this.InvokeRequired)
            {
                DOpenAsAssemblyNode d = new DOpenAsAssemblyNode(OpenAsAssemblyNode);
                return (bool)this.Invoke(d, new object[] { file });
            }
            else
            {
                if (System.IO.File.Exists(file) == false) return false;

                System.IO.FileInfo fileinfo = new System.IO.FileInfo(file);
                if (fileinfo.Extension.ToLower().Equals(".dav") || fileinfo.Extension.ToLower().Equals(".viz"))
                {
                    IVIZZARD.SetReadVizAsPart(vizcore, ReadWriteModes.LEAF_ASM_TO_PART);
                    this.Open(file, true);
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Saves the model as a part file and can reload it afterwards. It returns false when any
        /// authority files exist or when the extension is not .dav or .viz.
        /// </summary>
        public bool SaveAsPart(string file, bool ReloadModel)
        {
            if (this.InvokeRequired)
            {
                DSaveAsPart d = new DSaveAsPart(SaveAsPart);
                return (bool)this.Invoke(d, new object[] { file, ReloadModel });
            }
            else
            {
                int authorityCount = IVIZZARD.GetAuthorityFileCount(vizcore);
                if (authorityCount != 0) return false;

                // No existence check is made here because the path is a save target; only its
                // extension is tested.
                System.IO.FileInfo fileinfo = new System.IO.FileInfo(file);
                if (fileinfo.Extension.ToLower().Equals(".dav") || fileinfo.Extension.ToLower().Equals(".viz"))
                {
                    IVIZZARD.SetWriteVizAsPart(vizcore, ReadWriteModes.ALL_TO_PART);

                    // The saved type depends on the product, not on the path: under DAView a path
                    // ending in .viz is still saved as DAV.
                    SaveAsFileType savefiletype = SaveAsFileType.NONE;
                    if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                    {
                        savefiletype = SaveAsFileType.DAV;
                    }
                    else
                    {
                        savefiletype = SaveAsFileType.VIZ;
                    }

                    IVIZZARD.SaveFile(vizcore, file, savefiletype);
                    // The reload passes null for both other OpenFile3D arguments and happens after
                    // SaveFile returns.
                    if (ReloadModel) OpenFile3D(file, null, null);

                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Passes the password string to vizcore as is.
        /// </summary>
        public void SetPassword(string password)
        {
            if (this.InvokeRequired)
            {
                DSetPassword d = new DSetPassword(SetPassword);
                this.Invoke(d, new object[] { password });
            }
            else
            {
                IVIZZARD.SetPassword(vizcore, password);
            }
        }

        #endregion IVIZZARDService method

        #region IVIZZARDService method

        /// <summary>
        /// Stores the flag in the shared Configuration, where IsIgnoreModelChangedStatus reads it
        /// back; it is marshalled to the UI thread like every other call.
        /// </summary>
        public void IgnoreModelChangedStatus(bool ignore)
        {
            if (this.InvokeRequired)
            {
                DIgnoreModelChangedStatus d = new DIgnoreModelChangedStatus(IgnoreModelChangedStatus);
                this.Invoke(d, new object[] { ignore });
            }
            else
            {
                Configuration.IgnoreModelChangedStatus = ignore;
            }
        }

        /// <summary>
        /// Reads Configuration.IgnoreModelChangedStatus on the UI thread.
        /// </summary>
        public bool IsIgnoreModelChangedStatus()
        {
            if (this.InvokeRequired)
            {
                DIsIgnoreModelChangedStatus d = new DIsIgnoreModelChangedStatus(IsIgnoreModelChangedStatus);
                return (bool)this.Invoke(d);
            }
            else
            {
                return Configuration.IgnoreModelChangedStatus;
            }
        }

        #endregion IVIZZARDService method

        #region IVIZZARDService method

        public ReviewOptionVO GetReviewOption()
        {
            if (this.InvokeRequired)
            {
                DGetReviewOption d = new DGetReviewOption(GetReviewOption);
                return (ReviewOptionVO)this.Invoke(d);
            }
            else
            {
                return null;
            }
        }

        public void SetReviewOption(ReviewOptionVO item)
        {
            if (this.InvokeRequired)
            {
                DSetReviewOption d = new DSetReviewOption(SetReviewOption);
                this.Invoke(d, new object[] { item });
            }
            else
            {
            }
        }

        /// <summary>
        /// Returns vizcore's extended style for the item with this id.
        /// </summary>
        public ReviewExtStyle GetReviewExtStyle(int reviewId)
        {
            if (this.InvokeRequired)
            {
                DGetReviewExtStyle d = new DGetReviewExtStyle(GetReviewExtStyle);
                return (ReviewExtStyle)this.Invoke(d, new object[] { reviewId });
            }
            else
            {
                return IVIZZARD.GetReviewItemExtStyle(vizcore, reviewId);
            }
        }

        #endregion IVIZZARDService method

        #region COMPARTMENT BOX

        /// <summary>
        /// Adds a compartment box through AddSelectionBox with fixed colour and alpha values and
        /// the default SelectionBoxTypes value. It then attaches the box to a group and returns the
        /// box id.
        /// </summary>
        public int AddCompartmentBox(int groupId, string title, float minX, float minY, float minZ, float maxX, float maxY, float maxZ)
        {
            if (this.InvokeRequired)
            {
                DAddCompartmentBox d = new DAddCompartmentBox(AddCompartmentBox);
                return (int)this.Invoke(d, new object[] { groupId, title, minX, minY, minZ, maxX, maxY, maxZ });
            }
            else
            {
                // Min and Max put each axis in order, so corners given as minX 10 and maxX 2
                // produce a box running from 2 to 10.
                int ret =
                IVIZZARD.AddSelectionBox(vizcore,
                                         Math.Min(minX, maxX),
                                         Math.Min(minY, maxY),
                                         Math.Min(minZ, maxZ),
                                         Math.Max(minX, maxX),
                                         Math.Max(minY, maxY),
                                         Math.Max(minZ, maxZ),
                                         1.0f, 1.0f, 1.0f, 0.5f, 1.0f, 1.0f, 1.0f, 0.6f, title, default(SelectionBoxTypes));

                // A group id that does not exist is replaced with -1. For example, groupId 5 with
                // no group 5 attaches the box under -1 instead of failing.
                SetGroupToCompartmentBox((IsExistCompartmentGroup(groupId)) ? groupId : -1, ret);

                return ret;
            }
        }

        /// <summary>
        /// Renames the box by setting its selection-box title.
        /// </summary>
        public void RenameCompartmentBox(int boxId, string title)
        {
            if (this.InvokeRequired)
            {
                DRenameCompartmentBox d = new DRenameCompartmentBox(RenameCompartmentBox);
                this.Invoke(d, new object[] { boxId, title });
            }
            else
            {
                IVIZZARD.SetSelectionBoxTitle(vizcore, boxId, title);
            }
        }

        /// <summary>
        /// Resizes a box. Unlike AddCompartmentBox, the bounds are passed as given without Min/Max
        /// ordering.
        /// </summary>
        public void SetCompartmentBoxSize(int boxId, float minX, float minY, float minZ, float maxX, float maxY, float maxZ)
        {
            if (this.InvokeRequired)
            {
                DSetCompartmentBoxSize d = new DSetCompartmentBoxSize(SetCompartmentBoxSize);
                this.Invoke(d, new object[] { boxId, minX, minY, minZ, maxX, maxY, maxZ });
            }
            else
            {
                IVIZZARD.SetSelectionBoxSize(vizcore, boxId, minX, minY, minZ, maxX, maxY, maxZ);
            }
        }

        public void DeleteCompartmentBox(int boxId)
        {
            if (this.InvokeRequired)
            {
                DDeleteCompartmentBox d = new DDeleteCompartmentBox(DeleteCompartmentBox);
                this.Invoke(d, new object[] { boxId });
            }
            else
            {
                IVIZZARD.DeleteSelectionBox(vizcore, boxId);
            }
        }

        /// <summary>
        /// Deletes only selection boxes of type COMPARTMENT_BOX.
        /// </summary>
        public void DeleteAllCompartment()
        {
            if (this.InvokeRequired)
            {
                DDeleteAllCompartment d = new DDeleteAllCompartment(DeleteAllCompartment);
                this.Invoke(d);
            }
            else
            {
                IVIZZARD.DeleteAllSelectionBox(vizcore, SelectionBoxTypes.COMPARTMENT_BOX);
            }
        }

        /// <summary>
        /// Links a box to a group. Called directly from AddCompartmentBox on the UI thread, so
        /// there it skips the Invoke branch.
        /// </summary>
        public void SetGroupToCompartmentBox(int groupId, int boxId)
        {
            if (this.InvokeRequired)
            {
                DSetGroupToCompartmentBox d = new DSetGroupToCompartmentBox(SetGroupToCompartmentBox);
                this.Invoke(d, new object[] { groupId, boxId });
            }
            else
            {
                IVIZZARD.SetGroupToCompartmentBox(vizcore, groupId, boxId);
            }
        }

        /// <summary>
        /// Reports whether a compartment group exists. The id -1 is always reported as existing
        /// without asking vizcore.
        /// </summary>
        public bool IsExistCompartmentGroup(int groupId)
        {
            if (this.InvokeRequired)
            {
                DIsExistCompartmentGroup d = new DIsExistCompartmentGroup(IsExistCompartmentGroup);
                return (bool)this.Invoke(d, new object[] { groupId });
            }
            else
            {
                if (groupId == -1) return true;
                return IVIZZARD.IsExistCompartmentGroup(vizcore, groupId);
            }
        }

        public int AddCompartmentGroup(int groupId, string title)
        {
            if (this.InvokeRequired)
            {
                DAddCompartmentGroup d = new DAddCompartmentGroup(AddCompartmentGroup);
                return (int)this.Invoke(d, new object[] { groupId, title });
            }
            else
            {
                // groupId must be -1 or an existing group. Otherwise -1 is returned and vizcore is
                // not called; when the check passes, vizcore's return value is passed back.
                if (!IsExistCompartmentGroup(groupId))
                    return -1;
                else
                    return IVIZZARD.AddCompartmentGroup(vizcore, groupId, title);
            }
        }

        public void RenameCompartmentGroup(int groupId, string title)
        {
            if (this.InvokeRequired)
            {
                DRenameCompartmentGroup d = new DRenameCompartmentGroup(RenameCompartmentGroup);
                this.Invoke(d, new object[] { groupId, title });
            }
            else
            {
                // Missing groups are skipped without error. The title is then set through the same
                // SetSelectionBoxTitle helper used for boxes.
                if (!IsExistCompartmentGroup(groupId)) return;

                IVIZZARD.SetSelectionBoxTitle(vizcore, groupId, title);
            }
        }

        public void DeleteCompartmentGroup(int groupId)
        {
            if (this.InvokeRequired)
            {
                DDeleteCompartmentGroup d = new DDeleteCompartmentGroup(DeleteCompartmentGroup);
                this.Invoke(d, new object[] { groupId });
            }
            else
            {
                // Deletion runs only for -1 or an existing group.
                if (!IsExistCompartmentGroup(groupId)) return;

                IVIZZARD.DeleteCompartmentGroup(vizcore, groupId);
            }
        }

        /// <summary>
        /// Passes the file path to IVIZZARD.ImportCompoartment, spelled that way in the helper.
        /// </summary>
        public void ImportCompartment(string file)
        {
            if (this.InvokeRequired)
            {
                DImportCompartment d = new DImportCompartment(ImportCompartment);
                this.Invoke(d, new object[] { file });
            }
            else
            {
                IVIZZARD.ImportCompoartment(vizcore, file);
            }
        }

        /// <summary>
        /// Passes the file path to IVIZZARD.ExportCompoartment, the counterpart of
        /// ImportCompartment.
        /// </summary>
        public void ExportCompartment(string file)
        {
            if (this.InvokeRequired)
            {
                DExportCompartment d = new DExportCompartment(ExportCompartment);
                this.Invoke(d, new object[] { file });
            }
            else
            {
                IVIZZARD.ExportCompoartment(vizcore, file);
            }
        }

        /// <summary>
        /// Makes a single box visible; it always passes true and has no hide variant here.
        /// </summary>
        public void ShowCompartmentBox(int boxId)
        {
            if (this.InvokeRequired)
            {
                DShowCompartmentBox d = new DShowCompartmentBox(ShowCompartmentBox);
                this.Invoke(d, new object[] { boxId });
            }
            else
            {
                IVIZZARD.ShowSelectionBox(vizcore, boxId, true);
            }
        }

        /// <summary>
        /// Passes the group id to vizcore's ShowCompartmentGroup without checking that the group
        /// exists.
        /// </summary>
        public void ShowCompartmentGroup(int groupId)
        {
            if (this.InvokeRequired)
            {
                DShowCompartmentGroup d = new DShowCompartmentGroup(ShowCompartmentGroup);
                this.Invoke(d, new object[] { groupId });
            }
            else
            {
                IVIZZARD.ShowCompartmentGroup(vizcore, groupId);
            }
        }

        /// <summary>
        /// Sets compartment box display on or off. GetShowCompartmentBox reads the state back from
        /// vizcore.
        /// </summary>
        public void SetShowCompartmentBox(bool show)
        {
            if (this.InvokeRequired)
            {
                DSetShowCompartmentBox d = new DSetShowCompartmentBox(SetShowCompartmentBox);
                this.Invoke(d, new object[] { show });
            }
            else
            {
                IVIZZARD.ShowCompartmentBox(vizcore, show);
            }
        }

        public bool GetShowCompartmentBox()
        {
            if (this.InvokeRequired)
            {
                DGetShowCompartmentBox d = new DGetShowCompartmentBox(GetShowCompartmentBox);
                return (bool)this.Invoke(d);
            }
            else
            {
                return IVIZZARD.IsShowCompartmentBox(vizcore);
            }
        }

        /// <summary>
        /// Switches whether models inside compartments are shown. GetShowInnerModelCompartmentBox
        /// reads it back.
        /// </summary>
        public void SetShowInnerModelCompartmentBox(bool show)
        {
            if (this.InvokeRequired)
            {
                DSetShowInnerModelCompartmentBox d = new DSetShowInnerModelCompartmentBox(SetShowInnerModelCompartmentBox);
                this.Invoke(d, new object[] { show });
            }
            else
            {
                IVIZZARD.ShowCompartmentIncludeModel(vizcore, show);
            }
        }

        public bool GetShowInnerModelCompartmentBox()
        {
            if (this.InvokeRequired)
            {
                DGetShowInnerModelCompartmentBox d = new DGetShowInnerModelCompartmentBox(GetShowInnerModelCompartmentBox);
                return (bool)this.Invoke(d);
            }
            else
            {
                return IVIZZARD.IsShowCompartmentIncludeModel(vizcore);
            }
        }

        /// <summary>
        /// Enables or disables fit-to-screen for compartments; no getter is offered in this class.
        /// </summary>
        public void SetFitScreenCompartmentBox(bool fit)
        {
            if (this.InvokeRequired)
            {
                DSetFitScreenCompartmentBox d = new DSetFitScreenCompartmentBox(SetFitScreenCompartmentBox);
                this.Invoke(d, new object[] { fit });
            }
            else
            {
                IVIZZARD.EnableCompartmentFitScreen(vizcore, fit);
            }
        }

        #endregion COMPARTMENT BOX
    }
}
