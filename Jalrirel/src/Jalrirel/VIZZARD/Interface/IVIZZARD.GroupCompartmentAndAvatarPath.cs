/*
 * Static wrappers that drive an AxVIZCore3D 3D control, each taking the control as its first
 * argument and holding no state of its own. They cover node groups and their animation keys, cable
 * items, compartments, authority settings, avatar paths, and view or image queries. Going in, .NET
 * values are converted to the control's types: bools become ushort 1 or 0, Colors become OLE color
 * integers, and node lists or number lists become arrays or DataSplitter-joined strings. Coming
 * back, delimited replies are split with GetRowData (RowSplitter) or GetColumnData (DataSplitter)
 * and parsed into numbers, Rectangles or value objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using AxVIZCore3DLib;
using System.Drawing;
using Jalrirel.VIZZARD.Interface;
using PeldaNo;

namespace Jalrirel.VIZZARD.Interface
{
    public sealed partial class IVIZZARD
    {
        #region Group class functions
        /// <summary>
        /// Collects the Index of each non-null NodeVO and passes the array, title and description
        /// to the control, returning its result unchanged. Any exception from the loop or the call,
        /// including one caused by a null list, is swallowed and returned as -1, the same value as
        /// a -1 result from the control. Example: nodes with Index 3, null and 7 send {3, 7}.
        /// </summary>
        public static int CreateGroupByNodeIndexArray(AxVIZCore3D ctrl, List<NodeVO> listNodes, string strTitle, string strDescription)
        {
            try
            {
                List<int> indexes = new List<int>();
                for (int i = 0; i < listNodes.Count; i++)
                {
                    if (listNodes[i] != null)
                    {
                        indexes.Add(listNodes[i].Index);
                    }
                }

                int result = ctrl.CreateGroupByNodeIndexArray(indexes.ToArray(), strTitle, strDescription);
                return result;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Creates the group with an empty description.
        /// </summary>
        public static int CreateGroupByNodeIndexArray(AxVIZCore3D ctrl, List<NodeVO> listNodes, string strTitle)
        {
            return CreateGroupByNodeIndexArray(ctrl, listNodes, strTitle, string.Empty);
        }

        public static void DeleteGroup(AxVIZCore3D ctrl, int nGroupID)
        {
            ctrl.DeleteGroup(nGroupID);
        }

        /// <summary>
        /// Unlike UpdateGroupNodes, which builds the id string and count itself, here both come
        /// from the caller and are passed on without checking that they agree.
        /// </summary>
        public static void AddGroupNodes(AxVIZCore3D ctrl, int nGroupID, string strAddGroupIDs, int nIdListNum)
        {
            ctrl.AddGroupNodes(nGroupID, strAddGroupIDs, nIdListNum);
        }

        /// <summary>
        /// Maps every entry to its Index with no null check and no try/catch, so a null entry or a
        /// failing control call throws to the caller. Returns false only when the control returns
        /// exactly -1; any other value, including other negatives, counts as success.
        /// </summary>
        public static bool AddGroupNodesByNodeIndexes(AxVIZCore3D ctrl, int nGroupID, List<NodeVO> listNodeIndexes)
        {
            List<int> nodeIndexes = new List<int>();
            for (int i = 0; i < listNodeIndexes.Count; i++)
            {
                nodeIndexes.Add(listNodeIndexes[i].Index);
            }

            int nRes = ctrl.AddGroupNodesByIndexArray(nGroupID, nodeIndexes.ToArray());
            return nRes == -1 ? false : true;
        }

        /// <summary>
        /// Sends the same indexes as UpdateGroupNodesByArray, but as one string joined with
        /// DataSplitter plus the element count. Example: indexes 3, 7, 9 become "3", DataSplitter,
        /// "7", DataSplitter, "9" with count 3; an empty list sends an empty string and 0.
        /// </summary>
        public static bool UpdateGroupNodes(AxVIZCore3D ctrl, int nGroupID, List<NodeVO> listNodeIndexes)
        {
            List<int> nodeIndexes = new List<int>();
            for (int i = 0; i < listNodeIndexes.Count; i++)
            {
                nodeIndexes.Add(listNodeIndexes[i].Index);
            }

            string strAddGroupIDs = string.Join(IVIZZARD.DataSplitter.ToString(), nodeIndexes);
            int nRes = ctrl.UpdateGroupNodes(nGroupID, strAddGroupIDs, nodeIndexes.Count);
            return nRes == -1 ? false : true;
        }

        /// <summary>
        /// Passes the indexes as an int array and maps a result of -1 to false, like the other
        /// group updates.
        /// </summary>
        public static bool UpdateGroupNodesByArray(AxVIZCore3D ctrl, int nGroupID, List<NodeVO> listNodeIndexes)
        {
            List<int> nodeIndexes = new List<int>();
            for (int i = 0; i < listNodeIndexes.Count; i++)
            {
                nodeIndexes.Add(listNodeIndexes[i].Index);
            }

            int nRes = ctrl.UpdateGroupNodesByArray(nGroupID, nodeIndexes.ToArray());
            return nRes == -1 ? false : true;
        }
        #endregion

        #region Group Animation
        /// <summary>
        /// Only a reply of exactly 1 gives true; 0, 2 or any other value gives false. The cable and
        /// compartment queries below instead treat every non-zero reply as true.
        /// </summary>
        public static bool IsAnimationGroup(AxVIZCore3D ctrl, int nID)
        {
            return (ctrl.IsGroupAnimationByID(nID) == 1 ? true : false);
        }

        public static string GetAnimationGroupModelDataString(AxVIZCore3D ctrl)
        {
            return ctrl.GetAnimationGroupModelDataString();
        }

        /// <summary>
        /// nType is narrowed to ushort without a check, so in an unchecked context 70000 arrives as
        /// 4464 and -1 as 65535. The three date strings are passed on without parsing.
        /// </summary>
        public static void SetAnimationGroupSubData(AxVIZCore3D ctrl, int nID, int nType, string strStartDate, string strCheckDate, string strEndDate)
        {
            ctrl.SetAnimationGroupSubData(nID, (ushort)nType, strStartDate, strCheckDate, strEndDate);
        }

        /// <summary>
        /// Fills the caller's vo in place from a DataSplitter-separated reply: field 0 is the type
        /// index, and fields 1 to 3 are the start, checked and end dates. The split runs before the
        /// try, so only indexing and parsing failures are swallowed. Fields are assigned in order,
        /// so a failure on field 2 leaves nTypeIndex and StartDate updated and the remaining fields
        /// as they were.
        /// </summary>
        public static void GetAnimationGroupSubData(AxVIZCore3D ctrl, int nID, Animation2VO vo)
        {        
            string strResult = ctrl.GetAnimationGroupSubData(nID);
            string[] retArray = GetColumnData(strResult);

            try
            {
                vo.nTypeIndex = Convert.ToInt32(retArray[0]);
                vo.StartDate = Convert.ToDateTime(retArray[1]);
                vo.CheckedDate = Convert.ToDateTime(retArray[2]);
                vo.EndDate = Convert.ToDateTime(retArray[3]);

                // This method only ever sets bSetPeriod to true. An end date in year 1900 or
                // earlier, such as DateTime.MinValue in year 1, leaves the flag at whatever vo
                // already held.
                if (vo.EndDate.Year > 1900) vo.bSetPeriod = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// nSequence is narrowed to ushort unchecked, the same as nType in
        /// SetAnimationGroupSubData.
        /// </summary>
        public static void SetAnimationKeySubData(AxVIZCore3D ctrl, int nID, string strScheduleDate, int nSequence)
        {
            ctrl.SetAnimationKeySubData(nID, strScheduleDate, (ushort)nSequence);
        }

        /// <summary>
        /// Returns zero, one or two strings. A null or empty reply gives an empty list; otherwise
        /// the first two DataSplitter fields are returned. A one-field reply gives a one-element
        /// list, because the failing second index is caught. Fields after the second are ignored.
        /// </summary>
        public static List<string> GetAnimationKeySubData(AxVIZCore3D ctrl, int nID)
        {
            List<string> strResult = new List<string>();
            string aniKey = ctrl.GetAnimationKeySubData(nID);
            if (string.IsNullOrEmpty(aniKey))
                return strResult;
            string[] retArray = GetColumnData(aniKey);

            try
            {
                strResult.Add(retArray[0]);
                strResult.Add(retArray[1]);
            }
            catch (Exception)
            {
            }

            return strResult;
        }

        public static void SetAniKeyActivate(AxVIZCore3D ctrl, int nID, bool bActivate)
        {
            ctrl.SetAniKeyActivate(nID, bActivate ? (ushort)1 : (ushort)0);
        }

        public static void SelectGroup(AxVIZCore3D ctrl, int nID)
        {
            ctrl.SelectGroup(nID);
        }

        public static void MultipleSelectGroup(AxVIZCore3D ctrl, int[] nIDs)
        {
            ctrl.MultipleSelectGroup(nIDs);
        }

        /// <summary>
        /// Returns the control's raw string without parsing it. If the reply is
        /// DataSplitter-separated, ToIntList(string) or ToIntArray(string) can turn it into
        /// numbers.
        /// </summary>
        public static string GetGroupNodeIndexes(AxVIZCore3D ctrl, int nID)
        {
            return ctrl.GetGroupNodeIndex(nID);
        }
        
        public static string GetGroupNodeNames(AxVIZCore3D ctrl, int nID)
        {
            return ctrl.GetGroupNodeNames(nID);
        }

        public static void ViewFocusGroup(AxVIZCore3D ctrl, int nID, bool bZoom, bool bAni)
        {
            // bZoom and bAni are each converted to 1 or 0.
            ctrl.ViewFocusGroup(nID, bZoom ? (ushort)1 : (ushort)0, bAni ? (ushort)1 : (ushort)0);
        }

        public static void SetPivotByGroup(AxVIZCore3D ctrl, int nID)
        {
            ctrl.SetPivotByGroup(nID);            
        }

        /// <summary>
        /// Converts the six bool flags to 1 or 0 and both colors through GetOleColor, then returns
        /// the control's result. groupID is passed as an int here, while UpdateGroupAniKey narrows
        /// it to ushort.
        /// </summary>
        public static int AddGroupAniKey(AxVIZCore3D ctrl, float fTime, int groupID, bool bShowkey, bool bHideKey, bool bChangeColorKey,
            bool bBlinkColorKey, float fShowHideEffectSecondLength, float fShowHideEffectMoveLength, string strAxis,
            float fChangeColorEffectSecondLength, bool bChangeColorEffectRestoreSrcColor,
            Color colChangeColorEffectColor, float fBlinkColorEffectSecondLength, bool bBlinkColorEffectRestoreState,
            Color colBlinkColorEffectColor, string strTitle)
        {
            return ctrl.AddGroupAniKey(fTime, groupID, bShowkey ? (ushort)1 : (ushort)0, bHideKey ? (ushort)1 : (ushort)0,
                bChangeColorKey ? (ushort)1 : (ushort)0, bBlinkColorKey ? (ushort)1 : (ushort)0, fShowHideEffectSecondLength,
                fShowHideEffectMoveLength, strAxis, fChangeColorEffectSecondLength,
                bChangeColorEffectRestoreSrcColor ? (ushort)1 : (ushort)0,
                IVIZZARD.GetOleColor(colChangeColorEffectColor), fBlinkColorEffectSecondLength,
                bBlinkColorEffectRestoreState ? (ushort)1 : (ushort)0, IVIZZARD.GetOleColor(colBlinkColorEffectColor), strTitle);
        }

        public static void UpdateGroupAniKey(AxVIZCore3D ctrl, int nID, float fTime, int groupID, bool bShowkey, bool bHideKey, bool bChangeColorKey,
            bool bBlinkColorKey, float fShowHideEffectSecondLength, float fShowHideEffectMoveLength, string strAxis,
            float fChangeColorEffectSecondLength, bool bChangeColorEffectRestoreSrcColor,
            Color colChangeColorEffectColor, float fBlinkColorEffectSecondLength, bool bBlinkColorEffectRestoreState,
            Color colBlinkColorEffectColor, string strTitle)
        {
            // nID and groupID are narrowed to ushort without a range check, so negative values and
            // values above 65535 wrap. All other arguments are converted the same way as in
            // AddGroupAniKey.
            ctrl.UpdateGroupAniKey((ushort)nID, fTime, (ushort)groupID, bShowkey ? (ushort)1 : (ushort)0, bHideKey ? (ushort)1 : (ushort)0,
                bChangeColorKey ? (ushort)1 : (ushort)0, bBlinkColorKey ? (ushort)1 : (ushort)0, fShowHideEffectSecondLength,
                fShowHideEffectMoveLength, strAxis, fChangeColorEffectSecondLength,
                bChangeColorEffectRestoreSrcColor ? (ushort)1 : (ushort)0,
                IVIZZARD.GetOleColor(colChangeColorEffectColor), fBlinkColorEffectSecondLength,
                bBlinkColorEffectRestoreState ? (ushort)1 : (ushort)0, IVIZZARD.GetOleColor(colBlinkColorEffectColor), strTitle);
        }

        public static void SetAniKeyComment(AxVIZCore3D ctrl, int nKeyID, string strComment)
        {
            // A comment longer than 250 characters is cut to its first 250, so a 300-character
            // comment loses its last 50; shorter comments pass through unchanged.
            if (strComment.Length > 250)
                 strComment = strComment.Substring(0, 250);
            ctrl.SetAniKeyComment(nKeyID, strComment);
        }

        public static string GetAniKeyComment(AxVIZCore3D ctrl, int nKeyID)
        {
            return ctrl.GetAniKeyComment(nKeyID);
        }

        public static void SetChangeColorGroupAnimationParts(AxVIZCore3D ctrl, bool bChange)
        {
            ctrl.SetChangeColorGroupAnimationParts(bChange);
        }

        public static void SetColorGroupAnimation(AxVIZCore3D ctrl, Color col)
        {
            // Each 0-255 channel is scaled to 0.0-1.0: R=255 gives 1.0, 128 gives about 0.502 and
            // 0 gives 0.0. Alpha is not sent.
            ctrl.SetColorGroupAnimation(Convert.ToSingle(col.R) / 255.0f, Convert.ToSingle(col.G) / 255.0f, Convert.ToSingle(col.B) / 255.0f);
        }

        public static void SetShowAnimationMoveLine(AxVIZCore3D ctrl, bool bShow)
        {
            ctrl.SetShowAnimationMoveLine((ushort)(bShow == true ? 1 : 0));
        }

        public static bool GetShowAnimationMoveLine(AxVIZCore3D ctrl)
        {
            return false;
        }

        public static void UseCableItemDepthTest(AxVIZCore3D ctrl, bool Use)
        {
            ctrl.UseCableItemDepthTest(Use == true ? (ushort)1 : (ushort)0);
        }

        public static bool IsUseCableItemDepthTest(AxVIZCore3D ctrl)
        {
            // Any non-zero reply counts as true, unlike IsAnimationGroup, which accepts only 1.
            return (ctrl.IsUseCableItemDepthTest() == 0 ? false : true);
        }

        public static void DeleteCableItem(AxVIZCore3D ctrl, int ID)
        {
            // Like the other cable item calls, the id is narrowed to ushort without a range check.
            ctrl.DeleteCableItem((ushort)ID);
        }

        public static void DeleteCableItemByGroupID(AxVIZCore3D ctrl, int GroupId)
        {
            ctrl.DeleteCableItemByGroupID((ushort)GroupId);
        }

        public static void DeleteAllCableItem(AxVIZCore3D ctrl)
        {
            ctrl.DeleteAllCableItem();
        }

        public static void ShowCableItem(AxVIZCore3D ctrl, int ID, bool Show)
        {
            ctrl.ShowCableItem((ushort)ID, Show == true ? (ushort)1 : (ushort)0);
        }

        public static void ShowCableItemByGroupID(AxVIZCore3D ctrl, int GroupId, bool Show)
        {
            ctrl.ShowCableItemByGroupID((ushort)GroupId, Show == true ? (ushort)1 : (ushort)0);
        }

        public static void ShowAllCableItem(AxVIZCore3D ctrl, bool Show)
        {
            ctrl.ShowAllCableItem(Show == true ? (ushort)1 : (ushort)0);
        }

        public static int AddCableItem(AxVIZCore3D ctrl, int GroupId, Color LineColor, CableShapeTypes ShapeType, float Radius, float fSize,
        bool Show, int LineCount, List<int> VertexCounts, List<float> VertexPoints)
        {
            // GroupId, ShapeType and LineCount are narrowed to ushort, and the color goes through
            // GetOleColor. Both lists are flattened by ConvertToString into DataSplitter-joined
            // strings: VertexCounts {2, 3} becomes "2", DataSplitter, "3". LineCount is sent as
            // given and is not compared with VertexCounts.
            return ctrl.AddCableItem((ushort)GroupId, GetOleColor(LineColor), (ushort)ShapeType, Radius, fSize, Show == true ? (ushort)1 : (ushort)0,
                (ushort)LineCount, ConvertToString(VertexCounts), ConvertToString(VertexPoints));
        }

        public static string[] GetRowData(string str)
        {
            // string.Split keeps empty fields, so a trailing RowSplitter yields a final empty
            // string; the list readers below skip those rows.
            return str.Split(RowSplitter);
        }

        public static string[] GetColumnData(string str)
        {
            // Splits on DataSplitter and keeps empty fields, unlike ToIntList(string) and
            // ToIntArray(string), which drop them.
            return str.Split(DataSplitter);
        }

        public static uint GetOleColor(Color color)
        {
            // Known system colors go through ToWin32, which yields their current RGB value; ToOle
            // would instead encode them as a system-color reference. Other colors become
            // 0x00BBGGRR with alpha dropped: red (255, 0, 0) gives 0x000000FF = 255, and blue
            // gives 0x00FF0000.
            if (color.IsSystemColor)
                return (uint)ColorTranslator.ToWin32(color);
            else
                return (uint)ColorTranslator.ToOle(color);
        }

        public static Color GetNetColor(uint color)
        {
            // For plain RGB values this reverses GetOleColor: the uint is reinterpreted as an int,
            // and FromOle reads the low byte as red, so 255 gives red. FromOle reads values in the
            // 0x80000000 range as system-color references.
            return ColorTranslator.FromOle((int)color);
        }

        public static List<int> ToIntList(string[] strArray)
        {
            return ConvertToIntList(strArray);
        }

        public static List<int> ToIntList(string str)
        {
            // Empty entries are removed before parsing, so an empty string gives an empty list and
            // doubled or trailing splitters are ignored. Any other non-numeric entry makes
            // Convert.ToInt32 throw a FormatException.
            string[] args = str.Split(new string[] { IVIZZARD.DataSplitter.ToString() }, System.StringSplitOptions.RemoveEmptyEntries);
            return ConvertToIntList(args);
        }

        private static List<int> ConvertToIntList(string[] strArray)
        {
            // Parses in input order; one bad entry aborts the whole conversion and no partial list
            // is returned.
            var items = new List<string>(strArray);
            return items.Select(i => Convert.ToInt32(i)).ToList();

        }

        public static int[] ToIntArray(string str)
        {
            // Uses the same splitting and empty-entry removal as ToIntList(string), but returns an
            // array.
            string[] args = str.Split(new string[] { IVIZZARD.DataSplitter.ToString() }, System.StringSplitOptions.RemoveEmptyEntries);
            return ConvertToIntArray(args);
        }

        public static int[] ToIntArray(string[] strArray)
        {
            // Entries are not filtered, so an empty string in strArray makes Convert.ToInt32 throw
            // a FormatException.
            return ConvertToIntArray(strArray);
        }

        private static int[] ConvertToIntArray(string[] strArray)
        {
            var items = new List<string>(strArray);
            return items.Select(i => Convert.ToInt32(i)).ToArray();
        }
        
        private static string ConvertToString(List<int> items)
        {
            // Writes the first item as is and prefixes each later item with DataSplitter. The
            // empty-string test works as a first-item flag because a formatted int is never empty.
            // Example: {5, 8, 13} gives "5", DataSplitter, "8", DataSplitter, "13"; an empty list
            // gives an empty string.
            string res = string.Empty;
            foreach (var item in items)
            {
                if (string.IsNullOrEmpty(res))
                    res = string.Format("{0}", item);
                else
                    res += string.Format("{0}{1}", IVIZZARD.DataSplitter.ToString(), item);
            }

            return res;
        }

        /// <summary>
        /// Each float is written with its fraction kept; 2.7 gives 2.7 and -2.7 gives -2.7.
        /// </summary>
        private static string ConvertToString(List<float> items)
        {
            // Uses the same first-item test as the int overload; a formatted float is never empty,
            // so only the first value is written without a leading DataSplitter.
            string res = string.Empty;
            foreach (var item in items)
            {
                if (string.IsNullOrEmpty(res))
                     res = string.Format("{0}", item);
                else
                       res += string.Format("{0}{1}", IVIZZARD.DataSplitter.ToString(), item);
            }

            return res;
        }
        #endregion

        #region Compartment function
        public static void ExportCompoartment(AxVIZCore3D ctrl, string file)
        {
            // The file path is passed to the control unchanged; this wrapper does not check the
            // path or the file.
            ctrl.ExportCompartment(file);
        }

        public static void ImportCompoartment(AxVIZCore3D ctrl, string file)
        {
            ctrl.ImportCompartment(file);
        }

        public static void ShowCompartmentIncludeModel(AxVIZCore3D ctrl, bool Show)
        {
            ctrl.SetShowCompartmentIncludeModel(Show ? (ushort)1 : (ushort)0);
        }

        public static bool IsShowCompartmentIncludeModel(AxVIZCore3D ctrl)
        {
            // Any non-zero reply counts as true; the matching setter sends 1 or 0.
            return ctrl.GetShowCompartmentIncludeModel() == 0 ? false : true;
        }

        public static void ShowCompartmentBox(AxVIZCore3D ctrl, bool Show)
        {
            ctrl.SetShowCompartmentBox(Show ? (ushort)1 : (ushort)0);
        }

        public static bool IsShowCompartmentBox(AxVIZCore3D ctrl)
        {
            return ctrl.GetShowCompartmentBox() == 0 ? false : true;
        }

        public static void EnableCompartmentFitScreen(AxVIZCore3D ctrl, bool Enable)
        {
            ctrl.SetEnableCompartmentFitScreen(Enable ? (ushort)1 : (ushort)0);
        }

        public static bool IsEnableCompartmentFitScreen(AxVIZCore3D ctrl)
        {
            return ctrl.GetEnableCompartmentFitScreen() == 0 ? false : true;
        }

        public static void SetGroupToCompartmentBox(AxVIZCore3D ctrl, int groupId, int boxId)
        {
            // groupId is narrowed to short here and in AddCompartmentGroup, but to ushort in the
            // other compartment calls. So 40000 arrives as -25536 here and as 40000 elsewhere.
            ctrl.SetGroupToCompartmentBox((short)groupId, (ushort)boxId);
        }

        public static bool IsExistCompartmentGroup(AxVIZCore3D ctrl, int groupId)
        {
            int res = ctrl.IsExistCompartmentGroup((ushort)groupId);
            return res == 0 ? false : true;
        }

        public static int AddCompartmentGroup(AxVIZCore3D ctrl, int groupId, string title)
        {
            int res = ctrl.AddCompartmentGroup((short)groupId, title);
            return res;
        }

        public static void DeleteCompartmentGroup(AxVIZCore3D ctrl, int groupId)
        {
            // This is the only compartment call that checks the id: it returns without calling the
            // control when CheckUshortValue rejects groupId.
            if (!CheckUshortValue(groupId))
                return;

            ctrl.DeleteCompartmentGroup((ushort)groupId);
        }

        public static void ShowCompartmentGroup(AxVIZCore3D ctrl, int groupId)
        {
            ctrl.ShowCompartmentGroup((ushort)groupId);
        }

        /// <summary>
        /// Splits the reply with RowSplitter, skips empty rows and parses each remaining row with
        /// the CompartmentGroupVO constructor, keeping the control's order. An empty reply gives an
        /// empty list.
        /// </summary>
        public static List<CompartmentGroupVO> GetCompartmentGroupList(AxVIZCore3D ctrl)
        {
            List<CompartmentGroupVO> list = new List<CompartmentGroupVO>();
            string res = ctrl.GetCompartmentGroupList();
            string[] rows = GetRowData(res);
            for (int i = 0; i < rows.Length; i++)
            {
                if (!string.IsNullOrEmpty(rows[i]))
                    list.Add(new CompartmentGroupVO(rows[i]));
            }

            return list;
        }

        /// <summary>
        /// Fetches and parses the full list on every call, then returns the first entry whose Id
        /// equals nID, or null if none matches. When Ids repeat, the earliest row wins.
        /// </summary>
        public static CompartmentGroupVO GetCompartmentGroupByID(AxVIZCore3D ctrl, int nID)
        {
            List<CompartmentGroupVO> list = new List<CompartmentGroupVO>();
            string res = ctrl.GetCompartmentGroupList();
            string[] rows = GetRowData(res);
            for (int i = 0; i < rows.Length; i++)
            {
                if (!string.IsNullOrEmpty(rows[i]))
                    list.Add(new CompartmentGroupVO(rows[i]));
            }

            for (int i = 0; i < list.Count; i++)
            {
                CompartmentGroupVO vo = list[i];
                if (vo.Id == nID)
                    return vo;
            }

            return null;
        }

        public static void EnableCompartmentTreeRefresh(AxVIZCore3D ctrl, bool Enable)
        {
            ctrl.EnableCompartmentTreeRefresh(Enable ? (ushort)1 : (ushort)0);
        }

        public static int GetSelectedCompartmentGroupId(AxVIZCore3D ctrl)
        {
            return ctrl.GetSelectedCompartmentGroupId();
        }

        /// <summary>
        /// Splits the reply with RowSplitter, not DataSplitter, and converts each field in order
        /// into a fixed six-slot array. A reply with fewer fields leaves the trailing slots at 0;
        /// for example, four fields fill data[0] to data[3].
        /// </summary>
        public static float[] GetCompartmentGroupInfo(AxVIZCore3D ctrl, int groupId)
        {
            string res = ctrl.GetCompartmentGroupInfo((ushort)groupId);
            string[] arr = GetRowData(res);
            float[] data = new float[6]; 
            for(int i=0; i<arr.Length; i++) {
                data[i] = Convert.ToSingle(arr[i]);
            }

            return data;
        }
        #endregion

        #region Authority
        public static ushort GetAuthorityFileCount(AxVIZCore3D ctrl)
        {
            return ctrl.GetAuthorityFileCount();
        }

        public static bool HasAuthority(AxVIZCore3D ctrl, string file)
        {
            return ctrl.HasAuthority(file) == 0 ? false : true;
        }

        public static void SetAuthority(AxVIZCore3D ctrl, bool setPwd, string pwd, bool setExpireDate, DateTime dtExpire)
        {
            // pwd and the date parts are sent even when their flags are false. Year, month and day
            // are narrowed to ushort, and the time of day in dtExpire is not sent.
            ctrl.SetAuthority(setPwd ? (ushort)1 : (ushort)0, pwd, setExpireDate ? (ushort)1 : (ushort)0,
                (ushort)dtExpire.Year, (ushort)dtExpire.Month, (ushort)dtExpire.Day);
        }

        public static void SetPassword(AxVIZCore3D ctrl, string Password)
        {
            ctrl.SetPassword(Password);
        }
        #endregion

        #region Avatar path
        public static void SetAvatarPathShowPath(AxVIZCore3D ctrl, bool bShow, bool bAll = true)
        {
            // bAll defaults to true; both flags are passed to the control unchanged.
            ctrl.SetAvatarPathShowPath(bShow, bAll);
        }

        public static bool IsShowAvatarPath(AxVIZCore3D ctrl)
        {
            return ctrl.IsShowAvatarPath();
        }

        public static int GetAvatarPathNum(AxVIZCore3D ctrl)
        {
            return ctrl.GetAvatarPathNum();
        }

        public static string GetAvatarPath(AxVIZCore3D ctrl)
        {
            // Calls the control's GetAvatarPathList and returns its raw string without parsing it.
            return ctrl.GetAvatarPathList();
        }

        public static string GetAvatarPathByID(AxVIZCore3D ctrl, int nPathID)
        {
            return ctrl.GetAvatarPathByID(nPathID);
        }

        public static void SetAvatarPathDefaultWalkSpeed(AxVIZCore3D ctrl, float fSpeed)
        {
            ctrl.SetAvatarPathDefaultWalkSpeed(fSpeed);
        }

        public static float GetAvatarPathDefaultWalkSpeed(AxVIZCore3D ctrl)
        {
            return ctrl.GetAvatarPathDefaultWalkSpeed();
        }

        public static void SetAvatarPathDefaultRotateSpeed(AxVIZCore3D ctrl, float fSpeed)
        {
            ctrl.SetAvatarPathDefaultRotateSpeed(fSpeed);
        }

        public static float GetAvatarPathDefaultRotateSpeed(AxVIZCore3D ctrl)
        {
            return ctrl.GetAvatarPathDefaultRotateSpeed();
        }

        public static void SetAvatarPathLastPathAsDirection(AxVIZCore3D ctrl, bool bUseDir)
        {
            ctrl.SetAvatarPathLastPathAsDirection(bUseDir);            
        }

        public static bool IsUseAvatarPathLastPathAsDirection(AxVIZCore3D ctrl)
        {
            return ctrl.IsUseAvatarPathLastPathAsDirection();
        }

        public static void SetAvatarPathCurrentPathByID(AxVIZCore3D ctrl, int ID)
        {
            ctrl.SetAvatarPathCurrentPathByID(ID);
        }

        public static int GetAvatarPathCurrentPathID(AxVIZCore3D ctrl)
        {
            return ctrl.GetAvatarPathCurrentPathID();
        }

        public static void SetAvatarPathCurrentPathPos(AxVIZCore3D ctrl, int PosIndex)
        {
            ctrl.SetAvatarPathCurrentPathPos(PosIndex);
        }

        public static int GetAvatarPathCurrentPathPos(AxVIZCore3D ctrl)
        {
            return ctrl.GetAvatarPathCurrentPathPos();
        }

        public static void DeleteAvatarPathAllPath(AxVIZCore3D ctrl)
        {
            ctrl.DeleteAvatarPathAllPath();
        }

        public static void DeleteAvatarPathPath(AxVIZCore3D ctrl, int PathID)
        {
            ctrl.DeleteAvatarPathPath(PathID);
        }

        public static void DeleteAvatarPathAllPathPos(AxVIZCore3D ctrl, int PathID)
        {
            ctrl.DeleteAvatarPathAllPathPos(PathID);
        }

        public static void DeleteAvatarPathPathPos(AxVIZCore3D ctrl, int PathID, int Index)
        {
            ctrl.DeleteAvatarPathPathPos(PathID, Index);
        }

        public static int CreateAvatarPathPathList(AxVIZCore3D ctrl, string strName)
        {
            return ctrl.CreateAvatarPathPathList(strName);
        }

        public static void AddAvatarPathPathPos(AxVIZCore3D ctrl, int InsertPos = -1, bool Repeat = false)
        {
            // The defaults -1 and false are passed unchanged; this call takes no path id and no
            // coordinates.
            ctrl.AddAvatarPathPathPos(InsertPos, Repeat);
        }

        public static int AddAvatarPathItem(AxVIZCore3D ctrl, int nAvatarPathID, float fX, float fY, float fZ, int nInsertPos = -1)
        {
            // Reorders the arguments: the control receives nInsertPos before the coordinates,
            // while this wrapper lists it last because an optional parameter defaulting to -1 must
            // come after the required ones.
            return ctrl.AddAvatarPathItem(nAvatarPathID, nInsertPos, fX, fY, fZ);
        }

        public static void SetAvatarPathCurrentPathAni(AxVIZCore3D ctrl, int nPathID)
        {
            ctrl.SetAvatarPathCurrentPathAni(nPathID);
        }

        public static void SetAvatarPathCurrentPathAniPos(AxVIZCore3D ctrl, int nPosIndex)
        {
            ctrl.SetAvatarPathCurrentPathAniPos(nPosIndex);
        }

        public static void AvatarPathPathAniRewind(AxVIZCore3D ctrl)
        {
            ctrl.AvatarPathPathAniRewind();
        }

        public static void AvatarPathPathAniStart(AxVIZCore3D ctrl, int nTickStartPos = -1)
        {
            // nTickStartPos defaults to -1 and is passed on unchanged.
            ctrl.AvatarPathPathAniStart(nTickStartPos);
        }

        public static void AvatarPathPathAniStop(AxVIZCore3D ctrl)
        {
            ctrl.AvatarPathPathAniStop();
        }

        public static int AvatarPathPathAniPause(AxVIZCore3D ctrl)
        {
            return ctrl.AvatarPathPathAniPause();
        }

        public static int GetAvatarPathPathAniTickPos(AxVIZCore3D ctrl)
        {
            return ctrl.GetAvatarPathPathAniTickPos();
        }

        public static int GetAvatarPathPathAniAniTickLength(AxVIZCore3D ctrl)
        {
            return ctrl.GetAvatarPathPathAniAniTickLength();
        }

        public static void SetAvatarPathAvatarPosByPathAniPosItemIndex(AxVIZCore3D ctrl, int nIndex)
        {
            ctrl.SetAvatarPathAvatarPosByPathAniPosItemIndex(nIndex);
        }

        public static void SetAvatarPathAvatarPosByPathAniTickPos(AxVIZCore3D ctrl, int nTickPos)
        {
            ctrl.SetAvatarPathAvatarPosByPathAniTickPos(nTickPos);
        }

        public static bool IsAvatarPathInStartAni(AxVIZCore3D ctrl)
        {
            return ctrl.IsAvatarPathInStartAni();
        }

        public static List<AvatarPathItemVO> GetAvatarPathItemList(AxVIZCore3D ctrl, int nPathID)
        {
            // Handles rows the same way as GetCompartmentGroupList: split on RowSplitter, skip
            // empty rows, and parse each row with the AvatarPathItemVO constructor, keeping the
            // control's order.
            string res = ctrl.GetAvatarPathItemDataString(nPathID);
            string[] rowArray = GetRowData(res);
            List<AvatarPathItemVO> list = new List<AvatarPathItemVO>();
            for (int i = 0; i < rowArray.Length; i++)
            {
                if (!string.IsNullOrEmpty(rowArray[i]))
                {
                    AvatarPathItemVO vo = new AvatarPathItemVO(rowArray[i]);
                    list.Add(vo);
                }
            }

            return list;
        }

        public static void SetAvatarPathAvatarPos(AxVIZCore3D ctrl, int nPathID, int nIndex, float fPosX, float fPosY, float fPosZ)
        {
            ctrl.SetAvatarPathAvatarPos(nPathID, nIndex, fPosX, fPosY, fPosZ);
        }

        public static void SetAvatarPathShow(AxVIZCore3D ctrl, int nPathID, bool bShow)
        {
            ctrl.SetAvatarPathShow(nPathID, bShow);
        }

        public static bool IsShowAvatarPathByID(AxVIZCore3D ctrl, int nPathID)
        {
            return ctrl.IsShowAvatarPathByID(nPathID);
        }

        public static void SetAvatarPathPathTitle(AxVIZCore3D ctrl, int nPathID, string strTitle)
        {
            ctrl.SetAvatarPathPathTitle(nPathID, strTitle);
        }
        #endregion

        #region Misc
        public static string GetCurrentImageBuffer(AxVIZCore3D ctrl, int nQuality)
        {
            // Returns the control's image string as is; nQuality is passed through without a range
            // check.
            return ctrl.GetCurrentImageBuffer(nQuality);
        }

        public static float[] GetModelXYPickWorldCoordPos(AxVIZCore3D ctrl, int x, int y)
        {
            // x and y are narrowed to ushort, so -1 arrives as 65535.
            string res = ctrl.GetModelXYPickWorldCoordPos((ushort)x, (ushort)y);
            string[] strRes = res.Split(DataSplitter);
            // A reply that splits into one field, including an empty reply, gives null. Otherwise
            // fields 1 to 3 become x, y and z, and field 0 is not read: fields A, B, C, D give {B,
            // C, D}.
            if (strRes.Length == 1)
            {
                return null;
            }
            else
            {
                float[] pos = new float[3];
                pos[0] = Convert.ToSingle(strRes[1]);
                pos[1] = Convert.ToSingle(strRes[2]);
                pos[2] = Convert.ToSingle(strRes[3]);
                return pos;
            }
        }

        public static void SetCustomMessage(AxVIZCore3D ctrl, int MessageIndex, bool Show, string message,
        int x, int y, FontSize fontSize, Color fontColor)
        {
            // The index, coordinates and fontSize are narrowed to ushort, and the color goes
            // through GetOleColor, so a negative x or y wraps; for example, -1 arrives as 65535.
            ctrl.SetCustomMessage((ushort)MessageIndex, Show ? (ushort)1 : (ushort)0, message, (ushort)x, (ushort)y,
                (ushort)fontSize, GetOleColor(fontColor));
        }

        public static string GetSelectedImage(AxVIZCore3D ctrl, int nQulity)
        {
            return ctrl.GetSelectedImage(nQulity);
        }

        public static Rectangle GetCurrentViewSize(AxVIZCore3D ctrl)
        {
            string res = ctrl.GetCurrentViewSize();
            Rectangle rect = new Rectangle();
             // A null or empty reply returns an all-zero Rectangle. Otherwise DataSplitter fields
             // 0 and 1 set Width and Height, X and Y stay 0, and any further fields are ignored.
             if (string.IsNullOrEmpty(res))
                return rect;

            string[] retArray = GetColumnData(res);
            rect.Width = Convert.ToInt32(retArray[0]);
            rect.Height = Convert.ToInt32(retArray[1]);

            return rect;
        }
        #endregion
    }
}
