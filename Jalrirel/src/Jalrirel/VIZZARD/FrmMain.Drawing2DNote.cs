/*
 * Binds the ribbon's 2D review settings to every open Frm2D view, and handles the 2D note tools,
 * the drawing-scale dialog and the saving and loading of 3D animation files. The settings are
 * measure line colour, note background, font and line colours, fixed draw scale, measure unit and
 * repeat review mode. Each setting is a property whose getter reads a ribbon item and whose setter
 * writes that item, then pushes the value through IVIZZARD2D to the vizcore2D of each Frm2D. Each
 * ribbon change handler only assigns its property, so the property setter is the single route by
 * which a value reaches the views. The note tool buttons record the last tool used in
 * _2DNoteButtonType, which the group button shows and replays.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceModel;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Jalrirel.VIZZARD.Dialogs;
using System.IO;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZZARD.Util;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Interface;
using CAD2D_MOUSEMODE = Jalrirel.VIZZARD.Interface.CAD2D_MOUSEMODE;
using System.Xml.Serialization;
using DevExpress.XtraTreeList;
using Jalrirel.VIZZARD.Data;


using PeldaNo;

namespace Jalrirel.VIZZARD
{
    /// <summary>
    /// 이 클래스는 FrmMain Form에서 발생하는 Event를 처리하는 코드로 구성되어있습니다. 
    /// </summary>
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, IVIZZARDService
    {
        #region 2D 

        /// <summary>
        /// Measure line colour for all 2D views. The getter casts the ribbon item's EditValue to
        /// Color, so that item must always hold a Color.
        /// </summary>
        public Color DrawingMeasureLineColor
        {
            get { return (Color)btn2DMeasureLineColor.EditValue; }
            // The setter broadcasts to every view even when the value equals the current one, so
            // assigning the same colour re-applies it everywhere.
            set
            {
                // The change handler is detached while EditValue is written. Otherwise the handler
                // would re-enter this setter and push the colour to every view a second time.
                if ((Color)btn2DMeasureLineColor.EditValue != value)
                {
                    btn2DMeasureLineColor.EditValueChanged -= new EventHandler(btn2DMeasureLineColor_EditValueChanged);
                    btn2DMeasureLineColor.EditValue = value;
                    btn2DMeasureLineColor.EditValueChanged += new EventHandler(btn2DMeasureLineColor_EditValueChanged);
                }

                // Docked tab pages are walked here. Only pages whose MdiChild is a Frm2D receive
                // the colour, and other child forms are skipped.
                for (int i = 0; i < tabMdiManager.Pages.Count; i++)
                {
                    if (tabMdiManager.Pages[i].MdiChild is Dialogs.Frm2D)
                    {
                        IVIZZARD2D.SetMeasureLineColor(((Dialogs.Frm2D)tabMdiManager.Pages[i].MdiChild).vizcore2D, value);
                    }
                }

                // Floated forms are walked separately, so a Frm2D view is updated whether it is
                // docked or floating.
                for (int i = 0; i < tabMdiManager.FloatForms.Count; i++)
                {
                    if (tabMdiManager.FloatForms[i] is Dialogs.Frm2D)
                    {
                        IVIZZARD2D.SetMeasureLineColor(((Dialogs.Frm2D)tabMdiManager.FloatForms[i]).vizcore2D, value);
                    }
                }
            }
        }
        /// <summary>
        /// Runs when the user picks a colour in the ribbon. Going through the property sends the
        /// new colour to all open 2D views.
        /// </summary>
        private void btn2DMeasureLineColor_EditValueChanged(object sender, EventArgs e)
        {
            DrawingMeasureLineColor = (Color)btn2DMeasureLineColor.EditValue;
        }

        /// <summary>
        /// Note background colour. It follows the same pattern as DrawingMeasureLineColor: write
        /// the ribbon item with its handler detached, then push through SetNoteBackColor to each
        /// docked and floated Frm2D.
        /// </summary>
        public Color DrawingNoteBackColor
        {
            get
            {
                return (Color)btn2DNoteBackgroundColor.EditValue;
            }
            set
            {
                // Writes the item only when the colour differs. The views below are updated in
                // either case.
                if ((Color)btn2DNoteBackgroundColor.EditValue != value)
                {
                    btn2DNoteBackgroundColor.EditValueChanged -= new EventHandler(btn2DNoteBackgroundColor_EditValueChanged);
                    btn2DNoteBackgroundColor.EditValue = value;
                    btn2DNoteBackgroundColor.EditValueChanged += new EventHandler(btn2DNoteBackgroundColor_EditValueChanged);
                }

                for (int i = 0; i < tabMdiManager.Pages.Count; i++)
                {
                    if (tabMdiManager.Pages[i].MdiChild is Dialogs.Frm2D)
                    {
                        IVIZZARD2D.SetNoteBackColor(((Dialogs.Frm2D)tabMdiManager.Pages[i].MdiChild).vizcore2D, value);
                    }
                }
                for (int i = 0; i < tabMdiManager.FloatForms.Count; i++)
                {
                    if (tabMdiManager.FloatForms[i] is Dialogs.Frm2D)
                    {
                        IVIZZARD2D.SetNoteBackColor(((Dialogs.Frm2D)tabMdiManager.FloatForms[i]).vizcore2D, value);
                    }
                }
            }
        }
        /// <summary>
        /// Ribbon edit for the note background. It routes the value through the property so that
        /// every 2D view gets it.
        /// </summary>
        private void btn2DNoteBackgroundColor_EditValueChanged(object sender, EventArgs e)
        {
            DrawingNoteBackColor = (Color)btn2DNoteBackgroundColor.EditValue;
        }

        /// <summary>
        /// Note font colour, kept in the ribbon item and applied to every docked and floated Frm2D
        /// through SetNoteFontColor.
        /// </summary>
        public Color DrawingNoteFontColor
        {
            get
            {
                return (Color)btn2DNoteFontColor.EditValue;
            }
            set
            {
                // The detach and reattach around the write stop the handler from re-entering this
                // setter.
                if ((Color)btn2DNoteFontColor.EditValue != value)
                {
                    btn2DNoteFontColor.EditValueChanged -= new EventHandler(btn2DNoteFontColor_EditValueChanged);
                    btn2DNoteFontColor.EditValue = value;
                    btn2DNoteFontColor.EditValueChanged += new EventHandler(btn2DNoteFontColor_EditValueChanged);
                }

                for (int i = 0; i < tabMdiManager.Pages.Count; i++)
                {
                    if (tabMdiManager.Pages[i].MdiChild is Dialogs.Frm2D)
                    {
                        IVIZZARD2D.SetNoteFontColor(((Dialogs.Frm2D)tabMdiManager.Pages[i].MdiChild).vizcore2D, value);
                    }
                }
                for (int i = 0; i < tabMdiManager.FloatForms.Count; i++)
                {
                    if (tabMdiManager.FloatForms[i] is Dialogs.Frm2D)
                    {
                        IVIZZARD2D.SetNoteFontColor(((Dialogs.Frm2D)tabMdiManager.FloatForms[i]).vizcore2D, value);
                    }
                }
            }
        }
        /// <summary>
        /// Ribbon edit for the note font colour, forwarded to the property.
        /// </summary>
        private void btn2DNoteFontColor_EditValueChanged(object sender, EventArgs e)
        {
            DrawingNoteFontColor = (Color)btn2DNoteFontColor.EditValue;
        }

        /// <summary>
        /// Note line colour, kept in the ribbon item and applied through SetNoteLineColor to each
        /// Frm2D, whether it is a page or a floating form.
        /// </summary>
        public Color DrawingNoteLineColor
        {
            get
            {
                return (Color)btn2DNoteLineColor.EditValue;
            }
            set
            {
                if ((Color)btn2DNoteLineColor.EditValue != value)
                {
                    btn2DNoteLineColor.EditValueChanged -= new EventHandler(btn2DNoteLineColor_EditValueChanged);
                    btn2DNoteLineColor.EditValue = value;
                    btn2DNoteLineColor.EditValueChanged += new EventHandler(btn2DNoteLineColor_EditValueChanged);
                }

                for (int i = 0; i < tabMdiManager.Pages.Count; i++)
                {
                    if (tabMdiManager.Pages[i].MdiChild is Dialogs.Frm2D)
                    {
                        IVIZZARD2D.SetNoteLineColor(((Dialogs.Frm2D)tabMdiManager.Pages[i].MdiChild).vizcore2D, value);
                    }
                }
                for (int i = 0; i < tabMdiManager.FloatForms.Count; i++)
                {
                    if (tabMdiManager.FloatForms[i] is Dialogs.Frm2D)
                    {
                        IVIZZARD2D.SetNoteLineColor(((Dialogs.Frm2D)tabMdiManager.FloatForms[i]).vizcore2D, value);
                    }
                }
            }
        }
        /// <summary>
        /// Ribbon edit for the note line colour, forwarded to the property.
        /// </summary>
        private void btn2DNoteLineColor_EditValueChanged(object sender, EventArgs e)
        {
            DrawingNoteLineColor = (Color)btn2DNoteLineColor.EditValue;
        }

        /// <summary>
        /// Fixed draw scale flag, backed by a check button. Each view receives the flag through
        /// SetFixedDrawScale with a third argument of true.
        /// </summary>
        public bool DrawingFixedDrawScale
        {
            get
            {
                return btn2DFixedDrawScale.Checked;
            }
            set
            {
                // CheckedChanged is detached while Checked is set, so a programmatic change does
                // not run the handler and broadcast twice.
                if (btn2DFixedDrawScale.Checked != value)
                {
                    btn2DFixedDrawScale.CheckedChanged -= new ItemClickEventHandler(btn2DFixedDrawScale_CheckedChanged);
                    btn2DFixedDrawScale.Checked = value;
                    btn2DFixedDrawScale.CheckedChanged += new ItemClickEventHandler(btn2DFixedDrawScale_CheckedChanged);
                }
                for (int i = 0; i < tabMdiManager.Pages.Count; i++)
                {
                    if (tabMdiManager.Pages[i].MdiChild is Dialogs.Frm2D)
                    {
                        IVIZZARD2D.SetFixedDrawScale(((Dialogs.Frm2D)tabMdiManager.Pages[i].MdiChild).vizcore2D, value, true);
                    }
                }
                for (int i = 0; i < tabMdiManager.FloatForms.Count; i++)
                {
                    if (tabMdiManager.FloatForms[i] is Dialogs.Frm2D)
                    {
                        IVIZZARD2D.SetFixedDrawScale(((Dialogs.Frm2D)tabMdiManager.FloatForms[i]).vizcore2D, value, true);
                    }
                }
            }
        }

        /// <summary>
        /// Toggling the check button sends the new state to all 2D views through the property.
        /// </summary>
        private void btn2DFixedDrawScale_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            DrawingFixedDrawScale = btn2DFixedDrawScale.Checked;
        }

        /// <summary>
        /// Measure unit. The ribbon item holds display text, not the enum, so both directions
        /// translate through the same six resource keys.
        /// </summary>
        public CAD2D_UNIT_KIND DrawingMeasureUnit
        {
            get
            {
                // Convert.ToString turns a null EditValue into an empty string, so the comparisons
                // below never run on null.
                String target = Convert.ToString(btn2DMeasureUnit.EditValue);
                // Each unit is matched against its localized text from ResourceManager. For
                // example, if EditValue equals the text for TXT0224, the getter returns CUK_M.
                if (target.Equals(ResourceManager.GetResource("TXT0221", "NONE"))) return CAD2D_UNIT_KIND.CUK_NONE;
                else if (target.Equals(ResourceManager.GetResource("TXT0222", "밀리미터(mm)"))) return CAD2D_UNIT_KIND.CUK_MM;
                else if (target.Equals(ResourceManager.GetResource("TXT0223", "센치미터(cm)"))) return CAD2D_UNIT_KIND.CUK_CM;
                else if (target.Equals(ResourceManager.GetResource("TXT0224", "미터(m)"))) return CAD2D_UNIT_KIND.CUK_M;
                else if (target.Equals(ResourceManager.GetResource("TXT0225", "인치(inch)"))) return CAD2D_UNIT_KIND.CUK_INCH;
                else if (target.Equals(ResourceManager.GetResource("TXT0226", "피트(ft)"))) return CAD2D_UNIT_KIND.CUK_FEET;
                // Text that matches none of the six units is reported as CUK_NONE.
                return CAD2D_UNIT_KIND.CUK_NONE;
            }
            // The setter first works out which unit the item shows now, using the same mapping as
            // the getter, so it can tell whether the text needs rewriting.
            set
            {
                CAD2D_UNIT_KIND compare = CAD2D_UNIT_KIND.CUK_NONE;
                String target = Convert.ToString(btn2DMeasureUnit.EditValue);
                if (target.Equals(ResourceManager.GetResource("TXT0221", "NONE"))) compare = CAD2D_UNIT_KIND.CUK_NONE;
                else if (target.Equals(ResourceManager.GetResource("TXT0222", "밀리미터(mm)"))) compare = CAD2D_UNIT_KIND.CUK_MM;
                else if (target.Equals(ResourceManager.GetResource("TXT0223", "센치미터(cm)"))) compare = CAD2D_UNIT_KIND.CUK_CM;
                else if (target.Equals(ResourceManager.GetResource("TXT0224", "미터(m)"))) compare = CAD2D_UNIT_KIND.CUK_M;
                else if (target.Equals(ResourceManager.GetResource("TXT0225", "인치(inch)"))) compare = CAD2D_UNIT_KIND.CUK_INCH;
                else if (target.Equals(ResourceManager.GetResource("TXT0226", "피트(ft)"))) compare = CAD2D_UNIT_KIND.CUK_FEET;

                // Only a different unit rewrites the display text. The handler is detached during
                // the write so that this setter is not re-entered.
                if (compare != value)
                {
                    btn2DMeasureUnit.EditValueChanged -= new EventHandler(btn2DMeasureUnit_EditValueChanged);
                    // setTarget starts as the NONE text, so a value outside the six listed units
                    // is shown as NONE.
                    String setTarget = ResourceManager.GetResource("TXT0221", "NONE");
                    if (value == CAD2D_UNIT_KIND.CUK_NONE) setTarget = ResourceManager.GetResource("TXT0221", "NONE");
                    else if (value == CAD2D_UNIT_KIND.CUK_MM) setTarget = ResourceManager.GetResource("TXT0222", "밀리미터(mm)");
                    else if (value == CAD2D_UNIT_KIND.CUK_CM) setTarget = ResourceManager.GetResource("TXT0223", "센치미터(cm)");
                    else if (value == CAD2D_UNIT_KIND.CUK_M) setTarget = ResourceManager.GetResource("TXT0224", "미터(m)");
                    else if (value == CAD2D_UNIT_KIND.CUK_INCH) setTarget = ResourceManager.GetResource("TXT0225", "인치(inch)");
                    else if (value == CAD2D_UNIT_KIND.CUK_FEET) setTarget = ResourceManager.GetResource("TXT0226", "피트(ft)");
                    btn2DMeasureUnit.EditValue = setTarget;
                    btn2DMeasureUnit.EditValueChanged += new EventHandler(btn2DMeasureUnit_EditValueChanged);
                }

                // Every docked and floated Frm2D gets the unit through SetMeasureUnit, always with
                // two false flags.
                for (int i = 0; i < tabMdiManager.Pages.Count; i++)
                {
                    if (tabMdiManager.Pages[i].MdiChild is Dialogs.Frm2D)
                    {
                        IVIZZARD2D.SetMeasureUnit(((Dialogs.Frm2D)tabMdiManager.Pages[i].MdiChild).vizcore2D, value, false, false);
                    }
                }
                for (int i = 0; i < tabMdiManager.FloatForms.Count; i++)
                {
                    if (tabMdiManager.FloatForms[i] is Dialogs.Frm2D)
                    {
                        IVIZZARD2D.SetMeasureUnit(((Dialogs.Frm2D)tabMdiManager.FloatForms[i]).vizcore2D, value, false, false);
                    }
                }
            }
        }
        /// <summary>
        /// Maps the selected display text back to a unit and assigns it. Text matching none of the
        /// six leaves the property untouched, so no view is updated, unlike the getter, which would
        /// return CUK_NONE for it.
        /// </summary>
        private void btn2DMeasureUnit_EditValueChanged(object sender, EventArgs e)
        {
            String target = Convert.ToString(btn2DMeasureUnit.EditValue);
            if (target.Equals(ResourceManager.GetResource("TXT0221", "NONE"))) DrawingMeasureUnit = CAD2D_UNIT_KIND.CUK_NONE;
            else if (target.Equals(ResourceManager.GetResource("TXT0222", "밀리미터(mm)"))) DrawingMeasureUnit = CAD2D_UNIT_KIND.CUK_MM;
            else if (target.Equals(ResourceManager.GetResource("TXT0223", "센치미터(cm)"))) DrawingMeasureUnit = CAD2D_UNIT_KIND.CUK_CM;
            else if (target.Equals(ResourceManager.GetResource("TXT0224", "미터(m)"))) DrawingMeasureUnit = CAD2D_UNIT_KIND.CUK_M;
            else if (target.Equals(ResourceManager.GetResource("TXT0225", "인치(inch)"))) DrawingMeasureUnit = CAD2D_UNIT_KIND.CUK_INCH;
            else if (target.Equals(ResourceManager.GetResource("TXT0226", "피트(ft)"))) DrawingMeasureUnit = CAD2D_UNIT_KIND.CUK_FEET;
        }

        /// <summary>
        /// Repeat review mode, backed by a check button and applied to every Frm2D through
        /// SetMeasureRepeatMode.
        /// </summary>
        public bool DrawingRepeatReviewMode
        {
            get
            {
                return btn2DRepeatReview.Checked;
            }
            set
            {
                // Checked is written with CheckedChanged detached, for the same reentry reason as
                // the other settings.
                if (btn2DRepeatReview.Checked != value)
                {
                    btn2DRepeatReview.CheckedChanged -= new ItemClickEventHandler(btn2DRepeatReview_CheckedChanged);
                    btn2DRepeatReview.Checked = value;
                    btn2DRepeatReview.CheckedChanged += new ItemClickEventHandler(btn2DRepeatReview_CheckedChanged);
                }

                for (int i = 0; i < tabMdiManager.Pages.Count; i++)
                {
                    if (tabMdiManager.Pages[i].MdiChild is Dialogs.Frm2D)
                    {
                        IVIZZARD2D.SetMeasureRepeatMode(((Dialogs.Frm2D)tabMdiManager.Pages[i].MdiChild).vizcore2D, value);
                    }
                }
                for (int i = 0; i < tabMdiManager.FloatForms.Count; i++)
                {
                    if (tabMdiManager.FloatForms[i] is Dialogs.Frm2D)
                    {
                        IVIZZARD2D.SetMeasureRepeatMode(((Dialogs.Frm2D)tabMdiManager.FloatForms[i]).vizcore2D, value);
                    }
                }
            }
        }

        /// <summary>
        /// Toggling the button sends the state to all views through the property.
        /// </summary>
        private void btn2DRepeatReview_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            DrawingRepeatReviewMode = btn2DRepeatReview.Checked;
        }

        /// <summary>
        /// The group button replays the most recently chosen note tool. PerformClick raises that
        /// tool's ItemClick, which stores the same tool again and starts it on the current 2D view.
        /// A stored value that matches no case does nothing.
        /// </summary>
        private void btn2DGroupNote_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (__2DNoteButtonType)
            {
                case _2DNote._2DVisualNote:
                    btn2DVisualNote.PerformClick();
                    break;
                case _2DNote._2DDrawLine:
                    btn2DDrawLine.PerformClick();
                    break;
                case _2DNote._2DDrawRect:
                    btn2DDrawRect.PerformClick();
                    break;
                case _2DNote._2DCircle:
                    btn2DCircle.PerformClick();
                    break;
                case _2DNote._2DCloud:
                    btn2DDrawCloud.PerformClick();
                    break;
                case _2DNote._2DTextBox:
                    btn2DTextBox.PerformClick();
                    break;
                case _2DNote._2DDrawLines:
                    btn2DDrawLines.PerformClick();
                    break;
                case _2DNote._2DDrawArrow:
                    btn2DDrawArrow.PerformClick();
                    break;
                case _2DNote._2DDrawTriangle:
                    btn2DDrawTriangle.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// Last chosen note tool. Setting it makes the group button mirror that tool's caption and
        /// glyph, which is what the user then sees and replays through btn2DGroupNote_ItemClick.
        /// </summary>
        public _2DNote _2DNoteButtonType
        {
            get { return __2DNoteButtonType; }
            set 
            {
                // Each case copies the look of one tool button. A value that matches no case
                // leaves the group button as it was, but the value is still stored below.
                switch (value)
                {
                    case _2DNote._2DVisualNote:
                        btn2DGroupNote.Caption = btn2DVisualNote.Caption;
                        btn2DGroupNote.Glyph = btn2DVisualNote.Glyph;
                        break;
                    case _2DNote._2DDrawLine:
                        btn2DGroupNote.Caption = btn2DDrawLine.Caption;
                        btn2DGroupNote.Glyph = btn2DDrawLine.Glyph;
                        break;
                    case _2DNote._2DDrawRect:
                        btn2DGroupNote.Caption = btn2DDrawRect.Caption;
                        btn2DGroupNote.Glyph = btn2DDrawRect.Glyph;
                        break;
                    case _2DNote._2DCircle:
                        btn2DGroupNote.Caption = btn2DCircle.Caption;
                        btn2DGroupNote.Glyph = btn2DCircle.Glyph;
                        break;
                    case _2DNote._2DCloud:
                        btn2DGroupNote.Caption = btn2DDrawCloud.Caption;
                        btn2DGroupNote.Glyph = btn2DDrawCloud.Glyph;
                        break;
                    case _2DNote._2DTextBox:
                        btn2DGroupNote.Caption = btn2DTextBox.Caption;
                        btn2DGroupNote.Glyph = btn2DTextBox.Glyph;
                        break;
                    case _2DNote._2DDrawLines:
                        btn2DGroupNote.Caption = btn2DDrawLines.Caption;
                        btn2DGroupNote.Glyph = btn2DDrawLines.Glyph;
                        break;
                    case _2DNote._2DDrawArrow:
                        btn2DGroupNote.Caption = btn2DDrawArrow.Caption;
                        btn2DGroupNote.Glyph = btn2DDrawArrow.Glyph;
                        break;
                    case _2DNote._2DDrawTriangle:
                        btn2DGroupNote.Caption = btn2DDrawTriangle.Caption;
                        btn2DGroupNote.Glyph = btn2DDrawTriangle.Glyph;
                        break;
                }
                // The backing field is stored after the appearance is updated, and the group click
                // handler reads it.
                __2DNoteButtonType = value;
            }
        }

        /// <summary>
        /// Asks for a title and description, and on OK adds a snapshot to the current 2D view.
        /// Cancel adds nothing. The snapshot is not a group tool, so _2DNoteButtonType is left
        /// alone.
        /// </summary>
        private void btn2DSnapshot_ItemClick(object sender, ItemClickEventArgs e)
        {
            Note2DForm frm = new Note2DForm();
            if (frm.ShowDialog() == DialogResult.OK)
                IVIZZARD2D.AddSnapShot(App.GetCurrent2DView().vizcore2D, frm.Title, frm.Description);
        }

        /// <summary>
        /// Makes the visual note the group button's tool, then on OK adds a note to the current 2D
        /// view with the final argument false.
        /// </summary>
        private void btn2DVisualNote_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DNoteButtonType = _2DNote._2DVisualNote;
            Note2DForm frm = new Note2DForm();
            if (frm.ShowDialog() == DialogResult.OK)
                IVIZZARD2D.AddVisualNote(App.GetCurrent2DView().vizcore2D, frm.Title, frm.Description, false);
        }

        /// <summary>
        /// Makes the text box the group button's tool. It uses the same AddVisualNote call as the
        /// visual note, differing only in the final argument, which is true here.
        /// </summary>
        private void btn2DTextBox_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DNoteButtonType = _2DNote._2DTextBox;
            Note2DForm frm = new Note2DForm();
            if (frm.ShowDialog() == DialogResult.OK)
                IVIZZARD2D.AddVisualNote(App.GetCurrent2DView().vizcore2D, frm.Title, frm.Description, true);
        }

        /// <summary>
        /// Makes the line tool the group button's tool and puts the current 2D view into the line
        /// mouse mode. The shape itself is drawn interactively in the view afterwards.
        /// </summary>
        private void btn2DDrawLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DNoteButtonType = _2DNote._2DDrawLine;
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_LINE);
        }

        /// <summary>
        /// Same as the line tool, but uses the box mouse mode.
        /// </summary>
        private void btn2DDrawRect_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DNoteButtonType = _2DNote._2DDrawRect;
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_BOX);
        }

        /// <summary>
        /// Same pattern, using the circle mouse mode.
        /// </summary>
        private void btn2DCircle_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DNoteButtonType = _2DNote._2DCircle;
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_CIRCLE);
        }

        /// <summary>
        /// Same pattern, using the cloud mouse mode.
        /// </summary>
        private void btn2DDrawCloud_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DNoteButtonType = _2DNote._2DCloud;
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_CLOUD);
        }

        /// <summary>
        /// Same pattern, using the multi-line mouse mode.
        /// </summary>
        private void btn2DDrawLines_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DNoteButtonType = _2DNote._2DDrawLines;
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_LINES);
        }

        /// <summary>
        /// Same pattern, using the arrow-lines mouse mode.
        /// </summary>
        private void btn2DDrawArrow_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DNoteButtonType = _2DNote._2DDrawArrow;
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_ARROW_LINES);
        }

        /// <summary>
        /// Same pattern, using the triangle mouse mode.
        /// </summary>
        private void btn2DDrawTriangle_ItemClick(object sender, ItemClickEventArgs e)
        {
            _2DNoteButtonType = _2DNote._2DDrawTriangle;
            IVIZZARD2D.Start2DMeasurement(App.GetCurrent2DView().vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_TRIANGLE);
        }

        /// <summary>
        /// Lets the user edit the measure scale of the current 2D view. The dialog opens with the
        /// view's present scale.
        /// </summary>
        private void btnDrawingScale_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dialogs.DrawScaleForm frm = new Dialogs.DrawScaleForm();
            frm.DrawScale = IVIZZARD2D.GetMeasureScale(App.GetCurrent2DView().vizcore2D);
            // Cancel leaves the scale unchanged and skips the refresh.
            if (frm.ShowDialog() != DialogResult.OK) return;

            // The new scale is written to the view with the flag true, and Refresh2DReview then
            // runs so the 2D review reflects the new scale.
            IVIZZARD2D.SetMeasureScale(App.GetCurrent2DView().vizcore2D, frm.DrawScale, true);
            Refresh2DReview();
        }
        #endregion

        #region 3D

        /// <summary>
        /// Makes sure the animation list toggle is checked before the animation control is
        /// initialised, so a new animation starts with the list turned on.
        /// </summary>
        private void barAddAnimation_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!barAnimationList.Checked)
            {
                barAnimationList.Checked = true;
            }
            animationCtrl.InitAniamtion();
        }

        /// <summary>
        /// Loads key animation from a single chosen .ani file into the 3D vizcore, then calls
        /// InitAnimation. Cancel returns before anything is read.
        /// </summary>
        private void barOpenAnimation_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFileDialog fileDlg = new OpenFileDialog();
            fileDlg.Title = ResourceManager.GetResource("TXT0216", "열기");
            fileDlg.Filter = "Animation(*.ani)|*.ani";
            fileDlg.Multiselect = false;
            if (System.Windows.Forms.DialogResult.OK != fileDlg.ShowDialog())
                return;

            IVIZZARD.ReadAniKeyAnimationFromFile(this.vizcore, fileDlg.FileName);
            InitAnimation();
        }

        /// <summary>
        /// Writes the 3D key animation to a chosen .ani file and reports the outcome. Cancel
        /// returns before anything is written.
        /// </summary>
        private void barSaveAnimation_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveFileDialog fileDlg = new SaveFileDialog();
            fileDlg.Title = ResourceManager.GetResource("TXT0217", "저장");
            fileDlg.Filter = "Animation(*.ani)|*.ani";
            if (System.Windows.Forms.DialogResult.OK != fileDlg.ShowDialog())
                return;

            // An existing file at the chosen path is deleted first. Any exception from the delete
            // is swallowed, and the write is attempted anyway.
            if (File.Exists(fileDlg.FileName))
            {
                try
                {
                    File.Delete(fileDlg.FileName);
                }
                catch (Exception)
                { }
            }

            IVIZZARD.WriteAniKeyAnimationFile(vizcore, fileDlg.FileName);
            // Success is judged only by whether a file exists at the path after
            // WriteAniKeyAnimationFile returns. If it does, the path is shown in an information
            // box; otherwise an error box appears.
            if (File.Exists(fileDlg.FileName))
            {
                String msg = String.Format("[{0}]", fileDlg.FileName);
                MessageBox.Show(msg, ResourceManager.GetResource("MSG0035", "저장완료"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0075", "파일 저장이 취소 되었거나, 실패 하였습니다."), ResourceManager.GetResource("MSG0003", "오류"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
