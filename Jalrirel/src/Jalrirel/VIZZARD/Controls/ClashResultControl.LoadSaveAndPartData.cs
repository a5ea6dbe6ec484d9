/*
 * Captures and restores clash-result snapshots for the rows of a DevExpress results grid. It
 * drives the 3D viewer through the static IVIZZARD helper and keeps the saved filter string and
 * the result counts in step with the grid. MakeDefaultSnapshot walks the listed rows and points
 * the viewer at each exported result. It fills each snapshot slot whose flag is not set from a
 * configured camera, and in assembly mode copies those slots to the nearest child part through
 * SetPartData. The public SetPartData and SetPartDataFromAssembly clear the viewer's clash session
 * IO, then push stored row data back. Most methods cast gcClashTestResult.DataSource to
 * List<ClashResultVO>, so that list must be bound first.
 */
namespace Jalrirel.VIZZARD.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using PeldaNo;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using Jalrirel.VIZZARD.Dialogs;
    using Jalrirel.VIZZARD.Interface;
    using Jalrirel.VIZZARD.Util;
    using AxVIZCore3DLib;

    public partial class ClashResultControl : XtraUserControl
    {
        /// <summary>
        /// Captures default snapshots for every exported row in the order given by the grid's
        /// filter and sort list, then refreshes the grid so the new values show. EnableRender only
        /// decides whether each result is shown in the viewer before capture; rendering itself is
        /// switched on unconditionally below. A slot whose IsSnapshot flag is already set is left
        /// as it is, so its stored SnapshotPath value survives.
        /// </summary>
        private void MakeDefaultSnapshot(bool EnableRender)
        {
            // Passes true whatever the EnableRender argument is, so the viewer renders during
            // every capture.
            IVIZZARD.EnableRender(this.vizcore, true);
            // With ResultExportBackColor set, captures are taken on a plain white background; the
            // configured gradient colors are put back after the loop.
            if (Configuration.ClashTestOption.ResultExportBackColor)
            {
                IVIZZARD.SetBackgroundColor(this.vizcore, Color.White, Color.White);
            }
            // Each entry is passed to GetRow below, so these are row handles of gvClashTestResult;
            // the loop follows the order of this list.
            int[] filerSotringList = GridViewUtil.GetFilerSotringList(this.gvClashTestResult);
            // The viewer is put into clash-result view mode once, before any row is processed.
            IVIZZARD.SetClashTestResultViewMode(this.vizcore, true);
            // Subscribers hear about the mode change only when a handler is attached; the null
            // check keeps an unsubscribed event from throwing.
            if (OnClashTestResultViewModeChange != null) OnClashTestResultViewModeChange(true);
            for (int i = 0; i < filerSotringList.Length; i++)
            {
                // The progress bar is stepped once per listed row, exported or not, and only while
                // it is visible.
                if (this.progress.Visible)
                {
                    this.progress.PerformStep();
                }
                // The cast needs every listed row to be a ClashResultVO.
                PeldaNo.ClashResultVO gridRow = (PeldaNo.ClashResultVO) this.gvClashTestResult.GetRow(filerSotringList[i]);
                // Rows with IsExport false are skipped entirely: no viewer call, no marker and no
                // snapshot.
                if (!gridRow.IsExport)
                {
                }
                else
                {
                    // When false, the viewer is not moved to this result, so captures use whatever
                    // the viewer already shows apart from the camera set per slot.
                    if (EnableRender)
                    {
                        // ResultFit forces view type 3; otherwise FrmMain.ClashViewType is passed
                        // with 2 mapped to 1, so 2 gives 1 while 0 stays 0 and 3 stays 3.
                        if (Configuration.ClashTestOption.ResultFit)
                        {
                            // ResultAssembly goes to the viewer here as well, so the same option
                            // that picks the image type below also shapes how the item is shown.
                            IVIZZARD.ShowClashTestResultItem(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 3, Configuration.ClashTestOption.ResultAssembly);
                        }
                        else
                        {
                            IVIZZARD.ShowClashTestResultItem(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, FrmMain.ClashViewType == 2 ? 1 : FrmMain.ClashViewType, Configuration.ClashTestOption.ResultAssembly);
                        }
                    }
                    // Sets the clash point with a yellow color and a size of 30 at the row's
                    // coordinates and shape type, before any image of this row is taken.
                    this.SetClashPointInfo(gridRow.PointX, gridRow.PointY, gridRow.PointZ, Color.Yellow, gridRow.ShapeType, 30f);

                    #region Snapshot1

                    // Slot 1 is filled only when IsSnapshot1 is false. ResultExportImage1 picks
                    // the camera: the ISOPLUS, PLANT_TOP, SECTION_BACK or ELEVATION_LEFT mode, or
                    // for CURRENT the camera stored with this clash result. A value matching no
                    // case leaves SnapshotPath1 unchanged.
                    if (!gridRow.IsSnapshot1)
                    {
                        switch (Configuration.ClashTestOption.ResultExportImage1)
                        {
                            case CLASHRESULT_EXPORTTYPE.ISO:
                                IVIZZARD.SetCameraMode(this.vizcore, CameraModes.ISOPLUS);
                                // ResultAssembly picks the ASSEMBLY or PART image type; image
                                // index 0 ties this capture to slot 1. In assembly mode
                                // SetPartData then copies the row's slots 1 to 4 and its comment
                                // to the nearest child part.
                                if (Configuration.ClashTestOption.ResultAssembly)
                                {
                                    gridRow.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 0, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                    this.SetPartData(gridRow);
                                }
                                else
                                {
                                    gridRow.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 0, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), 100);
                                }
                                break;

                            case CLASHRESULT_EXPORTTYPE.PLAN:
                                IVIZZARD.SetCameraMode(this.vizcore, CameraModes.PLANT_TOP);
                                if (Configuration.ClashTestOption.ResultAssembly)
                                {
                                    gridRow.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 0, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                    this.SetPartData(gridRow);
                                }
                                else
                                {
                                    gridRow.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 0, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), 100);
                                }
                                break;

                            case CLASHRESULT_EXPORTTYPE.SECTION:
                                IVIZZARD.SetCameraMode(this.vizcore, CameraModes.SECTION_BACK);
                                if (Configuration.ClashTestOption.ResultAssembly)
                                {
                                    gridRow.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 0, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                    this.SetPartData(gridRow);
                                }
                                else
                                {
                                    gridRow.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 0, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), 100);
                                }
                                break;

                            case CLASHRESULT_EXPORTTYPE.ELEVATION:
                                IVIZZARD.SetCameraMode(this.vizcore, CameraModes.ELEVATION_LEFT);
                                if (Configuration.ClashTestOption.ResultAssembly)
                                {
                                    gridRow.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 0, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                    this.SetPartData(gridRow);
                                }
                                else
                                {
                                    gridRow.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 0, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), 100);
                                }
                                break;

                            case CLASHRESULT_EXPORTTYPE.CURRENT:
                                // Uses the camera saved with this clash result instead of a fixed
                                // camera mode.
                                IVIZZARD.SetClashTestCamera(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID);
                                if (Configuration.ClashTestOption.ResultAssembly)
                                {
                                    gridRow.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 0, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                    this.SetPartData(gridRow);
                                }
                                else
                                {
                                    gridRow.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 0, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), 100);
                                }
                                break;
                        }
                    }

                    #endregion

                    #region Snapshot2

                    // Slot 2 repeats the slot 1 steps with ResultExportImage2, image index 1 and
                    // SnapshotPath2. Each slot sets its own camera before capturing, so the camera
                    // left by slot 1 does not carry over.
                    if (!gridRow.IsSnapshot2)
                    {
                        switch (Configuration.ClashTestOption.ResultExportImage2)
                        {
                            case CLASHRESULT_EXPORTTYPE.ISO:
                                IVIZZARD.SetCameraMode(this.vizcore, CameraModes.ISOPLUS);
                                if (Configuration.ClashTestOption.ResultAssembly)
                                {
                                    gridRow.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 1, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                    // SetPartData runs again after this capture so the nearest
                                    // part's SnapshotPath6 picks up the new slot 2 value.
                                    this.SetPartData(gridRow);
                                }
                                else
                                {
                                    gridRow.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 1, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), 100);
                                }
                                break;

                            case CLASHRESULT_EXPORTTYPE.PLAN:
                                IVIZZARD.SetCameraMode(this.vizcore, CameraModes.PLANT_TOP);
                                if (Configuration.ClashTestOption.ResultAssembly)
                                {
                                    gridRow.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 1, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                    this.SetPartData(gridRow);
                                }
                                else
                                {
                                    gridRow.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 1, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), 100);
                                }
                                break;

                            case CLASHRESULT_EXPORTTYPE.SECTION:
                                IVIZZARD.SetCameraMode(this.vizcore, CameraModes.SECTION_BACK);
                                if (Configuration.ClashTestOption.ResultAssembly)
                                {
                                    gridRow.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 1, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                    this.SetPartData(gridRow);
                                }
                                else
                                {
                                    gridRow.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 1, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), 100);
                                }
                                break;

                            case CLASHRESULT_EXPORTTYPE.ELEVATION:
                                IVIZZARD.SetCameraMode(this.vizcore, CameraModes.ELEVATION_LEFT);
                                if (Configuration.ClashTestOption.ResultAssembly)
                                {
                                    gridRow.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 1, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                    this.SetPartData(gridRow);
                                }
                                else
                                {
                                    gridRow.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 1, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), 100);
                                }
                                break;

                            case CLASHRESULT_EXPORTTYPE.CURRENT:
                                IVIZZARD.SetClashTestCamera(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID);
                                if (Configuration.ClashTestOption.ResultAssembly)
                                {
                                    gridRow.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 1, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                    this.SetPartData(gridRow);
                                }
                                else
                                {
                                    gridRow.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 1, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), 100);
                                }
                                break;
                        }
                    }

                    #endregion

                    #region Snapshot3

                    // Slot 3 follows the same steps with ResultExportImage3, image index 2 and
                    // SnapshotPath3.
                    if (!gridRow.IsSnapshot3)
                    {
                        switch (Configuration.ClashTestOption.ResultExportImage3)
                        {
                            case CLASHRESULT_EXPORTTYPE.ISO:
                                IVIZZARD.SetCameraMode(this.vizcore, CameraModes.ISOPLUS);
                                if (Configuration.ClashTestOption.ResultAssembly)
                                {
                                    gridRow.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 2, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                    this.SetPartData(gridRow);
                                }
                                else
                                {
                                    gridRow.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 2, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), 100);
                                }
                                break;

                            case CLASHRESULT_EXPORTTYPE.PLAN:
                                IVIZZARD.SetCameraMode(this.vizcore, CameraModes.PLANT_TOP);
                                if (Configuration.ClashTestOption.ResultAssembly)
                                {
                                    gridRow.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 2, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                    this.SetPartData(gridRow);
                                }
                                else
                                {
                                    gridRow.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 2, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), 100);
                                }
                                break;

                            case CLASHRESULT_EXPORTTYPE.SECTION:
                                IVIZZARD.SetCameraMode(this.vizcore, CameraModes.SECTION_BACK);
                                if (Configuration.ClashTestOption.ResultAssembly)
                                {
                                    gridRow.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 2, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                    this.SetPartData(gridRow);
                                }
                                else
                                {
                                    gridRow.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 2, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), 100);
                                }
                                break;

                            case CLASHRESULT_EXPORTTYPE.ELEVATION:
                                IVIZZARD.SetCameraMode(this.vizcore, CameraModes.ELEVATION_LEFT);
                                if (Configuration.ClashTestOption.ResultAssembly)
                                {
                                    gridRow.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 2, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                    this.SetPartData(gridRow);
                                }
                                else
                                {
                                    gridRow.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 2, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), 100);
                                }
                                break;

                            case CLASHRESULT_EXPORTTYPE.CURRENT:
                                IVIZZARD.SetClashTestCamera(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID);
                                if (Configuration.ClashTestOption.ResultAssembly)
                                {
                                    gridRow.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 2, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                    this.SetPartData(gridRow);
                                }
                                else
                                {
                                    gridRow.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 2, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), 100);
                                }
                                break;
                        }
                    }

                    #endregion

                    #region Snapshot4

                    // Slot 4 follows the same steps with ResultExportImage4, image index 3 and
                    // SnapshotPath4. In assembly mode the last SetPartData call of the row leaves
                    // the part holding whichever of the four slots are set by then.
                    if (!gridRow.IsSnapshot4)
                    {
                        switch (Configuration.ClashTestOption.ResultExportImage4)
                        {
                            case CLASHRESULT_EXPORTTYPE.ISO:
                                IVIZZARD.SetCameraMode(this.vizcore, CameraModes.ISOPLUS);
                                if (Configuration.ClashTestOption.ResultAssembly)
                                {
                                    gridRow.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 3, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                    this.SetPartData(gridRow);
                                }
                                else
                                {
                                    gridRow.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 3, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), 100);
                                }
                                break;

                            case CLASHRESULT_EXPORTTYPE.PLAN:
                                IVIZZARD.SetCameraMode(this.vizcore, CameraModes.PLANT_TOP);
                                if (Configuration.ClashTestOption.ResultAssembly)
                                {
                                    gridRow.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 3, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                    this.SetPartData(gridRow);
                                }
                                else
                                {
                                    gridRow.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 3, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), 100);
                                }
                                break;

                            case CLASHRESULT_EXPORTTYPE.SECTION:
                                IVIZZARD.SetCameraMode(this.vizcore, CameraModes.SECTION_BACK);
                                if (Configuration.ClashTestOption.ResultAssembly)
                                {
                                    gridRow.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 3, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                    this.SetPartData(gridRow);
                                }
                                else
                                {
                                    gridRow.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 3, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), 100);
                                }
                                break;

                            case CLASHRESULT_EXPORTTYPE.ELEVATION:
                                IVIZZARD.SetCameraMode(this.vizcore, CameraModes.ELEVATION_LEFT);
                                if (Configuration.ClashTestOption.ResultAssembly)
                                {
                                    gridRow.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 3, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                    this.SetPartData(gridRow);
                                }
                                else
                                {
                                    gridRow.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 3, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), 100);
                                }
                                break;

                            case CLASHRESULT_EXPORTTYPE.CURRENT:
                                IVIZZARD.SetClashTestCamera(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID);
                                if (Configuration.ClashTestOption.ResultAssembly)
                                {
                                    gridRow.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 3, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                    this.SetPartData(gridRow);
                                }
                                else
                                {
                                    gridRow.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizcore, gridRow.TaskID, gridRow.TranslationID, gridRow.ResultID, 3, Convert.ToInt32(PeldaNo.CLASHRESULT_IMAGETYPE.PART), 100);
                                }
                                break;
                        }
                    }

                    #endregion
                }
            }

            // Restores the two configured gradient colors only when the white background was
            // applied at the start.
            if (Configuration.ClashTestOption.ResultExportBackColor)
            {
                Color controlGradationColor = Configuration.ControlGradationColor1;
                Color controlGradationColor2 = Configuration.ControlGradationColor2;
                IVIZZARD.SetBackgroundColor(this.vizcore, controlGradationColor, controlGradationColor2);
            }
            // Rebinds the grid so the SnapshotPath values written into the rows become visible.
            this.gcClashTestResult.RefreshDataSource();
        }

        /// <summary>
        /// Sets ResultFilterString1 from the template for the CLASH_SET_FILTERSTRING_MODE_1 key,
        /// using an empty string when the template is null or empty. The saved configuration then
        /// overrides it. The saved value wins whenever the configuration file exists, even if that
        /// value is itself empty.
        /// </summary>
        public void LoadClashResult()
        {
            string template = string.Empty;
            template = ClashResultConfiguration.GetClashResultTemplate(CLASHRESULTCONFIGURATION_KEYS.CLASH_SET_FILTERSTRING_MODE_1.ToString());
            if (!string.IsNullOrEmpty(template))
            {
                Configuration.ClashTestOption.ResultFilterString1 = template;
            }
            else
            {
                Configuration.ClashTestOption.ResultFilterString1 = string.Empty;
            }

            string savedFilter = string.Empty;
            // The saved value is read before the existence check, so it is fetched even when it
            // ends up unused.
            savedFilter = ClashResultConfiguration.GetClashResultConfig(CLASHRESULTCONFIGURATION_KEYS.CLASH_SET_FILTERSTRING_MODE_1.ToString());

            
            // File existence, not the content of savedFilter, decides whether the template value
            // is replaced.
            if (ClashResultConfiguration.ClashResultConfigFileExists())
            {
                Configuration.ClashTestOption.ResultFilterString1 = savedFilter;
            }
        }

        /// <summary>
        /// Stores strFilter under the same key that LoadClashResult reads, then writes the
        /// configuration out. The next load with an existing file restores this filter.
        /// </summary>
        public void SaveClashResult(string strFilter)
        {
            ClashResultConfiguration.SetClashResultConfig(CLASHRESULTCONFIGURATION_KEYS.CLASH_SET_FILTERSTRING_MODE_1.ToString(), strFilter);
            ClashResultConfiguration.Save();
        }

        /// <summary>
        /// Returns the child in ClashTestResultPartList with the smallest Distance. Ties keep the
        /// earliest entry because only a strictly smaller distance replaces the current pick:
        /// distances 5, 2, 2, 7 give index 1. With an empty list the freshly created ClashResultVO
        /// is returned, and it belongs to no list.
        /// </summary>
        private PeldaNo.ClashResultVO GetChildPartData(PeldaNo.ClashResultVO assembly)
        {
            var clashResultVO = new PeldaNo.ClashResultVO();
            float distance = 0;
            // ClashTestResultPartList must be non-null, since its Count is read directly.
            for (int i = 0; i < assembly.ClashTestResultPartList.Count; i++)
            {
                var part = assembly.ClashTestResultPartList[i];
                // The first entry seeds the running minimum, so no sentinel distance is needed.
                if (i == 0)
                {
                    distance = part.Distance;
                    clashResultVO = part;
                }
                else
                {
                    if (distance > part.Distance)
                    {
                        distance = part.Distance;
                        clashResultVO = part;
                    }
                }
            }
            return clashResultVO;
        }

        /// <summary>
        /// An assembly row with no child parts is removed from the grid's bound list and the view
        /// is refreshed. Otherwise the row takes its data from the nearest child part through
        /// SetAssembly and its node names from AssemblyNodeA and AssemblyNodeB. The removal needs
        /// DataSource to be a List&lt;ClashResultVO&gt;, since the as-cast yields null for any
        /// other source.
        /// </summary>
        private void SetAssemblyData(PeldaNo.ClashResultVO assembly)
        {
            if (assembly.ClashTestResultPartList.Count == 0)
            {
                // A plain List raises no change notifications, so removing from it does not update
                // the view by itself; RefreshData follows for that reason.
                var sourceResult = this.gcClashTestResult.DataSource as List<PeldaNo.ClashResultVO>;
                sourceResult.Remove(assembly);
                this.gvClashTestResult.RefreshData();
            }
            else
            {
                var clashResultData = GetChildPartData(assembly);
                assembly.SetAssembly(clashResultData);
                // These are assigned after SetAssembly, so they replace anything that call wrote
                // to NodeAName and NodeBName.
                assembly.NodeAName = assembly.AssemblyNodeA;
                assembly.NodeBName = assembly.AssemblyNodeB;
            }
        }

        /// <summary>
        /// Copies the assembly row's snapshot slots 1 to 4 into slots 5 to 8 of its nearest child
        /// part, and its Comment into the part's Comment2. With no child parts GetChildPartData
        /// returns a new object, so no listed part changes.
        /// </summary>
        private void SetPartData(PeldaNo.ClashResultVO assembly)
        {
            PeldaNo.ClashResultVO part = GetChildPartData(assembly);
            // The mapping is 1 to 5, 2 to 6, 3 to 7 and 4 to 8; SetPartData() later sends slots 5
            // to 8 to the viewer as ASSEMBLY images.
            part.SnapshotPath5 = assembly.SnapshotPath1;
            part.SnapshotPath6 = assembly.SnapshotPath2;
            part.SnapshotPath7 = assembly.SnapshotPath3;
            part.SnapshotPath8 = assembly.SnapshotPath4;
            part.Comment2 = assembly.Comment;
        }


        /// <summary>
        /// Recounts the bound rows by ResultType and writes a summary into lbResult. A row outside
        /// the four listed types counts as an exception when IsExceptItem is set. Otherwise a
        /// NullReferenceException with a localized message is thrown, and the label is not updated.
        /// </summary>
        private void RefreshCountData()
        {
            var list = this.gcClashTestResult.DataSource as List<PeldaNo.ClashResultVO>;
            // All, a, b, c and d are reset on each call, so counts never carry over from an
            // earlier refresh.
            this.All = list.Count;
            this.a = 0;
            this.b = 0;
            this.c = 0;
            this.d = 0;
            // nExcept stays local and is reported only through the label text.
            int nExcept = 0;
            string result;
            for (int i = 0; i < this.All; i++)
            {
                PeldaNo.ClashResultVO clashResult = list[i];
                if (clashResult.ResultType == PeldaNo.ClashResultType.근접)
                {
                    this.a++;
                }
                else if (clashResult.ResultType == PeldaNo.ClashResultType.접촉)
                {
                    this.b++;
                }
                else if (clashResult.ResultType == PeldaNo.ClashResultType.침투)
                {
                    this.c++;
                }
                else if (clashResult.ResultType == PeldaNo.ClashResultType.여유)
                {
                    this.d++;
                }
                else
                {
                    // IsExceptItem is checked only for rows outside the four listed types; an
                    // excepted row of a listed type is counted under that type.
                    if (clashResult.IsExceptItem)
                    {
                        nExcept++;
                    }
                    else
                    {
                        throw new NullReferenceException(ResourceManager.GetResource("TXT0014", "지원되지 않는 결과 유형 입니다"));
                    }
                }
            }
            // The two arrays pair up by position: a fills NEAR, b CONTACT, c PENDTRATION, d
            // ALLOWANCE, and CHECKED is always 0. DETECTED is All minus exceptions, so 10 rows
            // with 2 exceptions give TOTAL 10 and DETECTED 8.
            result = ResourceManager.GetResourceFormat("FRM0156", new string[] { this.All.ToString(), (this.All - nExcept).ToString(), this.a.ToString(), this.b.ToString(), this.c.ToString(), this.d.ToString(), nExcept.ToString(), "0" },
                new string[] { "TOTAL", "DETECTED", "NEAR", "CONTACT", "PENDTRATION", "ALLOWANCE", "EXCEPTION", "CHECKED" });
            // The label is set through Invoke so the change runs on the thread that owns lbResult.
            // Any exception from that call is ignored, and the label then keeps its old text.
            try
            {
                this.lbResult.Invoke(new EventHandler(delegate
                {
                    this.lbResult.Text = result;
                }));
            }
            catch (Exception) { }
        }

        

        /// <summary>
        /// Pushes stored data from every bound row back into the viewer after clearing its clash
        /// session IO. Slots 1 to 4 go in as PART images and slots 5 to 8 as ASSEMBLY images, and
        /// only slots whose IsSnapshot flag is set are sent. Both comments are written for every
        /// row, whatever the flags.
        /// </summary>
        public void SetPartData()
        {
            IVIZZARD.ClearClashSessionIO(this.vizcore);
            var list = this.gcClashTestResult.DataSource as List<PeldaNo.ClashResultVO>;
            for (int i = 0; i < list.Count; i++)
            {
                // Slot n and slot n+4 share image index n-1 and differ only in image type,
                // matching the slot mapping used by SetPartData(assembly).
                if( list[i].IsSnapshot1)
                    IVIZZARD.SetClashTestResultItemImage(this.vizcore, list[i].TaskID, list[i].TranslationID, list[i].ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), list[i].SnapshotPath1);
                if( list[i].IsSnapshot2)
                    IVIZZARD.SetClashTestResultItemImage(this.vizcore, list[i].TaskID, list[i].TranslationID, list[i].ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), list[i].SnapshotPath2);
                if (list[i].IsSnapshot3)
                  IVIZZARD.SetClashTestResultItemImage(this.vizcore, list[i].TaskID, list[i].TranslationID, list[i].ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), list[i].SnapshotPath3);
                if (list[i].IsSnapshot4)
                  IVIZZARD.SetClashTestResultItemImage(this.vizcore, list[i].TaskID, list[i].TranslationID, list[i].ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), list[i].SnapshotPath4);
                if (list[i].IsSnapshot5)
                  IVIZZARD.SetClashTestResultItemImage(this.vizcore, list[i].TaskID, list[i].TranslationID, list[i].ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), list[i].SnapshotPath5);
                if (list[i].IsSnapshot6)
                  IVIZZARD.SetClashTestResultItemImage(this.vizcore, list[i].TaskID, list[i].TranslationID, list[i].ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), list[i].SnapshotPath6);
                if( list[i].IsSnapshot7)
                    IVIZZARD.SetClashTestResultItemImage(this.vizcore, list[i].TaskID, list[i].TranslationID, list[i].ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), list[i].SnapshotPath7);
                if (list[i].IsSnapshot8)
                    IVIZZARD.SetClashTestResultItemImage(this.vizcore, list[i].TaskID, list[i].TranslationID, list[i].ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), list[i].SnapshotPath8);
                // Comment goes to comment index 1 and Comment2 to index 2.
                IVIZZARD.SetClashTestResultComment(this.vizcore, list[i].TaskID, list[i].TranslationID, list[i].ResultID, 1, list[i].Comment);
                IVIZZARD.SetClashTestResultComment(this.vizcore, list[i].TaskID, list[i].TranslationID, list[i].ResultID, 2, list[i].Comment2);
            }
        }

        /// <summary>
        /// Returns true only for a file that exists and holds at least one byte. A zero-length
        /// file, a missing file or any exception while checking yields false.
        /// </summary>
        public bool IsFileExist(string strPath)
        {
            try
            {
                if (System.IO.File.Exists(strPath))
                {
                    // FileInfo is created only after Exists returns true. If the file disappears
                    // in between, reading Length throws and the catch returns false.
                    System.IO.FileInfo fi = new System.IO.FileInfo(strPath);
                    if (fi.Length <= 0)
                        return false;
                    else
                        return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Clears the viewer's clash session IO once, then hands each bound row to the single-row
        /// SetPartDataFromAssembly overload in list order.
        /// </summary>
        public void SetPartDataFromAssembly()
        {
            IVIZZARD.ClearClashSessionIO(this.vizcore);
            var list = this.gcClashTestResult.DataSource as List<PeldaNo.ClashResultVO>;
            for (int i = 0; i < list.Count; i++)
            {
                SetPartDataFromAssembly(list[i]);
            }
        }
    }
}
