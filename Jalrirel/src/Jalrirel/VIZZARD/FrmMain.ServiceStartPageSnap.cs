/*
 * Exposes the main form's viewer operations (clash columns, start page, snapping, camera, markup
 * and measure tools, shaders, edge settings, user dimensions) as methods callable from any thread.
 * Each method checks InvokeRequired; off the UI thread it wraps itself in a matching delegate and
 * calls Control.Invoke, which runs the same method on the UI thread and blocks until it returns,
 * and that second pass does the work. Most work goes to static IVIZZARD helpers given the form's
 * vizcore control; the rest sets form properties or ribbon button state, or simulates a button
 * click. Several setters then call IVIZZARD.EnableRender so the viewer redraws.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Jalrirel;
using PeldaNo;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;

using AxVIZCore2DLib;
using System.IO.Compression;

using Jalrirel.License;
using AxVIZCore3DLib;
using DevExpress.XtraBars;
using System.Security.Permissions;
using System.Security.Cryptography;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, IVIZZARDService
    {
        /// <summary>
        /// Hands a list of expand columns to the clash result panel on the UI thread.
        /// </summary>
        public void SetClashResultExpandDataList(List<ClashExpandDataVO> list)
        {
            // The same InvokeRequired check opens every method here: from a worker thread the
            // method re-enters itself through Invoke, and because Invoke waits for the UI thread
            // to finish, the caller sees the work done when the call returns.
            if (true == this.InvokeRequired)
            {
                DSetClashResultExpandDataList d = new DSetClashResultExpandDataList(SetClashResultExpandDataList);
                // Arguments travel in an object array in parameter order and are matched to the
                // delegate's signature at run time, so a wrong count or type only fails when this
                // line runs.
                this.Invoke(d, new object[] { list });
            }
            else
            {
                // When ClashResult is null the list is dropped rather than kept for later, so a
                // call made before the panel exists has no effect.
                if (null != ClashResult)
                    ClashResult.SetExpandColumnList(list);
                
            }
        }

        /// <summary>
        /// Turns the viewer's mouse-move event on or off; the flag goes straight to vizcore through
        /// IVIZZARD and is not stored on the form.
        /// </summary>
        public void EnableEventMouseMove(bool Enable)
        {
            if (true == this.InvokeRequired)
            {
                DEnableEventMouseMove d = new DEnableEventMouseMove(EnableEventMouseMove);
                this.Invoke(d, new object[] { Enable });
            }
            else
            {
                IVIZZARD.EnableEventMouseMove(vizcore, Enable);
            }
        }

        /// <summary>
        /// Sets up the start page with a title through InitStartPageForm; the start page methods
        /// below forward to their matching Form-suffixed helpers in the same way.
        /// </summary>
        public void InitStartPage(String Title)
        {
            if (true == this.InvokeRequired)
            {
                DInitStartPage d = new DInitStartPage(InitStartPage);
                this.Invoke(d, new object[] { Title });
            }
            else
            {
                this.InitStartPageForm(Title);
            }
        }

        /// <summary>
        /// Shows or hides the start page through VisibleStartPage.
        /// </summary>
        public void SetVisibleStartPage(bool bShow)
        {
            if (true == this.InvokeRequired)
            {
                DSetVisibleStartPage d = new DSetVisibleStartPage(SetVisibleStartPage);
                this.Invoke(d, new object[] { bShow });
            }
            else
            {
                this.VisibleStartPage(bShow);
            }
        }

        /// <summary>
        /// Changes the start page title without rebuilding the page.
        /// </summary>
        public void SetStartPageTitle(String Title)
        {
            if (true == this.InvokeRequired)
            {
                DSetStartPageTitle d = new DSetStartPageTitle(SetStartPageTitle);
                this.Invoke(d, new object[] { Title });
            }
            else
            {
                this.SetStartPageFormTitle(Title);
            }


        }
        
        /// <summary>
        /// Adds a user control to the start page with the given dock style; RemoveControl is passed
        /// to AddStartPageFormControl unchanged, and that helper decides what it does with it.
        /// </summary>
        public void AddStartPageControl(System.Windows.Forms.UserControl control, System.Windows.Forms.DockStyle DockStyleType,bool RemoveControl)
        {
            if (true == this.InvokeRequired)
            {
                DAddStartPageControl d = new DAddStartPageControl(AddStartPageControl);
                this.Invoke(d, new object[] { control, DockStyleType, RemoveControl});
            }
            else
            {
                this.AddStartPageFormControl(control, DockStyleType, RemoveControl);
            }
        }

        /// <summary>
        /// Reports whether the control is on the start page. From a worker thread the answer comes
        /// back from Invoke as object and is unboxed to bool, so the helper's result must be a
        /// bool.
        /// </summary>
        public bool IsExistStartPageControl(System.Windows.Forms.UserControl control)
        {
            if (true == this.InvokeRequired)
            {
                DIsExistStartPageControl d = new DIsExistStartPageControl(IsExistStartPageControl);
                return (bool)this.Invoke(d, new object[] { control});
            }
            else
            {
                return this.IsExistStartPageFormControl(control);
            }
        }

        /// <summary>
        /// Removes one control and returns the helper's bool result as it is.
        /// </summary>
        public bool RemoveStartPageControl(System.Windows.Forms.UserControl control)
        {
            if (true == this.InvokeRequired)
            {
                DRemoveStartPageControl d = new DRemoveStartPageControl(RemoveStartPageControl);
                return (bool)this.Invoke(d, new object[] { control});
            }
            else
            {
                return this.RemoveStartPageFormControl(control);
            }
        }

        public void RemoveStartPageAllControl()
        {
            if (true == this.InvokeRequired)
            {
                DRemoveStartPageAllControl d = new DRemoveStartPageAllControl(RemoveStartPageAllControl);
                // Delegates with no parameters are invoked without an argument array.
                this.Invoke(d);
            }
            else
            {
                this.RemoveStartPageFormAllControl();
            }
        }
        
        /// <summary>
        /// Selects or deselects the start page through SelectStartPageForm.
        /// </summary>
        public void SelectStartPage(bool Select)
        {
            if (true == this.InvokeRequired)
            {
                DSelectStartPage d = new DSelectStartPage(SelectStartPage);
                this.Invoke(d, new object[] { Select });
            }
            else
            {
                this.SelectStartPageForm(Select);
            }
        }

        /// <summary>
        /// Only sets the TouchMode property on the UI thread; any effect on the viewer comes from
        /// that property's setter.
        /// </summary>
        public void EnableTouchMode(bool Enable)
        {
            if (true == this.InvokeRequired)
            {
                DEnableTouchMode d = new DEnableTouchMode(EnableTouchMode);
                this.Invoke(d, new object[] { Enable });
            }
            else
            {
                this.TouchMode = Enable;
            }
        }

        /// <summary>
        /// Returns the vertices IVIZZARD reads for the item at Index; from a worker thread the list
        /// is passed back through Invoke and cast to List&lt;Vertex3D&gt;.
        /// </summary>
        public List<Vertex3D> GetEdgeVertexList(int Index)
        {
            if (true == this.InvokeRequired)
            {
                DGetEdgeVertexList d = new DGetEdgeVertexList(GetEdgeVertexList);
                return (List<Vertex3D>)this.Invoke(d, new object[] { Index });
            }
            else
            {
                return IVIZZARD.GetEdgeVertexList(vizcore, Index);
            }
        }
        
        /// <summary>
        /// Asks the viewer to show snap markers on the picked item at index, limited to the kinds
        /// whose flags are true: surface, vertex, line and circle.
        /// </summary>
        public void ShowOsnapByPickItem(int index, bool surface, bool vertex, bool line, bool circle)
        {
            if (true == this.InvokeRequired)
            {
                DShowOsnapByPickItem d = new DShowOsnapByPickItem(ShowOsnapByPickItem);
                this.Invoke(d, new object[] { index, surface, vertex, line, circle });
            }
            else
            {
                IVIZZARD.ShowOsnapByPickItem(vizcore, index, surface, vertex, line, circle);
            }
        }
        
        /// <summary>
        /// Routes the exception to ShowException on the UI thread, so the dialog is raised on the
        /// form's thread even when the exception was caught on a worker.
        /// </summary>
        public void ShowExceptionDialog(Exception exception)
        {
            if (true == this.InvokeRequired)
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
        /// Sets the odd and even frame number buttons and the viewer's frame number display
        /// together, then enables rendering so the change is drawn.
        /// </summary>
        public void ShowFrameNumberByLineOrder(bool bShowOddNumber, bool bShowEvenNumber)
        {
            if (true == this.InvokeRequired)
            {
                DShowFrameNumberByLineOrder d = new DShowFrameNumberByLineOrder(ShowFrameNumberByLineOrder);
                this.Invoke(d, new object[] { bShowOddNumber, bShowEvenNumber });
            }
            else
            {
                // Both buttons are wired to btnShowOddNumber_CheckedChanged, and it is unhooked
                // from each before Checked is set, because setting Checked raises CheckedChanged
                // and would otherwise run that handler once per changed button on top of the
                // direct viewer call below.
                btnShowOddNumber.CheckedChanged -= new ItemClickEventHandler(btnShowOddNumber_CheckedChanged);
                btnShowEvenNumber.CheckedChanged -= new ItemClickEventHandler(btnShowOddNumber_CheckedChanged);
                {
                    btnShowOddNumber.Checked = bShowOddNumber;
                    btnShowEvenNumber.Checked = bShowEvenNumber;
                    // The viewer gets the requested pair directly, so buttons and display match
                    // without depending on the handler.
                    IVIZZARD.ShowFrameNumberByLineOrder(vizcore, bShowOddNumber, bShowEvenNumber);

                    IVIZZARD.EnableRender(vizcore, true);
                }
                // Reattaching afterwards restores the handler for later user toggles of either
                // button.
                btnShowOddNumber.CheckedChanged += new ItemClickEventHandler(btnShowOddNumber_CheckedChanged);
                btnShowEvenNumber.CheckedChanged += new ItemClickEventHandler(btnShowOddNumber_CheckedChanged);
            }
        }
        
        /// <summary>
        /// Returns the preselect vertices the viewer reports for the node at Index, with the same
        /// cross-thread cast as the other list getters.
        /// </summary>
        public List<Vertex3D> GetNodePreselectVertexList(int Index)
        {
            if (true == this.InvokeRequired)
            {
                DGetNodePreselectVertexList d = new DGetNodePreselectVertexList(GetNodePreselectVertexList);
                return (List<Vertex3D>)this.Invoke(d, new object[] { Index });
            }
            else
            {
                return IVIZZARD.GetNodePreselectVertexList(vizcore, Index);
            }
        }
        
        /// <summary>
        /// Returns the snap points IVIZZARD collects for the item at Index.
        /// </summary>
        public List<ObjectSnapVO> GetObjectSnapPoints(int Index)
        {
            if (true == this.InvokeRequired)
            {
                DGetObjectSnapPoints d = new DGetObjectSnapPoints(GetObjectSnapPoints);
                return (List<ObjectSnapVO>)this.Invoke(d, new object[] { Index });
            }
            else
            {
                return IVIZZARD.GetObjectSnapPoints(vizcore, Index);
            }
        }
        
        /// <summary>
        /// Passes the Skip flag to the viewer's selection setting; the value is kept in vizcore,
        /// not on the form.
        /// </summary>
        public void SetSkipSelectByTransparentColor(bool Skip)
        {
            if (true == this.InvokeRequired)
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
        /// Moves the camera to the given position, read according to InfoType, then enables
        /// rendering so the new view is drawn.
        /// </summary>
        public void SetCurrentCameraPosition(CameraInfoVO Camera, CameraInfoType InfoType)
        {
            if (true == this.InvokeRequired)
            {
                DSetCurrentCameraPosition d = new DSetCurrentCameraPosition(SetCurrentCameraPosition);
                this.Invoke(d, new object[] { Camera, InfoType });
            }
            else
            {
                IVIZZARD.SetCurrentCameraPosition(this.vizcore, Camera, InfoType);

                IVIZZARD.EnableRender(vizcore, true);
            }
        }
        
        /// <summary>
        /// Reads the current camera in the format named by InfoType.
        /// </summary>
        public CameraInfoVO GetCurrentCameraPosition(CameraInfoType InfoType)
        {
            if (true == this.InvokeRequired)
            {
                DGetCurrentCameraPosition d = new DGetCurrentCameraPosition(GetCurrentCameraPosition);
                return (CameraInfoVO)this.Invoke(d, new object[] { InfoType });
            }
            else
            {
                return IVIZZARD.GetCurrentCameraPosition(this.vizcore, InfoType);
            }
        }
        
        /// <summary>
        /// Builds a CameraViewInfoVO from three viewer reads: the view's world position, its view
        /// axis and the scale of the current camera fetched as VIZZARD-type info.
        /// </summary>
        public CameraViewInfoVO GetCameraViewInfo()
        {
            if (true == this.InvokeRequired)
            {
                DGetCameraViewInfo d = new DGetCameraViewInfo(GetCameraViewInfo);
                return (CameraViewInfoVO)this.Invoke(d);
            }
            else
            {
                float[] transform = IVIZZARD.GetCameraViewWorldPos(this.vizcore);
                float[] rotation = IVIZZARD.GetCameraViewAxis(this.vizcore);
                
                CameraInfoVO camera = IVIZZARD.GetCurrentCameraPosition(this.vizcore, CameraInfoType.VIZZARD);
                // camera is used without a null check, so this relies on GetCurrentCameraPosition
                // returning an object.
                float scale = camera.Scale;

                CameraViewInfoVO cameraViewInfoVO = new CameraViewInfoVO();
                {
                    // Each array is used only when it holds exactly three floats; otherwise
                    // Transform or Rotation keeps whatever the constructor set. Example: a
                    // two-element transform array leaves Transform unset while Rotation and Scale
                    // are still filled.
                    if (3 == transform.Length) cameraViewInfoVO.Transform = new Vertex3D(transform[0], transform[1], transform[2]);
                    if (3 == rotation.Length) cameraViewInfoVO.Rotation = new Vertex3D(rotation[0], rotation[1], rotation[2]);
                    cameraViewInfoVO.Scale = scale;
                }
                return cameraViewInfoVO;
            }
        }
        
        /// <summary>
        /// Calls the vizcore control directly instead of going through IVIZZARD, choosing which of
        /// the X, Y and Z ship grid positions are shown.
        /// </summary>
        public void SetShipGridDisplayType(bool bXPosition, bool bYPosition, bool bZPosition)
        {
            if (true == this.InvokeRequired)
            {
                DSetShipGridDisplayType d = new DSetShipGridDisplayType(SetShipGridDisplayType);
                this.Invoke(d, new object[] { bXPosition, bYPosition, bZPosition });
            }
            else
            {
                this.vizcore.SetShipGridDisplayType(bXPosition, bYPosition, bZPosition);
            }
        }
        
        /// <summary>
        /// Starts the markup or measurement tool for the given kind by simulating a click on its
        /// ribbon button, so the same click handler runs as when a user presses it.
        /// </summary>
        public void AddMarkup(Review_Kind type)
        {
            if (true == this.InvokeRequired)
            {
                DAddMarkup d = new DAddMarkup(AddMarkup);
                this.Invoke(d, new object[] { type });
            }
            else
            {
                // Only the kinds with a PerformClick call do anything; every other kind falls to
                // an empty case and returns silently. Example: RK_MEASURE_ANGLE clicks
                // barAngleMeaure, while RK_MEASURE_EDGE_LENGTH leaves the tool state unchanged.
                switch (type)
                {
                    case Review_Kind.RK_NONE:
                        break;
                    case Review_Kind.RK_SURFACE_NOTE:
                        btnControlMarkupSurface.PerformClick();
                        break;
                    case Review_Kind.RK_2D_NOTE:
                        btnControl2DNote.PerformClick();
                        break;
                    case Review_Kind.RK_3D_NOTE:
                        btnControl3DNote.PerformClick();
                        break;
                    case Review_Kind.RK_USER_VIEW:
                        break;
                    case Review_Kind.RK_DRAW:
                        break;
                    case Review_Kind.RK_MEASURE_POS:
                        btnPositionMeasure.PerformClick();
                        break;
                    case Review_Kind.RK_MEASURE_DISTANCE:
                        barDistanceMeasure.PerformClick();
                        break;
                    case Review_Kind.RK_MEASURE_ANGLE:
                        barAngleMeaure.PerformClick();
                        break;
                    case Review_Kind.RK_FOLDER:
                        break;
                    case Review_Kind.RK_MEASURE_POS_AS_SHIPGRID:
                        break;
                    case Review_Kind.RK_MEASURE_EDGE_LENGTH:
                        break;
                    case Review_Kind.RK_MEASURE_CIRCLE_CENTER:
                        break;
                    case Review_Kind.RK_MEASURE_CIRCLE_RADIUS:
                        break;
                    case Review_Kind.RK_MEASURE_POINT_DISTANCE:
                        btnGeoDistanceMeasure.PerformClick();
                        break;
                    case Review_Kind.RK_MEASURE_X_AXIS_POINT_DISTANCE:
                        btnAddGeoDistanceXAxisMeasur.PerformClick();
                        break;
                    case Review_Kind.RK_MEASURE_Y_AXIS_POINT_DISTANCE:
                        btnAddGeoDistanceYAxisMeasure.PerformClick();
                        break;
                    case Review_Kind.RK_MEASURE_Z_AXIS_POINT_DISTANCE:
                        btnAddGeoDistanceZAxisMeasure.PerformClick();
                        break;
                    case Review_Kind.RK_MEASURE_PART_MIN_DISTANCE:
                        btnMiniumDistance.PerformClick();
                        break;
                    case Review_Kind.RK_MEASURE_PLANE_PARALLEL_DISTANCE:
                        btnGeoParallelPlaneDistanceMeasure.PerformClick();
                        break;
                    case Review_Kind.RK_MEASURE_CUSTOM_AXIS_DISTANCE:
                        btnGeoDistanceCustomAxisMeasure.PerformClick();
                        break;
                    case Review_Kind.RK_MEASURE_LINKED_DISTANCE:
                        btnLinkedDistanceMeasure.PerformClick();
				        break;
                    case Review_Kind.RK_MEASURE_LINKED_AREA:
                        btnLinkedAreaMeasure.PerformClick();
                        break;
                    case Review_Kind.RK_MEASURE_ONE_POINT_FIXED_DISTANCE:
                        btnOnePointFixedLinkedDistanceMeasure.PerformClick();
                        break;
                    case Review_Kind.RK_CUSTOM_LENGTH:
                        break;          
                    case Review_Kind.RK_USER_REF_AXIS:
                        break;

                    case Review_Kind.RK_MEASURE_HOLE_DEPTH:
                        break;

                    case Review_Kind.RK_MEASURE_SURFACE_MIN_DISTANCE:
                        break;
                    case Review_Kind.RK_MEASURE_POINTSURFACE_MIN_DISTANCE:
                        break;
                    // Bound box measurement is started through BoundBoxMeasure or
                    // BoundBoxMeasureBySurface rather than through this switch.
                    case Review_Kind.RK_MEASURE_BOUNDBOX:
                        break;

                    case Review_Kind.RK_MAX:
                        break;
                    default:
                        break;
                }
            }
        }
        
        /// <summary>
        /// Sets the repeat-measure toggle; the state lives only in the button's Checked value,
        /// which GetRepeatMeasureState reads back.
        /// </summary>
        public void SetRepeatMeasureState(bool bUse)
        {
            if (true == this.InvokeRequired)
            {
                DSetRepeatMeasureState d = new DSetRepeatMeasureState(SetRepeatMeasureState);
                this.Invoke(d, new object[] { bUse });
            }
            else
            {
                this.btnRepeatMeasure.Checked = bUse;
            }
        }
        
        /// <summary>
        /// Reads the repeat-measure toggle, unboxing the value when called off the UI thread.
        /// </summary>
        public bool GetRepeatMeasureState()
        {
            if (true == this.InvokeRequired)
            {
                DGetRepeatMeasureState d = new DGetRepeatMeasureState(GetRepeatMeasureState);
                return (bool)this.Invoke(d);
            }
            else
            {
                return this.btnRepeatMeasure.Checked;
            }
        }
        
        /// <summary>
        /// Sets the continuous note toggle button; its Checked value is the only place this state
        /// is kept.
        /// </summary>
        public void SetRepeatNoteState(bool bUse)
        {
            if (true == this.InvokeRequired)
            {
                DSetRepeatNoteState d = new DSetRepeatNoteState(SetRepeatNoteState);
                this.Invoke(d, new object[] { bUse });
            }
            else
            {
                this.btnNoteContinuousGeneration.Checked = bUse;
            }
        }

        /// <summary>
        /// Reads back the continuous note toggle.
        /// </summary>
        public bool GetRepeatNoteState()
        {
            if (true == this.InvokeRequired)
            {
                DGetRepeatNoteState d = new DGetRepeatNoteState(GetRepeatNoteState);
                return (bool)this.Invoke(d);
            }
            else
            {
                return this.btnNoteContinuousGeneration.Checked;
            }
        }

        /// <summary>
        /// Sets the measure-add toggle button, read back by GetRegistrationMeasureState.
        /// </summary>
        public void SetRegistrationMeasureState(bool bUse)
        {
            if (true == this.InvokeRequired)
            {
                DSetRegistrationMeasureState d = new DSetRegistrationMeasureState(SetRegistrationMeasureState);
                this.Invoke(d, new object[] { bUse });
            }
            else
            {
                this.btnMeasureAdd.Checked = bUse;
            }
        }
        
        /// <summary>
        /// Returns the measure-add button's Checked value.
        /// </summary>
        public bool GetRegistrationMeasureState()
        {
            if (true == this.InvokeRequired)
            {
                DGetRegistrationMeasureState d = new DGetRegistrationMeasureState(GetRegistrationMeasureState);
                return (bool)this.Invoke(d);
            }
            else
            {
                return this.btnMeasureAdd.Checked;
            }
        }

        /// <summary>
        /// Switches one shader effect on or off and reports whether the request was applied.
        /// </summary>
        public bool SetShaderEffect(SHADER_TYPE Shader, bool bUse)
        {
            if (true == this.InvokeRequired)
            {
                DSetShaderEffect d = new DSetShaderEffect(SetShaderEffect);
                return (bool)this.Invoke(d, new object[] { Shader, bUse });
            }
            else
            {
                // Effects apply only in SMOOTH or SMOOTH_EDGE render mode; in any other mode
                // nothing changes and false is returned. Example:
                // SetShaderEffect(SHADER_TYPE.SSAO, true) in SMOOTH sets RenderingSSAO and returns
                // true, while the same call in another mode returns false.
                if (RenderModes.SMOOTH == RenderMode || RenderModes.SMOOTH_EDGE == RenderMode)
                {
                    // Starts as true and is cleared only when the shader type has no case below.
                    bool bResult = true;
                    switch (Shader)
                    {
                        case SHADER_TYPE.PHONG:
                            this.RenderingPhongShading = bUse;
                            break;
                        case SHADER_TYPE.SHADOW:
                            this.RenderingShadow = bUse;
                            break;
                        case SHADER_TYPE.LIGHT:
                            this.RenderingEnvironmentShading = bUse;
                            break;
                        case SHADER_TYPE.PLANE_REFLECTION:
                            this.RenderingPlaneReflection = bUse;
                            break;
                        case SHADER_TYPE.SSAO:
                            this.RenderingSSAO = bUse;
                            break;
                        // A shader type without a case leaves every rendering property unchanged
                        // and makes the method return false.
                        default:
                            bResult = false;
                            break;
                    }
                    return bResult;
                }
                else
                {
                    return false;
                }
            }
        }
        
        /// <summary>
        /// Starts bound box measurement by clicking its ribbon button, so the button's own handler
        /// does the work.
        /// </summary>
        public void BoundBoxMeasure()
        {
            if (true == this.InvokeRequired)
            {
                DBoundBoxMeasure d = new DBoundBoxMeasure(BoundBoxMeasure);
                this.Invoke(d);
            }
            else
            {
                btnBoundBoxMeasure.PerformClick();
            }
        }
        
        /// <summary>
        /// Starts the surface-based bound box measurement through its ribbon button.
        /// </summary>
        public void BoundBoxMeasureBySurface()
        {
            if (true == this.InvokeRequired)
            {
                DBoundBoxMeasureBySurface d = new DBoundBoxMeasureBySurface(BoundBoxMeasureBySurface);
                this.Invoke(d);
            }
            else
            {
                btnBoundBoxMeasureBySurface.PerformClick();
            }
        }

        /// <summary>
        /// Passes the edge conversion flag to the viewer; GetConvertEdge reads the value back from
        /// vizcore.
        /// </summary>
        public void SetConvertEdge(bool bConvert)
        {
            if (true == this.InvokeRequired)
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
        /// Reads the edge conversion flag from the viewer, not from a form field.
        /// </summary>
        public bool GetConvertEdge()
        {
            if (true == this.InvokeRequired)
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
        /// Passes the edge reading flag to the viewer, paired with GetReadEdge.
        /// </summary>
        public void SetReadEdge(bool bRead)
        {
            if (true == this.InvokeRequired)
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
        /// Reads the edge reading flag back from vizcore.
        /// </summary>
        public bool GetReadEdge()
        {
            if (true == this.InvokeRequired)
            {
                DGetReadEdge d = new DGetReadEdge(GetReadEdge);
                return (bool)this.Invoke(d);
            }
            else
            {
                return IVIZZARD.GetReadEdge(vizcore);
            }
        }

        /// <summary>
        /// Sets SectionShowSection, then enables rendering so the section plane change is drawn.
        /// </summary>
        public void ShowInterSectionPlane(bool bShow)
        {
            if (true == this.InvokeRequired)
            {
                DShowInterSectionPlane d = new DShowInterSectionPlane(ShowInterSectionPlane);
                this.Invoke(d, new object[] { bShow });
            }
            else
            {
                this.SectionShowSection = bShow;
                IVIZZARD.EnableRender(vizcore, true);
            }
        }
        
        /// <summary>
        /// Sets SectionShowSectionLine, then enables rendering so the section edge change is drawn.
        /// </summary>
        public void ShowInterSectionEdge(bool bShow)
        {
            if (true == this.InvokeRequired)
            {
                DShowInterSectionEdge d = new DShowInterSectionEdge(ShowInterSectionEdge);
                this.Invoke(d, new object[] { bShow });
            }
            else
            {
                this.SectionShowSectionLine = bShow;
                IVIZZARD.EnableRender(vizcore, true);
            }
        }

        /// <summary>
        /// Adds a multi-point distance dimension with the given offset, text height, colours and
        /// decimal places, and returns the list of indices IVIZZARD reports for what it created.
        /// </summary>
        public List<int> AddUserDimensionItem_MultiPointDistance(List<Vertex3D> Positions, List<Vertex3D> Directions, Vertex3D OffsetDirection, 
            float OffsetValue, int TextHeight, System.Drawing.Color TextColor, System.Drawing.Color BGColor, int DecimalPoint)
        {
            if (true == this.InvokeRequired)
            {
                DAddUserDimensionItem_MultiPointDistance d = new DAddUserDimensionItem_MultiPointDistance(AddUserDimensionItem_MultiPointDistance);
                return (List<int>)this.Invoke(d, new object[] { Positions, Directions, OffsetDirection, OffsetValue, TextHeight, TextColor, BGColor, DecimalPoint });
            }
            else
            {
                List<int> nIndices = IVIZZARD.AddUserDimensionItem_MultiPointDistance(vizcore, Positions, Directions, OffsetDirection, OffsetValue, TextHeight, TextColor, BGColor, DecimalPoint);
                return nIndices;
            }
        }
        
        /// <summary>
        /// Adds an angle dimension measured at BasePosition between the two other points, styled
        /// like the multi-point variant, and returns the index IVIZZARD reports.
        /// </summary>
        public int AddUserDimensionItem_3PointAngle(Vertex3D BasePosition, Vertex3D Position1, Vertex3D Position2, 
            float OffsetValue, int TextHeight, System.Drawing.Color TextColor, System.Drawing.Color BGColor, int DecimalPoint)
        {
            if (true == this.InvokeRequired)
            {
                DAddUserDimensionItem_3PointAngle d = new DAddUserDimensionItem_3PointAngle(AddUserDimensionItem_3PointAngle);
                return (int)this.Invoke(d, new object[] { BasePosition, Position1, Position2, OffsetValue, TextHeight, TextColor, BGColor, DecimalPoint });
            }
            else
            {
                int nIndex = IVIZZARD.AddUserDimensionItem_3PointAngle(vizcore, BasePosition, Position1, Position2, OffsetValue, TextHeight, TextColor, BGColor, DecimalPoint);
                return nIndex;
            }
        }

        /// <summary>
        /// Mode is passed to IVIZZARD unchecked; the returned index comes from the viewer.
        /// </summary>
        public int AddUserDimensionItem_AxisDistance(int Mode, Vertex3D Position1, Vertex3D Position2)
        {
            if (true == this.InvokeRequired)
            {
                DAddUserDimensionItem_AxisDistance d = new DAddUserDimensionItem_AxisDistance(AddUserDimensionItem_AxisDistance);
                return (int)this.Invoke(d, new object[] { Mode, Position1, Position2 });
            }
            else
            {
                int nIndex = IVIZZARD.AddUserDimensionItem_AxisDistance(vizcore, Mode, Position1, Position2);
                return nIndex;
            }
        }

        /// <summary>
        /// Adds a point dimension at Position and returns the index IVIZZARD reports.
        /// </summary>
        public int AddUserDimensionItem_Point(Vertex3D Position)
        {
            if (true == this.InvokeRequired)
            {
                DAddUserDimensionItem_Point d = new DAddUserDimensionItem_Point(AddUserDimensionItem_Point);
                return (int)this.Invoke(d, new object[] { Position });
            }
            else
            {
                int nIndex = IVIZZARD.AddUserDimensionItem_Point(vizcore, Position);
                return nIndex;
            }
        }

        /// <summary>
        /// Adds a distance dimension between two points and returns its index.
        /// </summary>
        public int AddUserDimensionItem_Distance(Vertex3D Position1, Vertex3D Position2)
        {
            if (true == this.InvokeRequired)
            {
                DAddUserDimensionItem_Distance d = new DAddUserDimensionItem_Distance(AddUserDimensionItem_Distance);
                return (int)this.Invoke(d, new object[] { Position1, Position2 });
            }
            else
            {
                int nIndex = IVIZZARD.AddUserDimensionItem_Distance(vizcore, Position1, Position2);
                return nIndex;
            }
        }

        /// <summary>
        /// Adds an angle dimension from BasePosition to the two points, without the styling
        /// arguments of the 3-point variant.
        /// </summary>
        public int AddUserDimensionItem_Angle(Vertex3D BasePosition, Vertex3D Position1, Vertex3D Position2)
        {
            if (true == this.InvokeRequired)
            {
                DAddUserDimensionItem_Angle d = new DAddUserDimensionItem_Angle(AddUserDimensionItem_Angle);
                return (int)this.Invoke(d, new object[] { BasePosition, Position1, Position2 });
            }
            else
            {
                int nIndex = IVIZZARD.AddUserDimensionItem_Angle(vizcore, BasePosition, Position1, Position2);
                return nIndex;
            }
        }

        /// <summary>
        /// Adds an X-axis distance dimension between two points and returns its index.
        /// </summary>
        public int AddUserDimensionItem_DistanceXAxis(Vertex3D Position1, Vertex3D Position2)
        {
            if (true == this.InvokeRequired)
            {
                DAddUserDimensionItem_DistanceXAxis d = new DAddUserDimensionItem_DistanceXAxis(AddUserDimensionItem_DistanceXAxis);
                return (int)this.Invoke(d, new object[] { Position1, Position2 });
            }
            else
            {
                int nIndex = IVIZZARD.AddUserDimensionItem_DistanceXAxis(vizcore, Position1, Position2);
                return nIndex;
            }
        }

        /// <summary>
        /// Adds a Y-axis distance dimension between two points.
        /// </summary>
        public int AddUserDimensionItem_DistanceYAxis(Vertex3D Position1, Vertex3D Position2)
        {
            if (true == this.InvokeRequired)
            {
                DAddUserDimensionItem_DistanceYAxis d = new DAddUserDimensionItem_DistanceYAxis(AddUserDimensionItem_DistanceYAxis);
                return (int)this.Invoke(d, new object[] { Position1, Position2 });
            }
            else
            {
                int nIndex = IVIZZARD.AddUserDimensionItem_DistanceYAxis(vizcore, Position1, Position2);
                return nIndex;
            }
        }

        /// <summary>
        /// Adds a Z-axis distance dimension between two points.
        /// </summary>
        public int AddUserDimensionItem_DistanceZAxis(Vertex3D Position1, Vertex3D Position2)
        {
            if (true == this.InvokeRequired)
            {
                DAddUserDimensionItem_DistanceZAxis d = new DAddUserDimensionItem_DistanceZAxis(AddUserDimensionItem_DistanceZAxis);
                return (int)this.Invoke(d, new object[] { Position1, Position2 });
            }
            else
            {
                int nIndex = IVIZZARD.AddUserDimensionItem_DistanceZAxis(vizcore, Position1, Position2);
                return nIndex;
            }
        }

        /// <summary>
        /// Adds a distance dimension between two points along the axis given by Normal and returns
        /// its index.
        /// </summary>
        public int AddUserDimensionItem_DistanceCustomAxis(Vertex3D Position1, Vertex3D Position2 , Vertex3D Normal)
        {
            if (true == this.InvokeRequired)
            {
                DAddUserDimensionItem_DistanceCustomAxis d = new DAddUserDimensionItem_DistanceCustomAxis(AddUserDimensionItem_DistanceCustomAxis);
                return (int)this.Invoke(d, new object[] { Position1, Position2, Normal });
            }
            else
            {
                int nIndex = IVIZZARD.AddUserDimensionItem_DistanceCustomAxis(vizcore, Position1, Position2, Normal);
                return nIndex;
            }
        }

        /// <summary>
        /// Both linked-distance methods call the same IVIZZARD helper, and its second argument
        /// picks the axis: 0 here for X and 1 in the Y variant below.
        /// </summary>
        public int AddUserDimensionItem_LinkedDistanceXAxis(List<Vertex3D> Positions)
        {
            if (true == this.InvokeRequired)
            {
                DAddUserDimensionItem_LinkedDistanceXAxis d = new DAddUserDimensionItem_LinkedDistanceXAxis(AddUserDimensionItem_LinkedDistanceXAxis);
                return (int)this.Invoke(d, new object[] { Positions });
            }
            else
            {
                int nIndex = IVIZZARD.AddUserDimensionItem_LinkedDistanceAxis(vizcore, 0, Positions);
                return nIndex;
            }
        }

        /// <summary>
        /// Same as the X variant but passes 1 as the axis value.
        /// </summary>
        public int AddUserDimensionItem_LinkedDistanceYAxis(List<Vertex3D> Positions)
        {
            if (true == this.InvokeRequired)
            {
                DAddUserDimensionItem_LinkedDistanceYAxis d = new DAddUserDimensionItem_LinkedDistanceYAxis(AddUserDimensionItem_LinkedDistanceYAxis);
                return (int)this.Invoke(d, new object[] { Positions });
            }
            else
            {
                int nIndex = IVIZZARD.AddUserDimensionItem_LinkedDistanceAxis(vizcore, 1, Positions);
                return nIndex;
            }
        }
    }
}
