/*
 * Restores saved user preferences into the main form. LoadUserMenu reads each setting by key,
 * mostly from the user configuration store; the clash multi-thread flag comes from the application
 * store and the simulation options from a separate simulation lookup. Each stored string is turned
 * into a boolean, number, enum, color or editor value and assigned to a form property, a ribbon
 * editor or a direct IVIZZARD call on vizcore. Rendering is locked for the whole load and unlocked
 * in a finally block. Culling is read from the store only until one load has finished; after that,
 * each call reapplies whatever the culling editor holds.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraVerticalGrid.Rows;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using Aspose.Cells;
using Aspose.Slides;
using System.IO.Compression;

namespace  Jalrirel.VIZZARD
{
    public partial class FrmMain :RibbonForm, PeldaNo.IVIZZARDService
    {
        #region :: PRIVATE METHOD :: +LoadUserMenu()
        /// <summary>
        /// Works through the groups in a fixed order: home, view, snapshot, control, markup,
        /// measurement, section, clash, frame, export, simulation, avatar, VR, perspective,
        /// compartment and render options. Most conversions outside the local try blocks are
        /// Convert or Parse calls. If one of them throws on malformed text, every later setting is
        /// left unapplied and IsLoadedUserMenu stays false. The exception then leaves the method
        /// after the finally block has unlocked rendering.
        /// </summary>
        private void LoadUserMenu()
        {
            // This lock is paired with LockRender(false) in the finally block at the end, so it is
            // released whether the load completes or a conversion throws partway through.
            vizcore.LockRender(true);
            try
            {
            // Raised before the first setting is applied and not cleared anywhere in this method.
            // It is a different flag from IsLoadedUserMenu, which is set only after every group
            // has loaded.
            Configuration.IsLoadUserMenu = true;
            string stringValue = string.Empty;
            bool booleanValue = false;
            // enable only gates the keys that open docked panels (property, markup, hidden list,
            // group list, user view, comments, section and clash). For the DAView product those
            // keys are not read at all.
            bool enable = true;
            if (Configuration.ProductMajorType == ProductMajorTypes.DAView) enable = false;      

            #region Dialog Fisrt configuration
            // Both axis defaults keep their stored text as is, and an empty value leaves the
            // current default in place rather than clearing it.
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.DIALOGS_SET_AXIS_MOVE_DEFAULT.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                AxisMoveDefault = stringValue;
            }
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.DIALOGS_SET_AXIS_ROTATE_DEFAULT.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                AxisRotateDefault = stringValue;
            }
            #endregion

            #region HOME
      
            //Panel ModelTree
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.HOME_SHOW_PANELMODETREE.ToString());
            booleanValue = false;
            // The model tree defaults to shown: any value other than the exact text "False",
            // including an empty one, turns it on. Most panel keys below work the other way round.
            booleanValue = (stringValue.Equals("False") ? false : true);
            ModelTree = booleanValue;

            if (enable)
            {
                //Panel ModelProperty
                stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.HOME_SHOW_PANELPROPERTY.ToString());
                // These panel keys can only switch a panel on. An exact "True" opens it, while
                // "False" or an empty value leaves the panel in whatever state it already has. The
                // comparison is case-sensitive, so "true" also leaves it unchanged.
                if (stringValue.Equals("True"))
                {
                    PanelObjectProperty = true;
                }
                stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.HOME_SHOW_PANELMARKUP.ToString());
                if (stringValue.Equals("True"))
                {
                    PanelMarkup = true;
                }
                stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.HOME_SHOW_HIDELIST.ToString());
                if (stringValue.Equals("True"))
                {
                    PanelHiddenList = true;
                }
            }
            //Screen Axis,Screen ViewControl
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.HOME_SHOW_SCREENAXIS.ToString());
            // The screen axis and view toolbar settings only ever switch off. Any value except the
            // exact "False" leaves them as they are.
            if (stringValue.Equals("False"))
            {
                ScreenAxis = false;
            }
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.HOME_SHOW_SCREENVIEWCONTROL.ToString());
            if (stringValue.Equals("False"))
            {
                ScreenViewToolbar = false;
            }
            if (enable)
            {
                //Group list
                stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.HOME_GROUP.ToString());
                // Like the other gated panel keys, the group list is only switched on here, never
                // off.
                if (stringValue.Equals("True"))
                {
                    GroupList = true;
                }
            }
            #endregion

            #region VIEW
            //Set Animation
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.VIEW_SET_ANIMATION.ToString());
            booleanValue = false;
            // Animation defaults to off: only the exact text "True" enables it. Empty, "False" or
            // any other spelling disables it.
            booleanValue = (stringValue.Equals("True") ? true : false);
            ViewAnimation = booleanValue;

            //Set AutoFit
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.VIEW_SET_AUTOFIT.ToString());
            booleanValue = false;
            // AutoFit defaults to on: only the exact text "False" disables it, so an empty value
            // keeps it shown.
            booleanValue = (stringValue.Equals("False") ? false : true);
            ShowAutoFit = booleanValue;

            //Set InertiaRotateMode
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.VIEW_SET_INERTIAROTATEMODE.ToString());
            booleanValue = false;
            booleanValue = (stringValue.Equals("True") ? true : false);
            InertiaRotate = booleanValue;

            //Set AxisLock
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.VIEW_SET_LOCKAXIS.ToString());
            // Three cases: an empty value and the exact "False" unlock the axis, and anything else
            // locks it. A lowercase "false" therefore locks it, because the comparison is
            // case-sensitive.
            if (string.IsNullOrEmpty(stringValue))
            {
                LockAxis = false;
            }
            else
            {
                if (stringValue.Equals("False"))
                {
                    LockAxis = false;
                }
                else
                {
                    LockAxis = true;
                }
            }

            //Set Velocity
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.VIEW_SET_LINEARVELOCITY.ToString());
            // Parsed as a float with Convert.ToSingle, which uses the current culture's number
            // format. When the key is empty, a fixed speed of 2 is used.
            if (!string.IsNullOrEmpty(stringValue))
                ViewLinearVelocity = Convert.ToSingle(stringValue);

            else                
                ViewLinearVelocity =2;

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.VIEW_SET_ANGULARVELOCITY.ToString());
            // With no stored value, the angular speed is taken from the engine's current
            // walkthrough setting through IVIZZARD, so the engine's value is kept rather than
            // replaced by a constant.
            if (!string.IsNullOrEmpty(stringValue))
                ViewAngularVeolocty = Convert.ToSingle(stringValue);
            else
                ViewAngularVeolocty = IVIZZARD.GetWalkthroughNavigationAngularSpeed(vizcore);

            //Set rotate degree
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.VIEW_SET_ROTATEDEGREE.ToString());
            // The rotate degree is put into the editor as the raw stored text, without a numeric
            // check.
            if (!string.IsNullOrEmpty(stringValue))
            {
                txtViewRotateDegree.EditValue = stringValue;
            }

            if (enable)
            {
                //Panel UserView
                stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.VIEW_SHOW_PANELVIEW.ToString());
                // The user view and comments panels follow the same switch-on-only rule as the
                // other gated panels.
                if (stringValue.Equals("True"))
                {
                    PanelUserView = true;
                }
                //Panel Comments
                stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.VIEW_SHOW_COMMENTSVIEW.ToString());
                if (stringValue.Equals("True"))
                {
                    PanelComments = true;
                }
            }

            //VIEW Autoplay Interval
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.USERVIEW_AUTOPLAYINTERVAL.ToString());
            // float.Parse uses the current culture, so a value stored with a different decimal
            // separator can throw and stop the rest of the load.
            if (!string.IsNullOrEmpty(stringValue))
            {
                Configuration.UserViewAutoPlayInterval = float.Parse(stringValue);
            }


            //Set AutoZoom
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.VIEW_SET_AUTOZOOM.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                // Convert.ToBoolean accepts "True" or "False" in any letter case. Any other
                // non-empty text throws.
                AutoZoom = Convert.ToBoolean(stringValue);
            }
            //Set Zoom Rate
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.VIEW_ZOOM_RATE.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                // The zoom ratio is an integer. When the key is empty it falls back to 20;
                // otherwise the stored number is used without a range check.
                ZoomRatio = Convert.ToInt32( stringValue);
            }
            else
            {
                ZoomRatio = 20; //Default
            }
            #endregion

            #region SNAPSHOT
            //Snapshot size mode
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.SNAPSHOT_SIZE_MODE.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                // The stored integer is cast straight to SnapShotSize. An enum cast does not check
                // whether the number matches a defined member, so unknown numbers pass through
                // unchanged.
                Configuration.SnapShotOption.Size = (SnapShotSize)Convert.ToInt32(stringValue);
            }
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.SNAPSHOT_DEFINE_SIZE.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                // The defined-size choice is kept as text. The width and height below are
                // integers, and each of the three keeps its previous value when its key is empty.
                Configuration.SnapShotOption.DefineSize = stringValue;
            }
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.SNAPSHOT_WIDTH_SIZE.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                Configuration.SnapShotOption.WidthSize = Convert.ToInt32(stringValue);
            }
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.SNAPSHOT_HEIGHT_SIZE.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                Configuration.SnapShotOption.HeightSize = Convert.ToInt32(stringValue);
            }
            #endregion

            //CONTROL
            #region CONTROL
            //Set Culling
            int iCullingValue = 0;
            // Only before the first completed load is culling read from the store. A value of
            // "auto", in any case, leaves iCullingValue at 0. A number is parsed into it, and a
            // parse failure is swallowed, which also leaves 0.
            if (!IsLoadedUserMenu)
            {
                stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CONTROL_SET_CULLING.ToString());
                if (!string.IsNullOrEmpty(stringValue))
                {
                    try
                    {
                        // ToLower makes "AUTO", "Auto" and "auto" equivalent before the
                        // comparison.
                        if(stringValue.ToLower().Equals("auto")==false)
                            iCullingValue = Convert.ToInt32(stringValue);

                    }
                    catch (Exception ex)
                    { 
                    }
                    // The raw stored text is shown first. The block below then replaces it with
                    // either "Auto" or the parsed number.
                    btnControlCulling.EditValue = stringValue;
                }
            }

            // Uses the same stringValue and iCullingValue produced just above. Traced cases: "" or
            // "Auto" gives editor "Auto" plus automatic culling. "30" gives editor "30" with
            // culling enabled at 30. "0" gives editor "0" with culling disabled. "x7" fails to
            // parse, so it becomes editor "0" with culling disabled.
            if (!IsLoadedUserMenu)
            {              
                if (string.IsNullOrEmpty(stringValue) ||stringValue.ToLower().Equals("auto"))
                {
                    btnControlCulling.EditValue = "Auto";
                    SetAutoCulling();
                }
                else
                {
                    btnControlCulling.EditValue = iCullingValue.ToString();
                    // The enabled flag passed to IVIZZARD is derived from the value itself: 0
                    // disables culling, and any other number enables it with that number as the
                    // culling value.
                    IVIZZARD.SetRenderCulling(vizcore,iCullingValue == 0 ?false : true,iCullingValue,false);
                }
            }

            else
            {
                // On later loads the store is ignored for culling. The value typed or chosen in
                // the culling editor since the first load is reapplied instead, so reloading keeps
                // the user's current choice.
                stringValue = (string)btnControlCulling.EditValue;
                iCullingValue = 0;
                try
                {
                    // Same rule as on the first load: "auto" in any case selects automatic
                    // culling, and a number is applied with 0 meaning off.
                    if (stringValue.ToLower().Equals("auto"))
                    {
                        SetAutoCulling();
                    }
                    else{
                        iCullingValue = Convert.ToInt32(stringValue);
                        IVIZZARD.SetRenderCulling(vizcore,iCullingValue == 0 ?false : true,iCullingValue,false);
                    }
                    
                }
                catch (Exception ex)
                { 
                    // Text that is neither a number nor "auto", or an editor with no text, falls
                    // back to automatic culling instead of leaving the method.
                    SetAutoCulling();
                }
            }
            #region Set Progressive Rendering
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CONTROL_SHOW_PROGRESSIVE_RENDERING.ToString());
            // The default depends on the product. For DAView, progressive rendering is on unless
            // the value is exactly "False". For other products it is off unless the value is
            // exactly "True". An empty value therefore gives on for DAView and off otherwise.
            if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
            {
                booleanValue = false;
                booleanValue = stringValue.Equals("False")? false : true;
                ProgressiveRender = booleanValue;
             }
            else
            {
                booleanValue = false;
                booleanValue = stringValue.Equals("True")?  true : false;
                ProgressiveRender = booleanValue;
            }
            
            #endregion
            //Set RenderMode
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CONTROL_RENDERMODE.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                // The stored integer is narrowed to ushort before the cast to PeldaNo.RenderModes.
                // For example, "2" becomes (RenderModes)2. No check is made against the defined
                // modes.
                RenderMode = (PeldaNo.RenderModes)(ushort)Convert.ToInt32(stringValue);
            }
            //Set ShowBBPanRotate
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CONTROL_SHOW_BBPANROTATE.ToString());
            booleanValue = false;
            booleanValue = (stringValue.Equals("True") ? true : false);
            // The model box pan and rotate option defaults to off unless the value is exactly
            // "True".
            MoveModelBox = booleanValue;
            //Set InputType
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CONTROL_SET_INPUTTYPE.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {                
                // Only the exact text "AM" changes anything, and it sets InputTypeAM to true.
                // Every other value, including empty, leaves the input type as it was.
                if (stringValue.Equals("AM"))
                {                    
                    InputTypeAM = true;                                         
                }                
            }
              //Set Speculal Gamma  
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CONTORL_SPECULARGAMMA.ToString());
            // The specular gamma is an integer that defaults to 100 when the key is empty.
            if (!string.IsNullOrEmpty(stringValue))            
                ControlSpecularGamma = Convert.ToInt32(stringValue);            
            else            
                ControlSpecularGamma = 100; //Default value
            

            //Set Render Edge Width
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CONTROL_SET_RENDEREDGEWIDTHRATIO.ToString());
            // The edge width ratio is parsed as a float and defaults to 25 when the key is empty.
            if (!string.IsNullOrEmpty(stringValue))
                RenderEdgeWidthRatio = Convert.ToSingle(stringValue);
            else
                RenderEdgeWidthRatio = 25;

            //Set Silhouette line alpha
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CONTROL_SET_SILHOUETTEEDGEALPHA.ToString());
            // With no stored alpha, the silhouette edge alpha is read back from the engine's
            // current value, so nothing changes on screen.
            if (!string.IsNullOrEmpty(stringValue))
                SilhouetteEdgeAlpha = Convert.ToSingle(stringValue);
            else
                SilhouetteEdgeAlpha = IVIZZARD.GetSilhouetteEdgeColorAlpha(vizcore);

            //Set Silhouette Edge Color
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CONTROL_SET_SILHOUETTEEDGECOLOR.ToString());
            // Colors are stored as integer text. Each is parsed as a 64-bit integer so that values
            // above the int range still parse, then cast to uint and handed to
            // IVIZZARD.GetNetColor. This edge color defaults to black.
            if (!string.IsNullOrEmpty(stringValue))
                SilhouetteEdgeColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(stringValue));            
            else
                SilhouetteEdgeColor = Color.Black;

            //Set PlasticMode alpha
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CONTROL_SET_PLASTICMODEALPHA.ToString());
            // The default plastic-mode alpha is the A byte (0 to 255) of the engine's current
            // plastic-mode color, so the existing transparency is kept.
            if (!string.IsNullOrEmpty(stringValue))
                PlasticModeAlpha = Convert.ToSingle(stringValue);
            else
                PlasticModeAlpha  = IVIZZARD.GetModelPlasticModeColor(vizcore).A;

            //Set Xray Selected Color
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CONTROL_SET_XRAYSELECTEDCOLOR.ToString());
            // The x-ray selection color type is an integer code that defaults to 0 when the key is
            // empty.
            if (!string.IsNullOrEmpty(stringValue))
                XrayModelSelColorType = Convert.ToInt32(stringValue);
            else
                XrayModelSelColorType = 0;


            //Set ViewVolume
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CONTROL_USEVIEWVOLUME.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                // The view volume option is applied only when a value is stored; Convert.ToBoolean
                // accepts either letter case.
                UseViewVolume = Convert.ToBoolean(stringValue);
            }
                       
            #endregion
            //MARKUP
            #region MARKUP
            //Hide Background
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MARKUP_SET_HIDENOTEBACKGROUND.ToString());
            // The note background is hidden only for the exact text "True". Any other value shows
            // it.
            if (stringValue.Equals("True"))
                HideNoteBackground = true;
            else
                HideNoteBackground = false;
            //Background Color
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPBACKGROUNDCOLOR.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                // The markup background color is changed only when a value is stored. It must be
                // set before the line color below, which may be derived from it.
                MarkupBackgroundColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(stringValue));                
            }
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPBACKGROUNDLINECOLOR.ToString());
            // An explicit stored line color wins. Otherwise the line color is derived from the
            // background color.
            if (!string.IsNullOrEmpty(stringValue))
            {
                MarkupBackgroundLineColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(stringValue));                
            }
            else
            {
                // Each RGB channel of the background is halved with integer division, and alpha is
                // 255. For example, a background of (200, 100, 51) gives a line color of (100, 50,
                // 25). When no background was stored, the halving uses the property's current
                // value.
                Color color = Color.FromArgb(MarkupBackgroundColor.R / 2, MarkupBackgroundColor.G / 2, MarkupBackgroundColor.B / 2);
                MarkupBackgroundLineColor = color;
            }

            //Font Color
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPFONTCOLOR.ToString());
            // The font color and the font size below are each applied only when their key holds a
            // value.
            if (!string.IsNullOrEmpty(stringValue))
            {
                MarkupFontColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(stringValue));                
            }
            //Font Size
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPFONTSIZE.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                MarkupFontSize = Convert.ToInt32(stringValue);                
            }
            //Font Bold
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPFONTBOLD.ToString());
            // Bold is on only for the exact text "True".
            if (stringValue.Equals("True"))
                MarkupFontBold = true;
            else
                MarkupFontBold = false;            
            //LineColor
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPLINECOLOR.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                MarkupLineColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(stringValue));                
            }
            //ArrowColor
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPARROWCOLOR.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                MarkupArrowColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(stringValue));                
            }
            //Set Markup Line Width
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPLINEWIDTH.ToString());
            // Line width and arrow size are parsed as 64-bit integers and keep their previous
            // values when their keys are empty.
            if (!string.IsNullOrEmpty(stringValue))
            {
                MarkupLineWidth = Convert.ToInt64(stringValue);                
            }
            //Set Markup Arrow Size
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPARROWSIZE.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                MarkupArrowSize = Convert.ToInt64(stringValue);                
            }
            //Set Note Continuous Generation
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPAUTOSTARTING.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                // The continuous-generation toggle takes its checked state straight from
                // Convert.ToBoolean of the stored text.
                btnNoteContinuousGeneration.Checked=Convert.ToBoolean(stringValue);
            }
            //Set view review render
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MARKUP_SET_USERVIEWREVIEWRENDER.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                // The review-render toggle is set the same way and is left alone when no value is
                // stored.
                btnUserviewReviewShow.Checked = Convert.ToBoolean(stringValue);
            }

            // Markup Connect Line
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPCONNECT_MIDDLELINE.ToString());
            // The middle-line checkbox is checked only for the exact text "True".
            if (stringValue.Equals("True"))
                ckControlMarkupConnectMiddleLine.Checked = true;
            else
                ckControlMarkupConnectMiddleLine.Checked = false;
            //Set markup symbal font size 
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPSYMBAL_FONTSIZE.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                // The symbol font size and the symbol size below are stored in their editors as
                // boxed 64-bit integers, not as text.
                btnControlMarkupSymbalFontSize.EditValue =Convert.ToInt64( stringValue);
            }
            //Set Markup symbal symbal size
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPSYMBAL_SYMBALSIZE.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                btnControlMarkupSymbalSymbalSize.EditValue =Convert.ToInt64( stringValue);
            }
            //Set Markup symbal Font Color
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPSYMBAL_FONTCOLOR.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
            }
            //Set Markup symbal Background Color
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPSYMBAL_BACKGROUNDCOLOR.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                // The editor receives a Color object converted from the stored integer, the same
                // way as the other colors.
                btnControlMarkupSymbalBackgroundColor.EditValue = IVIZZARD.GetNetColor((uint)Convert.ToInt64(stringValue));
            }
            
            //Set except word
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MARKUP_EXCEPTWORD.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                // The except-word list is copied into its editor as text.
                beiExceptWord.EditValue = stringValue.ToString();
            }
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MARKUP_SET_EXCEPTWORD_SURFACENOTE.ToString());
            // Both except-word checkboxes, this one and the copy-name one below, are checked only
            // for the exact text "True".
            if (stringValue.Equals("True"))
                ckApplyExceptSurfaceNote.Checked = true;
            else
                ckApplyExceptSurfaceNote.Checked = false;

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MARKUP_SET_EXCEPTWORD_COPYNAME.ToString());
            if (stringValue.Equals("True"))
                ckApplyExceptCopyName.Checked = true;
            else
                ckApplyExceptCopyName.Checked = false;
            #endregion
            #region MEASUREMENT
  
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_MEASUREFLOAT.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                // The decimal setting is written twice: as an integer to MeasureFloat and as the
                // raw text to its editor. An empty value changes neither.
                MeasureFloat = Convert.ToInt32(stringValue);
                btnMeasureFloat.EditValue = stringValue;
            }
           
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_HIDEMEASUREBACKGROUND.ToString());
            // The measurement background is hidden only for the exact text "True", and the unit
            // label below follows the same rule.
            if (stringValue.Equals("True"))
                HideMeasureBackground = true;
            else
                HideMeasureBackground = false;

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_UNITDISPLAY.ToString());
            if (stringValue.Equals("True"))
                MeasureUnitDisplay = true;
            else
                MeasureUnitDisplay = false;

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_MEASUREBACKGROUNDCOLOR.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                // The measurement background and font colors are applied only when stored. The
                // font size below likewise keeps its previous value when empty.
                MeasureBackgroundColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(stringValue));
               
            }
  
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_MEASUREFONTCOLOR.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                MeasureFontColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(stringValue));                
            }
   
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_MEASUREFONTSIZE.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                MeasureFontSize = Convert.ToInt32(stringValue);                
            }

            // Bold measurement text is on only for the exact text "True".
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_MEASUREFONTBOLD.ToString());
            if (stringValue.Equals("True"))
                MeasureFontBold = true;
            else
                MeasureFontBold = false;


            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_FRAMEPOS.ToString());
            // This option can only be switched off, by the exact text "False". Any other value
            // leaves it unchanged.
            if (stringValue.Equals("False"))
                ShipGridAsPositionMeasureCoord = false;

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_ADDREVIEW.ToString());
            // Adding to review and the prefix option below are each on only for the exact text
            // "True".
            if (stringValue.Equals("True"))
                MeasureAdd = true;
            else
                MeasureAdd = false;

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_PREFIX.ToString());
            if (stringValue.Equals("True"))
                Prefix = true;
            else
                Prefix = false;

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_UNIT.ToString());
            // An empty value selects millimetres. Otherwise the integer is cast to REVIEW_UNIT
            // without a range check, so "1" becomes (REVIEW_UNIT)1.
            if (string.IsNullOrEmpty(stringValue))
                MeasureUnit = PeldaNo.REVIEW_UNIT.RUT_MILLIMETER;
            else
            {
                int iUnit=Convert.ToInt32(stringValue);
                MeasureUnit = (PeldaNo.REVIEW_UNIT)iUnit;
            }

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_DxDyDz.ToString());
            // The DxDyDz display, repeat option and selected-point display below are all off
            // unless the value is exactly "True".
            if (stringValue.Equals("True"))
                DxDyDz = true;
            else
                DxDyDz = false;


            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_REPEAT_OPTION.ToString());
            if (stringValue.Equals("True"))
                RepeatMeasureOption = true;
            else
                RepeatMeasureOption = false;

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_SHOWSELETPOINT.ToString());
            if (stringValue.Equals("True"))
                MeasureSelectPoint = true;
            else
                MeasureSelectPoint = false;

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_SHOWASSISTANTLINE.ToString());
            // Assistant lines default to shown: only the exact text "False" hides them.
            if (stringValue.Equals("False"))
                MeasureShowAssistantLine = false;
            else
                MeasureShowAssistantLine = true;

            //Apply Measure Option Line Color
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_MARKUPLINECOLOR.ToString());
            // The measurement line and arrow colors are separate from the markup colors above, but
            // they are decoded the same way.
            if (!string.IsNullOrEmpty(stringValue))
                MeasureMarkupLineColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(stringValue));

            //Apply Measure Option Arrow Color
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_MARKUPARROWCOLOR.ToString());
            if (!string.IsNullOrEmpty(stringValue))
                MeasureMarkupArrowColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(stringValue));

            //Apply Measure Option Line Width
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_MARKUPLINEWIDTH.ToString());
            // Line width and arrow size are 64-bit integers, as in the markup group.
            if (!string.IsNullOrEmpty(stringValue))
                MeasureMarkupLineWidth = Convert.ToInt64(stringValue);

            //Apply Measure Option Arrow Size
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_MARKUPARROWSIZE.ToString());
            if (!string.IsNullOrEmpty(stringValue))
                MeasureMarkupArrowSize = Convert.ToInt64(stringValue);

            //Apply Distance text alignment
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_TEXTALIGNMENT.ToString());
            // Text alignment is a boolean, while its type and offset below are integers. Each
            // keeps its previous value when its key is empty.
            if (!string.IsNullOrEmpty(stringValue))
                UseDistanceMeasureTextAlignment = Convert.ToBoolean(stringValue);

            //Set Distance TextAlignmentType
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_TEXTALIGNMENTTYPE.ToString());
            if (!string.IsNullOrEmpty(stringValue))
                DistanceMeasureTextAlignmentType = Convert.ToInt32(stringValue);

            //Set Distance TextAlignmentOffset
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_TEXTALIGNMENTOFFSET.ToString());
            if (!string.IsNullOrEmpty(stringValue))
                DistanceMeasureTextAlignmentOffset = Convert.ToInt32(stringValue);

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_CIRCLEEDGE.ToString());
            // The circle-as-edge option is applied only when stored. Convert.ToBoolean throws on
            // text other than true or false.
            if (!string.IsNullOrEmpty(stringValue))
                GeoMeasureCicleAsEdgePos = Convert.ToBoolean(stringValue);
            #endregion

            #region SECTION
            if (enable)
            {
                //Panel Section Control
                stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.SECTION_SHOW_PANELSECTION.ToString());
                // The section panel follows the same switch-on-only rule as the other gated
                // panels.
                if (stringValue.Equals("True"))
                {
                    PanelSectionContol = true;
                }
            }
            //Show Section Line
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.SECTION_SET_SECTIONSHOWSECTIONLINE.ToString());
            // Section lines and the section itself below both default to shown, and are hidden
            // only by the exact text "False".
            if (stringValue.Equals("False"))
                SectionShowSectionLine = false;
            else
                SectionShowSectionLine = true;

            //Show Section
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.SECTION_SET_SECTIONSHOWSECTION.ToString());
            if (stringValue.Equals("False"))
                SectionShowSection = false;
            else
                SectionShowSection = true;
            //Set Line Color
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.SECTION_SET_SECTIONLINECOLOR.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                // The section line color is applied only when stored.
                SectionLineColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(stringValue));                
            }
            //Set Line Mode
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.SECTION_SET_SECTIONLINEMODE.ToString());
            // Line mode is on only for the exact text "True".
            if (stringValue.Equals("True"))
                SectionLineMode = true;
            else
                SectionLineMode = false;

  

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.SECTION_MARGINE_SELECTSECTIONBOX.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                // The margin used when creating a section box from the selection is stored in its
                // editor as a boxed int.
                btnSectionCreateValue.EditValue = Convert.ToInt32(stringValue);
            }
            #endregion

            #region CLASH
            if (enable)
            {
                //Show Clash Panel
                stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASH_SHOW_PANELCLASH.ToString());
                // The clash panel is only switched on here, and only when enable is true.
                if (stringValue.Equals("True"))
                {
                    PanelClash = true;
                }
            }
            //Clash Check Option
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_CLEARANCE_CHECK.ToString());
            // A three-way rule applies to clearance, approach and contact. The exact "True" turns
            // the check on, any other non-empty text turns it off, and an empty value leaves the
            // current state.
            if (stringValue.Equals("True"))
            {
                ClashResult.SetClearanceCheckState(true);
            }
            else if (!string.IsNullOrEmpty(stringValue))
            {
                ClashResult.SetClearanceCheckState(false);
            }

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_APPROACH_CHECK.ToString());
            if (stringValue.Equals("True"))
            {
                ClashResult.SetApproachCheckState(true);
            }
            else if (!string.IsNullOrEmpty(stringValue))
            {
                ClashResult.SetApproachCheckState(false);
            }

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_CONTACT_CHECK.ToString());
            if (stringValue.Equals("True"))
            {
                ClashResult.SetContackCheckState(true);
            }
            else if (!string.IsNullOrEmpty(stringValue))
            {
                ClashResult.SetContackCheckState(false);
            }

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_PERMEATE_CHECK.ToString());
            // Unlike the three checks above, the permeate check treats an empty value as on. Only
            // non-empty text other than "True" turns it off.
            if (stringValue.Equals("True"))
            {
                ClashResult.SetPermeateCheckState(true);
            }
            else if (string.IsNullOrEmpty(stringValue))
            {
                ClashResult.SetPermeateCheckState(true);
            }
            else
            {
                ClashResult.SetPermeateCheckState(false);
            }

            // The multi-thread option is saved in the application settings under CLASH_MULTI. A
            // missing value leaves the current one.
            stringValue = Util.AppConfiguration.GetAppConfiguration(APPCONFIGURATION_KEYS.CLASH_MULTI.ToString());
            // Both comparisons are exact and case-sensitive. A value such as "true" matches
            // neither, so it also leaves the option unchanged.
            if (stringValue.Equals("True"))
                ClashCheckMultiThread = true;
            else if (stringValue.Equals("False"))
                ClashCheckMultiThread = false;
            #endregion
     
            #region FRAME
            // The frame toggle is read only for the manager product, and then only when the
            // NO_RIBBONITEM_MODE bit is absent from VIZZARD_MODE, tested with HasFlag.
            if (Configuration.IsManagerProduct)
            {
                //Screen Frame            
                if (!Configuration.VIZZARD_MODE.HasFlag(VIZZARD_ENVIRONMENT_FLAGS.NO_RIBBONITEM_MODE))  //Only Manager
                {
                    stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.HOME_SHOW_SCREENFRAME.ToString());
                    // The frame toggle defaults to shown unless the value is exactly "False".
                    if (stringValue.Equals("False"))
                        ScreenFrame = false;
                    else
                        ScreenFrame = true;
                }
            }
            //Show Frame XY PlaneXY
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.FRAME_SHOW_FRAMEXYPLANE.ToString());
            // The frame plane, plan, section, elevation and number toggles all default to shown.
            // Each is hidden only by the exact text "False".
            if (stringValue.Equals("False"))
                FrameXYPlane = false;
            else
                FrameXYPlane = true;

            //Show Frame YZPlane
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.FRAME_SHOW_FRAMEYZPLANE.ToString());
            if (stringValue.Equals("False"))
                FrameYZPlane = false;
            else
                FrameYZPlane = true;

            //Show Frame ZXPlane
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.FRAME_SHOW_FRAMEZXPLANE.ToString());
            if (stringValue.Equals("False"))
                FrameZXPlane = false;
            else
                FrameZXPlane = true;

            //Show Frame Plan
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.FRAME_SHOW_FRAMEPLAN.ToString());
            if (stringValue.Equals("False"))
                FramePlan = false;
            else
                FramePlan = true;

            //SHOW Frame Section
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.FRAME_SHOW_FRAMESECTION.ToString());
            if (stringValue.Equals("False"))
                FrameSection = false;
            else
                FrameSection = true;
            //Show Frame Elevation
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.FRAME_SHOW_FRAMEELEVATION.ToString());
            if (stringValue.Equals("False"))
                FrameElevation = false;
            else
                FrameElevation = true;

            //SHOW Frame Number
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.FRAME_SHOW_FRAMESHOWNUMBER.ToString());
            if (stringValue.Equals("False"))
                FrameShowNumber = false;
            else
                FrameShowNumber = true;


            //Set FrameLineColor
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.FRAME_SET_FRAMELINECOLOR.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                // The frame line color is applied only when stored.
                FrameLineColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(stringValue));                
            }

            //Set display index in front vaule
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.FRAME_SET_FRONTPOS.ToString());
            // The index is placed in front only for the exact text "True".
            if (stringValue.Equals("True"))
                FrameFrontPos = true;
            else
                FrameFrontPos = false;

            //FrameNumber Visible
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.FRAME_SHOW_ODD_NUMBER.ToString());
            // Odd and even frame numbers default to shown when the key is empty. A stored value
            // checks the button only if it is exactly "True".
            if (!string.IsNullOrEmpty(stringValue))
            {
                if (stringValue.Equals("True"))
                {
                    btnShowOddNumber.Checked = true;
                }
                else
                    btnShowOddNumber.Checked = false;
            }
            else
                btnShowOddNumber.Checked = true;

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.FRAME_SHOW_EVEN_NUMBER.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                if (stringValue.Equals("True"))
                {
                    btnShowEvenNumber.Checked = true;
                }
                else
                    btnShowEvenNumber.Checked = false;
            }
            else
                btnShowEvenNumber.Checked = true;

            //Set Fit By MIS
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.FRAME_SHOW_FITByMIS.ToString());
            // The MIS fit, MIS move and manual move buttons default to unchecked when empty. A
            // stored value checks them only if it is exactly "True".
            if (!string.IsNullOrEmpty(stringValue))
            {
                if (stringValue.Equals("True"))
                    btnFrameMISFit.Checked = true;
                else
                    btnFrameMISFit.Checked = false;
            }
            else
                btnFrameMISFit.Checked = false;

            //Set Move By MIS
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.FRAME_SHOW_ByMISMOVE.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                if (stringValue.Equals("True"))
                    btnFrameMISMove.Checked = true;
                else
                    btnFrameMISMove.Checked = false;
            }
            else
                btnFrameMISMove.Checked = false;

            //Set Manual Move
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.FRAME_SET_MANUALMOVE.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                if (stringValue.Equals("True"))
                    btnFrameManualMove.Checked = true;
                else
                    btnFrameManualMove.Checked = false;
            }
            else
                btnFrameManualMove.Checked = false;

            //Set Manual Move Point Display
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.FRAME_SHOW_MANUALMOVEPOINT.ToString());
            // Unlike manual move itself, the manual move point display defaults to checked when
            // nothing is stored.
            if (!string.IsNullOrEmpty(stringValue))
            {
                if (stringValue.Equals("True"))
                    btnFrameDisplayManualMovePoint.Checked = true;
                else
                    btnFrameDisplayManualMovePoint.Checked = false;
            }
            else
                btnFrameDisplayManualMovePoint.Checked = true;

            #endregion
            #region Export
            //Set Clash Result Export Background Color
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.EXPORT_SET_BACKCOLOR.ToString());
            // The clash result export flags use Convert.ToBoolean and keep their current values
            // when their keys are empty.
            if (!string.IsNullOrEmpty(stringValue))
                Configuration.ClashTestOption.ResultExportBackColor = Convert.ToBoolean(stringValue);

            //Set Clash Result Export Fit Object
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.EXPORT_SET_FITOBJECT.ToString());
            if (!string.IsNullOrEmpty(stringValue))
                Configuration.ClashTestOption.ResultFit = Convert.ToBoolean(stringValue);

            //Set Clash Result Export Image1 view
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.EXPORT_SET_IMAGE1.ToString());
            // Each of the four export image slots casts its stored integer to
            // CLASHRESULT_EXPORTTYPE. The cast does not check the number against the enum's
            // members.
            if (!string.IsNullOrEmpty(stringValue))
                Configuration.ClashTestOption.ResultExportImage1 = (CLASHRESULT_EXPORTTYPE)Convert.ToInt32(stringValue);

            //Set Clash Result Export Image2 view
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.EXPORT_SET_IMAGE2.ToString());
            if (!string.IsNullOrEmpty(stringValue))
                Configuration.ClashTestOption.ResultExportImage2 = (CLASHRESULT_EXPORTTYPE)Convert.ToInt32(stringValue);

            //Set Clash Result Export Image3 view
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.EXPORT_SET_IMAGE3.ToString());
            if (!string.IsNullOrEmpty(stringValue))
                Configuration.ClashTestOption.ResultExportImage3 = (CLASHRESULT_EXPORTTYPE)Convert.ToInt32(stringValue);

            //Set Clash Result Export Image4 view
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.EXPORT_SET_IMAGE4.ToString());
            if (!string.IsNullOrEmpty(stringValue))
                Configuration.ClashTestOption.ResultExportImage4 = (CLASHRESULT_EXPORTTYPE)Convert.ToInt32(stringValue);


            //Export Show Repeat option
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MEASURE_SET_REPEAT.ToString());
            // This reads MEASURE_SET_REPEAT, a separate key from MEASURE_SET_REPEAT_OPTION loaded
            // in the measurement group. It is on only for the exact text "True".
            if (stringValue.Equals("True"))
                RepeatMeasure = true;
            else
                RepeatMeasure = false;
            //Export Width
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.EXPORT_WIDTH.ToString());
            // The export width and height are put into their editors as boxed ints.
            if (!string.IsNullOrEmpty(stringValue))
                txtExportWidth.EditValue = Convert.ToInt32(stringValue);
            //Export Height
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.EXPORT_HEIGHT.ToString());
            if (!string.IsNullOrEmpty(stringValue))
                txtExportHeight.EditValue = Convert.ToInt32(stringValue);
            //Export Animation SaveType
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.ANIMATION_EXPORT_SIZE.ToString());
            // The animation save size is kept as the raw stored text.
            if (!string.IsNullOrEmpty(stringValue))
                btnAnimationSaveSize.EditValue =stringValue; 

            //Export Animation WIdth
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.ANIMATION_EXPORT_WIDTH.ToString());
            if (!string.IsNullOrEmpty(stringValue))
                txtAnimationtWidth.EditValue = Convert.ToInt32(stringValue);
            //Export Animation Height
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.ANIMATION_EXPORT_HEIGHT.ToString());
            if (!string.IsNullOrEmpty(stringValue))
                txtAnimationHeight.EditValue = Convert.ToInt32(stringValue);

            //Export Animation Move Line
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.ANIMATION_SHOWMOVELINE.ToString());
            // The move line for animation export defaults to hidden, both when the key is empty
            // and for any text other than the exact "True".
            if (!string.IsNullOrEmpty(stringValue))
            {
                if (stringValue.Equals("True"))
                    ShowAnimationMoveLine = true;
                else
                    ShowAnimationMoveLine = false; ;
            }
            else
                ShowAnimationMoveLine = false;
            #endregion
            #region SIMULATION
            //Export 2 SaveType

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.ANIMATION2_EXPORT_SIZE.ToString());
            // The second animation export set mirrors the first: the size is kept as text, and the
            // width and height are stored as ints.
            if (!string.IsNullOrEmpty(stringValue))
                btnAnimationSaveSize2.EditValue = stringValue;
            //Export2 Animation WIdth
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.ANIMATION2_EXPORT_WIDTH.ToString());
            if (!string.IsNullOrEmpty(stringValue))
                barAnimationWidth2.EditValue = Convert.ToInt32(stringValue);
            //Export2 Animation Height
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.ANIMATION2_EXPORT_HEIGHT.ToString());
            if (!string.IsNullOrEmpty(stringValue))
                barAnimationHeight2.EditValue = Convert.ToInt32(stringValue);
            //Export2 Animation2 Effect Use
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.ANIMATION2_EFFECT_USE.ToString());
            // The effect toggle is checked only for the exact text "True".
            if (stringValue.Equals("True"))
                barAnimationUseEffect.Checked =  true;
            else
                barAnimationUseEffect.Checked =  false;

            //Export2 Animation2 Effect Axis
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.ANIMATION2_EFFECT_AXIS.ToString());
            // The effect axis is kept as the raw stored text.
            if (!string.IsNullOrEmpty(stringValue))
                barAnimationAxis2.EditValue =  stringValue;
            //Export2 Animation2 Effect Time
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.ANIMATION2_EFFECT_TIME.ToString());
            // A non-numeric effect time is swallowed by this catch, so the editor keeps its
            // previous value and the load continues.
            try
            {
                if (!string.IsNullOrEmpty(stringValue))
                    barAnimationEffectTimeLength2.EditValue = Convert.ToInt32(stringValue);
            }
                catch (Exception ex)
                { }  
    
            //Export2 Animation2 Effect Distance
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.ANIMATION2_EFFECT_DISTANCE.ToString());
            if (!string.IsNullOrEmpty(stringValue))                
            {
                try
                {
                    // The effect distance is parsed as a float. Unlike the effect time, a parse
                    // failure does not keep the old value but sets the editor to 1.
                    barAnimationEffectMoveLength2.EditValue = Convert.ToSingle(stringValue);
                }
                catch(Exception ex)
                {
                     barAnimationEffectMoveLength2.EditValue = 1;
                }
            }
            //Export2 Animation2 Effect Length Type
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.ANIMATION2_EFFECT_LENGTHTYPE.ToString());                     
            if (!string.IsNullOrEmpty(stringValue))                
            {
                // The stored number is used as a position in repositoryItemComboBox3.Items.
                // Non-numeric text leaves the index at 0 and so selects the first item. A number
                // outside the item list is not caught here.
                int iIndex=0;
                try
                {
                   iIndex = Convert.ToInt32(stringValue);
                }
                catch (Exception ex)
                {
                }  
                barAnimation2EffectLengthType.EditValue = repositoryItemComboBox3.Items[iIndex];
            }                  

            //Simulation Comment Color
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.ANIMATION2_COMMENT_COLOR.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                // The comment color goes into the editor as a Color decoded from the stored
                // integer.
                btnSimulationCommentColor.EditValue = IVIZZARD.GetNetColor((uint)Convert.ToInt64(stringValue));
            }
            //Simulation Comment Size
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.ANIMATION2_COMMENT_SIZE.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                // The editor always shows the stored number, but CommentSize changes only for the
                // listed sizes from 8 to 72. For example, 12 sets Size_12, while 13 or 30 shows in
                // the editor and leaves CommentSize unchanged.
                int imesize=Convert.ToInt32(stringValue);
                btnSimulationCommentSize.EditValue = imesize;
                if (imesize == 8) Configuration.SimulationOption.CommentSize = PeldaNo.FontSize.Size_8;
                else if (imesize == 9) Configuration.SimulationOption.CommentSize = PeldaNo.FontSize.Size_9;
                else if (imesize == 10) Configuration.SimulationOption.CommentSize = PeldaNo.FontSize.Size_10;
                else if (imesize == 11) Configuration.SimulationOption.CommentSize = PeldaNo.FontSize.Size_11;
                else if (imesize == 12) Configuration.SimulationOption.CommentSize = PeldaNo.FontSize.Size_12;
                else if (imesize == 14) Configuration.SimulationOption.CommentSize = PeldaNo.FontSize.Size_14;
                else if (imesize == 16) Configuration.SimulationOption.CommentSize = PeldaNo.FontSize.Size_16;
                else if (imesize == 18) Configuration.SimulationOption.CommentSize = PeldaNo.FontSize.Size_18;
                else if (imesize == 20) Configuration.SimulationOption.CommentSize = PeldaNo.FontSize.Size_20;
                else if (imesize == 22) Configuration.SimulationOption.CommentSize = PeldaNo.FontSize.Size_22;
                else if (imesize == 24) Configuration.SimulationOption.CommentSize = PeldaNo.FontSize.Size_24;
                else if (imesize == 26) Configuration.SimulationOption.CommentSize = PeldaNo.FontSize.Size_26;
                else if (imesize == 28) Configuration.SimulationOption.CommentSize = PeldaNo.FontSize.Size_28;
                else if (imesize == 36) Configuration.SimulationOption.CommentSize = PeldaNo.FontSize.Size_36;
                else if (imesize == 48) Configuration.SimulationOption.CommentSize = PeldaNo.FontSize.Size_48;
                else if (imesize == 72) Configuration.SimulationOption.CommentSize = PeldaNo.FontSize.Size_72;   
            }

            //Simulation Process Color
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.ANIMATION2_EFFECT_COLOR.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                // The process highlight color defaults to red when nothing is stored.
                ProcessSimulationSelectColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(stringValue));
            }
            else
            {
                ProcessSimulationSelectColor = Color.Red;
            }

            //Simulation Process Color highlight use
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.ANIMATION2_EFFECT_USECOLOR.ToString());
            // Color highlighting is checked only for the exact text "True".
            if (stringValue.Equals("True"))
                btnProcessSimulationColorHighlight.Checked = true;
            else 
                btnProcessSimulationColorHighlight.Checked = false;



            //Set Simulation Option
  
            try
            {

 
                // Simulation options come from a separate GetSimulationUserConfiguration lookup.
                // The whole block shares one try with an empty catch, so the first conversion that
                // throws abandons the remaining simulation keys. Any options already assigned keep
                // their new values.
                stringValue = Util.UserConfiguration.GetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_INIT.ToString());
                if (stringValue.Equals("True"))
                {
                    // Init is only ever set to true here, never back to false. A previous true
                    // value therefore survives an empty or "False" entry.
                    Configuration.SimulationOption.Init = Convert.ToBoolean(stringValue);                
                }
                // The remaining simulation keys are read only while Init is true, whether it
                // became true just now or earlier.
                if (Configuration.SimulationOption.Init)
                {
                    stringValue = Util.UserConfiguration.GetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_USE_PERIOD.ToString());
                    if (stringValue.Equals("True"))
                    {
                        // UsePeriod is likewise only raised to true, never cleared.
                        Configuration.SimulationOption.UsePeriod = Convert.ToBoolean(stringValue);
                    }            
                    stringValue = Util.UserConfiguration.GetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_STARTDATE.ToString());
                    if (!string.IsNullOrEmpty(stringValue))
                    {
                        // Convert.ToDateTime parses the start and end dates with the current
                        // culture's date format.
                        Configuration.SimulationOption.StartDate = Convert.ToDateTime(stringValue);
                    }                                          
                    stringValue = Util.UserConfiguration.GetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_ENDDATE.ToString());
                    if (!string.IsNullOrEmpty(stringValue))
                    {
                        Configuration.SimulationOption.EndDate = Convert.ToDateTime(stringValue); 
                    }
                                  
                    stringValue = Util.UserConfiguration.GetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_TIME.ToString());
                    if (!string.IsNullOrEmpty(stringValue))
                    {                                            
 
                        // The time and the use-time flag below each keep their previous values
                        // when their keys are empty.
                        Configuration.SimulationOption.Time = Convert.ToInt32(stringValue);
                    }
                    stringValue = Util.UserConfiguration.GetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_USE_TIME.ToString());
                    if (!string.IsNullOrEmpty(stringValue))
                    {
                        Configuration.SimulationOption.UseTime = Convert.ToBoolean(stringValue);  
                    }

                     
                    stringValue = Util.UserConfiguration.GetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_INTERVAL_TYPE.ToString());
                    if (!string.IsNullOrEmpty(stringValue))
                    {
                        // The interval type integer is cast to SimulationIntervalType, and the
                        // play type below to SimulationPlayType, without range checks.
                        Configuration.SimulationOption.Interval =(SimulationIntervalType)Convert.ToInt32(stringValue);  
                    }
                    stringValue = Util.UserConfiguration.GetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_INTERVAL_VALUE.ToString());
                    if (!string.IsNullOrEmpty(stringValue))
                    {
                        Configuration.SimulationOption.IntervalValue = Convert.ToInt32(stringValue); 
                    }

                    stringValue = Util.UserConfiguration.GetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_PLAY_TYPE.ToString());
                    if (!string.IsNullOrEmpty(stringValue))
                    {
                        Configuration.SimulationOption.Play = (SimulationPlayType)Convert.ToInt32(stringValue);  
                    }
                    stringValue = Util.UserConfiguration.GetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_VIEW_SCHEDULE.ToString());
                    // Only the exact texts "True" and "False" change ViewSchedule, so other
                    // spellings leave it untouched.
                    if (stringValue.Equals("True") || stringValue.Equals("False"))
                    {
                        Configuration.SimulationOption.ViewSchedule = Convert.ToBoolean(stringValue);
                    }
                    stringValue = Util.UserConfiguration.GetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_VIEW_COMMENT.ToString());
                    if (stringValue.Equals("True"))
                    {
                        // ViewComment is only raised to true here and is not cleared by "False".
                        Configuration.SimulationOption.ViewComment  = Convert.ToBoolean(stringValue);
                    }
                    stringValue = Util.UserConfiguration.GetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_AVI_TYPE.ToString());
                    if (!string.IsNullOrEmpty(stringValue))
                    {
                        // The AVI type, width and height are integers. The save path below is kept
                        // as text.
                        Configuration.SimulationOption.AVIType = Convert.ToInt32(stringValue); 
                    }
                    stringValue = Util.UserConfiguration.GetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_AVI_WIDTH.ToString());
                    if (!string.IsNullOrEmpty(stringValue))
                    {
                        Configuration.SimulationOption.AVIWidth = Convert.ToInt32(stringValue);  
                    }
                    stringValue = Util.UserConfiguration.GetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_AVI_HEIGHT.ToString());
                    if (!string.IsNullOrEmpty(stringValue))
                    {
                        Configuration.SimulationOption.AVIHeight = Convert.ToInt32(stringValue); 
                    }
                    stringValue = Util.UserConfiguration.GetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_AVI_SAVEPATH.ToString());
                    if (!string.IsNullOrEmpty(stringValue))
                    {
                        Configuration.SimulationOption.SavePath = stringValue;
                    }
          
     
                    stringValue = Util.UserConfiguration.GetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_VIEW_TASKONLY.ToString());
                    // ViewTaskOnly follows the same exact "True"/"False" rule as ViewSchedule.
                    if (stringValue.Equals("True") || stringValue.Equals("False"))
                    {
                        Configuration.SimulationOption.ViewTaskOnly = Convert.ToBoolean(stringValue);
                    }
                   
                }
            }
            catch (Exception ex)
            {
            }
            #endregion
            #region  AVATAR
            // The avatar choice list is rebuilt on every call. Existing items are cleared before
            // the stored comma-separated list is applied.
            string avatarNames = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.AVATAR_MODELS.ToString());
            repositoryItemComboBox10.Items.Clear();
            if(string.IsNullOrEmpty(avatarNames))
            {
                // With no stored list, only the two male models are offered; the woman model is
                // not included by default.
                repositoryItemComboBox10.Items.AddRange(new object[] { ResourceManager.GetResource("TXT0127","MAN1"),    
                                                ResourceManager.GetResource("TXT0128","MAN2")});       
            }
            else
            {
                // Entries are split on commas, and each entry is trimmed and upper-cased but keeps
                // any inner spaces.
                char[] splitter = { ',' };
                string[] arrModel = avatarNames.Split(splitter);
                bool bResetModel = false;
                string strResetModel = "";
                // The localized names are upper-cased with all spaces removed before comparison. A
                // localized name containing a space therefore matches only through the hard-coded
                // alternatives, which include "MAN 1" with its space.
                string strMan1 = ResourceManager.GetResource("TXT0127","MAN1").ToUpper().Replace(" ","");
                string strMan2 = ResourceManager.GetResource("TXT0128","MAN2").ToUpper().Replace(" ","");
                string strWoMan = ResourceManager.GetResource("TXT0129","WOMAN").ToUpper().Replace(" ","");

                // Each recognized entry adds the localized display name. Unrecognized or empty
                // entries are skipped, and a name repeated in the stored list is added once per
                // occurrence. For example, "man 1, x, Woman" yields MAN1 then WOMAN.
                foreach (string strModel in arrModel)
                {
                    string strValue =strModel.Trim().ToUpper();
                    if(string.IsNullOrEmpty(strValue)==false)
                    { 
                        if ( strValue.Equals(strMan1) ||strValue.Equals("남자1") || strValue.Equals("MAN 1")) 
                        {
                            repositoryItemComboBox10.Items.Add(ResourceManager.GetResource("TXT0127","MAN1"));
                            // The first recognized entry is remembered as the model to select, and
                            // later matches do not replace it.
                            if(bResetModel != true)
                            {
                                bResetModel = true;
                                strResetModel = ResourceManager.GetResource("TXT0127","MAN1");                                
                            }
                        }
                        else if ( strValue.Equals(strMan2) ||strValue.Equals("남자2") || strValue.Equals("MAN 2")) 
                        {
                            repositoryItemComboBox10.Items.Add(ResourceManager.GetResource("TXT0128","MAN2"));
                            if(bResetModel != true)
                            {
                                bResetModel = true;
                                strResetModel = ResourceManager.GetResource("TXT0128","MAN2"); 
                            }
                        }
                        else if ( strValue.Equals(strWoMan) ||strValue.Equals("여자") || strValue.Equals("WOMAN")) 
                        {
                            repositoryItemComboBox10.Items.Add(ResourceManager.GetResource("TXT0129","WOMAN"));
                            if(bResetModel != true)
                            {
                                bResetModel = true;
                                strResetModel = ResourceManager.GetResource("TXT0129","WOMAN"); 
                            }
                        }
                    }
                }
                // If no entry was recognized, the list falls back to the same two male models used
                // when nothing is stored.
                if(repositoryItemComboBox10.Items.Count == 0)
                {
                    repositoryItemComboBox10.Items.AddRange(new object[] { ResourceManager.GetResource("TXT0127","MAN1"),    
                                                ResourceManager.GetResource("TXT0128","MAN2") });       
                }
                else if(bResetModel == true)
                {
                    cbAvatarSelect.EditValue = strResetModel;
                }
            }

            // Every branch below assigns cbAvatarSelect. An empty or unrecognized stored model
            // selects MAN1.
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.AVATAR_MODEL.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                // A stored model matches either the exact enum name or, after upper-casing and
                // removing spaces, one of the hard-coded spellings.
                if (stringValue.Equals(PeldaNo.AvatarModels.MAN1.ToString()) || stringValue.ToUpper().Replace(" ","").Equals("남자1") || stringValue.ToUpper().Replace(" ","").Equals("MAN1") )
                    cbAvatarSelect.EditValue = ResourceManager.GetResource("TXT0127","MAN1");
                else if (stringValue.Equals(PeldaNo.AvatarModels.MAN2.ToString()) || stringValue.ToUpper().Replace(" ","").Equals("남자2")  || stringValue.ToUpper().Replace(" ","").Equals("MAN2"))
                    cbAvatarSelect.EditValue = ResourceManager.GetResource("TXT0128","MAN2");
                else if (stringValue.Equals(PeldaNo.AvatarModels.WOMAN.ToString()) || stringValue.ToUpper().Replace(" ","").Equals("여자") || stringValue.ToUpper().Replace(" ","").Equals("WOMAN")) 
                {
                    // The woman model is selected only if it is present in the rebuilt list;
                    // otherwise MAN1 is selected. The two male models are assigned without
                    // checking the list.
                    bool bFindWoMan = false;
                    for(int r=0; r<repositoryItemComboBox10.Items.Count;r++)
                    {
                        if(repositoryItemComboBox10.Items.Contains(ResourceManager.GetResource("TXT0129","WOMAN")))
                            bFindWoMan = true;
                    }
                    if(bFindWoMan)
                    {
                        cbAvatarSelect.EditValue = ResourceManager.GetResource("TXT0129","WOMAN");
                    }
                    else
                    {
                        cbAvatarSelect.EditValue = ResourceManager.GetResource("TXT0127","MAN1");
                    }

                }
                else
                {
                    cbAvatarSelect.EditValue = ResourceManager.GetResource("TXT0127","MAN1");  
                }
            }
            else
            {
                cbAvatarSelect.EditValue = ResourceManager.GetResource("TXT0127","MAN1");  
            }
            //Avatar Status Box Height
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.AVATAR_BOXHEIGHT.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                int iSelHeight = Convert.ToInt32(stringValue);
                // The box height has a floor of 140. For example, a stored 100 gives 140 and a
                // stored 200 gives 200.
                if (iSelHeight < 140) AvatarBoxHeight = 140;
                else   AvatarBoxHeight = Convert.ToInt32(stringValue);
            }
            //Avatar Status Box Radius
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.AVATAR_BOXRADIUS.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                // The box radius and flip height below are stored integers with no floor applied.
                AvatarBoxRadius = Convert.ToInt32(stringValue); 
            }
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.AVATAR_FLIPHEIGHT.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                AvatarFlipHeigth = Convert.ToInt32(stringValue);
            }

            #endregion

            #region VR
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.VR_SHOW_SKY.ToString());
            if (string.IsNullOrEmpty(stringValue))
            {
                // Sky and sea both default to shown when no value is stored. Otherwise each is
                // shown only for the exact text "True".
                ckNavigationVRSky.Checked = true;
            }
            else
            {
                ckNavigationVRSky.Checked = stringValue.Equals("True");
            }
      
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.VR_SHOW_SEA.ToString());
            if (string.IsNullOrEmpty(stringValue))
            {
                ckNavigationVRSea.Checked = true;
            }
            else
            {
                ckNavigationVRSea.Checked = stringValue.Equals("True");
            }
            #endregion

            #region PERSPECTUVE

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.PERSPECTIVE_PROJECTION_FOV.ToString());
            if (string.IsNullOrEmpty(stringValue))
            {
                // The field of view defaults to 60 when the key is empty.
                ControlPerspectiveDegree = 60f;
            }
            else
            {
                try
                {
                    // A value that cannot be parsed as a float falls back to the same 60.
                    float fValue = Convert.ToSingle(stringValue);
                    ControlPerspectiveDegree = fValue;
                }
                catch (Exception ex)
                {
                    ControlPerspectiveDegree = 60f;
                }
            }
            #endregion
            #region COMPARTMENT
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.COMPARTMENT_SHOW_INCLUDE_MODEL.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                // The compartment options are sent directly to the engine through IVIZZARD, and
                // only when stored, so an empty key leaves the engine's state as it is. The exact
                // "True" enables an option and anything else disables it.
                IVIZZARD.ShowCompartmentIncludeModel(vizcore, (stringValue.Equals("True") ? true : false));
            }

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.COMPARTMENT_SHOW_BOX.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                IVIZZARD.ShowCompartmentBox(vizcore, (stringValue.Equals("True") ? true : false));
            }

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.COMPARTMENT_ENABLE_FIT_SCREEN.ToString());
            if (!string.IsNullOrEmpty(stringValue))
            {
                IVIZZARD.EnableCompartmentFitScreen(vizcore, (stringValue.Equals("True") ? true : false));

            }
                
            #endregion

            #region RENDER_OPTION
  
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.SHADING_PHONG.ToString());
            // Each shading option below is on only for the exact text "True" and off for anything
            // else, including empty.
            if (stringValue.Equals("True"))
                RenderingPhongShading = true;
            else
                RenderingPhongShading = false;

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.SHADING_SHADOWMAPPING.ToString());
            if (stringValue.Equals("True"))
                RenderingShadowMapping = true;
            else
                RenderingShadowMapping = false;
   
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.SHADING_LIGHT.ToString());
            if (stringValue.Equals("True"))
                RenderingEnvironmentShading = true;
            else
                RenderingEnvironmentShading = false;

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.SHADING_SILHOUETTEEDGE.ToString());
            if (stringValue.Equals("True"))
                RenderingSilhouetteEdge = true;
            else
                RenderingSilhouetteEdge = false;
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.SHADING_SHADOW.ToString());
            if (stringValue.Equals("True"))
                RenderingShadow = true;
            else
                RenderingShadow = false;

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.SHADING_PLANEREFLECTION.ToString());
            if (stringValue.Equals("True"))
                RenderingPlaneReflection = true;
            else
                RenderingPlaneReflection = false;

            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.SHADING_SSAO.ToString());
            if (stringValue.Equals("True"))
                RenderingSSAO = true;
            else
                RenderingSSAO = false;
            //XRAY
            stringValue = Util.UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.SHADING_XRAY.ToString());
            // X-ray goes through SetModelXrayMode rather than a property, but follows the same
            // exact "True" rule.
            if (stringValue.Equals("True"))

                SetModelXrayMode(true);
            else
                SetModelXrayMode(false);
            #endregion

            // Reached only when nothing above threw. From then on, culling is taken from the
            // editor instead of the store.
            IsLoadedUserMenu = true;
            }
            finally
            {
            // Always runs, releasing the render lock taken at the start of the method.
            vizcore.LockRender(false);
            }
        }
        #endregion
    }
}
