/*
 * Builds Excel workbooks with Aspose.Cells from clash-check results and simulation records, and
 * can also write the clash sheet as CSV. Each public export method applies the license, starts an
 * Excel 97-2003 workbook with an emptied sheet collection, adds sheets through the sheet builders
 * and saves to the given path. The builders share the two Style objects made in the constructor,
 * so a style change made while writing one sheet (font color, fill pattern, wrapping) stays on the
 * instance for later sheets and later calls. Snapshot files are checked with IsLoadableImage,
 * loaded with GetThumbnail, re-encoded as JPEG in memory and placed over cells, and each embedded
 * path is then cleared on the caller's object. NodeIndexes strings are split on DataSplitter and
 * regrouped into cells of up to 100 entries.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Aspose.Cells;
using System.IO;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace eXportExcel
{
    /// <summary>
    /// One instance can serve several exports in a row, but the styles it holds are shared by all
    /// of them, and CompareExcelExport and MakeSimulationSheet change CellStyle while they run.
    /// </summary>
    public class aspseExport
    {
        /// <summary>
        /// Header cells are centered, with thin gray borders on all four sides and a solid light
        /// gray fill; this style is built once in the constructor and only read afterwards.
        /// </summary>
        private Style HeaderStyle = null;
        /// <summary>
        /// Data cells are vertically centered, with the same gray borders and no fill; unlike
        /// HeaderStyle this one is changed later, since MakeSimulationSheet toggles IsTextWrapped
        /// and CompareExcelExport sets the font color and a solid pattern without resetting them.
        /// </summary>
        private Style CellStyle = null;
        /// <summary>
        /// Separator character exposed by RowSplitter and used by GetRowData; nothing in this class
        /// assigns it after initialization.
        /// </summary>
        private char rowSplitter = '\u2195';
        /// <summary>
        /// Separator used by GetColumnData to split NodeIndexes; MakeSimulationSheet rejoins chunks
        /// with the literal '§', which is this same character, so a cell it writes splits back
        /// apart with GetColumnData.
        /// </summary>
        private char dataSplitter = '\u00A7';
        

        /// <summary>
        /// Both styles are built here, so every method that writes cells relies on the constructor
        /// having run; border gray is RGB 169 on each channel and the header fill is RGB 211.
        /// </summary>
        public aspseExport()
        {
            
            HeaderStyle = new Style();
            HeaderStyle.HorizontalAlignment = TextAlignmentType.Center;
            HeaderStyle.SetBorder(BorderType.LeftBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            HeaderStyle.SetBorder(BorderType.RightBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            HeaderStyle.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            HeaderStyle.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            HeaderStyle.BackgroundColor = Color.FromArgb(211, 211, 211);
            HeaderStyle.ForegroundColor = Color.FromArgb(211, 211, 211);
            // The solid pattern is what makes the header fill visible; both fill colors are given
            // the same gray.
            HeaderStyle.Pattern = BackgroundType.Solid;

            CellStyle = new Style();
            CellStyle.VerticalAlignment = TextAlignmentType.Center;
            CellStyle.SetBorder(BorderType.LeftBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            CellStyle.SetBorder(BorderType.RightBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            CellStyle.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            CellStyle.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
        }

        /// <summary>
        /// Writes one workbook whose first sheet lists every entry of sList as summary blocks,
        /// followed by one clash-result sheet per SheetEntity in stList order, each named by its
        /// SheetName and filled from its ClashResultList.
        /// </summary>
        public void MovingExcelExport(List<Summary> sList, List<SheetEntity> stList, string Output)
        {
            // License setup runs before any workbook is created, in this and every other export
            // method.
            License lc = new License();
            lc.SetLicense("Aspose.Total.lic");

            Workbook workbook = new Workbook(FileFormatType.Excel97To2003);
            // Clearing the sheet collection makes the sheets added below the only ones, in the
            // order they are added.
            workbook.Worksheets.Clear();

            MakeSummarysSheet(workbook, ResourceManager.GetResource("TXT0183", "Summary"), sList);

            for (int i = 0; i < stList.Count; i++)
            {
                SheetEntity se = stList[i];
                MakeClashResultSheet(workbook, se.SheetName, se.ClashResultList);
            }

            // Nothing is written until this Save, so an exception in a builder above leaves Output
            // untouched.
            workbook.Save(Output);
        }

        /// <summary>
        /// Writes the simulation sheet and, right after it, the NodeIndexes sheet that
        /// MakeSimulationSheet adds, into one workbook.
        /// </summary>
        public void SimulationExcelExport(List<SimulationVO> sList, string Output)
        {
            License lc = new License();
            lc.SetLicense("Aspose.Total.lic");

            Workbook workbook = new Workbook(FileFormatType.Excel97To2003);
            workbook.Worksheets.Clear();

            MakeSimulationSheet(workbook, ResourceManager.GetResource("RP0015", "공법시뮬레이션"), sList);

            workbook.Save(Output);
        }

        /// <summary>
        /// Stacks one block of label/value rows per Summary down columns 1 and 2, each block under
        /// a merged header row holding ClashName. The number of rows in a block depends on
        /// ClashType and the three tolerance flags, so the next free row is carried in rIdx rather
        /// than computed from the index.
        /// </summary>
        private void MakeSummarysSheet(Workbook wb, string SheetTitle, List<Summary> sulist)
        {
            Worksheet sheet = wb.Worksheets.Add(SheetTitle);
            sheet.Cells.SetRowHeightPixel(0, 7);
            // Row 0 and column 0 are narrowed to 7 pixels as a thin margin before the blocks,
            // which start at row 1, column 1; column 1 holds labels at 100 pixels and column 2
            // values at 300.
            sheet.Cells.SetColumnWidthPixel(0, 7);
            sheet.Cells.SetColumnWidthPixel(1, 100);
            sheet.Cells.SetColumnWidthPixel(2, 300);

            int rIdx = 1;
            // Declared outside the loop, so a ClashType outside "0" to "3" keeps the previous
            // block's name, or stays empty in the first block.
            string cName = string.Empty;

            for (int i = 0; i < sulist.Count; i++)
            {
                // Columns 1 and 2 of the header row are merged, and both cells get HeaderStyle so
                // the border and fill cover the whole merged area.
                sheet.Cells.Merge(rIdx, 1, 1, 2);
                Summary su = sulist[i];

                sheet.Cells[rIdx, 1].Value = su.ClashName;
                sheet.Cells[rIdx, 1].SetStyle(HeaderStyle);
                sheet.Cells[rIdx, 2].SetStyle(HeaderStyle);
                rIdx++;

                // Codes are compared as exact strings, so a null code or one with extra spaces
                // matches no case and falls back to the carried-over cName.
                switch (su.ClashType)
                {
                    case "0":
                        cName = ResourceManager.GetResource("TXT0115", "모델검사");
                        break;
                    case "1":
                        cName = ResourceManager.GetResource("TXT0116", "장비검사");
                        break;
                    case "2":
                        cName = ResourceManager.GetResource("TXT0117", "그룹검사");
                        break;
                    case "3":
                        cName = ResourceManager.GetResource("TXT0118", "이동검사");
                        break;
                }

                sheet.Cells[rIdx, 1].Value = ResourceManager.GetResource("TXT0031", "검사종류");
                sheet.Cells[rIdx, 1].SetStyle(CellStyle);
                sheet.Cells[rIdx, 2].Value = cName;
                sheet.Cells[rIdx, 2].SetStyle(CellStyle);
                rIdx++;

                sheet.Cells[rIdx, 1].Value = ResourceManager.GetResource("TXT0184", "고정 그룹1");
                sheet.Cells[rIdx, 1].SetStyle(CellStyle);
                sheet.Cells[rIdx, 2].Value = su.Group1;
                sheet.Cells[rIdx, 2].SetStyle(CellStyle);
                rIdx++;

                // Only code "2" shows a second fixed group and only code "3" shows a moving group.
                // Every other code has just one group row.
                if (su.ClashType == "2")
                {
                    sheet.Cells[rIdx, 1].Value = ResourceManager.GetResource("TXT0185", "고정 그룹2");
                    sheet.Cells[rIdx, 1].SetStyle(CellStyle);
                    sheet.Cells[rIdx, 2].Value = su.Group2;
                    sheet.Cells[rIdx, 2].SetStyle(CellStyle);
                    rIdx++;
                }
                else if (su.ClashType == "3")
                {
                    sheet.Cells[rIdx, 1].Value = ResourceManager.GetResource("TXT0186", "이동 그룹");
                    sheet.Cells[rIdx, 1].SetStyle(CellStyle);
                    sheet.Cells[rIdx, 2].Value = su.Group2;
                    sheet.Cells[rIdx, 2].SetStyle(CellStyle);
                    rIdx++;
                }

                // Each tolerance row appears only when its flag is set; the value is written as
                // text with " mm" appended, so the cell holds a string rather than a number, for
                // example a tolerance of 5 shows as "5 mm".
                if (su.bClearance)
                {
                    sheet.Cells[rIdx, 1].Value = ResourceManager.GetResource("TXT0285", "여유 허용범위");
                    sheet.Cells[rIdx, 1].SetStyle(CellStyle);
                    sheet.Cells[rIdx, 2].Value = su.ClearanceTolerance + " mm";
                    sheet.Cells[rIdx, 2].SetStyle(CellStyle);
                    rIdx++;
                }

                if (su.bRange)
                {
                    sheet.Cells[rIdx, 1].Value = ResourceManager.GetResource("TXT0187", "근접 허용범위");
                    sheet.Cells[rIdx, 1].SetStyle(CellStyle);
                    sheet.Cells[rIdx, 2].Value = su.RangeTolerance + " mm";
                    sheet.Cells[rIdx, 2].SetStyle(CellStyle);
                    rIdx++;
                }

                // The bPenet flag shows the ContractTolerance value under the TXT0188 label.
                if (su.bPenet)
                {
                    sheet.Cells[rIdx, 1].Value = ResourceManager.GetResource("TXT0188", "근접 허용오차");
                    sheet.Cells[rIdx, 1].SetStyle(CellStyle);
                    sheet.Cells[rIdx, 2].Value = su.ContractTolerance + " mm";
                    sheet.Cells[rIdx, 2].SetStyle(CellStyle);
                    rIdx++;
                }

                sheet.Cells[rIdx, 1].Value = ResourceManager.GetResource("TXT0189", "전체 개수");
                sheet.Cells[rIdx, 1].SetStyle(CellStyle);
                // Appending " ea" likewise makes the total count a text cell.
                sheet.Cells[rIdx, 2].Value = su.TotalCount + " ea";
                sheet.Cells[rIdx, 2].SetStyle(CellStyle);
                rIdx++;

                sheet.Cells[rIdx, 1].Value = ResourceManager.GetResource("TXT0190", "수행 일자");
                sheet.Cells[rIdx, 1].SetStyle(CellStyle);
                // The value cell is styled whether or not TestTime has a value, so an empty date
                // cell still gets its border; a present time is written as year-month-day and
                // 24-hour hours:minutes.
                sheet.Cells[rIdx, 2].SetStyle(CellStyle);
                if (su.TestTime.HasValue)
                {
                    sheet.Cells[rIdx, 2].Value = su.TestTime.Value.ToString("yyyy-MM-dd HH:mm");
                }
                rIdx++;

                sheet.Cells[rIdx, 1].Value = ResourceManager.GetResource("TXT0051", "장비명");
                sheet.Cells[rIdx, 1].SetStyle(CellStyle);
                sheet.Cells[rIdx, 2].Value = su.MachineName;
                sheet.Cells[rIdx, 2].SetStyle(CellStyle);
                rIdx++;

                sheet.Cells[rIdx, 1].Value = ResourceManager.GetResource("TXT0052", "사용자");
                sheet.Cells[rIdx, 1].SetStyle(CellStyle);
                sheet.Cells[rIdx, 2].Value = su.UserName;
                sheet.Cells[rIdx, 2].SetStyle(CellStyle);
                // Steps two rows so one empty row separates this block from the next. Example:
                // ClashType "3" with only bClearance set fills nine rows (header, type, group 1,
                // moving group, clearance, total, date, machine, user), so the next block starts
                // ten rows lower.
                rIdx += 2;
            }
        }

        /// <summary>
        /// Wraps a single Summary in a one-element list, so the sheet looks exactly like one block
        /// of the multi-summary sheet.
        /// </summary>
        private void MakeSummarySheet(Workbook wb, string SheetTitle, Summary su)
        {
            MakeSummarysSheet(wb, SheetTitle, new List<Summary>() { su });
        }

        /// <summary>
        /// Adds a sheet with one header row and one 148-pixel row per ClashResult, in list order,
        /// and returns it. The layout is chosen once: a non-empty strFrameX on the first result
        /// adds frame columns 9 to 11 and shifts the four images to 12–15 and the comment to 16;
        /// otherwise images sit in 9–12 and the comment in 13. An empty list gives a header-only
        /// sheet in the layout without frame columns; a null list throws at Count.
        /// </summary>
        public Worksheet MakeClashResultSheet(Workbook wb, string SheetTitle, List<ClashResult> list)
        {
            Worksheet sheet = wb.Worksheets.Add(SheetTitle);

            bool bFrameShow = false;
            // Only list[0] decides the layout: if it has no strFrameX, frame values on later
            // results are not written at all; if it has one, every row writes its frame values,
            // even empty ones.
            if (list.Count != 0)
            {
                if (!string.IsNullOrEmpty(list[0].strFrameX))
                    bFrameShow = true;
            }
            if (bFrameShow)
            {
                //block index 추가
                sheet.Cells[0, 0].Value = ResourceManager.GetResource("TXT0033", "No."); sheet.Cells[0, 0].SetStyle(HeaderStyle); //"No."
                sheet.Cells[0, 1].Value = ResourceManager.GetResource("CON0851", "항목1"); sheet.Cells[0, 1].SetStyle(HeaderStyle);    //"항목1"
                sheet.Cells[0, 2].Value = ResourceManager.GetResource("CON0852", "항목2"); sheet.Cells[0, 2].SetStyle(HeaderStyle);    //"항목2"
                sheet.Cells[0, 3].Value = ResourceManager.GetResource("CON0853", "상태"); sheet.Cells[0, 3].SetStyle(HeaderStyle);  //"상태"
                sheet.Cells[0, 4].Value = ResourceManager.GetResource("CON0854", "타입"); sheet.Cells[0, 4].SetStyle(HeaderStyle);  //"타입"
                sheet.Cells[0, 5].Value = ResourceManager.GetResource("CON0855", "거리"); sheet.Cells[0, 5].SetStyle(HeaderStyle);  //"거리"
                sheet.Cells[0, 6].Value = ResourceManager.GetResource("CON0856", "POS-X"); sheet.Cells[0, 6].SetStyle(HeaderStyle);    // "POS-X"
                sheet.Cells[0, 7].Value = ResourceManager.GetResource("CON0857", "POS-Y"); sheet.Cells[0, 7].SetStyle(HeaderStyle);    // "POS-Y"
                sheet.Cells[0, 8].Value = ResourceManager.GetResource("CON0858", "POS-Z"); sheet.Cells[0, 8].SetStyle(HeaderStyle);    // "POS-Z"
                //+ block index
                sheet.Cells[0, 9].Value = ResourceManager.GetResource("CON1538", "FrameX"); sheet.Cells[0, 9].SetStyle(HeaderStyle);    //"FrameX"
                sheet.Cells[0, 10].Value = ResourceManager.GetResource("CON1539", "FrameY"); sheet.Cells[0, 10].SetStyle(HeaderStyle);    //"FrameY"
                sheet.Cells[0, 11].Value = ResourceManager.GetResource("CON1540", "FrameZ"); sheet.Cells[0, 11].SetStyle(HeaderStyle);    //"FrameZ"
                //block index +
                sheet.Cells[0, 12].Value = ResourceManager.GetResource("CON0859", "이미지1"); sheet.Cells[0, 12].SetStyle(HeaderStyle);    //"이미지1"
                sheet.Cells[0, 13].Value = ResourceManager.GetResource("CON0860", "이미지2"); sheet.Cells[0, 13].SetStyle(HeaderStyle);    //"이미지2"
                sheet.Cells[0, 14].Value = ResourceManager.GetResource("CON0861", "이미지3"); sheet.Cells[0, 14].SetStyle(HeaderStyle);    //"이미지3"
                sheet.Cells[0, 15].Value = ResourceManager.GetResource("CON0862", "이미지4"); sheet.Cells[0, 15].SetStyle(HeaderStyle);    //"이미지4"
                sheet.Cells[0, 16].Value = ResourceManager.GetResource("CON0863", "비고"); sheet.Cells[0, 16].SetStyle(HeaderStyle); //"비고"
                //block index +

                sheet.Cells.SetColumnWidthPixel(12, 148);
                // The image columns, 12 through 15 here, are fixed at 148 pixels to match the row
                // height, so each 145-pixel picture with its 2-pixel offset fits inside its cell.
                sheet.Cells.SetColumnWidthPixel(13, 148);
                sheet.Cells.SetColumnWidthPixel(14, 148);
                sheet.Cells.SetColumnWidthPixel(15, 148);

                // Freezes the header row so it stays visible while scrolling, and PrintTitleRows
                // repeats row 1 at the top of every printed page.
                sheet.FreezePanes(1, 1, 1, 0);
                sheet.PageSetup.PrintTitleRows = "$1:$1";

                for (int i = 0; i < list.Count; i++)
                {
                    ClashResult cr = list[i];
                    // Row 0 is the header, so result i goes to row i + 1.
                    int idx = i + 1;

                    sheet.Cells.SetRowHeightPixel(idx, 148);
                    // No, names, flag and type are written as given; only the distance and the
                    // three positions below are converted to numbers.
                    sheet.Cells[idx, 0].Value = cr.No;
                    sheet.Cells[idx, 1].Value = cr.NodeAName;
                    sheet.Cells[idx, 2].Value = cr.NodeBName;
                    sheet.Cells[idx, 3].Value = cr.ResultFlag;
                    sheet.Cells[idx, 4].Value = cr.ResultType;
                    float temp;
                    // A value that parses as a float is stored as a number rounded to two places,
                    // for example "3.14159" becomes 3.14; anything else, including null, empty or
                    // non-numeric text, is stored unchanged. Parsing uses the current culture, so
                    // the decimal separator in the string has to match it.
                    if (float.TryParse(cr.Distance, out temp))
                    {
                        // The float is widened to double for Math.Round, and rounding to two
                        // places also drops the extra digits the widening brings: 0.1f widens to
                        // 0.100000001490116 and is stored as 0.1.
                        sheet.Cells[idx, 5].Value = Math.Round(temp, 2);
                    }
                    else
                    {
                        sheet.Cells[idx, 5].Value = cr.Distance;
                    }

                    if (float.TryParse(cr.strX, out temp))
                    {
                        sheet.Cells[idx, 6].Value = Math.Round(temp, 2);
                    }
                    else
                    {
                        sheet.Cells[idx, 6].Value = cr.strX;
                    }

                    if (float.TryParse(cr.strY, out temp))
                    {
                        sheet.Cells[idx, 7].Value = Math.Round(temp, 2);
                    }
                    else
                    {
                        sheet.Cells[idx, 7].Value = cr.strY;
                    }

                    if (float.TryParse(cr.strZ, out temp))
                    {
                        sheet.Cells[idx, 8].Value = Math.Round(temp, 2);
                    }
                    else
                    {
                        sheet.Cells[idx, 8].Value = cr.strZ;
                    }

                    //block index
                    sheet.Cells[idx, 9].Value = cr.strFrameX;
                    sheet.Cells[idx, 10].Value = cr.strFrameY;
                    sheet.Cells[idx, 11].Value = cr.strFrameZ;
                    //block index +


                    int index = 0;
                    // Each snapshot is embedded only if its file loads as an image. A missing or
                    // unreadable file leaves that image cell empty, but the row keeps its full
                    // 148-pixel height.
                    if (IsLoadableImage(cr.SnapshotPath1))
                    {    //이미지가 있으면 열어서 MemoryStream으로 그림을 그려준다
                        // The file is loaded a second time here, after IsLoadableImage loaded and
                        // released it, and is re-encoded as JPEG into memory whatever its original
                        // format, so the workbook embeds JPEG bytes rather than the file itself.
                        Image image = GetThumbnail(cr.SnapshotPath1);

                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        
                        // Pictures.Add anchors the picture's top-left corner to row idx, column 12
                        // and returns its position in the sheet's picture collection, which is
                        // then used to size it to 145 by 145 pixels inset by 2; the image is
                        // stretched to that square whatever its proportions.
                        index = sheet.Pictures.Add(idx, 12, ms);
                        // Clearing the path on the caller's ClashResult means a second export of
                        // the same list finds no path and embeds no picture in this slot.
                        cr.SnapshotPath1 = string.Empty;
                        sheet.Pictures[index].Height = 145;
                        sheet.Pictures[index].Width = 145;
                        sheet.Pictures[index].Left = 2;
                        sheet.Pictures[index].Top = 2;
                        // Disposing the Bitmap right after embedding also releases the lock GDI+
                        // keeps on a file a Bitmap was loaded from.
                        image.Dispose();
                        ms.Dispose();
                    }

                    if (IsLoadableImage(cr.SnapshotPath2))
                    {
                        // The second snapshot goes through the same steps into column 13.
                        Image image = GetThumbnail(cr.SnapshotPath2);

                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        
                        index = sheet.Pictures.Add(idx, 13, ms);
                        cr.SnapshotPath2 = string.Empty;
                        sheet.Pictures[index].Height = 145;
                        sheet.Pictures[index].Width = 145;
                        sheet.Pictures[index].Left = 2;
                        sheet.Pictures[index].Top = 2;
                        image.Dispose();
                        ms.Dispose();
                    }

                    if (IsLoadableImage(cr.SnapshotPath3))
                    {   //이미지가 있으면 열어서 MemoryStream으로 그림을 그려준다
                        // The third snapshot goes into column 14.
                        Image image = GetThumbnail(cr.SnapshotPath3);

                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        
                        index = sheet.Pictures.Add(idx, 14, ms);
                        cr.SnapshotPath3 = string.Empty;
                        sheet.Pictures[index].Height = 145;
                        sheet.Pictures[index].Width = 145;
                        sheet.Pictures[index].Left = 2;
                        sheet.Pictures[index].Top = 2;
                        image.Dispose();
                        ms.Dispose();
                    }

                    if (IsLoadableImage(cr.SnapshotPath4))
                    {
                        // The fourth snapshot goes into column 15.
                        Image image = GetThumbnail(cr.SnapshotPath4);

                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        
                        index = sheet.Pictures.Add(idx, 15, ms);
                        cr.SnapshotPath4 = string.Empty;
                        sheet.Pictures[index].Height = 145;
                        sheet.Pictures[index].Width = 145;
                        sheet.Pictures[index].Left = 2;
                        sheet.Pictures[index].Top = 2;
                        image.Dispose();
                        ms.Dispose();
                    }

                    // The comment goes in the last column, 16 in this layout.
                    sheet.Cells[idx, 16].Value = cr.Comment;

                    // Styles are applied after all values are set; every cell in the row, empty
                    // image cells included, gets CellStyle so borders run across the full row.
                    sheet.Cells[idx, 0].SetStyle(CellStyle);
                    sheet.Cells[idx, 1].SetStyle(CellStyle);
                    sheet.Cells[idx, 2].SetStyle(CellStyle);
                    sheet.Cells[idx, 3].SetStyle(CellStyle);
                    sheet.Cells[idx, 4].SetStyle(CellStyle);
                    sheet.Cells[idx, 5].SetStyle(CellStyle);
                    sheet.Cells[idx, 6].SetStyle(CellStyle);
                    sheet.Cells[idx, 7].SetStyle(CellStyle);
                    sheet.Cells[idx, 8].SetStyle(CellStyle);
                    //block index
                    sheet.Cells[idx, 9].SetStyle(CellStyle);
                    sheet.Cells[idx, 10].SetStyle(CellStyle);
                    sheet.Cells[idx, 11].SetStyle(CellStyle);
                    //block index +
                    sheet.Cells[idx, 12].SetStyle(CellStyle);
                    sheet.Cells[idx, 13].SetStyle(CellStyle);
                    sheet.Cells[idx, 14].SetStyle(CellStyle);
                    sheet.Cells[idx, 15].SetStyle(CellStyle);
                    sheet.Cells[idx, 16].SetStyle(CellStyle);
                }
                // Columns are fitted to their content only after all rows are written; image
                // columns 12 to 15 are skipped so they keep their 148 pixels.
                sheet.AutoFitColumn(0);
                sheet.AutoFitColumn(1);
                sheet.AutoFitColumn(2);
                sheet.AutoFitColumn(3);
                sheet.AutoFitColumn(4);
                sheet.AutoFitColumn(5);
                sheet.AutoFitColumn(6);
                sheet.AutoFitColumn(7);
                sheet.AutoFitColumn(8);
                sheet.AutoFitColumn(9);
                sheet.AutoFitColumn(10);
                sheet.AutoFitColumn(11);
                sheet.AutoFitColumn(16);
            }
            else
            {
                // Same layout without the frame columns: images occupy columns 9 to 12 and the
                // comment column 13.
                sheet.Cells[0, 0].Value = ResourceManager.GetResource("TXT0033", "No."); sheet.Cells[0, 0].SetStyle(HeaderStyle); //"No."
                sheet.Cells[0, 1].Value = ResourceManager.GetResource("CON0851", "항목1"); sheet.Cells[0, 1].SetStyle(HeaderStyle);    //"항목1"
                sheet.Cells[0, 2].Value = ResourceManager.GetResource("CON0852", "항목2"); sheet.Cells[0, 2].SetStyle(HeaderStyle);    //"항목2"
                sheet.Cells[0, 3].Value = ResourceManager.GetResource("CON0853", "상태"); sheet.Cells[0, 3].SetStyle(HeaderStyle);  //"상태"
                sheet.Cells[0, 4].Value = ResourceManager.GetResource("CON0854", "타입"); sheet.Cells[0, 4].SetStyle(HeaderStyle);  //"타입"
                sheet.Cells[0, 5].Value = ResourceManager.GetResource("CON0855", "거리"); sheet.Cells[0, 5].SetStyle(HeaderStyle);  //"거리"
                sheet.Cells[0, 6].Value = ResourceManager.GetResource("CON0856", "POS-X"); sheet.Cells[0, 6].SetStyle(HeaderStyle);    // "POS-X"
                sheet.Cells[0, 7].Value = ResourceManager.GetResource("CON0857", "POS-Y"); sheet.Cells[0, 7].SetStyle(HeaderStyle);    // "POS-Y"
                sheet.Cells[0, 8].Value = ResourceManager.GetResource("CON0858", "POS-Z"); sheet.Cells[0, 8].SetStyle(HeaderStyle);    // "POS-Z"
                sheet.Cells[0, 9].Value = ResourceManager.GetResource("CON0859", "이미지1"); sheet.Cells[0, 9].SetStyle(HeaderStyle);    //"이미지1"
                sheet.Cells[0, 10].Value = ResourceManager.GetResource("CON0860", "이미지2"); sheet.Cells[0, 10].SetStyle(HeaderStyle);    //"이미지2"
                sheet.Cells[0, 11].Value = ResourceManager.GetResource("CON0861", "이미지3"); sheet.Cells[0, 11].SetStyle(HeaderStyle);    //"이미지3"
                sheet.Cells[0, 12].Value = ResourceManager.GetResource("CON0862", "이미지4"); sheet.Cells[0, 12].SetStyle(HeaderStyle);    //"이미지4"
                sheet.Cells[0, 13].Value = ResourceManager.GetResource("CON0863", "비고"); sheet.Cells[0, 13].SetStyle(HeaderStyle); //"비고"

                // Here columns 9 to 12 are the fixed-width image columns.
                sheet.Cells.SetColumnWidthPixel(9, 148);
                sheet.Cells.SetColumnWidthPixel(10, 148);
                sheet.Cells.SetColumnWidthPixel(11, 148);
                sheet.Cells.SetColumnWidthPixel(12, 148);

                sheet.FreezePanes(1, 1, 1, 0);
                sheet.PageSetup.PrintTitleRows = "$1:$1";

                for (int i = 0; i < list.Count; i++)
                {
                    ClashResult cr = list[i];
                    // Results start at row 1 below the header, as in the frame layout.
                    int idx = i + 1;

                    sheet.Cells.SetRowHeightPixel(idx, 148);
                    sheet.Cells[idx, 0].Value = cr.No;
                    sheet.Cells[idx, 1].Value = cr.NodeAName;
                    sheet.Cells[idx, 2].Value = cr.NodeBName;
                    sheet.Cells[idx, 3].Value = cr.ResultFlag;
                    sheet.Cells[idx, 4].Value = cr.ResultType;
                    float temp;
                    // Same numeric handling as the frame layout: numbers rounded to two places,
                    // anything unparseable kept as text.
                    if (float.TryParse(cr.Distance, out temp))
                    {
                        sheet.Cells[idx, 5].Value = Math.Round(temp, 2);
                    }
                    else
                    {
                        sheet.Cells[idx, 5].Value = cr.Distance;
                    }

                    if (float.TryParse(cr.strX, out temp))
                    {
                        sheet.Cells[idx, 6].Value = Math.Round(temp, 2);
                    }
                    else
                    {
                        sheet.Cells[idx, 6].Value = cr.strX;
                    }

                    if (float.TryParse(cr.strY, out temp))
                    {
                        sheet.Cells[idx, 7].Value = Math.Round(temp, 2);
                    }
                    else
                    {
                        sheet.Cells[idx, 7].Value = cr.strY;
                    }

                    if (float.TryParse(cr.strZ, out temp))
                    {
                        sheet.Cells[idx, 8].Value = Math.Round(temp, 2);
                    }
                    else
                    {
                        sheet.Cells[idx, 8].Value = cr.strZ;
                    }

                    int index = 0;
                    if (IsLoadableImage(cr.SnapshotPath1))
                    {    //이미지가 있으면 열어서 MemoryStream으로 그림을 그려준다
                        Image image = GetThumbnail(cr.SnapshotPath1);

                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        
                        // In this layout the first snapshot lands in column 9 and the others
                        // follow in 10, 11 and 12.
                        index = sheet.Pictures.Add(idx, 9, ms);
                        cr.SnapshotPath1 = string.Empty;
                        sheet.Pictures[index].Height = 145;
                        sheet.Pictures[index].Width = 145;
                        sheet.Pictures[index].Left = 2;
                        sheet.Pictures[index].Top = 2;
                        image.Dispose();
                        ms.Dispose();
                    }

                    if (IsLoadableImage(cr.SnapshotPath2))
                    {
                        Image image = GetThumbnail(cr.SnapshotPath2);

                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        
                        index = sheet.Pictures.Add(idx, 10, ms);
                        cr.SnapshotPath2 = string.Empty;
                        sheet.Pictures[index].Height = 145;
                        sheet.Pictures[index].Width = 145;
                        sheet.Pictures[index].Left = 2;
                        sheet.Pictures[index].Top = 2;
                        image.Dispose();
                        ms.Dispose();
                    }

                    if (IsLoadableImage(cr.SnapshotPath3))
                    {   //이미지가 있으면 열어서 MemoryStream으로 그림을 그려준다
                        Image image = GetThumbnail(cr.SnapshotPath3);

                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        index = sheet.Pictures.Add(idx, 11, ms);
                        cr.SnapshotPath3 = string.Empty;
                        sheet.Pictures[index].Height = 145;
                        sheet.Pictures[index].Width = 145;
                        sheet.Pictures[index].Left = 2;
                        sheet.Pictures[index].Top = 2;
                        image.Dispose();
                        ms.Dispose();
                    }

                    if (IsLoadableImage(cr.SnapshotPath4))
                    {
                        Image image = GetThumbnail(cr.SnapshotPath4);

                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        
                        index = sheet.Pictures.Add(idx, 12, ms);
                        cr.SnapshotPath4 = string.Empty;
                        sheet.Pictures[index].Height = 145;
                        sheet.Pictures[index].Width = 145;
                        sheet.Pictures[index].Left = 2;
                        sheet.Pictures[index].Top = 2;
                        image.Dispose();
                        ms.Dispose();
                    }

                    // The comment goes in column 13 in this layout.
                    sheet.Cells[idx, 13].Value = cr.Comment;

                    sheet.Cells[idx, 0].SetStyle(CellStyle);
                    sheet.Cells[idx, 1].SetStyle(CellStyle);
                    sheet.Cells[idx, 2].SetStyle(CellStyle);
                    sheet.Cells[idx, 3].SetStyle(CellStyle);
                    sheet.Cells[idx, 4].SetStyle(CellStyle);
                    sheet.Cells[idx, 5].SetStyle(CellStyle);
                    sheet.Cells[idx, 6].SetStyle(CellStyle);
                    sheet.Cells[idx, 7].SetStyle(CellStyle);
                    sheet.Cells[idx, 8].SetStyle(CellStyle);
                    sheet.Cells[idx, 9].SetStyle(CellStyle);
                    sheet.Cells[idx, 10].SetStyle(CellStyle);
                    sheet.Cells[idx, 11].SetStyle(CellStyle);
                    sheet.Cells[idx, 12].SetStyle(CellStyle);
                    sheet.Cells[idx, 13].SetStyle(CellStyle);
                }
                // Image columns 9 to 12 are left out of fitting so they keep 148 pixels.
                sheet.AutoFitColumn(0);
                sheet.AutoFitColumn(1);
                sheet.AutoFitColumn(2);
                sheet.AutoFitColumn(3);
                sheet.AutoFitColumn(4);
                sheet.AutoFitColumn(5);
                sheet.AutoFitColumn(6);
                sheet.AutoFitColumn(7);
                sheet.AutoFitColumn(8);
                sheet.AutoFitColumn(13);
            }


            return sheet;
        }
        /// <summary>
        /// Adds the simulation sheet, one row per SimulationVO with an optional picture in column 8
        /// and the comment in column 9, then a second sheet holding each record's NodeIndexes, one
        /// column per record in list order. Only the first sheet is returned; the second is
        /// reachable through wb. Unlike the clash sheets, row height follows the picture, and rows
        /// without one keep the default height.
        /// </summary>
        public Worksheet MakeSimulationSheet(Workbook wb, string SheetTitle, List<SimulationVO> list)
        {
            Worksheet sheet = wb.Worksheets.Add(SheetTitle);

            sheet.Cells[0, 0].Value = ResourceManager.GetResource("TXT0033", "No."); sheet.Cells[0, 0].SetStyle(HeaderStyle); //"No."
            sheet.Cells[0, 1].Value = ResourceManager.GetResource("CON1242", "개체이름"); sheet.Cells[0, 1].SetStyle(HeaderStyle);    //"개체이름"
            sheet.Cells[0, 2].Value = ResourceManager.GetResource("CON1243", "축"); sheet.Cells[0, 2].SetStyle(HeaderStyle);    //"축"
            sheet.Cells[0, 3].Value = ResourceManager.GetResource("CON1244", "시간(Sec)"); sheet.Cells[0, 3].SetStyle(HeaderStyle);  //"시간(Sec)"
            sheet.Cells[0, 4].Value = ResourceManager.GetResource("CON1245", "거리"); sheet.Cells[0, 4].SetStyle(HeaderStyle);  //"거리"
            sheet.Cells[0, 5].Value = ResourceManager.GetResource("CON1246", "켜기/끄기"); sheet.Cells[0, 5].SetStyle(HeaderStyle);    // "켜기/끄기"
            sheet.Cells[0, 6].Value = ResourceManager.GetResource("CON1247", "일정"); sheet.Cells[0, 6].SetStyle(HeaderStyle);    // "일정"
            sheet.Cells[0, 7].Value = ResourceManager.GetResource("CON1285", "단위"); sheet.Cells[0, 7].SetStyle(HeaderStyle);    // "단위"
            sheet.Cells[0, 9].Value = ResourceManager.GetResource("CON1643", "주석"); sheet.Cells[0, 9].SetStyle(HeaderStyle);    //"주석"
            // Column 8's header is written after column 9's, which changes nothing since each cell
            // is set on its own.
            sheet.Cells[0, 8].Value = ResourceManager.GetResource("TXT0243", "이미지"); sheet.Cells[0, 8].SetStyle(HeaderStyle);    //"이미지"

            // This is only a starting width; every row with a picture below resets the width of
            // column 8.
            sheet.Cells.SetColumnWidthPixel(8, 148);

            sheet.FreezePanes(1, 1, 1, 0);
            sheet.PageSetup.PrintTitleRows = "$1:$1";

            for (int i = 0; i < list.Count; i++)
            {
                SimulationVO sv = list[i];
                int idx = i + 1;

                sheet.Cells[idx, 0].Value = sv.No;
                sheet.Cells[idx, 1].Value = sv.EffectTitle;
                sheet.Cells[idx, 2].Value = sv.EffectAxis;
                // EffectTime is rounded to two places, while the on/off flag, schedule and unit go
                // through ToString and are therefore stored as text.
                sheet.Cells[idx, 3].Value = Math.Round(sv.EffectTime, 2);
                sheet.Cells[idx, 4].Value = sv.EffectDistance;
                sheet.Cells[idx, 5].Value = sv.OnEffect.ToString();
                sheet.Cells[idx, 6].Value = sv.ScheduleTime.ToString();
                sheet.Cells[idx, 7].Value = sv.DistanceType.ToString();
                // A null or empty comment leaves column 9 empty instead of failing in ToString.
                if(!string.IsNullOrEmpty(sv.Comment))
                sheet.Cells[idx, 9].Value = sv.Comment.ToString();

                int index = 0;
                // The picture box starts at 145 by 145 pixels; the image's longer side keeps 145
                // and the shorter side is scaled to keep its proportions.
                int Width = 145;
                int Height = 145;
                if (IsLoadableImage(sv.ImagePath))
                {    //이미지가 있으면 열어서 MemoryStream으로 그림을 그려준다
                    Image image = GetThumbnail(sv.ImagePath);

                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    
                    // Example: a 400×200 image gives Height = 200/400 × 145 = 72.5, which
                    // Convert.ToInt32 rounds to the even 72; a 200×400 image gives Width 72 in the
                    // same way, and a square image keeps 145 on both sides through the else
                    // branch.
                    if (image.Width > image.Height)
                    {
                        Height = Convert.ToInt32(((double)image.Height / (double)image.Width) * Width);
                    }
                    else
                    {
                        Width = Convert.ToInt32(((double)image.Width / (double)image.Height) * Height);
                    }

                    // The row and the image column are made 3 pixels larger than the picture so
                    // the 2-pixel offset fits. Column 8 has one width for all rows, so each
                    // picture resets it and the last row with a picture sets the final width.
                    sheet.Cells.SetRowHeightPixel(idx, Height+3);
                    sheet.Cells.SetColumnWidthPixel(8, Width+3);

                    index = sheet.Pictures.Add(idx, 8, ms);
                    // As in the clash sheets, the caller's ImagePath is cleared once the picture
                    // is embedded.
                    sv.ImagePath = string.Empty;
                    sheet.Pictures[index].Height = Height;
                    sheet.Pictures[index].Width = Width;
                    sheet.Pictures[index].Left = 2;
                    sheet.Pictures[index].Top = 2;
                    image.Dispose();
                    ms.Dispose();
                }

                sheet.Cells[idx, 0].SetStyle(CellStyle);
                sheet.Cells[idx, 1].SetStyle(CellStyle);
                sheet.Cells[idx, 2].SetStyle(CellStyle);
                sheet.Cells[idx, 3].SetStyle(CellStyle);
                sheet.Cells[idx, 4].SetStyle(CellStyle);
                sheet.Cells[idx, 5].SetStyle(CellStyle);
                sheet.Cells[idx, 6].SetStyle(CellStyle);
                sheet.Cells[idx, 7].SetStyle(CellStyle);
                sheet.Cells[idx, 8].SetStyle(CellStyle);

                // Wrapping is switched on only for the comment cell and back off right after, so
                // the cells styled from CellStyle in the following rows do not wrap.
                this.CellStyle.IsTextWrapped = true;
                sheet.Cells[idx, 9].SetStyle(CellStyle);
                this.CellStyle.IsTextWrapped = false;
            }

            sheet.AutoFitColumn(0);
            sheet.AutoFitColumn(1);
            sheet.AutoFitColumn(2);
            sheet.AutoFitColumn(3);
            sheet.AutoFitColumn(4);
            sheet.AutoFitColumn(5);
            sheet.AutoFitColumn(6);
            sheet.AutoFitColumn(7);
            // Column 8 is not fitted, so it keeps the width set by the pictures.
            sheet.AutoFitColumn(9);

            // The NodeIndexes sheet is added after the main sheet, so it follows it in the
            // workbook.
            Worksheet sheetNodeIdx = wb.Worksheets.Add(ResourceManager.GetResource("CON1365", "NodeIndexes"));
            for (int i = 0; i < list.Count; i++)
            {
                SimulationVO sv = list[i];
                // Record i fills column i of this sheet from row 0 down; this sheet has no header
                // row.
                int colIdx = i ;

                // NodeIndexes is split on DataSplitter; a null value throws here, and an empty one
                // gives a single empty entry.
                string[] indexes = GetColumnData(sv.NodeIndexes);

                int lIdx = 0;
                int rIdx = 0;
                // One slot per 100 entries, by integer division plus one: 250 entries give 250/100
                // + 1 = 3 slots holding 100, 100 and 50; exactly 200 entries also give 3 slots,
                // and the third stays null, so that cell is written with no value.
                string[] nodeIndexes = new string[indexes.Length / 100 + 1];

                for (int j = 0; j < indexes.Length; j++)
                {
                    // lIdx counts the entries in the current slot; once it reaches 100 the loop
                    // moves on to the next slot and starts counting again.
                    if (lIdx == 100)
                    {
                        rIdx++;
                        lIdx = 0;
                    }

                    // The first entry of a slot goes in without a separator and later ones are
                    // preceded by '§', so each cell holds up to 100 entries that GetColumnData
                    // splits back apart. An empty first entry leaves the slot empty, so the entry
                    // after it is also added without a separator.
                    if (string.IsNullOrEmpty(nodeIndexes[rIdx]))
                    {
                        nodeIndexes[rIdx] += string.Format("{0}", indexes[j]);
                    }
                    else
                    {
                        nodeIndexes[rIdx] += string.Format("§{0}", indexes[j]);
                    }

                    lIdx++;
                }

                // Writes the slots from row 0 downwards, each styled with CellStyle.
                for (int j = 0; j < nodeIndexes.Length; j++)
                {
                    sheetNodeIdx.Cells[j, colIdx].Value = nodeIndexes[j];
                    sheetNodeIdx.Cells[j, colIdx].SetStyle(CellStyle);
                }
            }

            // Only the main simulation sheet is returned.
            return sheet;
        }

        /// <summary>
        /// Writes an optional summary sheet followed by the clash-result sheet; when su is null the
        /// workbook holds only the clash sheet.
        /// </summary>
        public void ExcelExport(Summary su, List<ClashResult> list, string Output)
        {
            License lc = new License();
            lc.SetLicense("Aspose.Total.lic");


            Workbook workbook = new Workbook(FileFormatType.Excel97To2003);
            workbook.Worksheets.Clear();

            if (su != null)
                MakeSummarySheet(workbook, ResourceManager.GetResource("TXT0183", "Summary"), su);

            MakeClashResultSheet(workbook, ResourceManager.GetResource("TXT0025", "간섭결과"), list);

            workbook.Save(Output);
        }

        /// <summary>
        /// Writes the clash-result sheet, the same columns and header as the workbook, as CSV.
        /// </summary>
        public void CSVExport(List<ClashResult> list, string Output)
        {
            License lc = new License();
            lc.SetLicense("Aspose.Total.lic");


            Workbook workbook = new Workbook(FileFormatType.Excel97To2003);
            workbook.Worksheets.Clear();

            MakeClashResultSheet(workbook, ResourceManager.GetResource("TXT0025", "간섭결과"), list);

            // The CSV receives the cell values; the pictures placed by MakeClashResultSheet cannot
            // be carried in CSV, yet building the sheet still clears the snapshot paths on the
            // passed results.
            workbook.Save(Output, SaveFormat.CSV);
        }

        /// <summary>
        /// Builds a single clash-result sheet in the layout without frame columns, coloring each
        /// row's font by CompareFlag. It repeats the number and image handling of
        /// MakeClashResultSheet but writes the sheet itself and saves it at once.
        /// </summary>
        public void CompareExcelExport(List<ClashResult> list, string Output)
        {
            License lc = new License();
            lc.SetLicense("Aspose.Total.lic");


            Workbook workbook = new Workbook(FileFormatType.Excel97To2003);
            workbook.Worksheets.Clear();

            Worksheet sheet = workbook.Worksheets.Add(ResourceManager.GetResource("TXT0025", "간섭결과"));

            sheet.Cells[0, 0].Value = ResourceManager.GetResource("TXT0033", "No."); sheet.Cells[0, 0].SetStyle(HeaderStyle); //"No."
            sheet.Cells[0, 1].Value = ResourceManager.GetResource("CON0851", "항목1"); sheet.Cells[0, 1].SetStyle(HeaderStyle);    //"항목1"
            sheet.Cells[0, 2].Value = ResourceManager.GetResource("CON0852", "항목2"); sheet.Cells[0, 2].SetStyle(HeaderStyle);    //"항목2"
            sheet.Cells[0, 3].Value = ResourceManager.GetResource("CON0853", "상태"); sheet.Cells[0, 3].SetStyle(HeaderStyle);  //"상태"
            sheet.Cells[0, 4].Value = ResourceManager.GetResource("CON0854", "타입"); sheet.Cells[0, 4].SetStyle(HeaderStyle);  //"타입"
            sheet.Cells[0, 5].Value = ResourceManager.GetResource("CON0855", "거리"); sheet.Cells[0, 5].SetStyle(HeaderStyle);  //"거리"
            sheet.Cells[0, 6].Value = ResourceManager.GetResource("CON0856", "POS-X"); sheet.Cells[0, 6].SetStyle(HeaderStyle);    // "POS-X"
            sheet.Cells[0, 7].Value = ResourceManager.GetResource("CON0857", "POS-Y"); sheet.Cells[0, 7].SetStyle(HeaderStyle);    // "POS-Y"
            sheet.Cells[0, 8].Value = ResourceManager.GetResource("CON0858", "POS-Z"); sheet.Cells[0, 8].SetStyle(HeaderStyle);    // "POS-Z"
            sheet.Cells[0, 9].Value = ResourceManager.GetResource("CON0859", "이미지1"); sheet.Cells[0, 9].SetStyle(HeaderStyle);    //"이미지1"
            sheet.Cells[0, 10].Value = ResourceManager.GetResource("CON0860", "이미지2"); sheet.Cells[0, 10].SetStyle(HeaderStyle);    //"이미지2"
            sheet.Cells[0, 11].Value = ResourceManager.GetResource("CON0861", "이미지3"); sheet.Cells[0, 11].SetStyle(HeaderStyle);    //"이미지3"
            sheet.Cells[0, 12].Value = ResourceManager.GetResource("CON0862", "이미지4"); sheet.Cells[0, 12].SetStyle(HeaderStyle);    //"이미지4"
            sheet.Cells[0, 13].Value = ResourceManager.GetResource("CON0863", "비고"); sheet.Cells[0, 13].SetStyle(HeaderStyle); //"비고"

            sheet.Cells.SetColumnWidthPixel(3, 100);
            sheet.Cells.SetColumnWidthPixel(9, 148);
            sheet.Cells.SetColumnWidthPixel(10, 148);
            sheet.Cells.SetColumnWidthPixel(11, 148);
            sheet.Cells.SetColumnWidthPixel(12, 148);

            sheet.FreezePanes(1, 1, 1, 0);
            sheet.PageSetup.PrintTitleRows = "$1:$1";

            // Results start at row 1 below the header, each row 148 pixels high to hold the
            // pictures.
            for (int i = 0; i < list.Count; i++)
            {
                ClashResult cr = list[i];
                int idx = i + 1;

                sheet.Cells.SetRowHeightPixel(idx, 148);
                sheet.Cells[idx, 0].Value = cr.No;
                sheet.Cells[idx, 1].Value = cr.NodeAName;
                sheet.Cells[idx, 2].Value = cr.NodeBName;
                sheet.Cells[idx, 3].Value = cr.ResultFlag;
                sheet.Cells[idx, 4].Value = cr.ResultType;

                float temp;
                // Numbers are rounded to two places and anything unparseable is kept as text, as
                // in the other clash sheets.
                if (float.TryParse(cr.Distance, out temp))
                {
                    sheet.Cells[idx, 5].Value = Math.Round(temp, 2);
                }
                else
                {
                    sheet.Cells[idx, 5].Value = cr.Distance;
                }

                if (float.TryParse(cr.strX, out temp))
                {
                    sheet.Cells[idx, 6].Value = Math.Round(temp, 2);
                }
                else
                {
                    sheet.Cells[idx, 6].Value = cr.strX;
                }

                if (float.TryParse(cr.strY, out temp))
                {
                    sheet.Cells[idx, 7].Value = Math.Round(temp, 2);
                }
                else
                {
                    sheet.Cells[idx, 7].Value = cr.strY;
                }

                if (float.TryParse(cr.strZ, out temp))
                {
                    sheet.Cells[idx, 8].Value = Math.Round(temp, 2);
                }
                else
                {
                    sheet.Cells[idx, 8].Value = cr.strZ;
                }

                int index = 0;
                // Snapshots go into columns 9 to 12, stretched to 145 by 145 pixels, and their
                // paths are cleared on the caller's objects.
                if (IsLoadableImage(cr.SnapshotPath1))
                {    //이미지가 있으면 열어서 MemoryStream으로 그림을 그려준다
                    Image image = GetThumbnail(cr.SnapshotPath1);

                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    
                    index = sheet.Pictures.Add(idx, 9, ms);
                    cr.SnapshotPath1 = string.Empty;
                    sheet.Pictures[index].Height = 145;
                    sheet.Pictures[index].Width = 145;
                    sheet.Pictures[index].Left = 2;
                    sheet.Pictures[index].Top = 2;
                    image.Dispose();
                    ms.Dispose();
                }
                if (IsLoadableImage(cr.SnapshotPath2))
                {
                    Image image = GetThumbnail(cr.SnapshotPath2);

                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    
                    index = sheet.Pictures.Add(idx, 10, ms);
                    cr.SnapshotPath2 = string.Empty;
                    sheet.Pictures[index].Height = 145;
                    sheet.Pictures[index].Width = 145;
                    sheet.Pictures[index].Left = 2;
                    sheet.Pictures[index].Top = 2;
                    image.Dispose();
                    ms.Dispose();
                }
                if (IsLoadableImage(cr.SnapshotPath3))
                {   //이미지가 있으면 열어서 MemoryStream으로 그림을 그려준다
                    Image image = GetThumbnail(cr.SnapshotPath3);

                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    index = sheet.Pictures.Add(idx, 11, ms);
                    cr.SnapshotPath3 = string.Empty;
                    sheet.Pictures[index].Height = 145;
                    sheet.Pictures[index].Width = 145;
                    sheet.Pictures[index].Left = 2;
                    sheet.Pictures[index].Top = 2;
                    image.Dispose();
                    ms.Dispose();
                }
                if (IsLoadableImage(cr.SnapshotPath4))
                {
                    Image image = GetThumbnail(cr.SnapshotPath4);

                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    
                    index = sheet.Pictures.Add(idx, 12, ms);
                    cr.SnapshotPath4 = string.Empty;
                    sheet.Pictures[index].Height = 145;
                    sheet.Pictures[index].Width = 145;
                    sheet.Pictures[index].Left = 2;
                    sheet.Pictures[index].Top = 2;
                    image.Dispose();
                    ms.Dispose();
                }

                // The flag picks the font color for the whole row: "0" black, "1" red, "2" blue.
                // Any other value keeps the color left by the previous row or an earlier call,
                // since CellStyle is the shared instance field; a null flag throws on Equals.
                if (cr.CompareFlag.Equals("0"))
                    CellStyle.Font.Color = Color.Black;
                else if (cr.CompareFlag.Equals("1"))
                    CellStyle.Font.Color = Color.Red;
                else if (cr.CompareFlag.Equals("2"))
                    CellStyle.Font.Color = Color.Blue;

                // The solid pattern is set on the shared CellStyle without a fill color being set
                // here, and it stays on CellStyle after this method returns, together with the
                // last font color.
                CellStyle.Pattern = BackgroundType.Solid;

                sheet.Cells[idx, 13].Value = cr.Comment;

                sheet.Cells[idx, 0].SetStyle(CellStyle);
                sheet.Cells[idx, 1].SetStyle(CellStyle);
                sheet.Cells[idx, 2].SetStyle(CellStyle);

                // Column 3 gets its own copy of CellStyle, so centering it horizontally leaves the
                // shared style unchanged; the copy is made per row so it carries that row's font
                // color.
                Style s = new Style();
                s.Copy(CellStyle);
                s.HorizontalAlignment = TextAlignmentType.Center;
                s.VerticalAlignment = TextAlignmentType.Center;
                sheet.Cells[idx, 3].SetStyle(s);

                sheet.Cells[idx, 4].SetStyle(CellStyle);
                sheet.Cells[idx, 5].SetStyle(CellStyle);
                sheet.Cells[idx, 6].SetStyle(CellStyle);
                sheet.Cells[idx, 7].SetStyle(CellStyle);
                sheet.Cells[idx, 8].SetStyle(CellStyle);
                sheet.Cells[idx, 9].SetStyle(CellStyle);
                sheet.Cells[idx, 10].SetStyle(CellStyle);
                sheet.Cells[idx, 11].SetStyle(CellStyle);
                sheet.Cells[idx, 12].SetStyle(CellStyle);
                sheet.Cells[idx, 13].SetStyle(CellStyle);
            }
            // Image columns 9 to 12 are left out of fitting so they keep 148 pixels.
            sheet.AutoFitColumn(0);
            sheet.AutoFitColumn(1);
            sheet.AutoFitColumn(2);
            sheet.AutoFitColumn(3);
            sheet.AutoFitColumn(4);
            sheet.AutoFitColumn(5);
            sheet.AutoFitColumn(6);
            sheet.AutoFitColumn(7);
            sheet.AutoFitColumn(8);
            sheet.AutoFitColumn(13);

            workbook.Save(Output);
        }

        /// <summary>
        /// Returns the full-size image loaded from strPath as a Bitmap, or null when the path is
        /// null or empty, the file does not exist, or loading throws, for example when the file is
        /// not an image. The caller owns the returned Bitmap and must dispose it; until then the
        /// file stays locked.
        /// </summary>
        public Image GetThumbnail(string strPath)
        {
            if (!string.IsNullOrEmpty(strPath))
            {
                if (File.Exists(strPath))
                {
                    try
                    {
                        Image.GetThumbnailImageAbort myCallback = new Image.GetThumbnailImageAbort(ThumbnailCallback);

                        // Any exception from the Bitmap constructor is caught below and turned
                        // into null.
                        Bitmap image = new Bitmap(strPath);

                        return image;
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Has the shape of the abort callback that Image.GetThumbnailImage expects; returning
        /// false means thumbnail creation is never aborted.
        /// </summary>
        public bool ThumbnailCallback()
        {
            return false;
        }

        /// <summary>
        /// Returns true when the file at strPath exists and loads as an image.
        /// </summary>
        private bool IsLoadableImage(string strPath)
        {
            // The using block accepts the null returned for a bad path, and a loaded image is
            // disposed at once, so the check holds no file lock; callers that pass it load the
            // file again through GetThumbnail.
            using (Image image = GetThumbnail(strPath))
            {
                return image != null;
            }
        }

        /// <summary>
        /// Read-only access to the row separator used by GetRowData.
        /// </summary>
        public char RowSplitter
        {
            get { return rowSplitter; }
        }

        /// <summary>
        /// Read-only access to the separator used by GetColumnData, the same character
        /// MakeSimulationSheet writes between node indexes.
        /// </summary>
        public char DataSplitter
        {
            get { return dataSplitter; }
        }

        /// <summary>
        /// Splits str on RowSplitter: a null string throws, an empty one gives one empty element,
        /// and a string without the separator comes back whole as one element.
        /// </summary>
        public string[] GetRowData(string str)
        {
            return str.Split(RowSplitter);
        }

        /// <summary>
        /// Splits on DataSplitter, undoing the '§' joining done in MakeSimulationSheet; adjacent
        /// separators give empty entries and a null string throws.
        /// </summary>
        public string[] GetColumnData(string str)
        {
            return str.Split(DataSplitter);
        }

    }
}
