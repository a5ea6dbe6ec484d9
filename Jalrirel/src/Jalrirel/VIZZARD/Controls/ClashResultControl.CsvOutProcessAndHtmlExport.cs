/*
 * Exports the clash results in the grid to either a CSV file or an HTML report. The grid helper
 * supplies a list of rows, and only those flagged IsExport are written. For CSV, the rows become
 * attributes in a temporary XML file, which is passed to an external exporter process together
 * with the output path. Success is judged afterwards by whether the output file exists. For HTML,
 * snapshot images may be regenerated first, and the page is then assembled from string templates:
 * a header, the enabled tolerance options, a summary, and one viewpoint block per row, with images
 * copied into a "_Files" folder beside the report. Both methods ask for a path when none is given,
 * return true only on success, and can offer to open the file or its folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Excel = System;
using Microsoft.Win32;
using PeldaNo;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Util;
using System.IO;
using System.Xml.XPath;

namespace Jalrirel.VIZZARD.Controls
{
	/// <summary>
	/// Clash 대상 Multi Select Group의 하위 Model을 표시하는 Control
	/// </summary>
	public partial class ClashResultControl : DevExpress.XtraEditors.XtraUserControl
	{
        #region Excel Export
        /// <summary>
        /// Writes the exportable rows to XML and waits for the external exporter to turn it into
        /// the CSV at strOutputPath. Returns false if the user cancels, if the output file is
        /// missing afterwards, or if anything inside the process block throws.
        /// </summary>
        public bool ExportCSVByOutProcess(string strOutputPath, bool bShowMessage)
        {
            // Stays false on every early return and failure path; only the branch where the output
            // file exists sets it to true.
            bool result = false;

            // An empty path opens a save dialog. Cancelling it returns before any temporary file
            // is created, so nothing needs cleaning up.
            if (string.IsNullOrEmpty(strOutputPath))
            {
                SaveFileDialog saveDlg = new SaveFileDialog();

                saveDlg.Title = ResourceManager.GetResource("TXT0218", "내보내기");
                saveDlg.RestoreDirectory = true;
                saveDlg.Filter = Configuration.FileFilter.ClashTestResultCsvFilter;

                if (saveDlg.ShowDialog() != DialogResult.OK)
                    return result;

                strOutputPath = saveDlg.FileName;
            }

            // A random file name under the temp folder holds the intermediate XML. It is deleted
            // at the end of the method, after both the success path and the catch path.
            string tempOutooutPutFilePath = System.IO.Path.GetTempPath() + @"\" + System.IO.Path.GetRandomFileName();

            XmlDocument xmlDoc = new XmlDocument();

            // On an empty document, InsertAfter with a null reference node puts the element first,
            // so it becomes the document element that DocumentElement returns below.
            XmlElement rootChild = xmlDoc.CreateElement("ClashResultExcelExport");
            xmlDoc.InsertAfter(rootChild, xmlDoc.LastChild);

            XmlNode root = xmlDoc.DocumentElement;

            XmlElement child = xmlDoc.CreateElement("ClashResults");
            // Every exported row goes under this ClashResults element, which is the only child of
            // the root.
            XmlNode node = root.InsertAfter(child, root.LastChild);

            // The entries are row handles for GetRow, and their order is the order of the XML
            // elements and therefore of the output.
            int[] rows = GridViewUtil.GetFilerSotringList(gvClashTestResult);

            for (int i = 0; i < rows.Length; i++)
            {
                ClashResultVO vo = (ClashResultVO)gvClashTestResult.GetRow(rows[i]);

                // Rows whose IsExport flag is false are skipped entirely, so they leave no element
                // behind.
                if (vo.IsExport == false)
                    continue;

                XmlElement childNode = xmlDoc.CreateElement("ClashResult");

                childNode.SetAttribute("NodeAName", vo.NodeAName);
                childNode.SetAttribute("NodeBName", vo.NodeBName);
                childNode.SetAttribute("ResultFlag", enumUtil.GetStrClashResultFlag(vo.ResultFlag));
                childNode.SetAttribute("ResultType", enumUtil.GetStrClashResultType(vo.ResultType));
                // Distance is written with two decimals, for example 3.456 becomes "3.46".
                childNode.SetAttribute("Distance", vo.Distance.ToString("0.00"));
                childNode.SetAttribute("strX", vo.strX);
                childNode.SetAttribute("strY", vo.strY);
                childNode.SetAttribute("strZ", vo.strZ);
                // The frame coordinates are added only for rows with IsFrameLocation, so elements
                // can carry different sets of attributes.
                if (vo.IsFrameLocation)
                {
                    childNode.SetAttribute("strFrameX", vo.strFrameX);
                    childNode.SetAttribute("strFrameY", vo.strFrameY);
                    childNode.SetAttribute("strFrameZ", vo.strFrameZ);
                }
                // All four snapshot attributes are always written as empty strings on this path,
                // so the exporter receives no image references.
                childNode.SetAttribute("SnapshotPath1", "");
                childNode.SetAttribute("SnapshotPath2", "");
                childNode.SetAttribute("SnapshotPath3", "");
                childNode.SetAttribute("SnapshotPath4", "");
                childNode.SetAttribute("Comment", vo.Comment);

                // Appending after LastChild keeps the elements in the same order as the row list.
                node.InsertAfter(childNode, node.LastChild);
            }

            //엑셀 출력 Language Resource Setting
            if (ResourceManager.UseLanguage && ResourceManager.IsLoaded)
                SetResouce(xmlDoc, root);
         
            // A null encoding makes XmlTextWriter write UTF-8. The file is written and closed
            // before the exporter starts because the exporter reads it by path.
            XmlTextWriter writer = new XmlTextWriter(tempOutooutPutFilePath, null);

            writer.Formatting = Formatting.Indented;

            xmlDoc.Save(writer);
            writer.Flush();
            // Closing releases the file handle so the child process can open the file.
            writer.Close();

            // The marquee window is the only visible progress while the UI thread waits on the
            // child process below.
            FrmMarguee msgBox = new FrmMarguee(ResourceManager.GetResource("TXT0043", "CSV 출력") + "...");

            msgBox.TopMost = true;

            try
            {
                msgBox.Show();
                this.Cursor = Cursors.WaitCursor;
                // Sleep(0) yields the rest of the time slice so the newly shown window and cursor
                // can be processed before the blocking wait.
                Thread.Sleep(0);

                ProcessStartInfo psi = new ProcessStartInfo("eXportExcel.exe");
                // The arguments are the literal 2, then the temp XML path and the output path,
                // each wrapped in quotes so that paths with spaces arrive as single arguments.
                psi.Arguments = string.Format(" 2 \"" + tempOutooutPutFilePath + "\" \"" + strOutputPath + "\"");

                Process proc = new Process();

                // With UseShellExecute false and CreateNoWindow true, the exporter runs without a
                // console window and without shell verbs.
                psi.UseShellExecute = false;
                psi.ErrorDialog = false;
                psi.CreateNoWindow = true;
                proc.StartInfo = psi;

                proc.Start();

                // The loop waits in 500 ms slices and repaints the marquee between them. Otherwise
                // the window would freeze until the exporter exits.
                do
                {
                    if (!proc.HasExited)
                    {
                        msgBox.Refresh();
                    }
                } while (!proc.WaitForExit(500));

                // The untimed WaitForExit after the timed one returns true lets the Process object
                // finish its exit handling before Close.
                proc.WaitForExit();
                proc.Close();

                this.Cursor = Cursors.Default;
                msgBox.Close();

                // Setting RowHeight back to -1 returns the grid to its automatic row height. The
                // catch block does the same.
                gvClashTestResult.RowHeight = -1;
                // The exporter's exit code is not read; the existence of the output file alone
                // decides success.
                if (System.IO.File.Exists(strOutputPath))
                {
                    if (bShowMessage)
                    {
                        // The prompt appears only when the caller asked for messages and this
                        // message type is enabled in configuration.
                        if (Configuration.IsEnableMessagebox(PeldaNo.MESSAGEBOX_TYPES.CLASHTEST_EXPORTED))
                        {
                            DialogResult dlgResult = MessageBox.Show(ResourceManager.GetResource("MSG0015", "내보내기가 완료 되었습니다.") + "\r\n\r\n" +
                                ResourceManager.GetResource("MSG0016", "해당 파일을 열어 보시겠습니까?") + "\r\n\r\n" +
                                ResourceManager.GetResource("MSG0017", "[예] - 파일 열기") + "\r\n" +
                                ResourceManager.GetResource("MSG0018", "[아니오] - 해당 위치 열기"),
                                ResourceManager.GetResource("MSG0001", "알림"),
                                MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Asterisk);

                            // Yes opens the file with its associated application, No opens
                            // Explorer on its folder, and Cancel does nothing.
                            if (dlgResult == DialogResult.Yes)
                            {
                                System.Diagnostics.Process.Start(strOutputPath);
                            }
                            else if (dlgResult == DialogResult.No)
                            {
                                System.IO.FileInfo fi = new System.IO.FileInfo(strOutputPath);
                                System.Diagnostics.Process.Start("explorer", fi.DirectoryName);
                            }
                        }
                    }
                    // The result is true whenever the file exists, whatever the user answered in
                    // the prompt.
                    result = true;
                }
                else
                {
                    if (bShowMessage) if (Configuration.IsEnableMessagebox(PeldaNo.MESSAGEBOX_TYPES.CLASHTEST_EXPORTED)) MessageBox.Show(ResourceManager.GetResource("MSG0019", "내보내기가 실패 하였습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            catch (Exception)
            {
                // Restores the same grid, cursor and marquee state as the normal path before
                // showing the error.
                gvClashTestResult.RowHeight = -1;
                this.Cursor = Cursors.Default;
                msgBox.Close();

                if (bShowMessage) if (Configuration.IsEnableMessagebox(PeldaNo.MESSAGEBOX_TYPES.CLASHTEST_EXPORTED)) MessageBox.Show(ResourceManager.GetResource("MSG0020", "파일이 열려 있습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Removing the temp XML here runs after both the try and the catch, once the exporter
            // has finished with it.
            System.IO.File.Delete(tempOutooutPutFilePath);

            return result;

        }

		/// <summary>
		/// Builds an HTML report for the task from string templates and writes it to strOutputPath,
		/// copying snapshot images into a "&lt;name&gt;_Files" folder next to it. The CSS is passed
		/// into strHTML as a format argument rather than inlined, because its braces would
		/// otherwise be read as string.Format placeholders. Returns false on cancel, on any row
		/// that throws, or if the file is missing after writing.
		/// </summary>
		public bool ExportHTML( string strOutputPath, ExportImageType imageType, bool bShowMessage, ClashTaskVO task)
		{
			bool result = false;

            if (string.IsNullOrEmpty(strOutputPath))
			{
				SaveFileDialog saveDlg = new SaveFileDialog();                

				saveDlg.Title = ResourceManager.GetResource("TXT0218", "내보내기");
				saveDlg.RestoreDirectory = true;
				saveDlg.Filter = Configuration.FileFilter.ClashTestResultHTMLFileter;

				if(saveDlg.ShowDialog() != DialogResult.OK)
					return result;
			
				strOutputPath = saveDlg.FileName;
			}

			// Snapshots are generated only when HasSnapshotImage returns false. The imageType
			// value decides whether existing snapshot paths are cleared before regeneration.
			if (!HasSnapshotImage())
			{
				// Default asks the user. Yes clears the snapshot paths and regenerates them, No
				// regenerates without clearing, and any other answer skips generation.
				if (imageType == ExportImageType.Defuault)
				{
					FrmExportImage frm = new FrmExportImage();
					DialogResult dr = frm.ShowDialog();

                    if (dr == DialogResult.Yes)
                    {
						// Clearing all four paths for every listed row before MakeDefaultSnapshot
						// is what makes the Yes branch replace every image rather than keep
						// existing ones.
						int[] rows = GridViewUtil.GetFilerSotringList(gvClashTestResult);

						for (int i = 0; i < rows.Length; i++)
						{
							ClashResultVO vo = (ClashResultVO)gvClashTestResult.GetRow(rows[i]);
							vo.SnapshotPath1 = string.Empty;
							vo.SnapshotPath2 = string.Empty;
							vo.SnapshotPath3 = string.Empty;
							vo.SnapshotPath4 = string.Empty;
						}
						ShowProgressBar();
						MakeDefaultSnapshot();
					}
                    else if (dr == DialogResult.No)
					{
						ShowProgressBar();
						MakeDefaultSnapshot();
					}
				}
				else if (imageType == ExportImageType.AllNewImage)
				{
					// AllNewImage behaves like the Yes answer without asking: it clears every
					// listed row's paths and then regenerates.
					int[] rows = GridViewUtil.GetFilerSotringList(gvClashTestResult);

					for (int i = 0; i < rows.Length; i++)
					{
						ClashResultVO vo = (ClashResultVO)gvClashTestResult.GetRow(rows[i]);
						vo.SnapshotPath1 = string.Empty;
						vo.SnapshotPath2 = string.Empty;
						vo.SnapshotPath3 = string.Empty;
						vo.SnapshotPath4 = string.Empty;
					}
					ShowProgressBar();
					MakeDefaultSnapshot();
				}
				else if (imageType == ExportImageType.EmptyImage)
				{
					// EmptyImage behaves like the No answer: it regenerates without clearing the
					// paths first.
					ShowProgressBar();
					MakeDefaultSnapshot();
				}
				else
				{

				}
			}

			string strTestType = string.Empty;
			string strTestTypeDetail = string.Empty;
			string strTestTypeDetailFormat = string.Empty;

			// This label is the base for each group line, suffixed with "1" for the fixed group
			// and "2" for the moving group.
			strTestTypeDetail = ResourceManager.GetResource("TXT0044", "고정그룹");
			switch (task.CtType)
			{
				case CtType.CtTypeSelf:
					strTestType = ResourceManager.GetResource("TXT0045", "모델검사");
					strTestTypeDetailFormat = @"<span class=""name"">{0}</span><span class=""value"">{1}</span><span class=""namevaluepair""></span>";

					// With 3 fixed nodes, " {1}{0}" yields a space, the TXT0041 text and then 2,
					// which is appended to the first node's name.
					int selfCount = task.FixedGroupNodes.Count;
					string selfSubGroupName = string.Empty;
					if (selfCount > 1)
						selfSubGroupName = string.Format(" {1}{0}", selfCount - 1, ResourceManager.GetResource("TXT0041", "외"));

					// Only the first fixed node is named, and it is HTML-encoded. An empty
					// FixedGroupNodes list would throw here.
					strTestTypeDetailFormat = string.Format(strTestTypeDetailFormat, strTestTypeDetail + "1", System.Net.WebUtility.HtmlEncode(task.FixedGroupNodes[0].NodeName) + selfSubGroupName);
					break;
				case CtType.CtTypeSelGroup:
					strTestType = ResourceManager.GetResource("TXT0046", "장비검사");
					strTestTypeDetailFormat = @"<span class=""name"">{0}</span><span class=""value"">{1}</span><span class=""namevaluepair""></span>";
					int subsysCount = task.FixedGroupNodes.Count;
					string subsysSubGroupName = string.Empty;
					if (subsysCount > 1)
						subsysSubGroupName = string.Format(" {1}{0}", subsysCount - 1, ResourceManager.GetResource("TXT0041", "외"));

					strTestTypeDetailFormat = string.Format(strTestTypeDetailFormat, strTestTypeDetail + "1", System.Net.WebUtility.HtmlEncode(task.FixedGroupNodes[0].NodeName) + subsysSubGroupName);

					break;
				case CtType.CtTypeG2G:
					strTestType = ResourceManager.GetResource("TXT0047", "그룹검사");
					// Group-to-group and moving tests use a two-line template, one line for the
					// fixed group and one for the moving group.
					strTestTypeDetailFormat = @"<span class=""name"">{0}</span><span class=""value"">{1}</span><span class=""namevaluepair""></span>
<span class=""name"">{2}</span><span class=""value"">{3}</span><span class=""namevaluepair""></span>";
					int fixNodeCount = task.FixedGroupNodes.Count;
					int moveNodeCount = task.MovingGroupNodes.Count;
					string fixedSubGroupName = string.Empty;
					string movingSubGroupName = string.Empty;
					if (fixNodeCount > 1)
						fixedSubGroupName = string.Format(" {1}{0}", fixNodeCount - 1, ResourceManager.GetResource("TXT0041", "외"));
					if (moveNodeCount > 1)
						movingSubGroupName = string.Format(" {1}{0}", moveNodeCount - 1, ResourceManager.GetResource("TXT0041", "외"));

					// Four arguments are needed here: the label and name for the fixed group, then
					// for the moving group. Both first nodes are indexed, so both lists need at
					// least one entry.
					strTestTypeDetailFormat = string.Format(strTestTypeDetailFormat, new object[] { strTestTypeDetail + "1",
					System.Net.WebUtility.HtmlEncode(task.FixedGroupNodes[0].NodeName) + fixedSubGroupName, strTestTypeDetail + "2",System.Net.WebUtility.HtmlEncode(task.MovingGroupNodes[0].NodeName) + movingSubGroupName});

					break;
				// For any CtType not listed in this switch, strTestType and
				// strTestTypeDetailFormat stay empty and the header shows no test type details.
				case CtType.CtTypeMoving:
					strTestType = ResourceManager.GetResource("TXT0010", "이동검사");
					strTestTypeDetailFormat = @"<span class=""name"">{0}</span><span class=""value"">{1}</span><span class=""namevaluepair""></span>
<span class=""name"">{2}</span><span class=""value"">{3}</span><span class=""namevaluepair""></span>";

					int fixMovCount = task.FixedGroupNodes.Count;
					int moveMovCount = task.MovingGroupNodes.Count;
					string fixedMovSubGroupName = string.Empty;
					string movingMovSubGroupName = string.Empty;
					if (fixMovCount > 1)
						fixedMovSubGroupName = string.Format(" {1}{0}", fixMovCount - 1, ResourceManager.GetResource("TXT0041", "외"));
					if (moveMovCount > 1)
						movingMovSubGroupName = string.Format(" {1}{0}", moveMovCount - 1, ResourceManager.GetResource("TXT0041", "외"));

					strTestTypeDetailFormat = string.Format(strTestTypeDetailFormat, new object[] { strTestTypeDetail + "1",
					System.Net.WebUtility.HtmlEncode(task.FixedGroupNodes[0].NodeName) + fixedMovSubGroupName, strTestTypeDetail + "2",System.Net.WebUtility.HtmlEncode(task.MovingGroupNodes[0].NodeName) + movingMovSubGroupName});

					break;
			}

			//제목.HTML
			string strHTML = @"<html>
<head>
<META http-equiv=""Content-Type"" content=""text/html"">
<meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8"">
<title>Clashes</title>
{2}
</head>
<body>
<h1>Clashes</h1>
<div class=""animation"">
<h3>{0}</h3>
<span class=""name"">" + ResourceManager.GetResource("TXT0031", "검사종류") + @"</span><span class=""value"">{1}</span></br>";

			//Short Description
			string option = string.Empty;
			string strClearance= ResourceManager.GetResource("TXT0285", "여유허용범위");
			string strRange= ResourceManager.GetResource("TXT0048", "근접허용범위");
			string strPenet= ResourceManager.GetResource("TXT0049", "접촉허용오차");
			float fClearance;
			float fRange;
			float fContract;

			// All three tolerances are read here, but each one is printed only if its matching
			// flag below is set.
			fClearance = task.ClearanceTolerance;
			fRange = task.RangeTolerance;
			fContract = task.ContractTolerance;

		
			// Each enabled option adds one name/value line; lines after the first are joined with
			// "\n". The order is always clearance, then range, then penetration.
			if (task.bClearance)
            {
				string optionOne = @"<span class=""name"">{0}</span><span class=""value"">{1}</span><span class=""namevaluepair""></span>";
				if (string.IsNullOrEmpty(option))
					option = string.Format(optionOne, strClearance, fClearance);
				else
					option = option + "\n" + string.Format(optionOne, strClearance, fClearance);
			}
			
				// Uses the same pattern as the clearance line. The float is formatted with the
				// current culture's default formatting.
				if (task.bRange)
            {
				string optionTwo = @"<span class=""name"">{0}</span><span class=""value"">{1}</span><span class=""namevaluepair""></span>";
				if (string.IsNullOrEmpty(option))
					option = string.Format(optionTwo,strRange,fRange);
				else
					option = option + "\n" + string.Format(optionTwo, strRange, fRange);
			}
			
			
				if (task.bPenet)
            {
				string optionThree = @"<span class=""name"">{0}</span><span class=""value"">{1}</span><span class=""namevaluepair""></span>";
				if (string.IsNullOrEmpty(option))
					option = string.Format(optionThree, strPenet,fContract);
				else
					option = option + "\n" + string.Format(optionThree, strPenet, fContract);	
			}
			

			//전체갯수
			string strSummaryCount = @"<span class=""name"">" + ResourceManager.GetResource("TXT0032", "전체 개수") + @"</span><span class=""value"">{0}</span><span class=""namevaluepair""></span>{1}
{2}
</div>
</body></html>";

			//테스트 정보
			string strSummaryInfo = string.Empty;
			// Labels fill {0} to {2} and values fill {3} to {5}. The test time uses "yyyy-MM-dd
			// HH:mm" and is empty when missing; machine and user names are HTML-encoded.
			strSummaryInfo = string.Format(@"<span class=""name"">{0}</span><span class=""value"">{3}</span><span class=""namevaluepair""></span>
<span class=""name"">{1}</span><span class=""value"">{4}</span><span class=""namevaluepair""></span>
<span class=""name"">{2}</span><span class=""value"">{5}</span><span class=""namevaluepair""></span>"
, ResourceManager.GetResource("TXT0050", "수행일자")
, ResourceManager.GetResource("TXT0051", "장비명")
, ResourceManager.GetResource("TXT0052", "사용자")
, task.TestTime.HasValue == true ? task.TestTime.Value.ToString("yyyy-MM-dd HH:mm") : string.Empty
, System.Net.WebUtility.HtmlEncode(task.MachineName)
, System.Net.WebUtility.HtmlEncode(task.UserName)
);

			//HTML, CSS 스타일
			string strHTMLFormat = @"
<style>
body { font-family: georgia, sans-serif; }
h1, h2, h3, h4, h5 { font-family: arial,sans-serif; text-transform: capitalize; }
span.namevaluepair { display: block; }
span.name { width: 7em; color: blue; display: inline-block; }
span.lname {width: 7em; color: blue; display: inline; margin-left: 2em; }
span.value { color: black; display: inline; margin-left: 1em; }
div.viewpoint { background-color: white; border: 1px solid black; margin: 1em; padding: 1em; }
div.animation { background-color: silver; border: 1px solid black; margin: 1em; padding: 1em; }
div.comment { background-color: rgb(255,255,204); border: 1px solid black; margin: 1em; padding: 1em; }
img { float: right; width: 9em; height: 9em; margin-right: 1em; }
span.camera { margin-left: 1em; float: left; }
span.camera span.namevaluepair span.name { width: 2em; display: inline-block; }
div.spacer { clear: both; margin: 0px; padding: 0px; white-space: pre; }
</style>";

			// The data source is cast to a list only to read the first item's IsFrameLocation.
			List<ClashResultVO> resultList = gvClashTestResult.DataSource as List<ClashResultVO>;
			//FrameLocation의 Flag값을 확인.
			
			bool bFrameLocation = false;
			
			// The first item's flag picks a single template for all rows. An empty list keeps
			// false and the nine-field layout.
			if (resultList.Count != 0)
            {
				bFrameLocation = resultList[0].IsFrameLocation;
            }
			

			//결과내보내기-객체별HTML
			System.Text.StringBuilder strResult = new StringBuilder();
			string strResultFormat = string.Empty;
			if (bFrameLocation)
			{
				// The frame layout has ten placeholders, {0} to {9}; {6} carries the frame
				// location under the coordinate-system label.
				strResultFormat = @"<div class=""viewpoint"">{0}
<span class=""name"">" + ResourceManager.GetResource("TXT0033", "No") + @"</span><span class=""value"">{1}</span><span class=""namevaluepair""/>
<span class=""name"">" + ResourceManager.GetResource("TXT0034", "상태") + @"</span><span class=""value"">{2}</span><span class=""namevaluepair""/>
<span class=""name"">" + ResourceManager.GetResource("TXT0035", "타입") + @"</span><span class=""value"">{3}</span><span class=""namevaluepair""/>
<span class=""name"">" + ResourceManager.GetResource("TXT0036", "거리") + @"</span><span class=""value"">{4}</span><span class=""namevaluepair""/>
<span class=""name"">" + ResourceManager.GetResource("TXT0037", "위치") + @"</span><span class=""value"">{5}</span><span class=""namevaluepair""/>
<span class=""name"">" + ResourceManager.GetResource("TXT0215", "좌표계") + @"</span><span class=""value"">{6}</span><span class=""namevaluepair""/>
<span class=""name"">" + ResourceManager.GetResource("TXT0038", "항목1") + @"</span><span class=""value"">{7}</span><span class=""namevaluepair""/>
<span class=""name"">" + ResourceManager.GetResource("TXT0039", "항목2") + @"</span><span class=""value"">{8}</span><span class=""namevaluepair""/>
<span class=""name"">" + ResourceManager.GetResource("TXT0040", "비고") + @"</span><span class=""value"">{9}</span><span class=""namevaluepair""/>
</div>";
			}
			else
			{
				// The plain layout has nine placeholders, {0} to {8}, without the frame coordinate
				// line.
				strResultFormat = @"<div class=""viewpoint"">{0}
<span class=""name"">" + ResourceManager.GetResource("TXT0033", "No") + @"</span><span class=""value"">{1}</span><span class=""namevaluepair""/>
<span class=""name"">" + ResourceManager.GetResource("TXT0034", "상태") + @"</span><span class=""value"">{2}</span><span class=""namevaluepair""/>
<span class=""name"">" + ResourceManager.GetResource("TXT0035", "타입") + @"</span><span class=""value"">{3}</span><span class=""namevaluepair""/>
<span class=""name"">" + ResourceManager.GetResource("TXT0036", "거리") + @"</span><span class=""value"">{4}</span><span class=""namevaluepair""/>
<span class=""name"">" + ResourceManager.GetResource("TXT0037", "위치") + @"</span><span class=""value"">{5}</span><span class=""namevaluepair""/>
<span class=""name"">" + ResourceManager.GetResource("TXT0038", "항목1") + @"</span><span class=""value"">{6}</span><span class=""namevaluepair""/>
<span class=""name"">" + ResourceManager.GetResource("TXT0039", "항목2") + @"</span><span class=""value"">{7}</span><span class=""namevaluepair""/>
<span class=""name"">" + ResourceManager.GetResource("TXT0040", "비고") + @"</span><span class=""value"">{8}</span><span class=""namevaluepair""/>
</div>";
			}

                // Each link uses the copied image path for both href and img src, with the image
                // file name as the tooltip.
                string snapshotFormat = @"<a target=""_blank"" href=""{0}"" title=""{2}""><img src=""{1}""></a><span class=""namevaluepair""/>";

			// ResultCnt numbers the exported rows from 1 and also goes into image file names. It
			// is incremented before any row work, so a row that later throws still uses up its
			// number.
			int ResultCnt = 0;
			// Set when a row throws and is left out, so the export is not reported as done.
			bool bRowFailed = false;

			int[] exportRows = GridViewUtil.GetFilerSotringList(gvClashTestResult);
			for (int i = 0; i < exportRows.Length; i++)
			{
				ClashResultVO vo = (ClashResultVO)gvClashTestResult.GetRow(exportRows[i]);
				//IsExport True 인 경우
				if (vo.IsExport ==false)
                {
					continue;
                }

				try
				{
					// Looks up the same row a second time, this time inside the try, so a failure
					// while building the row is caught here.
					ClashResultVO Rvo = (ClashResultVO)gvClashTestResult.GetRow(exportRows[i]);
					ResultCnt++;
					string snapshots = "";
					// For "C:\out\report.html", HTMLpath is "report" and the image folder becomes
					// "C:\out\report_Files".
					string HTMLpath = Path.GetFileNameWithoutExtension(strOutputPath);
					string caption = System.IO.Path.GetDirectoryName(strOutputPath);
					string path = caption + @"\" + HTMLpath + "_Files";
					string imgName = "";
					string imgPath = "";

					// Snapshots are handled in the order 4, 3, 2, 1, and their links are
					// concatenated in that order into the block's {0} slot.
					if (Rvo.IsSnapshot4)
					{
						if (!System.IO.Directory.Exists(path))
							System.IO.Directory.CreateDirectory(path);

						// The copy happens only when a source path is set and the file exists.
						// imgPath and imgName change only when a copy is made.
						if (!string.IsNullOrEmpty(Rvo.SnapshotPath4) && System.IO.File.Exists(Rvo.SnapshotPath4))
						{
							// For the third exported row this gives "report3_image4.jpg". Copy
							// with overwrite set replaces any file from an earlier export.
							imgName = HTMLpath + System.Convert.ToString(ResultCnt) + "_image4.jpg";
							imgPath = path + @"\" + imgName;

							System.IO.File.Copy(Rvo.SnapshotPath4, imgPath, true);
						}

                        snapshots += string.Format(snapshotFormat, imgPath, imgPath, imgName);
					}
					if (Rvo.IsSnapshot3)
					{
						if (!System.IO.Directory.Exists(path))
							System.IO.Directory.CreateDirectory(path);

						if (!string.IsNullOrEmpty(Rvo.SnapshotPath3) && System.IO.File.Exists(Rvo.SnapshotPath3))
						{
							imgName = HTMLpath + System.Convert.ToString(ResultCnt) + "_image3.jpg";
							imgPath = path + @"\" + imgName;

							System.IO.File.Copy(Rvo.SnapshotPath3, imgPath, true);
						}

						snapshots += string.Format(snapshotFormat, imgPath, imgPath, imgName);
					}
					if (Rvo.IsSnapshot2)
					{
						if (!System.IO.Directory.Exists(path))
							System.IO.Directory.CreateDirectory(path);

						if (!string.IsNullOrEmpty(Rvo.SnapshotPath2) && System.IO.File.Exists(Rvo.SnapshotPath2))
						{
							imgName = HTMLpath + System.Convert.ToString(ResultCnt) + "_image2.jpg";
							imgPath = path + @"\" + imgName;

							System.IO.File.Copy(Rvo.SnapshotPath2, imgPath, true);
						}

						snapshots += string.Format(snapshotFormat, imgPath, imgPath, imgName);
					}
					if (Rvo.IsSnapshot1)
					{
						if (!System.IO.Directory.Exists(path))
							System.IO.Directory.CreateDirectory(path);

						if (!string.IsNullOrEmpty(Rvo.SnapshotPath1) && System.IO.File.Exists(Rvo.SnapshotPath1))
						{
							imgName = HTMLpath + System.Convert.ToString(ResultCnt) + "_image1.jpg";
							imgPath = path + @"\" + imgName;

							System.IO.File.Copy(Rvo.SnapshotPath1, imgPath, true);
						}

						snapshots += string.Format(snapshotFormat, imgPath, imgPath, imgName);
					}

					// The argument list must match the chosen template: the frame variant passes
					// ClashFrameLocation as an extra tenth value.
					if (bFrameLocation)
					{
						// Node names and the comment are HTML-encoded and the comment's CRLF pairs
						// become "<br />". The location strings are inserted as they are.
						strResult.AppendFormat(strResultFormat, snapshots, ResultCnt, enumUtil.GetStrClashResultFlag(Rvo.ResultFlag), enumUtil.GetStrClashResultType(Rvo.ResultType), Rvo.Distance.ToString("0.00"), Rvo.ClashLocation, Rvo.ClashFrameLocation, System.Net.WebUtility.HtmlEncode(Rvo.NodeAName), System.Net.WebUtility.HtmlEncode(Rvo.NodeBName), System.Net.WebUtility.HtmlEncode(Rvo.Comment ?? string.Empty).Replace("\r\n", "<br />"));
					}
					else
					{
						strResult.AppendFormat(strResultFormat, snapshots, ResultCnt, enumUtil.GetStrClashResultFlag(Rvo.ResultFlag), enumUtil.GetStrClashResultType(Rvo.ResultType), Rvo.Distance.ToString("0.00"), Rvo.ClashLocation, System.Net.WebUtility.HtmlEncode(Rvo.NodeAName), System.Net.WebUtility.HtmlEncode(Rvo.NodeBName), System.Net.WebUtility.HtmlEncode(Rvo.Comment ?? string.Empty).Replace("\r\n", "<br />"));
					}
				}
				catch (Exception ex)
				{
					// A failing row is logged with the count and loop index, then left out of the
					// report, and bRowFailed turns the final result into failure.
					DebugManager.Show("ListCount : " + ResultCnt.ToString());
					DebugManager.Show("CurrentCount : " + i.ToString());
					DebugManager.Show(ex.Message);
					bRowFailed = true;
				}
			}

			// strHTML takes the title as {0}, the test type as {1} and the style as {2}. The
			// already formatted detail is appended after this format call.
			strHTML = string.Format(strHTML, System.Net.WebUtility.HtmlEncode(task.Title), strTestType, strHTMLFormat) + strTestTypeDetailFormat;
			// The total appears as the count plus " ea", for example 12 rows gives "12 ea". The
			// summary info and the row blocks fill {1} and {2}, followed by the closing tags.
			strSummaryCount = string.Format(strSummaryCount, ResultCnt.ToString() + " ea", strSummaryInfo, strResult.ToString());
			// The page is made in this order: head and test type detail, tolerance options, then
			// the summary and rows that close the document.
			string StrfinalResult = strHTML + option + strSummaryCount;

			// WriteAllText replaces any existing file at the path. It is called even when some
			// rows failed, so a partial report is still written.
			System.IO.File.WriteAllText(strOutputPath, StrfinalResult.ToString());

			// Success needs every exported row written and the report file existing afterwards.
			if (!bRowFailed && System.IO.File.Exists(strOutputPath))
			{
				// Uses the same gated prompt as the CSV export: Yes opens the report, No opens its
				// folder.
				if (bShowMessage)
				{
					if (Configuration.IsEnableMessagebox(PeldaNo.MESSAGEBOX_TYPES.CLASHTEST_EXPORTED))
					{
						DialogResult dlgResult = MessageBox.Show(ResourceManager.GetResource("MSG0015", "내보내기가 완료 되었습니다.") + "\r\n\r\n" +
							ResourceManager.GetResource("MSG0016", "해당 파일을 열어 보시겠습니까?") + "\r\n\r\n" +
						ResourceManager.GetResource("MSG0017", "[예] - 파일 열기") + "\r\n" +
						ResourceManager.GetResource("MSG0018", "[아니오] - 해당 위치 열기"),
						ResourceManager.GetResource("MSG0001", "알림"),
						MessageBoxButtons.YesNoCancel,
						MessageBoxIcon.Asterisk);

						if (dlgResult == DialogResult.Yes)
						{
							System.Diagnostics.Process.Start(strOutputPath);
						}
						else if (dlgResult == DialogResult.No)
						{
							System.IO.FileInfo fi = new System.IO.FileInfo(strOutputPath);
							System.Diagnostics.Process.Start("explorer", fi.DirectoryName);
						}
					}
				}
				// Reached only when no row failed and the report file exists.
				result = true;
			}
			else
			{
				// Also reached when the file was written but some rows threw, so a partial report
				// still counts as a failed export.
				if (bShowMessage) if (Configuration.IsEnableMessagebox(PeldaNo.MESSAGEBOX_TYPES.CLASHTEST_EXPORTED)) MessageBox.Show(ResourceManager.GetResource("MSG0019", "내보내기가 실패 하였습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			return result;
		}
        #endregion Excel Export

    }
}
