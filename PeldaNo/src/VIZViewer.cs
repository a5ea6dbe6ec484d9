/*
 * Provides a viewer control whose public API does no rendering of its own. Each call packs an
 * operation name and its ordered arguments into a VIZCoreEventArgs and raises OnVIZCoreEvent, and
 * query methods cast the subscriber's returned object to their result type. Without a subscriber
 * the calls have no outside effect, and any return value is a fixed default such as false, -1,
 * null, an empty string or an empty collection. Traffic in the other direction enters through
 * ActionVIZViewerEvent, which reads a Function name and positional Params and raises the matching
 * public event. The name strings and parameter positions must therefore stay in step with the
 * handler on both sides.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PeldaNo
{
    /// <summary>
    /// A UserControl that fulfils IVIZZARDKIOSK only by forwarding. It keeps no model, camera,
    /// selection or document state of its own. Every query answer comes from the OnVIZCoreEvent
    /// subscriber, and every notification arrives through ActionVIZViewerEvent or
    /// InitializedVIZCoreEvent. To change what a method does, both the method here and the
    /// handler's branch for the same Function string must be edited, because nothing checks that
    /// the two agree.
    /// </summary>
    public class VIZViewer : UserControl, IVIZZARDKIOSK
    {
        /// <summary>
        /// Designer container released in Dispose. The null test there covers the case where
        /// nothing was ever assigned to it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Runs only the designer setup. At this point no OnVIZCoreEvent handler exists, so any API
        /// call made before the host subscribes returns its default and never reaches the core.
        /// </summary>
        public VIZViewer()
        {
            InitializeComponent(); 
        }

        #region ICAD Kiosk Interface, Event
        /// <summary>
        /// Raised by ActionVIZViewerEvent for Function "OnKeyDownEvent". Params are read strictly
        /// by position: Ctrl, Alt and Shift flags first, then the key code as the fourth entry.
        /// </summary>
        public event OnKeyDownEventHandler OnKeyDownEvent;
        /// <summary>
        /// Raised for Function "OnObjectSelectedEvent" with Index taken from Params[0] through
        /// Convert.ToInt32. A boxed long or a numeric string therefore works as well as a boxed
        /// int.
        /// </summary>
        public event ObjectSelectedEventHandler OnObjectSelectedEvent;
        /// <summary>
        /// Carries no data. Subscribers only learn that a multi-selection happened and must query
        /// GetSelectedObjects or GetSelectedParts to find out which nodes are involved.
        /// </summary>
        public event EventHandler OnObjectsSelectedEvent;
        public event EventHandler OnClosingApplicationEvent;
        public event EventHandler OnInitializedAppEvent;
        public event ClickedTileEventHandler OnClickedTileEvent;
        public event TileTabChangedEventHandler OnTileTabChangedEvent;
        public event OpenedDocumentEventHandler OnOpenedDocumentEvent;
        public event EventHandler OnClosedDocumentEvent;
        /// <summary>
        /// Signals that the camera changed without saying how. Subscribers read the new state
        /// through GetCameraData or GetCameraViewAxis, which ask the handler again.
        /// </summary>
        public event EventHandler OnCameraStateChangedEvent;
        public event ChangingModelTreeCheckEventHander OnChangingModelTreeCheck;
        public event ModelTreeVisibleChangedEventHandler ModelTreeVisibleChangedEvent;
        public event ObjectExpandedEventHandler ObjectExpandedEvent;
        public event ChangedModelTabEventHandler OnChangedModelTabEvent;
        public event BeforeModelTreeFileLoadEventHandler OnBeforeModelTreeFileLoadEvent;
        public event ObjectsVisibleChangedEventHandler ObjectsVisibleChangedEvent;
        public event ObjectVisibleChangedEventHandler ObjectVisibleChangedEvent;
        /// <summary>
        /// Raised when ActionVIZViewerEvent sees the Function string "OnObjectIndexChangedEvent".
        /// That string carries an On prefix that this event's own name lacks, so renaming either
        /// side breaks the match silently.
        /// </summary>
        public event ObjectIndexChangedEventHandler ObjectIndexChangedEvent;
        public event ObjectRemovedEventHandler ObjectRemovedEvent;
        public event SelectedStateChangedEventHandler OnSelectedStateChangedEvent;
        public event ContextMenuClickEventHandler OnContextMenuClickEvent;
        public event SelectionBoxEventHandler MouseDragSelectionBoxEvent;
        public event SelectionBoxEventHandler MouseSelectedSelectionBoxEvent;
        public event SelectionBoxEventHandler MouseAddSelectedSelectionBoxEvent;
        public event EventHandler MouseDeSelectAllSelectionBoxEvent;
        public event KeysDownEventHandler OnKeysDownEvent;
        public event EventHandler OnChangedReviewsEvent;
        public event FinishedClashTestEventHandler OnFinishedClashTestEvent;
        /// <summary>
        /// The only inbound event whose subscriber return value travels back. ActionVIZViewerEvent
        /// stores it as its own result, so the caller of ActionVIZViewerEvent can act on the
        /// subscriber's answer before a change is applied.
        /// </summary>
        public event ChangingCompartmentEventHandler OnChangingCompartmentEvent;
        public event ChangedCompartmentEventHandler OnChangedCompartmentEvent;
        public event SelectedCompartmentEventHandler OnSelectedCompartmentEvent;
        public event SelectedCompartmentGroupEventHandler OnSelectedCompartmentGroupEvent;
        /// <summary>
        /// Matched by the Function string "OnChangedSelectionBoxSize", which lacks the Event
        /// suffix. Params[0] must already be a SelectionBoxVO, because it is cast directly and not
        /// converted.
        /// </summary>
        public event ChangedSelectionBoxSizeEventHandler OnChangedSelectionBoxSizeEvent;

        /// <summary>
        /// Raises OnInitializedVIZCoreEvent directly instead of going through
        /// ActionVIZViewerEvent's dispatch. The null test skips the call when nobody has
        /// subscribed; invoking a null delegate would otherwise throw NullReferenceException.
        /// </summary>
        public void InitializedVIZCoreEvent()
        {
            if (OnInitializedVIZCoreEvent != null)
                OnInitializedVIZCoreEvent(this, EventArgs.Empty);
        }

        public event EventHandler OnInitializedVIZCoreEvent;

        /// <summary>
        /// Dispatched from the Function name "OnUserViewTextEvent", not from this field's own name.
        /// No data is attached beyond EventArgs.Empty.
        /// </summary>
        public event EventHandler OnUserViewText;
        public event EventHandler OnFocusedViewerEvent;
        /// <summary>
        /// Receives the section ID from Params[0] of an "OnSelectSectionEvent" message, converted
        /// with Convert.ToInt32.
        /// </summary>
        public event SelectSectionEventHandler OnSelectSectionEvent;
        /// <summary>
        /// Fed by Function "OnChangeObjectColorEvent". Params[0] must be a List&lt;NodeVO&gt;,
        /// because a direct cast is used and any other type is swallowed by the dispatcher's catch.
        /// </summary>
        public event ChangeColorEventHandler OnChangeColorEvent;
        /// <summary>
        /// Fed by Function "OnChangeObjectAlphaEvent", with the same List&lt;NodeVO&gt; requirement
        /// on Params[0] as the color event.
        /// </summary>
        public event ChangeAlphaEventHandler OnChangeAlphaEvent;
        public event ObjectMovedEventHandler OnObjectMovedEvent;
        public event ObjectRotatedEventHandler OnObjectRotatedEvent;

        #endregion

        #region ICAD Kiousk 
        /// <summary>
        /// Params go in the order file, indexes, fileType, fileMode, and the handler must read them
        /// by that position. The result is unboxed with (bool), so the handler must return a boxed
        /// bool. Returning null throws NullReferenceException, and returning another type throws
        /// InvalidCastException. False comes back only when no handler is attached.
        /// </summary>
        public bool ExportFile(string file, int[] indexes, ExportFileType fileType, ExportFileMode fileMode)
        {
            bool result = false;
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ExportFile";
                e.Params.Add(file);
                e.Params.Add(indexes);
                e.Params.Add(fileType);
                e.Params.Add(fileMode);

                result = (bool)OnVIZCoreEvent(this, e);
            }
            return result;
        }

        /// <summary>
        /// Returns from inside the branch instead of through a result variable. The outcome matches
        /// the other bool queries: false without a handler, otherwise the unboxed handler value.
        /// </summary>
        public bool OpenDocument(string path)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "OpenDocument";
                e.Params.Add(path);
                return (bool)OnVIZCoreEvent(this, e);
            }
            return false;
        }

        /// <summary>
        /// Sends the model name before the raw bytes. The array reference itself goes into Params,
        /// so a handler that keeps it will see any later writes the caller makes to the same array.
        /// </summary>
        public bool OpenStream(string ModelName,byte[] Stream)
        {
            bool result = false;
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "OpenStream";
                e.Params.Add(ModelName);
                e.Params.Add(Stream);

                result = (bool)OnVIZCoreEvent(this, e);
            }
            return result;
        }

        /// <summary>
        /// Uses Convert.ToBoolean instead of an unboxing cast. A handler returning null therefore
        /// yields false, and a numeric result maps to true for any non-zero value: 1 gives true and
        /// 0 gives false.
        /// </summary>
        public bool AddDocuments(string[] files)
        {
            bool result = false;
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "AddDocuments";
                e.Params.Add(files);
                result = Convert.ToBoolean(OnVIZCoreEvent(this, e));
            }
            return result;
        }

        /// <summary>
        /// The whole List&lt;StreamDataVO&gt; travels as one Params entry, not one entry per
        /// stream. The result is converted the same way as in AddDocuments, so a null return is
        /// tolerated.
        /// </summary>
        public bool ImportStream(List<StreamDataVO> stream)
        {
            bool result = false;
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ImportStream";
                e.Params.Add(stream);
                result = Convert.ToBoolean(OnVIZCoreEvent(this, e));
               
            }
            return result;
        }

        /// <summary>
        /// The handler's return is discarded, so the caller cannot tell from this call whether a
        /// document was actually closed. IsOpenDocument is the way to check afterwards.
        /// </summary>
        public void CloseDocument()
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "CloseDocument";
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Forwards the option as a boxed int with no range check on this side. What each value
        /// means is decided entirely by the handler.
        /// </summary>
        public void SetVIZXMLExportingLoadOption(int Option)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetVIZXMLExportingLoadOption";
                e.Params.Add(Option);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// False both when no handler is attached and when the core reports no open document.
        /// Callers cannot tell these two cases apart from the result alone.
        /// </summary>
        public bool IsOpenDocument()
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "IsOpenDocument";
                return (bool)OnVIZCoreEvent(this, e);
            }
            return false;
        }

        /// <summary>
        /// Sends no arguments. Whatever printing or dialog happens is done inside the handler, and
        /// its return value is dropped.
        /// </summary>
        public void Print()
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "Print";
                OnVIZCoreEvent(this, e);

            }
            return;
        }

        /// <summary>
        /// Passes Enable as a boxed bool. Like the other setters in this region, nothing is sent
        /// when no handler exists, and no error is raised either.
        /// </summary>
        public void SetXrayMode(bool Enable)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetXrayMode";
                e.Params.Add(Enable);
                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Forwards the float ratio unchanged. This side does not clamp it or check it for zero or
        /// negative values, so any such checks belong to the handler.
        /// </summary>
        public void SetZoomRatio(float Ratio)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetZoomRatio";
                e.Params.Add(Ratio);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Pairs with GetNavigationMode. The boxed enum value is what the handler receives as
        /// Params[0].
        /// </summary>
        public void SetNavigationMode(NavigationModes mode)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetNavigationMode";
                e.Params.Add(mode);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Pan is the answer when no handler is attached, which cannot be told apart from the core
        /// truly being in Pan mode. The handler must return a boxed NavigationModes, because a null
        /// return makes the unboxing cast throw.
        /// </summary>
        public NavigationModes GetNavigationMode()
        {
            NavigationModes result = NavigationModes.Pan;
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetNavigationMode";
                result = (NavigationModes)OnVIZCoreEvent(this, e);

            }
            return result;
        }

        /// <summary>
        /// The flag reaches the handler as Params[0]. Whether it takes effect immediately or only
        /// for later loads is not decided here.
        /// </summary>
        public void SetUseVideoRam(bool bUse)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetUseVideoRam";
                e.Params.Add(bUse);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Forwards the flag as the only parameter. No local state records it, so callers cannot
        /// read it back through this control.
        /// </summary>
        public void EnableAutoFocusAndFit(bool bEnable)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "EnableAutoFocusAndFit";
                e.Params.Add(bEnable);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// -1 marks the case where no handler is attached, a value no real width takes.
        /// Convert.ToInt32 turns a null handler result into 0 and accepts a boxed long or double.
        /// Doubles are rounded to the nearest even integer at .5, so 120.5 becomes 120 and 121.5
        /// becomes 122.
        /// </summary>
        public int GetModelNavigationWidth()
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetModelNavigationWidth";
                return Convert.ToInt32(OnVIZCoreEvent(this, e));
            }
            return -1;
        }

        /// <summary>
        /// The counterpart of GetModelNavigationWidth. The width is sent as a boxed int without
        /// validation, so a negative value reaches the handler as is.
        /// </summary>
        public void SetModelNavigationWidth(int Width)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetModelNavigationWidth";
                e.Params.Add(Width);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Params go in the order ID then Enable. The ID picks which progress bar the handler acts
        /// on.
        /// </summary>
        public void EnableProgressBar(int ID, bool Enable)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "EnableProgressBar";
                e.Params.Add(ID);
                e.Params.Add(Enable);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// The UsingShapeCacheModes value is boxed as the enum type, and the handler must unbox it
        /// as that enum or as its underlying type.
        /// </summary>
        public void EnableShapeCache(UsingShapeCacheModes mode)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "EnableShapeCache";
                e.Params.Add(mode);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Shows or hides the navigation panel whose width GetModelNavigationWidth and
        /// SetModelNavigationWidth read and set.
        /// </summary>
        public void ShowModelNavigation(bool bShow)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowModelNavigation";
                e.Params.Add(bShow);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// The flag is forwarded as is. This control does not itself block OpenDocument or
        /// AddDocuments when it is false.
        /// </summary>
        public void EnableLoadModel(bool bEnable)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "EnableLoadModel";
                e.Params.Add(bEnable);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Another single-flag setter; the boxed bool is Params[0].
        /// </summary>
        public void SetShowAutoFitMode(bool enable)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetShowAutoFitMode";
                e.Params.Add(enable);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Sends the CameraModes value boxed. There is no matching getter in this control, so
        /// callers that need the current mode must track it themselves.
        /// </summary>
        public void SetCameraMode(CameraModes mode)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetCameraMode";
                e.Params.Add(mode);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Handles one screen item per call, with Params in the order item then show. Toggling
        /// several items needs one call for each.
        /// </summary>
        public void ShowScreenItem(ScreenItems item, bool show)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowScreenItem";
                e.Params.Add(item);
                e.Params.Add(show);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Forwards the flag for automatic animation. It is separate from the Animation argument of
        /// the FocusObject overloads, which applies per call.
        /// </summary>
        public void SetAutoAnimationMode(bool enable)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetAutoAnimationMode";
                e.Params.Add(enable);
                OnVIZCoreEvent(this, e);
            }
        }
        /// <summary>
        /// Tick is a long and is boxed as a long, so the handler must unbox it as long. Unboxing it
        /// as int would throw InvalidCastException.
        /// </summary>
        public void SetFocusObjectAniTick(long Tick)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetFocusObjectAniTick";
                e.Params.Add(Tick);
                OnVIZCoreEvent(this, e);
            }
        }
       
        /// <summary>
        /// Forwards the flag only. GetModelStatus still asks the handler, so any effect on reported
        /// status comes from the core.
        /// </summary>
        public void IgnoreModelChangedStatus(bool ignore)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "IgnoreModelChangedStatus";
                e.Params.Add(ignore);
                OnVIZCoreEvent(this, e);
            }
        }
        /// <summary>
        /// The bool is sent as Params[0]. Selection filtering by transparency happens wholly inside
        /// the handler.
        /// </summary>
        public void SetSkipSelectByTransparentColor(bool bSkip)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetSkipSelectByTransparentColor";
                e.Params.Add(bSkip);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Two colors are sent in the order color1, color2. Color is a struct, so boxing copies it,
        /// and later changes to the caller's variables have no effect on what the handler received.
        /// </summary>
        public void SetBackgroundColor(Color color1, Color color2)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetBackgroundColor";
                e.Params.Add(color1);
                e.Params.Add(color2);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// The InputPresetTypes value travels as a boxed enum, the single entry in Params.
        /// </summary>
        public void SetInputPresetType(InputPresetTypes inputPresetType)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetInputPresetType";
                e.Params.Add(inputPresetType);
                OnVIZCoreEvent(this, e);
            }
        }
        /// <summary>
        /// Single-flag setter; the value goes into Params[0] as a boxed bool.
        /// </summary>
        public void EnableHandle(bool bEnable)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "EnableHandle";
                e.Params.Add(bEnable);
                OnVIZCoreEvent(this, e);
            }
        }
        /// <summary>
        /// Single-flag setter whose boxed bool is Params[0], like EnableHandle above.
        /// </summary>
        public void EnableParentSelection(bool bEnable)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "EnableParentSelection";
                e.Params.Add(bEnable);
                OnVIZCoreEvent(this, e);
            }
        }
        /// <summary>
        /// Sends only the flag. ShowWaitDialogWithText is the variant that also carries caption and
        /// description text.
        /// </summary>
        public void ShowWaitDialog(bool ShowDialog)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowWaitDialog";
                e.Params.Add(ShowDialog);
                OnVIZCoreEvent(this, e);
            }
        }
        /// <summary>
        /// Params go in the order ShowDialog, Caption, Description. The strings are sent as given,
        /// and null is allowed through unchanged.
        /// </summary>
        public void ShowWaitDialogWithText(bool ShowDialog, string Caption, string Description)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowWaitDialogWithText";
                e.Params.Add(ShowDialog);
                e.Params.Add(Caption);
                e.Params.Add(Description);
                OnVIZCoreEvent(this, e);
            }
        }
        /// <summary>
        /// Sends the caption string alone, leaving the description untouched. This differs from
        /// ShowWaitDialogWithText, which always sends both strings.
        /// </summary>
        public void UpdateWaitDialogCaption(string Caption)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "UpdateWaitDialogCaption";
                e.Params.Add(Caption);
                OnVIZCoreEvent(this, e);
            }
        }
        /// <summary>
        /// Sends the description string alone as Params[0], mirroring UpdateWaitDialogCaption.
        /// </summary>
        public void UpdateWaitDialogDescription(string Description)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "UpdateWaitDialogDescription";
                e.Params.Add(Description);
                OnVIZCoreEvent(this, e);
            }
        }
        /// <summary>
        /// Forwards the ProjectionModes value. No getter exists in this control to read the mode
        /// back.
        /// </summary>
        public void SetProjectionMode(ProjectionModes mode)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetProjectionMode";
                e.Params.Add(mode);
                OnVIZCoreEvent(this, e);
            }
        }
        /// <summary>
        /// Boolean toggle forwarded as Params[0]. SetShaderEffect is the general form that also
        /// reports success.
        /// </summary>
        public void SetSilhouetteEdgeShaderEffect(bool Enable)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetSilhouetteEdgeShaderEffect";
                e.Params.Add(Enable);
                OnVIZCoreEvent(this, e);
            }
        }
        /// <summary>
        /// The XRayHighlightColor value is boxed as the enum and sent as the only parameter.
        /// </summary>
        public void SetUseXrayModelSelColorType(XRayHighlightColor TypeVal)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetUseXrayModelSelColorType";
                e.Params.Add(TypeVal);
                OnVIZCoreEvent(this, e);
            }
        }
        /// <summary>
        /// Params go in the order Index then Selected, one node per call.
        /// SetSelectedCustomByIndexes sends many at once.
        /// </summary>
        public void SetSelectedCustom(int Index, bool Selected)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetSelectedCustom";
                e.Params.Add(Index);
                e.Params.Add(Selected);
                OnVIZCoreEvent(this, e);
            }
        }
        /// <summary>
        /// The whole index array is one Params entry followed by the flag, so the handler must cast
        /// Params[0] to int[] and not iterate over Params.
        /// </summary>
        public void SetSelectedCustomByIndexes(int[] Indexes, bool Selected)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetSelectedCustomByIndexes";
                e.Params.Add(Indexes);
                e.Params.Add(Selected);
                OnVIZCoreEvent(this, e);
            }
        }
        /// <summary>
        /// No arguments. The handler decides what "all" covers.
        /// </summary>
        public void DeleteAllSelectedCustom()
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "DeleteAllSelectedCustom";
                OnVIZCoreEvent(this, e);
            }
        }
        /// <summary>
        /// False is returned both with no handler and when progressive rendering is off. The
        /// handler's value is unboxed, so it must be a boxed bool.
        /// </summary>
        public bool GetRenderProgressive()
        {
            bool result = false;
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetRenderProgressive";
                result = (bool)OnVIZCoreEvent(this, e);
            }
            return result;
        }
        /// <summary>
        /// Counterpart of GetRenderProgressive, sending the flag as Params[0].
        /// </summary>
        public void SetRenderProgressive(bool Enable)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetRenderProgressive";
                e.Params.Add(Enable);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Unlike most setters it returns the handler's answer, so callers can detect a shader the
        /// core refused. False is also returned when no handler exists. Params go in the order
        /// Shader then bUse.
        /// </summary>
        public bool SetShaderEffect(SHADER_TYPE Shader, bool bUse)
        {
            bool result = false;
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetShaderEffect";
                e.Params.Add(Shader);
                e.Params.Add(bUse);
                result = (bool)OnVIZCoreEvent(this, e);
            }
            return result;
        }

        /// <summary>
        /// Forwards the flag. Other calls still reach the handler whichever value was sent last,
        /// because this control keeps no record of it.
        /// </summary>
        public void EnableRender(bool Enable)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "EnableRender";
                e.Params.Add(Enable);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Sends the RenderModes value. This is separate from SetXrayMode, which has its own
        /// Function string.
        /// </summary>
        public void SetRenderMode(RenderModes mode)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetRenderMode";
                e.Params.Add(mode);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Single boxed bool in Params[0].
        /// </summary>
        public void EnablePreSelection(bool Enable)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "EnablePreSelection";
                e.Params.Add(Enable);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// No arguments. Compare SetFitScreenCompartmentBox and FocusObject, which narrow what is
        /// fitted.
        /// </summary>
        public void FitAll()
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "FitAll";
                OnVIZCoreEvent(this, e);
            }
        }
        /// <summary>
        /// -1 is returned when no handler exists. The handler must return a boxed int exactly,
        /// because unboxing a boxed long or a null to int throws.
        /// </summary>
        public int GetNodeIndexByID(int ID)
        {
            int result=-1;
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetNodeIndexByID";
                e.Params.Add(ID);
                result = (int)OnVIZCoreEvent(this, e);
                
            }
            return result;
        }

        /// <summary>
        /// Null when no handler is attached. Otherwise whatever NodeVO the handler returns is
        /// passed through unchanged, and it may also be null.
        /// </summary>
        public NodeVO GetRootKey()
        {
            NodeVO result = null;
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetRootKey";
                result = (NodeVO)OnVIZCoreEvent(this, e);
               
            }
            return result;
        }

        /// <summary>
        /// The empty list built first survives only when no handler exists. Otherwise it is
        /// dropped, and the handler's list, which may be null, is returned as the same instance,
        /// not a copy.
        /// </summary>
        public List<NodeVO> GetSelectedParts()
        {
            var result = new List<NodeVO>();
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetSelectedParts";
                result = (List<NodeVO>)OnVIZCoreEvent(this, e);

            }
            return result;
        }
        /// <summary>
        /// The link-type enum is the single parameter. The result follows the same
        /// replace-the-default rule as GetSelectedParts.
        /// </summary>
        public List<NodeVO> GetVIZXMLNodes(VIZXML_LINK_TYPES VIZXML_LINK_TYPE)
        {
            var result = new List<NodeVO>();
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetVIZXMLNodes";
                e.Params.Add(VIZXML_LINK_TYPE);
                result = (List<NodeVO>)OnVIZCoreEvent(this, e);

            }
            return result;
        }

        /// <summary>
        /// The List&lt;int&gt; is one Params entry, passed by reference, so a handler that keeps it
        /// sees later changes the caller makes.
        /// </summary>
        public void DeleteNodes(List<int> NodeIDs)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "DeleteNodes";
                e.Params.Add(NodeIDs);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Single-node form of DeleteNodes, with its own Function string and a boxed int parameter.
        /// </summary>
        public void DeleteNode(int nodeId)
        { 
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "DeleteNode";
                e.Params.Add(nodeId);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// The int array travels as one entry. The handler's return is ignored, so failures are not
        /// reported back.
        /// </summary>
        public void UnloadMultiNode(int[] NodeId)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "UnloadMultiNode";
                e.Params.Add(NodeId);
                OnVIZCoreEvent(this, e);

            }
        }
        #endregion

        #region Model
        /// <summary>
        /// EMPTY is the answer when no handler is attached. A handler must return a boxed
        /// ModelStatusType, because a null return makes the unboxing cast throw.
        /// </summary>
        public ModelStatusType GetModelStatus()
        {
            ModelStatusType result = ModelStatusType.EMPTY;
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetModelStatus";
                result = (ModelStatusType)OnVIZCoreEvent(this, e);
            }

            return result;
        }

        /// <summary>
        /// Params go in the order NodeIndex then OnlyShow. Null is returned without a handler, and
        /// a null handler result also passes through.
        /// </summary>
        public ObjectPropertyVO GetObjectProperty(int NodeIndex, bool OnlyShow)
        {
            ObjectPropertyVO result = null;
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetObjectProperty";
                e.Params.Add(NodeIndex);
                e.Params.Add(OnlyShow);

                result = (ObjectPropertyVO)OnVIZCoreEvent(this, e);
            }

            return result;
        }

        /// <summary>
        /// Takes no node argument; the handler decides which selected node is described. Null is
        /// returned when no handler exists.
        /// </summary>
        public ObjectPropertyVO GetSelectedObjectProperty()
        {
            ObjectPropertyVO result = null;
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetSelectedObjectProperty";

                result = (ObjectPropertyVO)OnVIZCoreEvent(this, e);
            }

            return result;
        }

        /// <summary>
        /// Forwards a no-argument request. The per-node form is RestoreObjectsAlpha.
        /// </summary>
        public void RestoreAllObjectAlpha()
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "RestoreAllObjectAlpha";
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Color counterpart of RestoreAllObjectAlpha, also with no arguments.
        /// </summary>
        public void RestoreAllObjectColor()
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "RestoreAllObjectColor";
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// The index array is sent as one entry.
        /// </summary>
        public void RestoreObjectsAlpha(int[] NodeIndex)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "RestoreObjectsAlpha";
                e.Params.Add(NodeIndex);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Same shape as RestoreObjectsAlpha, under the Function string "RestoreObjectsColor".
        /// </summary>
        public void RestoreObjectsColor(int[] NodeIndex)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "RestoreObjectsColor";
                e.Params.Add(NodeIndex);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Starts from an empty list that is replaced by the handler's result whenever a handler is
        /// attached.
        /// </summary>
        public List<NodeVO> GetAllParts()
        {
            List<NodeVO> result = new List<NodeVO>();
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetAllParts";

                result = (List<NodeVO>)OnVIZCoreEvent(this, e);
            }

            return result;
        }

        /// <summary>
        /// Params go in the order minmax, indexes, CrossBoundBox. Both arrays are passed by
        /// reference and are not checked for length here.
        /// </summary>
        public List<int> GetObjectsInArea(float[] minmax,int[] indexes,CrossBoundBox CrossBoundBox)
        {
            List<int> result = new List<int>();
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetObjectsInArea";
                e.Params.Add(minmax);
                e.Params.Add(indexes);
                e.Params.Add(CrossBoundBox);

                result = (List<int>)OnVIZCoreEvent(this, e);
            }

            return result;
        }


        /// <summary>
        /// Returns a zero-length array, not null, when no handler exists, so callers can test
        /// Length before indexing. A handler may still return null through the cast.
        /// </summary>
        public float[] GetModelBoundBox()
        {
            float[] result = new float[0];
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetModelBoundBox";

                result = (float[])OnVIZCoreEvent(this, e);
            }

            return result;
        }

        /// <summary>
        /// Sends the indexes as one List&lt;int&gt; entry. RemoveObjectsHideList takes the same
        /// shape.
        /// </summary>
        public void AddObjectsHideList(List<int> Indexes)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "AddObjectsHideList";
                e.Params.Add(Indexes);

                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Mirror of AddObjectsHideList under its own Function string.
        /// </summary>
        public void RemoveObjectsHideList(List<int> Indexes)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "RemoveObjectsHideList";
                e.Params.Add(Indexes);

                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Returns NodeVO objects rather than the plain indexes that AddObjectsHideList and
        /// RemoveObjectsHideList take.
        /// </summary>
        public List<NodeVO> GetHideList()
        {
            List<NodeVO> result = new List<NodeVO>();
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetHideList";
                result = (List<NodeVO>)OnVIZCoreEvent(this, e);
            }

            return result;
        }

        /// <summary>
        /// Sends one node index. The empty default list is replaced by the handler's list whenever
        /// a handler is attached.
        /// </summary>
        public List<Vertex3D> GetNodePreselectVertexList(int Index)
        {
            List<Vertex3D> result = new List<Vertex3D>();
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetNodePreselectVertexList";
                e.Params.Add(Index);
                result = (List<Vertex3D>)OnVIZCoreEvent(this, e);
            }

            return result;
        }

        /// <summary>
        /// Single node index in Params[0]. The result is cast to List&lt;ObjectSnapVO&gt;, which
        /// requires the handler to return that exact list type.
        /// </summary>
        public List<ObjectSnapVO> GetObjectSnapPoints(int NodeIndex)
        {
            List<ObjectSnapVO> result = new List<ObjectSnapVO>();
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetObjectSnapPoints";
                e.Params.Add(NodeIndex);
                result = (List<ObjectSnapVO>)OnVIZCoreEvent(this, e);
            }

            return result;
        }

        /// <summary>
        /// Params go in the order NodeIndex then color. Color is boxed as a copy, so the caller's
        /// variable can change afterwards without effect.
        /// </summary>
        public void SetObjectsColor(int[] NodeIndex, Color color)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetObjectsColor";
                e.Params.Add(NodeIndex);
                e.Params.Add(color);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Per-node form that resets color and alpha together in one request, instead of calling
        /// RestoreObjectsColor and RestoreObjectsAlpha separately.
        /// </summary>
        public void RestoreObjectsColorAndAlpha(int[] NodeIndex)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "RestoreObjectsColorAndAlpha";
                e.Params.Add(NodeIndex);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Unlike GetModelBoundBox, the default here is null, so callers must test for null rather
        /// than for Length.
        /// </summary>
        public float[] GetPointOnModelNearByCOG(int[] NodeIndex)
        {
            float[] result = null;
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetPointOnModelNearByCOG";
                e.Params.Add(NodeIndex);
                result = (float[])OnVIZCoreEvent(this, e);
            }

            return result;
        }

        /// <summary>
        /// No arguments and no result. This control cannot report which transforms were reset.
        /// </summary>
        public void ResetAllObjectTransform()
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ResetAllObjectTransform";

                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Returns the handler's list as is, or an empty list when no handler is attached.
        /// </summary>
        public List<NodeVO> GetVisibleObjects()
        {
            List<NodeVO> result = new List<NodeVO>();
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetVisibleObjects";

                result = (List<NodeVO>)OnVIZCoreEvent(this, e);
            }
            return result;
        }

        /// <summary>
        /// An empty string is returned without a handler. A null handler result comes back as null,
        /// because the string cast lets null pass through.
        /// </summary>
        public string GetNodePath(int NodeIndex)
        {
            string result = "";
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetNodePath";
                e.Params.Add(NodeIndex);
                result = (string)OnVIZCoreEvent(this, e);

            }
            return result;
        }

        /// <summary>
        /// The Function string is the method name letter for letter,
        /// "RestoreAllObjectColorAndAplha", and the handler must match that exact text.
        /// </summary>
        public void RestoreAllObjectColorAndAplha()
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "RestoreAllObjectColorAndAplha";
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Params go in the order NodeIndex, color, alpha. The alpha is a plain int with no range
        /// check on this side.
        /// </summary>
        public void SetObjectsColorAndAlpha(int[] NodeIndex, Color color, int alpha)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetObjectsColorAndAlpha";
                e.Params.Add(NodeIndex);
                e.Params.Add(color);
                e.Params.Add(alpha);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Sends the flag only. ShowObject and ShowObjects are the per-node forms.
        /// </summary>
        public void ShowAll(bool bShow)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowAll";
                e.Params.Add(bShow);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Empty list when no handler exists; otherwise the handler's list instance.
        /// </summary>
        public List<NodeVO> GetAllObjects()
        {
            List<NodeVO> result = new List<NodeVO>();
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetAllObjects";

                result = (List<NodeVO>)OnVIZCoreEvent(this, e);
            }
            return result;
        }

        /// <summary>
        /// The node index is the only parameter. The result replaces the default empty list.
        /// </summary>
        public List<NodeVO> GetObjectStructure(int nIndex)
        {
            List<NodeVO> result = new List<NodeVO>();
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetObjectStructure";
                e.Params.Add(nIndex);

                result = (List<NodeVO>)OnVIZCoreEvent(this, e);
            }

            return result;
        }

        /// <summary>
        /// Null without a handler. The index is boxed as an int in Params[0].
        /// </summary>
        public NodeVO GetObject(int nNodexIndex)
        {
            NodeVO result = null;
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetObject";
                e.Params.Add(nNodexIndex);

                result = (NodeVO)OnVIZCoreEvent(this, e);
            }

            return result;
        }

        /// <summary>
        /// The only method here that returns through out parameters. It hands pre-built
        /// dictionaries to the handler and then takes whatever it returns in their place.
        /// </summary>
        public void GetAllObjectsMap(out Dictionary<int, NodeVO> NodeIndexMap, out Dictionary<int, NodeVO> NodeIdMap, out Dictionary<int, List<NodeVO>> ChildNodesMap)
        {
            if (OnVIZCoreEvent != null)
            {
                // Fresh dictionaries are assigned to the out parameters and also handed to the
                // handler, so a handler may fill them in place. They are still overwritten below
                // by the handler's returned items.
                NodeIndexMap = new Dictionary<int, NodeVO>();
                NodeIdMap = new Dictionary<int, NodeVO>();
                ChildNodesMap = new Dictionary<int, List<NodeVO>>();

                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetAllObjectsMap";
                e.Params.Add(NodeIndexMap);
                e.Params.Add(NodeIdMap);
                e.Params.Add(ChildNodesMap);

                // The handler must return a List<object> of at least three items, ordered index
                // map, ID map, child map. A shorter list throws ArgumentOutOfRangeException and a
                // wrong type throws InvalidCastException, and both reach the caller.
                List<object> result = (List<object>)OnVIZCoreEvent(this, e);
                NodeIndexMap = (Dictionary<int, NodeVO>)result[0];
                NodeIdMap = (Dictionary<int, NodeVO>)result[1];
                ChildNodesMap = (Dictionary<int, List<NodeVO>>)result[2];
            }
            else
            {
                // C# requires every out parameter to be assigned on all paths. Without a handler
                // the caller therefore still gets three empty maps, never null.
                NodeIndexMap = new Dictionary<int, NodeVO>();
                NodeIdMap = new Dictionary<int, NodeVO>();
                ChildNodesMap = new Dictionary<int, List<NodeVO>>();
            }
        }

        /// <summary>
        /// Params go in the order NodeIndex then nAlphaPercent. The percent is sent unchecked, so
        /// values outside 0–100 reach the handler unchanged.
        /// </summary>
        public void SetObjectsAlpha(int[] NodeIndex, int nAlphaPercent)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetObjectsAlpha";
                e.Params.Add(NodeIndex);
                e.Params.Add(nAlphaPercent);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Single-node visibility change. Params hold the index and then the flag.
        /// </summary>
        public void ShowObject(int nNodexIndex, bool bShow)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowObject";
                e.Params.Add(nNodexIndex);
                e.Params.Add(bShow);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Array form of ShowObject with its own Function string. The array is one entry followed
        /// by Visible.
        /// </summary>
        public void ShowObjects(int[] NodeIndex, bool Visible)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowObjects";
                e.Params.Add(NodeIndex);
                e.Params.Add(Visible);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// The default ChildrenTypes.Children is filled in at the call site by the compiler, so
        /// both Params entries are sent whether or not the caller names the type.
        /// </summary>
        public List<NodeVO> GetChildObjects(int nNodexIndex, ChildrenTypes type = ChildrenTypes.Children)
        {
            List<NodeVO> result = new List<NodeVO>();
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetChildObjects";
                e.Params.Add(nNodexIndex);
                e.Params.Add(type);

                result = (List<NodeVO>)OnVIZCoreEvent(this, e);
            }

            return result;
        }

        /// <summary>
        /// The flag is sent to the handler; whether children are included is decided there. The
        /// result replaces the empty default.
        /// </summary>
        public List<NodeVO> GetSelectedObjects(bool bIncludeChildren)
        {
            List<NodeVO> result = new List<NodeVO>();
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetSelectedObjects";
                e.Params.Add(bIncludeChildren);

                result = (List<NodeVO>)OnVIZCoreEvent(this, e);
            }
            return result;
        }

        /// <summary>
        /// No arguments. SetSelected and SetSelectedMulti with a false flag are the per-node
        /// alternatives.
        /// </summary>
        public void DeselectAll()
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "DeselectAll";

                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Four Params in the order NodeIndex, Selected, FocusModelTree, Focus. The array is one
        /// entry.
        /// </summary>
        public void SetSelectedMulti(int[] NodeIndex, bool Selected, bool FocusModelTree,bool Focus)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetSelectedMulti";
                e.Params.Add(NodeIndex);
                e.Params.Add(Selected);
                e.Params.Add(FocusModelTree);
                e.Params.Add(Focus);

                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Three Params in the order nNodeIndex, bSelect, bFocusModelTree. Unlike SetSelectedMulti,
        /// this form has no camera-focus flag.
        /// </summary>
        public void SetSelected(int nNodeIndex, bool bSelect, bool bFocusModelTree)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetSelected";
                e.Params.Add(nNodeIndex);
                e.Params.Add(bSelect);
                e.Params.Add(bFocusModelTree);

                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// The three FocusObject overloads send different Function strings, so the handler tells
        /// them apart by name and not by counting Params.
        /// </summary>
        public void FocusObject(FocusObjectModes mode)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "FocusObject";
                e.Params.Add(mode);

                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Uses "FocusObjectNAnimation", with Params mode then Animation.
        /// </summary>
        public void FocusObject(FocusObjectModes mode, bool Animation)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "FocusObjectNAnimation";
                e.Params.Add(mode);
                e.Params.Add(Animation);

                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Uses "FocusObjectNZoomRatio", with Params mode, Animation, ZoomRatio.
        /// </summary>
        public void FocusObject(FocusObjectModes mode,bool Animation,float ZoomRatio)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "FocusObjectNZoomRatio";
                e.Params.Add(mode);
                e.Params.Add(Animation);
                e.Params.Add(ZoomRatio);

                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Six Params in the order x, y, z, distance, initDir, render. All numbers travel as boxed
        /// floats and the flags as boxed bools.
        /// </summary>
        public void SetViewCenterAndDistance(float x, float y, float z, float distance, bool initDir, bool render)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetViewCenterAndDistance";
                e.Params.Add(x);
                e.Params.Add(y);
                e.Params.Add(z);
                e.Params.Add(distance);
                e.Params.Add(initDir);
                e.Params.Add(render);

                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Params go in the order axis then degress. The angle is forwarded as given, with no
        /// normalisation here.
        /// </summary>
        public void SetRotateCameraByWorldCoordAxis(Axis axis, float degress)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetRotateCameraByWorldCoordAxis";
                e.Params.Add(axis);
                e.Params.Add(degress);

                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Three boxed floats in x, y, z order, without an axis argument, unlike
        /// SetRotateCameraByWorldCoordAxis.
        /// </summary>
        public void SetRotateCamera(float x, float y, float z)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetRotateCamera";
                e.Params.Add(x);
                e.Params.Add(y);
                e.Params.Add(z);

                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Null when no handler is attached. Callers must check before indexing, because the array
        /// length is set by the handler.
        /// </summary>
        public float[] GetCameraViewAxis()
        {
			float[] camera = null;

            if (OnVIZCoreEvent != null)
            {
				VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetCameraViewAxis";
                camera = (float[])OnVIZCoreEvent(this, e);
           }

			return camera;
		}

        /// <summary>
        /// Null without a handler, otherwise the handler's CameraInfoVO instance itself.
        /// </summary>
        public CameraInfoVO GetCameraData()
        {
            CameraInfoVO cameraInfo = null;
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetCameraData";

                cameraInfo = (CameraInfoVO)OnVIZCoreEvent(this, e);
            }
            return cameraInfo;
        }

        /// <summary>
        /// Forwards the CameraInfoVO reference without copying it. Changes the caller makes
        /// afterwards are visible to a handler that keeps the object.
        /// </summary>
        public void SetCameraData(CameraInfoVO camera)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetCameraData";
                e.Params.Add(camera);
                OnVIZCoreEvent(this, e);
            }
        }
        #endregion

        #region Grid

        /// <summary>
        /// Params go in the order fPoint then direction. Null is returned when no handler exists.
        /// </summary>
        public FrameVO GetFrameSnapString(float fPoint, Axis direction)
        {
            FrameVO result = null;
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetFrameSnapString";
                e.Params.Add(fPoint);
                e.Params.Add(direction);
                result = (FrameVO)OnVIZCoreEvent(this, e);
            }

            return result;
        }

        /// <summary>
        /// The keyword string is the only parameter. The handler's AxisPosition, or null, is
        /// returned.
        /// </summary>
        public AxisPosition GetFramePositionByKeyword(string keyword)
        {
            AxisPosition result = null;
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetFramePositionByKeyword";
                e.Params.Add(keyword);
                result = (AxisPosition)OnVIZCoreEvent(this, e);
            }

            return result;
        }

        /// <summary>
        /// Single boxed bool. The related ShowFrameNumberByLineOrder filters by odd or even lines
        /// instead.
        /// </summary>
        public void ShowFrameNumberWithAllStep(bool Enable)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowFrameNumberWithAllStep";
                e.Params.Add(Enable);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Sends the byte array reference and then the visibility flag. The result must be a boxed
        /// bool; false is returned when no handler is attached.
        /// </summary>
        public bool ImportGridSystemStream(byte[] Stream,bool Visible)
        {
            bool result = false;
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ImportGridSystemStream";
                e.Params.Add(Stream);
                e.Params.Add(Visible);

                result = (bool)OnVIZCoreEvent(this, e);
            }

            return result;
        }

        /// <summary>
        /// Two flags, in the order odd then even. Both false is passed on as is, and no local check
        /// rejects it.
        /// </summary>
        public void ShowFrameNumberByLineOrder(bool bShowOddNumber, bool bShowEvenNumber)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowFrameNumberByLineOrder";
                e.Params.Add(bShowOddNumber);
                e.Params.Add(bShowEvenNumber);

                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Params go in the order item then Show, one frame item per call.
        /// </summary>
        public void ShowFrameItem(FrameItemTypes item, bool Show)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowFrameItem";
                e.Params.Add(item);
                e.Params.Add(Show);

                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Single boxed bool forwarded to the handler.
        /// </summary>
        public void ShowFrameInFrontOfModel(bool Enable)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowFrameInFrontOfModel";
                e.Params.Add(Enable);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// False without a handler, which cannot be told apart from a model that has no grid
        /// system.
        /// </summary>
        public bool HasGridSystem()
        {
            bool bResult = false;
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "HasGridSystem";
                bResult = (bool)OnVIZCoreEvent(this, e);
            }

            return bResult;
        }

        /// <summary>
        /// Color goes in as a boxed copy, the only parameter.
        /// </summary>
        public void SetFrameColor(Color color)
        {
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetFrameColor";
                e.Params.Add(color);
                OnVIZCoreEvent(this, e);

            }
        }           

        /// <summary>
        /// Unlike the other int queries here, the default is 0 rather than -1. A handler must
        /// return a boxed int exactly, or the unboxing cast throws.
        /// </summary>
        public int ImportGridSystem(string FileName, bool bVisible)
        {
            int result = 0;
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ImportGridSystem";
                e.Params.Add(FileName);
                e.Params.Add(bVisible);

                result = (int)OnVIZCoreEvent(this, e);
            }
            return result;
        }
        #endregion

        #region CompartmentBox (SelectionBox)

        /// <summary>
        /// Params go in the order ID then FontSize, with FontSize boxed as the SelectionBoxFontSize
        /// enum.
        /// </summary>
        public void SetSelectionBoxFontSize(int ID, SelectionBoxFontSize FontSize)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetSelectionBoxFontSize";
                e.Params.Add(ID);
                e.Params.Add(FontSize);
                OnVIZCoreEvent(this, e);

            }
        }
        /// <summary>
        /// The label string is sent after the box ID. Null is not checked here.
        /// </summary>
        public void SetSelectionBoxLabel(int ID, string strLabel)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetSelectionBoxLabel";
                e.Params.Add(ID);
                e.Params.Add(strLabel);
                OnVIZCoreEvent(this, e);

            }
        }
        /// <summary>
        /// Params go in the order ID then bShow. This affects the label only, not the box, which
        /// ShowSelectionBox handles.
        /// </summary>
        public void ShowSelectionBoxLabel(int ID, bool bShow)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowSelectionBoxLabel";
                e.Params.Add(ID);
                e.Params.Add(bShow);
                OnVIZCoreEvent(this, e);

            }
        }
        /// <summary>
        /// Null when no handler is attached or when the handler returns null for an unknown ID.
        /// </summary>
        public SelectionBoxVO GetCompartmentBoxByID(int nID)
        {
            SelectionBoxVO result = null;
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetCompartmentBoxByID";
                e.Params.Add(nID);

                result = (SelectionBoxVO)OnVIZCoreEvent(this, e);
            }

            return result;
        }

        /// <summary>
        /// Sends the box ID only. The handler's return value is dropped.
        /// </summary>
        public void SetFocusSelectionBox(int ID)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetFocusSelectionBox";
                e.Params.Add(ID);
                OnVIZCoreEvent(this, e);

            }
        }
        /// <summary>
        /// Nine Params: min X, Y, Z, then max X, Y, Z, then FaceColor, LineColor, Title. -1 is
        /// returned without a handler; otherwise the handler's boxed int is unboxed and must be
        /// exactly an int.
        /// </summary>
        public int AddSelectionBox(float vMinX, float vMinY, float vMinZ, float vMaxX, float vMaxY, float vMaxZ, Color FaceColor, Color LineColor, string Title)
        {
            int result = -1;
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "AddSelectionBox";
                e.Params.Add(vMinX);
                e.Params.Add(vMinY);
                e.Params.Add(vMinZ);
                e.Params.Add(vMaxX);
                e.Params.Add(vMaxY);
                e.Params.Add(vMaxZ);
                e.Params.Add(FaceColor);
                e.Params.Add(LineColor);
                e.Params.Add(Title);

                result = (int)OnVIZCoreEvent(this, e);

            }

            return result;
        }
        /// <summary>
        /// Sends one box ID; nothing is returned.
        /// </summary>
        public void DeleteSelectionBox(int ID)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "DeleteSelectionBox";
                e.Params.Add(ID);
                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Single flag, forwarded as Params[0].
        /// </summary>
        public void SetFitScreenCompartmentBox(bool fit)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetFitScreenCompartmentBox";
                e.Params.Add(fit);
                OnVIZCoreEvent(this, e);

            }
        }
        /// <summary>
        /// Params go in the order boxId then bShow. ShowAllCompartmentBox covers every box at once.
        /// </summary>
        public void ShowCompartmentBox(int boxId, bool bShow)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowCompartmentBox";
                e.Params.Add(boxId);
                e.Params.Add(bShow);
                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Sends only the group ID. No flag is passed, so this call cannot hide a group.
        /// </summary>
        public void ShowCompartmentGroup(int groupId)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowCompartmentGroup";
                e.Params.Add(groupId);

                OnVIZCoreEvent(this, e);

            }
        }
        /// <summary>
        /// Counterpart of GetShowCompartmentBox.
        /// </summary>
        public void SetShowCompartmentBox(bool show)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetShowCompartmentBox";
                e.Params.Add(show);
                OnVIZCoreEvent(this, e);

            }
        }
        /// <summary>
        /// Uses Convert.ToBoolean, so a null handler result gives false instead of throwing, unlike
        /// the unboxing getters.
        /// </summary>
        public bool GetShowCompartmentBox()
        {
            bool result = false;
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetShowCompartmentBox";
                result = Convert.ToBoolean(OnVIZCoreEvent(this, e));

            }

            return result;
        }
        /// <summary>
        /// Applies to every compartment box through the flag. ShowCompartmentBox targets one box.
        /// </summary>
        public void ShowAllCompartmentBox(bool bShow)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowAllCompartmentBox";
                e.Params.Add(bShow);
                OnVIZCoreEvent(this, e);

            }
        }
        /// <summary>
        /// Applies to every selection box. Its Function string is different from
        /// ShowAllCompartmentBox, so the handler can treat the two kinds separately.
        /// </summary>
        public void ShowAllSelectionBox(bool bShow)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowAllSelectionBox";
                e.Params.Add(bShow);
                OnVIZCoreEvent(this, e);

            }
        }
        /// <summary>
        /// A zero-length array is returned without a handler. The handler's int[] replaces it and
        /// may be null.
        /// </summary>
        public int[] GetSelectionBoxInnerObjects(int ID, CrossBoundBox nCrossBoundBox)
        {
            int[] result = new int[0];
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetSelectionBoxInnerObjects";
                e.Params.Add(ID);
                e.Params.Add(nCrossBoundBox);

                result = (int[])OnVIZCoreEvent(this, e);

            }
            return result;
        }
        /// <summary>
        /// Seven Params: the ID, then min X, Y, Z, then max X, Y, Z. Min and max are not checked
        /// against each other here.
        /// </summary>
        public void SetSectionBoxSize(int SectionBoxId, float MinX, float MinY, float MinZ, float MaxX, float MaxY, float MaxZ)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetSectionBoxSize";
                e.Params.Add(SectionBoxId);
                e.Params.Add(MinX);
                e.Params.Add(MinY);
                e.Params.Add(MinZ);
                e.Params.Add(MaxX);
                e.Params.Add(MaxY);
                e.Params.Add(MaxZ);
                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Null is returned both without a handler and when the handler returns null.
        /// </summary>
        public SectionVO AddSectionCustom(SectionTypes type)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "AddSectionCustom";
                e.Params.Add(type);

                return (SectionVO)OnVIZCoreEvent(this, e);

            }
            return null;
        }
        /// <summary>
        /// Single flag. ShowInterSectionEdge controls the edges separately.
        /// </summary>
        public void ShowInterSectionPlane(bool bShow)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowInterSectionPlane";
                e.Params.Add(bShow);
                OnVIZCoreEvent(this, e);

            }
        }
        /// <summary>
        /// Edge counterpart of ShowInterSectionPlane, with its own Function string.
        /// </summary>
        public void ShowInterSectionEdge(bool bShow)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowInterSectionEdge";
                e.Params.Add(bShow);
                OnVIZCoreEvent(this, e);

            }
        }
        /// <summary>
        /// Passes the SectionVO object itself, not an ID, followed by the flag. DeleteSection, by
        /// contrast, takes an int ID.
        /// </summary>
        public void ShowSection(SectionVO section, bool bShow)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowSection";
                e.Params.Add(section);
                e.Params.Add(bShow);
                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Sends the section ID only. Nothing reports whether the ID existed.
        /// </summary>
        public void DeleteSection(int nID)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "DeleteSection";
                e.Params.Add(nID);
                OnVIZCoreEvent(this, e);

            }
        }
        /// <summary>
        /// The handler must return a List&lt;float&gt;, because an array would fail the cast. The
        /// empty default list is kept only when no handler exists.
        /// </summary>
        public List<float> GetSectionBoxBBox(int nID)
        {
            List<float> result = new List<float>();
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetSectionBoxBBox";
                e.Params.Add(nID);
                result = (List<float>)OnVIZCoreEvent(this, e);

            }
            return result;
        }

        /// <summary>
        /// Params go in the order nID then nSubID. Null is returned without a handler.
        /// </summary>
        public SectionVO GetMultiSectionListPlane(int nID, int nSubID)
        {
            SectionVO result = null;
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetMultiSectionListPlane";
                e.Params.Add(nID);
                e.Params.Add(nSubID);
                result = (SectionVO)OnVIZCoreEvent(this, e);

            }
            return result;
        }

        /// <summary>
        /// Params go in the order groupId, title, then min X, Y, Z and max X, Y, Z. The title comes
        /// second here, whereas AddSelectionBox puts Title last. -1 is returned when no handler
        /// exists.
        /// </summary>
        public int AddCompartmentBox(int groupId, string title, float minX, float minY, float minZ, float maxX, float maxY, float maxZ)
        {
            int result = -1;
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "AddCompartmentBox";
                e.Params.Add(groupId);
                e.Params.Add(title);
                e.Params.Add(minX);
                e.Params.Add(minY);
                e.Params.Add(minZ);
                e.Params.Add(maxX);
                e.Params.Add(maxY);
                e.Params.Add(maxZ);

                result = (int)OnVIZCoreEvent(this, e);

            }

            return result;
        }

        /// <summary>
        /// Single flag sent as Params[0].
        /// </summary>
        public void SetShowInnerModelCompartmentBox(bool show)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetShowInnerModelCompartmentBox";
                e.Params.Add(show);
                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Params go in the order ID then bShow, the per-box counterpart of ShowAllSelectionBox.
        /// </summary>
        public void ShowSelectionBox(int ID, bool bShow)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowSelectionBox";
                e.Params.Add(ID);
                e.Params.Add(bShow);
                OnVIZCoreEvent(this, e);

            }
        }
        /// <summary>
        /// Params go in the order ID then FaceColor. The line color has its own setter below.
        /// </summary>
        public void SetSelectionBoxFaceColor(int ID, Color FaceColor)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetSelectionBoxFaceColor";
                e.Params.Add(ID);
                e.Params.Add(FaceColor);
                OnVIZCoreEvent(this, e);

            }
        }
        /// <summary>
        /// Params go in the order ID then LineColor, matching the shape of
        /// SetSelectionBoxFaceColor.
        /// </summary>
        public void SetSelectionBoxLineColor(int ID, Color LineColor)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetSelectionBoxLineColor";
                e.Params.Add(ID);
                e.Params.Add(LineColor);
                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Params go in the order bEnable then nType. nType is an int whose meaning is left to the
        /// handler.
        /// </summary>
        public void ShowSectionPlaneHandle(bool bEnable,int nType)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowSectionPlaneHandle";
                e.Params.Add(bEnable);
                e.Params.Add(nType);
                OnVIZCoreEvent(this, e);

            }
        }
        /// <summary>
        /// Five Params: nID, nSubID, then x, y, z as boxed floats.
        /// </summary>
        public void SetSectionCenterPosition(int nID,int nSubID, float x,float y,float z)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetSectionCenterPosition";
                e.Params.Add(nID);
                e.Params.Add(nSubID);
                e.Params.Add(x);
                e.Params.Add(y);
                e.Params.Add(z);
                OnVIZCoreEvent(this, e);

            }
        }

        #endregion

        #region Reviews Note , Surface , Measurement

        /// <summary>
        /// Params go in the order ID then Show, one review item per call.
        /// </summary>
        public void ShowReviewItem(int ID, bool Show)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowReviewItem";
                e.Params.Add(ID);
                e.Params.Add(Show);
                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Three Params in the order Review_Kind, Show, Custom. This addresses items by kind rather
        /// than by ID.
        /// </summary>
        public void ShowReviewItemCustom(Review_Kind Review_Kind, bool Show, bool Custom)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowReviewItemCustom";
                e.Params.Add(Review_Kind);
                e.Params.Add(Show);
                e.Params.Add(Custom);
                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Sends one review ID. Nothing is returned.
        /// </summary>
        public void SelectReview(int ID)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SelectReview";
                e.Params.Add(ID);
                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Empty list without a handler, otherwise the handler's List&lt;ReviewVO&gt; itself.
        /// </summary>
        public List<ReviewVO> GetMarkups()
        {
            var result = new List<ReviewVO>();
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetMarkups";
                result = (List<ReviewVO>)OnVIZCoreEvent(this, e);

            }
            return result;
        }

        /// <summary>
        /// Sends one review ID; whether it existed is not reported.
        /// </summary>
        public void DeleteReviewItem(int ID)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "DeleteReviewItem";
                e.Params.Add(ID);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Params go in the order ID then color.
        /// </summary>
        public void SetReviewItemBackgroundColor(int ID, Color color)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetReviewItemBackgroundColor";
                e.Params.Add(ID);
                e.Params.Add(color);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Same parameter shape as SetReviewItemBackgroundColor, under its own Function string.
        /// </summary>
        public void SetReviewItemFontColor(int ID, Color color)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetReviewItemFontColor";
                e.Params.Add(ID);
                e.Params.Add(color);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Global markup setter taking one color and no ID.
        /// </summary>
        public void SetMarkupBackColor(Color color)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetMarkupBackColor";
                e.Params.Add(color);
                OnVIZCoreEvent(this, e);
            }
        }

        public void SetMarkupBackLineColor(Color color)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetMarkupBackLineColor";
                e.Params.Add(color);
                OnVIZCoreEvent(this, e);
            }
        }

        public void SetMarkupFontColor(Color color)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetMarkupFontColor";
                e.Params.Add(color);
                OnVIZCoreEvent(this, e);
            }
        }
        /// <summary>
        /// Sends a FontSize enum value, not a number of points.
        /// </summary>
        public void SetMarkupFontSize(FontSize size)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetMarkupFontSize";
                e.Params.Add(size);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Params are added as size first and then ID, the reverse of the signature order. The
        /// handler must read Params[0] as the FontSize and Params[1] as the ID.
        /// </summary>
        public void SetMarkupFontSizeById(int ID, FontSize size)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetMarkupFontSizeById";
                e.Params.Add(size);
                e.Params.Add(ID);

                OnVIZCoreEvent(this, e);
            }
        }

        public void SetMarkupLineColor(Color color)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetMarkupLineColor";
                e.Params.Add(color);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// The width is a float forwarded unchecked.
        /// </summary>
        public void SetMarkupLineWidth(float Width)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetMarkupLineWidth";
                e.Params.Add(Width);
                OnVIZCoreEvent(this, e);
            }
        }

        public void SetMarkupArrowColor(Color color)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetMarkupArrowColor";
                e.Params.Add(color);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Float size forwarded unchanged as Params[0].
        /// </summary>
        public void SetMarkupArrowSize(float size)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetMarkupArrowSize";
                e.Params.Add(size);
                OnVIZCoreEvent(this, e);
            }
        }
        /// <summary>
        /// Seven Params: Title, then the note position X, Y, Z, then the text position X, Y, Z. -1
        /// is returned without a handler.
        /// </summary>
        public int AddSurfaceNoteCustom(string Title, float PosX, float PosY, float PosZ, float TextX, float TextY, float TextZ)
        {
            int result = -1;
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "AddSurfaceNoteCustom";
                e.Params.Add(Title);
                e.Params.Add(PosX);
                e.Params.Add(PosY);
                e.Params.Add(PosZ);
                e.Params.Add(TextX);
                e.Params.Add(TextY);
                e.Params.Add(TextZ);

                result = (int)OnVIZCoreEvent(this, e);

            }

            return result;
        }

        /// <summary>
        /// No arguments. DeleteAllMeasurement has a separate Function string, so measurements are
        /// not part of this request.
        /// </summary>
        public void DeleteAllMarkup()
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "DeleteAllMarkup";
                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Sends only the Review_Kind. Any further input for the markup is gathered by the handler,
        /// not here.
        /// </summary>
        public void AddMarkup(Review_Kind kind)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "AddMarkup";
                e.Params.Add(kind);
                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Single boolean toggle as Params[0].
        /// </summary>
        public void SetRegistrationMeasureState(bool bEnable)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetRegistrationMeasureState";
                e.Params.Add(bEnable);
                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Covers note items only. SetReviewMeasureItemTextBackTransparent is the measurement
        /// counterpart.
        /// </summary>
        public void SetReviewNoteItemTextBackTransparent(bool bTransparent)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetReviewNoteItemTextBackTransparent";
                e.Params.Add(bTransparent);
                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Title is shortened before the handler check. It must not be null, because Length is read
        /// first and a null Title throws NullReferenceException even when no handler is attached.
        /// </summary>
        public int Add3DNoteCustom(string Title, float X, float Y, float Z)
        {
            // Keeps the first 500 characters: a 620-character title is sent as its first 500, and
            // a 500-character one is sent whole.
            if (Title.Length > 500)
                Title = Title.Substring(0, 500);

            int result = -1;
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "Add3DNoteCustom";
                e.Params.Add(Title);
                e.Params.Add(X);
                e.Params.Add(Y);
                e.Params.Add(Z);

                result = (int)OnVIZCoreEvent(this, e);

            }

            return result;
        }

        /// <summary>
        /// No arguments; markups are left alone, as they have their own DeleteAllMarkup.
        /// </summary>
        public void DeleteAllMeasurement()
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "DeleteAllMeasurement";
                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Eight Params in signature order, with the two vertex lists passed by reference. The
        /// handler must return a List&lt;int&gt;; the empty default is kept only when no handler
        /// exists.
        /// </summary>
        public List<int> AddUserDimensionItem_MultiPointDistance(List<Vertex3D> Positions, List<Vertex3D> Directions, Vertex3D OffsetDirection, float OffsetValue,
           int TextHeight, Color TextColor, Color BGColor, int DecimalPoint)
        {
            List<int> result = new List<int>();
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "AddUserDimensionItem_MultiPointDistance";
                e.Params.Add(Positions);
                e.Params.Add(Directions);
                e.Params.Add(OffsetDirection);
                e.Params.Add(OffsetValue);
                e.Params.Add(TextHeight);
                e.Params.Add(TextColor);
                e.Params.Add(BGColor);
                e.Params.Add(DecimalPoint);

                result = (List<int>)OnVIZCoreEvent(this, e);

            }

            return result;
        }

        /// <summary>
        /// Eight Params in signature order, the base vertex first. -1 is returned without a
        /// handler; otherwise the handler's boxed int is unboxed.
        /// </summary>
        public int AddUserDimensionItem_3PointAngle(Vertex3D BasePosition, Vertex3D Position1, Vertex3D Position2, float OffsetValue,
            int TextHeight, Color TextColor, Color BGColor, int DecimalPoint)
        {
            int result = -1;
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "AddUserDimensionItem_3PointAngle";
                e.Params.Add(BasePosition);
                e.Params.Add(Position1);
                e.Params.Add(Position2);
                e.Params.Add(OffsetValue);
                e.Params.Add(TextHeight);
                e.Params.Add(TextColor);
                e.Params.Add(BGColor);
                e.Params.Add(DecimalPoint);

                result = (int)OnVIZCoreEvent(this, e);

            }

            return result;
        }

        /// <summary>
        /// Measurement setters here take single values and no IDs, so each one applies globally as
        /// far as this API is concerned.
        /// </summary>
        public void SetMeasurementBackColor(Color color)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetMeasurementBackColor";
                e.Params.Add(color);
                OnVIZCoreEvent(this, e);
            }
        }

        public void SetMeasurementFontColor(Color color)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetMeasurementFontColor";
                e.Params.Add(color);
                OnVIZCoreEvent(this, e);
            }
        }

        public void SetMeasurementLineColor(Color color)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetMeasurementLineColor";
                e.Params.Add(color);
                OnVIZCoreEvent(this, e);
            }
        }

        public void SetMeasurementArrowColor(Color color)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetMeasurementArrowColor";
                e.Params.Add(color);
                OnVIZCoreEvent(this, e);
            }
        }

        public void SetMeasurementLineWidth(float width)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetMeasurementLineWidth";
                e.Params.Add(width);
                OnVIZCoreEvent(this, e);
            }
        }

        public void SetMeasurementArrowSize(float size)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetMeasurementArrowSize";
                e.Params.Add(size);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// The int is forwarded unchecked. A negative count reaches the handler as is.
        /// </summary>
        public void SetMeasurementFloatingpoint(int point)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetMeasurementFloatingpoint";
                e.Params.Add(point);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Takes a plain int, unlike SetMarkupFontSize, which takes a FontSize enum.
        /// </summary>
        public void SetMeasurementFontSize(int size)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetMeasurementFontSize";
                e.Params.Add(size);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Measurement counterpart of SetReviewNoteItemTextBackTransparent.
        /// </summary>
        public void SetReviewMeasureItemTextBackTransparent(bool bTransparent)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetReviewMeasureItemTextBackTransparent";
                e.Params.Add(bTransparent);
                OnVIZCoreEvent(this, e);
            }
        }
        /// <summary>
        /// nType is an int whose values are interpreted only by the handler.
        /// </summary>
        public void AddGeoDistanceAxisMeasure(int nType)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "AddGeoDistanceAxisMeasure";
                e.Params.Add(nType);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Single flag sent as Params[0].
        /// </summary>
        public void SetMeasureRepeatMode(bool bRepeat)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetMeasureRepeatMode";
                e.Params.Add(bRepeat);
                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Seven Params in signature order, ending with CurrentViewSize. An empty string is
        /// returned without a handler; a null handler result comes back as null.
        /// </summary>
        public string GetCurrentScreenToFile(int Width, int Height, int Quality, bool FitInBound, bool FitForced, Color SpaceColor,bool CurrentViewSize)
        {
            var result = "";
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetCurrentScreenToFile";
                e.Params.Add(Width);
                e.Params.Add(Height);
                e.Params.Add(Quality);
                e.Params.Add(FitInBound);
                e.Params.Add(FitForced);
                e.Params.Add(SpaceColor);
                e.Params.Add(CurrentViewSize);
                result = (string)OnVIZCoreEvent(this, e);

            }
            return result;
        }
        #endregion

        #region Search Function
        /// <summary>
        /// The compiler fills in the two optional flags at the call site, so Params always holds
        /// six entries in the order shown, whichever arguments the caller omits.
        /// </summary>
        public List<NodeVO> FastSearchObject(string NodeName,bool IgnoreCase, bool OnlyAsm,
                    bool OnlyVisible, bool ContainUserProperty = false, bool OnlySelectedNode = false)
        {
            List<NodeVO> Nodes = new List<NodeVO>();
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "FastSearchObject";
                e.Params.Add(NodeName);
                e.Params.Add(IgnoreCase);
                e.Params.Add(OnlyAsm);
                e.Params.Add(OnlyVisible);
                e.Params.Add(ContainUserProperty);
                e.Params.Add(OnlySelectedNode);
                Nodes = (List<NodeVO>)OnVIZCoreEvent(this, e);
            }

            return Nodes;
        }

        /// <summary>
        /// Like FastSearchObject but with a seventh entry, FullMatch, and its own Function string.
        /// The handler must therefore expect seven positional values.
        /// </summary>
        public List<NodeVO> FindObject(string NodeName,bool IgnoreCase, bool OnlyAsm,
                    bool OnlyVisible, bool ContainUserProperty = false, bool OnlySelectedNode = false,bool FullMatch=false)
        {
            List<NodeVO> Nodes = new List<NodeVO>();
            if (this.OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "FindObject";
                e.Params.Add(NodeName);
                e.Params.Add(IgnoreCase);
                e.Params.Add(OnlyAsm);
                e.Params.Add(OnlyVisible);
                e.Params.Add(ContainUserProperty);
                e.Params.Add(OnlySelectedNode);
                e.Params.Add(FullMatch);
                Nodes = (List<NodeVO>)OnVIZCoreEvent(this, e);
            }

            return Nodes;
        }
        #endregion

        #region UserView

        /// <summary>
        /// Null without a handler. Otherwise the handler's ReviewVO is returned.
        /// </summary>
        public ReviewVO AddUserView(string Title)
        {
            ReviewVO reviewVO= null;
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "AddUserView";
                e.Params.Add(Title);
                reviewVO = (ReviewVO)OnVIZCoreEvent(this, e);

            }
            return reviewVO;
        }

        /// <summary>
        /// Empty list when no handler exists. The handler's list replaces it, and may be null.
        /// </summary>
        public List<ReviewVO> GetUserViewList() 
        {
            List<ReviewVO> reviewVOs = new List<ReviewVO>();
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "GetUserViewList";
                reviewVOs = (List<ReviewVO>)OnVIZCoreEvent(this, e);

            }
            return reviewVOs;
        }

        /// <summary>
        /// Passes the ReviewVO object itself, not an ID, as the only parameter.
        /// </summary>
        public void SelectUserView(ReviewVO review)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SelectUserView";
                e.Params.Add(review);
                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Also identifies the view by the ReviewVO object, so the handler must accept the same
        /// instance or match on its contents.
        /// </summary>
        public void DeleteUserView(ReviewVO review)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "DeleteUserView";
                e.Params.Add(review);

                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Returns the ReviewVO the handler creates, or null without a handler. That object is what
        /// StopUserViewDraw expects back.
        /// </summary>
        public ReviewVO StartUserViewDraw(string Title)
        {
            ReviewVO reviewVO = null;

            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "StartUserViewDraw";
                e.Params.Add(Title);
                reviewVO = (ReviewVO)OnVIZCoreEvent(this, e);

            }
            return reviewVO;
        }

        /// <summary>
        /// Sends the ReviewVO reference that StartUserViewDraw returned. Calling it with null
        /// passes null to the handler unchanged.
        /// </summary>
        public void StopUserViewDraw(ReviewVO review) 
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "StopUserViewDraw";
                e.Params.Add(review);

                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Sends only the draw type; placing the item is left to the handler.
        /// </summary>
        public void AddUserViewDrawItem(UserviewDrawType itemType)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "AddUserViewDrawItem";
                e.Params.Add(itemType);

                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Sends the comment string as the only parameter.
        /// </summary>
        public void AddUserViewDrawText(string Comment) 
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "AddUserViewDrawText";
                e.Params.Add(Comment);
                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// No arguments; the current draw-item selection is kept by the handler.
        /// </summary>
        public void DeleteUserViewSelectedDrawItem() 
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "DeleteUserViewSelectedDrawItem";
                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Five Params in the order textSize, colText, penWidth, bPenDashStyle, colLine. The two
        /// colors are separated by the pen settings.
        /// </summary>
        public void SetUserViewDrawItemState(FontSize2 textSize, Color colText, int penWidth, bool bPenDashStyle, Color colLine) 
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SetUserViewDrawItemState";
                e.Params.Add(textSize);
                e.Params.Add(colText);
                e.Params.Add(penWidth);
                e.Params.Add(bPenDashStyle);
                e.Params.Add(colLine);
                OnVIZCoreEvent(this, e);

            }
        }
        #endregion

        #region ContextMenu
        /// <summary>
        /// Five Params in signature order. The ID sent here is the value that ActionVIZViewerEvent
        /// later reports through OnContextMenuClickEvent when the core sends
        /// "OnContextMenuClickEvent" with that ID.
        /// </summary>
        public void AddContextMenu(int ID, CONTEXTMENU_TYPE MenuType, CONTEXTMENU_ITEMTYPE ItemType, string Title, bool Enable)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "AddContextMenu";
                e.Params.Add(ID);
                e.Params.Add(MenuType);
                e.Params.Add(ItemType);
                e.Params.Add(Title);
                e.Params.Add(Enable);

                OnVIZCoreEvent(this, e);

            }
        }
        #endregion

        #region Avatar
        /// <summary>
        /// Single flag as Params[0].
        /// </summary>
        public void ShowAvatar(bool bShow)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowAvatar";
                e.Params.Add(bShow);

                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Null without a handler. Otherwise the handler's AvatarPathVO is returned.
        /// </summary>
        public AvatarPathVO AddAvatarPath(string strName)
        {
            AvatarPathVO Avatar=null;
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "AddAvatarPath";
                e.Params.Add(strName);

                Avatar = (AvatarPathVO)OnVIZCoreEvent(this, e);

            }

            return Avatar;
        }

        public void SelectAvatarPath(int nID)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "SelectAvatarPath";
                e.Params.Add(nID);

                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// bRender defaults to false at the call site, so five Params are always sent. Null is
        /// returned without a handler.
        /// </summary>
        public AvatarPathItemVO AddAvatarPathItem(int nAvatarPathID, float x, float y, float z,bool bRender=false)
        {
            AvatarPathItemVO PathItem=null;
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "AddAvatarPathItem";
                e.Params.Add(nAvatarPathID);
                e.Params.Add(x);
                e.Params.Add(y);
                e.Params.Add(z);
                e.Params.Add(bRender);

                PathItem = (AvatarPathItemVO)OnVIZCoreEvent(this, e);

            }

            return PathItem;
        }

        /// <summary>
        /// Params go in the order nID then bShow.
        /// </summary>
        public void ShowAvatarPathLine(int nID, bool bShow)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowAvatarPathLine";
                e.Params.Add(nID);
                e.Params.Add(bShow);

                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// This and the following avatar actions send only a Function string. No path ID is passed,
        /// so the handler decides which path they act on; SelectAvatarPath sends an ID.
        /// </summary>
        public void AvatarPathActionInitPos()
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "AvatarPathActionInitPos";


                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Parameterless action; the handler's return value is dropped.
        /// </summary>
        public void AvatarPathActionPlay()
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "AvatarPathActionPlay";


                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Parameterless like AvatarPathActionPlay, under its own Function string.
        /// </summary>
        public void AvatarPathActionPause()
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "AvatarPathActionPause";


                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Parameterless; nothing is returned.
        /// </summary>
        public void AvatarPathActionStop()
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "AvatarPathActionStop";


                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// No arguments. DeleteAvatarPath is the single-path form.
        /// </summary>
        public void DeleteAllAvatarPath()
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "DeleteAllAvatarPath";


                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Sends one path ID.
        /// </summary>
        public void DeleteAvatarPath(int nID)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "DeleteAvatarPath";
                e.Params.Add(nID);

                OnVIZCoreEvent(this, e);

            }
        }
        #endregion

        #region Cable
        /// <summary>
        /// No arguments and no result.
        /// </summary>
        public void DeleteAllCableItem()
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "DeleteAllCableItem";


                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Single flag as Params[0].
        /// </summary>
        public void ShowAllCableItem(bool Show)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ShowAllCableItem";
                e.Params.Add(Show);

                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Nine Params in signature order, with both lists passed by reference. Any consistency
        /// between LineCount, VertexCounts and VertexPoints is checked only by the handler. -1 is
        /// returned without a handler.
        /// </summary>
        public int AddCableItem(int GroupId, System.Drawing.Color LineColor, CableShapeTypes ShapeType, float Radius, float VertexSize, bool Show, int LineCount, List<int> VertexCounts, List<float> VertexPoints)
        {
            int result = -1;
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "AddCableItem";
                e.Params.Add(GroupId);
                e.Params.Add(LineColor);
                e.Params.Add(ShapeType);
                e.Params.Add(Radius);
                e.Params.Add(VertexSize);
                e.Params.Add(Show);
                e.Params.Add(LineCount);
                e.Params.Add(VertexCounts);
                e.Params.Add(VertexPoints);

                result = (int)OnVIZCoreEvent(this, e);



            }
            return result;
        }

        #endregion

        #region Simulation
        /// <summary>
        /// Sends the path only. Success is not reported, so ANI_GetProjectList is the way to see
        /// what loaded.
        /// </summary>
        public void ANI_OpenSimulationFile(string path)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ANI_OpenSimulationFile";
                e.Params.Add(path);

                OnVIZCoreEvent(this, e);

            }
        }

        /// <summary>
        /// Returns the handler's cast list directly. A new empty list is built only when no handler
        /// is attached.
        /// </summary>
        public List<Simulation_Project> ANI_GetProjectList()
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ANI_GetProjectList";

                return (List<Simulation_Project>)OnVIZCoreEvent(this, e);
            }
            return new List<Simulation_Project>();
        }

        /// <summary>
        /// False without a handler. Otherwise the handler must return a boxed bool.
        /// </summary>
        public bool ANI_SelectProject(string strProjectUID)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ANI_SelectProject";
                e.Params.Add(strProjectUID);

                return (bool)OnVIZCoreEvent(this, e);
            }
            return false;
        }

        /// <summary>
        /// Ten Params in signature order, with the four DateTime values boxed as copies and the
        /// node list passed by reference.
        /// </summary>
        public bool ANI_UpdateTask(string strProjectUID, string strTaskUID, string strName, DateTime dtSchStart, DateTime dtSchEnd,
                                    DateTime dtActStart, DateTime dtActEnd, bool bEnable, string strDescription, List<NodeVO> listNodes)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ANI_UpdateTask";
                e.Params.Add(strProjectUID);
                e.Params.Add(strTaskUID);
                e.Params.Add(strName);
                e.Params.Add(dtSchStart);
                e.Params.Add(dtSchEnd);
                e.Params.Add(dtActStart);
                e.Params.Add(dtActEnd);
                e.Params.Add(bEnable);
                e.Params.Add(strDescription);
                e.Params.Add(listNodes);

                return (bool)OnVIZCoreEvent(this, e);
            }
            return false;
        }

        /// <summary>
        /// Three Params in the order project UID, task UID, flag. The result is unboxed as bool.
        /// </summary>
        public bool ANI_SetTaskEnable(string strProjectUID, string strTaskUID, bool bEnable)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ANI_SetTaskEnable";
                e.Params.Add(strProjectUID);
                e.Params.Add(strTaskUID);
                e.Params.Add(bEnable);

                return (bool)OnVIZCoreEvent(this, e);
            }
            return false;
        }

        /// <summary>
        /// Same pattern as ANI_GetProjectList: a new empty list only when no handler exists.
        /// </summary>
        public List<Simulation_Task> ANI_GetAllTasks(string strProjectUID)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ANI_GetAllTasks";
                e.Params.Add(strProjectUID);

                return (List<Simulation_Task>)OnVIZCoreEvent(this, e);
            }
            return new List<Simulation_Task>();
        }

        /// <summary>
        /// False without a handler. ANI_RestoreScene is the counterpart.
        /// </summary>
        public bool ANI_SaveScene()
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ANI_SaveScene";

                return (bool)OnVIZCoreEvent(this, e);
            }
            return false;
        }

        /// <summary>
        /// Returns the handler's boxed bool, or false when no handler is attached.
        /// </summary>
        public bool ANI_RestoreScene()
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ANI_RestoreScene";

                return (bool)OnVIZCoreEvent(this, e);
            }
            return false;
        }

        /// <summary>
        /// Parameterless; nothing is returned.
        /// </summary>
        public void ANI_InitSimulationPlayData()
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ANI_InitSimulationPlayData";
             

                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// Start, stop and pause each send only their own Function string.
        /// </summary>
        public void ANI_SimulationStart()
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ANI_SimulationStart";


                OnVIZCoreEvent(this, e);
            }
        }

        public void ANI_SimulationStop()
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ANI_SimulationStop";


                OnVIZCoreEvent(this, e);
            }
        }

        public void ANI_SimulationPause()
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ANI_SimulationPause";


                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// The tick is a long, boxed as a long, so the handler must unbox it as long.
        /// </summary>
        public void ANI_SimulationForward(long tick)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ANI_SimulationForward";
                e.Params.Add(tick);

                OnVIZCoreEvent(this, e);
            }

        }

        /// <summary>
        /// Uses the same long tick type as ANI_SimulationForward.
        /// </summary>
        public void ANI_SimulationRewind(long tick)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ANI_SimulationRewind";
                e.Params.Add(tick);

                OnVIZCoreEvent(this, e);
            }
        }

        /// <summary>
        /// The DateTime is boxed as a copy and sent as the only parameter.
        /// </summary>
        public void ANI_SetSimulationPauseTime(DateTime dt)
        {
            if (OnVIZCoreEvent != null)
            {
                VIZCoreEventArgs e = new VIZCoreEventArgs();
                e.Function = "ANI_SetSimulationPauseTime";
                e.Params.Add(dt);

                OnVIZCoreEvent(this, e);
            }
        }
        #endregion

        /// <summary>
        /// Message type used in both directions: outbound in every API method, and inbound as the
        /// argument to ActionVIZViewerEvent. Function names the operation, and Params holds the
        /// arguments in positional order.
        /// </summary>
        public class VIZCoreEventArgs : EventArgs
        {
            public string Function { get; set; }
            public List<object> Params { get; set; }

            /// <summary>
            /// Creates the list up front so callers can Add immediately without a null check.
            /// </summary>
            public VIZCoreEventArgs()
            {
                Params = new List<object>();
            }
        }

        /// <summary>
        /// Returns object so that one event can carry both commands and queries. Each API method
        /// casts the result to its own return type, and void methods ignore it.
        /// </summary>
        public delegate object VIZCoreEventHandler(object sender, VIZCoreEventArgs e);
        /// <summary>
        /// With several subscribers, invoking this multicast delegate runs all of them and yields
        /// only the last one's return value, which is the value every query method then casts.
        /// </summary>
        public event VIZCoreEventHandler OnVIZCoreEvent;

        /// <summary>
        /// 뷰어에 대한 이벤트 처리하기 위해 진입
        /// 그 함수안에서 관련 핸들러 확인
        /// 예를 들어 이벤트핸들러로 OnObjectSelectedEvent 맴버가 있는 경우는 data.Function 이 OnObjectSelectedEvent인 경우 OnObjectSelectedEvent을 호출 합니다.
        /// </summary>
        /// <param name="data"></param>
        public Object ActionVIZViewerEvent(VIZCoreEventArgs data)
        {
            // Stays null for every Function except "OnChangingCompartmentEvent", and for unknown
            // names, which fall to the default case.
            object result = null;
            // The catch below swallows any exception: bad casts, a short Params list, or
            // exceptions thrown inside subscriber handlers. The method then returns null instead
            // of throwing.
            try
            {
                // A case is matched on the exact Function text, so each string must agree with
                // what the core sends. Some strings differ from the event names they raise.
                switch (data.Function)
                {
                    case "OnKeyDownEvent":
                        if (OnKeyDownEvent != null)
                        {
                            OnKeyDownEventArgs e = new OnKeyDownEventArgs();
                            // Convert.ToBoolean accepts bool, numeric and "True"/"False" string
                            // values. A non-zero number such as 1 gives true.
                            e.PressCtrl = Convert.ToBoolean(data.Params[0]);
                            e.PressAlt = Convert.ToBoolean(data.Params[1]);
                            e.PressShift = Convert.ToBoolean(data.Params[2]);
                            e.KeyCode = Convert.ToInt32(data.Params[3]);

                            this.OnKeyDownEvent(this, e);
                        }
                        break;
                    case "OnObjectSelectedEvent":
                        if (OnObjectSelectedEvent != null)
                        {
                            ObjectSelectedEventArgs e = new ObjectSelectedEventArgs();
                            e.Index = Convert.ToInt32(data.Params[0]);
                            this.OnObjectSelectedEvent(this, e);
                        }
                        break;
                    case "OnObjectsSelectedEvent":
                        if (OnObjectsSelectedEvent != null)
                        {
                            this.OnObjectsSelectedEvent(this, EventArgs.Empty);
                        }
                        break;
                    case "OnChangingCompartmentEvent":
                        if (OnChangingCompartmentEvent != null)
                        {
                            // Params[0] is converted, but Params[1] is cast, so it must already be
                            // a boxed ChangedCompartmentItem; anything else is swallowed by the
                            // catch.
                            CompartmentChangingEventArgs e = new CompartmentChangingEventArgs();
                            e.nID = Convert.ToInt32(data.Params[0]);
                            e.type = (ChangedCompartmentItem)data.Params[1];

                            // Stores the handler's return as this method's result, giving the core
                            // the subscriber's answer to the pending change.
                            result = this.OnChangingCompartmentEvent(this, e);
                        }
                        break;
                    case "OnChangedCompartmentEvent":
                        if (OnChangedCompartmentEvent != null)
                        {
                            ChangedCompartmentEventArgs e = new ChangedCompartmentEventArgs();
                            e.ID = Convert.ToInt32(data.Params[0]);
                            this.OnChangedCompartmentEvent(this, e);
                        }
                        break;
                    case "OnSelectedCompartmentEvent":
                        if (OnSelectedCompartmentEvent != null)
                        {
                            SelectedCompartmentEventArgs e = new SelectedCompartmentEventArgs();
                            e.ID = Convert.ToInt32(data.Params[0]);
                            this.OnSelectedCompartmentEvent(this, e);
                        }
                        break;
                    case "OnSelectedCompartmentGroupEvent":
                        if (OnSelectedCompartmentGroupEvent != null)
                        {
                            SelectedCompartmentGroupEventArgs e = new SelectedCompartmentGroupEventArgs();
                            e.ID = Convert.ToInt32(data.Params[0]);
                            this.OnSelectedCompartmentGroupEvent(this, e);
                        }
                        break;
                    case "OnObjectIndexChangedEvent":
                        if (ObjectIndexChangedEvent != null)
                        {
                            ObjectIndexChangedEventArgs e = new ObjectIndexChangedEventArgs();
                            // Params[0] is converted to bool, but the four lists in Params[1] to
                            // [4] are cast directly. They must be List<int> instances, and a null
                            // entry is passed on as null.
                            e.AllChangedIndex = Convert.ToBoolean(data.Params[0]);
                            e.CopyIDArray = (List<int>)data.Params[1];
                            e.DeleteIDArray = (List<int>)data.Params[2];
                            e.LoadIDArray = (List<int>)data.Params[3];
                            e.UnloadIDArray = (List<int>)data.Params[4];

                            this.ObjectIndexChangedEvent(this, e);
                        }
                        break;
                    case "OnChangedSelectionBoxSize":
                        if (OnChangedSelectionBoxSizeEvent != null)
                        {
                            ChangedSelectionBoxSizeEventArgs e = new ChangedSelectionBoxSizeEventArgs();
                            // The SelectionBoxVO is cast, not converted, so the core must pass
                            // that type itself.
                            e.SelectionBox = (SelectionBoxVO)data.Params[0];

                            this.OnChangedSelectionBoxSizeEvent(this, e);
                        }
                        break;
                    case "OnCameraStateChangedEvent":
                        if (this.OnCameraStateChangedEvent != null)
                        {
                            // This event gets a new EventArgs instance where the other data-free
                            // events here pass EventArgs.Empty. Both carry no data.
                            this.OnCameraStateChangedEvent(this, new EventArgs());
                        }
                        break;
                    case "OnUserViewTextEvent":
                        if (OnUserViewText != null)
                        {
                            this.OnUserViewText(this, EventArgs.Empty);
                        }
                        break;

                    case "OnFocusedViewerEvent":
                        if (OnFocusedViewerEvent != null)
                        {
                            this.OnFocusedViewerEvent(this, EventArgs.Empty);
                        }
                        break;

                    case "OnContextMenuClickEvent":
                        if (OnContextMenuClickEvent != null)
                        {
                            ContextMenuClickEventArgs e = new ContextMenuClickEventArgs();
                            // The ID is the value passed as ID to AddContextMenu when the item was
                            // created.
                            e.ID = Convert.ToInt32(data.Params[0]);

                            this.OnContextMenuClickEvent(this, e);
                        }
                        break;
                    case "OnSelectSectionEvent":
                        if (OnSelectSectionEvent != null)
                        {
                            SelectSectionEventArgs e = new SelectSectionEventArgs();
                            e.SectionID = Convert.ToInt32(data.Params[0]);

                            this.OnSelectSectionEvent(this, e);
                        }
                        break;
                    case "OnChangeObjectColorEvent":
                        if (OnChangeColorEvent != null)
                        {
                            ChangeColorEventArgs e = new ChangeColorEventArgs();
                            // A List<NodeVO> is expected in Params[0]; a different collection type
                            // fails the cast and is swallowed by the catch.
                            e.Nodes = (List<NodeVO>)data.Params[0];
                            this.OnChangeColorEvent(this, e);
                        }
                        break;
                    case "OnChangeObjectAlphaEvent":
                        if (OnChangeAlphaEvent != null)
                        {
                            ChangeAlphaEventArgs e = new ChangeAlphaEventArgs();
                            e.Nodes = (List<NodeVO>)data.Params[0];
                            this.OnChangeAlphaEvent(this, e);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            { 
            }

            // Null unless the compartment-changing branch ran to completion.
            return result;
        }

        private void VIZViewer_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Standard control disposal: owned components are released only when disposing is true,
        /// and the base class then frees its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: font-based auto scaling with a 7×12 base size, a fixed control name, and
        /// the Load handler wiring, wrapped in Suspend/ResumeLayout so layout runs once.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // VIZViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "VIZViewer";
            this.Load += new System.EventHandler(this.VIZViewer_Load);
            this.ResumeLayout(false);
        }

    }
}
