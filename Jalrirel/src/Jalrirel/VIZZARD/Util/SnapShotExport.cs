/*
 * Exports review snapshots held in a tree list to an Excel workbook or a PowerPoint presentation.
 * It walks the selected nodes and recurses into folder nodes, so each non-folder review becomes a
 * sheet or a slide. Every node's Tag must hold a ReviewVO, whose title, ID and UserViewSnapshot
 * image drive the output, while review comments come from a map keyed by review ID. For Excel,
 * CheckExportExcel validates the generated sheet names first; ExportExcel then resets the sheet
 * counter, builds the header style and writes each sheet with its comment table above the picture.
 * For PowerPoint, each review gets a titled picture slide and, when it has comments, a table slide
 * after it. All state is static and shared between calls: the duplicate-key set, the sheet
 * counter, the comment map and the header style.
 */
namespace Jalrirel.VIZZARD.Util
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    using Microsoft.Win32;
    using Aspose.Cells;
    using Aspose.Slides.Pptx;

    using DevExpress.XtraTreeList.Nodes;

    using PeldaNo;

    using Color = System.Drawing.Color;

    /// <summary>
    /// All members are static, so every export shares the fields below.
    /// </summary>
    public sealed class SnapShotExport
    {
        /// <summary>
        /// Shell folder lookup used only by GetFontsPath. CharSet.Auto selects the Unicode entry
        /// point on NT-based Windows, which matches the StringBuilder buffer.
        /// </summary>
        [DllImport("shfolder.dll", EntryPoint = "SHGetFolderPath", CharSet = CharSet.Auto)]
        static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, int dwFlags, StringBuilder lpszPath);

        /// <summary>
        /// Keys already written in the current export: prefixed sheet names for Excel, and
        /// folder-path titles for PowerPoint. A repeated key makes AddExcelSheet or AddPPTSlide
        /// return without adding anything. Each export entry point replaces this with a new empty
        /// dictionary.
        /// </summary>
        private static Dictionary<string, string> dic = null;
        /// <summary>
        /// Running count behind the three-digit sheet-name prefix. GetExcelSheetName increments it
        /// on every call, including calls made only for validation.
        /// </summary>
        private static int nSheetCount = 0;
        /// <summary>
        /// Comments per review ID, read by AddReviewComment and AddPPTSlide. Only the overloads
        /// that take a comment map replace it, so the other overloads reuse whatever map was stored
        /// last, which is empty before any such call.
        /// </summary>
        private static Dictionary<int, List<ReviewComment>> dicComments = new Dictionary<int, List<ReviewComment>>();
        /// <summary>
        /// Header cell style shared by every comment table. It is null until SetHeaderStyle runs,
        /// so AddReviewComment depends on the Excel export having called SetHeaderStyle first.
        /// </summary>
        private static Style HeaderStyle = null;

        /// <summary>
        /// Returns false at the first node whose sheet name would be rejected; CheckExportSheet has
        /// already shown the message by then. It walks nodes in the same order as ExportExcel, so
        /// the names it tests carry the same numbers when the counter starts from zero. It does not
        /// reset nSheetCount itself, and ExportExcel resets it before writing.
        /// </summary>
        public static bool CheckExportExcel(List<TreeListNode> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                TreeListNode node = list[i];
                // GetReviewVO returns null for a node without a ReviewVO tag, and the result is
                // dereferenced at once, so every node reached must carry one.
                ReviewVO vo = GetReviewVO(node);
                if (vo.Review_Kind == Review_Kind.RK_FOLDER)
                {
                    if (!CheckExportFolder(node))
                        return false;
                }
                else
                {
                    if (!CheckExportSheet(node))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Recursive part of the check: folders are descended, other nodes are tested, and a false
        /// from any depth stops the whole walk.
        /// </summary>
        private static bool CheckExportFolder(TreeListNode pNode)
        {
            for (int i = 0; i < pNode.Nodes.Count; i++)
            {
                TreeListNode node = pNode.Nodes[i];
                ReviewVO vo = GetReviewVO(node);
                if (vo.Review_Kind == Review_Kind.RK_FOLDER)
                {
                    if (!CheckExportFolder(node))
                        return false;
                }
                else
                {
                    if (!CheckExportSheet(node))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Builds the name exactly as AddExcelSheet would, then rejects it when it is longer than
        /// 30 characters or contains a character refused by CheckSpecialCharacters. Example: parent
        /// 'Level1' and review 'Clash' give '001Level1-Clash', 15 characters, which passes.
        /// </summary>
        private static bool CheckExportSheet(TreeListNode Node)
        {
            ReviewVO vo = GetReviewVO(Node);
            string strSheetName = GetExcelSheetName(Node);
            // The length includes the three-digit prefix, so the parent title, dash and review
            // title share 27 characters.
            if (strSheetName.Length > 30)
            {
                MessageBox.Show(string.Format("{0}\r\n{1}\r\n{2}", ResourceManager.GetResource("MSG0117", "Sheet명은 31자 초과 될 수 없습니다.."), strSheetName, ResourceManager.GetResource("MSG0019", "내보내기가 실패 하였습니다.")), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (!CheckSpecialCharacters(strSheetName))
            {
                MessageBox.Show(string.Format("{0}\r\n{1}\r\n{2}", ResourceManager.GetResource("MSG0118", "Sheet명에 사용 할 수 없는 특수문자가 있습니다."), strSheetName, ResourceManager.GetResource("MSG0019", "내보내기가 실패 하였습니다.")), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rejects the characters &lt; &gt; * ? | : / [ and ], testing each in turn. Any other
        /// string passes, including an empty one.
        /// </summary>
        private static bool CheckSpecialCharacters(string str)
        {
            if (str.Contains('<')) return false;
            if (str.Contains('>')) return false;
            if (str.Contains('*')) return false;
            if (str.Contains('?')) return false;
            if (str.Contains('|')) return false;
            if (str.Contains(':')) return false;
            if (str.Contains('/')) return false;
            if (str.Contains('[')) return false;
            if (str.Contains(']')) return false;
            return true;
        }

        /// <summary>
        /// Builds the numbered name: the three-digit counter, then the parent's title and a dash
        /// when a parent exists and its title is non-empty, then the node's own title. Only the
        /// immediate parent is used, not the full folder path. Example: the fourth call for review
        /// 'Pipe' under folder 'B1' returns '004B1-Pipe', and a root-level node would give
        /// '004Pipe'.
        /// </summary>
        private static string GetExcelSheetName(TreeListNode node)
        {
            string nodeName = string.Empty;
            if (node.ParentNode != null)
            {
                nodeName = GetReviewVO(node.ParentNode).Title;
            }

            if (!string.IsNullOrEmpty(nodeName))
                nodeName = nodeName + "-" + GetReviewVO(node).Title;
            else
                nodeName = GetReviewVO(node).Title;
            // The counter is incremented before formatting, so the first name of a run is numbered
            // 001. From 1000 on, the prefix grows to four digits.
            nSheetCount++;
            return Convert.ToInt32(nSheetCount).ToString("000") + nodeName;
        }

        /// <summary>
        /// Excel export with comments: stores the comment map, then runs the same steps as the
        /// overload without it.
        /// </summary>
        public static void ExportExcel(List<TreeListNode> list, Dictionary<int, List<ReviewComment>> dicComment)
        {
            dicComments = new Dictionary<int, List<ReviewComment>>();
            // Stores the caller's dictionary itself, so the sheets read whatever it holds while
            // they are written.
            dicComments = dicComment;

            // Reset before the dialog, so numbering starts at 001 even when CheckExportExcel has
            // advanced the counter.
            nSheetCount = 0;

            dic = new Dictionary<string, string>();

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = ResourceManager.GetResource("TXT0218", "내보내기");
            dlg.RestoreDirectory = true;
            dlg.Filter = Configuration.FileFilter.ClashTestResultExcelFileter;
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            // Excel97To2003 writes the older binary format. The default sheets are cleared, so the
            // workbook holds only review sheets, in walk order.
            Workbook workbook = new Workbook(FileFormatType.Excel97To2003);
            workbook.Worksheets.Clear();
            // Must run before any AddExcelSheet call, because AddReviewComment applies
            // HeaderStyle.
            SetHeaderStyle();

            for (int i = 0; i < list.Count; i++)
            {
                TreeListNode node = list[i];
                ReviewVO vo = GetReviewVO(node);
                if (vo.Review_Kind == Review_Kind.RK_FOLDER)
                    ExportFolder(workbook, node);
                else
                    AddExcelSheet(workbook, node);

            }

            workbook.Save(dlg.FileName);
            FileInfo info = new FileInfo(dlg.FileName);
            // Success is judged by a non-empty file on disk after Save. Yes opens the file with
            // its associated program, No opens Explorer on its folder, and Cancel does nothing.
            if (File.Exists(dlg.FileName) && info.Length > 0)
            {
                DialogResult result = MessageBox.Show(ResourceManager.GetResource("MSG0015", "내보내기가 완료 되었습니다.") + "\r\n\r\n" + ResourceManager.GetResource("MSG0016", "해당 파일을 열어 보시겠습니까?") + "\r\n\r\n" + ResourceManager.GetResource("MSG0017", "[예] - 파일 열기") + "\r\n" + ResourceManager.GetResource("MSG0018", "[아니오] - 해당 위치 열기"), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(dlg.FileName);
                }
                else if (result == DialogResult.No)
                {
                    FileInfo fi = new FileInfo(dlg.FileName);
                    System.Diagnostics.Process.Start("explorer", fi.DirectoryName);
                }
                else
                { }
            }
            else
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0019", "내보내기가 실패 하였습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Reset so the next check starts from zero. An exception from Save propagates before
            // reaching this line.
            nSheetCount = 0;
        }

        /// <summary>
        /// Same export without a comment map. Sheets still get comment tables when dicComments
        /// holds entries from an earlier call.
        /// </summary>
        public static void ExportExcel(List<TreeListNode> list)
        {
            nSheetCount = 0;

            dic = new Dictionary<string, string>();

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = ResourceManager.GetResource("TXT0218", "내보내기");
            dlg.RestoreDirectory = true;
            dlg.Filter = Configuration.FileFilter.ClashTestResultExcelFileter;
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            Workbook workbook = new Workbook(FileFormatType.Excel97To2003);
            workbook.Worksheets.Clear();
            SetHeaderStyle();

            for (int i = 0; i < list.Count; i++)
            {
                TreeListNode node = list[i];
                ReviewVO vo = GetReviewVO(node);
                if (vo.Review_Kind == Review_Kind.RK_FOLDER)
                    ExportFolder(workbook, node);
                else
                    AddExcelSheet(workbook, node);

            }

            workbook.Save(dlg.FileName);
            FileInfo info = new FileInfo(dlg.FileName);
            if (File.Exists(dlg.FileName) && info.Length > 0)
            {
                DialogResult result = MessageBox.Show(ResourceManager.GetResource("MSG0015", "내보내기가 완료 되었습니다.") + "\r\n\r\n" + ResourceManager.GetResource("MSG0016", "해당 파일을 열어 보시겠습니까?") + "\r\n\r\n" + ResourceManager.GetResource("MSG0017", "[예] - 파일 열기") + "\r\n" + ResourceManager.GetResource("MSG0018", "[아니오] - 해당 위치 열기"), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(dlg.FileName);
                }
                else if (result == DialogResult.No)
                {
                    FileInfo fi = new FileInfo(dlg.FileName);
                    System.Diagnostics.Process.Start("explorer", fi.DirectoryName);
                }
                else
                { }
            }
            else
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0019", "내보내기가 실패 하였습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            nSheetCount = 0;
        }

        /// <summary>
        /// Recurses through a folder in child order, adding a sheet for each non-folder node; an
        /// empty folder adds nothing.
        /// </summary>
        private static void ExportFolder(Workbook wb, TreeListNode pNode)
        {
            for (int i = 0; i < pNode.Nodes.Count; i++)
            {
                TreeListNode node = pNode.Nodes[i];
                ReviewVO vo = GetReviewVO(node);
                if (vo.Review_Kind == Review_Kind.RK_FOLDER)
                    ExportFolder(wb, node);
                else
                    AddExcelSheet(wb, node);
            }
        }

        /// <summary>
        /// Creates one sheet per review: the numbered name, then the comment table, then the
        /// snapshot below it. Each name takes a fresh counter value, so two reviews with identical
        /// titles still get distinct sheets.
        /// </summary>
        private static void AddExcelSheet(Workbook wb, TreeListNode node)
        {
            ReviewVO vo = GetReviewVO(node);
            string folderName = GetFolderName(string.Empty, node);
            string sheetName = GetExcelSheetName(node);
            if (dic.ContainsKey(sheetName))
                return;
            dic.Add(sheetName, "");
            Worksheet sheet = wb.Worksheets.Add(sheetName);

            // rowCount is the 0-based index of the last comment row, or 0 when there are no
            // comments.
            int rowCount = AddReviewComment(sheet, vo.ID);

            MemoryStream ms = new MemoryStream();
            // The snapshot is encoded as JPEG into the stream that Pictures.Add reads, and the
            // stream is disposed right after the add.
            vo.UserViewSnapshot.Save(ms, ImageFormat.Jpeg);
            // With no comments the picture starts at A1; otherwise it starts on the first row
            // after the table. Example: 3 comments fill rows 0 to 3, so the picture goes to row 4.
            if (rowCount == 0)
                sheet.Pictures.Add(0, 0, ms);
            else
                sheet.Pictures.Add(rowCount + 1, 0, ms);
            ms.Dispose();
        }

        /// <summary>
        /// Writes a header row and one row per comment, then returns the last row index, which
        /// equals the comment count. It returns 0 and writes nothing when the review has no
        /// comments. Column B holds the wrapped description at a fixed 500 pixels, while columns A,
        /// C and D are auto-fitted.
        /// </summary>
        private static int AddReviewComment(Worksheet sheet, int nReviewID)
        {
            List<ReviewComment> list = new List<ReviewComment>();

            if (dicComments.ContainsKey(nReviewID))
                list = dicComments[nReviewID];

            if (list.Count == 0)
                return 0;

            // Body cell styles: both have thin gray borders on all sides; textStyle centers its
            // text, while commentStyle left-aligns and wraps so long descriptions make the row
            // taller.
            Style textStyle = new Style();
            textStyle.HorizontalAlignment = TextAlignmentType.Center;
            textStyle.VerticalAlignment = TextAlignmentType.Center;
            textStyle.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            textStyle.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            textStyle.SetBorder(BorderType.LeftBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            textStyle.SetBorder(BorderType.RightBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            textStyle.Pattern = BackgroundType.Solid;

            Style commentStyle = new Style();
            commentStyle.HorizontalAlignment = TextAlignmentType.Left;
            commentStyle.VerticalAlignment = TextAlignmentType.Center;
            commentStyle.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            commentStyle.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            commentStyle.SetBorder(BorderType.LeftBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            commentStyle.SetBorder(BorderType.RightBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            commentStyle.Pattern = BackgroundType.Solid;
            commentStyle.IsTextWrapped = true;

            sheet.Cells[0, 0].Value = ResourceManager.GetResource("CON0881", "주석ID");
            sheet.Cells[0, 0].SetStyle(HeaderStyle);
            sheet.Cells[0, 1].Value = ResourceManager.GetResource("CON0882", "주석");
            sheet.Cells[0, 1].SetStyle(HeaderStyle);
            sheet.Cells[0, 2].Value = ResourceManager.GetResource("CON0883", "등록자");
            sheet.Cells[0, 2].SetStyle(HeaderStyle);
            sheet.Cells[0, 3].Value = ResourceManager.GetResource("CON0884", "날짜");
            sheet.Cells[0, 3].SetStyle(HeaderStyle);
            // Freezes the header row so it stays visible while the comments scroll.
            sheet.FreezePanes(1, 1, 1, 0);               

            int rowCount = 0;
            for (int j = 0; j < list.Count; j++)
            {
                ReviewComment vo = list[j];
                // Row 0 is the header, so comment j goes to row j + 1.
                rowCount = j + 1;
                sheet.Cells[rowCount, 0].Value = vo.CommentID;
                sheet.Cells[rowCount, 0].SetStyle(textStyle);
                sheet.Cells[rowCount, 1].Value = vo.Description;
                sheet.Cells[rowCount, 1].SetStyle(commentStyle);
                sheet.Cells[rowCount, 2].Value = vo.Author;
                sheet.Cells[rowCount, 2].SetStyle(textStyle);
                sheet.Cells[rowCount, 3].Value = vo.CreateDate.ToString();
                sheet.Cells[rowCount, 3].SetStyle(textStyle);
                // Row height is fitted per row, after the wrapped description has been set.
                sheet.AutoFitRow(rowCount);
            }
            // Column widths are set after every row is written, so auto-fit sees all values.
            sheet.Cells.SetColumnWidthPixel(1, 500);
            sheet.AutoFitColumn(0);
            sheet.AutoFitColumn(2);
            sheet.AutoFitColumn(3);

            return rowCount;
        }

        /// <summary>
        /// Rebuilds the light gray, centered, bordered header style. Both colors are set along with
        /// a solid pattern so the fill actually shows.
        /// </summary>
        private static void SetHeaderStyle()
        {
            HeaderStyle = new Style();

            HeaderStyle.HorizontalAlignment = TextAlignmentType.Center;
            HeaderStyle.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            HeaderStyle.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            HeaderStyle.SetBorder(BorderType.LeftBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            HeaderStyle.SetBorder(BorderType.RightBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));

            HeaderStyle.BackgroundColor = Color.FromArgb(211, 211, 211);
            HeaderStyle.ForegroundColor = Color.FromArgb(211, 211, 211);
            HeaderStyle.Pattern = BackgroundType.Solid;
        }

        /// <summary>
        /// Returns the titles of folder nodes from this node up to the root, joined with dashes and
        /// outermost first, by recursing through ParentNode. Example: for a review under folder B
        /// under folder A, the review adds nothing, B yields 'B', and A then yields 'A-B'. A
        /// non-folder node on the way passes an empty string upward, so titles gathered below it
        /// are not carried past it.
        /// </summary>
        private static string GetFolderName(string FolderName, TreeListNode node)
        {
            ReviewVO vo = GetReviewVO(node);
            string strData = string.Empty;
            if (vo.Review_Kind == Review_Kind.RK_FOLDER)
            {
                if (string.IsNullOrEmpty(FolderName))
                    strData = vo.Title;
                else
                    strData = strData + vo.Title + "-" + FolderName;
            }

            if (node.ParentNode != null)
                strData = GetFolderName(strData, node.ParentNode);
            return strData;
        }

        /// <summary>
        /// PowerPoint export without a comment map. Like the Excel overload, it still reads any
        /// comments left in dicComments.
        /// </summary>
        public static void ExportPPT(List<TreeListNode> list)
        {
            // Clears the slide keys; there is no counter here, because slide titles carry none.
            dic = new Dictionary<string, string>();
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = ResourceManager.GetResource("TXT0218", "내보내기");
            dlg.RestoreDirectory = true;
            dlg.Filter = Configuration.FileFilter.SnapShotPorwerPointFileter;
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            PresentationEx pres = new PresentationEx();

            for (int i = 0; i < list.Count; i++)
            {
                TreeListNode node = list[i];
                ReviewVO vo = GetReviewVO(node);
                if (vo.Review_Kind == Review_Kind.RK_FOLDER)
                    ExportPPTFolder(pres, node);
                else
                    AddPPTSlide(pres, node);
            }
            // Removes the slide that a new PresentationEx starts with, so the file begins with the
            // first exported slide.
            pres.Slides.RemoveAt(0);
            // Stamps the application name into the file's document properties.
            pres.DocumentProperties.NameOfApplication = Configuration.ApplicationName;
            
            try
            {
                pres.Write(dlg.FileName);
            }
            catch (Exception ex)
            {
                // A write failure is not rethrown. A font name is shown only when the registry
                // scan finds an entry that fails. The failure message is then shown and the
                // export ends without the file check below.
                string strName = GetWrongFont();
                if (!string.IsNullOrEmpty(strName))
                {
                    MessageBox.Show(string.Format("There is a problem with {0} Font", strName));
                }
                MessageBox.Show(ResourceManager.GetResource("MSG0019", "내보내기가 실패 하였습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Reached only when Write did not throw; the success test and the follow-up dialog
            // match the Excel export.
            FileInfo info = new FileInfo(dlg.FileName);
            if (File.Exists(dlg.FileName) && info.Length > 0)
            {
                DialogResult result = MessageBox.Show(ResourceManager.GetResource("MSG0015", "내보내기가 완료 되었습니다.") + "\r\n\r\n" + ResourceManager.GetResource("MSG0016", "해당 파일을 열어 보시겠습니까?") + "\r\n\r\n" + ResourceManager.GetResource("MSG0017", "[예] - 파일 열기") + "\r\n" + ResourceManager.GetResource("MSG0018", "[아니오] - 해당 위치 열기"), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(dlg.FileName);
                }
                else if (result == DialogResult.No)
                {
                    FileInfo fi = new FileInfo(dlg.FileName);
                    System.Diagnostics.Process.Start("explorer", fi.DirectoryName);
                }
                else
                { }
            }
            else
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0019", "내보내기가 실패 하였습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same PowerPoint export, but it stores the caller's comment map first so AddPPTSlide can
        /// add comment slides from it.
        /// </summary>
        public static void ExportPPT(List<TreeListNode> list, Dictionary<int, List<ReviewComment>> dicComment)
        {
            dicComments = new Dictionary<int, List<ReviewComment>>();
            dicComments = dicComment;

            dic = new Dictionary<string, string>();
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = ResourceManager.GetResource("TXT0218", "내보내기");
            dlg.RestoreDirectory = true;
            dlg.Filter = Configuration.FileFilter.SnapShotPorwerPointFileter;
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            PresentationEx pres = new PresentationEx();

            for (int i = 0; i < list.Count; i++)
            {
                TreeListNode node = list[i];
                ReviewVO vo = GetReviewVO(node);
                if (vo.Review_Kind == Review_Kind.RK_FOLDER)
                    ExportPPTFolder(pres, node);
                else
                    AddPPTSlide(pres, node);
            }
            pres.Slides.RemoveAt(0);
            pres.DocumentProperties.NameOfApplication = Configuration.ApplicationName;
            
            try
            {
                pres.Write(dlg.FileName);
            }
            catch (Exception ex)
            {
                string strName = GetWrongFont();
                if (!string.IsNullOrEmpty(strName))
                {
                    MessageBox.Show(string.Format("There is a problem with {0} Font", strName));
                }
                MessageBox.Show(ResourceManager.GetResource("MSG0019", "내보내기가 실패 하였습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            FileInfo info = new FileInfo(dlg.FileName);
            if (File.Exists(dlg.FileName) && info.Length > 0)
            {
                DialogResult result = MessageBox.Show(ResourceManager.GetResource("MSG0015", "내보내기가 완료 되었습니다.") + "\r\n\r\n" + ResourceManager.GetResource("MSG0016", "해당 파일을 열어 보시겠습니까?") + "\r\n\r\n" + ResourceManager.GetResource("MSG0017", "[예] - 파일 열기") + "\r\n" + ResourceManager.GetResource("MSG0018", "[아니오] - 해당 위치 열기"), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(dlg.FileName);
                }
                else if (result == DialogResult.No)
                {
                    FileInfo fi = new FileInfo(dlg.FileName);
                    System.Diagnostics.Process.Start("explorer", fi.DirectoryName);
                }
                else
                { }
            }
            else
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0019", "내보내기가 실패 하였습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Adds a slide from the first layout and strips its shapes. It then titles the slide with
        /// the folder path plus the review title and places the snapshot on it. When the review has
        /// comments, a second slide with the comment table follows.
        /// </summary>
        private static void AddPPTSlide(PresentationEx pres, TreeListNode node)
        {
            int slideIndex = pres.Slides.AddEmptySlide(pres.LayoutSlides[0]);
            SlideEx sld = pres.Slides[slideIndex];
            // Shapes are removed from the end so the indexes not yet visited stay valid.
            for (int k = sld.Shapes.Count - 1; k >= 0; k--) { sld.Shapes.RemoveAt(k); }

            ReviewVO vo = GetReviewVO(node);
            string folderName = GetFolderName(string.Empty, node);
            string strValue = string.IsNullOrEmpty(folderName) ? vo.Title : folderName + "-" + vo.Title;
            // The key carries no counter, so a second review with the same folder path and title
            // returns here without a title or image.
            if (dic.ContainsKey(strValue))
                return;
            dic.Add(strValue, "");
            SetTitle(sld, strValue);
            // The snapshot is first added to the presentation's image collection; SetImage then
            // frames that image on the slide.
            ImageEx imgx = pres.Images.AddImage(vo.UserViewSnapshot);
            SetImage(sld, imgx);

            #region 주석

            List<ReviewComment> list = new List<ReviewComment>();
            
            if (dicComments.ContainsKey(vo.ID))
                list = dicComments[vo.ID];

            // The comment slide is added right after the picture slide, so each table directly
            // follows its review.
            if (list.Count != 0)
            {
                slideIndex = pres.Slides.AddEmptySlide(pres.LayoutSlides[0]);
                SlideEx sld2 = pres.Slides[slideIndex];
                for (int k = sld2.Shapes.Count - 1; k >= 0; k--) { sld2.Shapes.RemoveAt(k); }
                SetReviewComment(pres, sld2, list);
            }
            #endregion
        }

        /// <summary>
        /// Recursion for PowerPoint, in child order, mirroring ExportFolder.
        /// </summary>
        private static void ExportPPTFolder(PresentationEx pres, TreeListNode pNode)
        {
            for (int i = 0; i < pNode.Nodes.Count; i++)
            {
                TreeListNode node = pNode.Nodes[i];
                ReviewVO vo = GetReviewVO(node);
                if (vo.Review_Kind == Review_Kind.RK_FOLDER)
                    ExportPPTFolder(pres, node);
                else
                    AddPPTSlide(pres, node);
            }
        }

        /// <summary>
        /// Adds a 700x30 rectangle at (10, 10) holding the text in black, with a black outline and
        /// no fill so the slide background shows through.
        /// </summary>
        internal static void SetTitle(SlideEx sld, string text)
        {
            int idxShape = sld.Shapes.AddAutoShape(ShapeTypeEx.Rectangle, 10, 10, 700, 30);
            AutoShapeEx ashp = (AutoShapeEx)sld.Shapes[idxShape];
            ashp.AddTextFrame(text);
            ashp.TextFrame.Paragraphs[0].Portions[0].FillFormat.FillType = FillTypeEx.Solid;
            ashp.TextFrame.Paragraphs[0].Portions[0].FillFormat.SolidFillColor.Color = Color.Black;
            ashp.ShapeStyle.LineColor.Color = Color.Black;
            ashp.FillFormat.FillType = FillTypeEx.NoFill;
        }

        /// <summary>
        /// Lays out a table 20 units from the top-left, spanning the slide width minus 40, with
        /// columns at 10, 50, 20 and 20 percent for ID, comment, author and date. Example: a width
        /// of 720 gives 680, so the columns are 68, 340, 136 and 136. Rows are requested 10 high.
        /// Any exception while building the table goes to DebugManager.Show, and the slide keeps
        /// whatever was added.
        /// </summary>
        private static void SetReviewComment(PresentationEx pres, SlideEx sld, List<ReviewComment> list)
        {
            float value = pres.SlideSize.Size.Width - 40;
            float col1 = value * 10 / 100;
            float col2 = value * 50 / 100;
            float col3 = value * 20 / 100;
            float col4 = value * 20 / 100;
            double[] dblCols = new double[] { col1, col2, col3, col4 };

            // One row for the header at index 0 plus one per comment.
            double[] dblRows = new double[list.Count + 1];
            for (int i = 0; i <= list.Count; i++)
            {
                dblRows[i] = 10;
            }

            try
            {
                int idxTbl = sld.Shapes.AddTable(20, 20, dblCols, dblRows);
                TableEx tblx = (TableEx)sld.Shapes[idxTbl];

                tblx.Rows[0][0].TextFrame.Text = ResourceManager.GetResource("CON0881", "주석ID");
                tblx.Rows[0][1].TextFrame.Text = ResourceManager.GetResource("CON0882", "주석");
                tblx.Rows[0][2].TextFrame.Text = ResourceManager.GetResource("CON0883", "등록자");
                tblx.Rows[0][3].TextFrame.Text = ResourceManager.GetResource("CON0884", "날짜");

                tblx.Rows[0][0].TextFrame.CenterText = true;
                tblx.Rows[0][1].TextFrame.CenterText = true;
                tblx.Rows[0][2].TextFrame.CenterText = true;
                tblx.Rows[0][3].TextFrame.CenterText = true;

                int nRow = 0;
                for (int j = 0; j < list.Count; j++)
                {
                    ReviewComment vo = list[j];
                    nRow = j + 1;
                    tblx.Rows[nRow][0].TextFrame.Text = vo.CommentID.ToString();
                    tblx.Rows[nRow][1].TextFrame.Text = vo.Description;
                    tblx.Rows[nRow][2].TextFrame.Text = vo.Author;
                    tblx.Rows[nRow][3].TextFrame.Text = vo.CreateDate.ToString();
                    tblx.Rows[nRow][0].TextFrame.CenterText = true;
                    // In data rows, only the ID column is centered.
                    tblx.Rows[nRow][1].TextFrame.CenterText = false;
                    tblx.Rows[nRow][2].TextFrame.CenterText = false;
                    tblx.Rows[nRow][3].TextFrame.CenterText = false;
                }
            }
            catch (Exception ex)
            {
                DebugManager.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fits the image into a 600x400 box. An image smaller in both directions keeps its size
        /// and is centered on (355, 280). An image larger in either direction is scaled into the
        /// box, keeping its aspect ratio, and centered on (360, 280). An image exactly 600 wide or
        /// 400 high, with the other side within its limit, takes neither branch and keeps the
        /// default 600x400 box at (60, 90).
        /// </summary>
        private static void SetImage(SlideEx sld, ImageEx imgx)
        {
            int left = 60, top = 90, imgWidth = 600, imgHeight = 400;
            if (imgx.Width < 600 && imgx.Height < 400)
            {
                imgWidth = imgx.Width;
                imgHeight = imgx.Height;
                left = 355 - imgx.Width / 2;
                top = 280 - imgx.Height / 2;
            }
            else if (imgx.Width > 600 || imgx.Height > 400)
            {
                // Compares aspect ratios without dividing: this is true when width/height is at
                // least 600/400. Example: 1200x600 gives 480000 >= 360000, so the width stays 600,
                // the height becomes 300, and the image is placed at (60, 130).
                if (imgx.Width * 400 >= imgx.Height * 600)
                {
                    int width = imgx.Width;
                    int height = imgx.Height;
                    imgHeight = Convert.ToInt32((double)height / (double)width * imgWidth);
                }
                else
                {
                    
                    // Narrower than 3:2: the height stays 400 and the width scales. Example:
                    // 800x1000 gives a width of 320, placed at (200, 80).
                    int width = imgx.Width;
                    int height = imgx.Height;
                    imgWidth = Convert.ToInt32(((double)width * imgHeight) / height);
                }
                left = 360 - imgWidth / 2;
                top = 280 - imgHeight / 2;
            }

            int idxImg = sld.Shapes.AddPictureFrame(ShapeTypeEx.Rectangle, left, top, imgWidth, imgHeight, imgx);
            PictureFrameEx pfx = (PictureFrameEx)sld.Shapes[idxImg];
        }

        /// <summary>
        /// Returns the node's Tag as a ReviewVO, or null when the Tag holds anything else or
        /// nothing.
        /// </summary>
        private static ReviewVO GetReviewVO(TreeListNode node)
        {
            if (node.Tag is ReviewVO)
                return node.Tag as ReviewVO;
            return null;
        }

        /// <summary>
        /// 폰트 저장 경로를 가져오는 함수
        /// </summary>
        /// <returns></returns>
        public static string GetFontsPath()
        {
            // The buffer holds up to 260 characters. The call's return value is ignored, so the
            // result is whatever the buffer holds afterwards.
            StringBuilder builder = new StringBuilder(260);
            SHGetFolderPath((IntPtr)0, 0x14, (IntPtr)0, 0, builder);            
            return builder.ToString();
        }

        /// <summary>
        /// 잘못 설치된 폰트를 조사
        /// </summary>
        /// <returns></returns>
        public static string GetWrongFont()
        {
            // Scans the machine-wide font list in the registry. It returns string.Empty when the
            // key cannot be opened or when no entry throws.
            string fontregkey = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Fonts";
            RegistryKey fonts = Registry.LocalMachine.OpenSubKey(fontregkey, false);
            if (fonts != null)
            {
                string name = string.Empty;
                string file = string.Empty;

                foreach (string fontname in fonts.GetValueNames())
                {
                    try
                    {
                        // name is assigned before Path.Combine, so if combining throws, the
                        // returned name is that entry's value. If GetValue yields null, ToString
                        // throws and name still holds the previous entry's value, or is empty on
                        // the first entry.
                        name = fonts.GetValue(fontname).ToString();
                        // GetFontsPath runs again for every registry entry.
                        file = Path.Combine(GetFontsPath(), name);
                        bool iter = Path.IsPathRooted(file);                        
                    }
                    catch (Exception)
                    {
                        return name;                        
                    }
                }
            }

            return string.Empty;
        }
    }
}
