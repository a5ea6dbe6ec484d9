/*
 * Takes one named command from a VIZCoreEventArgs, runs the matching Inner_ method on this viewer
 * control and returns that method's result as a plain object. Each case reads its arguments by
 * position from e.Params and turns every boxed value into the type the Inner_ method takes.
 * Convert calls are lenient: a null becomes 0 or false, and other numeric types are widened or
 * rounded. ToString calls throw on null. "as" turns a wrong type into null, while direct casts and
 * unboxing throw on a wrong type. Commands that produce a value store it in rtn. Every failure is
 * caught below, so the caller always receives a value or null and never an exception.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraBars;

using VIZCore3DLib;
using DevExpress.XtraEditors;
using System.ServiceModel;
using System.Linq;

#region PeldaNo
using PeldaNo;
#endregion

namespace Jalrirel.VIZZARD.Main.KIOSK
{
    public partial class VIZCore3DControl : VIZViewer
    {
        /// <summary>
        /// PeldaNo의 이벤트 처리 Function
        /// </summary>
        object VIZCore3DControl_OnVIZCoreEvent(object sender, VIZCoreEventArgs e)
        {
            // Stays null for commands with no result, for unknown command names and when any step
            // throws. A null reply alone does not tell the caller which of these happened.
            object rtn = null;
                
            // Every parameter read and viewer call sits inside this one try. A missing parameter,
            // a wrongly boxed value or a failing viewer action ends the command early and is
            // logged instead of being thrown back to the connector.
            try
            {
                // A switch on a string compares ordinally and case-sensitively, so "fitall" falls
                // to default. A null function name also falls to default.
                switch (e.Function)
                {
                    // Unbraced cases like this one share one scope with the whole switch. That is
                    // why their locals need distinct names such as _id2, _id3, _width2 and _show3,
                    // while braced cases can each declare _id or _show again.
                    case "OpenDocument":
                        // "as" gives null instead of throwing when the first parameter is not a
                        // string, so a null file name is what reaches Inner_OpenDocument.
                        string filename = e.Params[0] as string;
                        rtn = Inner_OpenDocument(filename);
                        break;
                    // Takes a type string first and the raw bytes second. If a caller swaps the
                    // two, both reads turn into null, because each "as" rejects the other
                    // parameter's type, and Inner_OpenStream is still called with two nulls.
                    case "OpenStream":
                        string type = e.Params[0] as string;
                        // Anything that is not a byte[] arrives as null here, for the same reason.
                        byte[] bytearray = e.Params[1] as byte[];
                        rtn = Inner_OpenStream(type, bytearray);
                        break;
                    case "AddDocuments":
                        // A List<string> or any other collection arrives as null, because only a
                        // string[] passes "as".
                        string[] documents = e.Params[0] as string[];
                        // The whole array goes on in one call. An empty array is passed on as it
                        // is, so how zero documents are handled is left to Inner_AddDocuments.
                        rtn = Inner_AddDocuments(documents);
                        break;
                    case "ImportStream":
                        // A list of another element type, or any other object, arrives as null
                        // instead of failing.
                        List<StreamDataVO> _selStreamList = e.Params[0] as List<StreamDataVO>;
                        rtn = Inner_ImportStream(_selStreamList);
                        break;
                    // Returns nothing, so the reply is null both when the close works and when it
                    // throws. The reply cannot confirm that a document was closed.
                    case "CloseDocument":
                        Inner_CloseDocument();
                        break;
                    // One of the few document commands that sets rtn. A caller that needs to know
                    // whether CloseDocument or OpenDocument took effect can send this afterwards
                    // and read the reply.
                    case "IsOpenDocument":
                        rtn = Inner_IsOpenDocument();
                        break;
                    // Four parameters in this order: path, index array, file type, export mode.
                    // The path is read first, so a null path ends the command before the other
                    // three are looked at.
                    case "ExportFile":
                        // ToString throws on a null first parameter, and that ends the export
                        // through the outer catch.
                        String sFilePath = e.Params[0].ToString();
                        // Starts as null so that a failure in the guarded read below and a second
                        // parameter of the wrong type end the same way: the export runs with a
                        // null array.
                        int[] intArray = null;

                        // This inner try keeps a failure while reading the second parameter away
                        // from the outer catch. Of the four reads, only this one can fail without
                        // stopping the export.
                        try
                        {
                            // "as" turns anything that is not an int[], including null, into null,
                            // so the export still runs with a null array.
                            intArray = e.Params[1] as int[];

                        }
                        catch (Exception ex)
                        {
                            intArray = null;
                        }

                        // Unboxing to an enum accepts a boxed value of that enum or of its
                        // underlying integral type. A boxed value of any other type throws
                        // InvalidCastException here.
                        ExportFileType type1 = (ExportFileType)e.Params[2];
                        // The mode is the fourth parameter. A boxed value that is neither of the
                        // mode enum nor of its underlying integral type ends the command here,
                        // after the path and the array were read but before anything is exported.
                        ExportFileMode type2 = (ExportFileMode)e.Params[3];
                        // Reached only once all four reads have succeeded. A bad third or fourth
                        // parameter therefore means no export and a null reply.
                        rtn = Inner_ExportFile(sFilePath, intArray, type1, type2);
                        break;
                    case "SetVIZXMLExportingLoadOption":
                        // Convert.ToInt32 accepts any IConvertible. A double is rounded to the
                        // nearest even integer, so 2.5 gives 2 and 3.5 gives 4. A string is parsed
                        // with the current culture. A null gives 0.
                        int opt = Convert.ToInt32(e.Params[0]);
                        // No range check happens here, so a value such as -1 reaches
                        // Inner_SetVIZXMLExportingLoadOption unchanged. A boxed long outside the
                        // int range, such as 3000000000, makes Convert.ToInt32 throw
                        // OverflowException, and the option is not set.
                        Inner_SetVIZXMLExportingLoadOption(opt);
                        break;

                    // Maximum first and enable flag second. For example, a maximum of 100.0 and
                    // the text "true" become 100 and true.
                    case "EnableProgressBar":
                        // A double maximum is rounded the way Convert rounds, to the nearest even
                        // integer on a tie. So 99.5 becomes 100 and 98.5 becomes 98.
                        int max = Convert.ToInt32(e.Params[0]);
                        // Convert.ToBoolean maps non-zero numbers to true and parses "True" or
                        // "false" text. It throws FormatException for text such as "1", and a null
                        // gives false.
                        bool bEnable = Convert.ToBoolean(e.Params[1]);

                        Inner_EnableProgressBar(max, bEnable);
                        break;

                    case "EnableShapeCache":
                        // The unboxing does not check that the value names a defined member. A
                        // boxed number of the enum's underlying type that matches no member passes
                        // through to Inner_EnableShapeCache as an undefined mode.
                        UsingShapeCacheModes mode = (UsingShapeCacheModes)e.Params[0];
                        Inner_EnableShapeCache(mode);
                        break;
                    // Unlike an unboxing, Convert.ToBoolean accepts a boxed int. 0 turns rendering
                    // off, and any other number, such as 2 or -1, turns it on.
                    case "EnableRender":
                        bool bEnableRender = Convert.ToBoolean(e.Params[0]);
                        Inner_EnableRender(bEnableRender);
                        break;
                    case "SetRenderMode":
                        // The enum value itself must be sent. The member name as text, for example
                        // a string holding the mode's name, throws InvalidCastException here
                        // because a string cannot be unboxed to an enum.
                        RenderModes renderMode = (RenderModes)e.Params[0];
                        Inner_SetRenderMode(renderMode);
                        break;
                    // A null parameter becomes false through Convert.ToBoolean, so leaving this
                    // slot empty turns pre-selection off instead of failing.
                    case "EnablePreSelection":
                        bool bPreselection = Convert.ToBoolean(e.Params[0]);
                        Inner_EnablePreSelection(bPreselection);
                        break;
                    // Axis first, then angle. The axis is unboxed and must be an Axis value or its
                    // underlying integer. The angle is converted, so any numeric type or numeric
                    // text is accepted.
                    case "SetRotateCameraByWorldCoordAxis":
                        Axis axis = (Axis)e.Params[0];
                        // Convert.ToSingle narrows a double, so the angle arrives as the nearest
                        // float value.
                        float angle = Convert.ToSingle(e.Params[1]);
                        // The angle goes on exactly as converted, with no wrapping or unit
                        // handling here. 360 and 0 reach Inner_SetRotateCameraByWorldCoordAxis as
                        // different numbers.
                        Inner_SetRotateCameraByWorldCoordAxis(axis, angle);
                        break;
                    case "SetRotateCamera":
                        // These Convert reads turn a null parameter into 0 rather than throwing,
                        // unlike the ToString reads used by other commands.
                        float x = Convert.ToSingle(e.Params[0]);
                        // Numeric text is parsed with the current culture. "1,5" reads as 1.5
                        // where the comma is the decimal separator and as 15 where it groups
                        // thousands.
                        float y = Convert.ToSingle(e.Params[1]);
                        float z = Convert.ToSingle(e.Params[2]);
                        Inner_SetRotateCamera(x, y, z);
                        break;
                    // Query commands like this one read nothing from e.Params, so whatever the
                    // caller puts there is ignored.
                    case "GetCameraViewAxis":
                        rtn = Inner_GetCameraViewAxis();
                        break;
                    case "GetCameraData":
                        rtn = Inner_GetCameraData();
                        break;
                    case "SetCameraData":
                        // A direct cast throws InvalidCastException for any other type, and the
                        // outer catch turns that into a null reply.
                        CameraInfoVO cameraVO = (CameraInfoVO)e.Params[0];
                        Inner_SetCameraData(cameraVO);
                        break;
                    // Item type first, then show flag. The item type must unbox to FrameItemTypes.
                    // The flag goes through Convert, so it also accepts numbers and "true" or
                    // "false" text.
                    case "ShowFrameItem":
                        FrameItemTypes frameItem = (FrameItemTypes)e.Params[0];
                        bool showFrame = Convert.ToBoolean(e.Params[1]);
                        Inner_ShowFrameItem(frameItem, showFrame);
                        break;

                    case "ShowFrameInFrontOfModel":
                        bool top = Convert.ToBoolean(e.Params[0]);
                        Inner_ShowFrameInFrontOfModel(top);
                        break;
                    case "SetShowAutoFitMode":
                        bool _showFit = Convert.ToBoolean(e.Params[0]);
                        Inner_SetShowAutoFitMode(_showFit);
                        break;
                    case "SetCameraMode":
                        CameraModes _cameraMode = (CameraModes)e.Params[0];
                        Inner_SetCameraMode(_cameraMode);
                        break;
                    // Reads no parameters and never sets rtn, so the reply to FitAll is always
                    // null.
                    case "FitAll":
                        Inner_FitAll();
                        break;
                    case "SetProjectionMode":
                        // The projection mode is unboxed, so the caller sends the ProjectionModes
                        // value or its underlying integer, not a name.
                        ProjectionModes _projMode = (ProjectionModes)e.Params[0];
                        Inner_SetProjectionMode(_projMode);
                        break;
                    // Takes only a flag. The text variant below reads its caption and description
                    // from the second and third parameters.
                    case "ShowWaitDialog":
                        bool _showWait = Convert.ToBoolean(e.Params[0]);
                        Inner_ShowWaitDialog(_showWait);
                        break;
                    case "ShowWaitDialogWithText":
                        bool _show2 = Convert.ToBoolean(e.Params[0]);
                        // Caption and description are both read with ToString, so either one being
                        // null aborts the command.
                        string _caption = e.Params[1].ToString();
                        string _desciption = e.Params[2].ToString();
                        Inner_ShowWaitDialogWithText(_show2, _caption, _desciption);
                        break;
                    // A parameter that is not a string is turned into text by its own ToString. A
                    // boxed 42 therefore sets the caption "42" instead of failing.
                    case "UpdateWaitDialogCaption":
                        string _caption2 = e.Params[0].ToString();
                        Inner_UpdateWaitDialogCaption(_caption2);
                        break;
                    // Follows the caption update and reads only the first parameter. A null
                    // description ends the command at ToString.
                    case "UpdateWaitDialogDescription":
                        string _desciption2 = e.Params[0].ToString();
                        Inner_UpdateWaitDialogDescription(_desciption2);
                        break;
                    // A null in this slot becomes false through Convert.ToBoolean, so an empty
                    // flag hides the navigation instead of raising an error.
                    case "ShowModelNavigation":
                        bool _showNavigation = Convert.ToBoolean(e.Params[0]);
                        Inner_ShowModelNavigation(_showNavigation);
                        break;
                    case "ShowAll":
                        bool _used = Convert.ToBoolean(e.Params[0]);
                        Inner_ShowAll(_used);
                        break;
                    // Reads no parameters. The collection from Inner_GetAllObjects comes back
                    // directly as the reply object.
                    case "GetAllObjects":
                        rtn = Inner_GetAllObjects();
                        break;
                    case "GetAllObjectsMap":
                        // The three incoming maps are only cast and are then replaced by the out
                        // call. Callers may send null for each, but a non-null value of another
                        // type still throws.
                        Dictionary<int, NodeVO> _nodeMap = (Dictionary<int, NodeVO>)e.Params[0];
                        Dictionary<int, NodeVO> _nodeMap2 = (Dictionary<int, NodeVO>)e.Params[1];
                        Dictionary<int, List<NodeVO>> _nodePartsMap = (Dictionary<int, List<NodeVO>>)e.Params[2];

                        Inner_GetAllObjectsMap(out _nodeMap, out _nodeMap2, out _nodePartsMap);
                        // Reply order is fixed as node map, second node map, then parts map, and
                        // the caller reads them by position.
                        List<object> ret = new List<object>();
                        ret.Add(_nodeMap);
                        ret.Add(_nodeMap2);
                        ret.Add(_nodePartsMap);
                        // The reply is a List<object> and not a typed structure. The caller must
                        // cast each of the three elements back to its own dictionary type before
                        // using it.
                        rtn = ret;
                        break;
                    case "SetObjectsAlpha":
                        // This is a direct array cast, so a List<int> throws here. The hide-list
                        // and DeleteNodes commands below expect List<int> instead.
                        int[] arr = (int[])e.Params[0];
                        // The alpha is converted, not unboxed. A boxed byte is accepted, and a
                        // double such as 127.5 becomes 128 by rounding to even.
                        int objectAlpha = Convert.ToInt32(e.Params[1]);
                        Inner_SetObjectsAlpha(arr, objectAlpha);
                        break;
                    case "GetObjectStructure":
                        {
                            // A null id becomes 0 through Convert.ToInt32, so an empty slot
                            // queries id 0 instead of failing.
                            int _id = Convert.ToInt32(e.Params[0]);
                            rtn = Inner_GetObjectStructure(_id);
                        }
                        break;
                    // Reads the same single id as GetObjectStructure but calls Inner_GetObject.
                    // Its result is returned as the reply.
                    case "GetObject":
                        {
                            int _id = Convert.ToInt32(e.Params[0]);
                            rtn = Inner_GetObject(_id);
                        }
                        break;
                    case "GetNodeIndexByID":
                        {
                            int _id = Convert.ToInt32(e.Params[0]);
                            rtn = Inner_GetNodeIndexByID(_id);
                        }
                        break;
                    // Id first, then show flag. Both go through Convert, so a boxed long id and a
                    // numeric flag are accepted.
                    case "ShowObject":
                        {
                            int _id = Convert.ToInt32(e.Params[0]);
                            bool _show = Convert.ToBoolean(e.Params[1]);
                            Inner_ShowObject(_id, _show);
                        }
                        break;
                    case "ShowObjects":
                        {
                            // A direct array cast. A null passes through to Inner_ShowObjects as
                            // null, while a List<int> throws InvalidCastException.
                            int[] _arr = (int[])e.Params[0];
                            bool _show = Convert.ToBoolean(e.Params[1]);
                            Inner_ShowObjects(_arr, _show);
                        }
                        break;
                    case "EnableLoadModel":
                        {
                            bool _val = Convert.ToBoolean(e.Params[0]);
                            Inner_EnableLoadModel(_val);
                        }
                        break;
                    // The reply is whatever Inner_HasGridSystem returns, or null when the call
                    // throws. A caller testing for true must treat a null reply separately from
                    // false.
                    case "HasGridSystem":
                        rtn = Inner_HasGridSystem();
                        break;
                    case "SetFrameColor":
                        // Color is a struct. Unboxing a null throws NullReferenceException, and a
                        // boxed value of another type throws InvalidCastException.
                        Color _frameColor = (Color)e.Params[0];
                        Inner_SetFrameColor(_frameColor);
                        break;
                    // Path first, then a translation-point flag. A null path throws at ToString
                    // before the flag is read, so no import is tried.
                    case "ImportGridSystem":
                        {
                            string _path = e.Params[0].ToString();
                            bool _useTranslationPoint = Convert.ToBoolean(e.Params[1]);
                            rtn = Inner_ImportGridSystem(_path, _useTranslationPoint);
                        }
                        break;
                    // Id first, then child type. The type is unboxed without any range check, so
                    // only its boxed type matters here, not whether it names a member.
                    case "GetChildObjects":
                        {
                            int _id = Convert.ToInt32(e.Params[0]);
                            ChildrenTypes _type = (ChildrenTypes)e.Params[1];
                            rtn = Inner_GetChildObjects(_id, _type);
                        }
                        break;
                    // The single flag goes on as _isSetHandle. SetSelected, SetSelectedMulti and
                    // both search commands take a handle flag of the same name.
                    case "GetSelectedObjects":
                        {
                            bool _isSetHandle = Convert.ToBoolean(e.Params[0]);
                            rtn = Inner_GetSelectedObjects(_isSetHandle);
                        }
                        break;
                    // Reads no parameters and never sets rtn, so the reply is null.
                    case "DeselectAll":
                        Inner_DeselectAll();
                        break;
                    case "SetSelectedMulti":
                        {
                            int[] _arrIndexes = (int[])e.Params[0];
                            // Parameter order is indexes, select flag, auto multi-select flag,
                            // then handle flag.
                            bool _select = Convert.ToBoolean(e.Params[1]);
                            bool _autoMultiSelect = Convert.ToBoolean(e.Params[2]);
                            bool _isSetHandle = Convert.ToBoolean(e.Params[3]);
                            // A null index array passes the direct cast above and reaches
                            // Inner_SetSelectedMulti as null.
                            Inner_SetSelectedMulti(_arrIndexes, _select, _autoMultiSelect, _isSetHandle);
                        }
                        break;
                    case "FocusObject":
                        {
                            FocusObjectModes _mode = (FocusObjectModes)e.Params[0];
                            // With no flag from the caller, the animation choice comes from
                            // Configuration.IsViewAnimation.
                            Inner_FocusObject(_mode, Configuration.IsViewAnimation);
                        }
                        break;
                    case "FocusObjectNAnimation":
                        {
                            FocusObjectModes _mode = (FocusObjectModes)e.Params[0];
                            bool _isAnimationzooming = Convert.ToBoolean(e.Params[1]);
                            // Same call as FocusObject, except that the caller's flag replaces the
                            // configured animation setting.
                            Inner_FocusObject(_mode, _isAnimationzooming);
                        }
                        break;
                    case "FocusObjectNZoomRatio":
                        {
                            FocusObjectModes _mode = (FocusObjectModes)e.Params[0];
                            bool _isAnimationzooming = Convert.ToBoolean(e.Params[1]);
                            // Third parameter, read only by this variant, which passes the zoom
                            // ratio through as well.
                            float _zoomRatio = Convert.ToSingle(e.Params[2]);
                            Inner_FocusObject(_mode, _isAnimationzooming, _zoomRatio);
                        }
                        break;
                    case "SetFocusObjectAniTick":
                        {
                            // Unboxing to long needs a boxed Int64. A boxed int such as 500 throws
                            // InvalidCastException here, unlike the Convert-based reads.
                            long _aniTick = (long)e.Params[0];
                            Inner_SetFocusObjectAniTick(_aniTick);
                        }
                        break;
                    // A null flag becomes false, so an empty slot switches automatic animation
                    // off.
                    case "SetAutoAnimationMode":
                        {
                            bool isUse = Convert.ToBoolean(e.Params[0]);
                            Inner_SetAutoAnimationMode(isUse);
                        }
                        break;
                    case "IgnoreModelChangedStatus":
                        {
                            bool isIgnore = Convert.ToBoolean(e.Params[0]);
                            Inner_IgnoreModelChangedStatus(isIgnore);
                        }
                        break;
                    case "SetSkipSelectByTransparentColor":
                        {
                            bool isSkip = Convert.ToBoolean(e.Params[0]);
                            Inner_SetSkipSelectByTransparentColor(isSkip);
                        }
                        break;
                    case "SetShowInnerModelCompartmentBox":
                        {
                            bool isShow = Convert.ToBoolean(e.Params[0]);
                            Inner_SetShowInnerModelCompartmentBox(isShow);
                        }
                        break;
                    // The selection-box commands from here on take the box index as their first
                    // parameter and read it with Convert.ToInt32.
                    case "ShowSelectionBox":
                        {
                            int index = Convert.ToInt32(e.Params[0]);
                            bool show = Convert.ToBoolean(e.Params[1]);
                            Inner_ShowSelectionBox(index, show);
                        }
                        break;
                    case "SetSelectionBoxFaceColor":
                        {
                            int index = Convert.ToInt32(e.Params[0]);
                            // The colour is unboxed, so it must be a System.Drawing.Color. An ARGB
                            // int such as -16776961 throws InvalidCastException, although it
                            // encodes a colour.
                            Color _color = (Color)e.Params[1];
                            Inner_SetSelectionBoxFaceColor(index, _color);
                        }
                        break;
                    case "SetSelectionBoxLineColor":
                        {
                            int index = Convert.ToInt32(e.Params[0]);
                            Color _color = (Color)e.Params[1];
                            Inner_SetSelectionBoxLineColor(index, _color);
                        }
                        break;
                    // Here the flag comes first and the id second, the reverse of ShowObject.
                    // Swapped parameters still convert without error: sending (5, true) gives a
                    // flag of true from 5 and an id of 1 from true.
                    case "ShowSectionPlaneHandle":
                        {
                            bool _bShow = Convert.ToBoolean(e.Params[0]);
                            int _id = Convert.ToInt32(e.Params[1]);
                            Inner_ShowSectionPlaneHandle(_bShow, _id);
                        }
                        break;
                    // Both flags are converted, so 0 and 1 work in place of false and true. The
                    // second one is passed on as _bAnimate.
                    case "ShowFrameNumberByLineOrder":
                        {
                            bool _show = Convert.ToBoolean(e.Params[0]);
                            bool _bAnimate = Convert.ToBoolean(e.Params[1]);
                            Inner_ShowFrameNumberByLineOrder(_show, _bAnimate);
                        }
                        break;
                    // Screen item first, then show flag. The item must unbox to ScreenItems.
                    case "ShowScreenItem":
                        {
                            ScreenItems _type = (ScreenItems)e.Params[0];
                            bool _show = Convert.ToBoolean(e.Params[1]);
                            Inner_ShowScreenItem(_type, _show);
                        }
                        break;
                    // Both colours are required. A null second slot throws NullReferenceException
                    // when it is unboxed, so Inner_SetBackgroundColor is not called and the reply
                    // is null.
                    case "SetBackgroundColor":
                        {
                            Color _color1 = (Color)e.Params[0];
                            Color _color2 = (Color)e.Params[1];
                            Inner_SetBackgroundColor(_color1, _color2);
                        }
                        break;
                    // Three parameters: index array, colour, alpha. SetObjectsColor further down
                    // takes only the array and colour and passes no alpha.
                    case "SetObjectsColorAndAlpha":
                        {
                            int[] arrIndexes = (int[])e.Params[0];
                            Color _color = (Color)e.Params[1];
                            // Alpha is converted like the alpha in SetObjectsAlpha. No range check
                            // is made, so 300 or -5 reaches Inner_SetObjectsColorAndAlpha
                            // unchanged.
                            int alpha = Convert.ToInt32(e.Params[2]);

                            Inner_SetObjectsColorAndAlpha(arrIndexes, _color, alpha);
                        }
                        break;
                    case "GetMarkups":
                        rtn = Inner_GetMarkups();
                        break;
                    // Reads one id through Convert. A null becomes 0, so an empty slot deletes the
                    // review item with id 0 if such an item exists.
                    case "DeleteReviewItem":
                        int _id2 = Convert.ToInt32(e.Params[0]);
                        Inner_DeleteReviewItem(_id2);
                        break;
                    case "DeleteAllMarkup":
                        Inner_DeleteAllMarkup();
                        break;
                    case "DeleteAllMeasurement":
                        Inner_DeleteAllMeasurement();
                        break;
                    case "SetSelected":
                        {
                            int _idx = Convert.ToInt32(e.Params[0]);
                            bool _select = Convert.ToBoolean(e.Params[1]);
                            bool _isSetHandle = Convert.ToBoolean(e.Params[2]);
                            // Parameter order is index, select flag, then handle flag.
                            Inner_SetSelected(_idx,_select, _isSetHandle);
                        }
                        break;
                    case "RestoreAllObjectColorAndAplha":
                        Inner_RestoreAllObjectColorAndAplha();
                        break;
                    case "GetCurrentScreenToFile":
                        {
                            // Seven parameters in this order: width, height, rotation angle, frame
                            // flag, animation flag, background colour, high-quality printing flag.
                            int _width = Convert.ToInt32(e.Params[0]);
                            int _height = Convert.ToInt32(e.Params[1]);
                            int _rotAngle = Convert.ToInt32(e.Params[2]);
                            bool _renderFrame = Convert.ToBoolean(e.Params[3]);
                            bool _renderAnimation = Convert.ToBoolean(e.Params[4]);
                            Color _backgroudColor = (Color)e.Params[5];
                            bool _useHQPrinting = Convert.ToBoolean(e.Params[6]);
                            // Width and height go through Convert, so 1920.5 becomes 1920 by
                            // rounding to even before the call. Whatever
                            // Inner_GetCurrentScreenToFile returns is the reply.
                            rtn = Inner_GetCurrentScreenToFile(_width, _height, _rotAngle, _renderFrame, _renderAnimation, _backgroudColor, _useHQPrinting);
                        }
                        break;
                    case "GetNodePath":
                        {
                            int _id = Convert.ToInt32(e.Params[0]);
                            rtn = Inner_GetNodePath(_id);
                        }
                        break;
                    // Unboxed to InputPresetTypes. The unboxing alone does not check that the
                    // value is defined.
                    case "SetInputPresetType":
                        InputPresetTypes _presetType = (InputPresetTypes)e.Params[0];
                        Inner_SetInputPresetType(_presetType);
                        break;
                    case "FastSearchObject":
                        {
                            // Six parameters in this order: text, ignore case, wildcard, handle,
                            // zoom, show external. FindObject below inserts a full-match flag as
                            // its second parameter and shifts the rest by one.
                            string _text = e.Params[0].ToString();
                            bool _ignoreCase = Convert.ToBoolean(e.Params[1]);
                            bool _isWildCard = Convert.ToBoolean(e.Params[2]);
                            bool _isSetHandle = Convert.ToBoolean(e.Params[3]);
                            bool _zoom = Convert.ToBoolean(e.Params[4]);
                            bool _showExternal = Convert.ToBoolean(e.Params[5]);

                            rtn = Inner_FastSearchObject(_text,_ignoreCase,_isWildCard,_isSetHandle,_zoom,_showExternal);
                        }
                        break;
                    // If a caller sends the six-parameter FastSearchObject layout here by mistake,
                    // every flag shifts one place: ignore case is taken as the full-match flag,
                    // wildcard as ignore case, and so on.
                    case "FindObject":
                        {
                            string _text = e.Params[0].ToString();
                            bool _isFullMatch = Convert.ToBoolean(e.Params[1]);
                            bool _ignoreCase = Convert.ToBoolean(e.Params[2]);
                            bool _isWildCard = Convert.ToBoolean(e.Params[3]);
                            bool _isSetHandle = Convert.ToBoolean(e.Params[4]);
                            bool _zoom = Convert.ToBoolean(e.Params[5]);
                            bool _showExternal = Convert.ToBoolean(e.Params[6]);

                            rtn = Inner_FindObject(_text, _isFullMatch, _ignoreCase, _isWildCard, _isSetHandle, _zoom, _showExternal);
                        }
                        break;
                    case "FastSearchObjectNFullMatch":
                        break;
                    case "AddGeoDistanceAxisMeasure":
                        {
                            int _id = Convert.ToInt32(e.Params[0]);
                            Inner_AddGeoDistanceAxisMeasure(_id);
                        }
                        break;
                    case "SetMeasureRepeatMode":
                        {
                            bool _mode = Convert.ToBoolean(e.Params[0]);
                            Inner_SetMeasureRepeatMode(_mode);
                        }
                        break;
                    case "EnableHandle":
                        {
                            bool _enable = Convert.ToBoolean(e.Params[0]);
                            Inner_EnableHandle(_enable);
                        }
                        break;
                    case "ResetAllObjectTransform":
                        {
                            Inner_ResetAllObjectTransform();
                        }
                        break;
                    case "GetVisibleObjects":
                        {
                            rtn = Inner_GetVisibleObjects();
                        }
                        break;
                    case "AddCompartmentBox":
                        {
                            int _id = Convert.ToInt32(e.Params[0]);
                            // A null name aborts the command through ToString. The box bounds
                            // follow as minimum x, y, z and then maximum x, y, z, eight parameters
                            // in all.
                            string _name = e.Params[1].ToString();
                            float _bbxmin = Convert.ToSingle(e.Params[2]);
                            float _bbymin = Convert.ToSingle(e.Params[3]);
                            float _bbzmin = Convert.ToSingle(e.Params[4]);
                            float _bbxmax = Convert.ToSingle(e.Params[5]);
                            float _bbymax = Convert.ToSingle(e.Params[6]);
                            float _bbzmax = Convert.ToSingle(e.Params[7]);
                            // Bounds are passed on as converted. Nothing here checks that each
                            // minimum is below its maximum, so a box from (5, 0, 0) to (1, 1, 1)
                            // reaches Inner_AddCompartmentBox unchanged.
                            rtn = Inner_AddCompartmentBox(_id, _name, _bbxmin, _bbymin, _bbzmin, _bbxmax, _bbymax, _bbzmax);
                        }
                        break;

                    case "ImportGridSystemStream":
                        {
                            // A direct cast: a null passes through as null, but any non-byte[]
                            // value throws.
                            byte[] _bytes = (byte[])e.Params[0];
                            bool _useTranslationPoint = Convert.ToBoolean(e.Params[1]);
                            rtn = Inner_ImportGridSystemStream(_bytes, _useTranslationPoint);
                        }
                        break;
                    // Id array and colour only. Alpha is left out, unlike SetObjectsColorAndAlpha,
                    // which passes one.
                    case "SetObjectsColor":
                        {
                            int[] _ids = (int[])e.Params[0];
                            Color _color = (Color)e.Params[1];
                            Inner_SetObjectsColor(_ids, _color);
                        }
                        break;
                    case "RestoreObjectsColorAndAlpha":
                        {
                            int[] _ids = (int[])e.Params[0];
                            Inner_RestoreObjectsColorAndAlpha(_ids);
                        }
                        break;
                    case "GetPointOnModelNearByCOG":
                        {
                            int[] _indexes = (int[])e.Params[0];
                            rtn = Inner_GetPointOnModelNearByCOG(_indexes);
                        }
                        break;
                    // Text first, then x, y, z. The text is read with ToString, so a null text
                    // ends the command before the position is converted.
                    case "Add3DNoteCustom":
                        {
                            string _text = e.Params[0].ToString();
                            float _x = Convert.ToSingle(e.Params[1]);
                            float _y = Convert.ToSingle(e.Params[2]);
                            float _z = Convert.ToSingle(e.Params[3]);
                            rtn = Inner_Add3DNoteCustom(_text, _x, _y, _z);
                        }
                        break;
                    // Index first, then colour. The font-colour command below uses the same order,
                    // and both unbox the colour.
                    case "SetReviewItemBackgroundColor":
                        {
                            int _index = Convert.ToInt32(e.Params[0]);
                            Color _color = (Color)e.Params[1];
                            Inner_SetReviewItemBackgroundColor(_index, _color);
                        }
                        break;
                    case "SetReviewItemFontColor":
                        {
                            int _index = Convert.ToInt32(e.Params[0]);
                            Color _color = (Color)e.Params[1];
                            Inner_SetReviewItemFontColor(_index, _color);
                        }
                        break;
                    case "SetReviewNoteItemTextBackTransparent":
                        {
                            bool _bTransparent = Convert.ToBoolean(e.Params[0]);
                            Inner_SetReviewNoteItemTextBackTransparent(_bTransparent);
                        }
                        break;
                    case "EnableParentSelection":
                        {
                            bool _isEnable = Convert.ToBoolean(e.Params[0]);
                            Inner_EnableParentSelection(_isEnable);
                        }
                        break;
                    // Takes a node index through Convert and returns the result of
                    // Inner_GetNodePreselectVertexList. GetObjectSnapPoints below has the same
                    // shape.
                    case "GetNodePreselectVertexList":
                        {
                            int _idx = Convert.ToInt32(e.Params[0]);
                            rtn = Inner_GetNodePreselectVertexList(_idx);
                        }
                        break;
                    case "GetObjectSnapPoints":
                        {
                            int _idx = Convert.ToInt32(e.Params[0]);
                            rtn = Inner_GetObjectSnapPoints(_idx);
                        }
                        break;
                    // Each measurement colour command reads one Color from the first slot. A
                    // colour name as text, such as "Red", throws InvalidCastException because it
                    // is unboxed, not parsed.
                    case "SetMeasurementBackColor":
                        { 
                            Color _color = (Color)e.Params[0];
                            Inner_SetMeasurementBackColor(_color);
                        }
                        break;
                    case "SetMeasurementFontColor":
                        {
                            Color _color = (Color)e.Params[0];
                            Inner_SetMeasurementFontColor(_color);
                        }
                        break;
                    case "SetMeasurementLineColor":
                        {
                            Color _color = (Color)e.Params[0];
                            Inner_SetMeasurementLineColor(_color);
                        }
                        break;
                    case "SetMeasurementArrowColor":
                        {
                            Color _color = (Color)e.Params[0];
                            Inner_SetMeasurementArrowColor(_color);
                        }
                        break;
                    // Line width and arrow size are read as floats through Convert, so the integer
                    // 2 becomes 2.0 and "1.5" text is parsed with the current culture.
                    case "SetMeasurementLineWidth":
                        {
                            float _size = Convert.ToSingle(e.Params[0]);
                            Inner_SetMeasurementLineWidth(_size);
                        }
                        break;
                    case "SetMeasurementArrowSize":
                        {
                            float _size = Convert.ToSingle(e.Params[0]);
                            Inner_SetMeasurementArrowSize(_size);
                        }
                        break;
                    // The digit count goes on unchecked. A negative number such as -1 reaches
                    // Inner_SetMeasurementFloatingpoint unchanged.
                    case "SetMeasurementFloatingpoint":
                        {
                            int _digit = Convert.ToInt32(e.Params[0]);
                            Inner_SetMeasurementFloatingpoint(_digit);
                        }
                        break;
                    case "SetMeasurementFontSize":
                        {
                            int _size = Convert.ToInt32(e.Params[0]);
                            Inner_SetMeasurementFontSize(_size);
                        }
                        break;
                    case "SetReviewMeasureItemTextBackTransparent":
                        {
                            bool _bTransparent = Convert.ToBoolean(e.Params[0]);
                            Inner_SetReviewMeasureItemTextBackTransparent(_bTransparent);
                        }
                        break;
                    // The section type is unboxed to SectionTypes. The result of
                    // Inner_AddSectionCustom becomes the reply.
                    case "AddSectionCustom":
                        {
                            SectionTypes _type = (SectionTypes)e.Params[0];
                            rtn = Inner_AddSectionCustom(_type);
                        }
                        break;
                    case "ShowInterSectionPlane":
                        { 
                            bool _show = Convert.ToBoolean(e.Params[0]);
                            Inner_ShowInterSectionPlane(_show);
                        }
                        break;
                    case "ShowInterSectionEdge":
                        {
                            bool _show = Convert.ToBoolean(e.Params[0]);
                            Inner_ShowInterSectionEdge(_show);
                        }
                        break;
                    case "ShowSection":
                        {
                            SectionVO _vo = (SectionVO)e.Params[0];
                            bool _show = Convert.ToBoolean(e.Params[1]);
                            // Only ID and SubID of the section object are used. A null object
                            // throws NullReferenceException at the property access.
                            Inner_ShowSection(_vo.ID, _vo.SubID, _show);
                        }
                        break;
                    // A null id becomes 0 through Convert.ToInt32. The id is then passed to
                    // Inner_DeleteSection.
                    case "DeleteSection":
                        {
                            int _id = Convert.ToInt32(e.Params[0]);
                            Inner_DeleteSection(_id);
                        }
                        break;
                    case "GetSectionBoxBBox":
                        {
                            int _id = Convert.ToInt32(e.Params[0]);
                            rtn = Inner_GetSectionBoxBBox(_id);
                        }
                        break;
                    case "GetMultiSectionListPlane":
                        {
                            int _sectionID = Convert.ToInt32(e.Params[0]);
                            // The axis arrives as a plain int here, so Convert accepts any numeric
                            // value rather than requiring an Axis value.
                            int _axis = Convert.ToInt32(e.Params[1]);
                            rtn = Inner_GetMultiSectionListPlane(_sectionID,_axis);
                        }
                        break;
                    case "SetSectionCenterPosition":
                        {
                            // Five parameters in this order: section id, sub id, position, x
                            // range, y range.
                            int _sectionID = Convert.ToInt32(e.Params[0]);
                            int _subID = Convert.ToInt32(e.Params[1]);
                            float _position = Convert.ToSingle(e.Params[2]);
                            float _xRange = Convert.ToSingle(e.Params[3]);
                            float _yRange = Convert.ToSingle(e.Params[4]);
                            // All five values go on as converted. The ids are rounded to even if
                            // sent as doubles, so 2.5 gives 2.
                            Inner_SetSectionCenterPosition(_sectionID, _subID, _position, _xRange, _yRange);
                        }
                        break;
                    case "AddUserDimensionItem_MultiPointDistance":
                        {
                            // Both vertex collections must be List<Vertex3D>. An array of vertices
                            // throws InvalidCastException.
                            List<Vertex3D> _fromVertices = (List<Vertex3D>)e.Params[0];
                            List<Vertex3D> _toVertices = (List<Vertex3D>)e.Params[1];
                            Vertex3D _dimensionPosition = (Vertex3D)e.Params[2];
                            float _fontSize = Convert.ToSingle(e.Params[3]);
                            int _arrowType = Convert.ToInt32(e.Params[4]);
                            Color _fontColor = (Color)e.Params[5];
                            Color _sumFontColor = (Color)e.Params[6];
                            // The font size is a float here, and the arrow type is a plain int
                            // rather than an enum.
                            int _floatingPoint = Convert.ToInt32(e.Params[7]);
                            rtn=Inner_AddUserDimensionItem_MultiPointDistance(_fromVertices, _toVertices, _dimensionPosition, _fontSize, _arrowType, _fontColor, _sumFontColor, _floatingPoint);
                        }
                        break;
                    case "AddUserDimensionItem_3PointAngle":
                        {
                            // Same trailing parameters as the multi-point distance command, but
                            // with three single vertices in place of the two lists.
                            Vertex3D _fromVertice = (Vertex3D)e.Params[0];
                            Vertex3D _anchorVertice = (Vertex3D)e.Params[1];
                            Vertex3D _toVertice = (Vertex3D)e.Params[2];
                            float _fontSize = Convert.ToSingle(e.Params[3]);
                            int _arrowType = Convert.ToInt32(e.Params[4]);
                            Color _fontColor = (Color)e.Params[5];
                            Color _sumFontColor = (Color)e.Params[6];
                            int _floatingPoint = Convert.ToInt32(e.Params[7]);
                            rtn = Inner_AddUserDimensionItem_3PointAngle(_fromVertice, _anchorVertice, _toVertice, _fontSize, _arrowType, _fontColor, _sumFontColor, _floatingPoint);
                        }
                        break;
                    // Reads no parameters and never sets rtn, so the reply is always null.
                    case "Print":
                        {
                            Inner_Print();
                        }
                        break;
                    case "AddObjectsHideList":
                        {
                            // Hide-list commands take a List<int> and hand an array on. An int[]
                            // throws InvalidCastException, and a null list throws
                            // NullReferenceException at ToArray.
                            List<int> _ids = (List<int>)e.Params[0];
                            Inner_AddObjectsHideList(_ids.ToArray());
                        }
                        break;
                    case "RemoveObjectsHideList":
                        {
                            List<int> _ids = (List<int>)e.Params[0];
                            Inner_RemoveObjectsHideList(_ids.ToArray());
                        }
                        break;
                    case "GetHideList":
                        rtn = Inner_GetHideList();
                        break;
                    case "SetRegistrationMeasureState":
                        bool _bShow2 = Convert.ToBoolean(e.Params[0]);
                        Inner_SetRegistrationMeasureState(_bShow2);
                        break;
                    // The kind is unboxed to Review_Kind, the same enum that ShowReviewItemCustom
                    // reads as its first parameter.
                    case "AddMarkup":
                        Review_Kind _kind = (Review_Kind)e.Params[0];
                        Inner_AddMarkup(_kind);
                        break;
                    case "SetSectionBoxSize":
                        {
                            // Seven parameters: id, then minimum x, y, z, then maximum x, y, z.
                            int _id = Convert.ToInt32(e.Params[0]);
                            float _min_x = Convert.ToSingle(e.Params[1]);
                            float _min_y = Convert.ToSingle(e.Params[2]);
                            float _min_z = Convert.ToSingle(e.Params[3]);
                            float _max_x = Convert.ToSingle(e.Params[4]);
                            float _max_y = Convert.ToSingle(e.Params[5]);
                            float _max_z = Convert.ToSingle(e.Params[6]);
                            // As with AddCompartmentBox, nothing here checks that the minimum
                            // corner lies below the maximum corner.
                            Inner_SetSectionBoxSize(_id, _min_x, _min_y, _min_z, _max_x, _max_y, _max_z);
                        }
                        break;
                    case "GetModelNavigationWidth":
                        rtn = Inner_GetModelNavigationWidth();
                        break;
                    // The width is converted, so a double 250.5 gives 250 by rounding to even, and
                    // a long beyond the int range throws OverflowException.
                    case "SetModelNavigationWidth":
                        int _width2 = Convert.ToInt32(e.Params[0]);
                        Inner_SetModelNavigationWidth(_width2);
                        break;
                    case "ShowFrameNumberWithAllStep":
                        bool _isShowAllStep = Convert.ToBoolean(e.Params[0]);
                        Inner_ShowFrameNumberWithAllStep(_isShowAllStep);
                        break;
                    // Id first, then flag. This is an unbraced case, so its locals share the
                    // switch scope with the other unbraced cases.
                    case "ShowReviewItem":
                        int _id3 = Convert.ToInt32(e.Params[0]);
                        bool _show3 = Convert.ToBoolean(e.Params[1]);
                        Inner_ShowReviewItem(_id3, _show3);
                        break;
                    case "ShowReviewItemCustom":
                        {
                            Review_Kind _type2 = (Review_Kind)e.Params[0];
                            bool _show4 = Convert.ToBoolean(e.Params[1]);
                            // A third flag, read only by this command, which passes it through to
                            // Inner_ShowReviewItemCustom together with the kind and show flag.
                            bool _zoom = Convert.ToBoolean(e.Params[2]);
                            Inner_ShowReviewItemCustom(_type2, _show4, _zoom);
                        }
                        break;
                    case "SelectReview":
                        {
                            int _id4 = Convert.ToInt32(e.Params[0]);
                            Inner_SelectReview(_id4);
                        }
                        break;
                    // A null title throws at ToString, so no view is added. A title that is not a
                    // string is turned into its text form, for example 7 becomes "7".
                    case "AddUserView":
                        string _title = e.Params[0].ToString();
                        rtn = Inner_AddUserView(_title);
                        break;
                    case "GetUserViewList":
                        rtn=Inner_GetUserViewList();
                        break;
                    case "SelectUserView":
                        {
                            // A direct cast, so the caller must send the ReviewVO received
                            // earlier, for example from GetUserViewList.
                            ReviewVO _vo = (ReviewVO)e.Params[0];
                            Inner_SelectUserView(_vo);
                        }
                        break;
                    // Uses the same exact ReviewVO cast as SelectUserView, so only an object of
                    // that type is accepted.
                    case "DeleteUserView":
                        {
                            ReviewVO _vo = (ReviewVO)e.Params[0];
                            Inner_DeleteUserView(_vo);
                        }
                        break;
                    // The title is read with ToString, and the result of Inner_StartUserViewDraw
                    // becomes the reply. StopUserViewDraw below takes a ReviewVO instead of a
                    // title.
                    case "StartUserViewDraw":
                        {
                            string _title1 = e.Params[0].ToString();
                            rtn = Inner_StartUserViewDraw(_title1);
                        }
                        break;
                    case "StopUserViewDraw":
                        {
                            ReviewVO _vo = (ReviewVO)e.Params[0];
                            Inner_StopUserViewDraw(_vo);
                        }
                        break;
                    case "AddUserViewDrawItem":
                        {
                            // The draw type is unboxed to UserviewDrawType. No parameter names a
                            // view here.
                            UserviewDrawType _type3 = (UserviewDrawType)e.Params[0];
                            Inner_AddUserViewDrawItem(_type3);
                        }
                        break;
                    case "AddUserViewDrawText":
                        {
                            string _title2 = e.Params[0].ToString();
                            Inner_AddUserViewDrawText(_title2);
                        }
                        break;
                    case "DeleteUserViewSelectedDrawItem":
                        {
                            Inner_DeleteUserViewSelectedDrawItem();
                        }
                        break;
                    case "SetUserViewDrawItemState":
                        { 
                            FontSize2 _fontsize = (FontSize2)e.Params[0];
                            Color _lineColor = (Color)e.Params[1];
                            // Unlike the Convert reads elsewhere, these are exact unboxings. The
                            // line thickness must be a boxed int and the show flag a boxed bool,
                            // so a boxed long or the text "true" throws.
                            int _lineThick = (int)e.Params[2];
                            bool _show = (bool)e.Params[3];
                            Color _bgColor = (Color)e.Params[4];
                            Inner_SetUserViewDrawItemState(_fontsize, _lineColor, _lineThick, _show, _bgColor);
                        }
                        break;
                    // Index first, then crossing type. The type is the same CrossBoundBox enum
                    // that GetObjectsInArea reads as its third parameter.
                    case "GetSelectionBoxInnerObjects":
                        {
                            int _index = Convert.ToInt32(e.Params[0]);
                            CrossBoundBox _type = (CrossBoundBox)e.Params[1];
                            rtn = Inner_GetSelectionBoxInnerObjects(_index, _type);
                        }
                        break;
                    case "GetModelBoundBox":
                        rtn = Inner_GetModelBoundBox();
                        break;
                    case "ShowCompartmentBox":
                        {
                            int _index = Convert.ToInt32(e.Params[0]);
                            bool _show = Convert.ToBoolean(e.Params[1]);
                            Inner_ShowCompartmentBox(_index, _show);
                        }
                        break;
                    case "ShowCompartmentGroup":
                        {
                            int _nindex = Convert.ToInt32(e.Params[0]);
                            Inner_ShowCompartmentGroup(_nindex);
                        }
                        break;
                    // The setter reads one converted flag. GetShowCompartmentBox below reads
                    // nothing and returns the result of Inner_GetShowCompartmentBox.
                    case "SetShowCompartmentBox":
                        {
                            bool _isShow = Convert.ToBoolean(e.Params[0]);
                            Inner_SetShowCompartmentBox(_isShow);
                        }
                        break;
                    case "GetShowCompartmentBox":
                        rtn=Inner_GetShowCompartmentBox();
                        break;
                    case "ShowAllCompartmentBox":
                        {
                            bool _isShow = Convert.ToBoolean(e.Params[0]);
                            // ShowAllCompartmentBox and ShowAllSelectionBox both call
                            // Inner_ShowAllSelectionBox and differ only in the SelectionBoxTypes
                            // value passed.
                            Inner_ShowAllSelectionBox(_isShow, SelectionBoxTypes.COMPARTMENT_BOX);
                        }
                        break;
                    case "ShowAllSelectionBox":
                        {
                            bool _isShow = Convert.ToBoolean(e.Params[0]);
                            Inner_ShowAllSelectionBox(_isShow,SelectionBoxTypes.SELECTION_BOX);
                        }
                        break;
                    case "GetObjectsInArea":
                        {
                            // Both arrays are direct casts, so lists in their place throw
                            // InvalidCastException.
                            float[] _lastPosition = (float[])e.Params[0];
                            int[] _restriction = (int[])e.Params[1];
                            CrossBoundBox _crossType = (CrossBoundBox)e.Params[2];
                            rtn=Inner_GetObjectsInArea(_lastPosition, _restriction, _crossType);
                        }
                        break;
                    case "SetFocusSelectionBox":
                        {
                            int _index = Convert.ToInt32(e.Params[0]);
                            Inner_SetFocusSelectionBox(_index);
                        }
                        break;
                    case "AddSelectionBox":
                        {
                            // These are exact float unboxings, so a boxed double such as 1.0
                            // throws InvalidCastException. Order is left, top, front, right,
                            // bottom, back, then face colour, line colour and label.
                            float _left = (float)e.Params[0];
                            float _top = (float)e.Params[1];
                            float _front = (float)e.Params[2];
                            float _right = (float)e.Params[3];
                            float _bottom = (float)e.Params[4];
                            float _back = (float)e.Params[5];
                            Color _faceColor = (Color)e.Params[6];
                            Color _lineColor = (Color)e.Params[7];
                            string _label = e.Params[8].ToString();
                            // A null label throws at ToString only after all six bounds and both
                            // colours were read, so no box is added and the reply is null.
                            rtn=Inner_AddSelectionBox(_left, _top, _front, _right, _bottom, _back, _faceColor, _lineColor, _label);
                        }
                        break;
                    case "DeleteSelectionBox":
                        { 
                            int _index = Convert.ToInt32(e.Params[0]);
                            Inner_DeleteSelectionBox(_index);
                        }
                        break;
                    case "SetFitScreenCompartmentBox":
                        {
                            bool _fitscreen = Convert.ToBoolean(e.Params[0]);
                            Inner_SetFitScreenCompartmentBox(_fitscreen);
                        }
                        break;
                    case "GetAllParts":
                        rtn=Inner_GetAllParts();
                        break;
                    case "GetCompartmentBoxByID":
                        {
                            int _id = Convert.ToInt32(e.Params[0]);
                            rtn = Inner_GetCompartmentBoxByID(_id);
                        }
                        break;
                    case "GetFrameSnapString":
                        {
                            // This is the same exact float unboxing as AddSelectionBox, so the
                            // position must be a boxed float.
                            float _position = (float)e.Params[0];
                            Axis _type = (Axis)e.Params[1];
                            rtn = Inner_GetFrameSnapString(_position, _type);
                        }
                        break;
                    // The keyword is read with ToString, and the lookup result becomes the reply.
                    case "GetFramePositionByKeyword":
                        {
                            string _keyword = e.Params[0].ToString();
                            rtn = Inner_GetFramePositionByKeyword(_keyword);
                        }
                        break;
                    case "GetModelStatus":
                        rtn=Inner_GetModelStatus();
                        break;
                    case "GetObjectProperty":
                        {
                            int _index = Convert.ToInt32(e.Params[0]);
                            // Second parameter, passed through as _isAddHistory together with the
                            // index.
                            bool _isAddHistory =Convert.ToBoolean(e.Params[1]);
                            // Both values go through Convert, so a null index queries index 0 and
                            // a null flag is passed as false.
                            rtn = Inner_GetObjectProperty(_index, _isAddHistory);
                
                        }
                        break;
                    case "GetSelectedObjectProperty":
                        rtn=Inner_GetSelectedObjectProperty();
                        break;
                    // The restore-all commands read no parameters. The per-object versions further
                    // down take an index array.
                    case "RestoreAllObjectAlpha":
                        Inner_RestoreAllObjectAlpha();
                        break;
                    case "RestoreAllObjectColor":
                        Inner_RestoreAllObjectColor();
                        break;
                    // A direct int[] cast. A null passes through to Inner_RestoreObjectsAlpha as
                    // null, and a List<int> throws.
                    case "RestoreObjectsAlpha":
                        {
                            int[] _indexes = (int[])e.Params[0];
                            Inner_RestoreObjectsAlpha(_indexes); 
                        }
                        break;
                    case "RestoreObjectsColor":
                        {
                            int[] _indexes = (int[])e.Params[0];
                            Inner_RestoreObjectsColor(_indexes); 
                        }
                        break;
                    case "SetSelectionBoxFontSize":
                        {
                            int _index = Convert.ToInt32(e.Params[0]);
                            SelectionBoxFontSize _fontsize = (SelectionBoxFontSize)e.Params[1];
                            Inner_SetSelectionBoxFontSize(_index, _fontsize);
                        }
                        break;
                    // A null label ends the command at ToString, so Inner_SetSelectionBoxLabel is
                    // not called.
                    case "SetSelectionBoxLabel":
                        {
                            int _index = Convert.ToInt32(e.Params[0]);
                            string _label = e.Params[1].ToString();
                            Inner_SetSelectionBoxLabel(_index, _label);
                        }
                        break;
                    case "ShowSelectionBoxLabel":
                        {
                            int _index = Convert.ToInt32(e.Params[0]);
                            bool _show = Convert.ToBoolean(e.Params[1]);
                            Inner_ShowSelectionBoxLabel(_index, _show);
                        }
                        break;
                    case "EnableAutoFocusAndFit":
                        {
                            bool _show = Convert.ToBoolean(e.Params[0]);
                            Inner_EnableAutoFocusAndFit(_show);
                        }
                        break;
                    case "DeleteNode":
                        { 
                            int _id = Convert.ToInt32(e.Params[0]);
                            Inner_DeleteNode(_id);
                        }
                        break;
                    case "DeleteNodes":
                        {
                            // DeleteNodes takes a List<int>, while UnloadMultiNode below takes an
                            // int[]. Sending the other collection type throws.
                            List<int> _ids = (List<int>)e.Params[0];
                            // A null list passes the direct cast and reaches Inner_DeleteNodes as
                            // null, because no ToArray call comes first as it does for the hide
                            // lists.
                            Inner_DeleteNodes(_ids);
                        }
                        break;
                    case "UnloadMultiNode":
                        {
                            int[] _ids = (int[])e.Params[0];
                            Inner_UnloadMultiNode(_ids);
                        }
                        break;
                    // Shader type first, then flag. Unlike SetXrayMode and
                    // SetSilhouetteEdgeShaderEffect, which never set rtn, this command returns the
                    // result of Inner_SetShaderEffect as the reply.
                    case "SetShaderEffect":
                        { 
                            SHADER_TYPE _type = (SHADER_TYPE)e.Params[0];
                            bool _show = Convert.ToBoolean(e.Params[1]);
                            rtn = Inner_SetShaderEffect(_type, _show);
                        }
                        break;
                    case "GetVIZXMLNodes":
                        {
                            // The value is held in a variable named _id but is a VIZXML_LINK_TYPES
                            // value, not a numeric id. It is unboxed, so a number must have the
                            // enum's underlying type.
                            VIZXML_LINK_TYPES _id = (VIZXML_LINK_TYPES)e.Params[0];
                            rtn = Inner_GetVIZXMLNodes(_id);
                        }
                        break;
                    // Five parameters in this order: id, menu type, item type, SVG data, flag.
                    // Both menu enums are unboxed separately, so either one of a wrong type ends
                    // the command.
                    case "AddContextMenu":
                        {
                            int _id = Convert.ToInt32(e.Params[0]);
                            CONTEXTMENU_TYPE _type = (CONTEXTMENU_TYPE)e.Params[1];
                            CONTEXTMENU_ITEMTYPE _subType = (CONTEXTMENU_ITEMTYPE)e.Params[2];
                            // ToString throws on null SVG data, which ends the command without
                            // adding the menu item.
                            string _svgData = e.Params[3].ToString();
                            bool _transMat = Convert.ToBoolean(e.Params[4]);
                            Inner_AddContextMenu(_id, _type, _subType,_svgData, _transMat);
                        }
                        break;
                    case "SetUseVideoRam":
                        {
                            bool _bUse = Convert.ToBoolean(e.Params[0]);
                            Inner_SetUseVideoRam(_bUse);
                        }
                        break;
                    // Seven parameters: text, position x, y, z, then normal x, y, z. The normal is
                    // not normalised here, so (0, 0, 2) goes on as it is.
                    case "AddSurfaceNoteCustom":
                        {
                            string _text = e.Params[0].ToString();
                            float _x = Convert.ToSingle(e.Params[1]);
                            float _y = Convert.ToSingle(e.Params[2]);
                            float _z = Convert.ToSingle(e.Params[3]);
                            float _normalX = Convert.ToSingle(e.Params[4]);
                            float _normalY = Convert.ToSingle(e.Params[5]);
                            float _normalZ = Convert.ToSingle(e.Params[6]);
                            rtn = Inner_AddSurfaceNoteCustom(_text, _x, _y, _z, _normalX, _normalY, _normalZ);
                        }
                        break;
                    case "GetRenderProgressive":
                        {
                            rtn = Inner_GetRenderProgressive();
                        }
                        break;
                    case "SetRenderProgressive":
                        {
                            // A null flag becomes false through Convert.ToBoolean.
                            // GetRenderProgressive above reads nothing and returns its Inner_
                            // result.
                            bool _bUse = Convert.ToBoolean(e.Params[0]);
                            Inner_SetRenderProgressive(_bUse);
                        }
                        break;
                    case "SetViewCenterAndDistance":
                        {
                            // Six parameters in this order: centre x, y, z, distance, focus
                            // animation flag, zoom animation flag.
                            float _centerX = Convert.ToSingle(e.Params[0]);
                            float _centerY = Convert.ToSingle(e.Params[1]);
                            float _centerZ = Convert.ToSingle(e.Params[2]);
                            float _distance = Convert.ToSingle(e.Params[3]);
                            bool _bUseFocusAnimation = Convert.ToBoolean(e.Params[4]);
                            bool _bUseZoomAnimation = Convert.ToBoolean(e.Params[5]);
                            Inner_SetViewCenterAndDistance(_centerX, _centerY, _centerZ, _distance, _bUseFocusAnimation, _bUseZoomAnimation);
                        }
                        break;
                    case "GetNavigationMode":
                        {
                            rtn = Inner_GetNavigationMode();
                        }
                        break;
                    case "GetSelectedParts":
                        {
                            rtn = Inner_GetSelectedParts();
                        }
                        break;
                    case "SetNavigationMode":
                        {
                            // Unboxed to NavigationModes. GetNavigationMode above reads nothing
                            // and returns the result of Inner_GetNavigationMode.
                            NavigationModes _mode = (NavigationModes)e.Params[0];
                            Inner_SetNavigationMode(_mode);
                        }
                        break;
                    case "ShowAvatar":
                        {
                            bool _bshow = Convert.ToBoolean(e.Params[0]);
                            Inner_ShowAvatar(_bshow);
                        }
                        break;
                    // The colour is given as text through ToString. A System.Drawing.Color sent
                    // here does not throw but becomes its ToString text, such as "Color [Red]".
                    case "AddAvatarPath":
                        {
                            string _sColor = e.Params[0].ToString();
                            rtn = Inner_AddAvatarPath(_sColor);
                        }
                        break;
                    case "AddAvatarPathItem":
                        {
                            int _parentID = Convert.ToInt32(e.Params[0]);
                            // Parameters follow the path id returned by AddAvatarPath: x, y, z,
                            // then the run flag.
                            float _x = Convert.ToSingle(e.Params[1]);
                            float _y = Convert.ToSingle(e.Params[2]);
                            float _z = Convert.ToSingle(e.Params[3]);
                            bool _isRun =Convert.ToBoolean(e.Params[4]);
                            rtn = Inner_AddAvatarPathItem(_parentID, _x, _y, _z, _isRun);
                        }
                        break;
                    case "ShowAvatarPathLine":
                        {
                            // Path id first, then show flag. Both are converted, so a null id
                            // gives 0.
                            int _id = Convert.ToInt32(e.Params[0]);
                            bool _show = Convert.ToBoolean(e.Params[1]);
                            Inner_ShowAvatarPathLine(_id, _show);
                        }
                        break;
                    case "SelectAvatarPath":
                        {
                            int _id = Convert.ToInt32(e.Params[0]);
                            Inner_SelectAvatarPath(_id);
                        }
                        break;
                    case "AvatarPathActionInitPos":
                        {
                            // The command name AvatarPathActionInitPos maps to
                            // Inner_AvatarPathInit, so the name and the method differ.
                            Inner_AvatarPathInit();
                        }
                        break;
                    // Play, pause, stop and the init command above read no parameters and never
                    // set rtn, so each always replies null.
                    case "AvatarPathActionPlay":
                        {
                            Inner_AvatarPathActionPlay();
                        }
                        break;
                    case "AvatarPathActionPause":
                        {
                            Inner_AvatarPathActionPause();
                        }
                        break;
                    case "AvatarPathActionStop":
                        {
                            Inner_AvatarPathActionStop();
                        }
                        break;
                    case "DeleteAvatarPath":
                        {
                            int _id = Convert.ToInt32(e.Params[0]);
                            Inner_DeleteAvatarPath(_id);
                        }
                        break;
                    case "DeleteAllAvatarPath":
                        {
                            Inner_DeleteAllAvatarPath();
                        }
                        break;
                    case "GetRootKey":
                        {
                            rtn = Inner_GetRootKey();
                        }
                        break;
                    case "DeleteAllCableItem":
                        {
                            Inner_DeleteAllCableItem();
                        }
                        break;
                    case "ShowAllCableItem":
                        {
                            bool _bshow = Convert.ToBoolean(e.Params[0]);
                            Inner_ShowAllCableItem(_bshow);
                        }
                        break;
                    // Nine parameters in this order: id, colour, shape, size factor, maximum
                    // bending angle, shape flag, site number, id list, size list.
                    case "AddCableItem":
                        {
                            int _id = Convert.ToInt32(e.Params[0]);
                            Color _color = (Color)e.Params[1];
                            // Unboxed to CableShapeTypes, and this happens after the colour
                            // unboxing. A wrong colour ends the command before the shape is read.
                            CableShapeTypes _shape = (CableShapeTypes)e.Params[2];
                            float _sizeFactor = Convert.ToSingle(e.Params[3]);
                            float _maxBendingAngle = Convert.ToSingle(e.Params[4]);
                            bool _useShape = Convert.ToBoolean(e.Params[5]);
                            int _siteNumber = Convert.ToInt32(e.Params[6]);
                            // The id and size collections must be a List<int> and a List<float>.
                            // An int[] or a List<double> throws InvalidCastException.
                            List<int> _arrayID = (List<int>)e.Params[7];
                            List<float> _arraySize = (List<float>)e.Params[8];
                            // Nothing here checks that the id list and the size list have the same
                            // length. Lists of 3 and 2 entries reach Inner_AddCableItem unchanged.
                            rtn = Inner_AddCableItem(_id, _color, _shape, _sizeFactor, _maxBendingAngle, _useShape, _siteNumber, _arrayID, _arraySize);
                        }
                        break;
                    case "SetXrayMode":
                        {
                            bool _bON = Convert.ToBoolean(e.Params[0]);
                            Inner_SetXrayMode(_bON);
                        }
                        break;
                    case "SetSilhouetteEdgeShaderEffect":
                        {
                            bool _bON = Convert.ToBoolean(e.Params[0]);
                            Inner_SetSilhouetteEdgeShaderEffect(_bON);
                        }
                        break;
                    // A zero or negative ratio is not rejected here. A null becomes 0 through
                    // Convert, and 0 is passed on.
                    case "SetZoomRatio":
                        {
                            float _fNewRatio = Convert.ToSingle(e.Params[0]);
                            Inner_SetZoomRatio(_fNewRatio);
                        }
                        break;
                    case "SetMarkupBackColor":
                        {
                            // The markup colour commands each unbox one Color from the first slot,
                            // like the measurement colour commands.
                            Color _color = (Color)e.Params[0];
                            Inner_SetMarkupBackColor(_color);
                        }
                        break;
                    case "SetMarkupBackLineColor":
                        {
                            Color _color = (Color)e.Params[0];
                            Inner_SetMarkupBackLineColor(_color);
                        }
                        break;
                    case "SetMarkupFontColor":
                        {
                            Color _color = (Color)e.Params[0];
                            Inner_SetMarkupFontColor(_color);
                        }
                        break;
                    case "SetMarkupFontSize":
                        {
                            FontSize _fontSize = (FontSize)e.Params[0];
                            Inner_SetMarkupFontSize(_fontSize);
                        }
                        break;
                    case "SetMarkupFontSizeById":
                        {
                            FontSize _fontSize = (FontSize)e.Params[0];
                            // Parameters arrive as font size then id, but
                            // Inner_SetMarkupFontSizeById takes the id first. The id must be a
                            // boxed int, because it is unboxed rather than converted.
                            int _id = (int)e.Params[1];
                            Inner_SetMarkupFontSizeById(_id,_fontSize);
                        }
                        break;
                    case "SetMarkupLineColor":
                        {
                            Color _color = (Color)e.Params[0];
                            Inner_SetMarkupLineColor(_color);
                        }
                        break;
                    case "SetMarkupLineWidth":
                        {
                            // A float through Convert, so the integer 3 becomes 3.0. The arrow
                            // size below is read the same way.
                            float _size = Convert.ToSingle(e.Params[0]);
                            Inner_SetMarkupLineWidth(_size);
                        }
                        break;
                    case "SetMarkupArrowColor":
                        {
                            Color _color = (Color)e.Params[0];
                            Inner_SetMarkupArrowColor(_color);
                        }
                        break;
                    case "SetMarkupArrowSize":
                        {
                            float _size = Convert.ToSingle(e.Params[0]);
                            Inner_SetMarkupArrowSize(_size);
                        }
                        break;
                    case "SetUseXrayModelSelColorType":
                        {
                            // Unboxed to XRayHighlightColor. A member name sent as text throws
                            // InvalidCastException.
                            XRayHighlightColor _mode = (XRayHighlightColor)e.Params[0];
                            Inner_SetUseXrayModelSelColorType(_mode);
                        }
                        break;
                    // Index first, then flag. There is no handle flag, unlike SetSelected.
                    case "SetSelectedCustom":
                        {
                            int _idx = Convert.ToInt32(e.Params[0]);
                            bool _select = Convert.ToBoolean(e.Params[1]);
                            Inner_SetSelectedCustom(_idx, _select);
                        }
                        break;
                    case "SetSelectedCustomByIndexes":
                        {
                            int[] _ids = (int[])e.Params[0];
                            bool _select = Convert.ToBoolean(e.Params[1]);
                            // This command name maps to Inner_SetSelectedCustomMulti.
                            Inner_SetSelectedCustomMulti(_ids, _select);
                        }
                        break;
                    case "DeleteAllSelectedCustom":
                       {
                           Inner_DeleteAllSelectedCustom();
                        }
                        break;
                    case "ANI_OpenSimulationFile":
                        {
                            // Convert.ToString does not throw on a null parameter, unlike the
                            // ToString calls used by the other commands.
                            string filePath = System.Convert.ToString(e.Params[0]);
                            Inner_ANI_OpenSimulationFile(filePath);
                       }
                        break;

                    case "ANI_GetProjectList":
                         {
                             rtn = Inner_ANI_GetProjectList();
                         }
                        break;
                    case "ANI_SelectProject":
                         {
                             // A null project name does not throw here. The result of
                             // Convert.ToString goes on to Inner_ANI_SelectProject, and that
                             // call's result becomes the reply.
                             String project_name = System.Convert.ToString(e.Params[0]);
                             rtn = Inner_ANI_SelectProject(project_name);
                         }
                        break;
                    // Ten parameters in this order: category, task name, work name, start, end,
                    // scene time, simulation end time, enable flag, animation type text, node
                    // list.
                    case "ANI_UpdateTask":
                        {
                            String category = System.Convert.ToString(e.Params[0]);
                            String task_name = System.Convert.ToString(e.Params[1]);
                            String work_name = System.Convert.ToString(e.Params[2]);
                            // Convert.ToDateTime parses text with the current culture, so the same
                            // date string can read differently under other regional settings. A
                            // null gives DateTime.MinValue.
                            DateTime start_time = System.Convert.ToDateTime(e.Params[3]);
                            DateTime end_time = System.Convert.ToDateTime(e.Params[4]);
                            DateTime scene_time = System.Convert.ToDateTime(e.Params[5]);
                            DateTime sim_end_time = System.Convert.ToDateTime(e.Params[6]);
                            bool enable = System.Convert.ToBoolean(e.Params[7]);
                            string ani_type = System.Convert.ToString(e.Params[8]);
                            // The tenth parameter is a direct cast and must be a List<NodeVO>. An
                            // array of nodes throws InvalidCastException.
                            List<NodeVO> things = (List<NodeVO>)e.Params[9];

                            // Nothing here checks that the start comes before the end. A
                            // DateTime.MinValue produced from a null start goes on unchanged.
                            rtn = Inner_ANI_UpdateTask(category, task_name, work_name, start_time, end_time, scene_time, sim_end_time, enable, ani_type, things);


                        }
                        break;
                    // Task name and work name come first, as in ANI_UpdateTask, followed by the
                    // flag. The result of Inner_ANI_SetTaskEnable becomes the reply.
                    case "ANI_SetTaskEnable":
                        {
                            String task_name = System.Convert.ToString(e.Params[0]);
                            String work_name = System.Convert.ToString(e.Params[1]);
                            bool enable = System.Convert.ToBoolean(e.Params[2]);
                            rtn = Inner_ANI_SetTaskEnable(task_name, work_name, enable);
                        }
                        break;
                    case "ANI_GetAllTasks":
                        {
                            String task_name = System.Convert.ToString(e.Params[0]);
                            // Reads one text value through Convert.ToString, so a null does not
                            // throw. The task list from Inner_ANI_GetAllTasks is the reply.
                            rtn = Inner_ANI_GetAllTasks(task_name);
                        }
                        break;
                    // Save and restore read no parameters. Each returns its Inner_ method's result
                    // as the reply.
                    case "ANI_SaveScene":
                        {
                            rtn = Inner_ANI_SaveScene();
                        }
                        break;
                    case "ANI_RestoreScene":
                        {
                            rtn = Inner_ANI_RestoreScene();
                        }
                        break;
                    // These simulation controls read no parameters and never set rtn, so each
                    // always replies null.
                    case "ANI_InitSimulationPlayData":
                        {
                            Inner_ANI_InitSimulationPlayData();
                        }
                        break;
                    case "ANI_SimulationStart":
                        {
                            Inner_ANI_SimulationStart();
                        }
                        break;
                    case "ANI_SimulationStop":
                        {
                            Inner_ANI_SimulationStop();
                        }
                        break;
                    case "ANI_SimulationPause":
                        {
                            Inner_ANI_SimulationPause();
                        }
                        break;
                    case "ANI_SimulationForward":
                        {
                            // Convert.ToInt64 accepts a boxed int as well as a long, unlike the
                            // exact unboxing in SetFocusObjectAniTick.
                            Int64 period = System.Convert.ToInt64(e.Params[0]);
                            Inner_ANI_SimulationForward(period);
                        }
                        break;
                    case "ANI_SimulationRewind":
                        {
                            // Convert.ToInt64 rounds a double to the nearest even integer, so 2.5
                            // gives 2 and 3.5 gives 4.
                            Int64 period = System.Convert.ToInt64(e.Params[0]);
                            Inner_ANI_SimulationRewind(period);
                        }
                        break;
                    case "ANI_SetSimulationPauseTime":
                        {
                            // Uses the same culture-dependent date parsing as ANI_UpdateTask. A
                            // boxed number in place of a date throws InvalidCastException.
                            DateTime change_time = System.Convert.ToDateTime(e.Params[0]);
                            Inner_ANI_SetSimulationPauseTime(change_time);
                        }
                        break;

                    default:
                        // Sets the reply to null for any name that no case matches.
                        rtn = null;
                        // An unknown name is only logged, so the caller cannot tell it apart from
                        // a command that returns nothing.
                        DebugManager.Show("Non Match Function.");
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only the function name and the stack trace are logged, not the exception message
                // or type. Whatever rtn held when the exception was thrown is what gets returned.
                DebugManager.Show(e.Function, ex.StackTrace);
            }

            // Every path ends here. The reply is the value a case stored, or null for unknown
            // names, for commands with no result and when a step throws.
            return rtn;
        }
    }
}
