/*
 * Renders still images for the clash results listed in the grid and stores whatever the renderer
 * returns on each result object. MakeDefaultSnapshot switches the shared vizcore viewer to a
 * memory buffer of the configured snapshot size and can whiten the background. It then walks the
 * grid's row handles in the order GridViewUtil returns them. For each exported result it shows
 * that clash, places a yellow marker, and fills up to four snapshot slots. Four export-image
 * settings choose each slot's camera, and SetPartData runs after each assembly capture. Afterwards
 * it releases the buffer, restores the gradient background, closes the progress display, refocuses
 * the saved row and refreshes the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using System.ServiceModel;

using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Util;
using Jalrirel.VIZZARD.Dialogs;
using PeldaNo;
using DevExpress.XtraLayout;
using Aspose.Slides;
using Jalrirel.VIZZARD.Interface;

namespace Jalrirel.VIZZARD.Controls
{
    public partial class ClashResultControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Produces the default snapshots for the grid's exported clash results. It reads
        /// gvClashTestResult rows, the vizcore viewer and Configuration.ClashTestOption, and writes
        /// SnapshotPath1 to SnapshotPath4 on each ClashResultVO. The progress display is not shown
        /// here: it is stepped only while visible and closed at the end. A slot whose IsSnapshot
        /// flag is already true is left untouched, so one result can mix kept images with newly
        /// rendered ones.
        /// </summary>
        private void MakeDefaultSnapshot()
        {
            // The wait cursor stays on for the whole capture loop and goes back to the default
            // only after the buffer, the background and the progress display are dealt with.
            this.Cursor = Cursors.WaitCursor;
            // The focused handle is saved before anything changes, so the same row can be
            // refocused once every snapshot has been taken.
            int focusedRow = gvClashTestResult.FocusedRowHandle;
            // Selection is cleared before rendering starts, so the captures begin from a viewer
            // with nothing selected.
            IVIZZARD.DeselectAll(vizcore);
            // Rendering goes to a memory buffer sized by SnapShotWidth and SnapShotHeight for the
            // whole loop. ReleaseOpenGLMemBufferMode after the loop ends this mode, so the two
            // calls must stay paired around every capture.
            IVIZZARD.SetOpenGLMemBufferMode(vizcore, Configuration.ClashTestOption.SnapShotWidth, Configuration.ClashTestOption.SnapShotHeight);
            // When ResultExportBackColor is set, both background colors become white for the
            // captures. The same flag decides later whether ControlGradationColor1 and
            // ControlGradationColor2 are put back.
            if (Configuration.ClashTestOption.ResultExportBackColor)
            {
                IVIZZARD.SetBackgroundColor(vizcore, Color.White, Color.White);
            }
            // The handle list from GridViewUtil drives the loop. Only rows in this list are
            // visited, in its order, and the loop body never runs when the list is empty.
            int[] rowHandles = GridViewUtil.GetFilerSotringList(gvClashTestResult);
            // The viewer enters clash result view mode before any item is shown. Subscribers to
            // OnClashTestResultViewModeChange are then told with true, and the null check skips
            // the call when no handler is attached.
            IVIZZARD.SetClashTestResultViewMode(vizcore, true);
            if (OnClashTestResultViewModeChange != null) OnClashTestResultViewModeChange(true);
            // One pass per row handle. Every step inside works only on the single result taken
            // from that row.
            for(int i = 0 ; i < rowHandles.Length; i++)
            
            {
                // The progress step comes before the IsExport check, so skipped rows still advance
                // the bar, and the step count equals rowHandles.Length.
                if (progress.Visible) progress.PerformStep();
                // GetRow returns the bound object, cast to ClashResultVO. The snapshot paths
                // written below are stored on this object and appear in the grid after the final
                // refresh.
                ClashResultVO clash = (ClashResultVO)gvClashTestResult.GetRow(rowHandles[i]);
                // Results not marked for export are skipped entirely and keep any snapshot paths
                // they already hold.
                if (!clash.IsExport) continue;

                // With ResultFit the item is shown with view type 3. Otherwise
                // FrmMain.ClashViewType is passed with 2 mapped to 1, so 0 stays 0, 1 stays 1, 2
                // becomes 1 and 3 stays 3. ResultAssembly is passed in both branches.
                if (Configuration.ClashTestOption.ResultFit)
                    IVIZZARD.ShowClashTestResultItem(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 3, Configuration.ClashTestOption.ResultAssembly);
                else
                    IVIZZARD.ShowClashTestResultItem(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, FrmMain.ClashViewType == 2 ? 1 : FrmMain.ClashViewType, Configuration.ClashTestOption.ResultAssembly);

                // The marker is placed at the result's point in yellow, with its ShapeType and
                // size 30.0f. This happens before any camera is set, so the marker is in place for
                // all four captures of this result.
                SetClashPointInfo(clash.PointX, clash.PointY, clash.PointZ, Color.Yellow, clash.ShapeType, 30.0f);
                // The surrounding-range factor ClashResultRangePrecent is applied again for each
                // result, after the item is shown and before its captures.
                IVIZZARD.SetResultViewSurroundShowRangeMulParam(vizcore, ClashResultRangePrecent);
                
                // Slot 1 is rendered only when IsSnapshot1 is false. The capture call receives
                // index 0 for this slot.
                if (!clash.IsSnapshot1)
                {
                    // ResultExportImage1 picks the camera for slot 1. There is no default branch,
                    // so a value outside the five cases leaves SnapshotPath1 as it was.
                    switch (Configuration.ClashTestOption.ResultExportImage1)
                    {
                        // ISO uses CameraModes.ISOPLUS before capturing.
                        case CLASHRESULT_EXPORTTYPE.ISO:
                            IVIZZARD.SetCameraMode(vizcore, CameraModes.ISOPLUS);
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                // In assembly mode the image is requested with
                                // CLASHRESULT_IMAGETYPE.ASSEMBLY as an int, and SetPartData(clash)
                                // runs right after the capture. The part branch requests
                                // CLASHRESULT_IMAGETYPE.PART and does not call SetPartData. Every
                                // slot and case below repeats this split.
                                clash.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                SetPartData(clash);
                            }
                            else
                                clash.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            break;
                        // PLAN uses CameraModes.PLANT_TOP, then the same assembly or part capture
                        // into SnapshotPath1.
                        case CLASHRESULT_EXPORTTYPE.PLAN:
                            IVIZZARD.SetCameraMode(vizcore, CameraModes.PLANT_TOP);
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                clash.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                SetPartData(clash);
                            }
                            else
                                clash.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            break;
                        // SECTION uses CameraModes.SECTION_BACK, then the same capture.
                        case CLASHRESULT_EXPORTTYPE.SECTION:
                            IVIZZARD.SetCameraMode(vizcore, CameraModes.SECTION_BACK);
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                clash.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                SetPartData(clash);
                            }
                            else
                                clash.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            break;
                        // ELEVATION uses CameraModes.ELEVATION_LEFT, then the same capture.
                        case CLASHRESULT_EXPORTTYPE.ELEVATION:
                            IVIZZARD.SetCameraMode(vizcore, CameraModes.ELEVATION_LEFT);
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                clash.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                SetPartData(clash);
                            }
                            else
                                clash.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            break;
                        // CURRENT sets no fixed camera mode. SetClashTestCamera places the camera
                        // from this result's task, translation and result IDs instead.
                        case CLASHRESULT_EXPORTTYPE.CURRENT:
                            IVIZZARD.SetClashTestCamera(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID);
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                clash.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                SetPartData(clash);
                            }
                            else
                                clash.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            break;
                    }
                }
                // Slot 2 follows the slot 1 pattern but uses IsSnapshot2, ResultExportImage2,
                // capture index 1 and SnapshotPath2. Every case sets its camera right before its
                // own capture.
                if (!clash.IsSnapshot2)
                {
                    // No default branch here either: an unmatched ResultExportImage2 leaves
                    // SnapshotPath2 unchanged.
                    switch(Configuration.ClashTestOption.ResultExportImage2)
                    {
                        // ISO maps to CameraModes.ISOPLUS for slot 2.
                        case CLASHRESULT_EXPORTTYPE.ISO:
                            IVIZZARD.SetCameraMode(vizcore, CameraModes.ISOPLUS);
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                clash.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                SetPartData(clash);
                            }
                            else
                                clash.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            break;
                        // PLAN maps to CameraModes.PLANT_TOP for slot 2.
                        case CLASHRESULT_EXPORTTYPE.PLAN:
                            IVIZZARD.SetCameraMode(vizcore, CameraModes.PLANT_TOP);
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                clash.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                SetPartData(clash);
                            }
                            else
                                clash.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            break;
                        // SECTION maps to CameraModes.SECTION_BACK for slot 2.
                        case CLASHRESULT_EXPORTTYPE.SECTION:
                            IVIZZARD.SetCameraMode(vizcore, CameraModes.SECTION_BACK);
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                clash.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                SetPartData(clash);
                            }
                            else
                                clash.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            break;
                        // ELEVATION maps to CameraModes.ELEVATION_LEFT for slot 2.
                        case CLASHRESULT_EXPORTTYPE.ELEVATION:
                            IVIZZARD.SetCameraMode(vizcore, CameraModes.ELEVATION_LEFT);
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                clash.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                SetPartData(clash);
                            }
                            else
                                clash.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            break;
                        // CURRENT again takes the result's own camera through SetClashTestCamera.
                        case CLASHRESULT_EXPORTTYPE.CURRENT:
                            IVIZZARD.SetClashTestCamera(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID);
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                clash.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                SetPartData(clash);
                            }
                            else
                                clash.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            break;
                    }
                }
                // Slot 3 uses IsSnapshot3, ResultExportImage3, capture index 2 and SnapshotPath3.
                // Only the index and target field differ from the slots above.
                if (!clash.IsSnapshot3)
                {
                    // An unmatched ResultExportImage3 leaves SnapshotPath3 unchanged.
                    switch (Configuration.ClashTestOption.ResultExportImage3)
                    {
                        // ISO maps to CameraModes.ISOPLUS for slot 3.
                        case CLASHRESULT_EXPORTTYPE.ISO:
                            IVIZZARD.SetCameraMode(vizcore, CameraModes.ISOPLUS);
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                clash.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                SetPartData(clash);
                            }
                            else
                                clash.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            break;
                        case CLASHRESULT_EXPORTTYPE.PLAN:
                            IVIZZARD.SetCameraMode(vizcore, CameraModes.PLANT_TOP);
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                clash.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                SetPartData(clash);
                            }
                            else
                                clash.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            break;
                        case CLASHRESULT_EXPORTTYPE.SECTION:
                            IVIZZARD.SetCameraMode(vizcore, CameraModes.SECTION_BACK);
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                clash.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                SetPartData(clash);
                            }
                            else
                                clash.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            break;
                        case CLASHRESULT_EXPORTTYPE.ELEVATION:
                            IVIZZARD.SetCameraMode(vizcore, CameraModes.ELEVATION_LEFT);
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                clash.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                SetPartData(clash);
                            }
                            else
                                clash.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            break;
                        // CURRENT resets the camera to this result's stored view, whatever mode
                        // the earlier slots left behind.
                        case CLASHRESULT_EXPORTTYPE.CURRENT:
                            IVIZZARD.SetClashTestCamera(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID);
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                clash.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                SetPartData(clash);
                            }
                            else
                                clash.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            break;
                    }
                }

                // Slot 4 uses IsSnapshot4, ResultExportImage4, capture index 3 and SnapshotPath4.
                // The indices 0 to 3 line up with slots 1 to 4.
                if (!clash.IsSnapshot4)
                {
                    // An unmatched ResultExportImage4 leaves SnapshotPath4 unchanged.
                    switch (Configuration.ClashTestOption.ResultExportImage4)
                    {
                        // ISO maps to CameraModes.ISOPLUS for slot 4.
                        case CLASHRESULT_EXPORTTYPE.ISO:
                            IVIZZARD.SetCameraMode(vizcore, CameraModes.ISOPLUS);
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                clash.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                SetPartData(clash);
                            }
                            else
                                clash.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            break;
                        case CLASHRESULT_EXPORTTYPE.PLAN:
                            IVIZZARD.SetCameraMode(vizcore, CameraModes.PLANT_TOP);
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                clash.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                SetPartData(clash);
                            }
                            else
                                clash.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            break;
                        case CLASHRESULT_EXPORTTYPE.SECTION:
                            IVIZZARD.SetCameraMode(vizcore, CameraModes.SECTION_BACK);
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                clash.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                SetPartData(clash);
                            }
                            else
                                clash.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            break;
                        case CLASHRESULT_EXPORTTYPE.ELEVATION:
                            IVIZZARD.SetCameraMode(vizcore, CameraModes.ELEVATION_LEFT);
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                clash.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                SetPartData(clash);
                            }
                            else
                                clash.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            break;
                        // CURRENT for slot 4 uses SetClashTestCamera with the same three IDs as
                        // the other captures of this result.
                        case CLASHRESULT_EXPORTTYPE.CURRENT:
                            IVIZZARD.SetClashTestCamera(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID);
                            if (Configuration.ClashTestOption.ResultAssembly)
                            {
                                clash.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                SetPartData(clash);
                            }
                            else
                                clash.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizcore, clash.TaskID, clash.TranslationID, clash.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            break;
                    }
                }
            }

            // Ends the memory-buffer rendering begun before the loop. It runs after the last
            // capture and before the background is restored.
            IVIZZARD.ReleaseOpenGLMemBufferMode(vizcore,true);
            // Restores the two gradient colors from Configuration only when the white background
            // was applied earlier under the same flag.
            if (Configuration.ClashTestOption.ResultExportBackColor)
            {
                Color backColor1 = Configuration.ControlGradationColor1;
                Color backColor2 = Configuration.ControlGradationColor2;
                IVIZZARD.SetBackgroundColor(vizcore, backColor1, backColor2);
            }
            // The progress display is closed here whether or not it was visible during the loop.
            progress.Close();
            // The cursor goes back to the default only after all viewer state has been restored.
            this.Cursor = Cursors.Default;
            // While the grid has rows, -1 leaves the focus as it is; the saved row keeps it.
            gvClashTestResult.FocusedRowHandle = -1;
            // Reassigns the handle saved before the loop, so the user returns to the row that was
            // focused when snapshot creation began.
            gvClashTestResult.FocusedRowHandle = focusedRow;
            // RefreshDataSource makes the grid re-read its bound rows, so the snapshot paths
            // written during the loop are shown.
            gcClashTestResult.RefreshDataSource();
            // When IsAllHotPoint is set, AllHotPoint runs as the very last step, after the buffer,
            // background, progress and grid have been restored.
            if (IsAllHotPoint)
                AllHotPoint();
        }
    }
}
