/*
 * Defines, for each control event that carries data, an argument class and a delegate that takes
 * the sender plus that class. Each class has only public mutable fields, set by a constructor that
 * copies its parameters in order with no checks, defaults or conversion. The multicaster builds
 * one instance per raise and all handlers share it, so whatever a handler writes is read back from
 * that same instance. Field types follow the control's signatures: ushort for many flags and ids,
 * short, uint, int or float where the control uses them, string for text and lists, and object for
 * values handlers must cast.
 */
namespace AxVIZCore3DLib
{
    // Event arguments of the wrapper's events, one class each with the fields that AxVIZCore3DEventMulticaster fills
    // (and copies back for ref parameters), and the handler delegates of those events.

    public class _DVIZCore3DEvents_OnSelectedObjectEvent
    {
        /// <summary>
        /// Public and writable, so after the constructor any handler can change the index that
        /// later handlers and the caller will read.
        /// </summary>
        public int nIndex;

        public _DVIZCore3DEvents_OnSelectedObjectEvent(int nIndex)
        {
            this.nIndex = nIndex;
        }
    }

    /// <summary>
    /// Every handler delegate here returns void, so a handler can send data back only by writing
    /// fields of e.
    /// </summary>
    public delegate void _DVIZCore3DEvents_OnSelectedObjectEventHandler(object sender, _DVIZCore3DEvents_OnSelectedObjectEvent e);

    public class _DVIZCore3DEvents_OnKeyDownEvent
    {
        /// <summary>
        /// The three modifier states arrive as separate ushort values, not as a bool or a flags
        /// mask, so each must be tested on its own.
        /// </summary>
        public ushort bPressCtrl;
        public ushort bPressAlt;
        public ushort bPressShift;
        /// <summary>
        /// nChar is uint and stored unchanged; nothing here converts it to Keys or char.
        /// </summary>
        public uint nChar;

        public _DVIZCore3DEvents_OnKeyDownEvent(ushort bPressCtrl, ushort bPressAlt, ushort bPressShift, uint nChar)
        {
            this.bPressCtrl = bPressCtrl;
            this.bPressAlt = bPressAlt;
            this.bPressShift = bPressShift;
            this.nChar = nChar;
        }
    }

    public delegate void _DVIZCore3DEvents_OnKeyDownEventHandler(object sender, _DVIZCore3DEvents_OnKeyDownEvent e);

    public class _DVIZCore3DEvents_OnRateOfProgressEvent
    {
        /// <summary>
        /// Both fields are short, so they range from -32768 to 32767; no check keeps nRate within
        /// any narrower bounds.
        /// </summary>
        public short nType;
        public short nRate;

        public _DVIZCore3DEvents_OnRateOfProgressEvent(short nType, short nRate)
        {
            this.nType = nType;
            this.nRate = nRate;
        }
    }

    public delegate void _DVIZCore3DEvents_OnRateOfProgressEventHandler(object sender, _DVIZCore3DEvents_OnRateOfProgressEvent e);

    public class _DVIZCore3DEvents_OnChangingObjectColorEvent
    {
        /// <summary>
        /// The colour is one packed uint; this class does not split it into channels or map it to
        /// System.Drawing.Color.
        /// </summary>
        public uint currentColor;

        public _DVIZCore3DEvents_OnChangingObjectColorEvent(uint currentColor)
        {
            this.currentColor = currentColor;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangingObjectColorEventHandler(object sender, _DVIZCore3DEvents_OnChangingObjectColorEvent e);

    public class _DVIZCore3DEvents_OnChangingObjectAlphaEvent
    {
        /// <summary>
        /// A single float, stored without clamping, so values outside any expected range pass
        /// through as given.
        /// </summary>
        public float alpha;

        public _DVIZCore3DEvents_OnChangingObjectAlphaEvent(float alpha)
        {
            this.alpha = alpha;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangingObjectAlphaEventHandler(object sender, _DVIZCore3DEvents_OnChangingObjectAlphaEvent e);

    public class _DVIZCore3DEvents_OnChangingMoveObjectEvent
    {
        /// <summary>
        /// Integer components, so a fractional move can't be held here, unlike the float components
        /// of OnMovedObject.
        /// </summary>
        public int x;
        public int y;
        public int z;

        public _DVIZCore3DEvents_OnChangingMoveObjectEvent(int x, int y, int z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangingMoveObjectEventHandler(object sender, _DVIZCore3DEvents_OnChangingMoveObjectEvent e);

    public class _DVIZCore3DEvents_OnChangingRotateObjectEvent
    {
        /// <summary>
        /// Same int layout as the move argument. All three parameters share one type, so a call
        /// that swaps x and z still compiles, and the caller's order must match x, y, z.
        /// </summary>
        public int x;
        public int y;
        public int z;

        public _DVIZCore3DEvents_OnChangingRotateObjectEvent(int x, int y, int z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangingRotateObjectEventHandler(object sender, _DVIZCore3DEvents_OnChangingRotateObjectEvent e);

    public class _DVIZCore3DEvents_OnSeletedReviewEvent
    {
        /// <summary>
        /// A uint index, so it can't be negative; OnAddSeletedReview uses the same shape in a
        /// separate class.
        /// </summary>
        public uint idx;

        public _DVIZCore3DEvents_OnSeletedReviewEvent(uint idx)
        {
            this.idx = idx;
        }
    }

    public delegate void _DVIZCore3DEvents_OnSeletedReviewEventHandler(object sender, _DVIZCore3DEvents_OnSeletedReviewEvent e);

    public class _DVIZCore3DEvents_OnAddSeletedReviewEvent
    {
        public uint idx;

        public _DVIZCore3DEvents_OnAddSeletedReviewEvent(uint idx)
        {
            this.idx = idx;
        }
    }

    public delegate void _DVIZCore3DEvents_OnAddSeletedReviewEventHandler(object sender, _DVIZCore3DEvents_OnAddSeletedReviewEvent e);

    public class _DVIZCore3DEvents_OnHidedReviewEvent
    {
        /// <summary>
        /// Review id and type travel as two ushort values, id first; swapping them at a call site
        /// would still compile.
        /// </summary>
        public ushort nReviewID;
        public ushort nReviewType;

        public _DVIZCore3DEvents_OnHidedReviewEvent(ushort nReviewID, ushort nReviewType)
        {
            this.nReviewID = nReviewID;
            this.nReviewType = nReviewType;
        }
    }

    public delegate void _DVIZCore3DEvents_OnHidedReviewEventHandler(object sender, _DVIZCore3DEvents_OnHidedReviewEvent e);

    public class _DVIZCore3DEvents_OnEditingReviewEvent
    {
        public ushort nReviewID;
        public ushort nReviewType;

        public _DVIZCore3DEvents_OnEditingReviewEvent(ushort nReviewID, ushort nReviewType)
        {
            this.nReviewID = nReviewID;
            this.nReviewType = nReviewType;
        }
    }

    public delegate void _DVIZCore3DEvents_OnEditingReviewEventHandler(object sender, _DVIZCore3DEvents_OnEditingReviewEvent e);

    public class _DVIZCore3DEvents_OnRemovedReviewEvent
    {
        /// <summary>
        /// Hide, edit and remove all carry the same id and type pair but are separate types, so a
        /// handler written for one can't be attached to another event.
        /// </summary>
        public ushort nReviewID;
        public ushort nReviewType;

        public _DVIZCore3DEvents_OnRemovedReviewEvent(ushort nReviewID, ushort nReviewType)
        {
            this.nReviewID = nReviewID;
            this.nReviewType = nReviewType;
        }
    }

    public delegate void _DVIZCore3DEvents_OnRemovedReviewEventHandler(object sender, _DVIZCore3DEvents_OnRemovedReviewEvent e);

    public class _DVIZCore3DEvents_OnFinishedClashTestTaskEvent
    {
        /// <summary>
        /// A ushort task id, so values above 65535 can't be carried.
        /// </summary>
        public ushort nTaskId;

        public _DVIZCore3DEvents_OnFinishedClashTestTaskEvent(ushort nTaskId)
        {
            this.nTaskId = nTaskId;
        }
    }

    public delegate void _DVIZCore3DEvents_OnFinishedClashTestTaskEventHandler(object sender, _DVIZCore3DEvents_OnFinishedClashTestTaskEvent e);

    public class _DVIZCore3DEvents_OnChangedNodeIndexEvent
    {
        /// <summary>
        /// nAddedFiles is a ushort count. The four strings are stored as received, and nothing here
        /// parses, splits or null-checks them.
        /// </summary>
        public ushort nAddedFiles;
        public string strCopyNodes;
        public string strRemoveNodes;
        public string strLoadNodes;
        public string strUnloadNodes;

        public _DVIZCore3DEvents_OnChangedNodeIndexEvent(ushort nAddedFiles, string strCopyNodes, string strRemoveNodes, string strLoadNodes, string strUnloadNodes)
        {
            this.nAddedFiles = nAddedFiles;
            this.strCopyNodes = strCopyNodes;
            this.strRemoveNodes = strRemoveNodes;
            this.strLoadNodes = strLoadNodes;
            this.strUnloadNodes = strUnloadNodes;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangedNodeIndexEventHandler(object sender, _DVIZCore3DEvents_OnChangedNodeIndexEvent e);

    public class _DVIZCore3DEvents_OnProcessMessageEvent
    {
        /// <summary>
        /// The id and both texts are stored as given; null strings are accepted.
        /// </summary>
        public ushort nMessageId;
        public string strTitle;
        public string strDescription;

        public _DVIZCore3DEvents_OnProcessMessageEvent(ushort nMessageId, string strTitle, string strDescription)
        {
            this.nMessageId = nMessageId;
            this.strTitle = strTitle;
            this.strDescription = strDescription;
        }
    }

    public delegate void _DVIZCore3DEvents_OnProcessMessageEventHandler(object sender, _DVIZCore3DEvents_OnProcessMessageEvent e);

    public class _DVIZCore3DEvents_OnShowValueChangedEvent
    {
        /// <summary>
        /// nShow is a ushort flag, nType a uint and objectsStr a string that this class does not
        /// parse.
        /// </summary>
        public ushort nShow;
        public uint nType;
        public string objectsStr;

        public _DVIZCore3DEvents_OnShowValueChangedEvent(ushort nShow, uint nType, string objectsStr)
        {
            this.nShow = nShow;
            this.nType = nType;
            this.objectsStr = objectsStr;
        }
    }

    public delegate void _DVIZCore3DEvents_OnShowValueChangedEventHandler(object sender, _DVIZCore3DEvents_OnShowValueChangedEvent e);

    public class _DVIZCore3DEvents_OnRemovedNodeEvent
    {
        /// <summary>
        /// A file name and an index side by side, for one node; OnRemovedNodes carries strings for
        /// several instead.
        /// </summary>
        public string file;
        public int nIndex;

        public _DVIZCore3DEvents_OnRemovedNodeEvent(string file, int nIndex)
        {
            this.file = file;
            this.nIndex = nIndex;
        }
    }

    public delegate void _DVIZCore3DEvents_OnRemovedNodeEventHandler(object sender, _DVIZCore3DEvents_OnRemovedNodeEvent e);

    public class _DVIZCore3DEvents_OnChangingRenameNodeEvent
    {
        /// <summary>
        /// Index and id are both uint but are separate values; the constructor takes the index
        /// first, and a swapped call still compiles.
        /// </summary>
        public uint nNodeIndex;
        public uint nNodeId;

        public _DVIZCore3DEvents_OnChangingRenameNodeEvent(uint nNodeIndex, uint nNodeId)
        {
            this.nNodeIndex = nNodeIndex;
            this.nNodeId = nNodeId;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangingRenameNodeEventHandler(object sender, _DVIZCore3DEvents_OnChangingRenameNodeEvent e);

    public class _DVIZCore3DEvents_OnChangedReviewArrowPositionEvent
    {
        /// <summary>
        /// The review id here is uint, where the hide, edit and remove classes use ushort ids.
        /// </summary>
        public uint nReviewID;

        public _DVIZCore3DEvents_OnChangedReviewArrowPositionEvent(uint nReviewID)
        {
            this.nReviewID = nReviewID;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangedReviewArrowPositionEventHandler(object sender, _DVIZCore3DEvents_OnChangedReviewArrowPositionEvent e);

    public class _DVIZCore3DEvents_OnChangedSectionParamEvent
    {
        public ushort nSectionId;

        public _DVIZCore3DEvents_OnChangedSectionParamEvent(ushort nSectionId)
        {
            this.nSectionId = nSectionId;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangedSectionParamEventHandler(object sender, _DVIZCore3DEvents_OnChangedSectionParamEvent e);

    public class _DVIZCore3DEvents_OnExpanedNodeEvent
    {
        /// <summary>
        /// An int node index with a ushort nExpand flag beside it.
        /// </summary>
        public int nNodeIndex;
        public ushort nExpand;

        public _DVIZCore3DEvents_OnExpanedNodeEvent(int nNodeIndex, ushort nExpand)
        {
            this.nNodeIndex = nNodeIndex;
            this.nExpand = nExpand;
        }
    }

    public delegate void _DVIZCore3DEvents_OnExpanedNodeEventHandler(object sender, _DVIZCore3DEvents_OnExpanedNodeEvent e);

    public class _DVIZCore3DEvents_OnChangedAnimationPosEvent
    {
        /// <summary>
        /// fTime is a float with no unit conversion here; OnChangedAnimationPosNID pairs the same
        /// time with an animation id.
        /// </summary>
        public float fTime;

        public _DVIZCore3DEvents_OnChangedAnimationPosEvent(float fTime)
        {
            this.fTime = fTime;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangedAnimationPosEventHandler(object sender, _DVIZCore3DEvents_OnChangedAnimationPosEvent e);

    public class _DVIZCore3DEvents_OnChangedLockedHiddenEvent
    {
        /// <summary>
        /// Node references travel as one string, not as a collection.
        /// </summary>
        public string nodeStr;

        public _DVIZCore3DEvents_OnChangedLockedHiddenEvent(string nodeStr)
        {
            this.nodeStr = nodeStr;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangedLockedHiddenEventHandler(object sender, _DVIZCore3DEvents_OnChangedLockedHiddenEvent e);

    public class _DVIZCore3DEvents_OnMouseDragSelectionBoxEvent
    {
        /// <summary>
        /// iD is a ushort id. The drag, select and add-select box events each use this same
        /// one-field shape in separate classes.
        /// </summary>
        public ushort iD;

        public _DVIZCore3DEvents_OnMouseDragSelectionBoxEvent(ushort iD)
        {
            this.iD = iD;
        }
    }

    public delegate void _DVIZCore3DEvents_OnMouseDragSelectionBoxEventHandler(object sender, _DVIZCore3DEvents_OnMouseDragSelectionBoxEvent e);

    public class _DVIZCore3DEvents_OnMouseSelectSelectionBoxEvent
    {
        public ushort iD;

        public _DVIZCore3DEvents_OnMouseSelectSelectionBoxEvent(ushort iD)
        {
            this.iD = iD;
        }
    }

    public delegate void _DVIZCore3DEvents_OnMouseSelectSelectionBoxEventHandler(object sender, _DVIZCore3DEvents_OnMouseSelectSelectionBoxEvent e);

    public class _DVIZCore3DEvents_OnMouseAddSelectSelectionBoxEvent
    {
        public ushort iD;

        public _DVIZCore3DEvents_OnMouseAddSelectSelectionBoxEvent(ushort iD)
        {
            this.iD = iD;
        }
    }

    public delegate void _DVIZCore3DEvents_OnMouseAddSelectSelectionBoxEventHandler(object sender, _DVIZCore3DEvents_OnMouseAddSelectSelectionBoxEvent e);

    public class _DVIZCore3DEvents_OnChangedUndoRedoStateEvent
    {
        /// <summary>
        /// Undo and redo states arrive in one object, so a handler sees both values from the same
        /// raise.
        /// </summary>
        public ushort nUndo;
        public ushort nRedo;

        public _DVIZCore3DEvents_OnChangedUndoRedoStateEvent(ushort nUndo, ushort nRedo)
        {
            this.nUndo = nUndo;
            this.nRedo = nRedo;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangedUndoRedoStateEventHandler(object sender, _DVIZCore3DEvents_OnChangedUndoRedoStateEvent e);

    public class _DVIZCore3DEvents_OnMouseSelectSectionEvent
    {
        public ushort nSectionId;

        public _DVIZCore3DEvents_OnMouseSelectSectionEvent(ushort nSectionId)
        {
            this.nSectionId = nSectionId;
        }
    }

    public delegate void _DVIZCore3DEvents_OnMouseSelectSectionEventHandler(object sender, _DVIZCore3DEvents_OnMouseSelectSectionEvent e);

    public class _DVIZCore3DEvents_OnMouseClickedEvent
    {
        /// <summary>
        /// Coordinates are ushort, so they can't be negative and stop at 65535; containsModel is
        /// another ushort flag.
        /// </summary>
        public ushort x;
        public ushort y;
        public ushort containsModel;

        public _DVIZCore3DEvents_OnMouseClickedEvent(ushort x, ushort y, ushort containsModel)
        {
            this.x = x;
            this.y = y;
            this.containsModel = containsModel;
        }
    }

    public delegate void _DVIZCore3DEvents_OnMouseClickedEventHandler(object sender, _DVIZCore3DEvents_OnMouseClickedEvent e);

    public class _DVIZCore3DEvents_OnChangedAnimationPosNIDEvent
    {
        public float fTime;
        public ushort nAnimationID;

        public _DVIZCore3DEvents_OnChangedAnimationPosNIDEvent(float fTime, ushort nAnimationID)
        {
            this.fTime = fTime;
            this.nAnimationID = nAnimationID;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangedAnimationPosNIDEventHandler(object sender, _DVIZCore3DEvents_OnChangedAnimationPosNIDEvent e);

    public class _DVIZCore3DEvents_OnChangingCompartmentNameEvent
    {
        /// <summary>
        /// The id and new name arrive together; name may be null, since the constructor does not
        /// check it.
        /// </summary>
        public ushort iD;
        public string name;

        public _DVIZCore3DEvents_OnChangingCompartmentNameEvent(ushort iD, string name)
        {
            this.iD = iD;
            this.name = name;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangingCompartmentNameEventHandler(object sender, _DVIZCore3DEvents_OnChangingCompartmentNameEvent e);

    public class _DVIZCore3DEvents_OnChangingCompSizeEvent
    {
        /// <summary>
        /// A single ushort id, with no size values in the argument itself.
        /// </summary>
        public ushort iD;

        public _DVIZCore3DEvents_OnChangingCompSizeEvent(ushort iD)
        {
            this.iD = iD;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangingCompSizeEventHandler(object sender, _DVIZCore3DEvents_OnChangingCompSizeEvent e);

    public class _DVIZCore3DEvents_OnChangingCompartmentGroupNameEvent
    {
        public ushort iD;
        public string name;

        public _DVIZCore3DEvents_OnChangingCompartmentGroupNameEvent(ushort iD, string name)
        {
            this.iD = iD;
            this.name = name;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangingCompartmentGroupNameEventHandler(object sender, _DVIZCore3DEvents_OnChangingCompartmentGroupNameEvent e);

    public class _DVIZCore3DEvents_OnAvatarPathListUpdateEvent
    {
        /// <summary>
        /// An int id, so negative values fit here, unlike the ushort ids nearby.
        /// </summary>
        public int nID;

        public _DVIZCore3DEvents_OnAvatarPathListUpdateEvent(int nID)
        {
            this.nID = nID;
        }
    }

    public delegate void _DVIZCore3DEvents_OnAvatarPathListUpdateEventHandler(object sender, _DVIZCore3DEvents_OnAvatarPathListUpdateEvent e);

    public class _DVIZCore3DEvents_OnSelectedStateChangedEvent
    {
        /// <summary>
        /// An int node index and a ushort selected flag, index first.
        /// </summary>
        public int nodeIndex;
        public ushort selected;

        public _DVIZCore3DEvents_OnSelectedStateChangedEvent(int nodeIndex, ushort selected)
        {
            this.nodeIndex = nodeIndex;
            this.selected = selected;
        }
    }

    public delegate void _DVIZCore3DEvents_OnSelectedStateChangedEventHandler(object sender, _DVIZCore3DEvents_OnSelectedStateChangedEvent e);

    public class _DVIZCore3DEvents_OnChangedModelTabEvent
    {
        /// <summary>
        /// A ushort tab index.
        /// </summary>
        public ushort tabIndex;

        public _DVIZCore3DEvents_OnChangedModelTabEvent(ushort tabIndex)
        {
            this.tabIndex = tabIndex;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangedModelTabEventHandler(object sender, _DVIZCore3DEvents_OnChangedModelTabEvent e);

    public class _DVIZCore3DEvents_OnChangedCompartmentEvent
    {
        /// <summary>
        /// type is ushort but iD is a signed short, unlike the ushort iD of OnSelectedCompartment;
        /// OnChangingCompartment repeats this pair.
        /// </summary>
        public ushort type;
        public short iD;

        public _DVIZCore3DEvents_OnChangedCompartmentEvent(ushort type, short iD)
        {
            this.type = type;
            this.iD = iD;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangedCompartmentEventHandler(object sender, _DVIZCore3DEvents_OnChangedCompartmentEvent e);

    public class _DVIZCore3DEvents_OnSelectedCompartmentEvent
    {
        public ushort iD;

        public _DVIZCore3DEvents_OnSelectedCompartmentEvent(ushort iD)
        {
            this.iD = iD;
        }
    }

    public delegate void _DVIZCore3DEvents_OnSelectedCompartmentEventHandler(object sender, _DVIZCore3DEvents_OnSelectedCompartmentEvent e);

    public class _DVIZCore3DEvents_OnSelectedCompartmentGroupEvent
    {
        /// <summary>
        /// A signed short id for compartment groups, where the single-compartment selection uses
        /// ushort.
        /// </summary>
        public short iD;

        public _DVIZCore3DEvents_OnSelectedCompartmentGroupEvent(short iD)
        {
            this.iD = iD;
        }
    }

    public delegate void _DVIZCore3DEvents_OnSelectedCompartmentGroupEventHandler(object sender, _DVIZCore3DEvents_OnSelectedCompartmentGroupEvent e);

    public class _DVIZCore3DEvents_OnChangingCompartmentEvent
    {
        public ushort type;
        public short iD;

        public _DVIZCore3DEvents_OnChangingCompartmentEvent(ushort type, short iD)
        {
            this.type = type;
            this.iD = iD;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangingCompartmentEventHandler(object sender, _DVIZCore3DEvents_OnChangingCompartmentEvent e);

    public class _DVIZCore3DEvents_OnChangingModelTreeCheckEvent
    {
        public uint nIndex;

        public _DVIZCore3DEvents_OnChangingModelTreeCheckEvent(uint nIndex)
        {
            this.nIndex = nIndex;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangingModelTreeCheckEventHandler(object sender, _DVIZCore3DEvents_OnChangingModelTreeCheckEvent e);

    public class _DVIZCore3DEvents_OnContextMenuClickEvent
    {
        /// <summary>
        /// Context-menu item id as a signed int.
        /// </summary>
        public int iD;

        public _DVIZCore3DEvents_OnContextMenuClickEvent(int iD)
        {
            this.iD = iD;
        }
    }

    public delegate void _DVIZCore3DEvents_OnContextMenuClickEventHandler(object sender, _DVIZCore3DEvents_OnContextMenuClickEvent e);

    public class _DVIZCore3DEvents_OnBeforeModelTreeFileLoadEvent
    {
        /// <summary>
        /// Typed as object: the reference is stored as passed, not copied, so handlers must test
        /// and cast it and will see the very object the caller supplied.
        /// </summary>
        public object arrLoadNodes;

        public _DVIZCore3DEvents_OnBeforeModelTreeFileLoadEvent(object arrLoadNodes)
        {
            this.arrLoadNodes = arrLoadNodes;
        }
    }

    public delegate void _DVIZCore3DEvents_OnBeforeModelTreeFileLoadEventHandler(object sender, _DVIZCore3DEvents_OnBeforeModelTreeFileLoadEvent e);

    public class _DVIZCore3DEvents_OnChangedSelectionBoxSizeEvent
    {
        /// <summary>
        /// The box id is int here, where the selection-box mouse events use ushort.
        /// </summary>
        public int nBoxID;

        public _DVIZCore3DEvents_OnChangedSelectionBoxSizeEvent(int nBoxID)
        {
            this.nBoxID = nBoxID;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangedSelectionBoxSizeEventHandler(object sender, _DVIZCore3DEvents_OnChangedSelectionBoxSizeEvent e);

    public class _DVIZCore3DEvents_OnMouseMoveEvent
    {
        /// <summary>
        /// Mouse-move coordinates are int, unlike the ushort ones of OnMouseClicked, so negative
        /// positions fit.
        /// </summary>
        public int x;
        public int y;

        public _DVIZCore3DEvents_OnMouseMoveEvent(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _DVIZCore3DEvents_OnMouseMoveEventHandler(object sender, _DVIZCore3DEvents_OnMouseMoveEvent e);

    public class _DVIZCore3DEvents_OnSelectedDrawItemEvent
    {
        /// <summary>
        /// A single int id, the same shape the 2D-view create and select arguments use.
        /// </summary>
        public int nID;

        public _DVIZCore3DEvents_OnSelectedDrawItemEvent(int nID)
        {
            this.nID = nID;
        }
    }

    public delegate void _DVIZCore3DEvents_OnSelectedDrawItemEventHandler(object sender, _DVIZCore3DEvents_OnSelectedDrawItemEvent e);

    public class _DVIZCore3DEvents_OnChangedReviewEvent
    {
        public int index;

        public _DVIZCore3DEvents_OnChangedReviewEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangedReviewEventHandler(object sender, _DVIZCore3DEvents_OnChangedReviewEvent e);

    public class _DVIZCore3DEvents_OnMeasureIntersectionPointEvent
    {
        /// <summary>
        /// Two uint object indices, then nine floats in three triples: hit position, line direction
        /// and plane normal.
        /// </summary>
        public uint lineObjectIndex;
        public uint planeObjectIndex;
        public float hitPositionX;
        public float hitPositionY;
        public float hitPositionZ;
        public float lineDirX;
        public float lineDirY;
        public float lineDirZ;
        public float planeNormalX;
        public float planeNormalY;
        public float planeNormalZ;

        /// <summary>
        /// Eleven positional parameters, nine of them float, so a call that swaps two triples still
        /// compiles; the caller's order must match this list exactly. No vector is normalised.
        /// </summary>
        public _DVIZCore3DEvents_OnMeasureIntersectionPointEvent(uint lineObjectIndex, uint planeObjectIndex, float hitPositionX, float hitPositionY, float hitPositionZ, float lineDirX, float lineDirY, float lineDirZ, float planeNormalX, float planeNormalY, float planeNormalZ)
        {
            this.lineObjectIndex = lineObjectIndex;
            this.planeObjectIndex = planeObjectIndex;
            this.hitPositionX = hitPositionX;
            this.hitPositionY = hitPositionY;
            this.hitPositionZ = hitPositionZ;
            this.lineDirX = lineDirX;
            this.lineDirY = lineDirY;
            this.lineDirZ = lineDirZ;
            this.planeNormalX = planeNormalX;
            this.planeNormalY = planeNormalY;
            this.planeNormalZ = planeNormalZ;
        }
    }

    public delegate void _DVIZCore3DEvents_OnMeasureIntersectionPointEventHandler(object sender, _DVIZCore3DEvents_OnMeasureIntersectionPointEvent e);

    public class _DVIZCore3DEvents_OnCreatedSurfaceNoteEvent
    {
        public int iD;

        public _DVIZCore3DEvents_OnCreatedSurfaceNoteEvent(int iD)
        {
            this.iD = iD;
        }
    }

    public delegate void _DVIZCore3DEvents_OnCreatedSurfaceNoteEventHandler(object sender, _DVIZCore3DEvents_OnCreatedSurfaceNoteEvent e);

    public class _DVIZCore3DEvents_OnBeforeMessageBoxActivationEvent
    {
        /// <summary>
        /// The message code is a string; null is accepted.
        /// </summary>
        public string strMsgCode;

        public _DVIZCore3DEvents_OnBeforeMessageBoxActivationEvent(string strMsgCode)
        {
            this.strMsgCode = strMsgCode;
        }
    }

    public delegate void _DVIZCore3DEvents_OnBeforeMessageBoxActivationEventHandler(object sender, _DVIZCore3DEvents_OnBeforeMessageBoxActivationEvent e);

    public class _DVIZCore3DEvents_OnSelectedGridEvent
    {
        /// <summary>
        /// A title, a float value and a normal as three floats; the normal is stored as given, not
        /// normalised.
        /// </summary>
        public string strTitle;
        public float fValue;
        public float fNormalX;
        public float fNormalY;
        public float fNormalZ;

        public _DVIZCore3DEvents_OnSelectedGridEvent(string strTitle, float fValue, float fNormalX, float fNormalY, float fNormalZ)
        {
            this.strTitle = strTitle;
            this.fValue = fValue;
            this.fNormalX = fNormalX;
            this.fNormalY = fNormalY;
            this.fNormalZ = fNormalZ;
        }
    }

    public delegate void _DVIZCore3DEvents_OnSelectedGridEventHandler(object sender, _DVIZCore3DEvents_OnSelectedGridEvent e);

    public class _DVIZCore3DEvents_OnAddGeoPickVertexPosEvent
    {
        /// <summary>
        /// A single result string that this class does not parse. The three picking results that
        /// follow use the same one-string shape.
        /// </summary>
        public string strResult;

        public _DVIZCore3DEvents_OnAddGeoPickVertexPosEvent(string strResult)
        {
            this.strResult = strResult;
        }
    }

    public delegate void _DVIZCore3DEvents_OnAddGeoPickVertexPosEventHandler(object sender, _DVIZCore3DEvents_OnAddGeoPickVertexPosEvent e);

    public class _DVIZCore3DEvents_OnNormalVectorByPickingEvent
    {
        public string strResult;

        public _DVIZCore3DEvents_OnNormalVectorByPickingEvent(string strResult)
        {
            this.strResult = strResult;
        }
    }

    public delegate void _DVIZCore3DEvents_OnNormalVectorByPickingEventHandler(object sender, _DVIZCore3DEvents_OnNormalVectorByPickingEvent e);

    public class _DVIZCore3DEvents_OnNearestEdgePointByPickingEvent
    {
        public string strResult;

        public _DVIZCore3DEvents_OnNearestEdgePointByPickingEvent(string strResult)
        {
            this.strResult = strResult;
        }
    }

    public delegate void _DVIZCore3DEvents_OnNearestEdgePointByPickingEventHandler(object sender, _DVIZCore3DEvents_OnNearestEdgePointByPickingEvent e);

    public class _DVIZCore3DEvents_OnNearestObjectsByPickingEvent
    {
        public string strResult;

        public _DVIZCore3DEvents_OnNearestObjectsByPickingEvent(string strResult)
        {
            this.strResult = strResult;
        }
    }

    public delegate void _DVIZCore3DEvents_OnNearestObjectsByPickingEventHandler(object sender, _DVIZCore3DEvents_OnNearestObjectsByPickingEvent e);

    public class _DVIZCore3DEvents_OnOsnapPickingItemEvent
    {
        /// <summary>
        /// type and subType are int, while pos1, pos2 and normal are object; a handler must cast
        /// those, and a null in any of them is stored as is.
        /// </summary>
        public int type;
        public int subType;
        public object pos1;
        public object pos2;
        public object normal;

        public _DVIZCore3DEvents_OnOsnapPickingItemEvent(int type, int subType, object pos1, object pos2, object normal)
        {
            this.type = type;
            this.subType = subType;
            this.pos1 = pos1;
            this.pos2 = pos2;
            this.normal = normal;
        }
    }

    public delegate void _DVIZCore3DEvents_OnOsnapPickingItemEventHandler(object sender, _DVIZCore3DEvents_OnOsnapPickingItemEvent e);

    public class _DVIZCore3DEvents_OnAddGeoMoveVertexPositionItemEvent
    {
        /// <summary>
        /// An int id with two object positions, held by reference in the same way as the osnap
        /// picking item.
        /// </summary>
        public int iD;
        public object pos1;
        public object pos2;

        public _DVIZCore3DEvents_OnAddGeoMoveVertexPositionItemEvent(int iD, object pos1, object pos2)
        {
            this.iD = iD;
            this.pos1 = pos1;
            this.pos2 = pos2;
        }
    }

    public delegate void _DVIZCore3DEvents_OnAddGeoMoveVertexPositionItemEventHandler(object sender, _DVIZCore3DEvents_OnAddGeoMoveVertexPositionItemEvent e);

    public class _DVIZCore3DEvents_OnCreateObjectBy2DViewEvent
    {
        public int nID;

        public _DVIZCore3DEvents_OnCreateObjectBy2DViewEvent(int nID)
        {
            this.nID = nID;
        }
    }

    public delegate void _DVIZCore3DEvents_OnCreateObjectBy2DViewEventHandler(object sender, _DVIZCore3DEvents_OnCreateObjectBy2DViewEvent e);

    public class _DVIZCore3DEvents_OnSelectedObjectBy2DViewEvent
    {
        public int nID;

        public _DVIZCore3DEvents_OnSelectedObjectBy2DViewEvent(int nID)
        {
            this.nID = nID;
        }
    }

    public delegate void _DVIZCore3DEvents_OnSelectedObjectBy2DViewEventHandler(object sender, _DVIZCore3DEvents_OnSelectedObjectBy2DViewEvent e);

    public class _DVIZCore3DEvents_OnChangingTextBy2DViewEvent
    {
        /// <summary>
        /// Strings are immutable, so a handler that wants to send back text assigns a new string to
        /// strOutput; strText keeps the incoming text.
        /// </summary>
        public string strText;
        public string strOutput;

        public _DVIZCore3DEvents_OnChangingTextBy2DViewEvent(string strText, string strOutput)
        {
            this.strText = strText;
            this.strOutput = strOutput;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangingTextBy2DViewEventHandler(object sender, _DVIZCore3DEvents_OnChangingTextBy2DViewEvent e);

    public class _DVIZCore3DEvents_OnLevelMeasureSelectedEvent
    {
        /// <summary>
        /// Selected, Created, AddSelected and Unselected each have their own class with a single
        /// int nID, so a handler can't be moved between these events.
        /// </summary>
        public int nID;

        public _DVIZCore3DEvents_OnLevelMeasureSelectedEvent(int nID)
        {
            this.nID = nID;
        }
    }

    public delegate void _DVIZCore3DEvents_OnLevelMeasureSelectedEventHandler(object sender, _DVIZCore3DEvents_OnLevelMeasureSelectedEvent e);

    public class _DVIZCore3DEvents_OnLevelMeasureCreatedEvent
    {
        public int nID;

        public _DVIZCore3DEvents_OnLevelMeasureCreatedEvent(int nID)
        {
            this.nID = nID;
        }
    }

    public delegate void _DVIZCore3DEvents_OnLevelMeasureCreatedEventHandler(object sender, _DVIZCore3DEvents_OnLevelMeasureCreatedEvent e);

    public class _DVIZCore3DEvents_OnLevelMeasureAddSelectedEvent
    {
        public int nID;

        public _DVIZCore3DEvents_OnLevelMeasureAddSelectedEvent(int nID)
        {
            this.nID = nID;
        }
    }

    public delegate void _DVIZCore3DEvents_OnLevelMeasureAddSelectedEventHandler(object sender, _DVIZCore3DEvents_OnLevelMeasureAddSelectedEvent e);

    public class _DVIZCore3DEvents_OnLevelMeasureUnselectedEvent
    {
        public int nID;

        public _DVIZCore3DEvents_OnLevelMeasureUnselectedEvent(int nID)
        {
            this.nID = nID;
        }
    }

    public delegate void _DVIZCore3DEvents_OnLevelMeasureUnselectedEventHandler(object sender, _DVIZCore3DEvents_OnLevelMeasureUnselectedEvent e);

    public class _DVIZCore3DEvents_OnLevelMeasureCreateAnOffsetEvent
    {
        /// <summary>
        /// A direction as three floats, then an offset; nothing here normalises the direction or
        /// checks the offset's sign.
        /// </summary>
        public float xDirection;
        public float yDirection;
        public float zDirection;
        public float offset;
        /// <summary>
        /// bCancel and bGetCustomDirection are ushort, not bool, so a handler sets them as numbers.
        /// </summary>
        public ushort bCancel;
        public ushort bGetCustomDirection;

        public _DVIZCore3DEvents_OnLevelMeasureCreateAnOffsetEvent(float xDirection, float yDirection, float zDirection, float offset, ushort bCancel, ushort bGetCustomDirection)
        {
            this.xDirection = xDirection;
            this.yDirection = yDirection;
            this.zDirection = zDirection;
            this.offset = offset;
            this.bCancel = bCancel;
            this.bGetCustomDirection = bGetCustomDirection;
        }
    }

    public delegate void _DVIZCore3DEvents_OnLevelMeasureCreateAnOffsetEventHandler(object sender, _DVIZCore3DEvents_OnLevelMeasureCreateAnOffsetEvent e);

    public class _DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefAxisEvent
    {
        public int reviewID;
        public float distance;
        /// <summary>
        /// axis is ushort here, while the by-edge class pairs a short axis with a ushort useAxis.
        /// </summary>
        public ushort axis;

        public _DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefAxisEvent(int reviewID, float distance, ushort axis)
        {
            this.reviewID = reviewID;
            this.distance = distance;
            this.axis = axis;
        }
    }

    public delegate void _DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefAxisEventHandler(object sender, _DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefAxisEvent e);

    public class _DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefEdgeEvent
    {
        public int reviewID;
        public float distance;
        /// <summary>
        /// useAxis is a ushort flag stored next to a signed short axis; the two are independent
        /// fields with no rule linking them here.
        /// </summary>
        public ushort useAxis;
        public short axis;

        public _DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefEdgeEvent(int reviewID, float distance, ushort useAxis, short axis)
        {
            this.reviewID = reviewID;
            this.distance = distance;
            this.useAxis = useAxis;
            this.axis = axis;
        }
    }

    public delegate void _DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefEdgeEventHandler(object sender, _DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefEdgeEvent e);

    public class _DVIZCore3DEvents_OnLevelMeasurePickDataEvent
    {
        /// <summary>
        /// A single int review id.
        /// </summary>
        public int reviewID;

        public _DVIZCore3DEvents_OnLevelMeasurePickDataEvent(int reviewID)
        {
            this.reviewID = reviewID;
        }
    }

    public delegate void _DVIZCore3DEvents_OnLevelMeasurePickDataEventHandler(object sender, _DVIZCore3DEvents_OnLevelMeasurePickDataEvent e);

    public class _DVIZCore3DEvents_OnDojangAnodeUpdateWallEvent
    {
        /// <summary>
        /// The wall id is int.
        /// </summary>
        public int wallID;

        public _DVIZCore3DEvents_OnDojangAnodeUpdateWallEvent(int wallID)
        {
            this.wallID = wallID;
        }
    }

    public delegate void _DVIZCore3DEvents_OnDojangAnodeUpdateWallEventHandler(object sender, _DVIZCore3DEvents_OnDojangAnodeUpdateWallEvent e);

    public class _DVIZCore3DEvents_OnDojangAnodeUpdateFaceEvent
    {
        /// <summary>
        /// Room and face ids, both int, room first; a swapped call compiles.
        /// </summary>
        public int roomID;
        public int faceID;

        public _DVIZCore3DEvents_OnDojangAnodeUpdateFaceEvent(int roomID, int faceID)
        {
            this.roomID = roomID;
            this.faceID = faceID;
        }
    }

    public delegate void _DVIZCore3DEvents_OnDojangAnodeUpdateFaceEventHandler(object sender, _DVIZCore3DEvents_OnDojangAnodeUpdateFaceEvent e);

    public class _DVIZCore3DEvents_OnCreatedMountSimulHistoryDataEvent
    {
        public int nID;
        /// <summary>
        /// strOutComment sits beside the id; a handler that sets it replaces the reference in the
        /// shared object.
        /// </summary>
        public string strOutComment;

        public _DVIZCore3DEvents_OnCreatedMountSimulHistoryDataEvent(int nID, string strOutComment)
        {
            this.nID = nID;
            this.strOutComment = strOutComment;
        }
    }

    public delegate void _DVIZCore3DEvents_OnCreatedMountSimulHistoryDataEventHandler(object sender, _DVIZCore3DEvents_OnCreatedMountSimulHistoryDataEvent e);

    public class _DVIZCore3DEvents_OnDojangAnodePickRoomEvent
    {
        /// <summary>
        /// A room id, then the pick position as three floats. Paint-hold areas and anode positions
        /// use the same id-plus-position layout in their own classes.
        /// </summary>
        public int roomID;
        public float xPickPos;
        public float yPickPos;
        public float zPickPos;

        public _DVIZCore3DEvents_OnDojangAnodePickRoomEvent(int roomID, float xPickPos, float yPickPos, float zPickPos)
        {
            this.roomID = roomID;
            this.xPickPos = xPickPos;
            this.yPickPos = yPickPos;
            this.zPickPos = zPickPos;
        }
    }

    public delegate void _DVIZCore3DEvents_OnDojangAnodePickRoomEventHandler(object sender, _DVIZCore3DEvents_OnDojangAnodePickRoomEvent e);

    public class _DVIZCore3DEvents_OnDojangAnodeCreatePaintHoldAreaEvent
    {
        /// <summary>
        /// A single int area id, with no position, unlike the paint-hold pick argument.
        /// </summary>
        public int areaID;

        public _DVIZCore3DEvents_OnDojangAnodeCreatePaintHoldAreaEvent(int areaID)
        {
            this.areaID = areaID;
        }
    }

    public delegate void _DVIZCore3DEvents_OnDojangAnodeCreatePaintHoldAreaEventHandler(object sender, _DVIZCore3DEvents_OnDojangAnodeCreatePaintHoldAreaEvent e);

    public class _DVIZCore3DEvents_OnReviewPointDataCPEditEvent
    {
        /// <summary>
        /// A single int id; the CP measure-edit argument has the same shape in a separate class.
        /// </summary>
        public int nID;

        public _DVIZCore3DEvents_OnReviewPointDataCPEditEvent(int nID)
        {
            this.nID = nID;
        }
    }

    public delegate void _DVIZCore3DEvents_OnReviewPointDataCPEditEventHandler(object sender, _DVIZCore3DEvents_OnReviewPointDataCPEditEvent e);

    public class _DVIZCore3DEvents_OnDojangAnodeUpdateEditRoomEvent
    {
        /// <summary>
        /// Three int room ids, the room and then two edit rooms, in constructor order.
        /// </summary>
        public int roomID;
        public int editRoom1;
        public int editRoom2;

        public _DVIZCore3DEvents_OnDojangAnodeUpdateEditRoomEvent(int roomID, int editRoom1, int editRoom2)
        {
            this.roomID = roomID;
            this.editRoom1 = editRoom1;
            this.editRoom2 = editRoom2;
        }
    }

    public delegate void _DVIZCore3DEvents_OnDojangAnodeUpdateEditRoomEventHandler(object sender, _DVIZCore3DEvents_OnDojangAnodeUpdateEditRoomEvent e);

    public class _DVIZCore3DEvents_OnDojangAnodePickObjectFromRoomEvent
    {
        public int roomID;
        /// <summary>
        /// The node index is uint while the room id is int.
        /// </summary>
        public uint nNodeIndex;

        public _DVIZCore3DEvents_OnDojangAnodePickObjectFromRoomEvent(int roomID, uint nNodeIndex)
        {
            this.roomID = roomID;
            this.nNodeIndex = nNodeIndex;
        }
    }

    public delegate void _DVIZCore3DEvents_OnDojangAnodePickObjectFromRoomEventHandler(object sender, _DVIZCore3DEvents_OnDojangAnodePickObjectFromRoomEvent e);

    public class _DVIZCore3DEvents_OnDialogProgressTextUpdateEvent
    {
        /// <summary>
        /// Two ints and then three strings: the file name first, then the title and description
        /// fields named Out.
        /// </summary>
        public int nType;
        public int process;
        public string strFileName;
        public string strOutTitle;
        public string strOutDescription;

        public _DVIZCore3DEvents_OnDialogProgressTextUpdateEvent(int nType, int process, string strFileName, string strOutTitle, string strOutDescription)
        {
            this.nType = nType;
            this.process = process;
            this.strFileName = strFileName;
            this.strOutTitle = strOutTitle;
            this.strOutDescription = strOutDescription;
        }
    }

    public delegate void _DVIZCore3DEvents_OnDialogProgressTextUpdateEventHandler(object sender, _DVIZCore3DEvents_OnDialogProgressTextUpdateEvent e);

    public class _DVIZCore3DEvents_OnDojangAnodePickPaintHoldAreaEvent
    {
        public int areaID;
        public float xPickPos;
        public float yPickPos;
        public float zPickPos;

        public _DVIZCore3DEvents_OnDojangAnodePickPaintHoldAreaEvent(int areaID, float xPickPos, float yPickPos, float zPickPos)
        {
            this.areaID = areaID;
            this.xPickPos = xPickPos;
            this.yPickPos = yPickPos;
            this.zPickPos = zPickPos;
        }
    }

    public delegate void _DVIZCore3DEvents_OnDojangAnodePickPaintHoldAreaEventHandler(object sender, _DVIZCore3DEvents_OnDojangAnodePickPaintHoldAreaEvent e);

    public class _DVIZCore3DEvents_OnDojangAnodePickAnodePosObjectEvent
    {
        /// <summary>
        /// An int anode id with the pick position as three floats.
        /// </summary>
        public int anodeID;
        public float xPickPos;
        public float yPickPos;
        public float zPickPos;

        public _DVIZCore3DEvents_OnDojangAnodePickAnodePosObjectEvent(int anodeID, float xPickPos, float yPickPos, float zPickPos)
        {
            this.anodeID = anodeID;
            this.xPickPos = xPickPos;
            this.yPickPos = yPickPos;
            this.zPickPos = zPickPos;
        }
    }

    public delegate void _DVIZCore3DEvents_OnDojangAnodePickAnodePosObjectEventHandler(object sender, _DVIZCore3DEvents_OnDojangAnodePickAnodePosObjectEvent e);

    public class _DVIZCore3DEvents_OnSelectingObjectEvent
    {
        /// <summary>
        /// bCancel is a ushort shared by every handler; the class keeps no record of which handler
        /// set it.
        /// </summary>
        public int nIndex;
        public ushort bCancel;

        public _DVIZCore3DEvents_OnSelectingObjectEvent(int nIndex, ushort bCancel)
        {
            this.nIndex = nIndex;
            this.bCancel = bCancel;
        }
    }

    public delegate void _DVIZCore3DEvents_OnSelectingObjectEventHandler(object sender, _DVIZCore3DEvents_OnSelectingObjectEvent e);

    public class _DVIZCore3DEvents_OnChangingBracketTextBy2DViewEvent
    {
        /// <summary>
        /// fLength is a float and bUseText a ushort flag.
        /// </summary>
        public float fLength;
        public ushort bUseText;

        public _DVIZCore3DEvents_OnChangingBracketTextBy2DViewEvent(float fLength, ushort bUseText)
        {
            this.fLength = fLength;
            this.bUseText = bUseText;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangingBracketTextBy2DViewEventHandler(object sender, _DVIZCore3DEvents_OnChangingBracketTextBy2DViewEvent e);

    public class _DVIZCore3DEvents_OnMeasureSelectedHeightRoundBy2DViewEvent
    {
        /// <summary>
        /// Position as three floats with no id.
        /// </summary>
        public float xPos;
        public float yPos;
        public float zPos;

        public _DVIZCore3DEvents_OnMeasureSelectedHeightRoundBy2DViewEvent(float xPos, float yPos, float zPos)
        {
            this.xPos = xPos;
            this.yPos = yPos;
            this.zPos = zPos;
        }
    }

    public delegate void _DVIZCore3DEvents_OnMeasureSelectedHeightRoundBy2DViewEventHandler(object sender, _DVIZCore3DEvents_OnMeasureSelectedHeightRoundBy2DViewEvent e);

    public class _DVIZCore3DEvents_OnReviewPointDataCPMeasureEditEvent
    {
        public int nID;

        public _DVIZCore3DEvents_OnReviewPointDataCPMeasureEditEvent(int nID)
        {
            this.nID = nID;
        }
    }

    public delegate void _DVIZCore3DEvents_OnReviewPointDataCPMeasureEditEventHandler(object sender, _DVIZCore3DEvents_OnReviewPointDataCPMeasureEditEvent e);

    public class _DVIZCore3DEvents_OnChangingTextNumberBy2DViewEvent
    {
        /// <summary>
        /// Same two-string shape as the text-change argument but a distinct type, so the handlers
        /// are not interchangeable.
        /// </summary>
        public string strText;
        public string strOutput;

        public _DVIZCore3DEvents_OnChangingTextNumberBy2DViewEvent(string strText, string strOutput)
        {
            this.strText = strText;
            this.strOutput = strOutput;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangingTextNumberBy2DViewEventHandler(object sender, _DVIZCore3DEvents_OnChangingTextNumberBy2DViewEvent e);

    public class _DVIZCore3DEvents_OnPreviewKeyDownEvent
    {
        public ushort bPressCtrl;
        public ushort bPressAlt;
        public ushort bPressShift;
        public uint nChar;
        /// <summary>
        /// Adds bCancel to the OnKeyDown fields; the two are separate classes, so an OnKeyDown
        /// handler can't subscribe here.
        /// </summary>
        public ushort bCancel;

        public _DVIZCore3DEvents_OnPreviewKeyDownEvent(ushort bPressCtrl, ushort bPressAlt, ushort bPressShift, uint nChar, ushort bCancel)
        {
            this.bPressCtrl = bPressCtrl;
            this.bPressAlt = bPressAlt;
            this.bPressShift = bPressShift;
            this.nChar = nChar;
            this.bCancel = bCancel;
        }
    }

    public delegate void _DVIZCore3DEvents_OnPreviewKeyDownEventHandler(object sender, _DVIZCore3DEvents_OnPreviewKeyDownEvent e);

    public class _DVIZCore3DEvents_OnDojangAnodePosBy2EdgeOffsetEvent
    {
        /// <summary>
        /// Two float offsets, x first.
        /// </summary>
        public float xOffset;
        public float yOffset;

        public _DVIZCore3DEvents_OnDojangAnodePosBy2EdgeOffsetEvent(float xOffset, float yOffset)
        {
            this.xOffset = xOffset;
            this.yOffset = yOffset;
        }
    }

    public delegate void _DVIZCore3DEvents_OnDojangAnodePosBy2EdgeOffsetEventHandler(object sender, _DVIZCore3DEvents_OnDojangAnodePosBy2EdgeOffsetEvent e);

    public class _DVIZCore3DEvents_OnChangingTableTextBy2DViewEvent
    {
        public string strText;
        public string strOutput;
        /// <summary>
        /// column then row, both int, and nType ushort. The constructor takes column before row,
        /// and since both are int a swapped call compiles.
        /// </summary>
        public int column;
        public int row;
        public ushort nType;

        public _DVIZCore3DEvents_OnChangingTableTextBy2DViewEvent(string strText, string strOutput, int column, int row, ushort nType)
        {
            this.strText = strText;
            this.strOutput = strOutput;
            this.column = column;
            this.row = row;
            this.nType = nType;
        }
    }

    public delegate void _DVIZCore3DEvents_OnChangingTableTextBy2DViewEventHandler(object sender, _DVIZCore3DEvents_OnChangingTableTextBy2DViewEvent e);

    public class _DVIZCore3DEvents_OnReviewTitleChangingEvent
    {
        /// <summary>
        /// An int reviewKind, then the current title and an output string.
        /// </summary>
        public int reviewKind;
        public string strTitle;
        public string strOutput;

        public _DVIZCore3DEvents_OnReviewTitleChangingEvent(int reviewKind, string strTitle, string strOutput)
        {
            this.reviewKind = reviewKind;
            this.strTitle = strTitle;
            this.strOutput = strOutput;
        }
    }

    public delegate void _DVIZCore3DEvents_OnReviewTitleChangingEventHandler(object sender, _DVIZCore3DEvents_OnReviewTitleChangingEvent e);

    public class _DVIZCore3DEvents_OnCopyNodeNameChangingEvent
    {
        /// <summary>
        /// The node index, the current node name and an output string.
        /// </summary>
        public int nodeIndex;
        public string strNodeName;
        public string strOutput;

        public _DVIZCore3DEvents_OnCopyNodeNameChangingEvent(int nodeIndex, string strNodeName, string strOutput)
        {
            this.nodeIndex = nodeIndex;
            this.strNodeName = strNodeName;
            this.strOutput = strOutput;
        }
    }

    public delegate void _DVIZCore3DEvents_OnCopyNodeNameChangingEventHandler(object sender, _DVIZCore3DEvents_OnCopyNodeNameChangingEvent e);

    public class _DVIZCore3DEvents_OnGDTLineItemUpdateEvent
    {
        /// <summary>
        /// A single int line id.
        /// </summary>
        public int lineID;

        public _DVIZCore3DEvents_OnGDTLineItemUpdateEvent(int lineID)
        {
            this.lineID = lineID;
        }
    }

    public delegate void _DVIZCore3DEvents_OnGDTLineItemUpdateEventHandler(object sender, _DVIZCore3DEvents_OnGDTLineItemUpdateEvent e);

    public class _DVIZCore3DEvents_OnGDTMeasureItemUpdateEvent
    {
        /// <summary>
        /// A single int measure id.
        /// </summary>
        public int measureID;

        public _DVIZCore3DEvents_OnGDTMeasureItemUpdateEvent(int measureID)
        {
            this.measureID = measureID;
        }
    }

    public delegate void _DVIZCore3DEvents_OnGDTMeasureItemUpdateEventHandler(object sender, _DVIZCore3DEvents_OnGDTMeasureItemUpdateEvent e);

    public class _DVIZCore3DEvents_OnUpdateReviewPointDataCPEvent
    {
        /// <summary>
        /// A single int review id.
        /// </summary>
        public int reviewID;

        public _DVIZCore3DEvents_OnUpdateReviewPointDataCPEvent(int reviewID)
        {
            this.reviewID = reviewID;
        }
    }

    public delegate void _DVIZCore3DEvents_OnUpdateReviewPointDataCPEventHandler(object sender, _DVIZCore3DEvents_OnUpdateReviewPointDataCPEvent e);

    public class _DVIZCore3DEvents_OnRemovedNodesEvent
    {
        /// <summary>
        /// files and indexes are both plain strings, not arrays; this class does not split them or
        /// check that they match in count.
        /// </summary>
        public string files;
        public string indexes;

        public _DVIZCore3DEvents_OnRemovedNodesEvent(string files, string indexes)
        {
            this.files = files;
            this.indexes = indexes;
        }
    }

    public delegate void _DVIZCore3DEvents_OnRemovedNodesEventHandler(object sender, _DVIZCore3DEvents_OnRemovedNodesEvent e);

    public class _DVIZCore3DEvents_OnShowMessageBoxFromVIZCoreEvent
    {
        /// <summary>
        /// bCancel comes first here, before the description, unlike the classes where bCancel is
        /// last.
        /// </summary>
        public ushort bCancel;
        public string strDescription;

        public _DVIZCore3DEvents_OnShowMessageBoxFromVIZCoreEvent(ushort bCancel, string strDescription)
        {
            this.bCancel = bCancel;
            this.strDescription = strDescription;
        }
    }

    public delegate void _DVIZCore3DEvents_OnShowMessageBoxFromVIZCoreEventHandler(object sender, _DVIZCore3DEvents_OnShowMessageBoxFromVIZCoreEvent e);

    public class _DVIZCore3DEvents_OnMovedObjectEvent
    {
        /// <summary>
        /// Float components, so fractional values fit, unlike the int move and rotate arguments;
        /// the rotated-object class has the same shape.
        /// </summary>
        public float x;
        public float y;
        public float z;

        public _DVIZCore3DEvents_OnMovedObjectEvent(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public delegate void _DVIZCore3DEvents_OnMovedObjectEventHandler(object sender, _DVIZCore3DEvents_OnMovedObjectEvent e);

    public class _DVIZCore3DEvents_OnRotatedObjectEvent
    {
        public float x;
        public float y;
        public float z;

        public _DVIZCore3DEvents_OnRotatedObjectEvent(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    /// <summary>
    /// Handler type for OnRotatedObject; x, y and z are stored in constructor order with no unit
    /// conversion.
    /// </summary>
    public delegate void _DVIZCore3DEvents_OnRotatedObjectEventHandler(object sender, _DVIZCore3DEvents_OnRotatedObjectEvent e);
}
