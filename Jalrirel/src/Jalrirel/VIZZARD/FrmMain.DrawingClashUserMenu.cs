/*
 * Reads saved user-setting strings and pushes them into ribbon editors, form properties and the
 * rendering engine for 2D drawing, the performance-counter display and clash testing. Each setting
 * follows one pattern: fetch the text by key, then parse and apply it if it is non-empty, or fall
 * back to a fixed default. Some keys have no else branch, so a missing value leaves the current
 * state unchanged. The result-display half of LoadClashUserMenu runs only while
 * ClashResultConfiguration.IsLoadingClashMenu is false, and it sets that flag at its end. Stored
 * numbers must parse; only the clash except level is guarded against bad text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Permissions;
using Point = System.Drawing.Point;
using NColor = System.Drawing.Color;
using WColor = System.Drawing.Color;

using Jalrirel;
using Jalrirel.VIZZARD.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

using Jalrirel.VIZZARD.Util;
using Jalrirel.VIZZARD.Data;
using Jalrirel.VIZZARD.Interface;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Description;
using DevExpress.XtraTreeList.Nodes;
using System.Xml.Serialization;
using PeldaNo;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraBars.Docking2010.Views;
using System.ServiceModel.Channels;

namespace Jalrirel.VIZZARD
{
    /// <summary>
    /// Main Form
    /// </summary>
    public partial class FrmMain : RibbonForm, PeldaNo.IVIZZARDService
    {
        #region Initialize
        /// <summary>
        /// 도면 유저 메뉴 로드
        /// </summary>
        private void LoadDrawingUserMenu()
        {
            // Reused for every key below; each read overwrites it before it is tested.
            string sValue = string.Empty;

            #region 유저 메뉴
            // The unit is stored as the integer value of CAD2D_UNIT_KIND, so "1" would be cast to
            // whichever member has value 1.
            sValue = UserConfiguration.GetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_MEASURE_UNIT.ToString());
            if (!string.IsNullOrEmpty(sValue))
            {
                // Casting an int to an enum does not throw, so a number that matches no case
                // leaves sUnit empty, and the editor then shows an empty string.
                CAD2D_UNIT_KIND nUnit = (CAD2D_UNIT_KIND)Convert.ToInt32(sValue);
                // Detaching before assigning EditValue stops the assignment at the end of this
                // branch from raising btn2DMeasureUnit_EditValueChanged as if the user had changed
                // the unit. The -= / += pair also leaves exactly one subscription, whether or not
                // the handler was attached before.
                btn2DMeasureUnit.EditValueChanged -= new EventHandler(btn2DMeasureUnit_EditValueChanged);
                string sUnit = string.Empty;

                // The editor holds localized display text, not the enum value, so this switch
                // converts the stored number into the caption the user would pick. CUK_MAX shows
                // the same text as CUK_NONE.
                switch (nUnit)
                {
                    case CAD2D_UNIT_KIND.CUK_NONE:
                        sUnit = ResourceManager.GetResource("TXT0221", "NONE");
                        break;
                    case CAD2D_UNIT_KIND.CUK_MM:
                        sUnit = ResourceManager.GetResource("TXT0222", "밀리미터(mm)");
                        break;
                    case CAD2D_UNIT_KIND.CUK_CM:
                        sUnit = ResourceManager.GetResource("TXT0223", "센치미터(cm)");
                        break;
                    case CAD2D_UNIT_KIND.CUK_M:
                        sUnit = ResourceManager.GetResource("TXT0224", "미터(m)");
                        break;
                    case CAD2D_UNIT_KIND.CUK_INCH:
                        sUnit = ResourceManager.GetResource("TXT0225", "인치(inch)");
                        break;
                    case CAD2D_UNIT_KIND.CUK_FEET:
                        sUnit = ResourceManager.GetResource("TXT0226", "피트(ft)");
                        break;
                    case CAD2D_UNIT_KIND.CUK_MAX:
                        sUnit = ResourceManager.GetResource("TXT0221", "NONE");
                        break;
                }

                // The handler is reattached only after the value is in place, so later user edits
                // are handled normally.
                btn2DMeasureUnit.EditValue = sUnit;
                btn2DMeasureUnit.EditValueChanged += new EventHandler(btn2DMeasureUnit_EditValueChanged);
            }
            else
            {
                // The missing-key path uses the same detach, assign and reattach order, with
                // "NONE" as the unit.
                btn2DMeasureUnit.EditValueChanged -= new EventHandler(btn2DMeasureUnit_EditValueChanged);
                btn2DMeasureUnit.EditValue = ResourceManager.GetResource("TXT0221", "NONE");
                btn2DMeasureUnit.EditValueChanged += new EventHandler(btn2DMeasureUnit_EditValueChanged);
            }

            sValue = UserConfiguration.GetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_MEASURE_SET_MEASUREFLOAT.ToString());
            if (!string.IsNullOrEmpty(sValue))
            {
                // The integer goes to MeasureFloat2D while the editor receives the raw string; the
                // default is 2 on both sides.
                MeasureFloat2D = Convert.ToInt32(sValue);
                btn2DMeasureFloat.EditValue = sValue;
            }
            else
            {
                MeasureFloat2D = 2;
                btn2DMeasureFloat.EditValue = "2";
            }

            sValue = UserConfiguration.GetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_ZOOMRATIO.ToString());
            if (!string.IsNullOrEmpty(sValue))
            {
                // Zoom values outside 0.8 to 3 fall back to 1. For example, "5" gives 1, "0.5"
                // gives 1, and "0.8" is kept. Only ZoomRatio2D is set; no editor is updated here.
                float fZoom = Convert.ToSingle(sValue);
                if (fZoom > 3f || fZoom < 0.8f)
                    fZoom = 1f;
                ZoomRatio2D = fZoom;
            }
            else
            {
                ZoomRatio2D = 1f;
            }

            // The bool reader takes a default: mouse-position zoom is off and forward zoom-in is
            // on when nothing is stored.
            ZoomUseMousePos2D = UserConfiguration.GetDrawingUserConfigurationBool(USERCONFIGURATION_KEYS.DRAWING_USEMOUSEPOS.ToString(), false);
            ForwardZoomIn2D = UserConfiguration.GetDrawingUserConfigurationBool(USERCONFIGURATION_KEYS.DRAWING_FORWARDZOOMIN.ToString(), true);



            sValue = UserConfiguration.GetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_MEASURE_BACK_COLOR.ToString());
            if (!string.IsNullOrEmpty(sValue))
            {
                // Colours are stored as unsigned 32-bit numbers in text. Parsing through ToInt64
                // before the uint cast lets values above int.MaxValue, such as "4294967295",
                // convert without overflow before IVIZZARD.GetNetColor turns them into a Color.
                btn2DMeasureBackgroundColor.EditValue = IVIZZARD.GetNetColor((uint)Convert.ToInt64(sValue));
            }
            else
            {
                // The measure defaults are a dark grey background (50,50,50) with white text and
                // lines.
                btn2DMeasureBackgroundColor.EditValue = Color.FromArgb(50, 50, 50);
            }

            sValue = UserConfiguration.GetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_MEASURE_FONT_COLOR.ToString());
            if (!string.IsNullOrEmpty(sValue))
            {
                btn2DMeasureFontColor.EditValue = IVIZZARD.GetNetColor((uint)Convert.ToInt64(sValue));
            }
            else
            {
                btn2DMeasureFontColor.EditValue = Color.FromArgb(255, 255, 255);
            }

            sValue = UserConfiguration.GetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_MEASURE_LINE_COLOR.ToString());
            if (!string.IsNullOrEmpty(sValue))
            {
                btn2DMeasureLineColor.EditValue = IVIZZARD.GetNetColor((uint)Convert.ToInt64(sValue));
            }
            else
            {
                btn2DMeasureLineColor.EditValue = Color.FromArgb(255, 255, 255);
            }

            sValue = UserConfiguration.GetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_NOTE_BACK_COLOR.ToString());
            if (!string.IsNullOrEmpty(sValue))
            {
                btn2DNoteBackgroundColor.EditValue = IVIZZARD.GetNetColor((uint)Convert.ToInt64(sValue));
            }
            else
            {
                // The note defaults are an olive background (100,100,50) with yellow text and
                // lines (255,255,50).
                btn2DNoteBackgroundColor.EditValue = Color.FromArgb(100, 100, 50);
            }

            sValue = UserConfiguration.GetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_NOTE_FONT_COLOR.ToString());
            if (!string.IsNullOrEmpty(sValue))
            {
                btn2DNoteFontColor.EditValue = IVIZZARD.GetNetColor((uint)Convert.ToInt64(sValue));
            }
            else
            {
                btn2DNoteFontColor.EditValue = Color.FromArgb(255, 255, 50);
            }

            sValue = UserConfiguration.GetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_NOTE_LINE_COLOR.ToString());
            if (!string.IsNullOrEmpty(sValue))
            {
                btn2DNoteLineColor.EditValue = IVIZZARD.GetNetColor((uint)Convert.ToInt64(sValue));
            }
            else
            {
                btn2DNoteLineColor.EditValue = Color.FromArgb(255, 255, 50);
            }

            sValue = UserConfiguration.GetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_MEASURE_FIXEDSIZE.ToString());
            if (!string.IsNullOrEmpty(sValue))
            {
                // Only the exact text "True" enables fixed-size drawing, so "true" gives false. A
                // missing key leaves DrawingFixedDrawScale unchanged.
                DrawingFixedDrawScale = sValue.Equals("True") ? true : false;
            }

            sValue = UserConfiguration.GetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_FONTHEIGHT.ToString());
            if (!string.IsNullOrEmpty(sValue))
            {
                // The editor gets a float here but a double (1d) in the default branch, so the
                // type of EditValue depends on which branch ran.
                DrawingFontHeight = Convert.ToSingle(sValue);
                btnDrawingFontHeight.EditValue = Convert.ToSingle(sValue);
            }
            else
            {
                DrawingFontHeight = 1f;
                btnDrawingFontHeight.EditValue = 1d;
            }

            sValue = UserConfiguration.GetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_MEASURE_LINE_WIDTH.ToString());
            if (!string.IsNullOrEmpty(sValue))
            {
                // The stored text goes to the editor and its parsed integer goes to
                // MeasureLineWidth; the defaults are 1 here and 3 for the draw-line width below.
                MeasureLineWidth = Convert.ToInt32(sValue);
                btn2DMeasureLineWidth.EditValue = sValue;
            }
            else
            {
                MeasureLineWidth = 1;
                btn2DMeasureLineWidth.EditValue = "1";
            }

            sValue = UserConfiguration.GetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_MEASURE_DRAWLINE_WIDTH.ToString());
            if (!string.IsNullOrEmpty(sValue))
            {
                MeasureDrawLineWidth = Convert.ToInt32(sValue);
                btn2DMeasureDrawLineWidth.EditValue = sValue;
            }
            else
            {
                MeasureDrawLineWidth = 3;
                btn2DMeasureDrawLineWidth.EditValue = "3";
            }

            sValue = UserConfiguration.GetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_REIVEW_REPEAT.ToString());
            if (!string.IsNullOrEmpty(sValue))
            {
                // Convert.ToBoolean accepts "True" or "False" in any letter case. When nothing is
                // stored, the check states of both buttons stay as they are.
                btn2DRepeatReview.Checked = Convert.ToBoolean(sValue);
            }

            sValue = UserConfiguration.GetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_HOME_REVERSE_BACKGROUND.ToString());
            if (!string.IsNullOrEmpty(sValue))
            {
                btn2DReverseBackground.Checked = Convert.ToBoolean(sValue);
            }
            #endregion
        }

        /// <summary>
        /// PerformanceCounter 인포 값 세팅
        /// </summary>
        public void LoadPerformanceCounter()
        {
            string sValue = string.Empty;

            #region 유저 메뉴
            // The saved flag is applied only for the DAView product. In every other case the
            // current Configuration.ShowPerformanceCounter is written back under the same key,
            // replacing whatever was stored.
            sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.PERFORMANCECOUNTER_SHOW.ToString());
            if (!string.IsNullOrEmpty(sValue) && Configuration.ProductMajorType == ProductMajorTypes.DAView)
            {
                Configuration.ShowPerformanceCounter = Convert.ToBoolean(sValue);
            }
            else
            {
                // Both SetUserConfiguration and Save receive the same key and value, so the
                // in-memory setting and the saved one match.
                UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.PERFORMANCECOUNTER_SHOW.ToString(), Configuration.ShowPerformanceCounter.ToString());
                UserConfiguration.Save(USERCONFIGURATION_KEYS.PERFORMANCECOUNTER_SHOW.ToString(), Configuration.ShowPerformanceCounter.ToString());
            }
            #endregion
        }

        /// <summary>
        /// 클래쉬 유저 메뉴
        /// </summary>
        public void LoadClashUserMenu()
        {
            string sValue = string.Empty;

            // The clearance range is applied only for the VIZZARD product; other products keep the
            // editor's existing value.
            sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASH_SET_CLEARANCETOLERANCERANGE.ToString());
            if (!string.IsNullOrEmpty(sValue))
            {
                if (Configuration.ProductMajorType == ProductMajorTypes.VIZZARD)
                    btnClearanceToleranceRange.EditValue = sValue;
            }

            sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASH_SET_CLASHTOLERANCERANGE.ToString());
            if (!string.IsNullOrEmpty(sValue))
            {
                btnClashToleranceRange.EditValue = sValue;
            }

            sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASH_SET_CLASHCALIBRATIONTOLERANCE.ToString());
            if (!string.IsNullOrEmpty(sValue))
            {
                btnClashCalibrationTolerance.EditValue = sValue;
            }

            // These checkboxes default to on: any text other than the exact "False", including an
            // empty string, sets true.
            sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASH_SET_USECLASHTOLERANCERANGE.ToString());
            if (sValue.Equals("False"))
                ckClashToleranceRange.EditValue = false;
            else
                ckClashToleranceRange.EditValue = true;

            sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASH_SET_USECLASHCALIBRATIONTOLERANCE.ToString());
            if (sValue.Equals("False"))
                ckClashCalibrationTolerance.EditValue = false;
            else
                ckClashCalibrationTolerance.EditValue = true;

            sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASH_SET_USECLEARANCETOLERANCERANGE.ToString());
            if (sValue.Equals("False"))
                ckClearanceToleranceRange.EditValue = false;
            else
                ckClearanceToleranceRange.EditValue = true;

            // ClashAssembly follows the same rule, so it is true unless "False" is stored.
            sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASH_SET_ASSEMBLY.ToString());
            if (sValue.Equals("False"))
                ClashAssembly = false;
            else
                ClashAssembly = true;

            // A non-numeric except level is caught and ignored, which leaves btnClashExceptLevel
            // at its previous value.
            sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASH_SET_EXCEPTLEVEL.ToString());
            if (!string.IsNullOrEmpty(sValue))
            {
                try
                {
                    btnClashExceptLevel.EditValue = Convert.ToInt32(sValue);
                }
                catch (Exception)
                {

                }
            }

            sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASHR_ONLYVISIBLE.ToString());
            if (sValue.Equals("False"))
                btnClashOnlyVisible.Checked = false;
            else
                btnClashOnlyVisible.Checked = true;

            // This block runs once. The flag is set at the end of the block, so later calls skip
            // the result-display settings and reload only the tolerance and option values above.
            if (!ClashResultConfiguration.IsLoadingClashMenu)
            {
                sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_MODE.ToString());
                // When nothing is stored, the defaults are 0 for the range type and 2 for both the
                // surround type and the result type.
                if (!string.IsNullOrEmpty(sValue))
                    ClashResultRangeType = Convert.ToInt32(sValue);
                else
                    ClashResultRangeType = 0;

                sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_SURROUNDINGS_COLOR.ToString());
                // Surround and item colours change only when a value is stored; otherwise they
                // keep what they held.
                if (!string.IsNullOrEmpty(sValue))
                    btnClashShowSurroundColor.EditValue = IVIZZARD.GetNetColor((uint)Convert.ToInt64(sValue));

                sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_SURROUNDINGS_COLOR_MODE.ToString());
                if (sValue.Equals("False"))
                    ClashResultItemOriginalColor = false;
                else
                    ClashResultItemOriginalColor = true;

                sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_SURROUNDINGS_TYPE.ToString());
                if (!string.IsNullOrEmpty(sValue))
                    ClashResultSuroundType = Convert.ToInt32(sValue);
                else
                    ClashResultSuroundType = 2;

                sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_COLOR1.ToString());
                if (!string.IsNullOrEmpty(sValue))
                    ClashResultItemColor1 = IVIZZARD.GetNetColor((uint)Convert.ToInt64(sValue));

                sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_COLOR2.ToString());
                if (!string.IsNullOrEmpty(sValue))
                    ClashResultItemColor2 = IVIZZARD.GetNetColor((uint)Convert.ToInt64(sValue));

                sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_COLOR_MODE.ToString());
                if (sValue.Equals("False"))
                    ClashResultColorMode = false;
                else
                    ClashResultColorMode = true;

                sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_TYPE.ToString());
                if (!string.IsNullOrEmpty(sValue))
                    ClashResultType = Convert.ToInt32(sValue);
                else
                    ClashResultType = 2;

                // Fixed environment parameters are sent to vizcore on every pass through this
                // block, before the range multiplier is applied.
                IVIZZARD.SetClashTestEnvironsParam(vizcore, 0.1f, 0.2f, 0.5f, 0.5f);

                sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_RANGE_PERCENT.ToString());
                if (!string.IsNullOrEmpty(sValue))
                {
                    // A range percent above 10 is replaced by 1 in both the editor and vizcore.
                    // For example, "25" gives 1, while "10" and "0.5" pass through unchanged, so
                    // the editor and the engine always agree.
                    float fVal = Convert.ToSingle(sValue);
                    if (fVal > 10f)
                    {
                        barClashResultRangePercent.EditValue = 1;
                        IVIZZARD.SetResultViewSurroundShowRangeMulParam(vizcore, 1f);
                    }
                    else
                    {
                        barClashResultRangePercent.EditValue = fVal;
                        IVIZZARD.SetResultViewSurroundShowRangeMulParam(vizcore, fVal);
                    }
                }

                sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASH_SET_CLASHSHOWHOTPOINT.ToString());
                // Unlike the flags above, hot-point display is only ever switched off here:
                // "False" clears the button, bClashPoint and ClashResult's point info, and any
                // other value leaves all three unchanged.
                if (sValue.Equals("False"))
                {
                    btnClashShowHotPoint.Checked = false;
                    bClashPoint = false;
                    ClashResult.SetClashPointInfo(false);
                }

                sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASH_SET_CLRASHVIEWTYPE.ToString());
                if (!string.IsNullOrEmpty(sValue))
                {
                    // The stored number is used as an index into ClashResultViewZoomList for the
                    // caption, and the same number is kept in ClashViewType, so it must be a valid
                    // position in that list.
                    btnClrashViewType.EditValue = ClashResultViewZoomList[Convert.ToInt32(sValue)];
                    ClashViewType = Convert.ToInt32(sValue);
                }

                sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_AUTOVIEW.ToString());
                // Auto view defaults to on (anything but "False"), while save view defaults to off
                // (only the exact "True" turns it on).
                if (sValue.Equals("False"))
                    ClashAutoView = false;
                else
                    ClashAutoView = true;

                sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_SAVEVIEW.ToString());
                if (sValue.Equals("True"))
                    ClashSaveView = true;
                else
                    ClashSaveView = false;

                sValue = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_ZOOM_FACTOR.ToString());
                if (!string.IsNullOrEmpty(sValue))
                {
                    // ClashViewRate is set only when a zoom factor is stored; there is no default.
                    ClashViewRate = Convert.ToSingle(sValue);
                }


                // If the configuration control is open, it is refreshed so that it shows the
                // values just loaded instead of stale ones.
                if (configCtrl != null && configCtrl.IsConfigurationShow)
                    configCtrl.RefreshConfiguration();

                // The flag is set last so that every result-display setting above is applied
                // before later calls begin to skip this block.
                ClashResultConfiguration.IsLoadingClashMenu = true;
            }
        }
        #endregion
    }
}
