/*
 * Static wrappers forward calls to an AxVIZCore3D control for selection boxes, compartment
 * visibility, group nodes, key animations and groups built from selections or node indices. Each
 * method takes the control as its first argument and reads no state of its own except
 * DataSplitter. On the way in, IDs and enums are narrowed to ushort or short, bools become 1 or 0,
 * and Color channels become 0..1 floats. On the way out, text replies are split with GetColumnData
 * or GetRowData, empty entries are skipped, and the rest are parsed into numbers, colours or value
 * objects such as SelectionBoxVO, GroupVO and NodeVO. A few methods chain calls: CreateGroupNode
 * reads its result back through GetGroupNode, GetSelectionBoxByID filters the GetSelectionBoxList
 * reply, and CreateNewAniKeyGroupAnimation creates an animation and then flags it.
 */
namespace Jalrirel.VIZZARD.Interface
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using AxVIZCore3DLib;
    using PeldaNo;

    /// <summary>
    /// IVIZZARD wraps VIZZARD and provides its usage by C#
    /// </summary>
    public sealed partial class IVIZZARD
    {
        #region SelectionBox

        /// <summary>
        /// Removes every selection box of the given type, passing the enum as its ushort value.
        /// </summary>
        public static void DeleteAllSelectionBox(AxVIZCore3D ctrl, SelectionBoxTypes type)
        {
            ctrl.DeleteAllSelectionBox((ushort)type);
        }
        public static SelectionBoxVO GetSelectionBox(AxVIZCore3D ctrl, int ID)
        {
            // The ID is narrowed to ushort, so callers must pass a value in 0..65535. The whole
            // reply is handed to SelectionBoxVO without splitting.
            string data = ctrl.GetSelectionBox((ushort)ID);
            return new SelectionBoxVO(data);
        }
        /// <summary>
        /// Returns the centre-of-gravity point as one float per non-empty column of the reply.
        /// nCrossBoundBox is passed as its ushort value.
        /// </summary>
        public static float[] GetSelectionBoxCOGPoint(AxVIZCore3D ctrl, int ID, CrossBoundBox nCrossBoundBox)
        {
            string data = ctrl.GetSelectionBoxCOGPoint((ushort)ID, (ushort)nCrossBoundBox);
            List<float> result = new List<float>();
            string[] strArr = GetColumnData(data);
            for (int i = 0; i < strArr.Length; i++)
            {
                // Empty columns are skipped so Convert.ToSingle never sees an empty string. A
                // non-numeric column still throws FormatException, and parsing follows the current
                // culture's decimal separator.
                if(!string.IsNullOrEmpty(strArr[i]))
                    result.Add(Convert.ToSingle(strArr[i]));
            }
            
            // The array length follows the reply, so a reply with no non-empty columns yields an
            // empty array rather than null.
            return result.ToArray();
        }
        public static void SetSelectSelectionBox(AxVIZCore3D ctrl, int ID)
        {
            ctrl.SetSelectSelectionBox((ushort)ID);
        }
        public static int GetSelectedSelectionBoxID(AxVIZCore3D ctrl, SelectionBoxTypes type)
        {
            return ctrl.GetSelectedSelectionBoxID((ushort)type);
        }
        public static void SetSelectionBoxSelectedFaceColor(AxVIZCore3D ctrl, Color FaceColor, SelectionBoxTypes type)
        {
            // Each 0..255 channel is scaled to a 0..1 float, e.g. R=255 and G=51 give 1.0 and 0.2.
            // Alpha is passed last, after blue, unlike the argument order of Color.FromArgb.
            ctrl.SetSelectionBoxSelectedFaceColor(Convert.ToSingle(FaceColor.R) / 255, Convert.ToSingle(FaceColor.G) / 255, Convert.ToSingle(FaceColor.B) / 255, Convert.ToSingle(FaceColor.A) / 255, (ushort)type);
        }
        public static void SetSelectionBoxSelectedLineColor(AxVIZCore3D ctrl, Color LineColor, SelectionBoxTypes type)
        {
            ctrl.SetSelectionBoxSelectedLineColor(Convert.ToSingle(LineColor.R) / 255, Convert.ToSingle(LineColor.G) / 255, Convert.ToSingle(LineColor.B) / 255, Convert.ToSingle(LineColor.A) / 255, (ushort)type);
        }
        /// <summary>
        /// Reverses the setter's scaling: the first four columns are read as red, green, blue and
        /// alpha in 0..1, then multiplied by 255.
        /// </summary>
        public static Color GetSelectionBoxSelectedFaceColor(AxVIZCore3D ctrl, SelectionBoxTypes type)
        {
            string data1 = ctrl.GetSelectionBoxSelectedFaceColor((ushort)type);
            string[] strArr1 = GetColumnData(data1);
            // A reply with fewer than four columns throws IndexOutOfRangeException on one of these
            // reads.
            float R = Convert.ToSingle(strArr1[0]) * 255;
            float G = Convert.ToSingle(strArr1[1]) * 255;
            float B = Convert.ToSingle(strArr1[2]) * 255;
            float A = Convert.ToSingle(strArr1[3]) * 255;
            // The int casts truncate rather than round, so 0.5 becomes 127.5 and then 127.
            // Color.FromArgb throws ArgumentException if a channel ends up outside 0..255.
            return Color.FromArgb((int)A, (int)R, (int)G, (int)B);
        }
        /// <summary>
        /// Same four-column parse and truncating scale as GetSelectionBoxSelectedFaceColor, applied
        /// to the selected line colour.
        /// </summary>
        public static Color GetSelectionBoxSelectedLineColor(AxVIZCore3D ctrl, SelectionBoxTypes type)
        {
            string data1 = ctrl.GetSelectionBoxSelectedLineColor((ushort)type);
            string[] strArr1 = GetColumnData(data1);
            float R = Convert.ToSingle(strArr1[0]) * 255;
            float G = Convert.ToSingle(strArr1[1]) * 255;
            float B = Convert.ToSingle(strArr1[2]) * 255;
            float A = Convert.ToSingle(strArr1[3]) * 255;
            return Color.FromArgb((int)A, (int)R, (int)G, (int)B);
        }
        public static void ShowAllSelectionBox(AxVIZCore3D ctrl, bool Show, SelectionBoxTypes type)
        {
            // The control takes flags as ushort 1 or 0 rather than bool.
            ctrl.ShowAllSelectionBox((ushort)(Show ? 1 : 0), (ushort)type);
        }
        public static void ShowSelectionBox(AxVIZCore3D ctrl, int ID, bool Show)
        {
            ctrl.ShowSelectionBox((ushort)ID, (ushort)(Show ? 1 : 0));
        }
        public static bool IsShowSelectionBox(AxVIZCore3D ctrl, int ID)
        {
            // Only a reply of exactly 1 counts as shown; any other value, such as 2, gives false.
            return ctrl.IsShowSelectionBox((ushort)ID) == 1 ? true : false;
        }
        public static void SetSelectionBoxFaceColor(AxVIZCore3D ctrl, int ID, Color FaceColor)
        {
            // Same 0..1 scaling as SetSelectionBoxSelectedFaceColor, but applied to one box by ID
            // and with no type argument.
            ctrl.SetSelectionBoxFaceColor((ushort)ID, Convert.ToSingle(FaceColor.R) / 255, Convert.ToSingle(FaceColor.G) / 255, Convert.ToSingle(FaceColor.B) / 255, Convert.ToSingle(FaceColor.A) / 255);
        }
        public static void SetSelectionBoxLineColor(AxVIZCore3D ctrl, int ID, Color LineColor)
        {
            ctrl.SetSelectionBoxLineColor((ushort)ID, Convert.ToSingle(LineColor.R) / 255, Convert.ToSingle(LineColor.G) / 255, Convert.ToSingle(LineColor.B) / 255, Convert.ToSingle(LineColor.A) / 255);
        }
        /// <summary>
        /// Collects object IDs from the reply's columns. Empty columns are skipped, and a
        /// non-integer column throws FormatException from Convert.ToInt32.
        /// </summary>
        public static int[] GetSelectionBoxInnerObjects(AxVIZCore3D ctrl, int ID, CrossBoundBox nCrossBoundBox)
        {
            string data = ctrl.GetSelectionBoxInnerObjects((ushort)ID, (ushort)nCrossBoundBox);
            List<int> result = new List<int>();
            string[] strArr = GetColumnData(data);
            for (int i = 0; i < strArr.Length; i++)
            {
                if (!string.IsNullOrEmpty(strArr[i]))
                    result.Add(Convert.ToInt32(strArr[i]));
            }

            return result.ToArray();
        }
        /// <summary>
        /// Returns the model bounds as whatever floats the reply holds. The count is not checked,
        /// so callers that index fixed positions rely on the control's format.
        /// </summary>
        public static float[] GetModelBoundBox(AxVIZCore3D ctrl)
        {
            string data = ctrl.GetModelBoundBox();
            List<float> result = new List<float>();
            string[] strArr = GetColumnData(data);
            for (int i = 0; i < strArr.Length; i++)
            {
                if (!string.IsNullOrEmpty(strArr[i]))
                    result.Add(Convert.ToSingle(strArr[i]));
            }

            return result.ToArray();
        }

        /// <summary>
        /// Each non-empty row of the reply becomes one SelectionBoxVO, in the order the control
        /// lists them. Rows are used here, while the numeric getters above split by column.
        /// </summary>
        public static List<SelectionBoxVO> GetSelectionBoxList(AxVIZCore3D ctrl, SelectionBoxTypes type)
        {
            string data = ctrl.GetSelectionBoxList((ushort)type);
            List<SelectionBoxVO> result = new List<SelectionBoxVO>();
            string[] strArr = GetRowData(data);
            for (int i = 0; i < strArr.Length; i++)
            {
                if (!string.IsNullOrEmpty(strArr[i]))
                    result.Add(new SelectionBoxVO(strArr[i]));
            }

            return result;
        }
        /// <summary>
        /// Fetches and parses the full list for the type on every call, then scans it. Returns the
        /// matching box, or null when no box of that type has the ID.
        /// </summary>
        public static SelectionBoxVO GetSelectionBoxByID(AxVIZCore3D ctrl, SelectionBoxTypes type, int nID)
        {
            string data = ctrl.GetSelectionBoxList((ushort)type);
            List<SelectionBoxVO> list = new List<SelectionBoxVO>();
            string[] strArr = GetRowData(data);
            for (int i = 0; i < strArr.Length; i++)
            {
                if (!string.IsNullOrEmpty(strArr[i]))
                    list.Add(new SelectionBoxVO(strArr[i]));
            }

            // A match returns at once, so if two rows share an ID, the earlier row wins.
            for (int i = 0; i < list.Count; i++)
            {
                SelectionBoxVO vo = list[i];

                if (vo.ID == nID)
                    return vo;
            }

            // Returns null, not an exception, when no box matches.
            return null;
        }

        /// <summary>
        /// Adds or removes one box from the multi-selection, sending bSelect as 1 or 0.
        /// </summary>
        public static void SetMultiSelectSelectionBox(AxVIZCore3D ctrl, int ID, bool bSelect)
        {
            ctrl.SetMultiSelectSelectionBox((ushort)ID, bSelect ? (ushort)1 : (ushort)0);
        }
        /// <summary>
        /// Unlike GetSelectionBoxInnerObjects, IDs are read one per row with GetRowData. Empty rows
        /// are skipped, and a non-integer row throws FormatException.
        /// </summary>
        public static int[] GetMultiSelectedSelectionBoxID(AxVIZCore3D ctrl, SelectionBoxTypes type)
        {
            string data = ctrl.GetMultiSelectedSelectionBoxID((ushort)type);
            List<int> result = new List<int>();
            string[] strArr = GetRowData(data);
            for (int i = 0; i < strArr.Length; i++)
            {
                if (!string.IsNullOrEmpty(strArr[i]))
                    result.Add(Convert.ToInt32(strArr[i]));
            }

            return result.ToArray();
        }
        public static void DeselectAllSelectionBox(AxVIZCore3D ctrl, SelectionBoxTypes type)
        {
            ctrl.DeselectAllSelectionBox((ushort)type);
        }
        public static void SetFocusSelectionBox(AxVIZCore3D ctrl, int ID)
        {
            ctrl.SetFocusSelectionBox((ushort)ID);
        }
        public static int GetFocusedSelectionBoxID(AxVIZCore3D ctrl, SelectionBoxTypes type)
        {
            int id = ctrl.GetFocusedSelectionBoxID((ushort)type);
            return id;
        }
        /// <summary>
        /// Sends the mode as 1 or 0; the getter below reports true only for a reply of exactly 1.
        /// </summary>
        public static void SetSelectionBoxMouseSelectMode(AxVIZCore3D ctrl, bool bUse)
        {
            ctrl.SetSelectionBoxMouseSelectMode(bUse ? (ushort)1 : (ushort)0);
        }
        public static bool IsSelectionBoxMouseSelectMode(AxVIZCore3D ctrl)
        {
            return ctrl.IsSelectionBoxMouseSelectMode() == 1 ? true : false;
        }
        public static void ViewSelectedSelectionBox(AxVIZCore3D ctrl)
        {
            ctrl.ViewSelectedSelectionBox();
        }
        public static void ViewAllSelectionBox(AxVIZCore3D ctrl)
        {
            ctrl.ViewAllSelectionBox();
        }
        /// <summary>
        /// The label and font methods narrow the ID to short, not ushort, so their range is
        /// -32768..32767 rather than 0..65535.
        /// </summary>
        public static void SetSelectionBoxLabel(AxVIZCore3D ctrl, int ID, string strLabel)
        {
            ctrl.SetSelectionBoxLabel((short)ID, strLabel);
        }
        public static string GetSelectionBoxLabel(AxVIZCore3D ctrl, int ID)
        {
            return ctrl.GetSelectionBoxLabel((short)ID);
        }
        /// <summary>
        /// Same four-column parse and truncating 255 scale as GetSelectionBoxSelectedFaceColor, for
        /// one box's font colour.
        /// </summary>
        public static Color GetSelectionBoxFontColor(AxVIZCore3D ctrl, int ID)
        {
            string data1 = ctrl.GetSelectionBoxFontColor((short)ID);
            string[] strArr1 = GetColumnData(data1);
            float R = Convert.ToSingle(strArr1[0]) * 255;
            float G = Convert.ToSingle(strArr1[1]) * 255;
            float B = Convert.ToSingle(strArr1[2]) * 255;
            float A = Convert.ToSingle(strArr1[3]) * 255;
            return Color.FromArgb((int)A, (int)R, (int)G, (int)B);
        }
        /// <summary>
        /// Takes a type as well as the short-narrowed ID. Colour channels are scaled to 0..1 as in
        /// the other colour setters.
        /// </summary>
        public static void SetSelectionBoxFontColor(AxVIZCore3D ctrl, int ID, Color FontColor, SelectionBoxTypes type)
        {
            ctrl.SetSelectionBoxFontColor((short)ID, Convert.ToSingle(FontColor.R) / 255, Convert.ToSingle(FontColor.G) / 255, Convert.ToSingle(FontColor.B) / 255, Convert.ToSingle(FontColor.A) / 255, (ushort)type);
        }
        public static SelectionBoxFontSize GetSelectionBoxFontSize(AxVIZCore3D ctrl, int ID)
        {
            // The reply is cast through ushort to SelectionBoxFontSize, with no check that it
            // names a defined member.
            return (SelectionBoxFontSize)(ushort)ctrl.GetSelectionBoxFontSize((short)ID);
        }
        public static void SetSelectionBoxFontSize(AxVIZCore3D ctrl, int ID, SelectionBoxFontSize FontSize, SelectionBoxTypes type)
        {
            // The enum is converted through ushort and then short, because the control's font-size
            // parameter is short.
            ctrl.SetSelectionBoxFontSize((short)ID, (short)(ushort)FontSize, (ushort)type);
        }
        public static void ShowSelectionBoxText(AxVIZCore3D ctrl, int ID, bool bShow, SelectionBoxTypes type)
        {
            ctrl.ShowSelectionBoxText((short)ID, bShow ? (ushort)1 : (ushort)0, (ushort)type);
        }
        public static bool IsShowSelectionBoxText(AxVIZCore3D ctrl, int ID)
        {
            // True only for a reply of exactly 1.
            return ctrl.IsShowSelectionBoxText((short)ID) == 1 ? true : false;
        }
        public static void EnableSelectionBoxText(AxVIZCore3D ctrl, int ID, bool bEnable, SelectionBoxTypes type)
        {
            ctrl.EnableSelectionBoxText((short)ID, bEnable ? (ushort)1 : (ushort)0, (ushort)type);
        }
        public static bool IsEnableSelectionBoxText(AxVIZCore3D ctrl, int ID)
        {
            // True only for a reply of exactly 1, like IsShowSelectionBoxText.
            return ctrl.IsEnableSelectionBoxText((short)ID) == 1 ? true : false;
        }
        /// <summary>
        /// The title setter narrows the ID to ushort, unlike the label setter, which uses short.
        /// </summary>
        public static void SetSelectionBoxTitle(AxVIZCore3D ctrl, int ID, string Title)
        {
            ctrl.SetSelectionBoxTitle((ushort)ID, Title);
        }
        #endregion

        #region shot compartment

        /// <summary>
        /// Sends the keep flag as 1 or 0; the getter below treats only a reply of 1 as true.
        /// </summary>
        public static void SetCompartmentKeepVisibleObjects(AxVIZCore3D ctrl, bool Keep)
        {
            ctrl.SetCompartmentKeepVisibleObjects(Keep ? (ushort)1 : (ushort)0);
        }
        public static bool GetCompartmentKeepVisibleObjects(AxVIZCore3D ctrl)
        {
            return (ctrl.GetCompartmentKeepVisibleObjects() == 1 ? true : false);
        }

        #endregion

        #region GroupNode

        /// <summary>
        /// The control returns the new node's ID, with -1 meaning no node was created. On success
        /// the node is read back through GetGroupNode, so the result reflects what the control
        /// stored, and it can still be null if that read returns an empty string. ParentID is
        /// narrowed to short, so negative values reach the control.
        /// </summary>
        public static GroupVO CreateGroupNode(AxVIZCore3D ctrl, GroupType GroupType, int ParentID, string Title)
        {
            int nGroupNodeID = ctrl.CreateGroupNode(Title, (ushort)(int)GroupType, (short)ParentID);
            if (nGroupNodeID == -1) return null;
            else return GetGroupNode(ctrl, nGroupNodeID);
        }
        public static bool RenameGroupNode(AxVIZCore3D ctrl, int ID, string Title)
        {
            // True only when the control replies 1.
            return ctrl.RenameGroupNode((ushort)ID, Title) == 1 ? true : false;
        }
        public static void DeleteGroupNode(AxVIZCore3D ctrl, int ID)
        {
            ctrl.DeleteGroupNode((ushort)ID);
        }
        public static void DeleteAllGroupNode(AxVIZCore3D ctrl)
        {
            ctrl.DeleteAllGroupNode();
        }
        public static int GetGroupNodeCount(AxVIZCore3D ctrl)
        {
            return ctrl.GetGroupNodeCount();
        }
        public static GroupVO GetGroupNode(AxVIZCore3D ctrl, int ID)
        {
            string group = ctrl.GetGroupNode((ushort)ID);
            // A null or empty reply means there is nothing to parse and yields null instead of a
            // GroupVO.
            if (string.IsNullOrEmpty(group)) return null;
            else return new GroupVO(group);
        }
        /// <summary>
        /// Only the group ID is passed; no list of model nodes is given by the caller.
        /// </summary>
        public static void AddModelNodeToGroupNode(AxVIZCore3D ctrl, int ID)
        {
            ctrl.AddModelNodeToGroupNode((ushort)ID);
        }
        public static void DeleteAllModelNodeFromGroupNode(AxVIZCore3D ctrl, int ID)
        {
            ctrl.DeleteAllModelNodeFromGroupNode((ushort)ID);
        }
        /// <summary>
        /// Each non-empty row becomes one GroupVO; an empty reply gives an empty list, not null.
        /// </summary>
        public static List<GroupVO> GetAllGroups(AxVIZCore3D ctrl)
        {
            List<GroupVO> groups = new List<GroupVO>();
            string data = ctrl.GetAllGroups();
            string[] strArr = GetRowData(data);
            for (int i = 0; i < strArr.Length; i++)
            {
                if (!string.IsNullOrEmpty(strArr[i]))
                    groups.Add(new GroupVO(strArr[i]));
            }

            return groups;
        }
        /// <summary>
        /// Same row parsing as GetAllGroups, building one NodeVO per non-empty row for group ID.
        /// </summary>
        public static List<NodeVO> GetModelNodeFromGroupNode(AxVIZCore3D ctrl, int ID)
        {
            List<NodeVO> nodes = new List<NodeVO>();
            string data = ctrl.GetModelNodeFromGroupNode((ushort)ID);
            string[] strArr = GetRowData(data);
            for (int i = 0; i < strArr.Length; i++)
            {
                if (!string.IsNullOrEmpty(strArr[i]))
                    nodes.Add(new NodeVO(strArr[i]));
            }

            return nodes;
        }

        public static void ShowGroupModelNode(AxVIZCore3D ctrl, int ID, bool bShow)
        {
            // Sends bShow as 1 or 0 for every model node of the group at once.
            ctrl.ShowGroupModelNode((ushort)ID, bShow ? (ushort)1 : (ushort)0);
        }
        public static void SelectGroupModelNode(AxVIZCore3D ctrl, int ID)
        {
            ctrl.SelectGroupModelNode((ushort)ID);
        }
        public static void HideDeselectModelNodeFromGroupNode(AxVIZCore3D ctrl, int ID)
        {
            ctrl.HideDeselectModelNodeFromGroupNode((ushort)ID);
        }
        /// <summary>
        /// Both ID and Index are narrowed to ushort, so Index must lie in 0..65535.
        /// </summary>
        public static void MoveGroupNode(AxVIZCore3D ctrl, int ID, int Index)
        {
            ctrl.MoveGroupNode((ushort)ID, (ushort)Index);
        }
        /// <summary>
        /// Unlike MoveGroupNode, the new parent ID and the index are sent as short, so negative
        /// values reach the control, while the moved node's ID goes as ushort. The new parent comes
        /// before the node ID in both this signature and the control call.
        /// </summary>
        public static void ChangeParentGroupNode(AxVIZCore3D ctrl, int NewParentId, int ID, int Index)
        {
            ctrl.ChangeParentGroupNode((short)NewParentId, (ushort)ID, (short)Index);
        }
        /// <summary>
        /// Each SortType is passed as its ushort value, the type order first and then the name
        /// order.
        /// </summary>
        public static void SetGroupNodeSort(AxVIZCore3D ctrl, SortType TypeAsc, SortType NameAsc)
        {
            ctrl.SetGroupNodeSort((ushort)TypeAsc, (ushort)NameAsc);
        }

        #endregion

        #region Key Animation

        public static void DeleteAllAniKey(AxVIZCore3D ctrl)
        {
            ctrl.DeleteAllAniKey();
        }
        public static void DeleteAniKey(AxVIZCore3D ctrl, int ID)
        {
            // Key-animation methods pass IDs and times through unchanged as int and float; only
            // bools are converted, to 1 or 0.
            ctrl.DeleteAniKey(ID);
        }
        public static void MoveAniKey(AxVIZCore3D ctrl, int ID, float fTime)
        {
            // Moves key ID to fTime; the time is passed through unchanged.
            ctrl.MoveAniKey(ID, fTime);
        }
        public static int GetAniKeyNum(AxVIZCore3D ctrl)
        {
            return ctrl.GetAniKeyNum();
        }
        public static void SetAniKeyAnimationTimeLength(AxVIZCore3D ctrl, float fTimeLength)
        {
            ctrl.SetAniKeyAnimationTimeLength(fTimeLength);
        }
        public static float GetAniKeyAnimationTimeLength(AxVIZCore3D ctrl)
        {
            return ctrl.GetAniKeyAnimationTimeLength();
        }
        /// <summary>
        /// Returns the ID the control assigns to the new key. bUseCamera and bUseModel are sent as
        /// 1 or 0 flags.
        /// </summary>
        public static int CreateAniKey(AxVIZCore3D ctrl, float lTime, bool bUseCamera, bool bUseModel)
        {
            return ctrl.CreateAniKey(lTime, bUseCamera ? (ushort)1 : (ushort)0, bUseModel ? (ushort)1 : (ushort)0);
        }
        public static int CreateMakerAniKey(AxVIZCore3D ctrl, float fTime, string strTitle)
        {
            // Returns the control's ID for the new marker key created at fTime with strTitle.
            return ctrl.CreateMakerAniKey(fTime, strTitle);
        }
        public static void SetAniKeyTitle(AxVIZCore3D ctrl, int nID, string strTitle)
        {
            ctrl.SetAniKeyTitle(nID, strTitle);
        }
        public static void GetAniKeyData(AxVIZCore3D ctrl, int ID)
        {
            ctrl.GetAniKeyData(ID);
        }
        public static void StartAniKeyAnimation(AxVIZCore3D ctrl, bool bUseStartCurrentPosition, float fStartTime)
        {
            // bUseStartCurrentPosition is sent as 1 or 0 together with fStartTime.
            ctrl.StartAniKeyAnimation(bUseStartCurrentPosition ? (ushort)1 : (ushort)0, fStartTime);
        }
        public static float GetAniKeyAnimationCurrentTime(AxVIZCore3D ctrl)
        {
            return ctrl.GetAniKeyAnimationCurrentTime();
        }
        public static float PauseAniKeyAnimation(AxVIZCore3D ctrl)
        {
            // Returns the float the control reports when pausing.
            return ctrl.PauseAniKeyAnimation();
        }
        public static void SetCurrentAniKeyAnimation(AxVIZCore3D ctrl, float fTime)
        {
            ctrl.SetCurrentAniKeyAnimation(fTime);
        }
        public static void SetCurrentAniKeyAnimationList(AxVIZCore3D ctrl, float fTime)
        {
            ctrl.SetCurrentAniKeyAnimationList(fTime);
        }
        public static void SetCurrentAniKeyAnimationByID(AxVIZCore3D ctrl, int ID)
        {
            ctrl.SetCurrentAniKeyAnimationByID(ID);
        }
        public static void SetAniKeyAnimationUseCameraKeyMode(AxVIZCore3D ctrl, bool bUseCameraKey)
        {
            ctrl.SetAniKeyAnimationUseCameraKeyMode(bUseCameraKey ? (ushort)1 : (ushort)0);
        }
        public static bool GetAniKeyAnimationUseCameraKeyMode(AxVIZCore3D ctrl)
        {
            // True only for a reply of exactly 1.
            return ctrl.GetAniKeyAnimationUseCameraKeyMode() == 1 ? true : false;
        }
        public static void SetAniKeyAnimationUseModelKeyMode(AxVIZCore3D ctrl, bool bUseModelKey)
        {
            ctrl.SetAniKeyAnimationUseModelKeyMode(bUseModelKey ? (ushort)1 : (ushort)0);
        }
        public static bool GetAniKeyAnimationUseModelKeyMode(AxVIZCore3D ctrl)
        {
            return ctrl.GetAniKeyAnimationUseModelKeyMode() == 1 ? true : false;
        }
        public static void SetAniKeyAnimationRepeatMode(AxVIZCore3D ctrl, bool bRepeat)
        {
            ctrl.SetAniKeyAnimationRepeatMode(bRepeat ? (ushort)1 : (ushort)0);
        }
        public static bool GetAniKeyAnimationRepeatMode(AxVIZCore3D ctrl)
        {
            // True only for a reply of exactly 1, like the other mode getters here.
            return ctrl.GetAniKeyAnimationRepeatMode() == 1 ? true : false;
        }
        public static string GetAnimationMarkerDataString(AxVIZCore3D ctrl)
        {
            return ctrl.GetAnimationMarkerDataString();
        }
        public static string GetAnimationModelDataString(AxVIZCore3D ctrl)
        {
            return ctrl.GetAnimationModelDataString();
        }
        public static string GetAnimationCameraDataString(AxVIZCore3D ctrl)
        {
            return ctrl.GetAnimationCameraDataString();
        }
        public static bool SaveAnimation(AxVIZCore3D ctrl, string strFilePath, int nWidth, int nHeight)
        {
            // Unlike the Is… getters, any nonzero reply counts as success here. Width and height
            // are narrowed to ushort, so they must lie in 0..65535.
            return ctrl.SaveAnimation(strFilePath, (ushort)nWidth, (ushort)nHeight) == 0 ? false : true;
        }
        public static bool SaveAVIAvatarPath(AxVIZCore3D ctrl, string strFilePath, int nWidth, int nHeight, bool bCurrentSize)
        {
            // bCurrentSize is passed as a bool, not as a 1 or 0 flag. Any nonzero reply counts as
            // success.
            return ctrl.SaveAVIAvatarPath(strFilePath, (ushort)nWidth, (ushort)nHeight, bCurrentSize) == 0 ? false : true;
        }
        public static void SetSimulationCommentStyle(AxVIZCore3D ctrl, FontSize fontSize, Color fontColor)
        {
            // The colour goes through GetOleColor instead of the 0..1 float channels used by the
            // selection-box setters. The font size is sent as its ushort value.
            ctrl.SetSimulationCommentStyle((ushort)fontSize, GetOleColor(fontColor));
        }

        #endregion

        #region Key Animation (2D)

        public static int CreateNewAniKayAnimation(AxVIZCore3D ctrl, string Title)
        {
            // The control's return value is cast to int and handed back as the new animation's ID.
            return (int)ctrl.CreateNewAniKayAnimation(Title);
        }
        public static int CreateNewAniKeyGroupAnimation(AxVIZCore3D ctrl, string Title)
        {
            // The animation must be created first to obtain its ID, which is then flagged as a
            // group animation with the value 1.
            int id = (int)ctrl.CreateNewAniKayAnimation(Title);
            ctrl.SetAniKeyAnimationGroupAnimation(id, (ushort)1);
            return id;
        }
        public static int GetAniKeyAnimationNumber(AxVIZCore3D ctrl)
        {
            return ctrl.GetAniKeyAnimationNumber();
        }
        public static string GetAniKeyAnimationTitle(AxVIZCore3D ctrl, int ID)
        {
            return ctrl.GetAniKeyAnimationTitle(ID);
        }
        public static void SetAniKeyAnimationTitle(AxVIZCore3D ctrl, int ID, string Title)
        {
            ctrl.SetAniKeyAnimationTitle(ID, Title);
        }
        public static void SelectAniKeyAnimation(AxVIZCore3D ctrl, int ID)
        {
            ctrl.SelectAniKeyAnimation(ID);
        }
        public static void DeleteAniKeyAnimation(AxVIZCore3D ctrl, int ID)
        {
            ctrl.DeleteAniKeyAnimation(ID);
        }
        public static void DeleteAllAniKeyAnimation(AxVIZCore3D ctrl)
        {
            ctrl.DeleteAllAniKeyAnimation();
        }
        public static int GetAniKeyAnimationIndex(AxVIZCore3D ctrl, int ID)
        {
            // GetAniKeyAnimationIndex and GetAniKeyAnimationID convert between an animation's ID
            // and its position, which are separate numbers.
            return ctrl.GetAniKeyAnimationIndex(ID);
        }
        public static int GetAniKeyAnimationID(AxVIZCore3D ctrl, int Index)
        {
            return ctrl.GetAniKeyAnimationID(Index);
        }
        public static string GetAnimationInfo(AxVIZCore3D ctrl, int ID)
        {
            return ctrl.GetAnimationInfo(ID);
        }
        public static void UseAniKeyAnimationShowEffect(AxVIZCore3D ctrl, bool Use)
        {
            ctrl.UseAniKeyAnimationShowEffect(Use ? (ushort)1 : (ushort)0);
        }
        public static bool GetAniKeyAnimationShowEffect(AxVIZCore3D ctrl)
        {
            // Any nonzero reply counts as on, unlike the Is… getters, which require exactly 1.
            return ctrl.GetAniKeyAnimationShowEffect() == 0 ? false : true;
        }
        public static void SetAniKeyAnimationShowEffectTimeLength(AxVIZCore3D ctrl, float SecondLength)
        {
            ctrl.SetAniKeyAnimationShowEffectTimeLength(SecondLength);
        }
        public static float GetAniKeyAnimationShowEffectTimeLength(AxVIZCore3D ctrl)
        {
            return ctrl.GetAniKeyAnimationShowEffectTimeLength();
        }
        public static void SetAniKeyAnimationShowEffectMoveLength(AxVIZCore3D ctrl, float MoveLength)
        {
            ctrl.SetAniKeyAnimationShowEffectMoveLength(MoveLength);
        }
        public static float GetAniKeyAnimationShowEffectMoveLength(AxVIZCore3D ctrl)
        {
            return ctrl.GetAniKeyAnimationShowEffectMoveLength();
        }
        public static void SetAniKeyAnimationShowEffectMoveAxis(AxVIZCore3D ctrl, Axis axis)
        {
            // The Axis enum is sent as its ushort value.
            ctrl.SetAniKeyAnimationShowEffectMoveAxis((ushort)axis);
        }
        public static Axis GetAniKeyAnimationShowEffectMoveAxis(AxVIZCore3D ctrl)
        {
            // The reply is cast straight to Axis with no check that it is a defined member.
            return (Axis)ctrl.GetAniKeyAnimationShowEffectMoveAxis();
        }
        public static void ReadAniKeyAnimationFromFile(AxVIZCore3D ctrl, string strFileName)
        {
            ctrl.ReadAniKeyAnimationFromFile(strFileName);
        }
        public static void WriteAniKeyAnimationFile(AxVIZCore3D ctrl, string strFileName)
        {
            ctrl.WriteAniKeyAnimationFile(strFileName);
        }
        public static void ReadAndAddAniKeyAnimationFromFile(AxVIZCore3D ctrl, string strFileName)
        {
            ctrl.ReadAndAddAniKeyAnimationFromFile(strFileName);
        }
        public static void WriteAniKeyAnimationSelection(AxVIZCore3D ctrl, string strFileName, string strIDArr, int nIdListNum)
        {
            // strIDArr is passed as a ready-made string, and nIdListNum, narrowed to ushort, as
            // its count. Neither is checked against the other here.
            ctrl.WriteAniKeyAnimationSelection(strFileName, strIDArr, (ushort)nIdListNum);
        }

        #endregion

        #region Group-wide

        public static int CreateGroupBySelection(AxVIZCore3D ctrl, string strTitle, string strDescription)
        {
            // Returns the control's ID for the new group unchanged, with no sentinel mapped.
            int nRetID = ctrl.CreateGroupBySelection(strTitle, strDescription);

            return nRetID;
        }

        public static int CreateGroupByNodeIndex(AxVIZCore3D ctrl, int[] nNodeIndexes, int nNodeNum, string strTitle, string strDescription)
        {
            // Joins nNodeIndexes into one DataSplitter-separated string, e.g. {3, 7, 9} becomes 3,
            // splitter, 7, splitter, 9 with no leading or trailing splitter. An empty array leaves
            // the string empty.
            string datalst = string.Empty;
            for (int i = 0; i < nNodeIndexes.Length; i++)
            {
                int idx = nNodeIndexes[i];

                // The first index is written without a separator, so the splitter appears only
                // between entries.
                if (i == 0)
                {
                   datalst += idx.ToString();
                }
                else 
                {
                    datalst += (DataSplitter.ToString() + idx.ToString());
                }

            }

            // nNodeNum is sent as given, cast to uint, as the count; it is not taken from the
            // array length.
            int nRetID = ctrl.CreateGroupByNodeIndex(datalst, (uint)nNodeNum, strTitle, strDescription);

            return nRetID;
        }

        /// <summary>
        /// Null entries in listNodes are skipped, and the count sent is the number of indices kept,
        /// so the string and the count agree. For example, a node with Index 4, a null and a node
        /// with Index 8 give 4, splitter, 8 and a count of 2.
        /// </summary>
        public static int CreateGroupByNodeList(AxVIZCore3D ctrl, List<NodeVO> listNodes, string strTitle, string strDescription)
        {
            // Any exception, including a NullReferenceException from a null listNodes or one
            // thrown by the control call, is turned into -1.
            try
            {
                List<int> nodeIdx = new List<int>();
                for (int i = 0; i < listNodes.Count; i++)
			    {
                    if (listNodes[i] != null)
                    {
                        nodeIdx.Add(listNodes[i].Index);
                    }
			    }

                // string.Join formats each int with ToString, giving the same layout as the loop
                // in CreateGroupByNodeIndex.
                string nodes = string.Join(DataSplitter.ToString(), nodeIdx);

                int nRetID = ctrl.CreateGroupByNodeIndex(nodes, (uint)nodeIdx.Count, strTitle, strDescription);

                return nRetID;
            }
            catch (Exception)
            {
                return -1;
            }

           
        }

        /// <summary>
        /// Creates the group with an empty description.
        /// </summary>
        public static int CreateGroupByNodeList(AxVIZCore3D ctrl, List<NodeVO> listNodes, string strTitle)
        {
            // Also returns -1 on any exception, since it calls the four-argument overload.
            return CreateGroupByNodeList(ctrl, listNodes, strTitle, string.Empty);
        }

        #endregion
    }
}
