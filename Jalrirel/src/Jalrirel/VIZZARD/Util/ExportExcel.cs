/*
 * Builds .xlsx workbooks with Aspose.Cells from node lists and simulation key items, then saves
 * each one to the given path. A static constructor prepares a shared header style and a shared
 * body-cell style once, and the exports reuse them. Each export writes a styled header in row 0,
 * freezes that row and repeats it when printed, fills one row per item below it and auto-fits the
 * columns it filled. The simulation export also adds a second sheet that packs each item's node
 * indexes into chunked, separator-joined cells.
 */
using System;
using System.Collections.Generic;
using Aspose.Cells;
using System.Drawing;
using PeldaNo;
using Timeline.ValueObject;
using Jalrirel.VIZZARD.Interface;

namespace Jalrirel.VIZZARD.Util
{
    public static class ExportExcel
    {
        /// <summary>
        /// Built once by the static constructor before any export runs, then applied unchanged to
        /// cells in every workbook.
        /// </summary>
        static Style HeaderStyle;
        static Style CellStyle;

        static ExportExcel()
        {
            HeaderStyle = new Style();
            HeaderStyle.HorizontalAlignment = TextAlignmentType.Center;
            // Thin gray border on all four sides, the same as the body style below.
            HeaderStyle.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            HeaderStyle.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            HeaderStyle.SetBorder(BorderType.LeftBorder,   CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            HeaderStyle.SetBorder(BorderType.RightBorder,  CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            HeaderStyle.BackgroundColor = Color.FromArgb(211, 211, 211);
            // Background and foreground get the same light gray, so the solid fill shows that
            // color whichever of the two the pattern draws with.
            HeaderStyle.ForegroundColor = Color.FromArgb(211, 211, 211);
            HeaderStyle.Pattern = BackgroundType.Solid;

            CellStyle = new Style();
            CellStyle.VerticalAlignment = TextAlignmentType.Center;
            CellStyle.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            CellStyle.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            CellStyle.SetBorder(BorderType.LeftBorder,   CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            CellStyle.SetBorder(BorderType.RightBorder,  CellBorderType.Thin, Color.FromArgb(169, 169, 169));
        }

        public static void ExportFastSearch(List<NodeVO> nodeLIst, string OutputPath)
        {
            Workbook book = new Workbook(FileFormatType.Xlsx);
            Worksheet sheet = book.Worksheets[0];

            // Centered in both directions for the running-number column, and created per call
            // rather than shared.
            Style NoCellStyle = new Style();
            NoCellStyle.HorizontalAlignment = TextAlignmentType.Center;
            NoCellStyle.VerticalAlignment = TextAlignmentType.Center;
            NoCellStyle.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            NoCellStyle.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            NoCellStyle.SetBorder(BorderType.LeftBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            NoCellStyle.SetBorder(BorderType.RightBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            NoCellStyle.Pattern = BackgroundType.Solid;

            sheet.Cells[0, 0].Value = "No.";
            sheet.Cells[0, 0].SetStyle(HeaderStyle);

            sheet.Cells[0, 1].Value = ResourceManager.GetResource("TXT0100", "이름");
            sheet.Cells[0, 1].SetStyle(HeaderStyle);

            // Freezes the header row only (one frozen row, zero frozen columns), so it stays
            // visible while scrolling.
            sheet.FreezePanes(1, 1, 1, 0);
            // Repeats the header row at the top of every printed page.
            sheet.PageSetup.PrintTitleRows = "$1:$1";

            // Data starts at row 1 below the header, and the No. column shows that same 1-based
            // number, so the first node lands in row 1 with No. 1. An empty list yields a
            // header-only sheet.
            for (int i = 0; i < nodeLIst.Count; i++)
            {
                NodeVO nvo = nodeLIst[i];
                int Index = i + 1;
                sheet.Cells[Index, 0].Value = Index;
                sheet.Cells[Index, 0].SetStyle(NoCellStyle);

                sheet.Cells[Index, 1].Value = nvo.NodeName;
                sheet.Cells[Index, 1].SetStyle(CellStyle);
            }

            // Auto-fit runs after all values are written, so the widths match the longest content.
            sheet.AutoFitColumn(0);
            sheet.AutoFitColumn(1);

            book.Save(OutputPath);
        }

        /// <summary>
        /// Same layout and styles as ExportFastSearch: a number column and a name column.
        /// </summary>
        public static void ExportOutlineSearch(List<NodeVO> nodeLIst, string OutputPath)
        {
            Workbook book = new Workbook(FileFormatType.Xlsx);
            Worksheet sheet = book.Worksheets[0];

            Style NoCellStyle = new Style();
            NoCellStyle.HorizontalAlignment = TextAlignmentType.Center;
            NoCellStyle.VerticalAlignment = TextAlignmentType.Center;
            NoCellStyle.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            NoCellStyle.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            NoCellStyle.SetBorder(BorderType.LeftBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            NoCellStyle.SetBorder(BorderType.RightBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            NoCellStyle.Pattern = BackgroundType.Solid;


            sheet.Cells[0, 0].Value = "No.";
            sheet.Cells[0, 0].SetStyle(HeaderStyle);

            sheet.Cells[0, 1].Value = ResourceManager.GetResource("TXT0100", "이름");
            sheet.Cells[0, 1].SetStyle(HeaderStyle);

            sheet.FreezePanes(1, 1, 1, 0);
            sheet.PageSetup.PrintTitleRows = "$1:$1";

            for (int i = 0; i < nodeLIst.Count; i++)
            {
                NodeVO nvo = nodeLIst[i];
                int Index = i + 1;
                sheet.Cells[Index, 0].Value = Index;
                sheet.Cells[Index, 0].SetStyle(NoCellStyle);

                sheet.Cells[Index, 1].Value = nvo.NodeName;
                sheet.Cells[Index, 1].SetStyle(CellStyle);
            }

            sheet.AutoFitColumn(0);
            sheet.AutoFitColumn(1);

            book.Save(OutputPath);
        }

        public static void ExportHiddenList(List<NodeVO> nodeLIst, string OutputPath)
        {
            Workbook book = new Workbook(FileFormatType.Xlsx);
            Worksheet sheet = book.Worksheets[0];

            // No numbering column here; name and path fill columns 0 and 1 with the body style.
            sheet.Cells[0, 0].Value = "NodeName";
            sheet.Cells[0, 0].SetStyle(HeaderStyle);

            sheet.Cells[0, 1].Value = "NodePath";
            sheet.Cells[0, 1].SetStyle(HeaderStyle);

            sheet.FreezePanes(1, 1, 1, 0);
            sheet.PageSetup.PrintTitleRows = "$1:$1";

            for (int i = 0; i < nodeLIst.Count; i++)
            {
                NodeVO nvo = nodeLIst[i];
                int Index = i + 1;

                sheet.Cells[Index, 0].Value = nvo.NodeName;
                sheet.Cells[Index, 0].SetStyle(CellStyle);

                sheet.Cells[Index, 1].Value = nvo.NodePath;
                sheet.Cells[Index, 1].SetStyle(CellStyle);
            }

            sheet.AutoFitColumn(0);
            sheet.AutoFitColumn(1);

            book.Save(OutputPath);
        }

        /// <summary>
        /// Simulation 데이터를 Excel 파일로 변환
        /// </summary>
        public static void ExportSimulation(List<KeyItem2> nodeList, string OutputPath)
		{
			Workbook book = new Workbook(FileFormatType.Xlsx);
			// Removes the default sheet, so the named simulation sheet added next is the first and
			// only sheet at this point.
			book.Worksheets.Clear();
			Worksheet sheet = book.Worksheets.Add(ResourceManager.GetResource("RP0015", "공정시뮬레이션"));

            // Nine header columns; each data row below fills the same nine positions in the same
            // order.
            sheet.Cells[0, 0].Value = ResourceManager.GetResource("TXT0033", "No.");
			sheet.Cells[0, 0].SetStyle(HeaderStyle);
            sheet.Cells[0, 1].Value = ResourceManager.GetResource("CON1242", "개체이름");
			sheet.Cells[0, 1].SetStyle(HeaderStyle);
            sheet.Cells[0, 2].Value = ResourceManager.GetResource("CON1243", "축");
			sheet.Cells[0, 2].SetStyle(HeaderStyle);
            sheet.Cells[0, 3].Value = ResourceManager.GetResource("CON1244", "시간(Sec)");
			sheet.Cells[0, 3].SetStyle(HeaderStyle);
            sheet.Cells[0, 4].Value = ResourceManager.GetResource("CON1245", "거리");
			sheet.Cells[0, 4].SetStyle(HeaderStyle);
            sheet.Cells[0, 5].Value = ResourceManager.GetResource("CON1246", "켜기/끄기"); 
			sheet.Cells[0, 5].SetStyle(HeaderStyle);
            sheet.Cells[0, 6].Value = ResourceManager.GetResource("CON1247", "일정"); 
			sheet.Cells[0, 6].SetStyle(HeaderStyle);
            sheet.Cells[0, 7].Value = ResourceManager.GetResource("CON1285", "단위"); 
			sheet.Cells[0, 7].SetStyle(HeaderStyle);
            sheet.Cells[0, 8].Value = ResourceManager.GetResource("CON1643", "주석");
			sheet.Cells[0, 8].SetStyle(HeaderStyle);

            sheet.FreezePanes(1, 1, 1, 0);
			sheet.PageSetup.PrintTitleRows = "$1:$1";
			for (int i = 0; i < nodeList.Count; i++)
			{
				KeyItem2 obj = nodeList[i];
				int Index = i + 1;
				sheet.Cells[Index, 0].Value = i + 1;
				sheet.Cells[Index, 1].Value = obj.EffectTitle;
				sheet.Cells[Index, 2].Value = obj.EffectAxis;
				// Time is rounded to two decimals, e.g. 3.14159 becomes 3.14.
				sheet.Cells[Index, 3].Value = Math.Round(obj.EffectTime, 2);
				sheet.Cells[Index, 4].Value = obj.ConvertEffectDistance;
				sheet.Cells[Index, 5].Value = obj.effectItem2.OnEffect.ToString();
				sheet.Cells[Index, 6].Value = obj.ScheduleTime.ToString();
				sheet.Cells[Index, 7].Value = obj.DistanceType.ToString();
				// An empty or null comment leaves the cell blank, yet the loop still styles it
				// below, so the border grid stays complete.
				if (String.IsNullOrEmpty(obj.Comment) == false) sheet.Cells[Index, 8].Value = obj.Comment.ToString();

				sheet.Cells[Index, 0].SetStyle(CellStyle);
				sheet.Cells[Index, 1].SetStyle(CellStyle);
				sheet.Cells[Index, 2].SetStyle(CellStyle);
				sheet.Cells[Index, 3].SetStyle(CellStyle);
				sheet.Cells[Index, 4].SetStyle(CellStyle);
				sheet.Cells[Index, 5].SetStyle(CellStyle);
				sheet.Cells[Index, 6].SetStyle(CellStyle);
				sheet.Cells[Index, 7].SetStyle(CellStyle);
                sheet.Cells[Index, 8].SetStyle(CellStyle);
			}

			sheet.AutoFitColumn(0);
			sheet.AutoFitColumn(1);
			sheet.AutoFitColumn(2);
			sheet.AutoFitColumn(3);
			sheet.AutoFitColumn(4);
			sheet.AutoFitColumn(5);
			sheet.AutoFitColumn(6);
			sheet.AutoFitColumn(7);
            sheet.AutoFitColumn(8);

			// Second sheet: one column per item, in the same order as the rows on the first sheet
			// but zero-based, so item No. 1 is column 0.
			Worksheet indexItemSheet = book.Worksheets.Add(ResourceManager.GetResource("CON1365", "NodeIndexes"));
			for (int i = 0; i < nodeList.Count; i++)
			{
				KeyItem2 obj = nodeList[i];
				int Index = i;
				string[] StrIndexArr = IVIZZARD.GetColumnData(obj.NodeIndexes);
				int countInCell = 0;
				int cellRow = 0;
				// One slot per started block of 100 indexes: 250 indexes give 250/100+1 = 3 slots,
				// filled with 100, 100 and 50. When the count is an exact multiple of 100,
				// including zero, the last slot stays null and is written as such.
				string[] MergeIndexArr = new string[StrIndexArr.Length / 100 + 1];

				for (int k = 0; k < StrIndexArr.Length; k++)
				{
					// After 100 indexes the next one starts a new slot, which becomes the next row
					// of this column.
					if (countInCell == 100)
					{
						cellRow++;
						countInCell = 0;
					}

					// The first index in a slot is written bare, and later ones are prefixed with
					// §, giving e.g. "3§7§12".
					if (String.IsNullOrEmpty(MergeIndexArr[cellRow]))
						MergeIndexArr[cellRow] += string.Format("{0}", StrIndexArr[k]);
					else
						MergeIndexArr[cellRow] += string.Format("§{0}", StrIndexArr[k]);

					countInCell++;
				}

				for (int row = 0; row < MergeIndexArr.Length; row++)
				{
					// Slot k goes to row k of this item's column, so a long index list runs down
					// several rows.
					indexItemSheet.Cells[row, Index].Value = MergeIndexArr[row];
					indexItemSheet.Cells[row, Index].SetStyle(CellStyle);
				}
			}

			book.Save(OutputPath);
		}
    }
}
