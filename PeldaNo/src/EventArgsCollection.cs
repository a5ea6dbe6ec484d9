/*
 * Event argument classes that carry data from whoever raises an event to its handlers, with no
 * logic of their own. Each class only adds public fields or properties to EventArgs. Any field
 * without an initializer starts at null, zero or false until the raiser sets it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PeldaNo
{
    /// <summary>
    /// A change type paired with a numeric ID.
    /// </summary>
    public class CompartmentChangingEventArgs : EventArgs
    {
        public ChangedCompartmentItem type;
        public int nID;
    }

    public class ModelTreeCheckChangingEventArgs : EventArgs
    {
        public NodeVO node;
    }

    public class ModelTreeVisibleChangedEventArgs : EventArgs
    {
        public bool Visible;
    }

    public class OnKeyDownEventArgs : EventArgs
    {
        public bool PressCtrl;
        public bool PressAlt;
        public bool PressShift;
        public int KeyCode;
    }

    /// <summary>
    /// Carries an index along with the UserControl that raised the selection.
    /// </summary>
    public class ObjectSelectedEventArgs : System.EventArgs
    {
        public int Index;
        public UserControl VIZCore3D_UserControl;
    }

    public class ObjectMovedEventArgs : System.EventArgs
    {
        public float DistanceX { get; set; }
        public float DistanceY { get; set; } 
        public float DistanceZ { get; set; }
    }

    public class ObjectRotatedEventArgs : System.EventArgs
    {
        public float AngleX { get; set; } 
        public float AngleY { get; set; } 
        public float AngleZ { get; set; } 
    }

    /// <summary>
    /// This class and the next have the same two fields. IndexArray is null unless the raiser sets
    /// it.
    /// </summary>
    public class ObjectsVisibleChangedEventArgs : System.EventArgs
    {
        public ObjectVisibleType VisibleType;
        public int[] IndexArray;
    }

    public class ObjectVisibleChangedEventArgs : System.EventArgs
    {
        public ObjectVisibleType VisibleType;
        public int[] IndexArray;
    }

    /// <summary>
    /// AllChangedIndex starts false. The four ID lists are never created here, so a handler must
    /// check each one for null before using it.
    /// </summary>
    public class ObjectIndexChangedEventArgs : System.EventArgs
    {
        public bool AllChangedIndex = false;
        public List<int> CopyIDArray;
        public List<int> DeleteIDArray;
        public List<int> LoadIDArray;
        public List<int> UnloadIDArray;
    }

    public class ObjectRemovedEventArgs : System.EventArgs
    {
        public string FileName;
        public int Index;
    }

    public class ObjectExpandedEventArgs : System.EventArgs
    {
        public int Index;
        public bool Expanded;
    }

    public class SelectionBoxEventArgs : System.EventArgs
    {
        public int ID;
    }

    public class OpenedDocumentEventArgs : System.EventArgs
    {
        public ModelStatusType PreModelStatus;
        public ModelStatusType CurrentModelStatus;
    }
    
    public class DrawingDocumentEventArgs : System.EventArgs
    {
        public string FilePath;
        public DocumentTypes DocumentType;
    }
    
    public class ProjectionModeChangedEventArgs : System.EventArgs
    {
        public ProjectionModes ProjectionMode;
    }
    
    public class NavigationModeChangedEventArgs : System.EventArgs
    {
        public NavigationModes NavigationMode;
    }
    
    /// <summary>
    /// X and Y are whole-number positions, and ContainsModel is false unless the raiser sets it.
    /// </summary>
    public class MouseClickedEventArgs : System.EventArgs
    {
         public int X;
         public int Y;
         public bool ContainsModel;
    }
    
    /// <summary>
    /// Result is null unless the raiser supplies a list.
    /// </summary>
    public class FinishedClashTestEventArgs : EventArgs
    {
        public int TaskID;
        public List<ClashResultVO> Result;
    }

    public class ChangedDocumentTypeEventArgs : EventArgs
    {
        public DocumentTypes DocumentType;
    }

    public class SelectedStateChangedEventArgs : EventArgs
    {
        public int Index;
        public bool Select;
    }

    public class KeysDownEventArgs : EventArgs
    {
        public int Key;
        public bool PressCtrl;
        public bool PressShift;
    }

    public class ChangedModelTabEventArgs : EventArgs
    {
        public TreeTypes TreeType;
    }

    public class ChangedCompartmentEventArgs : EventArgs
    {
        public ChangedCompartmentItem CompartmentItemType;
        public int ID;
    }

    public class SelectedCompartmentEventArgs : EventArgs
    {
        public int ID;
    }

    public class SelectedCompartmentGroupEventArgs : EventArgs
    {
        public int ID;
    }

    public class ContextMenuClickEventArgs : EventArgs
    {
        public int ID;
    }

    /// <summary>
    /// LoadNodeIDArray is null unless the raiser sets it.
    /// </summary>
    public class BeforeModelTreeFileLoadEventArgs : EventArgs
    {
        public int[] LoadNodeIDArray;
    }

    public class ChangedSelectionBoxSizeEventArgs : EventArgs
    {
        public SelectionBoxVO SelectionBox;
    }

    public class MouseMoveEventArgs : System.EventArgs
    {
        public int X;
        public int Y;
    }

    public class ChangedInputTypeEventArgs : System.EventArgs
    {
        public InputType type;
    }

    public class ClickedTileEventArgs : System.EventArgs
    {
        public UserControl KIOSK_CONTROL;
    }   
        
    public class TileTabChangedEventArgs : System.EventArgs
    {
        public UserControl KIOSK_CONTROL;
    }

    /// <summary>
    /// Pairs a play time, as a float, with the ID of a simulation.
    /// </summary>
    public class ANI_SimulationPlayTimeEventArgs : System.EventArgs
    {
        public float PlayTime { get; set; }
        public int SimulationID { get; set; }
    }

    public class ChangedReviewEventArgs : EventArgs
    {
        public int Index { get; set; }
    }

    public class SelectedReviewItemEventArgs : System.EventArgs
    {
        public int ReviewID { get; set; }
    }

    public class SelectSectionEventArgs : System.EventArgs
    {
        public int SectionID { get; set; }
    }

    public class NearestObjectsByPickingEventArgs : System.EventArgs
    {
        public List<NearestObject> NearestObjects { get; set; }
    }

    /// <summary>
    /// Carries two vertices from one pick, named plus and minus; both are null unless the raiser
    /// sets them.
    /// </summary>
    public class NormalVectorByPickingEventArgs : System.EventArgs
    {
        public Vertex3D NormalPlus { get; set; }
        public Vertex3D NormalMinus { get; set; }
    }

    public class NearestEdgePointByPickingEventArgs : System.EventArgs
    {
        public Vertex3D Point { get; set; }
    }
}
