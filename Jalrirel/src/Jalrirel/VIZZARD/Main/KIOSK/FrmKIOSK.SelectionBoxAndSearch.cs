/*
 * Exposes the form's selection-box, label, grid, node-loading and search operations as wrappers
 * around static IVIZZARD calls on the form's vizcore field. Each wrapper that checks
 * InvokeRequired re-enters itself on the form's UI thread through Control.Invoke and a matching
 * delegate. That call blocks until the UI thread has run it and then unboxes the result; only the
 * UI-thread branch reaches IVIZZARD. Many calls also pass SelectionBoxTypes.SELECTION_BOX, while
 * others, such as delete, show, colour and inner-object queries by ID, get only the ID. The no-ID
 * font, label and enable variants reroute through their ID overloads with -1.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;

using PeldaNo;
using Jalrirel.VIZZARD.Interface;

namespace Jalrirel.VIZZARD.Main.KIOSK
{
    public partial class FrmKIOSK : XtraForm, IVIZZARDService
    {
        #region "SelectionBox"
        /// <summary>
        /// Adds a box from two corner points given in any order. Each axis is sorted with Math.Min
        /// and Math.Max before IVIZZARD sees it, so corners (10,0,5) and (2,4,1) become min (2,0,1)
        /// and max (10,4,5). The int from IVIZZARD.AddSelectionBox is returned unchanged.
        /// </summary>
        public int AddSelectionBox(float vMinX, float vMinY, float vMinZ, float vMaxX, float vMaxY, float vMaxZ, Color FaceColor, Color LineColor, string Title)
        {
            // Off the UI thread, the same method is re-entered through Invoke with every argument
            // boxed in order. Invoke waits for the UI thread, and its object result is cast back
            // to int, so the argument order must match the delegate signature exactly.
            if (this.InvokeRequired)
            {
                DAddSelectionBox d = new DAddSelectionBox(AddSelectionBox);
                return (int)this.Invoke(d, new object[] { vMinX, vMinY, vMinZ, vMaxX, vMaxY, vMaxZ, FaceColor, LineColor, Title });
            }
            else
            {
                // Corner sorting happens only on this branch, which is enough because the
                // marshalled call also ends up here.
                return IVIZZARD.AddSelectionBox(this.vizcore, Math.Min(vMinX, vMaxX), Math.Min(vMinY, vMaxY), Math.Min(vMinZ, vMaxZ), Math.Max(vMinX, vMaxX), Math.Max(vMinY, vMaxY), Math.Max(vMinZ, vMaxZ), FaceColor, LineColor, Title, SelectionBoxTypes.SELECTION_BOX);
            }
        }

        /// <summary>
        /// Resizes box id with the same per-axis sorting as AddSelectionBox, so swapped corners are
        /// accepted; for example, fMinY 8 and fMaxY 3 are sent as 3 and 8.
        /// </summary>
        public void SetSelectionBoxSize(int id, float fMinX, float fMinY, float fMinZ, float fMaxX, float fMaxY, float fMaxZ)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxSize d = new DSetSelectionBoxSize(SetSelectionBoxSize);
                this.Invoke(d, new object[] { id, fMinX, fMinY, fMinZ, fMaxX, fMaxY, fMaxZ });
            }
            else
            {
                IVIZZARD.SetSelectionBoxSize(this.vizcore, id, Math.Min(fMinX, fMaxX), Math.Min(fMinY, fMaxY), Math.Min(fMinZ, fMaxZ), Math.Max(fMinX, fMaxX), Math.Max(fMinY, fMaxY), Math.Max(fMinZ, fMaxZ));
            }
        }

        /// <summary>
        /// Removes one box by ID. Unlike DeleteAllSelectionBox, no SelectionBoxTypes value is
        /// passed with it.
        /// </summary>
        public void DeleteSelectionBox(int ID)
        {
            if (this.InvokeRequired)
            {
                DDeleteSelectionBox d = new DDeleteSelectionBox(DeleteSelectionBox);
                this.Invoke(d, new object[] { ID });
            }
            else
            {
                IVIZZARD.DeleteSelectionBox(this.vizcore, ID);
            }
        }

        /// <summary>
        /// Clears boxes for the SELECTION_BOX type only, as passed in the UI-thread branch.
        /// </summary>
        public void DeleteAllSelectionBox()
        {
            if (this.InvokeRequired)
            {
                DDeleteAllSelectionBox d = new DDeleteAllSelectionBox(DeleteAllSelectionBox);
                // The delegate takes no parameters, so Invoke is called without an argument array.
                this.Invoke(d);
            }
            else
            {
                IVIZZARD.DeleteAllSelectionBox(this.vizcore, SelectionBoxTypes.SELECTION_BOX);
            }
        }

        /// <summary>
        /// Returns whatever IVIZZARD.GetSelectionBox gives for ID. On the marshalled path the
        /// object result is cast to SelectionBoxVO, so a null result stays null.
        /// </summary>
        public SelectionBoxVO GetSelectionBox(int ID)
        {
            if (this.InvokeRequired)
            {
                DGetSelectionBox d = new DGetSelectionBox(GetSelectionBox);
                return (SelectionBoxVO)this.Invoke(d, new object[] { ID });
            }
            else
            {
                return IVIZZARD.GetSelectionBox(this.vizcore, ID);
            }
        }

        /// <summary>
        /// Lists the boxes of type SELECTION_BOX as returned by IVIZZARD, without copying or
        /// filtering them here.
        /// </summary>
        public List<SelectionBoxVO> GetSelectionBoxList()
        {
            if (this.InvokeRequired)
            {
                DGetSelectionBoxList d = new DGetSelectionBoxList(GetSelectionBoxList);
                return (List<SelectionBoxVO>)this.Invoke(d);
            }
            else
            {
                return IVIZZARD.GetSelectionBoxList(this.vizcore, SelectionBoxTypes.SELECTION_BOX);
            }
        }

        /// <summary>
        /// Returns the float array from IVIZZARD's COG point query for box ID. nCrossBoundBox is
        /// passed through unchanged, just as in GetSelectionBoxInnerObjects.
        /// </summary>
        public float[] GetSelectionBoxCOGPoint(int ID, CrossBoundBox nCrossBoundBox)
        {
            if (this.InvokeRequired)
            {
                DGetSelectionBoxCOGPoint d = new DGetSelectionBoxCOGPoint(GetSelectionBoxCOGPoint);
                return (float[])this.Invoke(d, new object[] { ID, nCrossBoundBox });
            }
            else
            {
                return IVIZZARD.GetSelectionBoxCOGPoint(this.vizcore, ID, nCrossBoundBox);
            }
        }

        /// <summary>
        /// Selects a box through the multi-select call with bSelect fixed to true. Nothing is
        /// deselected here first, so what happens to an earlier selection depends on IVIZZARD.
        /// </summary>
        public void SetSelectSelectionBox(int ID)
        {
            if (this.InvokeRequired)
            {
                DSetSelectSelectionBox d = new DSetSelectSelectionBox(SetSelectSelectionBox);
                this.Invoke(d, new object[] { ID });
            }
            else
            {
                IVIZZARD.SetMultiSelectSelectionBox(this.vizcore, ID, true);
            }
        }

        /// <summary>
        /// Returns a single selected ID for the SELECTION_BOX type. GetMultiSelectedSelectionBoxID
        /// is the array form.
        /// </summary>
        public int GetSelectedSelectionBoxID()
        {
            if (this.InvokeRequired)
            {
                DGetSelectedSelectionBoxID d = new DGetSelectedSelectionBoxID(GetSelectedSelectionBoxID);
                return (int)this.Invoke(d);
            }
            else
            {
                return IVIZZARD.GetSelectedSelectionBoxID(this.vizcore, SelectionBoxTypes.SELECTION_BOX);
            }
        }

        /// <summary>
        /// Sets the face colour used for selected boxes of type SELECTION_BOX, not for one box ID.
        /// SetSelectionBoxFaceColor is the per-ID setter.
        /// </summary>
        public void SetSelectionBoxSelectedFaceColor(Color FaceColor)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxSelectedFaceColor d = new DSetSelectionBoxSelectedFaceColor(SetSelectionBoxSelectedFaceColor);
                this.Invoke(d, new object[] { FaceColor });
            }
            else
            {
                IVIZZARD.SetSelectionBoxSelectedFaceColor(this.vizcore, FaceColor, SelectionBoxTypes.SELECTION_BOX);
            }
        }

        /// <summary>
        /// Sets the line-colour counterpart of SetSelectionBoxSelectedFaceColor, with the same type
        /// scope.
        /// </summary>
        public void SetSelectionBoxSelectedLineColor(Color LineColor)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxSelectedLineColor d = new DSetSelectionBoxSelectedLineColor(SetSelectionBoxSelectedLineColor);
                this.Invoke(d, new object[] { LineColor });
            }
            else
            {
                IVIZZARD.SetSelectionBoxSelectedLineColor(this.vizcore, LineColor, SelectionBoxTypes.SELECTION_BOX);
            }
        }

        /// <summary>
        /// Reads back the selected-box face colour; the marshalled result is unboxed to Color.
        /// </summary>
        public Color GetSelectionBoxSelectedFaceColor()
        {
            if (this.InvokeRequired)
            {
                DGetSelectionBoxSelectedFaceColor d = new DGetSelectionBoxSelectedFaceColor(GetSelectionBoxSelectedFaceColor);
                return (Color)this.Invoke(d);
            }
            else
            {
                return IVIZZARD.GetSelectionBoxSelectedFaceColor(this.vizcore, SelectionBoxTypes.SELECTION_BOX);
            }
        }

        /// <summary>
        /// Reads back the selected-box line colour for the SELECTION_BOX type.
        /// </summary>
        public Color GetSelectionBoxSelectedLineColor()
        {
            if (this.InvokeRequired)
            {
                DGetSelectionBoxSelectedLineColor d = new DGetSelectionBoxSelectedLineColor(GetSelectionBoxSelectedLineColor);
                return (Color)this.Invoke(d);
            }
            else
            {
                return IVIZZARD.GetSelectionBoxSelectedLineColor(this.vizcore, SelectionBoxTypes.SELECTION_BOX);
            }
        }

        /// <summary>
        /// Shows or hides every box of type SELECTION_BOX in one call. ShowSelectionBox does the
        /// same for a single ID without a type.
        /// </summary>
        public void ShowAllSelectionBox(bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowAllSelectionBox d = new DShowAllSelectionBox(ShowAllSelectionBox);
                this.Invoke(d, new object[] { bShow });
            }
            else
            {
                IVIZZARD.ShowAllSelectionBox(this.vizcore, bShow, SelectionBoxTypes.SELECTION_BOX);
            }
        }

        /// <summary>
        /// Changes visibility for one box ID only; IsShowSelectionBox reads the same flag.
        /// </summary>
        public void ShowSelectionBox(int ID, bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowSelectionBox d = new DShowSelectionBox(ShowSelectionBox);
                this.Invoke(d, new object[] { ID, bShow });
            }
            else
            {
                IVIZZARD.ShowSelectionBox(this.vizcore, ID, bShow);
            }
        }

        /// <summary>
        /// Returns the visibility IVIZZARD reports for ID, unboxed to bool when the call is
        /// marshalled.
        /// </summary>
        public bool IsShowSelectionBox(int ID)
        {
            if (this.InvokeRequired)
            {
                DIsShowSelectionBox d = new DIsShowSelectionBox(IsShowSelectionBox);
                return (bool)this.Invoke(d, new object[] { ID });
            }
            else
            {
                return IVIZZARD.IsShowSelectionBox(this.vizcore, ID);
            }
        }

        /// <summary>
        /// Sets the face colour of one box, whether or not it is selected.
        /// </summary>
        public void SetSelectionBoxFaceColor(int ID, Color FaceColor)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxFaceColor d = new DSetSelectionBoxFaceColor(SetSelectionBoxFaceColor);
                this.Invoke(d, new object[] { ID, FaceColor });
            }
            else
            {
                IVIZZARD.SetSelectionBoxFaceColor(this.vizcore, ID, FaceColor);
            }
        }

        /// <summary>
        /// Sets the line colour of one box, mirroring SetSelectionBoxFaceColor.
        /// </summary>
        public void SetSelectionBoxLineColor(int ID, Color LineColor)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxLineColor d = new DSetSelectionBoxLineColor(SetSelectionBoxLineColor);
                this.Invoke(d, new object[] { ID, LineColor });
            }
            else
            {
                IVIZZARD.SetSelectionBoxLineColor(this.vizcore, ID, LineColor);
            }
        }

        /// <summary>
        /// Returns the int array IVIZZARD reports as the objects inside box ID. nCrossBoundBox is
        /// forwarded unchanged.
        /// </summary>
        public int[] GetSelectionBoxInnerObjects(int ID, CrossBoundBox nCrossBoundBox)
        {
            if (this.InvokeRequired)
            {
                DGetSelectionBoxInnerObjects d = new DGetSelectionBoxInnerObjects(GetSelectionBoxInnerObjects);
                return (int[])this.Invoke(d, new object[] { ID, nCrossBoundBox });
            }
            else
            {
                return IVIZZARD.GetSelectionBoxInnerObjects(this.vizcore, ID, nCrossBoundBox);
            }
        }

        /// <summary>
        /// Returns the model's bounding box as a float array from vizcore. No box ID or type is
        /// involved.
        /// </summary>
        public float[] GetModelBoundBox()
        {
            if (this.InvokeRequired)
            {
                DGetModelBoundBox d = new DGetModelBoundBox(GetModelBoundBox);
                return (float[])this.Invoke(d);
            }
            else
            {
                return IVIZZARD.GetModelBoundBox(this.vizcore);
            }
        }

        /// <summary>
        /// Selects or deselects one box without touching others here. The array overload below
        /// builds on this method.
        /// </summary>
        public void SetMultiSelectSelectionBox(int ID, bool bSelect)
        {
            if (this.InvokeRequired)
            {
                DSetMultiSelectSelectionBox d = new DSetMultiSelectSelectionBox(SetMultiSelectSelectionBox);
                this.Invoke(d, new object[] { ID, bSelect });
            }
            else
            {
                IVIZZARD.SetMultiSelectSelectionBox(this.vizcore, ID, bSelect);
            }
        }

        /// <summary>
        /// Selects a set of boxes by calling the single-ID overload once per entry, always with
        /// true.
        /// </summary>
        public void SetMultiSelectSelectionBox(int[] ID, bool bAdd)
        {
            // With bAdd false, the current selection is cleared first, so the array replaces it;
            // with bAdd true, the IDs are added to the existing selection. For example, {3, 7}
            // with bAdd false clears and then selects 3 and then 7. An empty array with bAdd false
            // only clears.
            if (!bAdd) DeselectAllSelectionBox();
            // There is no InvokeRequired check in this overload. The clear and each per-ID call
            // marshal themselves, so a worker thread makes one blocking Invoke per ID plus one for
            // the clear.
            for (int i = 0; i < ID.Length; i++)
                SetMultiSelectSelectionBox(ID[i], true);
        }

        /// <summary>
        /// Returns every selected box ID of type SELECTION_BOX as an int array.
        /// </summary>
        public int[] GetMultiSelectedSelectionBoxID()
        {
            if (this.InvokeRequired)
            {
                DGetMultiSelectedSelectionBoxID d = new DGetMultiSelectedSelectionBoxID(GetMultiSelectedSelectionBoxID);
                return (int[])this.Invoke(d);
            }
            else
            {
                return IVIZZARD.GetMultiSelectedSelectionBoxID(this.vizcore, SelectionBoxTypes.SELECTION_BOX);
            }
        }

        /// <summary>
        /// Deselects boxes of type SELECTION_BOX. The array overload of SetMultiSelectSelectionBox
        /// relies on this when bAdd is false.
        /// </summary>
        public void DeselectAllSelectionBox()
        {
            if (this.InvokeRequired)
            {
                DDeselectAllSelectionBox d = new DDeselectAllSelectionBox(DeselectAllSelectionBox);
                this.Invoke(d);
            }
            else
            {
                IVIZZARD.DeselectAllSelectionBox(this.vizcore, SelectionBoxTypes.SELECTION_BOX);
            }
        }

        /// <summary>
        /// Passes the focus request for one box ID to IVIZZARD. Focus is tracked separately from
        /// the selection calls above.
        /// </summary>
        public void SetFocusSelectionBox(int ID)
        {
            if (this.InvokeRequired)
            {
                DSetFocusSelectionBox d = new DSetFocusSelectionBox(SetFocusSelectionBox);
                this.Invoke(d, new object[] { ID });
            }
            else
            {
                IVIZZARD.SetFocusSelectionBox(this.vizcore, ID);
            }
        }

        /// <summary>
        /// Returns the focused box ID for the SELECTION_BOX type.
        /// </summary>
        public int GetFocusedSelectionBoxID()
        {
            if (this.InvokeRequired)
            {
                DGetFocusedSelectionBoxID d = new DGetFocusedSelectionBoxID(GetFocusedSelectionBoxID);
                return (int)this.Invoke(d);
            }
            else
            {
                return IVIZZARD.GetFocusedSelectionBoxID(this.vizcore, SelectionBoxTypes.SELECTION_BOX);
            }
        }

        /// <summary>
        /// Switches IVIZZARD's mouse-select mode for boxes on or off. The setting is not scoped by
        /// box type.
        /// </summary>
        public void SetSelectionBoxMouseSelectMode(bool bUse)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxMouseSelectMode d = new DSetSelectionBoxMouseSelectMode(SetSelectionBoxMouseSelectMode);
                this.Invoke(d, new object[] { bUse });
            }
            else
            {
                IVIZZARD.SetSelectionBoxMouseSelectMode(this.vizcore, bUse);
            }
        }

        /// <summary>
        /// Reads back the flag set by SetSelectionBoxMouseSelectMode.
        /// </summary>
        public bool IsSelectionBoxMouseSelectMode()
        {
            if (this.InvokeRequired)
            {
                DIsSelectionBoxMouseSelectMode d = new DIsSelectionBoxMouseSelectMode(IsSelectionBoxMouseSelectMode);
                return (bool)this.Invoke(d);
            }
            else
            {
                return IVIZZARD.IsSelectionBoxMouseSelectMode(this.vizcore);
            }
        }

        /// <summary>
        /// Asks IVIZZARD to view the selected box. Neither an ID nor a type is passed.
        /// </summary>
        public void ViewSelectedSelectionBox()
        {
            if (this.InvokeRequired)
            {
                DViewSelectedSelectionBox d = new DViewSelectedSelectionBox(ViewSelectedSelectionBox);
                this.Invoke(d);
            }
            else
            {
                IVIZZARD.ViewSelectedSelectionBox(this.vizcore);
            }
        }

        /// <summary>
        /// Asks IVIZZARD to view all boxes, again without a type argument.
        /// </summary>
        public void ViewAllSelectionBox()
        {
            if (this.InvokeRequired)
            {
                DViewAllSelectionBox d = new DViewAllSelectionBox(ViewAllSelectionBox);
                this.Invoke(d);
            }
            else
            {
                IVIZZARD.ViewAllSelectionBox(this.vizcore);
            }
        }

        /// <summary>
        /// Sets the label text of one box; the string is passed through as given, including null.
        /// </summary>
        public void SetSelectionBoxLabel(int ID, String strLabel)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxLabel d = new DSetSelectionBoxLabel(SetSelectionBoxLabel);
                this.Invoke(d, new object[] { ID, strLabel });
            }
            else
            {
                IVIZZARD.SetSelectionBoxLabel(this.vizcore, ID, strLabel);
            }
        }

        /// <summary>
        /// Returns the label string for ID; the marshalled result is cast to String.
        /// </summary>
        public String GetSelectionBoxLabel(int ID)
        {
            if (this.InvokeRequired)
            {
                DGetSelectionBoxLabel d = new DGetSelectionBoxLabel(GetSelectionBoxLabel);
                return (String)this.Invoke(d, new object[] { ID });
            }
            else
            {
                return IVIZZARD.GetSelectionBoxLabel(this.vizcore, ID);
            }
        }

        /// <summary>
        /// Reads the font colour of one box. Unlike the setter, no SelectionBoxTypes value is
        /// passed.
        /// </summary>
        public Color GetSelectionBoxFontColor(int ID)
        {
            if (this.InvokeRequired)
            {
                DGetSelectionBoxFontColor d = new DGetSelectionBoxFontColor(GetSelectionBoxFontColor);
                return (Color)this.Invoke(d, new object[] { ID });
            }
            else
            {
                return IVIZZARD.GetSelectionBoxFontColor(this.vizcore, ID);
            }
        }

        /// <summary>
        /// Sets the font colour for ID with the SELECTION_BOX type. The no-ID overloads below also
        /// arrive here, with -1.
        /// </summary>
        public void SetSelectionBoxFontColor(int ID, Color FontColor)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxFontColorByID d = new DSetSelectionBoxFontColorByID(SetSelectionBoxFontColor);
                this.Invoke(d, new object[] { ID, FontColor });
            }
            else
            {
                IVIZZARD.SetSelectionBoxFontColor(this.vizcore, ID, FontColor, SelectionBoxTypes.SELECTION_BOX);
            }
        }

        /// <summary>
        /// On the UI thread this forwards ID -1 to the ID overload. That overload then sees
        /// InvokeRequired false and goes straight to IVIZZARD.
        /// </summary>
        public void SetSelectionBoxFontColor(Color FontColor)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxFontColor d = new DSetSelectionBoxFontColor(SetSelectionBoxFontColor);
                this.Invoke(d, new object[] { FontColor });
            }
            else
            {
                this.SetSelectionBoxFontColor(-1, FontColor);
            }
        }

        /// <summary>
        /// Behaves exactly like SetSelectionBoxFontColor(Color), because both forward -1 as the ID.
        /// </summary>
        public void SetSelectionBoxFontColorAll(Color FontColor)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxFontColorAll d = new DSetSelectionBoxFontColorAll(SetSelectionBoxFontColorAll);
                this.Invoke(d, new object[] { FontColor });
            }
            else
            {
                this.SetSelectionBoxFontColor(-1, FontColor);
            }
        }

        /// <summary>
        /// Returns the SelectionBoxFontSize for one box, unboxed when the call is marshalled.
        /// </summary>
        public SelectionBoxFontSize GetSelectionBoxFontSize(int ID)
        {
            if (this.InvokeRequired)
            {
                DGetSelectionBoxFontSize d = new DGetSelectionBoxFontSize(GetSelectionBoxFontSize);
                return (SelectionBoxFontSize)this.Invoke(d, new object[] { ID });
            }
            else
            {
                return IVIZZARD.GetSelectionBoxFontSize(this.vizcore, ID);
            }
        }

        /// <summary>
        /// Sets the font size for ID with the SELECTION_BOX type; it is the target of both no-ID
        /// variants.
        /// </summary>
        public void SetSelectionBoxFontSize(int ID, SelectionBoxFontSize FontSize)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxFontSizeByID d = new DSetSelectionBoxFontSizeByID(SetSelectionBoxFontSize);
                this.Invoke(d, new object[] { ID, FontSize });
            }
            else
            {
                IVIZZARD.SetSelectionBoxFontSize(this.vizcore, ID, FontSize, SelectionBoxTypes.SELECTION_BOX);
            }
        }

        /// <summary>
        /// Forwards -1 as the ID to the overload above, in the same way as the font-colour variant.
        /// </summary>
        public void SetSelectionBoxFontSize(SelectionBoxFontSize FontSize)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxFontSize d = new DSetSelectionBoxFontSize(SetSelectionBoxFontSize);
                this.Invoke(d, new object[] { FontSize });
            }
            else
            {
                this.SetSelectionBoxFontSize(-1, FontSize);
            }
        }

        /// <summary>
        /// Does the same as SetSelectionBoxFontSize(SelectionBoxFontSize), since both pass -1.
        /// </summary>
        public void SetSelectionBoxFontSizeAll(SelectionBoxFontSize FontSize)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxFontSizeAll d = new DSetSelectionBoxFontSizeAll(SetSelectionBoxFontSizeAll);
                this.Invoke(d, new object[] { FontSize });
            }
            else
            {
                this.SetSelectionBoxFontSize(-1, FontSize);
            }
        }

        /// <summary>
        /// A label here corresponds to IVIZZARD's box text. Visibility for ID is set through
        /// ShowSelectionBoxText with the SELECTION_BOX type.
        /// </summary>
        public void ShowSelectionBoxLabel(int ID, bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowSelectionBoxLabelByID d = new DShowSelectionBoxLabelByID(ShowSelectionBoxLabel);
                this.Invoke(d, new object[] { ID, bShow });
            }
            else
            {
                IVIZZARD.ShowSelectionBoxText(this.vizcore, ID, bShow, SelectionBoxTypes.SELECTION_BOX);
            }
        }

        /// <summary>
        /// Forwards -1 as the ID to the overload above.
        /// </summary>
        public void ShowSelectionBoxLabel(bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowSelectionBoxLabel d = new DShowSelectionBoxLabel(ShowSelectionBoxLabel);
                this.Invoke(d, new object[] { bShow });
            }
            else
            {
                this.ShowSelectionBoxLabel(-1, bShow);
            }
        }

        /// <summary>
        /// Does the same as ShowSelectionBoxLabel(bool), since both pass -1.
        /// </summary>
        public void ShowSelectionBoxLabelAll(bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowSelectionBoxLabelAll d = new DShowSelectionBoxLabelAll(ShowSelectionBoxLabelAll);
                this.Invoke(d, new object[] { bShow });
            }
            else
            {
                this.ShowSelectionBoxLabel(-1, bShow);
            }
        }

        /// <summary>
        /// Reads label visibility through IsShowSelectionBoxText; the per-ID flag is what
        /// ShowSelectionBoxLabel sets.
        /// </summary>
        public bool IsShowSelectionBoxLabel(int ID)
        {
            if (this.InvokeRequired)
            {
                DIsShowSelectionBoxLabel d = new DIsShowSelectionBoxLabel(IsShowSelectionBoxLabel);
                return (bool)this.Invoke(d, new object[] { ID });
            }
            else
            {
                return IVIZZARD.IsShowSelectionBoxText(this.vizcore, ID);
            }
        }

        /// <summary>
        /// Enables or disables the text of box ID through EnableSelectionBoxText, which is separate
        /// from showing it.
        /// </summary>
        public void EnableSelectionBoxLabel(int ID, bool bEnable)
        {
            if (this.InvokeRequired)
            {
                DEnableSelectionBoxLabelByID d = new DEnableSelectionBoxLabelByID(EnableSelectionBoxLabel);
                this.Invoke(d, new object[] { ID, bEnable });
            }
            else
            {
                IVIZZARD.EnableSelectionBoxText(this.vizcore, ID, bEnable, SelectionBoxTypes.SELECTION_BOX);
            }
        }

        /// <summary>
        /// Forwards -1 as the ID, like the other no-ID label variants.
        /// </summary>
        public void EnableSelectionBoxLabel(bool bEnable)
        {
            if (this.InvokeRequired)
            {
                DEnableSelectionBoxLabel d = new DEnableSelectionBoxLabel(EnableSelectionBoxLabel);
                this.Invoke(d, new object[] { bEnable });
            }
            else
            {
                this.EnableSelectionBoxLabel(-1, bEnable);
            }
        }

        /// <summary>
        /// Does the same as EnableSelectionBoxLabel(bool), since both pass -1.
        /// </summary>
        public void EnableSelectionBoxLabelAll(bool bEnable)
        {
            if (this.InvokeRequired)
            {
                DEnableSelectionBoxLabelAll d = new DEnableSelectionBoxLabelAll(EnableSelectionBoxLabelAll);
                this.Invoke(d, new object[] { bEnable });
            }
            else
            {
                this.EnableSelectionBoxLabel(-1, bEnable);
            }
        }

        /// <summary>
        /// Reads the enable flag through IsEnableSelectionBoxText for one ID.
        /// </summary>
        public bool IsEnableSelectionBoxLabel(int ID)
        {
            if (this.InvokeRequired)
            {
                DIsEnableSelectionBoxLabel d = new DIsEnableSelectionBoxLabel(IsEnableSelectionBoxLabel);
                return (bool)this.Invoke(d, new object[] { ID });
            }
            else
            {
                return IVIZZARD.IsEnableSelectionBoxText(this.vizcore, ID);
            }
        }

        /// <summary>
        /// Passes NodeIndex, ApplyShapeCache and bShow unchanged to IVIZZARD.LoadNode, on the UI
        /// thread.
        /// </summary>
        public void LoadNode(int NodeIndex, bool ApplyShapeCache, bool bShow)
        {
            if (this.InvokeRequired)
            {
                DLoadNode d = new DLoadNode(LoadNode);
                this.Invoke(d, new object[] { NodeIndex, ApplyShapeCache, bShow });
            }
            else
            {
                IVIZZARD.LoadNode(this.vizcore, NodeIndex, ApplyShapeCache, bShow);
            }
        }

        /// <summary>
        /// Returns the FrameVO for a coordinate along direction, or null when no frame file is
        /// open. Callers therefore need a null check.
        /// </summary>
        public FrameVO GetFrameSnapString(float fPoint, Axis direction)
        {
            if (this.InvokeRequired)
            {
                DGetFrameSnapString d = new DGetFrameSnapString(GetFrameSnapString);
                return (FrameVO)this.Invoke(d, new object[] { fPoint, direction });
            }
            else
            {
                // IVIZZARD is queried only when Configuration.IsOpenFrameFile is true; otherwise
                // the method falls through to null.
                if (Configuration.IsOpenFrameFile) return IVIZZARD.GetFrameSnapString(this.vizcore, fPoint, direction);
                return null;
            }
        }

        /// <summary>
        /// Builds the grid items of one axis from a single string that IVIZZARD returns.
        /// </summary>
        public List<FrameVO> GetGridItems(Axis axis)
        {
            if (this.InvokeRequired)
            {
                DGetGridItems d = new DGetGridItems(GetGridItems);
                return (List<FrameVO>)this.Invoke(d, new object[] { axis });
            }
            else
            {
                // A fresh list is returned on each call, empty when no rows survive the filter
                // below.
                List<FrameVO> Returnvalue = new List<FrameVO>();

                // Fetches the axis's grid data as one string, which IVIZZARD.GetRowData splits
                // into rows next.
                string str = IVIZZARD.GetGridItems(this.vizcore, axis);

                string[] strarr = IVIZZARD.GetRowData(str);

                for (int i = 0; i < strarr.Length; i++)
                {
                    // Null or empty rows are skipped, so rows like {a, "", b} yield two FrameVO
                    // objects, built from a and b in that order.
                    if (! string.IsNullOrEmpty(strarr[i]))
                        Returnvalue.Add(new FrameVO(strarr[i]));
                }

                return Returnvalue;
            }
        }

        /// <summary>
        /// Reports whether vizcore holds a grid system; GetGridItems does not check this itself.
        /// </summary>
        public bool HasGridSystem()
        {
            if (this.InvokeRequired)
            {
                DHasGridSystem d = new DHasGridSystem(HasGridSystem);
                return (bool)this.Invoke(d);
            }
            else
            {
                return IVIZZARD.HasGridSystem(this.vizcore);
            }
        }

        /// <summary>
        /// Returns the file name IVIZZARD holds for the imported grid system. The method name is
        /// kept exactly as the interface spells it.
        /// </summary>
        public string GetImportedGridSysemFileName()
        {
            if (this.InvokeRequired)
            {
                DGetImportedGridSysemFileName d = new DGetImportedGridSysemFileName(GetImportedGridSysemFileName);
                return (string)this.Invoke(d);
            }
            else
            {
                return IVIZZARD.GetImportedGridSysemFileName(this.vizcore);
            }
        }

        /// <summary>
        /// Forwards to the seven-argument FastSearchObject with FullMatch false. Both optional
        /// flags default to false.
        /// </summary>
        public List<NodeVO> FastSearchObject(string NodeName, bool IgnoreCase, bool OnlyAsm, bool OnlyVisible, bool ContainUserProperty = false, bool OnlySelectedNode = false)
        {
            return FastSearchObject(NodeName, IgnoreCase, OnlyAsm, OnlyVisible, ContainUserProperty, OnlySelectedNode, false);
        }

        /// <summary>
        /// Forwards to the same seven-argument search, passing FullMatch through. With every
        /// default left in place, it gives the same call as the six-argument FastSearchObject.
        /// </summary>
        public List<NodeVO> FindObject(string NodeName, bool IgnoreCase, bool OnlyAsm, bool OnlyVisible, bool ContainUserProperty = false, bool OnlySelectedNode = false, bool FullMatch = false)
        {
            return FastSearchObject(NodeName, IgnoreCase, OnlyAsm, OnlyVisible, ContainUserProperty, OnlySelectedNode, FullMatch);
        }
        #endregion
    }
}
