/*
 * Exposes the main form's 3D viewer to plugins through IVIZZARDService. Every public method except
 * GetControls checks InvokeRequired. Off the UI thread it wraps itself in a delegate of matching
 * signature and calls Control.Invoke, which blocks the caller until the UI thread re-enters the
 * same method. On that second pass InvokeRequired is false, so the else branch runs. Most branches
 * make a static IVIZZARD call on the form's shared vizcore handle. Others read or write form state
 * such as GradationColor1/2, ViewAnimation, RenderMode and ribbon controls, and results come back
 * through Invoke as object and are cast to the declared type.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using PeldaNo;
using Jalrirel.VIZZARD.Interface;

#endregion Using directives

namespace Jalrirel.VIZZARD
{
    #region FrmMain class definitions

    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, IVIZZARDService
    {
        #region Event handler methodx exposed by plugins

        /// <summary>
        /// Returns whatever SHContrls holds, without the UI-thread marshaling the other members
        /// use.
        /// </summary>
        public List<BelreTro> GetControls { get { return this.SHContrls; } }

        private string[] AddDocumentsHandler(string file)
        {
            string[] files = file.Split(new char[] { '@' }, StringSplitOptions.RemoveEmptyEntries);
            // The read mode is set on vizcore before ImportFile runs, so the import starts with
            // DEFAULT already applied.
            IVIZZARD.SetReadVizAsPart(vizcore, ReadWriteModes.DEFAULT);
            return ImportFile(files, ReadWriteModes.DEFAULT);
        }

        /// <summary>
        /// Off the UI thread this re-enters itself through Invoke; on the UI thread it hands off to
        /// New().
        /// </summary>
        public void CloseDocument()
        {
            if (InvokeRequired)
            {
                // The parameterless delegate type makes the method group bind to this overload
                // rather than CloseDocument(bool), because C# picks the overload whose signature
                // matches the delegate.
                DCloseDocument mydelegate = new DCloseDocument(CloseDocument);
                Invoke(mydelegate);
            }
            else
            {
                New();
            }
        }

        /// <summary>
        /// Same marshaling as the parameterless overload, but saveOrNot is carried through to
        /// New(bool).
        /// </summary>
        public void CloseDocument(bool saveOrNot)
        {
            if (this.InvokeRequired)
            {
                DCloseDocumentWithSaveOrNot mydelegate = new DCloseDocumentWithSaveOrNot(CloseDocument);
                // Arguments are boxed into an object array in parameter order, and Invoke unpacks
                // them positionally, so the array order must match the DCloseDocumentWithSaveOrNot
                // signature.
                this.Invoke(mydelegate, new object[] { saveOrNot });
            }
            else
            {
                New(saveOrNot);
            }
        }

        /// <summary>
        /// Reads the open-file list from OpenFile3DManager on the UI thread and returns it to the
        /// caller on any thread.
        /// </summary>
        public List<String> GetOpenedFileList()
        {
            if (this.InvokeRequired)
            {
                DGetOpenedFileList mydelegate = new DGetOpenedFileList(GetOpenedFileList);
                // Invoke returns object, so the list produced on the UI thread is cast back to its
                // declared type here.
                return (List<String>)this.Invoke(mydelegate);
            }
            else
            {
                List<String> Files = OpenFile3DManager.GetFileList();
                return Files;
            }
        }

        /// <summary>
        /// Asks OpenFile3DManager whether the given path is among the opened files.
        /// </summary>
        public bool IsOpenedFile(String file)
        {
            if (this.InvokeRequired)
            {
                DIsOpenedFile mydelegate = new DIsOpenedFile(IsOpenedFile);
                // This is an unboxing cast, so it succeeds only because the re-entered call
                // returns a bool.
                return (Boolean)this.Invoke(mydelegate, new object[] { file });
            }
            else
            {
                bool check = OpenFile3DManager.IsOpenedFile(file);
                return check;
            }
        }

        /// <summary>
        /// Returns the viewer's full part list from IVIZZARD.GetAllParts.
        /// </summary>
        public List<NodeVO> GetAllParts()
        {
            if (this.InvokeRequired)
            {
                DGetAllParts mydelegate = new DGetAllParts(GetAllParts);
                return (List<NodeVO>)this.Invoke(mydelegate);
            }
            else
            {
                List<NodeVO> valuelist = IVIZZARD.GetAllParts(this.vizcore);
                return valuelist;
            }
        }

        /// <summary>
        /// Same pattern as GetAllParts, but queries IVIZZARD.GetVisibleParts.
        /// </summary>
        public List<NodeVO> GetVisibleParts()
        {
            if (this.InvokeRequired)
            {
                DGetVisibleParts mydelegate = new DGetVisibleParts(GetVisibleParts);
                return (List<NodeVO>)this.Invoke(mydelegate);
            }
            else
            {
                List<NodeVO> valuelist = IVIZZARD.GetVisibleParts(this.vizcore);
                return valuelist;
            }
        }

        /// <summary>
        /// Returns one root node, whereas GetRootKeys below returns a list.
        /// </summary>
        public NodeVO GetRootKey()
        {
            if (this.InvokeRequired)
            {
                DGetRootKey mydelegate = new DGetRootKey(GetRootKey);
                return (NodeVO)this.Invoke(mydelegate);
            }
            else
            {
                NodeVO valuelist = IVIZZARD.GetRootKey(this.vizcore);
                return valuelist;
            }
        }

        /// <summary>
        /// Forwards the node index and flag to IVIZZARD.SetVisible, with the fourth argument fixed
        /// to true.
        /// </summary>
        public void ShowObject(int nNodexIndex, bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowObject mydelegate = new DShowObject(ShowObject);
                this.Invoke(mydelegate, new object[] { nNodexIndex, bShow });
            }
            else
            {
                IVIZZARD.SetVisible(this.vizcore, nNodexIndex, bShow, true);
            }
        }

        /// <summary>
        /// Shows or hides everything at once. It does not loop over nodes; it goes through the
        /// selection-action path.
        /// </summary>
        public void ShowAll(bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowAll mydelegate = new DShowAll(ShowAll);
                this.Invoke(mydelegate, new object[] { bShow });
            }
            else
            {
                // true maps to SHOW_ALL and false to HIDE_ALL, the same call
                // SetObjectSelectionAction makes for those actions.
                if (bShow) IVIZZARD.SetObjectSelectionAction(this.vizcore, ObjectSelectionAction.SHOW_ALL);
                else IVIZZARD.SetObjectSelectionAction(this.vizcore, ObjectSelectionAction.HIDE_ALL);
            }
        }

        /// <summary>
        /// Selects or deselects one node, and passes bFocusModelTree through unchanged.
        /// </summary>
        public void SetSelected(int nNodeIndex, bool bSelect, bool bFocusModelTree)
        {
            if (this.InvokeRequired)
            {
                DSetSelected mydelegate = new DSetSelected(SetSelected);
                this.Invoke(mydelegate, new object[] { nNodeIndex, bSelect, bFocusModelTree });
            }
            else
            {
                IVIZZARD.SetSelected(this.vizcore, nNodeIndex, bSelect, bFocusModelTree);
            }
        }

        /// <summary>
        /// Multi-node form of SetSelected. The whole index array and the three flags travel through
        /// Invoke as one call.
        /// </summary>
        public void SetSelectedMulti(int[] NodeIndex, bool Selected, bool FocusModelTree, bool Focus)
        {
            if (this.InvokeRequired)
            {
                DSetSelectedMulti mydelegate = new DSetSelectedMulti(SetSelectedMulti);
                this.Invoke(mydelegate, new object[] { NodeIndex, Selected, FocusModelTree, Focus });
            }
            else
            {
                IVIZZARD.SetSelectedMulti(this.vizcore, NodeIndex, Selected, FocusModelTree, Focus);
            }
        }

        /// <summary>
        /// Reports the selection state of one node as returned by IVIZZARD.IsSelected.
        /// </summary>
        public bool IsSelected(int nNodexIndex)
        {
            if (this.InvokeRequired)
            {
                DIsSelected mydelegate = new DIsSelected(IsSelected);
                return (bool)this.Invoke(mydelegate, new object[] { nNodexIndex });
            }
            else
            {
                return IVIZZARD.IsSelected(this.vizcore, nNodexIndex);
            }
        }

        /// <summary>
        /// Selects every node through IVIZZARD.SelectAll.
        /// </summary>
        public void SelectAll()
        {
            if (this.InvokeRequired)
            {
                DSelectAll mydelegate = new DSelectAll(SelectAll);
                this.Invoke(mydelegate);
            }
            else
            {
                IVIZZARD.SelectAll(this.vizcore);
            }
        }       

        /// <summary>
        /// Fits the view to the model through IVIZZARD.FitAll.
        /// </summary>
        public void FitAll()
        {
            if (this.InvokeRequired)
            {
                DFitAll mydelegate = new DFitAll(FitAll);
                this.Invoke(mydelegate);
            }
            else
            {
                IVIZZARD.FitAll(this.vizcore);
            }
        }

        /// <summary>
        /// Only stores the two colours in the form's GradationColor1 and GradationColor2
        /// properties. It makes no IVIZZARD call; GetBackgroundOption later reads these same
        /// properties back.
        /// </summary>
        public void SetBackgroundColor(Color color1, Color color2)
        {
            if (this.InvokeRequired)
            {
                DSetBackgroundColor mydelegate = new DSetBackgroundColor(SetBackgroundColor);
                this.Invoke(mydelegate, new object[] { color1, color2 });
            }
            else
            {
                GradationColor1 = color1;
                GradationColor2 = color2;
            }
        }

        /// <summary>
        /// The background mode, unlike the colours, is applied directly to vizcore.
        /// </summary>
        public void SetBackgroundMode(BackgroundModes mode)
        {
            if (this.InvokeRequired)
            {
                DSetBackgroundMode mydelegate = new DSetBackgroundMode(SetBackgroundMode);
                this.Invoke(mydelegate, new object[] { mode });
            }
            else
            {
                IVIZZARD.SetBackgroundMode(this.vizcore, mode);
            }
        }

        /// <summary>
        /// Builds a fresh BackgroundOptionVO on each call from two sources: the colours come from
        /// the form properties, and the mode comes from vizcore.
        /// </summary>
        public BackgroundOptionVO GetBackgroundOption()
        {
            if (this.InvokeRequired)
            {
                DBackgroundOption mydelegate = new DBackgroundOption(GetBackgroundOption);
                return (BackgroundOptionVO)this.Invoke(mydelegate);
            }
            else
            {
                BackgroundOptionVO data = new BackgroundOptionVO();
                data.BackColor1 = GradationColor1;
                data.BackColor2 = GradationColor2;
                data.BackgroudMode = IVIZZARD.GetBackgroundMode(this.vizcore);
                return data;
            }
        }

        /// <summary>
        /// Returns the currently selected parts as reported by vizcore.
        /// </summary>
        public  List<NodeVO> GetSelectedParts()
        {
            if (this.InvokeRequired)
            {
                DGetSelectedParts mydelegate = new DGetSelectedParts(GetSelectedParts);
                return (List<NodeVO>)this.Invoke(mydelegate);
            }
            else
            {
                List<NodeVO> valuelist = IVIZZARD.GetSelectedParts(this.vizcore);
                return valuelist;
            }
        }

        /// <summary>
        /// List counterpart of GetRootKey.
        /// </summary>
        public List<NodeVO> GetRootKeys()
        {
            if (this.InvokeRequired)
            {
                DGetRootKeys mydelegate = new DGetRootKeys(GetRootKeys);
                return (List<NodeVO>)this.Invoke(mydelegate);
            }
            else
            {
                List<NodeVO> valuelist = IVIZZARD.GetRootKeys(this.vizcore);
                return valuelist;
            }
        }

        /// <summary>
        /// Looks up one user-defined property value of a node by key.
        /// </summary>
        public String GetPropertyStr(int NodeIndex, String key)
        {
            if (this.InvokeRequired)
            {
                DGetPropertyStr mydelegate = new DGetPropertyStr(GetPropertyStr);
                return (String)this.Invoke(mydelegate, new object[] { NodeIndex, key });
            }
            else
            {
                String value = IVIZZARD.GetUserDefinedPropertyStr(this.vizcore, NodeIndex, key);
                return value;
            }
        }

        /// <summary>
        /// Tests whether the node has a user-defined property with the given key.
        /// </summary>
        public bool HasProperty(int NodeIndex, String strkey)
        {
            if (this.InvokeRequired)
            {
                DHasProperty mydelegate = new DHasProperty(HasProperty);
                return (bool)this.Invoke(mydelegate, new object[] { NodeIndex, strkey });
            }
            else
            {
                bool value = IVIZZARD.HasUserDefinedProperty(this.vizcore, NodeIndex, strkey);
                return value;
            }
        }

        /// <summary>
        /// Returns every user-defined property of a node as a key-to-value map.
        /// </summary>
        public Dictionary<string, string> GetPropertyData(int NodeIndex)
        {
            if (this.InvokeRequired)
            {
                DGetPropertyData mydelegate = new DGetPropertyData(GetPropertyData);
                return (Dictionary<string, string>)this.Invoke(mydelegate, new object[] { NodeIndex });
            }
            else
            {
                Dictionary<string, string> value = IVIZZARD.GetUserDefinedPropertyMap(this.vizcore, NodeIndex);
                return value;
            }
        }

        /// <summary>
        /// Forwards the mode to IVIZZARD.ChangeObjectSelectionMode.
        /// </summary>
        public void SetObjectSelectionMode(ObjectSelectionModes mode)
        {
            if (this.InvokeRequired)
            {
                DSetObjectSelectionMode mydelegate = new DSetObjectSelectionMode(SetObjectSelectionMode);
                this.Invoke(mydelegate, new object[] { mode });
            }
            else
            {
                IVIZZARD.ChangeObjectSelectionMode(this.vizcore, mode);
            }
        }

        /// <summary>
        /// Lets plugins use their own action enum instead of the viewer's.
        /// </summary>
        public void SetObjectSelectionAction(PluginObjectSelectionActions action)
        {
            if (this.InvokeRequired)
            {
                DSetObjectSelectionAction mydelegate = new DSetObjectSelectionAction(SetObjectSelectionAction);
                this.Invoke(mydelegate, new object[] { action });
            }
            else
            {
                // An enum-to-enum cast converts by underlying number, not by name. A plugin value
                // numbered 3 becomes whichever ObjectSelectionAction member is numbered 3, and a
                // number with no matching member passes through without an error.
                IVIZZARD.SetObjectSelectionAction(this.vizcore, (ObjectSelectionAction)action);
            }
        }

        /// <summary>
        /// Returns the camera to its initial position through IVIZZARD.ViewInitPosition.
        /// </summary>
        public void ViewInitPosition()
        {
            if (this.InvokeRequired)
            {
                DViewInitPosition mydelegate = new DViewInitPosition(ViewInitPosition);
                this.Invoke(mydelegate);
            }
            else
            {
                IVIZZARD.ViewInitPosition(this.vizcore);
            }
        }

        /// <summary>
        /// Uses the form's current ViewAnimation setting to decide whether the focus is animated.
        /// </summary>
        public void FocusObject(FocusObjectModes mode)
        {
            if (this.InvokeRequired)
            {
                DFocusObject mydelegate = new DFocusObject(FocusObject);
                this.Invoke(mydelegate, new object[] { mode });
            }
            else
            {
                IVIZZARD.FocusObject(this.vizcore, mode, this.ViewAnimation);
            }
        }

        /// <summary>
        /// Lets the caller choose animation for this one focus without changing the form's setting.
        /// </summary>
        public void FocusObject(FocusObjectModes mode, bool Animation)
        {
            if (this.InvokeRequired)
            {
                DFocusObjectByAnimation mydelegate = new DFocusObjectByAnimation(FocusObject);
                this.Invoke(mydelegate, new object[] { mode, Animation } );
            }
            else
            {
                // ViewAnimation is captured before the call and written back after it, so whatever
                // the focus call does to it, the form keeps its earlier value. For example, with
                // ViewAnimation true and Animation false it is true again afterwards.
                bool AniBeforeVal = this.ViewAnimation;

                IVIZZARD.FocusObject(this.vizcore, mode, Animation);

                this.ViewAnimation = AniBeforeVal;
            }
        }

        /// <summary>
        /// Same as the two-argument overload, with ZoomRatio also passed to IVIZZARD.FocusObject.
        /// </summary>
        public void FocusObject(FocusObjectModes mode, bool Animation, float ZoomRatio)
        {
            if (this.InvokeRequired)
            {
                DFocusObjectByAnimationAndZoom mydelegate = new DFocusObjectByAnimationAndZoom(FocusObject);
                this.Invoke(mydelegate, new object[] { mode, Animation, ZoomRatio });
            }
            else
            {
                // Saves ViewAnimation so it can be restored after the call, as in the overload
                // above.
                bool AniBeforeVal = this.ViewAnimation;

                IVIZZARD.FocusObject(this.vizcore, mode, Animation, ZoomRatio);

                this.ViewAnimation = AniBeforeVal;
            }
        }

        /// <summary>
        /// Reads the form's ViewAnimation property, not vizcore. This is the flag the one-argument
        /// FocusObject uses.
        /// </summary>
        public bool GetAutoAnimationMode()
        {
            if (this.InvokeRequired)
            {
                DGetAutoAnimationMode mydelegate = new DGetAutoAnimationMode(GetAutoAnimationMode);
                return (bool)this.Invoke(mydelegate);
            }
            else
            {
                return this.ViewAnimation;
            }
        }

        /// <summary>
        /// Writes ViewAnimation, which changes how later FocusObject(mode) calls animate.
        /// </summary>
        public void SetAutoAnimationMode(bool enable)
        {
            if (this.InvokeRequired)
            {
                DSetAutoAnimationMode mydelegate = new DSetAutoAnimationMode(SetAutoAnimationMode);
                this.Invoke(mydelegate, new object[] { enable });
            }
            else
            {
                this.ViewAnimation = enable;
            }
        }

        /// <summary>
        /// Stores the flag in the form's ShowAutoFit property.
        /// </summary>
        public void SetShowAutoFitMode(bool enable)
        {
            if (this.InvokeRequired)
            {
                DSetShowAutoFitMode mydelegate = new DSetShowAutoFitMode(SetShowAutoFitMode);
                this.Invoke(mydelegate, new object[] { enable });
            }
            else
            {
                this.ShowAutoFit = enable;
            }
        }

        /// <summary>
        /// Stores the flag in the form's InertiaRotate property.
        /// </summary>
        public void SetInertiaRotate(bool enable)
        {
            if (this.InvokeRequired)
            {
                DSetInertiaRotate mydelegate = new DSetInertiaRotate(SetInertiaRotate);
                this.Invoke(mydelegate, new object[] { enable });
            }
            else
            {
                this.InertiaRotate = enable;
            }
        }

        /// <summary>
        /// Zooms by the given mode and ratio through IVIZZARD.Zoom.
        /// </summary>
        public void Zoom(ZoomModes mode, float fRatio)
        {
            if (this.InvokeRequired)
            {
                DZoom mydelegate = new DZoom(Zoom);
                this.Invoke(mydelegate, new object[] { mode, fRatio });
            }
            else
            {
                IVIZZARD.Zoom(this.vizcore, mode, fRatio);
            }
        }

        /// <summary>
        /// Forwards the camera mode to vizcore.
        /// </summary>
        public void SetCameraMode(CameraModes mode)
        {
            if (this.InvokeRequired)
            {
                DSetCameraMode mydelegate = new DSetCameraMode(SetCameraMode);
                this.Invoke(mydelegate, new object[] { mode });
            }
            else
            {
                IVIZZARD.SetCameraMode(vizcore, mode);
            }
        }

        /// <summary>
        /// Sets the colour applied to selected objects.
        /// </summary>
        public void SetSelectedObjectColor(Color color)
        {
            if (this.InvokeRequired)
            {
                DSetSelectedObjectColor mydelegate = new DSetSelectedObjectColor(SetSelectedObjectColor);
                this.Invoke(mydelegate, new object[] { color });
            }
            else
            {
                IVIZZARD.SetSelectedObjectColor(this.vizcore, color);
            }
        }

        /// <summary>
        /// Resets the colour of all objects through IVIZZARD.RestoreAllObjectColor.
        /// </summary>
        public void RestoreAllObjectColor()
        {
            if (this.InvokeRequired)
            {
                DRestoreAllObjectColor mydelegate = new DRestoreAllObjectColor(RestoreAllObjectColor);
                this.Invoke(mydelegate);
            }
            else
            {
                IVIZZARD.RestoreAllObjectColor(this.vizcore);
            }
        }

        /// <summary>
        /// Restores alpha only on the selected objects; RestoreAllObjectAlpha below covers every
        /// object.
        /// </summary>
        public void RestoreSelectedObjectAlpha()
        {
            if (this.InvokeRequired)
            {
                DRestoreSelectedObjectAlpha mydelegate = new DRestoreSelectedObjectAlpha(RestoreSelectedObjectAlpha);
                this.Invoke(mydelegate);
            }
            else
            {
                IVIZZARD.RestoreSelectedObjectAlpha(this.vizcore);
            }
        }

        /// <summary>
        /// Restores alpha on every object through IVIZZARD.RestoreAllObjectAlpha.
        /// </summary>
        public void RestoreAllObjectAlpha()
        {
            if (this.InvokeRequired)
            {
                DRestoreAllObjectAlpha mydelegate = new DRestoreAllObjectAlpha(RestoreAllObjectAlpha);
                this.Invoke(mydelegate);
            }
            else
            {
                IVIZZARD.RestoreAllObjectAlpha(this.vizcore);
            }
        }

        /// <summary>
        /// The Color struct comes back boxed through Invoke and is unboxed by the cast.
        /// </summary>
        public Color GetSelectedObjectColor()
        {
            if (this.InvokeRequired)
            {
                DGetSelectedObjectColor mydelegate = new DGetSelectedObjectColor(GetSelectedObjectColor);
                return (Color)this.Invoke(mydelegate);
            }
            else
            {
                return IVIZZARD.GetSelectedObjectColor(this.vizcore);
            }
        }

        /// <summary>
        /// Returns the selected objects' alpha as an int from vizcore.
        /// </summary>
        public int GetSelectedObjectAlpha()
        {
            if (this.InvokeRequired)
            {
                DGetSelectedObjectAlpha mydelegate = new DGetSelectedObjectAlpha(GetSelectedObjectAlpha);
                return (int)this.Invoke(mydelegate);
            }
            else
            {
                return IVIZZARD.GetSelectedObjectAlpha(this.vizcore);
            }
        }

        /// <summary>
        /// Passes the value to IVIZZARD.SetSelectedObjectAlpha without range checking.
        /// </summary>
        public void SetSelectedObjectAlpha(int nAlphaPercent)
        {
            if (this.InvokeRequired)
            {
                DSetSelectedObjectAlpha mydelegate = new DSetSelectedObjectAlpha(SetSelectedObjectAlpha);
                this.Invoke(mydelegate, new object[] { nAlphaPercent });
            }
            else
            {
                IVIZZARD.SetSelectedObjectAlpha(this.vizcore, nAlphaPercent);
            }
        }

        /// <summary>
        /// Moves the selected objects by the three axis distances given.
        /// </summary>
        public void MoveSelectedObject(float distanceX, float distanceY, float distanceZ)
        {
            if (this.InvokeRequired)
            {
                DMoveSelectedObject mydelegate = new DMoveSelectedObject(MoveSelectedObject);
                this.Invoke(mydelegate, new object[] { distanceX, distanceY, distanceZ });
            }
            else
            {
                IVIZZARD.MoveSelectedObject(this.vizcore, distanceX, distanceY, distanceZ);
            }
        }

        /// <summary>
        /// Rotates the selected objects by the three axis angles given.
        /// </summary>
        public void RotateSelectedObject(float angleX, float angleY, float angleZ)
        {
            if (this.InvokeRequired)
            {
                DRotateSelectedObject mydelegate = new DRotateSelectedObject(RotateSelectedObject);
                this.Invoke(mydelegate, new object[] { angleX, angleY, angleZ });
            }
            else
            {
                IVIZZARD.RotateSelectedObject(this.vizcore, angleX, angleY, angleZ);
            }
        }

        /// <summary>
        /// Keeps the form's RenderMode and the viewer's mode in step.
        /// </summary>
        public void SetRenderMode(RenderModes mode)
        {
            if (this.InvokeRequired)
            {
                DSetRenderMode mydelegate = new DSetRenderMode(SetRenderMode);
                this.Invoke(mydelegate, new object[] { mode });
            }
            else
            {
                // The form property is written before vizcore is told, so both hold the same mode
                // once the method returns.
                this.RenderMode = mode;
                IVIZZARD.SetRenderMode(this.vizcore, mode);
            }
        }

        /// <summary>
        /// Only sets the form's ProgressiveRender property. GetRenderProgressive below reads from
        /// vizcore instead.
        /// </summary>
        public void SetRenderProgressive(bool bEnable)
        {
            if (this.InvokeRequired)
            {
                DSetRenderProgressive mydelegate = new DSetRenderProgressive(SetRenderProgressive);
                this.Invoke(mydelegate, new object[] { bEnable });
            }
            else
            {
                this.ProgressiveRender = bEnable;
            }
        }
 
        /// <summary>
        /// Reads the progressive flag from vizcore rather than from the form property.
        /// </summary>
        public bool GetRenderProgressive()
        {
            if (this.InvokeRequired)
            {
                DGetRenderProgressive mydelegate = new DGetRenderProgressive(GetRenderProgressive);
                return (bool)this.Invoke(mydelegate);
            }
            else
            {
                return IVIZZARD.GetRenderProgressive(this.vizcore);
            }
        }

        /// <summary>
        /// Enables or disables the progressive-rendering ribbon button.
        /// </summary>
        public void EnableProgressiveModeUI(bool Enable)
        {
            if (this.InvokeRequired)
            {
                DEnableProgressiveModeUI mydelegate = new DEnableProgressiveModeUI(EnableProgressiveModeUI);
                this.Invoke(mydelegate, new object[] { Enable });
            }
            else
            {
                this.btnControlProgressiveRendering.Enabled = Enable;
            }
        }

        /// <summary>
        /// Reports that button's Enabled state.
        /// </summary>
        public bool IsEnableProgressiveModeUI()
        {
            if (this.InvokeRequired)
            {
                DIsEnableProgressiveModeUI mydelegate = new DIsEnableProgressiveModeUI(IsEnableProgressiveModeUI);
                return (bool)this.Invoke(mydelegate);
            }
            else
            {
                return this.btnControlProgressiveRendering.Enabled;
            }
        }

        /// <summary>
        /// Writes only the culling ribbon control's EditValue. IsAuto true shows "Auto"; otherwise
        /// the size is shown as text, so 50 becomes "50".
        /// </summary>
        public void SetRenderCulling(bool bEnable, int nSize, bool IsAuto)
        {
            if (this.InvokeRequired)
            {
                DSetRenderCulling mydelegate = new DSetRenderCulling(SetRenderCulling);
                this.Invoke(mydelegate, new object[] { bEnable, nSize, IsAuto});
            }
            else
            {
                if(IsAuto)
                {
                    this.btnControlCulling.EditValue = "Auto";
                }
                else
                {
                    this.btnControlCulling.EditValue = nSize.ToString();
                }
            }
        }

        /// <summary>
        /// Returns the culling value held by vizcore.
        /// </summary>
        public int GetRenderCulling()
        {
            if (this.InvokeRequired)
            {
                DGetRenderCulling mydelegate = new DGetRenderCulling(GetRenderCulling);
                return (int)this.Invoke(mydelegate);
            }
            else
            {
                return IVIZZARD.GetRenderCulling(this.vizcore);
            }
        }

        /// <summary>
        /// Resets the transform of the selected objects through
        /// IVIZZARD.ResetSelectedObjectTransform.
        /// </summary>
        public void RestoreSelectedObjectTransform()
        {
            if (this.InvokeRequired)
            {
                DRestoreSelectedObjectTransform mydelegate = new DRestoreSelectedObjectTransform(RestoreSelectedObjectTransform);
                this.Invoke(mydelegate);
            }
            else
            {
                IVIZZARD.ResetSelectedObjectTransform(this.vizcore);
            }
        }

        /// <summary>
        /// Resets every object's transform through IVIZZARD.ResetAllObjectTransform.
        /// </summary>
        public void RestoreAllObjectTransform()
        {
            if (this.InvokeRequired)
            {
                DRestoreAllObjectTransform mydelegate = new DRestoreAllObjectTransform(RestoreAllObjectTransform);
                this.Invoke(mydelegate);
            }
            else
            {
                IVIZZARD.ResetAllObjectTransform(this.vizcore);
            }
        }

        /// <summary>
        /// Queries with -1 as the second argument and parses the returned string into an
        /// ObjectPropertyVO. GetSelectedObjectsProperty makes the same query but parses the string
        /// into ObjectsPropertyVO.
        /// </summary>
        public ObjectPropertyVO GetSelectedObjectProperty()
        {
            if (this.InvokeRequired)
            {
                DGetSelectedObjectProperty mydelegate = new DGetSelectedObjectProperty(GetSelectedObjectProperty);
                return (ObjectPropertyVO)this.Invoke(mydelegate);
            }
            else
            {
                string infostr = IVIZZARD.GetSelectedObjectProperty(this.vizcore, -1);
                return new ObjectPropertyVO(infostr);
            }
        }

        /// <summary>
        /// Parses the property string returned for one node into an ObjectPropertyVO.
        /// </summary>
        public ObjectPropertyVO GetObjectProperty(int NodeIndex, bool OnlyShow)
        {
            if (this.InvokeRequired)
            {
                DGetObjectProperty mydelegate = new DGetObjectProperty(GetObjectProperty);
                return (ObjectPropertyVO)this.Invoke(mydelegate, new object[] { NodeIndex, OnlyShow });
            }
            else
            {
                string infostr = IVIZZARD.GetObjectProperty(this.vizcore, NodeIndex, OnlyShow);
                return new ObjectPropertyVO(infostr);
            }
        }

        /// <summary>
        /// Batch form of GetObjectProperty, keyed by node index.
        /// </summary>
        public Dictionary<int, ObjectPropertyVO> GetObjectsProperty(int[] NodeIndex, bool OnlyShow)
        {
            if (this.InvokeRequired)
            {
                DGetObjectsProperty mydelegate = new DGetObjectsProperty(GetObjectsProperty);
                return (Dictionary<int, ObjectPropertyVO>)this.Invoke(mydelegate, new object[] { NodeIndex, OnlyShow });
            }
            else
            {
                Dictionary<int, ObjectPropertyVO> Properties = new Dictionary<int, ObjectPropertyVO>();

                // Each index is queried in array order. An empty array gives an empty dictionary.
                foreach (int v in NodeIndex)
                {
                    string infostr = IVIZZARD.GetObjectProperty(this.vizcore, v, OnlyShow);
                    // A repeated index is queried again but only its first result is kept. For
                    // example, { 5, 7, 5 } makes three calls and yields two entries, keyed 5 and
                    // 7.
                    if (!Properties.ContainsKey(v)) Properties.Add(v, new ObjectPropertyVO(infostr));
                }

                return Properties;
            }
        }

        /// <summary>
        /// Makes the same IVIZZARD.GetObjectProperty query as GetObjectProperty, but parses the
        /// string into a FilePropertyVO.
        /// </summary>
        public FilePropertyVO GetFileObjectProperty(int NodeIndex, bool OnlyShow)
        {
            if (this.InvokeRequired)
            {
                DGetFileObjectProperty mydelegate = new DGetFileObjectProperty(GetFileObjectProperty);
                return (FilePropertyVO)this.Invoke(mydelegate, new object[] { NodeIndex, OnlyShow });
            }
            else
            {
                string infostr = IVIZZARD.GetObjectProperty(this.vizcore, NodeIndex, OnlyShow);
                return new FilePropertyVO(infostr);
            }
        }

        /// <summary>
        /// Same -1 query as GetSelectedObjectProperty, but the string is parsed into
        /// ObjectsPropertyVO.
        /// </summary>
        public ObjectsPropertyVO GetSelectedObjectsProperty()
        {
            if (this.InvokeRequired)
            {
                DGetSelectedObjectsProperty mydelegate = new DGetSelectedObjectsProperty(GetSelectedObjectsProperty);
                return (ObjectsPropertyVO)this.Invoke(mydelegate);
            }
            else
            {
                string infostr = IVIZZARD.GetSelectedObjectProperty(this.vizcore, -1);
                return new ObjectsPropertyVO(infostr);
            }
        }

        /// <summary>
        /// Turns selection on or off in vizcore.
        /// </summary>
        public void SetEnableSelection(bool bEnable)
        {
            if (this.InvokeRequired)
            {
                DSetEnableSelection mydelegate = new DSetEnableSelection(SetEnableSelection);
                this.Invoke(mydelegate, new object[] { bEnable });
            }
            else
            {
                IVIZZARD.SetEnableSelection(this.vizcore, bEnable);
            }
        }

        /// <summary>
        /// Reads the selection-enabled flag back from vizcore.
        /// </summary>
        public bool GetEnableSelection()
        {
            if (this.InvokeRequired)
            {
                DGetEnableSelection mydelegate = new DGetEnableSelection(GetEnableSelection);
                return (bool)this.Invoke(mydelegate);
            }
            else
            {
                return IVIZZARD.GetEnableSelection(this.vizcore);
            }
        }

        /// <summary>
        /// Maps a node index from before a data rebuild to its index afterwards, as computed by
        /// vizcore.
        /// </summary>
        public int GetNewNodeIndexAfterRebuildData(int nOldNodeIndex)
        {
            if (this.InvokeRequired)
            {
                DGetNewNodeIndexAfterRebuildData mydelegate = new DGetNewNodeIndexAfterRebuildData(GetNewNodeIndexAfterRebuildData);
                return (int)this.Invoke(mydelegate, new object[] { nOldNodeIndex });
            }
            else
            {
                return IVIZZARD.GetNewNodeIndexAfterRebuildData(this.vizcore, nOldNodeIndex);
            }
        }

        /// <summary>
        /// Passes Width, Height, Quality, CurrentViewSize and SpaceColor on to IVIZZARD. The sixth
        /// argument is fixed to false, SpaceColor fills both colour slots, and the margin defaults
        /// to 0.2f.
        /// </summary>
        public string GetCurrentScreenToFile(int Width, int Height, int Quality, bool FitInBound, bool FitForced, Color SpaceColor, bool CurrentViewSize)
        {
            if (this.InvokeRequired)
            {
                DGetCurrentScreenToFile mydelegate = new DGetCurrentScreenToFile(GetCurrentScreenToFile);
                return (String)this.Invoke(mydelegate, new object[] { Width, Height, Quality, FitInBound, FitForced, SpaceColor, CurrentViewSize });
            }
            else
            {
                return IVIZZARD.GetCurrentScreenToFile(this.vizcore, Width, Height, Quality, CurrentViewSize, false, SpaceColor, SpaceColor, 0.2f);
            }
        }

        /// <summary>
        /// Same as the seven-argument overload except that the caller's Margine replaces the 0.2f
        /// default.
        /// </summary>
        public string GetCurrentScreenToFile(int Width, int Height, int Quality, bool FitInBound, bool FitForced, Color SpaceColor, bool CurrentViewSize, float Margine)
        {
            if (this.InvokeRequired)
            {
                DGetCurrentScreenToFileWithMargine mydelegate = new DGetCurrentScreenToFileWithMargine(GetCurrentScreenToFile);
                return (String)this.Invoke(mydelegate, new object[] { Width, Height, Quality, FitInBound, FitForced, SpaceColor, CurrentViewSize, Margine });
            }
            else
            {
                return IVIZZARD.GetCurrentScreenToFile(this.vizcore, Width, Height, Quality, CurrentViewSize, false, SpaceColor, SpaceColor, Margine);
            }
        }

        /// <summary>
        /// Calls the shorter IVIZZARD overload, forwarding FitScreen and using a 0.2f margin.
        /// </summary>
        public string GetCurrentScreenToFile(int Width, int Height, int Quality, bool CurrentViewSize, bool FitScreen)
        {
            if (this.InvokeRequired)
            {
                DGetCurrentScreenToFileFit mydelegate = new DGetCurrentScreenToFileFit(GetCurrentScreenToFile);
                return (String)this.Invoke(mydelegate, new object[] { Width, Height, Quality, CurrentViewSize, FitScreen});
            }
            else
            {
                return IVIZZARD.GetCurrentScreenToFile(this.vizcore, Width, Height, Quality, CurrentViewSize, FitScreen, 0.2f);
            }
        }

        /// <summary>
        /// Same as the five-argument overload, with the caller's margin.
        /// </summary>
        public string GetCurrentScreenToFile(int Width, int Height, int Quality, bool CurrentViewSize, bool FitScreen, float Margine)
        {
            if (this.InvokeRequired)
            {
                // A Func is used in place of a named delegate. Its (int, int, int, bool, bool,
                // float) signature matches only this overload, so the method group binds here.
                Func<int, int, int, bool, bool, float, string> mydelegate = new Func<int, int, int, bool, bool, float, string>(GetCurrentScreenToFile);
                return (String)this.Invoke(mydelegate, new object[] { Width, Height, Quality, CurrentViewSize, FitScreen, Margine });
            }
            else
            {
                return IVIZZARD.GetCurrentScreenToFile(this.vizcore, Width, Height, Quality, CurrentViewSize, FitScreen, Margine);
            }
        }

        /// <summary>
        /// Forwards the same arguments as the overload above, but to
        /// IVIZZARD.GetCurrentScreenToFileWithoutBuffer.
        /// </summary>
        public string GetCurrentScreenToFileWithoutBuffer(int Width, int Height, int Quality, bool CurrentViewSize, bool FitScreen, float Margine)
        {
            if (this.InvokeRequired)
            {
                DGetCurrentScreenToFileWithoutBuffer mydelegate = new DGetCurrentScreenToFileWithoutBuffer(GetCurrentScreenToFileWithoutBuffer);
                return (String)this.Invoke(mydelegate, new object[] { Width, Height, Quality, CurrentViewSize, FitScreen, Margine });
            }
            else
            {
                return IVIZZARD.GetCurrentScreenToFileWithoutBuffer(this.vizcore, Width, Height, Quality, CurrentViewSize, FitScreen, Margine);
            }
        }

        /// <summary>
        /// Clears the selection through IVIZZARD.DeselectAll.
        /// </summary>
        public void DeselectAll()
        {
            if (this.InvokeRequired)
            {
                DDeselectAll mydelegate = new DDeselectAll(DeselectAll);
                this.Invoke(mydelegate);
            }
            else
            {
                IVIZZARD.DeselectAll(this.vizcore);
            }
        }
 
        #endregion Service Events
    }

    #endregion FrmMain class definitions
}
