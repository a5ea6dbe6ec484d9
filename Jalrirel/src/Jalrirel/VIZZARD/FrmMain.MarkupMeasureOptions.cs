/*
 * Exposes the main form's markup and measurement options as public properties backed by ribbon
 * editors, and pushes each change to the viewer through Interface.IVIZZARD with vizcore. Most
 * options pair a change handler with a property: the handler reads the editor and assigns the
 * property. The setter writes the editor only when the value differs, detaching that handler
 * around the write so the assignment does not re-enter the setter. It then sends the value to the
 * viewer even when nothing changed. The symbol font, colour and size setters rebuild the surface
 * note from all current editor values. InitMeasure seeds the measurement editors before their
 * handlers are attached. The measure unit is kept as localized combo text and mapped to and from
 * REVIEW_UNIT on every access.
 */
using System;
using System.Windows.Forms;



using System.Drawing;

using DevExpress.Skins;
using DevExpress.LookAndFeel;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

using DevExpress.XtraVerticalGrid.Rows;
using System.Data.SqlClient;
using DevExpress.Utils;


namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : RibbonForm, PeldaNo.IVIZZARDService
    {
        /// <summary>
        /// The editor's EditValue is the only store for this colour. The getter unboxes it to
        /// Color, so a null or non-Color EditValue throws instead of returning a default.
        /// </summary>
        public System.Drawing.Color MarkupLineColor
        {
        	get
		    {
                return (System.Drawing.Color)this.btnControlMarkupLineColor.EditValue;
		    }
            set {

                // The editor is written only when it differs. The viewer call below still runs on
                // every assignment, so assigning the current colour re-applies it to the viewer.
                if ((System.Drawing.Color)this.btnControlMarkupLineColor.EditValue != value)
                {
                    // The handler is detached so that writing EditValue cannot call back into this
                    // setter. It is re-attached right after, so edits made by the user still
                    // arrive through the handler.
                    this.btnControlMarkupLineColor.EditValueChanged -= new EventHandler(this.btnControlMarkupLineColor_EditValueChanged);
                    this.btnControlMarkupLineColor.EditValue = value;
                    this.btnControlMarkupLineColor.EditValueChanged += new EventHandler(this.btnControlMarkupLineColor_EditValueChanged);
                }
                
                // Markup line colour goes to the review-note setter. The measurement line colour
                // further down uses SetReviewItemLineColor instead.
                Interface.IVIZZARD.SetReviewNoteItemLineColor(vizcore, value);
            }
        }
        void btnControlMarkupArrowColor_EditValueChanged(object sender, System.EventArgs e)
        {
            // A user edit reaches the viewer only through this assignment. The setter then skips
            // the editor write, because the editor already holds the value, and goes straight to
            // the viewer call.
            MarkupArrowColor = (System.Drawing.Color)this.btnControlMarkupArrowColor.EditValue;
        }
        public System.Drawing.Color MarkupArrowColor
        {
 	        get
		    {
			    return (System.Drawing.Color)this.btnControlMarkupArrowColor.EditValue;
		    }
            set
            {
                // Follows the same compare, detach, write and re-attach order as the line colour.
                // It ends with SetReviewNoteItemArrowHeadColor.
                if ((System.Drawing.Color)this.btnControlMarkupArrowColor.EditValue != value)
                {
                    this.btnControlMarkupArrowColor.EditValueChanged -= new EventHandler(this.btnControlMarkupArrowColor_EditValueChanged);
                    this.btnControlMarkupArrowColor.EditValue = value;
                    this.btnControlMarkupArrowColor.EditValueChanged += new EventHandler(this.btnControlMarkupArrowColor_EditValueChanged);
                }
                
                Interface.IVIZZARD.SetReviewNoteItemArrowHeadColor(vizcore, value);
            }
        }
        void btnControlMarkupLineWidth_EditValueChanged(object sender, System.EventArgs e)
        {
            // Convert.ToInt64 rounds a numeric EditValue to the nearest whole number, with halves
            // going to even. For example, 2.5 becomes 2 and 2.7 becomes 3. A string with a
            // fraction such as "2.5" throws FormatException.
            MarkupLineWidth = Convert.ToInt64(this.btnControlMarkupLineWidth.EditValue);
        }
        /// <summary>
        /// The property is typed float, but the getter always goes through Int64. Any fractional
        /// width stored in the editor is read back rounded.
        /// </summary>
        public float MarkupLineWidth
        {
 	        get
		    {
                return Convert.ToInt64(this.btnControlMarkupLineWidth.EditValue);
            }
            set
            {
                // The rounded editor value is compared with the float. For example, an editor
                // holding 3 and a value of 3.4f differ, so the editor is rewritten with 3.4f.
                // Reading the property afterwards still gives 3.
                if (Convert.ToInt64(this.btnControlMarkupLineWidth.EditValue) != value)
                {
                    this.btnControlMarkupLineWidth.EditValueChanged -= new EventHandler(this.btnControlMarkupLineWidth_EditValueChanged);
                    this.btnControlMarkupLineWidth.EditValue = value;
                    this.btnControlMarkupLineWidth.EditValueChanged += new EventHandler(this.btnControlMarkupLineWidth_EditValueChanged);
                }
                // Any exception from the viewer call is swallowed. The editor keeps the new value
                // even if the viewer rejected it.
                try
                {
                    Jalrirel.VIZZARD.Interface.IVIZZARD.SetReviewNoteItemLineWidth(vizcore, value);
                }
                catch(Exception)
                {

                }
                
            }
        }
        void btnControlMarkupArrowSize_EditValueChanged(object sender, System.EventArgs e)
        {
            // Same rounding as the line width handler. A fractional arrow size typed into the
            // editor arrives here as a whole number.
            MarkupArrowSize = Convert.ToInt64(this.btnControlMarkupArrowSize.EditValue);
        }
        public float MarkupArrowSize
        {
 	        get
		    {
                return Convert.ToInt64(this.btnControlMarkupArrowSize.EditValue);
            }
            set
            {
                if (Convert.ToInt64(this.btnControlMarkupArrowSize.EditValue) != value)
                {
                    this.btnControlMarkupArrowSize.EditValueChanged -= new EventHandler(this.btnControlMarkupArrowSize_EditValueChanged);
                    this.btnControlMarkupArrowSize.EditValue = value;
                    this.btnControlMarkupArrowSize.EditValueChanged += new EventHandler(this.btnControlMarkupArrowSize_EditValueChanged);
                }
                try
                {
                    // The viewer receives the editor's text parsed as float, not value. After the
                    // write above, the two match. float.Parse uses the current culture, which
                    // matches the culture ToString used to format the value.
                    Interface.IVIZZARD.SetReviewNoteItemArrowHeadSize(vizcore, float.Parse(this.btnControlMarkupArrowSize.EditValue.ToString()));
                }
                catch (Exception)
                {

                }
            }
        }

        void btnControlMarkupSymbalFontColor_EditValueChanged(object sender, System.EventArgs e)
        {
            // Unboxes the editor to Color. The setter then rebuilds the symbol note with this
            // colour.
            MarkupSymbalFontColor = (System.Drawing.Color)this.btnControlMarkupSymbalFontColor.EditValue;
        }
        public System.Drawing.Color MarkupSymbalFontColor
        {
 	        get
		    {
                return (System.Drawing.Color)this.btnControlMarkupSymbalFontColor.EditValue;
            }
            set
            {
                // The editor must be written before the rebuild below. The rebuild reads every
                // colour and size from the editors, not from value.
                if ((System.Drawing.Color)this.btnControlMarkupSymbalFontColor.EditValue != value)
                {
                    this.btnControlMarkupSymbalFontColor.EditValueChanged -= new EventHandler(this.btnControlMarkupSymbalFontColor_EditValueChanged);
                    this.btnControlMarkupSymbalFontColor.EditValue = value;
                    this.btnControlMarkupSymbalFontColor.EditValueChanged += new EventHandler(this.btnControlMarkupSymbalFontColor_EditValueChanged);
                }

                // Exceptions from conversion or from the viewer are swallowed. A failed rebuild
                // leaves the previous note in place while the editor shows the new value.
                try
                {
                    // The note is rebuilt only when vizcore exists, the font size and both colour
                    // editors hold values, and IsMarkupSurfaceModelSelection is true. Otherwise
                    // the setter changes only the editor.
                    if (this.vizcore != null &&
                              this.btnControlMarkupSymbalFontSize.EditValue != null &&
                              this.btnControlMarkupSymbalFontColor.EditValue != null &&
                              this.btnControlMarkupSymbalBackgroundColor.EditValue != null && IsMarkupSurfaceModelSelection)
                    {
                        PeldaNo.FontSize fontSize = GetSymbolFontSize();

                        // Sends the symbol flag and text, the font size, the symbol size from its
                        // editor as a single, the font and background colours, true, the
                        // middle-line option, and bUseAssemblyName converted to 1 or 0.
                        Interface.IVIZZARD.AddSurfaceNoteWithPickNodeName(vizcore, CanSymbal, SymballText,
                            fontSize, Convert.ToSingle(this.btnControlMarkupSymbalSymbalSize.EditValue), (System.Drawing.Color)this.btnControlMarkupSymbalFontColor.EditValue, (System.Drawing.Color)this.btnControlMarkupSymbalBackgroundColor.EditValue, true, ControlMarkupConnectMiddleLine, bUseAssemblyName == true ? 1 : 0);
                    }
                }
                catch (Exception)
                {

                }
                
              
            }
        }
        void btnControlMarkupSymbalBackgroundColor_EditValueChanged(object sender, System.EventArgs e)
        {
            // The handler for the background-colour editor. Like the other symbol setters, its
            // setter ends with a full note rebuild.
            MarkupSymbalBackgroundColor = (System.Drawing.Color)this.btnControlMarkupSymbalBackgroundColor.EditValue;
        }
        public System.Drawing.Color MarkupSymbalBackgroundColor
        {
 	        get
		    {
                return (System.Drawing.Color)this.btnControlMarkupSymbalBackgroundColor.EditValue;
            }
            set
            {

                // Same order as the font colour setter: the editor is updated first, because the
                // rebuild reads its colour from the editor.
                if ((System.Drawing.Color)this.btnControlMarkupSymbalBackgroundColor.EditValue != value)
                {
                    this.btnControlMarkupSymbalBackgroundColor.EditValueChanged -= new EventHandler(this.btnControlMarkupSymbalBackgroundColor_EditValueChanged);
                    this.btnControlMarkupSymbalBackgroundColor.EditValue = value;
                    this.btnControlMarkupSymbalBackgroundColor.EditValueChanged += new EventHandler(this.btnControlMarkupSymbalBackgroundColor_EditValueChanged);
                }
                try
                {
                    // The guard is the same as in the other symbol setters. Any of these four
                    // properties can rebuild the note, but only under the same conditions.
                    if (this.vizcore != null &&
                              this.btnControlMarkupSymbalFontSize.EditValue != null &&
                              this.btnControlMarkupSymbalFontColor.EditValue != null &&
                              this.btnControlMarkupSymbalBackgroundColor.EditValue != null && IsMarkupSurfaceModelSelection)
                    {
                        PeldaNo.FontSize fontSize = GetSymbolFontSize();

                        Interface.IVIZZARD.AddSurfaceNoteWithPickNodeName(vizcore, CanSymbal, SymballText,
                            fontSize, Convert.ToSingle(this.btnControlMarkupSymbalSymbalSize.EditValue), (System.Drawing.Color)this.btnControlMarkupSymbalFontColor.EditValue, (System.Drawing.Color)this.btnControlMarkupSymbalBackgroundColor.EditValue, true, ControlMarkupConnectMiddleLine, bUseAssemblyName == true ? 1 : 0);
                    }
                }
                catch (Exception)
                {

                }
            }
        }
        void btnControlMarkupSymbalFontSize_EditValueChanged(object sender, System.EventArgs e)
        {
            // Convert.ToInt32 rounds a numeric EditValue to the nearest whole number and throws on
            // text that does not parse as an integer.
            MarkupSymbalFontSize = Convert.ToInt32(this.btnControlMarkupSymbalFontSize.EditValue);
        }
        public int MarkupSymbalFontSize
        {
 	        get
		    {
                return Convert.ToInt32(this.btnControlMarkupSymbalFontSize.EditValue);
            }
            set
            {
                // The comparison uses the rounded editor value. For example, an editor holding
                // 11.6 reads as 12, so setting 12 leaves the editor untouched but still rebuilds
                // the note.
                if (Convert.ToInt32(this.btnControlMarkupSymbalFontSize.EditValue) != value)
                {
                    this.btnControlMarkupSymbalFontSize.EditValueChanged -= new EventHandler(this.btnControlMarkupSymbalFontSize_EditValueChanged);
                    this.btnControlMarkupSymbalFontSize.EditValue = value;
                    this.btnControlMarkupSymbalFontSize.EditValueChanged += new EventHandler(this.btnControlMarkupSymbalFontSize_EditValueChanged);
                }
                try
                {
                    if (this.vizcore != null &&
                              this.btnControlMarkupSymbalFontSize.EditValue != null &&
                              this.btnControlMarkupSymbalFontColor.EditValue != null &&
                              this.btnControlMarkupSymbalBackgroundColor.EditValue != null && IsMarkupSurfaceModelSelection)
                    {
                        // The font size comes from GetSymbolFontSize rather than from value. That
                        // is why the editor above is written before this call.
                        PeldaNo.FontSize fontSize = GetSymbolFontSize();

                        Interface.IVIZZARD.AddSurfaceNoteWithPickNodeName(vizcore, CanSymbal, SymballText,
                            fontSize, Convert.ToSingle(this.btnControlMarkupSymbalSymbalSize.EditValue), (System.Drawing.Color)this.btnControlMarkupSymbalFontColor.EditValue, (System.Drawing.Color)this.btnControlMarkupSymbalBackgroundColor.EditValue, true, ControlMarkupConnectMiddleLine, bUseAssemblyName == true ? 1 : 0);
                    }
                }
                catch (Exception)
                {

                }
            }
        }
        void btnControlMarkupSymbalSymbalSize_EditValueChanged(object sender, System.EventArgs e)
        {
            // Rounded to an integer here. The rebuild below still reads the symbol size from the
            // editor with Convert.ToSingle.
            MarkupSymbalSymbalSize = Convert.ToInt32(this.btnControlMarkupSymbalSymbalSize.EditValue);
        }
        public int MarkupSymbalSymbalSize
        {
 	        get
		    {
                return Convert.ToInt32(this.btnControlMarkupSymbalSymbalSize.EditValue);
            }
            set
            {
                // Changing the symbol size goes through the same guarded rebuild as the font and
                // colour setters.
                if (Convert.ToInt32(this.btnControlMarkupSymbalSymbalSize.EditValue) != value)
                {
                    this.btnControlMarkupSymbalSymbalSize.EditValueChanged -= new EventHandler(this.btnControlMarkupSymbalSymbalSize_EditValueChanged);
                    this.btnControlMarkupSymbalSymbalSize.EditValue = value;
                    this.btnControlMarkupSymbalSymbalSize.EditValueChanged += new EventHandler(this.btnControlMarkupSymbalSymbalSize_EditValueChanged);
                }
                try
                {
                    if (this.vizcore != null &&
                              this.btnControlMarkupSymbalFontSize.EditValue != null &&
                              this.btnControlMarkupSymbalFontColor.EditValue != null &&
                              this.btnControlMarkupSymbalBackgroundColor.EditValue != null && IsMarkupSurfaceModelSelection)
                    {
                        PeldaNo.FontSize fontSize = GetSymbolFontSize();

                        // The symbol size argument is read again from the editor. It is the value
                        // just written above, or the unchanged editor value when the two were
                        // equal.
                        Interface.IVIZZARD.AddSurfaceNoteWithPickNodeName(vizcore, CanSymbal, SymballText,
                            fontSize, Convert.ToSingle(this.btnControlMarkupSymbalSymbalSize.EditValue), (System.Drawing.Color)this.btnControlMarkupSymbalFontColor.EditValue, (System.Drawing.Color)this.btnControlMarkupSymbalBackgroundColor.EditValue, true, ControlMarkupConnectMiddleLine, bUseAssemblyName == true ? 1 : 0);
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        void beiExceptWord_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue.ToString() throws NullReferenceException when the editor is empty, both
            // here and in the getter.
            ExceptWord = beiExceptWord.EditValue.ToString();
        }
        /// <summary>
        /// Unlike the other options, the exclusion word is never sent to the viewer here. It lives
        /// only in the editor.
        /// </summary>
        public string ExceptWord
        {
            get
            {
                return beiExceptWord.EditValue.ToString();
            }
            set
            {
                // Writes the editor directly, without comparing values or detaching the change
                // handler.
                beiExceptWord.EditValue = value;

            }
        }

        void ckApplyExceptSurfaceNote_CheckedChanged(object sender, EventArgs e)
        {
            // Like ApplyExceptCopyName, this flag is held only by the check item. No viewer call
            // is made when it changes.
            ApplyExceptSurfaceNote = ckApplyExceptSurfaceNote.Checked;
        }
        public bool ApplyExceptSurfaceNote
        {
            get
            {
                return ckApplyExceptSurfaceNote.Checked;
            }
            set
            {
                if (ckApplyExceptSurfaceNote.Checked != value)
                {
                    // The handler declares EventArgs but binds to ItemClickEventHandler. Delegate
                    // parameter contravariance accepts it, because ItemClickEventArgs derives from
                    // EventArgs.
                    ckApplyExceptSurfaceNote.CheckedChanged -= new ItemClickEventHandler(ckApplyExceptSurfaceNote_CheckedChanged);
                    ckApplyExceptSurfaceNote.Checked = value;
                    ckApplyExceptSurfaceNote.CheckedChanged += new ItemClickEventHandler(ckApplyExceptSurfaceNote_CheckedChanged);
                }
            }
        }
        void ckApplyExceptCopyName_CheckedChanged(object sender, EventArgs e)
        {
            // Reads the check item's state back into the property. Since the item already holds
            // that state, the setter does nothing.
            ApplyExceptCopyName = ckApplyExceptCopyName.Checked;
        }
        public bool ApplyExceptCopyName
        {
            get
            {
                return ckApplyExceptCopyName.Checked;
            }
            set
            {
                if (ckApplyExceptCopyName.Checked != value)
                {
                    ckApplyExceptCopyName.CheckedChanged -= new ItemClickEventHandler(ckApplyExceptCopyName_CheckedChanged);
                    ckApplyExceptCopyName.Checked = value;
                    ckApplyExceptCopyName.CheckedChanged += new ItemClickEventHandler(ckApplyExceptCopyName_CheckedChanged);
                }
            }
        }

        #region 계측
        /// <summary>
        /// Each measurement editor gets its default value before its change handler is attached. As
        /// a result, the defaults do not run the setters or reach the viewer at this point.
        /// </summary>
        private void InitMeasure()
        {
            // The default label background is red 0x4c, green 0x4c, blue 255, that is (76, 76,
            // 255).
            System.Drawing.Color measureBackgroundColor = System.Drawing.Color.FromArgb(0x4c, 0x4c, 255);
            uint uMeasureBackgroundColor = Interface.IVIZZARD.GetOleColor(measureBackgroundColor);

            this.btnMeasureBackgroundColor.EditValue = measureBackgroundColor;
            this.btnMeasureBackgroundColor.EditValueChanged += new EventHandler(this.btnMeasureBackgroundColor_EditValueChanged);

            this.btnMeasureFontColor.EditValue = System.Drawing.Color.White;
            this.btnMeasureFontColor.EditValueChanged += new EventHandler(this.btnMeasureFontColor_EditValueChanged);

            // The decimal-places and font size defaults are stored as strings ("2" and "12"). The
            // line width and arrow size defaults below are boxed ints.
            this.btnMeasureFloat.EditValue = "2";
            this.btnMeasureFloat.EditValueChanged += new EventHandler(this.btnMeasureFloat_EditValueChanged);

            this.btnMeasureFontSize.EditValue = "12";
            this.btnMeasureFontSize.EditValueChanged += new EventHandler(this.btnMeasureFontSize_EditValueChanged);


            this.btnMeasureLineColor.EditValue = System.Drawing.Color.White;
            this.btnMeasureLineColor.EditValueChanged += new EventHandler(this.btnMeasureLineColor_EditValueChanged);

            this.btnMeasureArrowColor.EditValue = System.Drawing.Color.Red;
            this.btnMeasureArrowColor.EditValueChanged += new EventHandler(this.btnMeasureArrowColor_EditValueChanged);

            // The measurement line width default is 1. Its handler converts EditValue with
            // Convert.ToInt64, so an int default converts without loss.
            this.btnMeasureLineWidth.EditValue = 1;
            this.btnMeasureLineWidth.EditValueChanged += new EventHandler(this.btnMeasureLineWidth_EditValueChanged);

            this.btnMeasureArrowSize.EditValue = 10;
            this.btnMeasureArrowSize.EditValueChanged += new EventHandler(this.btnMeasureArrowSize_EditValueChanged);
        }

        #region Distance Option
        /// <summary>
        /// The three distance text alignment properties are backed by fields. Each setter resends
        /// all three current values together, so changing one repeats the other two unchanged.
        /// </summary>
        public bool UseDistanceMeasureTextAlignment
        {
            get
            {
                return _UseDistanceMeasureTextAlignment;
            }
            set
            {
                _UseDistanceMeasureTextAlignment = value;
                // The field is written before this call, so the property read here returns the new
                // value. The other two properties supply their stored fields.
                Interface.IVIZZARD.UseDistanceMeasureTextAlignment(vizcore, UseDistanceMeasureTextAlignment, DistanceMeasureTextAlignmentType, DistanceMeasureTextAlignmentOffset);
            }
        }
        public int DistanceMeasureTextAlignmentType
        {
            get
            {
                return _DistanceMeasureTextAlignmentType;
            }
            set
            {
                _DistanceMeasureTextAlignmentType = value;
                // Sends the new type together with the current on/off flag and offset, in the same
                // single call.
                Interface.IVIZZARD.UseDistanceMeasureTextAlignment(vizcore, UseDistanceMeasureTextAlignment, DistanceMeasureTextAlignmentType, DistanceMeasureTextAlignmentOffset);
            }
        }
        public int DistanceMeasureTextAlignmentOffset
        {
            get
            {
                return _DistanceMeasureTextAlignmentOffset;
            }
            set
            {
                _DistanceMeasureTextAlignmentOffset = value;
                // The offset is resent together with the flag and type. An offset change therefore
                // reaches the viewer even while alignment is turned off.
                Interface.IVIZZARD.UseDistanceMeasureTextAlignment(vizcore, UseDistanceMeasureTextAlignment, DistanceMeasureTextAlignmentType, DistanceMeasureTextAlignmentOffset);
            }
        }

        public bool GeoMeasureCicleAsEdgePos
        {
            get
            {
                return _GeoMeasureCicleAsEdgePos;
            }
            set
            {
                // Field-backed, with no editor. Every assignment is forwarded to
                // SetGeoMeasureCircleAsEdgePos.
                _GeoMeasureCicleAsEdgePos = value;
                Interface.IVIZZARD.SetGeoMeasureCircleAsEdgePos(vizcore, _GeoMeasureCicleAsEdgePos);
            }
        }

        private void cbMetaerUnit_EditValueChanged(object sender, System.EventArgs e)
        {
            // The combo holds localized text. Each branch compares it with the resource string for
            // its key, using the Korean text as the fallback.
            string strMeasureUnit = Convert.ToString(this.cbMeasureUnit.EditValue);
            // If the text matches none of the four units, MeasureUnit is not assigned and no
            // viewer call happens. Only the redraw below runs.
            if (strMeasureUnit.Equals(Util.ResourceManager.GetResource("TXT0147", "밀리미터(mm)")))
                MeasureUnit = PeldaNo.REVIEW_UNIT.RUT_MILLIMETER;
            else if (strMeasureUnit.Equals(Util.ResourceManager.GetResource("TXT0148", "인치(inch)")))
                MeasureUnit = PeldaNo.REVIEW_UNIT.RUT_INCH;
            else if (strMeasureUnit.Equals(Util.ResourceManager.GetResource("TXT0149", "피트(ft)")))
                MeasureUnit = PeldaNo.REVIEW_UNIT.RUT_FEET;
            else if (strMeasureUnit.Equals(Util.ResourceManager.GetResource("TXT0180", "미터(m)")))
                MeasureUnit = PeldaNo.REVIEW_UNIT.RUT_METER;
            // Redraws the markup control after a unit change, passing false.
            markupCtrl.ReDraw(false);
        }

        /// <summary>
        /// Derives the unit from the combo text each time it is read. For example, text equal to
        /// the TXT0149 resource gives RUT_FEET. Unrecognized or empty text falls back to
        /// RUT_MILLIMETER.
        /// </summary>
        public PeldaNo.REVIEW_UNIT MeasureUnit
        {
            get
            {
                string strMeasureUnit = Convert.ToString(this.cbMeasureUnit.EditValue);
                if (strMeasureUnit.Equals(Util.ResourceManager.GetResource("TXT0147", "밀리미터(mm)")))
                {
                    return PeldaNo.REVIEW_UNIT.RUT_MILLIMETER;
                }
                else if (strMeasureUnit.Equals(Util.ResourceManager.GetResource("TXT0148", "인치(inch)")))
                {
                    return PeldaNo.REVIEW_UNIT.RUT_INCH;
                }
                else if (strMeasureUnit.Equals(Util.ResourceManager.GetResource("TXT0149", "피트(ft)")))
                {
                    return PeldaNo.REVIEW_UNIT.RUT_FEET;
                }
                else if (strMeasureUnit.Equals(Util.ResourceManager.GetResource("TXT0180", "미터(m)")))
                {
                    return PeldaNo.REVIEW_UNIT.RUT_METER;
                }
                else
                {
                    return PeldaNo.REVIEW_UNIT.RUT_MILLIMETER;
                }
            }
            set
            {
                // Works out the unit the combo currently shows, defaulting to millimetres, so that
                // it can be compared with the requested value.
                PeldaNo.REVIEW_UNIT meterUnit = PeldaNo.REVIEW_UNIT.RUT_MILLIMETER;
                string strMeasureUnit = Convert.ToString(this.cbMeasureUnit.EditValue);
                if (strMeasureUnit.Equals(Util.ResourceManager.GetResource("TXT0147", "밀리미터(mm)")))
                {
                    meterUnit = PeldaNo.REVIEW_UNIT.RUT_MILLIMETER;
                }
                else if (strMeasureUnit.Equals(Util.ResourceManager.GetResource("TXT0148", "인치(inch)")))
                {
                    meterUnit = PeldaNo.REVIEW_UNIT.RUT_INCH;
                }
                else if (strMeasureUnit.Equals(Util.ResourceManager.GetResource("TXT0149", "피트(ft)")))
                {
                    meterUnit = PeldaNo.REVIEW_UNIT.RUT_FEET;
                }
                else if (strMeasureUnit.Equals(Util.ResourceManager.GetResource("TXT0180", "미터(m)")))
                {
                    meterUnit = PeldaNo.REVIEW_UNIT.RUT_METER;
                }

                // For example, with the combo showing the TXT0148 (inch) text and value set to
                // RUT_METER, the combo is rewritten to the TXT0180 text. Its handler is detached
                // meanwhile, so it does not run.
                if (meterUnit != value)
                {
                    this.cbMeasureUnit.EditValueChanged -= new EventHandler(this.cbMetaerUnit_EditValueChanged);
                    // Any REVIEW_UNIT other than inch, feet or meter is shown as millimetres.
                    string strMetrUnit = Util.ResourceManager.GetResource("TXT0147", "밀리미터(mm)");
                    if (value == PeldaNo.REVIEW_UNIT.RUT_INCH)
                        strMetrUnit = Util.ResourceManager.GetResource("TXT0148", "인치(inch)");
                    else if (value == PeldaNo.REVIEW_UNIT.RUT_FEET)
                        strMetrUnit = Util.ResourceManager.GetResource("TXT0149", "피트(ft)");
                    else if (value == PeldaNo.REVIEW_UNIT.RUT_METER)
                        strMetrUnit = Util.ResourceManager.GetResource("TXT0180", "미터(m)");
                    this.cbMeasureUnit.EditValue = strMetrUnit;
                    this.cbMeasureUnit.EditValueChanged += new EventHandler(this.cbMetaerUnit_EditValueChanged);
                }
                // The requested unit is sent to the viewer even when the combo already showed it.
                Interface.IVIZZARD.SetMeasureDisplayUnit(vizcore, value);
            }
        }
        #endregion

        private void ckRepeatMeasure_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The setter sends the linked-distance accumulated value option. Rendering is then
            // enabled so the change becomes visible.
            RepeatMeasureOption = ckRepeatMeasure.Checked;
            Interface.IVIZZARD.EnableRender(vizcore, true);
        }
        
        /// <summary>
        /// Separate from RepeatMeasure further down. This check item drives
        /// ShowLinkedDistanceAccValue, not the measurement repeat mode.
        /// </summary>
        public bool RepeatMeasureOption
        {
            get 
            {
                return ckRepeatMeasure.Checked;
            }
            set
            {
                if (ckRepeatMeasure.Checked != value)
                {
                    ckRepeatMeasure.CheckedChanged -= new ItemClickEventHandler(ckRepeatMeasure_CheckedChanged);
                    ckRepeatMeasure.Checked = value;
                    ckRepeatMeasure.CheckedChanged += new ItemClickEventHandler(ckRepeatMeasure_CheckedChanged);
                }
                Interface.IVIZZARD.ShowLinkedDistanceAccValue(vizcore, value);
            }
        }

        private void ckMeasureSelectPoint_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The setter forwards the check state to ShowMeasureSelectPointValue. Unlike the
            // DX/DY/DZ and prefix handlers, no render or redraw call follows.
            MeasureSelectPoint = ckMeasureSelectPoint.Checked;
        }
        public bool MeasureSelectPoint
        {
            get 
            {
                return ckMeasureSelectPoint.Checked;
            }
            set
            {
                if (ckMeasureSelectPoint.Checked != value)
                {
                    ckMeasureSelectPoint.CheckedChanged -= new ItemClickEventHandler(ckMeasureSelectPoint_CheckedChanged);
                    ckMeasureSelectPoint.Checked = value;
                    ckMeasureSelectPoint.CheckedChanged += new ItemClickEventHandler(ckMeasureSelectPoint_CheckedChanged);
                }
                Interface.IVIZZARD.ShowMeasureSelectPointValue(vizcore, value);
            }
        }

        /// <summary>
        /// Backed only by the bMeasureShowAssistantLine field, with no editor. Every assignment is
        /// passed to ShowMeasureAssistantLine.
        /// </summary>
        public bool MeasureShowAssistantLine
        {
            get
            {
                return bMeasureShowAssistantLine;
            }
            set
            {
                if (bMeasureShowAssistantLine != value)
                {
                    bMeasureShowAssistantLine = value;
                }
                Interface.IVIZZARD.ShowMeasureAssistantLine(vizcore, value);
            }
        }
        /// <summary>
        /// DX, DY, DZ Activity
        /// </summary>
        private void btnDxDyDz_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The option is applied to the viewer first. Rendering is then enabled and the markup
            // control redrawn with true, so existing measurement labels show or hide the DX/DY/DZ
            // text.
            DxDyDz = btnDxDyDz.Checked;
            Interface.IVIZZARD.EnableRender(vizcore, true);
            markupCtrl.ReDraw(true);
        }
        /// <summary>
        /// DX, DY, DZ Activity
        /// </summary>
        public bool DxDyDz
        {
            get
            {
                return btnDxDyDz.Checked;
            }
            set
            {
                // Same detach pattern as the other check items. UseMeasureTextDXDYDZ runs even
                // when the check state already matched.
                if (btnDxDyDz.Checked != value)
                {
                    btnDxDyDz.CheckedChanged -= new ItemClickEventHandler(btnDxDyDz_CheckedChanged);
                    btnDxDyDz.Checked = value;
                    btnDxDyDz.CheckedChanged += new ItemClickEventHandler(btnDxDyDz_CheckedChanged);
                }
                Interface.IVIZZARD.UseMeasureTextDXDYDZ(vizcore, value);
            }
        }
        /// <summary>
        /// Symbol
        /// </summary>
        private void ckPrefix_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same order as the DX/DY/DZ handler: apply the prefix option, enable rendering, then
            // redraw the markup control.
            Prefix = ckPrefix.Checked;
            Interface.IVIZZARD.EnableRender(vizcore, true);
            markupCtrl.ReDraw(true);
        }
        /// <summary>
        /// Symbol
        /// </summary>
        public bool Prefix
        {
            get
            {
                return ckPrefix.Checked;
            }
            set
            {
                if (ckPrefix.Checked != value)
                {
                    ckPrefix.CheckedChanged -= new ItemClickEventHandler(ckPrefix_CheckedChanged);
                    ckPrefix.Checked = value;
                    ckPrefix.CheckedChanged += new ItemClickEventHandler(ckPrefix_CheckedChanged);
                }
                // Every assignment is forwarded to UseMeasureTextPrefix, whether or not the check
                // state changed.
                Interface.IVIZZARD.UseMeasureTextPrefix(vizcore, value);
            }
        }

        private void btnRepeatMeasure_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Drives SetMeasureRepeatMode through the setter. This check item is distinct from
            // ckRepeatMeasure.
            RepeatMeasure = btnRepeatMeasure.Checked;
        }
        public bool RepeatMeasure
        {
            get
            {
                return btnRepeatMeasure.Checked;
            }
            set
            {
                if (btnRepeatMeasure.Checked != value)
                {
                    btnRepeatMeasure.CheckedChanged -= new ItemClickEventHandler(btnRepeatMeasure_CheckedChanged);
                    btnRepeatMeasure.Checked = value;
                    btnRepeatMeasure.CheckedChanged += new ItemClickEventHandler(btnRepeatMeasure_CheckedChanged);
                }
                Interface.IVIZZARD.SetMeasureRepeatMode(vizcore, value);
            }
        }

        private void btnPositionMeasure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Walking or flight navigation is switched to Rotate before the measurement mode
            // starts. Other navigation modes are left as they are.
            if (NavigationMode == PeldaNo.NavigationModes.Walking_Navigation ||
                NavigationMode == PeldaNo.NavigationModes.Flight_Navigation)
                NavigationMode = PeldaNo.NavigationModes.Rotate;

            // An active control handle is turned off through the ControlHandle property, so its
            // own side effects run before measuring begins.
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }

            // Starts position measurement in the viewer, then calls SetNewReviwCheck on the markup
            // control. The distance and angle buttons below follow the same steps.
            Interface.IVIZZARD.SetPosistionMeasure(vizcore);
            markupCtrl.SetNewReviwCheck();
        }

        private void barDistanceMeasure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same navigation reset as position measurement, for distance measurement.
            if (NavigationMode == PeldaNo.NavigationModes.Walking_Navigation ||
                NavigationMode == PeldaNo.NavigationModes.Flight_Navigation)
                NavigationMode = PeldaNo.NavigationModes.Rotate;

            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }


            // Only the viewer call differs from the position handler: this one starts distance
            // measurement.
            Interface.IVIZZARD.SetDistanceMeasure(vizcore);
            markupCtrl.SetNewReviwCheck();
        }

        private void barAngleMeaure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The angle measurement button repeats the same steps before calling SetAngleMeaure.
            if (NavigationMode == PeldaNo.NavigationModes.Walking_Navigation ||
                NavigationMode == PeldaNo.NavigationModes.Flight_Navigation)
                NavigationMode = PeldaNo.NavigationModes.Rotate;

            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }


            Interface.IVIZZARD.SetAngleMeaure(vizcore);
            markupCtrl.SetNewReviwCheck();
        }
        private void btnMeasureBackgroundColor_EditValueChanged(object sender, System.EventArgs e)
        {
            // Unboxes the colour editor and assigns the property. The setter forwards it to
            // SetMeasurementBackColor.
            MeasureBackgroundColor = (System.Drawing.Color)this.btnMeasureBackgroundColor.EditValue;
        }
        public System.Drawing.Color MeasureBackgroundColor
        {
            get
            {
                return (System.Drawing.Color)this.btnMeasureBackgroundColor.EditValue;
            }
            set
            {
                // Same compare, detach, write and re-attach order as the markup colours. The
                // viewer call below runs on every assignment.
                if ((System.Drawing.Color)this.btnMeasureBackgroundColor.EditValue != value)
                {
                    this.btnMeasureBackgroundColor.EditValueChanged -= new EventHandler(this.btnMeasureBackgroundColor_EditValueChanged);
                    this.btnMeasureBackgroundColor.EditValue = value;
                    this.btnMeasureBackgroundColor.EditValueChanged += new EventHandler(this.btnMeasureBackgroundColor_EditValueChanged);
                }

                Interface.IVIZZARD.SetMeasurementBackColor(vizcore, value);
            }
        }
        private void btnMeasureFontColor_EditValueChanged(object sender, System.EventArgs e)
        {
            // Reads the font colour editor. InitMeasure gives it White by default.
            MeasureFontColor = (System.Drawing.Color)this.btnMeasureFontColor.EditValue;
        }
        public System.Drawing.Color MeasureFontColor
        {
            get
            {
                return (System.Drawing.Color)this.btnMeasureFontColor.EditValue;
            }
            set
            {
                // The editor is written only when the colour differs, but SetMeasurementFontColor
                // always runs.
                if ((System.Drawing.Color)this.btnMeasureFontColor.EditValue != value)
                {
                    this.btnMeasureFontColor.EditValueChanged -= new EventHandler(this.btnMeasureFontColor_EditValueChanged);
                    this.btnMeasureFontColor.EditValue = value;
                    this.btnMeasureFontColor.EditValueChanged += new EventHandler(this.btnMeasureFontColor_EditValueChanged);
                }
                Interface.IVIZZARD.SetMeasurementFontColor(vizcore, value);
            }
        }
        private void btnMeasureLineColor_EditValueChanged(object sender, System.EventArgs e)
        {
            // The measurement line colour goes to SetReviewItemLineColor, which is separate from
            // the review-note line colour used by MarkupLineColor.
            MeasureMarkupLineColor = (System.Drawing.Color)this.btnMeasureLineColor.EditValue;
        }
        public System.Drawing.Color MeasureMarkupLineColor
        {
            get
            {
                return (System.Drawing.Color)this.btnMeasureLineColor.EditValue;
            }
            set
            {
                // Same guarded editor write. White is the default from InitMeasure.
                if ((System.Drawing.Color)this.btnMeasureLineColor.EditValue != value)
                {
                    this.btnMeasureLineColor.EditValueChanged -= new EventHandler(this.btnMeasureLineColor_EditValueChanged);
                    this.btnMeasureLineColor.EditValue = value;
                    this.btnMeasureLineColor.EditValueChanged += new EventHandler(this.btnMeasureLineColor_EditValueChanged);
                }

                Interface.IVIZZARD.SetReviewItemLineColor(vizcore, value);
            }
        }
        private void btnMeasureArrowColor_EditValueChanged(object sender, System.EventArgs e)
        {
            // The measurement arrow colour defaults to Red from InitMeasure and is sent with
            // SetReviewItemArrowHeadColor.
            MeasureMarkupArrowColor = (System.Drawing.Color)this.btnMeasureArrowColor.EditValue;
        }
        public System.Drawing.Color MeasureMarkupArrowColor
        {
            get
            {
                return (System.Drawing.Color)this.btnMeasureArrowColor.EditValue;
            }
            set
            {
                // The handler is detached around the editor write, as in the other colour setters.
                if ((System.Drawing.Color)this.btnMeasureArrowColor.EditValue != value)
                {
                    this.btnMeasureArrowColor.EditValueChanged -= new EventHandler(this.btnMeasureArrowColor_EditValueChanged);
                    this.btnMeasureArrowColor.EditValue = value;
                    this.btnMeasureArrowColor.EditValueChanged += new EventHandler(this.btnMeasureArrowColor_EditValueChanged);
                }

                Interface.IVIZZARD.SetReviewItemArrowHeadColor(vizcore, value);
            }
        }
        private void btnMeasureLineWidth_EditValueChanged(object sender, System.EventArgs e)
        {
            // Convert.ToInt64 rounds a numeric EditValue to the nearest whole number. The int
            // default 1 from InitMeasure passes through unchanged.
            MeasureMarkupLineWidth = Convert.ToInt64(this.btnMeasureLineWidth.EditValue);
        }
        #endregion
    }
}
