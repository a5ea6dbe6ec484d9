/*
 * Lets code on any thread drive the 3D viewer and this form safely. Each public method first
 * checks InvokeRequired; on a worker thread it wraps itself in a matching delegate and re-enters
 * through Control.Invoke, so the real work runs on the thread that owns the form. On that thread,
 * most methods pass their arguments to a static IVIZZARD call together with the vizcore field. A
 * few read or write form state such as TouchMode, RepeatMeasure or ScreenFrame, and some switch
 * rendering back on after the change. Because Invoke blocks the calling thread until the UI thread
 * has finished, results come back as a boxed object that each method casts to its own return type.
 */
using PeldaNo;
using System;
using System.Windows.Forms;
using Jalrirel.VIZZARD.Interface;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace Jalrirel.VIZZARD.Main.KIOSK
{
    public partial class FrmKIOSK : DevExpress.XtraEditors.XtraForm, IVIZZARDService
    {
        #region Excute thread

        /// <summary>
        /// Shows or closes the splash wait form. With ShowDialog true it opens FrmWait over this
        /// form and fills in its caption and description. With false it closes the wait form and
        /// ignores Caption and Description. This call, or one of the update methods below, made
        /// from a thread the UI thread is itself waiting on would block forever, because Invoke
        /// cannot return until the UI thread runs the delegate.
        /// </summary>
        public void ShowWaitDialogWithText(bool ShowDialog, string Caption, string Description)
        {
            if (this.InvokeRequired)
            {
                // Re-enters this same method on the UI thread, where InvokeRequired is false and
                // the else branch runs. Invoke does not return until that branch has finished.
                DShowWaitDialogWithText d = new DShowWaitDialogWithText(ShowWaitDialogWithText);
                // The arguments are boxed into an object array in the delegate's parameter order.
                // Reordering them would bind the wrong values or fail when the delegate is called.
                this.Invoke(d, new object[] { ShowDialog, Caption, Description });
            }
            else
            {
                if (ShowDialog)
                {
                    // Any exception from opening or labelling the wait form is swallowed here, so
                    // the caller is not told whether the dialog appeared.
                    try
                    {
                        // Parents the wait form to this form, so it is positioned over the kiosk
                        // window.
                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(Jalrirel.VIZZARD.Dialogs.FrmWait), true, true);
                        // Caption and description go through SplashScreenManager.Default, the
                        // manager for the form opened by ShowForm, so these two calls must come
                        // after it.
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption(Caption);
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription(Description);
                    }
                    catch (Exception) { }
                }
                else
                {
                    // Closing sits outside the try block, so any exception raised here reaches the
                    // caller, through Invoke when the call started on a worker thread.
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                }
            }
        }

        /// <summary>
        /// Changes only the caption of the wait form that ShowWaitDialogWithText(true, ...) opened,
        /// leaving the description as it was.
        /// </summary>
        public void UpdateWaitDialogCaption(string Caption)
        {
            if (this.InvokeRequired)
            {
                DUpdateWaitDialogCaption d = new DUpdateWaitDialogCaption(UpdateWaitDialogCaption);
                this.Invoke(d, new object[] { Caption });
            }
            else
            {
                // Exceptions from the update are swallowed, so a failed update leaves the wait
                // form as it was and the caller gets no error.
                try
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption(Caption);
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Changes only the description line of the open wait form. It pairs with
        /// UpdateWaitDialogCaption, so progress text can change while the caption stays fixed.
        /// </summary>
        public void UpdateWaitDialogDescription(string Description)
        {
            if (this.InvokeRequired)
            {
                DUpdateWaitDialogDescription d = new DUpdateWaitDialogDescription(UpdateWaitDialogDescription);
                this.Invoke(d, new object[] { Description });
            }
            else
            {
                // As with the caption update, any failure is swallowed and the caller cannot
                // detect it.
                try
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription(Description);
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Passes the colour straight to the viewer for the frame display; no redraw is requested
        /// here.
        /// </summary>
        public void SetFrameColor(Color color)
        {
            if (this.InvokeRequired)
            {
                // Color is a struct, so it is boxed into the argument array and unboxed again when
                // the delegate runs on the UI thread.
                DSetFrameColor d = new DSetFrameColor(SetFrameColor);
                this.Invoke(d, new object[] { color });
            }
            else
            {
                IVIZZARD.SetFrameColor(vizcore, color);
            }
        }

        /// <summary>
        /// Turns the viewer's frame numbers on or off with a single call on vizcore.
        /// </summary>
        public void ShowFrameNumber(bool Show)
        {
            if (this.InvokeRequired)
            {
                DShowFrameNumber d = new DShowFrameNumber(ShowFrameNumber);
                this.Invoke(d, new object[] { Show });
            }
            else
            {
                IVIZZARD.SetFrameNumber(vizcore, Show);
            }
        }

        /// <summary>
        /// Maps onto SetMarineFrameFrontPos, so Show true asks the viewer to draw the frame in
        /// front of the model. ImportGridSystemStream resets this to false after each import.
        /// </summary>
        public void ShowFrameInFrontOfModel(bool Show)
        {
            if (this.InvokeRequired)
            {
                DShowFrameInFrontOfModel d = new DShowFrameInFrontOfModel(ShowFrameInFrontOfModel);
                this.Invoke(d, new object[] { Show });
            }
            else
            {
                IVIZZARD.SetMarineFrameFrontPos(vizcore, Show);
            }
        }

        /// <summary>
        /// Turns one kind of frame item on or off. Each FrameItemTypes value listed in the switch
        /// maps to exactly one IVIZZARD setter; a value not listed falls through with no effect.
        /// </summary>
        public void ShowFrameItem(FrameItemTypes item, bool Show)
        {
            if (this.InvokeRequired)
            {
                DShowFrameItem d = new DShowFrameItem(ShowFrameItem);
                this.Invoke(d, new object[] { item, Show });
            }
            else
            {
                // Example: item FrameItemTypes.Section with Show false reaches only
                // SetFrameSectionLine(vizcore, false), and the other frame items keep their state.
                switch (item)
                {
                    case FrameItemTypes.XY_Plane: IVIZZARD.SetFrameXYPlane(vizcore, Show); break;
                    case FrameItemTypes.YZ_Plane: IVIZZARD.SetFrameYZPlane(vizcore, Show); break;
                    case FrameItemTypes.ZX_Plane: IVIZZARD.SetFrameZXPlane(vizcore, Show); break;
                    case FrameItemTypes.Plan: IVIZZARD.SetFramePlanLine(vizcore, Show); break;
                    case FrameItemTypes.Section: IVIZZARD.SetFrameSectionLine(vizcore, Show); break;
                    case FrameItemTypes.Elevation: IVIZZARD.SetFrameElevationLine(vizcore, Show); break;
                }
            }
        }

        /// <summary>
        /// Hands the preset type to the viewer unchanged; the form keeps no copy of its own.
        /// </summary>
        public void SetInputPresetType(InputPresetTypes PresetType)
        {
            if (this.InvokeRequired)
            {
                DSetInputPresetType d = new DSetInputPresetType(SetInputPresetType);
                this.Invoke(d, new object[] { PresetType });
            }
            else
            {
                IVIZZARD.SetInputPresetType(vizcore, PresetType);
            }
        }

        /// <summary>
        /// Sends one section box's minimum and maximum corners to the viewer, identified by
        /// SectionBoxId. The values are passed on exactly as given, with no check here that each
        /// Min is below its Max.
        /// </summary>
        public void SetSectionBoxSize(int SectionBoxId, float MinX, float MinY, float MinZ, float MaxX, float MaxY, float MaxZ)
        {
            if (this.InvokeRequired)
            {
                DSetSectionBoxSize d = new DSetSectionBoxSize(SetSectionBoxSize);
                // Seven values are boxed in the same order as the method's parameters. Swapping
                // two floats here would silently resize the box on the wrong axis.
                this.Invoke(d, new object[] { SectionBoxId, MinX, MinY, MinZ, MaxX, MaxY, MaxZ });
            }
            else
            {
                IVIZZARD.SetSectionBoxSize(vizcore, SectionBoxId, MinX, MinY, MinZ, MaxX, MaxY, MaxZ);
            }
        }

        /// <summary>
        /// Loads a grid system from a byte stream and sets up the frame display around it. The
        /// import result is returned to the caller, while the related display settings are applied
        /// after the import either way.
        /// </summary>
        public bool ImportGridSystemStream(byte[] Stream, bool Visible)
        {
            if (this.InvokeRequired)
            {
                DImportGridSystemStream d = new DImportGridSystemStream(ImportGridSystemStream);
                // Invoke returns the UI-thread result as an object, which is unboxed back to bool.
                return (bool)this.Invoke(d, new object[] { Stream, Visible });
            }
            else
            {
                // Stores the visibility in ScreenFrame and shows or hides the FRAME screen item
                // before the import, so the form's record and the viewer agree.
                ScreenFrame = Visible;
                IVIZZARD.ShowScreenItem(vizcore, ScreenItems.FRAME, Visible);
                // The import result is held back and returned only after the display settings
                // below have been applied.
                bool result = IVIZZARD.ImportGridSystemStream(vizcore, Stream);
                // Configuration.IsOpenFrameFile is set to true here whatever result the import
                // returned.
                Configuration.IsOpenFrameFile = true;
                // Resets frame-in-front-of-model to off after every import, overriding any earlier
                // ShowFrameInFrontOfModel(true).
                IVIZZARD.SetMarineFrameFrontPos(vizcore, false);
                // Ties the ship grid's role as the measurement coordinate system to the same
                // Visible flag. Example: Visible false hides the frame, sets ScreenFrame false and
                // stops measuring by ship grid.
                IVIZZARD.UseShipGridAsPositionMeasureCoord(vizcore, Visible);

                return result;
            }
        }

        public void SetClashResultExpandDataList(List<ClashExpandDataVO> list)
        {
            if (this.InvokeRequired)
            {
                DSetClashResultExpandDataList d = new DSetClashResultExpandDataList(SetClashResultExpandDataList);
                this.Invoke(d, new object[] { list });
            }
            else
            {
            }
        }

        /// <summary>
        /// Forwards the flag so the viewer enables or disables its mouse-move event; nothing is
        /// stored on the form.
        /// </summary>
        public void EnableEventMouseMove(bool Enable)
        {
            if (this.InvokeRequired)
            {
                DEnableEventMouseMove d = new DEnableEventMouseMove(EnableEventMouseMove);
                this.Invoke(d, new object[] { Enable });
            }
            else
            {
                IVIZZARD.EnableEventMouseMove(vizcore, Enable);
            }
        }

        #region StartPage
        public void InitStartPage(string Title)
        {
            if (this.InvokeRequired)
            {
                DInitStartPage d = new DInitStartPage(InitStartPage);
                this.Invoke(d, new object[] { Title });
            }
            else
            {
            }
        }

        public void SetVisibleStartPage(bool bShow)
        {
            if (this.InvokeRequired)
            {
                DSetVisibleStartPage d = new DSetVisibleStartPage(SetVisibleStartPage);
                this.Invoke(d, new object[] { bShow });
            }
            else
            {
            }
        }

        public void SetStartPageTitle(string Title)
        {
            if (this.InvokeRequired)
            {
                DSetStartPageTitle d = new DSetStartPageTitle(SetStartPageTitle);
                this.Invoke(d, new object[] { Title });
            }
            else
            {
            }
        }

        public void AddStartPageControl(System.Windows.Forms.UserControl control, DockStyle DockStyleType, bool RemoveControl)
        {
            if (this.InvokeRequired)
            {
                DAddStartPageControl d = new DAddStartPageControl(AddStartPageControl);
                this.Invoke(d, new object[] { control, DockStyleType, RemoveControl });
            }
            else
            {
            }
        }

        public bool IsExistStartPageControl(UserControl control)
        {
            if (this.InvokeRequired)
            {
                DIsExistStartPageControl d = new DIsExistStartPageControl(IsExistStartPageControl);
                return (bool)this.Invoke(d, new object[] { control });
            }
            else
            {
                return false;
            }
        }

        public bool RemoveStartPageControl(UserControl control)
        {
            if (this.InvokeRequired)
            {
                DRemoveStartPageControl d = new DRemoveStartPageControl(RemoveStartPageControl);
                return (bool)this.Invoke(d, new object[] { control });
            }
            else
            {
                return false;
            }
        }

        public void RemoveStartPageAllControl()
        {
            if (this.InvokeRequired)
            {
                DRemoveStartPageAllControl d = new DRemoveStartPageAllControl(RemoveStartPageAllControl);
                this.Invoke(d);
            }
            else
            {
            }
        }

        public void SelectStartPage(bool Select)
        {
            if (this.InvokeRequired)
            {
                DSelectStartPage d = new DSelectStartPage(SelectStartPage);
                this.Invoke(d, new object[] { Select });
            }
            else
            {
            }
        }
        #endregion

        #region Touch
        /// <summary>
        /// Only records the flag in TouchMode; no viewer call is made here, so the flag affects
        /// whatever code on this form reads TouchMode.
        /// </summary>
        public void EnableTouchMode(bool Enable)
        {
            if (this.InvokeRequired)
            {
                DEnableTouchMode d = new DEnableTouchMode(EnableTouchMode);
                this.Invoke(d, new object[] { Enable });
            }
            else
            {
                TouchMode = Enable;
            }
        }


        #endregion


        /// <summary>
        /// Asks the viewer for the edge vertices of the item at Index. The list the viewer returns
        /// is handed back through Invoke and cast without further processing.
        /// </summary>
        public List<PeldaNo.Vertex3D> GetEdgeVertexList(int Index)
        {
            if (this.InvokeRequired)
            {
                DGetEdgeVertexList d = new DGetEdgeVertexList(GetEdgeVertexList);
                return (List<PeldaNo.Vertex3D>)this.Invoke(d, new object[] { Index });
            }
            else
            {
                return IVIZZARD.GetEdgeVertexList(vizcore, Index);
            }
        }

        public void ShowOsnapByPickItem(int index, bool surface, bool vertex, bool line, bool circle)
        {
            if (this.InvokeRequired)
            {
                DShowOsnapByPickItem d = new DShowOsnapByPickItem(ShowOsnapByPickItem);
                this.Invoke(d, new object[] { index, surface, vertex, line, circle });
            }
            else
            {
            }
        }

        /// <summary>
        /// Re-enters on the UI thread so that ShowException, which runs on this form, is shown from
        /// the thread that owns it, even when the exception was caught on a worker thread.
        /// </summary>
        public void ShowExceptionDialog(Exception exception)
        {
            if (this.InvokeRequired)
            {
                DShowExceptionDialog d = new DShowExceptionDialog(ShowExceptionDialog);
                this.Invoke(d, new object[] { exception });
            }
            else
            {
                ShowException(exception);
            }

        }

        /// <summary>
        /// Passes both flags to the viewer together, so the odd and even choices are set in one
        /// call rather than one after the other.
        /// </summary>
        public void ShowFrameNumberByLineOrder(bool bShowOddNumber, bool bShowEvenNumber)
        {
            if (this.InvokeRequired)
            {
                DShowFrameNumberByLineOrder d = new DShowFrameNumberByLineOrder(ShowFrameNumberByLineOrder);
                this.Invoke(d, new object[] { bShowOddNumber, bShowEvenNumber});
            }
            else
            {
                IVIZZARD.ShowFrameNumberByLineOrder(vizcore, bShowOddNumber, bShowEvenNumber);
                // Switches rendering back on after the change so the new frame numbering is drawn.
                // SetCurrentCameraPosition does the same after moving the camera.
                IVIZZARD.EnableRender(vizcore, true);
            }
        }

        /// <summary>
        /// Returns the viewer's preselect vertices for the node at Index, cast back from Invoke's
        /// object result on worker threads.
        /// </summary>
        public List<PeldaNo.Vertex3D> GetNodePreselectVertexList(int Index)
        {
            if (this.InvokeRequired)
            {
                DGetNodePreselectVertexList d = new DGetNodePreselectVertexList(GetNodePreselectVertexList);
                return (List<PeldaNo.Vertex3D>)this.Invoke(d, new object[] { Index });
            }
            else
            {
                return IVIZZARD.GetNodePreselectVertexList(vizcore, Index);
            }
        }

        /// <summary>
        /// Returns the viewer's object snap points for Index as ObjectSnapVO items, unchanged from
        /// the viewer call.
        /// </summary>
        public List<PeldaNo.ObjectSnapVO> GetObjectSnapPoints(int Index)
        {
            if (this.InvokeRequired)
            {
                DGetObjectSnapPoints d = new DGetObjectSnapPoints(GetObjectSnapPoints);
                return (List<PeldaNo.ObjectSnapVO>)this.Invoke(d, new object[] { Index });
            }
            else
            {
                return IVIZZARD.GetObjectSnapPoints(vizcore, Index);
            }
        }

        /// <summary>
        /// Forwards the skip flag to the viewer; its effect on picking depends on the viewer call,
        /// not on this form.
        /// </summary>
        public void SetSkipSelectByTransparentColor(bool Skip)
        {
            if (this.InvokeRequired)
            {
                DSetSkipSelectByTransparentColor d = new DSetSkipSelectByTransparentColor(SetSkipSelectByTransparentColor);
                this.Invoke(d, new object[] { Skip });
            }
            else
            {
                IVIZZARD.SetSkipSelectByTransparentColor(vizcore, Skip);
            }
        }

        /// <summary>
        /// Moves the camera using Camera read according to InfoType, then switches rendering on so
        /// the new view is drawn.
        /// </summary>
        public void SetCurrentCameraPosition(PeldaNo.CameraInfoVO Camera, CameraInfoType InfoType)
        {
            if (this.InvokeRequired)
            {
                DSetCurrentCameraPosition d = new DSetCurrentCameraPosition(SetCurrentCameraPosition);
                this.Invoke(d, new object[] { Camera, InfoType });
            }
            else
            {
                IVIZZARD.SetCurrentCameraPosition(vizcore, Camera, InfoType);
                IVIZZARD.EnableRender(vizcore, true);
            }
        }

        /// <summary>
        /// Reads the camera in the form chosen by InfoType. GetCameraViewInfo below always reads it
        /// with CameraInfoType.VIZZARD.
        /// </summary>
        public CameraInfoVO GetCurrentCameraPosition(CameraInfoType InfoType)
        {
            if (this.InvokeRequired)
            {
                DGetCurrentCameraPosition d = new DGetCurrentCameraPosition(GetCurrentCameraPosition);
                return (CameraInfoVO)this.Invoke(d, new object[] {InfoType});
            }
            else
            {
                return IVIZZARD.GetCurrentCameraPosition(vizcore, InfoType);
            }
        }

        /// <summary>
        /// Builds a CameraViewInfoVO from three separate viewer queries: world position, view axis
        /// and the current camera's Scale.
        /// </summary>
        public CameraViewInfoVO GetCameraViewInfo()
        {
            if (this.InvokeRequired)
            {
                DGetCameraViewInfo d = new DGetCameraViewInfo(GetCameraViewInfo);
                // This delegate takes no parameters, so Invoke is called without an argument
                // array.
                return (CameraViewInfoVO)this.Invoke(d);
            }
            else
            {
                float[] vPos = IVIZZARD.GetCameraViewWorldPos(vizcore);
                float[] vRot = IVIZZARD.GetCameraViewAxis(vizcore);
                // Only Scale is taken from this camera info; position and rotation come from the
                // two array queries above.
                CameraInfoVO camaraInfo = IVIZZARD.GetCurrentCameraPosition(vizcore, CameraInfoType.VIZZARD);
                float scale = camaraInfo.Scale;

                CameraViewInfoVO cameraViewInfo = new CameraViewInfoVO();
                // Each array is copied only when it has exactly three elements. Otherwise
                // Transform or Rotation keeps whatever CameraViewInfoVO sets by default. Example:
                // vPos {10, 20, 30} gives Transform (10, 20, 30).
                if (vPos.Length == 3) cameraViewInfo.Transform = new Vertex3D(vPos[0], vPos[1], vPos[2]);
                if (vRot.Length == 3) cameraViewInfo.Rotation = new Vertex3D(vRot[0], vRot[1], vRot[2]);
                cameraViewInfo.Scale = scale;
                return cameraViewInfo;
            }
        }

        /// <summary>
        /// Unlike most methods here, this calls SetShipGridDisplayType on the vizcore instance
        /// itself rather than through a static IVIZZARD call, passing the three axis flags in X, Y,
        /// Z order.
        /// </summary>
        public void SetShipGridDisplayType(bool bXPosition, bool bYPosition, bool bZPosition)
        {
            if (this.InvokeRequired)
            {
                DSetShipGridDisplayType d = new DSetShipGridDisplayType(SetShipGridDisplayType);
                this.Invoke(d, new object[] { bXPosition, bYPosition, bZPosition});
            }
            else
            {
                vizcore.SetShipGridDisplayType(bXPosition, bYPosition, bZPosition);
            }
        }

        public void AddMarkup(Review_Kind type)
        {
            if (this.InvokeRequired)
            {
                DAddMarkup d = new DAddMarkup(AddMarkup);
                this.Invoke(d, new object[] { type });
            }
            else
            {
            }
        }

        /// <summary>
        /// Stores the flag in RepeatMeasure on the UI thread. GetRepeatMeasureState reads the same
        /// member, so both reads and writes happen on one thread.
        /// </summary>
        public void SetRepeatMeasureState(bool bUse)
        {
            if (this.InvokeRequired)
            {
                DSetRepeatMeasureState d = new DSetRepeatMeasureState(SetRepeatMeasureState);
                this.Invoke(d, new object[] { bUse });
            }
            else
            {
                RepeatMeasure = bUse;
            }
        }
        /// <summary>
        /// Returns the RepeatMeasure value last set by SetRepeatMeasureState or by other code on
        /// this form. The boxed bool from Invoke is unboxed for worker-thread callers.
        /// </summary>
        public bool GetRepeatMeasureState()
        {
            if (this.InvokeRequired)
            {
                DGetRepeatMeasureState d = new DGetRepeatMeasureState(GetRepeatMeasureState);
                return (bool)this.Invoke(d);
            }
            else
            {
                return RepeatMeasure;
            }
        }

        public void SetRepeatNoteState(bool bUse)
        {
            if (this.InvokeRequired)
            {
                DSetRepeatNoteState d = new DSetRepeatNoteState(SetRepeatNoteState);
                this.Invoke(d, new object[] { bUse });
            }
            else
            {
            }
        }

        public bool GetRepeatNoteState()
        {
            if (this.InvokeRequired)
            {
                DGetRepeatNoteState d = new DGetRepeatNoteState(GetRepeatNoteState);
                return (bool)this.Invoke(d);
            }
            else
            {
                return false;
            }
        }

        public void SetRegistrationMeasureState(bool bUse)
        {
            if (this.InvokeRequired)
            {
                DSetRegistrationMeasureState d = new DSetRegistrationMeasureState(SetRegistrationMeasureState);
                this.Invoke(d, new object[] { bUse });
            }
            else
            {
            }
        }

        public bool GetRegistrationMeasureState()
        {
            if (this.InvokeRequired)
            {
                DGetRegistrationMeasureState d = new DGetRegistrationMeasureState(GetRegistrationMeasureState);
                return (bool)this.Invoke(d);
            }
            else
            {
                return false;
            }
        }

        public bool SetShaderEffect(SHADER_TYPE Shader, bool bUse)
        {
            if (this.InvokeRequired)
            {
                DSetShaderEffect d = new DSetShaderEffect(SetShaderEffect);
                return (bool)this.Invoke(d, new object[] { Shader, bUse });
            }
            else
            {
                return false;
            }
        }

        public void BoundBoxMeasure()
        {
            if (this.InvokeRequired)
            {
                DBoundBoxMeasure d = new DBoundBoxMeasure(BoundBoxMeasure);
                this.Invoke(d);
            }
            else
            {
            }
        }

        public void BoundBoxMeasureBySurface()
        {
            if (this.InvokeRequired)
            {
                DBoundBoxMeasureBySurface d = new DBoundBoxMeasureBySurface(BoundBoxMeasureBySurface);
                this.Invoke(d);
            }
            else
            {
            }
        }

        /// <summary>
        /// Forwards the convert-edge setting to the viewer. GetConvertEdge reads it back from the
        /// viewer rather than from a copy on the form.
        /// </summary>
        public void SetConvertEdge(bool bConvert)
        {
            if (this.InvokeRequired)
            {
                DSetConvertEdge d = new DSetConvertEdge(SetConvertEdge);
                this.Invoke(d, new object[] { bConvert });
            }
            else
            {
                IVIZZARD.SetConvertEdge(vizcore, bConvert);
            }
        }

        /// <summary>
        /// Reads the convert-edge setting from the viewer each time, so it reflects the viewer's
        /// current state.
        /// </summary>
        public bool GetConvertEdge()
        {
            if (this.InvokeRequired)
            {
                DGetConvertEdge d = new DGetConvertEdge(GetConvertEdge);
                return (bool)this.Invoke(d);
            }
            else
            {
                return IVIZZARD.GetConvertEdge(vizcore);
            }
        }

        /// <summary>
        /// Forwards the read-edge setting to the viewer; GetReadEdge reads it back through the
        /// matching IVIZZARD getter.
        /// </summary>
        public void SetReadEdge(bool bRead)
        {
            if (this.InvokeRequired)
            {
                DSetReadEdge d = new DSetReadEdge(SetReadEdge);
                this.Invoke(d, new object[] { bRead });
            }
            else
            {
                IVIZZARD.SetReadEdge(vizcore, bRead);
            }
        }

        /// <summary>
        /// Reads the read-edge setting from the viewer, returning the bool unboxed from Invoke when
        /// called from a worker thread.
        /// </summary>
        public bool GetReadEdge()
        {
            if (this.InvokeRequired)
            {
                DGetReadEdge d = new DGetReadEdge(GetReadEdge);
                return (bool)this.Invoke(d);
            }
            else
            {
                return IVIZZARD.GetReadEdge(vizcore);
            }
        }

        public void ShowInterSectionPlane(bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowInterSectionPlane d = new DShowInterSectionPlane(ShowInterSectionPlane);
                this.Invoke(d, new object[] { bShow });
            }
            else
            {
            }
        }

        public void ShowInterSectionEdge(bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowInterSectionEdge d = new DShowInterSectionEdge(ShowInterSectionEdge);
                this.Invoke(d, new object[] { bShow });
            }
            else
            {
            }
        }

        #region 측정 통합 테스트
        public List<int> AddUserDimensionItem_MultiPointDistance(List<Vertex3D> Positions, List<Vertex3D> Directions, Vertex3D OffsetDirection, float OffsetValue, int TextHeight, Color TextColor, Color BGColor, int DecimalPoint)
        {
            if (this.InvokeRequired)
            {
                DAddUserDimensionItem_MultiPointDistance d = new DAddUserDimensionItem_MultiPointDistance(AddUserDimensionItem_MultiPointDistance);
                return (List<int>)this.Invoke(d, new object[] { Positions, Directions, OffsetDirection, OffsetValue, TextHeight, TextColor, BGColor, DecimalPoint });
            }

            return new List<int>();
        }

        public int AddUserDimensionItem_3PointAngle(Vertex3D BasePosition, Vertex3D Position1, Vertex3D Position2, float OffsetValue, int TextHeight, Color TextColor, Color BGColor, int DecimalPoint)
        {
            if (this.InvokeRequired)
            {
                DAddUserDimensionItem_3PointAngle d = new DAddUserDimensionItem_3PointAngle(AddUserDimensionItem_3PointAngle);
                return (int)this.Invoke(d, new object[] { BasePosition, Position1, Position2, OffsetValue, TextHeight, TextColor, BGColor, DecimalPoint });
            }

            return -1;
        }

        public int AddUserDimensionItem_AxisDistance(int Mode, Vertex3D Position1, Vertex3D Position2)
        {
            if (this.InvokeRequired)
            {
                DAddUserDimensionItem_AxisDistance d = new DAddUserDimensionItem_AxisDistance(AddUserDimensionItem_AxisDistance);
                return (int)this.Invoke(d, new object[] { Mode, Position1, Position2 });
            }
            return -1;
        }

        public int AddUserDimensionItem_Point(Vertex3D Position)
        {
            if (this.InvokeRequired)
            {
                DAddUserDimensionItem_Point d = new DAddUserDimensionItem_Point(AddUserDimensionItem_Point);
                return (int)this.Invoke(d, new object[] { Position });
            }
            return -1;
        }

        public int AddUserDimensionItem_Distance(Vertex3D Position1, Vertex3D Position2)
        {
            if (this.InvokeRequired)
            {
                DAddUserDimensionItem_Distance d = new DAddUserDimensionItem_Distance(AddUserDimensionItem_Distance);
                return (int)this.Invoke(d, new object[] { Position1, Position2 });
            }
            return -1;
        }

        public int AddUserDimensionItem_Angle(Vertex3D BasePosition, Vertex3D Position1, Vertex3D Position2)
        {
            if (this.InvokeRequired)
            {
                DAddUserDimensionItem_Angle d = new DAddUserDimensionItem_Angle(AddUserDimensionItem_Angle);
                return (int)this.Invoke(d, new object[] { BasePosition, Position1, Position2 });
            }
            return -1;
        }

        public int AddUserDimensionItem_DistanceXAxis(Vertex3D Position1, Vertex3D Position2)
        {
            if (this.InvokeRequired)
            {
                DAddUserDimensionItem_DistanceXAxis d = new DAddUserDimensionItem_DistanceXAxis(AddUserDimensionItem_DistanceXAxis);
                return (int)this.Invoke(d, new object[] { Position1, Position2 });
            }
            return -1;
        }

        public int AddUserDimensionItem_DistanceYAxis(Vertex3D Position1, Vertex3D Position2)
        {
            if (this.InvokeRequired)
            {
                DAddUserDimensionItem_DistanceYAxis d = new DAddUserDimensionItem_DistanceYAxis(AddUserDimensionItem_DistanceYAxis);
                return (int)this.Invoke(d, new object[] { Position1, Position2 });
            }
            return -1;
        }

        public int AddUserDimensionItem_DistanceZAxis(Vertex3D Position1, Vertex3D Position2)
        {
            if (this.InvokeRequired)
            {
                DAddUserDimensionItem_DistanceZAxis d = new DAddUserDimensionItem_DistanceZAxis(AddUserDimensionItem_DistanceZAxis);
                return (int)this.Invoke(d, new object[] { Position1, Position2 });
            }
            return -1;
        }

        public int AddUserDimensionItem_DistanceCustomAxis(Vertex3D Position1, Vertex3D Position2, Vertex3D Normal)
        {
            if (this.InvokeRequired)
            {
                DAddUserDimensionItem_DistanceCustomAxis d = new DAddUserDimensionItem_DistanceCustomAxis(AddUserDimensionItem_DistanceCustomAxis);
                return (int)this.Invoke(d, new object[] { Position1, Position2, Normal});
            }
            return -1;
        }

        public int AddUserDimensionItem_LinkedDistanceXAxis(List<Vertex3D> Positions)
        {
            if (this.InvokeRequired)
            {
                DAddUserDimensionItem_LinkedDistanceXAxis d = new DAddUserDimensionItem_LinkedDistanceXAxis(AddUserDimensionItem_LinkedDistanceXAxis);
                return (int)this.Invoke(d, new object[] { Positions });
            }
            return -1;
        }

        public int AddUserDimensionItem_LinkedDistanceYAxis(List<Vertex3D> Positions)
        {
            if (this.InvokeRequired)
            {
                DAddUserDimensionItem_LinkedDistanceYAxis d = new DAddUserDimensionItem_LinkedDistanceYAxis(AddUserDimensionItem_LinkedDistanceYAxis);
                return (int)this.Invoke(d, new object[] { Positions });
            }
            return -1;
        }

        public int AddUserDimensionItem_LinkedDistanceZAxis(List<Vertex3D> Positions)
        {
            if (this.InvokeRequired)
            {
                DAddUserDimensionItem_LinkedDistanceZAxis d = new DAddUserDimensionItem_LinkedDistanceZAxis(AddUserDimensionItem_LinkedDistanceZAxis);
                return (int)this.Invoke(d, new object[] { Positions });
            }
            return -1;
        }

        public int AddUserDimensionItem_PartMinDistance(List<int> NodeIndexes1, List<int> NodeIndexes2)
        {
            if (this.InvokeRequired)
            {
                DAddUserDimensionItem_PartMinDistance d = new DAddUserDimensionItem_PartMinDistance(AddUserDimensionItem_PartMinDistance);
                return (int)this.Invoke(d, new object[] { NodeIndexes1, NodeIndexes2 });
            }
            return -1;
        }

        public int AddUserDimensionItem_1PointPartMinDistance(Vertex3D pos, List<int> NodeIndexes, int nAxis)
        {
            if (this.InvokeRequired)
            {
                DAddUserDimensionItem_1PointPartMinDistance d = new DAddUserDimensionItem_1PointPartMinDistance(AddUserDimensionItem_1PointPartMinDistance);
                return (int)this.Invoke(d, new object[] { pos, NodeIndexes, nAxis});
            }
            return -1;
        }

        public int AddUserDimensionItem_BoundBox(List<int> NodeIndexes)
        {
            if (this.InvokeRequired)
            {
                DAddUserDimensionItem_BoundBox d = new DAddUserDimensionItem_BoundBox(AddUserDimensionItem_BoundBox);
                return (int)this.Invoke(d, new object[] { NodeIndexes });
            }
            return -1;
        }
        #endregion
        #endregion
    }
}
