/*
 * Exposes the 3D viewer to callers on any thread by forwarding each service request to an IVIZZARD
 * call on the shared vizcore field. The requests cover node search, colour and alpha, bounding
 * boxes and area queries, review markups and notes, locked-hidden nodes, multi-node loading, cable
 * items and projection mode. Each method that reaches IVIZZARD first checks InvokeRequired and, if
 * needed, re-enters itself on the form's UI thread through a matching delegate and Control.Invoke,
 * so the caller blocks until the engine work is done. Search state (conditions, seed nodes,
 * results) lives in vizcore between calls, so FastSearchObject rebuilds it each time. The
 * note-creating and note-styling methods cut their text to 500 characters before passing it on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Jalrirel.VIZZARD.Interface;
using System.Linq;

namespace Jalrirel.VIZZARD.Main.KIOSK
{
    public partial class FrmKIOSK : PeldaNo.IVIZZARDService
    {
        /// <summary>
        /// Builds a name search in vizcore, runs it, and copies the hits into a new list,
        /// optionally keeping only visible nodes and only exact name matches. Example: NodeName
        /// "PUMP;VALVE" with FullMatch false returns every node the engine matched for either term,
        /// and with FullMatch true only nodes named exactly PUMP or VALVE.
        /// </summary>
        public List<PeldaNo.NodeVO> FastSearchObject(string NodeName, bool IgnoreCase, bool OnlyAsm, bool OnlyVisible, bool ContainUserProperty = false, bool OnlySelectedNode = false, bool FullMatch = false)
        {
            // InvokeRequired is true when the call comes from a thread other than the one that
            // owns the form's handle. Invoke then runs the same method on that thread, blocks
            // until it finishes, and returns its result as object, hence the cast.
            if (this.InvokeRequired)
            {
                DFastSearchObject d = new DFastSearchObject(FastSearchObject);
                return (List<PeldaNo.NodeVO>)this.Invoke(d, new object[] { NodeName, IgnoreCase, OnlyAsm, OnlyVisible, ContainUserProperty, OnlySelectedNode, FullMatch });
            }

            List<PeldaNo.NodeVO> lstNodes = new List<PeldaNo.NodeVO>();

            // The condition, seed-node and result state used by the Add and Find calls below is
            // held in vizcore, so it is reset before this search adds its own conditions.
            IVIZZARD.ClearFindCondition(vizcore);
            IVIZZARD.ClearFindSelectedNode(vizcore);
            IVIZZARD.ClearFindResult(vizcore);

            // RemoveEmptyEntries drops blanks, so "A;;B" gives two terms, A and B.
            string[] NodeNames = NodeName.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            // MatchNames is used only by the FullMatch test further down. With several terms it is
            // the split array; otherwise it is the whole NodeName as given.
            string[] MatchNames = NodeNames.Length > 1 ? NodeNames : new string[] { NodeName };

            if (NodeNames.Length > 1)
            {
                for (int i = 0; i < NodeNames.Length; i++)
                {
                    // The first term opens the condition chain with SearchLoginOption.First and
                    // every later term is joined with Or, so "A;B;C" produces First A, Or B, Or C.
                    if (i == 0)
                        IVIZZARD.AddFindConditionForNodeName(vizcore, NodeNames[i], PeldaNo.SearchLoginOption.First, IgnoreCase, false, ContainUserProperty);
                    else
                        IVIZZARD.AddFindConditionForNodeName(vizcore, NodeNames[i], PeldaNo.SearchLoginOption.Or, IgnoreCase, false, ContainUserProperty);
                }
            }

            else
            {
                IVIZZARD.AddFindConditionForNodeName(vizcore, NodeName, PeldaNo.SearchLoginOption.First, IgnoreCase, false, ContainUserProperty);
            }

            // Findcount is the number of hits the engine reports. The final loop reads result
            // items 0 through Findcount - 1 from vizcore by position.
            int Findcount = 0;

            if (!OnlySelectedNode)
            {
                Findcount = IVIZZARD.FindByCondition(vizcore, PeldaNo.SearchTarget.AllNode, PeldaNo.SearchRecursive.IncludeChildren, OnlyAsm);
            }
            else
            {
                // Each currently selected node's Index becomes a search root. IncludeChildren
                // makes the search cover their descendants as well as the nodes themselves.
                List<PeldaNo.NodeVO> SelectedObjecgs = IVIZZARD.GetSelectedObjects(vizcore, false);

                for (int i = 0; i < SelectedObjecgs.Count; i++)
                    IVIZZARD.AddFindSelectedNode(vizcore, SelectedObjecgs[i].Index);

                Findcount = IVIZZARD.FindByCondition(vizcore, PeldaNo.SearchTarget.SelectedNode, PeldaNo.SearchRecursive.IncludeChildren, OnlyAsm);
            }
               
            // Example: with OnlyVisible, FullMatch and IgnoreCase all true and the term "pump", a
            // shown node "PUMP" is kept. A shown node "PUMP-01" is dropped even though the engine
            // returned it, and a hidden "PUMP" is dropped by the IsShow test.
            for (int i = 0; i < Findcount; i++)
            {
                PeldaNo.NodeVO node = IVIZZARD.GetFindResultItem(vizcore, i);
                if (OnlyVisible)
                {
                    if (node.IsShow)
                    {
                        // FullMatch keeps only nodes whose name equals one of the search terms,
                        // and IgnoreCase lowers both sides first. Without FullMatch, every hit of
                        // the search is kept.
                        if (FullMatch)
                        {
                            if (IgnoreCase)
                            {
                                // ToLower uses the current culture on both the node name and the
                                // term before comparing.
                                if (MatchNames.Any(n => node.NodeName.ToLower().Equals(n.ToLower())))
                                    lstNodes.Add(node);
                            }
                            else
                            {
                                if (MatchNames.Any(n => node.NodeName.Equals(n)))
                                    lstNodes.Add(node);
                            }
                        }
                        else
                        {
                            lstNodes.Add(node);
                        }
                    }
                }
                else
                {
                    // Same name test as the visible branch, applied to every hit whatever its
                    // IsShow value.
                    if (FullMatch)
                    {
                        if (IgnoreCase)
                        {
                            if (MatchNames.Any(n => node.NodeName.ToLower().Equals(n.ToLower())))
                                lstNodes.Add(node);
                        }
                        else
                        {
                            if (MatchNames.Any(n => node.NodeName.Equals(n)))
                                lstNodes.Add(node);
                        }
                    }
                    else
                    {
                        lstNodes.Add(node);
                    }
                }
            }

            // Comes back empty when the engine finds nothing or every hit is filtered out.
            return lstNodes;
        }

        /// <summary>
        /// Applies one colour and alpha to the listed nodes in a single engine call.
        /// </summary>
        public void SetObjectsColorAndAlpha(int[] NodeIndex, Color color, int alpha)
        {
            if (this.InvokeRequired)
            {
                DSetObjectsColorAndAlpha d = new DSetObjectsColorAndAlpha(SetObjectsColorAndAlpha);
                this.Invoke(d, new object[] { NodeIndex, color, alpha });
                // Without this return the engine call below would also run on the calling thread,
                // after the marshalled call had already done the work.
                return;
            }
            IVIZZARD.SetObjectsColorAndAlpha(vizcore, NodeIndex, color, alpha);
        }

        /// <summary>
        /// Passes the colour to the engine for the visible objects.
        /// </summary>
        public void SetVisibleObjectsColor(Color color)
        {
            if (this.InvokeRequired)
            {
                DSetVisibleObjectsColor d = new DSetVisibleObjectsColor(SetVisibleObjectsColor);
                this.Invoke(d, new Object[] { color });
                return;
            }
           
            IVIZZARD.SetVisibleObjectsColor(vizcore, color);
        }

        public void SetVisibleObjectsAlpha(int alpha)
        {
            if (this.InvokeRequired)
            {
                DSetVisibleObjectsAlpha d = new DSetVisibleObjectsAlpha(SetVisibleObjectsAlpha);
                this.Invoke(d, new Object[] { alpha });
                return;
            }

            IVIZZARD.SetVisibleObjectsAlpha(vizcore, alpha);
        }

        public void SetVisibleObjectsColorAndAlpha(Color color, int alpha)
        {
            if (this.InvokeRequired)
            {
                DSetVisibleObjectsColorAndAlpha d = new DSetVisibleObjectsColorAndAlpha(SetVisibleObjectsColorAndAlpha);
                this.Invoke(d, new Object[] { color, alpha });
                return;
            }

            IVIZZARD.SetVisibleObjectsColorAndAlpha(vizcore, color, alpha);
        }

        /// <summary>
        /// Sets the rotation pivot from an x, y, z triple.
        /// </summary>
        public void SetPivotPosition(float[] pos)
        {
            if (this.InvokeRequired)
            {
                DSetPivotPosition d = new DSetPivotPosition(SetPivotPosition);
                this.Invoke(d, new object[] { pos });
                return;
            }
            // The check runs after the thread switch. A null array or one whose length is not 3 is
            // ignored without error.
            if (pos == null || pos.Length != 3)
                return;
            IVIZZARD.SetRotatePivot(vizcore, pos[0], pos[1], pos[2]);
        }

        /// <summary>
        /// Returns one six-value box per requested index, in the same order as indexes. For each
        /// index, the engine's property string is parsed into an ObjectPropertyVO and its min and
        /// max corners are read. An empty array gives an empty list.
        /// </summary>
        public List<float[]> GetObjectsBBox(int[] indexes)
        {
            if (this.InvokeRequired)
            {
                DGetObjectsBBox d = new DGetObjectsBBox(GetObjectsBBox);
                return (List<float[]>)this.Invoke(d, new object[] { indexes });
            }
            List<float[]> result = new List<float[]>();

            for (int i = 0; i < indexes.Length; i++)
            {
                string bbox = IVIZZARD.GetObjectProperty(vizcore, indexes[i], false);
                PeldaNo.ObjectPropertyVO objectProperty = new PeldaNo.ObjectPropertyVO(bbox);

                // The layout is minX, minY, minZ, maxX, maxY, maxZ, the same order
                // GetObjectsInArea expects for its minmax argument, so a result here can be passed
                // straight back there.
                float[] MinMax = new float[6];
                MinMax[0] = Convert.ToSingle(objectProperty.MinPoint.X);
                MinMax[1] = Convert.ToSingle(objectProperty.MinPoint.Y);
                MinMax[2] = Convert.ToSingle(objectProperty.MinPoint.Z);
                MinMax[3] = Convert.ToSingle(objectProperty.MaxPoint.X);
                MinMax[4] = Convert.ToSingle(objectProperty.MaxPoint.Y);
                MinMax[5] = Convert.ToSingle(objectProperty.MaxPoint.Z);

                result.Add(MinMax);
            }

            return result;
        }

        /// <summary>
        /// Asks the engine for the objects in an axis-aligned box, then optionally narrows them to
        /// a given set of indexes. minmax must hold six values in the GetObjectsBBox layout; any
        /// other length, or null, returns an empty list without calling the engine.
        /// </summary>
        public List<int> GetObjectsInArea(float[] minmax, int[] indexes, PeldaNo.CrossBoundBox CrossBoundBox)
        {
            if (this.InvokeRequired)
            {
                DGetObjectsInArea d = new DGetObjectsInArea(GetObjectsInArea);
                return (List<int>)this.Invoke(d, new object[] { minmax, indexes, CrossBoundBox });
            }
            List<int> lstIndex = new List<int>();

            if (minmax == null || minmax.Length != 6)
                return lstIndex;

            List<int> GetZoneInnerObjects = IVIZZARD.GetZoneInnerObjects(vizcore, minmax[0], minmax[1], minmax[2], minmax[3], minmax[4], minmax[5], CrossBoundBox);

            // An empty indexes array means no filter, and the engine's list is returned as is.
            if (indexes.Length == 0)
                return GetZoneInnerObjects;

            // The nested loop keeps the engine's order and adds an object once for each equal
            // entry in indexes. Example: the engine returns {4, 7, 9} and indexes is {9, 4},
            // giving {4, 9}; indexes {4, 4} gives {4, 4}.
            for (int i = 0; i < GetZoneInnerObjects.Count; i++)
            {
                for (int j = 0; j < indexes.Length; j++)
                {
                    if (GetZoneInnerObjects[i] == indexes[j])
                    {
                        lstIndex.Add(GetZoneInnerObjects[i]);
                    }
                }
            }

            return lstIndex;
        }

        /// <summary>
        /// Oriented-box version of GetObjectsInArea. origin and dirVec must each hold exactly three
        /// values, axisLen and CrossBoundBox go to the engine unchanged, and the same optional
        /// index filter follows.
        /// </summary>
        public List<int> GetObjectsInObbArea(float[] origin, float[] dirVec, float axisLen, int[] indexes, PeldaNo.CrossBoundBox CrossBoundBox)
        {
            if (this.InvokeRequired)
            {
                DGetObjectsInObbArea d = new DGetObjectsInObbArea(GetObjectsInObbArea);
                return (List<int>)this.Invoke(d, new object[] { origin, dirVec, axisLen, indexes, CrossBoundBox });
            }
            List<int> lstIndex = new List<int>();

            if (origin == null || dirVec == null || origin.Length != 3 || dirVec.Length != 3)
                return lstIndex;

            List<int> GetZoneInnerObjects = IVIZZARD.GetObjectsInObbArea(vizcore, origin[0], origin[1], origin[2], dirVec[0], dirVec[1], dirVec[2], axisLen, CrossBoundBox);

            if (indexes.Length == 0)
                return GetZoneInnerObjects;
            
            for (int i = 0; i < GetZoneInnerObjects.Count; i++)
            {
                for (int j = 0; j < indexes.Length; j++)
                {
                    if (GetZoneInnerObjects[i] == indexes[j])
                    {
                        lstIndex.Add(GetZoneInnerObjects[i]);
                    }
                }
            }

            return lstIndex;
        }

        public List<PeldaNo.ReviewVO> GetMarkups()
        {
            if (this.InvokeRequired)
            {
                DGetMarkups d = new DGetMarkups(GetMarkups);
                return (List<PeldaNo.ReviewVO>)this.Invoke(d);
            }

            return IVIZZARD.GetMarkups(vizcore);
        }

        public PeldaNo.ReviewVO GetMarkup(int ID)
        {
            if (this.InvokeRequired)
            {
                DGetMarkup d = new DGetMarkup(GetMarkup);
                return (PeldaNo.ReviewVO)this.Invoke(d, new object[] { ID });
            }

            return IVIZZARD.GetMarkup(vizcore, ID);
        }

        /// <summary>
        /// Index is a position in the list returned by GetMarkups, not a markup ID. Example: with
        /// three markups, Index 2 returns the last one and Index 3 or -1 returns null. DGetMarkup
        /// is reused because its signature (int in, ReviewVO out) matches.
        /// </summary>
        public PeldaNo.ReviewVO GetMarkupByIndex(int Index)
        {
            if (this.InvokeRequired)
            {
                DGetMarkup d = new DGetMarkup(GetMarkupByIndex);
                return (PeldaNo.ReviewVO)this.Invoke(d, new object[] { Index });
            }

            // Once on the UI thread, GetMarkups runs its body directly, without a second Invoke.
            List<PeldaNo.ReviewVO> lst = GetMarkups();
            if (Index < 0 || Index > lst.Count - 1)
                return null;
            return lst[Index];
        }

        public List<PeldaNo.ReviewVO> GetSelectedMarkups()
        {
            if (this.InvokeRequired)
            {
                DGetSelectedMarkups d = new DGetSelectedMarkups(GetSelectedMarkups);
                return (List<PeldaNo.ReviewVO>)this.Invoke(d);
            }

            return IVIZZARD.GetSelectedMarkups(vizcore);
        }

        /// <summary>
        /// Changes the title of the markup with this ID through the engine's UpdateReview.
        /// </summary>
        public void UpdateMarkup(int nID, string Title)
        {
            if (this.InvokeRequired)
            {
                DUpdateMarkup d = new DUpdateMarkup(UpdateMarkup);
                this.Invoke(d, new object[] { nID, Title });
                return;
            }

            IVIZZARD.UpdateReview(vizcore, nID, Title);
        }

        /// <summary>
        /// Adds a note anchored at PosX, PosY, PosZ with its text at TextX, TextY, TextZ, and
        /// returns the int the engine gives back. Other methods here take that int as the note's
        /// ID.
        /// </summary>
        public int AddSurfaceNoteCustom(string Title, float PosX, float PosY, float PosZ, float TextX, float TextY, float TextZ)
        {
            if (this.InvokeRequired)
            {
                DAddSurfaceNoteCustom d = new DAddSurfaceNoteCustom(AddSurfaceNoteCustom);
                return (int)this.Invoke(d, new object[] { Title, PosX, PosY, PosZ, TextX, TextY, TextZ });
            }

            string tmpTitle = Title;
            // Titles longer than 500 characters are cut to their first 500. Example: a
            // 620-character title is stored as characters 0 to 499.
            if (Title.Length > 500) tmpTitle = Title.Substring(0, 500);

            int nID = IVIZZARD.AddSurfaceNoteCustom(vizcore, tmpTitle, PosX, PosY, PosZ, TextX, TextY, TextZ);
            return nID;
        }

        /// <summary>
        /// A negative ID or a Camera array whose length is not 16 makes the call do nothing, with
        /// no error reported.
        /// </summary>
        public void SetUserReviewCamInfoByMobileVer(int ID, float[] Camera, float CameraScale)
        {
            if (this.InvokeRequired)
            {
                DSetUserReviewCamInfoByMobileVer d = new DSetUserReviewCamInfoByMobileVer(SetUserReviewCamInfoByMobileVer);
                this.Invoke(d, new object[] { ID, Camera, CameraScale });
                return;
            }
            if (ID < 0) return;
            if (Camera.Length != 16) return;
            IVIZZARD.SetUserReviewCamInfoByMobileVer(vizcore, ID, Camera, CameraScale);
        }

        /// <summary>
        /// Stores camera data for a review item, accepting either the MOBILE format directly or
        /// another CameraInfoType converted first. It returns false for a negative ID or a Camera
        /// array whose length is not 16. It returns true once the data has been handed to the
        /// engine; the engine's own outcome is not checked.
        /// </summary>
        public bool SetUserReviewCamInfo(int ID, float[] Camera, float CameraScale, PeldaNo.CameraInfoType CameraType)
        {
            if (this.InvokeRequired)
            {
                DSetUserReviewCamInfo d = new DSetUserReviewCamInfo(SetUserReviewCamInfo);
                return (bool)this.Invoke(d, new object[] { ID, Camera, CameraScale, CameraType });
            }
            if (ID < 0)
                return false;
            if (Camera.Length != 16)
                return false;

            if (CameraType == PeldaNo.CameraInfoType.MOBILE)
                IVIZZARD.SetUserReviewCamInfoByMobileVer(vizcore, ID, Camera, CameraScale);
            else
            {
                // Any type other than MOBILE is wrapped in a CameraInfoVO (16 matrix values plus
                // scale) and passed to ConvertCameraInfoToMobile.
                List<float> lst = new List<float>();
                for (int i = 0; i < 16; i++)
                {
                    lst.Add(Camera[i]);
                }

                PeldaNo.CameraInfoVO camInfo = new PeldaNo.CameraInfoVO();
                camInfo.Scale = CameraScale;
                camInfo.Matrix = lst;
                IVIZZARD.ConvertCameraInfoToMobile(camInfo);
                // Matrix and Scale are read back from camInfo after the conversion, so whatever
                // the conversion leaves in that object is what gets stored.
                float[] newCamera = new float[16];
                for (int i = 0; i < 16; i++)
                {
                    newCamera[i] = camInfo.Matrix[i];
                }

                IVIZZARD.SetUserReviewCamInfoByMobileVer(vizcore, ID, newCamera, camInfo.Scale);
            }

            return true;
        }

        /// <summary>
        /// Sets the extended style of one review item. RoundText is cut to 500 characters in the
        /// same way as the note titles.
        /// </summary>
        public void SetReviewItemExtStyle(int ID, bool UseRoundText, string RoundText, PeldaNo.FontSize size, float RoundRadius, Color TextColor, Color BackColor, bool UseTextRectangle, bool FrontBack)
        {
            if (this.InvokeRequired)
            {
                DSetReviewItemExtStyle d = new DSetReviewItemExtStyle(SetReviewItemExtStyle);
                this.Invoke(d, new object[] { ID, UseRoundText, RoundText, size, RoundRadius, TextColor, BackColor, UseTextRectangle, FrontBack });
                return;
            }

            string tmpTitle = RoundText;
            if (RoundText.Length > 500) tmpTitle = RoundText.Substring(0, 500);


            IVIZZARD.SetReviewItemExtStyle(vizcore, ID, UseRoundText, tmpTitle, size, RoundRadius, TextColor, BackColor, UseTextRectangle, FrontBack);
        }

        /// <summary>
        /// Places a note at screen coordinates, cuts the title to 500 characters, and returns the
        /// int the engine gives back as the note's ID.
        /// </summary>
        public int Add2DNoteCustom(string Title, float ScreenX, float ScreenY)
        {
            if (this.InvokeRequired)
            {
                DAdd2DNoteCustom d = new DAdd2DNoteCustom(Add2DNoteCustom);
                return (int)this.Invoke(d, new object[] { Title, ScreenX, ScreenY });
            }

            string tmpTitle = Title;
            if (Title.Length > 500) tmpTitle = Title.Substring(0, 500);

            int nID = IVIZZARD.Add2DNoteCustom(vizcore, tmpTitle, ScreenX, ScreenY);
            return nID;
        }

        /// <summary>
        /// Places a note at a 3D point, cuts the title to 500 characters, and returns the engine's
        /// int ID.
        /// </summary>
        public int Add3DNoteCustom(string Title, float X, float Y, float Z)
        {
            if (this.InvokeRequired)
            {
                DAdd3DNoteCustom d = new DAdd3DNoteCustom(Add3DNoteCustom);
                return (int)this.Invoke(d, new object[] { Title, X, Y, Z});
            }

            string tmpTitle = Title;
            if (Title.Length > 500) tmpTitle = Title.Substring(0, 500);


            int nID = IVIZZARD.Add3DNoteCustom(vizcore, tmpTitle, X, Y, Z);
      
            return nID;
        }

        /// <summary>
        /// Moves the text of an existing note to a new 3D position.
        /// </summary>
        public void SetReviewNoteItemTextPosition(int ID, float X, float Y, float Z)
        {
            if (this.InvokeRequired)
            {
                DSetReviewNoteItemTextPosition d = new DSetReviewNoteItemTextPosition(SetReviewNoteItemTextPosition);
                this.Invoke(d, new object[] { ID, X, Y, Z });
                return;
            }

            IVIZZARD.SetReviewNoteItemTextPosition(vizcore, ID, X, Y, Z);
        }

        /// <summary>
        /// Moves the arrow of an existing note to a new 3D position.
        /// </summary>
        public void SetReviewNoteItemArrowPosition(int ID, float X, float Y, float Z)
        {
            if (this.InvokeRequired)
            {
                DSetReviewNoteItemArrowPosition d = new DSetReviewNoteItemArrowPosition(SetReviewNoteItemArrowPosition);
                this.Invoke(d, new object[] { ID, X, Y, Z });
                return;
            }

            IVIZZARD.SetReviewNoteItemArrowPosition(vizcore, ID, X, Y, Z);
        }

        public void RefreshReviewControl()
        {
            if (this.InvokeRequired)
            {
                DRefreshReviewControl d = new DRefreshReviewControl(RefreshReviewControl);
                this.Invoke(d);
                return;
            }
        }

        /// <summary>
        /// Selects one review item on its own.
        /// </summary>
        public void SelectReview(int ID)
        {
            if (this.InvokeRequired)
            {
                DSelectReview d = new DSelectReview(SelectReview);
                this.Invoke(d, new object[] { ID });
                return;
            }

            // Deselecting everything first leaves the given ID as the only selected review item,
            // rather than adding it to an earlier selection.
            IVIZZARD.DeselectReviewItemAll(vizcore);
            IVIZZARD.SetSeletedReviewItem(vizcore, ID);
        }

        public void SetReviewItemBackgroundColor(int ID, Color color)
        {
            if (this.InvokeRequired)
            {
                DSetReviewItemBackgroundColor d = new DSetReviewItemBackgroundColor(SetReviewItemBackgroundColor);
                this.Invoke(d, new object[] { ID, color });
                return;
            }

            IVIZZARD.SetReviewItemBackgroundColor(vizcore, ID, color);
        }

        public void SetReviewItemFontColor(int ID, Color color)
        {
            if (this.InvokeRequired)
            {
                DSetReviewItemFontColor d = new DSetReviewItemFontColor(SetReviewItemFontColor);
                this.Invoke(d, new object[] { ID, color });
                return;
            }

            IVIZZARD.SetReviewItemFontColor(vizcore, ID, color);
        }

        public void SetReviewItemFontSize(int ID, PeldaNo.FontSize size)
        {
            if (this.InvokeRequired)
            {
                DSetReviewItemFontSize d = new DSetReviewItemFontSize(SetReviewItemFontSize);
                this.Invoke(d, new object[] { ID, size });
                return;
            }

            IVIZZARD.SetReviewItemFontSize(vizcore, ID, size);
        }

        /// <summary>
        /// Shows or hides the review items of one Review_Kind. The third engine argument is always
        /// 1.
        /// </summary>
        public void ShowReviewItemCustom(PeldaNo.Review_Kind Review_Kind, bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowReviewItemCustom d = new DShowReviewItemCustom(ShowReviewItemCustom);
                this.Invoke(d, new object[] { Review_Kind, bShow });
                return;
            }

            IVIZZARD.ShowReviewItemCustom(vizcore, Review_Kind, 1, bShow);
        }

        /// <summary>
        /// Deletes the review items of one Review_Kind, again passing 1 as the third engine
        /// argument.
        /// </summary>
        public void DeleteReviewItemCustom(PeldaNo.Review_Kind Review_Kind)
        {
            if (this.InvokeRequired)
            {
                DDeleteReviewItemCustom d = new DDeleteReviewItemCustom(DeleteReviewItemCustom);
                this.Invoke(d, new object[] { Review_Kind });
                return;
            }

            IVIZZARD.DeleteReviewItemCustom(vizcore, Review_Kind, 1);
        }

        /// <summary>
        /// Shows or hides one review item by ID.
        /// </summary>
        public void ShowReviewItem(int ID, bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowReviewItem d = new DShowReviewItem(ShowReviewItem);
                this.Invoke(d, new object[] { ID, bShow });
                return;
            }

            IVIZZARD.ShowReview(vizcore, ID, bShow);
        }

        public void DeleteReviewItem(int ID)
        {
            if (this.InvokeRequired)
            {
                DDeleteReviewItem d = new DDeleteReviewItem(DeleteReviewItem);
                this.Invoke(d, new object[] { ID });
                return;
            }

            IVIZZARD.DeleteReview(vizcore, ID);
        }
        
        /// <summary>
        /// Reads whether the review item with this ID can be selected.
        /// </summary>
        public bool GetUseReviewItemSelection(int ID)
        {
            if (this.InvokeRequired)
            {
                DGetUseReviewItemSelection d = new DGetUseReviewItemSelection(GetUseReviewItemSelection);
                return (bool)this.Invoke(d, new object[] { ID });
            }

            return IVIZZARD.GetUseReviewItemSelection(vizcore, ID);
        }

        public void SetUseReviewItemSelection(int ID, bool Use)
        {
            if (this.InvokeRequired)
            {
                DSetUseReviewItemSelection d = new DSetUseReviewItemSelection(SetUseReviewItemSelection);
                this.Invoke(d, new object[] { ID, Use });
                return;
            }

            IVIZZARD.SetUseReviewItemSelection(vizcore, ID, Use);
        }

        /// <summary>
        /// Reads whether the review item with this ID can be moved.
        /// </summary>
        public bool GetUseReviewItemMove(int ID)
        {
            if (this.InvokeRequired)
            {
                DGetUseReviewItemMove d = new DGetUseReviewItemMove(GetUseReviewItemMove);
                return (bool)this.Invoke(d, new object[] { ID });
            }

            return IVIZZARD.GetUseReviewItemMove(vizcore, ID);
        }

        public void SetUseReviewItemMove(int ID, bool Use)
        {
            if (this.InvokeRequired)
            {
                DSetUseReviewItemMove d = new DSetUseReviewItemMove(SetUseReviewItemMove);
                this.Invoke(d, new object[] { ID, Use });
                return;
            }

            IVIZZARD.SetUseReviewItemMove(vizcore, ID, Use);
        }

        /// <summary>
        /// Adds the given nodes to the locked-hidden set.
        /// </summary>
        public void AddObjectsHideList(int[] NodeIndex)
        {
            if (this.InvokeRequired)
            {
                DAddObjectsHideList d = new DAddObjectsHideList(AddObjectsHideList);
                this.Invoke(d, new object[] { NodeIndex });
                return;
            }
            // OrderBy builds a new ascending list and leaves the caller's array untouched.
            // Example: {9, 2, 5} is passed on as [2, 5, 9].
            List<int> list = NodeIndex.OrderBy(id => id).ToList();

            // Rendering is switched off around the change and back on afterwards, so the whole set
            // is applied before the next draw.
            IVIZZARD.EnableRender(vizcore, false);
            IVIZZARD.SetLockedHidden(vizcore, list, true);
            IVIZZARD.EnableRender(vizcore, true);
        }

        public void RemoveObjectsHideList(int[] indexes)
        {
            List<int> list = indexes.OrderBy(id => id).ToList();
        }

        /// <summary>
        /// Reads the locked-hidden nodes as one string from the engine and parses it into NodeVO
        /// objects.
        /// </summary>
        public List<PeldaNo.NodeVO> GetLockedHiddenList()
        {
            if (this.InvokeRequired)
            {
                DGetLockedHiddenList d = new DGetLockedHiddenList(GetLockedHiddenList);
                return (List<PeldaNo.NodeVO>)this.Invoke(d);
            }
            string list = IVIZZARD.GetLockedHiddenList(vizcore, true);

            // Rows are separated by IVIZZARD.RowSplitter, and each remaining row is handed whole
            // to the NodeVO constructor. An empty string from the engine gives an empty list.
            string[] NodePropertyList = list.Split(new string[] { IVIZZARD.RowSplitter.ToString() }, StringSplitOptions.RemoveEmptyEntries);

            List<PeldaNo.NodeVO> lstResult = new List<PeldaNo.NodeVO>();

            foreach (string nodeproperty in NodePropertyList)
            {
                if (string.IsNullOrEmpty(nodeproperty))
                    continue;

                PeldaNo.NodeVO node = new PeldaNo.NodeVO(nodeproperty);
                lstResult.Add(node);
            }

            return lstResult;
        }

        /// <summary>
        /// Loads several nodes in one engine call. ShowNode and ShowProgressBar are passed through
        /// unchanged.
        /// </summary>
        public void LoadMultiNode(int[] NodeId, bool ShowNode, bool ShowProgressBar)
        {
            if (this.InvokeRequired)
            {
                DLoadMultiNode d = new DLoadMultiNode(LoadMultiNode);
                this.Invoke(d, new object[] { NodeId, ShowNode, ShowProgressBar });
                return;
            }
            IVIZZARD.LoadMultiNode(vizcore, NodeId, ShowNode, ShowProgressBar);
        }

        public void UnloadMultiNode(int[] NodeId)
        {
            if (this.InvokeRequired)
            {
                DUnloadMultiNode d = new DUnloadMultiNode(UnloadMultiNode);
                this.Invoke(d, new object[] { NodeId });
                return;
            }

            IVIZZARD.UnloadMultiNode(vizcore, NodeId);
        }

        /// <summary>
        /// Passes the flag to the engine's SetUncheckToUnload setting.
        /// </summary>
        public void SetUncheckToUnload(bool Use)
        {
            if (this.InvokeRequired)
            {
                DSetUncheckToUnload d = new DSetUncheckToUnload(SetUncheckToUnload);
                this.Invoke(d, new object[] { Use });
                return;
            }

            IVIZZARD.SetUncheckToUnload(vizcore, Use);
        }

        /// <summary>
        /// Returns the engine's point for the current selection as a float array, unchanged.
        /// </summary>
        public float[] GetPointOnSelectedModelNearByCOG()
        {
            if (this.InvokeRequired)
            {
                DGetPointOnSelectedModelNearByCOG d = new DGetPointOnSelectedModelNearByCOG(GetPointOnSelectedModelNearByCOG);
                return (float[])this.Invoke(d);
            }

            return IVIZZARD.GetPointOnSelectedModelNearByCOG(vizcore);
        }

        /// <summary>
        /// Same as GetPointOnSelectedModelNearByCOG, but for the listed node indexes instead of the
        /// selection.
        /// </summary>
        public float[] GetPointOnModelNearByCOG(int[] NodeIndex)
        {
            if (this.InvokeRequired)
            {
                DGetPointOnModelNearByCOG d = new DGetPointOnModelNearByCOG(GetPointOnModelNearByCOG);
                return (float[])this.Invoke(d, new object[] { NodeIndex });
            }
            return IVIZZARD.GetPointOnModelNearByCOG(vizcore, NodeIndex);
        }

        /// <summary>
        /// Switches depth testing for cable items on or off in the engine. IsUseCableItemDepthTest
        /// reads the same setting back.
        /// </summary>
        public void UseCableItemDepthTest(bool Use)
        {
            if (this.InvokeRequired)
            {
                DUseCableItemDepthTest d = new DUseCableItemDepthTest(UseCableItemDepthTest);
                this.Invoke(d, new object[] { Use });
                return;
            }

            IVIZZARD.UseCableItemDepthTest(vizcore, Use);
        }
       
        public bool IsUseCableItemDepthTest()
        {
            if (this.InvokeRequired)
            {
                DIsUseCableItemDepthTest d = new DIsUseCableItemDepthTest(IsUseCableItemDepthTest);
                return (bool)this.Invoke(d);
            }
            
            return IVIZZARD.IsUseCableItemDepthTest(vizcore);
        }

        public void DeleteCableItem(int ID)
        {
            if (this.InvokeRequired)
            {
                DDeleteCableItem d = new DDeleteCableItem(DeleteCableItem);
                this.Invoke(d, new object[] { ID });
                return; 
            }

            IVIZZARD.DeleteCableItem(vizcore, ID);
        }

        /// <summary>
        /// Deletes every cable item that carries this group ID, rather than a single item by its
        /// own ID.
        /// </summary>
        public void DeleteCableItemByGroupID(int GroupId)
        {
            if (this.InvokeRequired)
            {
                DDeleteCableItemByGroupID d = new DDeleteCableItemByGroupID(DeleteCableItemByGroupID);
                this.Invoke(d, new object[] { GroupId });
                return; 
            }

            IVIZZARD.DeleteCableItemByGroupID(vizcore, GroupId);
        }

        public void DeleteAllCableItem()
        {
            if (this.InvokeRequired)
            {
                DDeleteAllCableItem d = new DDeleteAllCableItem(DeleteAllCableItem);
                this.Invoke(d);
                return;
            }

            IVIZZARD.DeleteAllCableItem(vizcore);
        }

        public void ShowCableItem(int ID, bool Show)
        {
            if (this.InvokeRequired)
            {
                DShowCableItem d = new DShowCableItem(ShowCableItem);
                this.Invoke(d, new object[] { ID, Show });
                return;
            }

            IVIZZARD.ShowCableItem(vizcore, ID, Show);
        }

        /// <summary>
        /// Shows or hides every cable item in one group with a single call.
        /// </summary>
        public void ShowCableItemByGroupID(int GroupId, bool Show)
        {
            if (this.InvokeRequired)
            {
                DShowCableItemByGroupID d = new DShowCableItemByGroupID(ShowCableItemByGroupID);
                this.Invoke(d, new object[] { GroupId, Show });
                return; 
            }

            IVIZZARD.ShowCableItemByGroupID(vizcore, GroupId, Show);
        }

        public void ShowAllCableItem(bool Show)
        {
            if (this.InvokeRequired)
            {
                DShowAllCableItem d = new DShowAllCableItem(ShowAllCableItem);
                this.Invoke(d, new object[] { Show });
                return; 
            }

            IVIZZARD.ShowAllCableItem(vizcore, Show);
        }

        /// <summary>
        /// Adds a cable item with every argument passed through unchanged, and returns the int the
        /// engine call returns.
        /// </summary>
        public int AddCableItem(int GroupId, Color LineColor, PeldaNo.CableShapeTypes ShapeType, float Radius, float VertexSize, bool Show, int LineCount, List<int> VertexCounts, List<float> VertexPoints)
        {
            if (this.InvokeRequired)
            {
                DAddCableItem d = new DAddCableItem(AddCableItem);
                return (int)this.Invoke(d, new object[] { GroupId, LineColor, ShapeType, Radius, VertexSize, Show, LineCount, VertexCounts, VertexPoints });
            }

            return IVIZZARD.AddCableItem(vizcore, GroupId, LineColor, ShapeType, Radius, VertexSize, Show, LineCount, VertexCounts, VertexPoints);
        }

        public PeldaNo.ProjectionModes GetProjectionMode()
        {
            if (this.InvokeRequired)
            {
                DGetProjectionMode d = new DGetProjectionMode(GetProjectionMode);
                return (PeldaNo.ProjectionModes)this.Invoke(d);
            }

            return IVIZZARD.GetProjectionMode(vizcore);
        }

        /// <summary>
        /// Changes the projection mode and reports success as a bool instead of throwing.
        /// </summary>
        public bool SetProjectionMode(PeldaNo.ProjectionModes mode)
        {
            if (this.InvokeRequired)
            {
                DSetProjectionMode d = new DSetProjectionMode(SetProjectionMode);
                return (bool)this.Invoke(d, new object[] { mode });
            }

            try
            {
                IVIZZARD.SetProjectionMode(vizcore, mode);

                // This runs only if the engine call above did not throw. kl, when set, is called
                // with this form and an args object carrying the new mode.
                if (kl != null)
                {
                    PeldaNo.ProjectionModeChangedEventArgs e = new PeldaNo.ProjectionModeChangedEventArgs();
                    e.ProjectionMode = mode;
                    kl(this, e);
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
