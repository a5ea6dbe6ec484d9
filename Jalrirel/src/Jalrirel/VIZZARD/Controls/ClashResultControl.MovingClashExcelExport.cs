/*
 * Exports one or more clash test tasks to an Excel file by building an intermediate XML document
 * and handing it to an external converter process. Each task's results are bound in turn to the
 * result grid, so the grid's current filter and sort decide which rows are exported. A first pass
 * over the tasks counts the visible rows and decides whether snapshots are needed. A second pass
 * optionally makes snapshots and writes one Summary and one Sheet element per task. The
 * focused-row handler is detached while the grid is rebound and reattached before the converter
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jalrirel.VIZZARD.Controls
{
	public partial class ClashResultControl : DevExpress.XtraEditors.XtraUserControl
	{
		#region Field and Prop

		/// <summary>
		/// Returns true only when the output file exists after the converter finishes. An empty
		/// strOutputPath prompts for a file, and cancelling that dialog returns false. bAssembly
		/// binds the grid to ClashDataAssemblyMapping output instead of the raw result list, and
		/// bShowMessage controls every message box shown here.
		/// </summary>
		public bool ExportExcelMovingClashTest(string strOutputPath, PeldaNo.ExportImageType imageType, bool bShowMessage, List<PeldaNo.ClashTaskVO> list, bool bAssembly)
		{
			bool result = false;
			// The grid's original data source is captured here because both passes below rebind
			// the grid to each task's list. It is checked for emptiness near the end.
			object gcData = gcClashTestResult.DataSource;
			// Rebinding the grid per task would otherwise fire the focused-row handler. Every exit
			// path in this method reattaches it.
			gvClashTestResult.FocusedRowChanged -= gridView1_FocusedRowChanged;
			string errMsg = string.Empty;
			SetColumnFilterInfo();
			if (string.IsNullOrEmpty(strOutputPath))
			{
				//Excel 형식으로 저장
				SaveFileDialog dlg = new SaveFileDialog();
				dlg.Title = Util.ResourceManager.GetResource("TXT0218", "내보내기");
				dlg.RestoreDirectory = true;
				dlg.Filter = Configuration.FileFilter.ClashTestResultExcelFileter;
				if (dlg.ShowDialog() != DialogResult.OK)
				{
					gvClashTestResult.FocusedRowChanged += gridView1_FocusedRowChanged;
					return result;
				}
				strOutputPath = dlg.FileName;
			}
			bool bHideSnapshot = false;
			int iTotalCount = 0;
			// The first pass only binds each task to read its filtered row count. The progress bar
			// maximum in the second pass spans all tasks.
			for (int idx = 0; idx < list.Count; idx++)
			{
				PeldaNo.ClashTaskVO vo = list[idx];
				// Both passes load the task's list by index, translation id and stored results.
				// Without assembly mode, the flag and type display strings are filled in before
				// binding so the grid can filter and sort on them.
				List<PeldaNo.ClashResultVO> result_list = DataManager.ClashTestExceptionManager.GetList(vo.Index, vo.TranslationID, vo.ResultList);
				if (bAssembly)
				{
					gcClashTestResult.DataSource = ClashDataAssemblyMapping(result_list);
				}
				else
				{
					for (int i = 0; i < result_list.Count; i++)
					{
						result_list[i].ResultFlagString = Jalrirel.VIZZARD.enumUtil.GetStrClashResultFlag(result_list[i].ResultFlag);
						result_list[i].ResultTypeString = Jalrirel.VIZZARD.enumUtil.GetStrClashResultType(result_list[i].ResultType);

					}
					gcClashTestResult.DataSource = result_list;
				}

				// These options do not depend on the task, so every iteration makes the same
				// choice. If all four image slots are NONE, snapshots and the image dialog are
				// skipped entirely.
				if (Configuration.ClashTestOption.ResultExportImage1 == CLASHRESULT_EXPORTTYPE.NONE && Configuration.ClashTestOption.ResultExportImage2 == CLASHRESULT_EXPORTTYPE.NONE && Configuration.ClashTestOption.ResultExportImage3 == CLASHRESULT_EXPORTTYPE.NONE && Configuration.ClashTestOption.ResultExportImage4 == CLASHRESULT_EXPORTTYPE.NONE)
				{
					bHideSnapshot = true;
				}
				else
				{
				}
				// GetFilerSotringList returns the row handles that pass the grid filter, in sorted
				// order. For example, tasks with 3 and 5 visible rows give a total of 8.
				iTotalCount += Util.GridViewUtil.GetFilerSotringList(gvClashTestResult).Length;
			}

			// Only Yes clears stored snapshot paths before snapshots are made. AllNewImage maps to
			// Yes and EmptyImage to No, which keeps existing paths. Cancel, or any other type,
			// writes the Excel file without snapshots.
			DialogResult drImg = DialogResult.None;
			if (bHideSnapshot == false)
			{
				if (imageType == PeldaNo.ExportImageType.Defuault)
				{
					Dialogs.FrmExportImage dialog = new Dialogs.FrmExportImage();
					drImg = dialog.ShowDialog();
					if (drImg == DialogResult.Cancel)
					{
						bHideSnapshot = true;
					}
				}
				else if (imageType == PeldaNo.ExportImageType.AllNewImage)
				{
					drImg = DialogResult.Yes;
				}
				else if (imageType == PeldaNo.ExportImageType.EmptyImage)
				{
					drImg = DialogResult.No;
				}
				else
				{
					drImg = DialogResult.Cancel;
					bHideSnapshot = true;
					//Excel 저장만 실행
				}
			}

			string tempfile = System.IO.Path.GetTempPath() + "\\" + System.IO.Path.GetRandomFileName();
			// The XML root holds a Summaries element and a Sheets element. Each task appends one
			// Summary and one Sheet in the same order, so the n-th summary matches the n-th sheet.
			System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
			System.Xml.XmlElement rootElem;
			rootElem = xmlDoc.CreateElement("ClashResultExcelExport");
			xmlDoc.InsertAfter(rootElem, xmlDoc.LastChild); //root를 Document에 붙임
			System.Xml.XmlNode xNode = xmlDoc.DocumentElement; //루트의 지정

			System.Xml.XmlElement elemSummaries = xmlDoc.CreateElement("Summaries");
			System.Xml.XmlNode xNodeSummaries = xNode.InsertAfter(elemSummaries, xNode.LastChild);

			System.Xml.XmlElement elemSheets = xmlDoc.CreateElement("Sheets");
			System.Xml.XmlNode xNodeSheets = xNode.InsertAfter(elemSheets, xNode.LastChild);
			this.Cursor = Cursors.WaitCursor;
			if (bHideSnapshot == false)
			{
				// The off-screen buffer is sized to the configured snapshot width and height
				// before any snapshot is taken. It is released only after every task has been
				// processed.
				Jalrirel.VIZZARD.Interface.IVIZZARD.SetOpenGLMemBufferMode(vizcore, Configuration.ClashTestOption.SnapShotWidth, Configuration.ClashTestOption.SnapShotHeight);
			}

			for (int k = 0; k < list.Count; k++)
			{
				PeldaNo.ClashTaskVO vo = list[k];
				List<PeldaNo.ClashResultVO> result_list = DataManager.ClashTestExceptionManager.GetList(vo.Index, vo.TranslationID, vo.ResultList);
				if (bAssembly)
				{
					gcClashTestResult.DataSource = ClashDataAssemblyMapping(result_list);
				}
				else
				{
					for (int i = 0; i < result_list.Count; i++)
					{
						result_list[i].ResultFlagString = Jalrirel.VIZZARD.enumUtil.GetStrClashResultFlag(result_list[i].ResultFlag);
						result_list[i].ResultTypeString = Jalrirel.VIZZARD.enumUtil.GetStrClashResultType(result_list[i].ResultType);

					}
					gcClashTestResult.DataSource = result_list;
				}

				if (bHideSnapshot == false)
				{
					// The progress dialog is created once, when it is missing or hidden, with the
					// total from the first pass. Later tasks reuse it and only change its caption
					// to the current task title.
					if (progress == null || !progress.Visible)
					{
						progress = new Dialogs.frmProgress(string.Format("{0} {1}", vo.Title, Util.ResourceManager.GetResource("TXT0021", "간섭결과 이미지 생성")));
						progress.TopMost = true;
						progress.InitProgressBar(0, iTotalCount);
						progress.Show();
					}
					else
					{
						progress.Text = string.Format("{0} {1}", vo.Title, Util.ResourceManager.GetResource("TXT0021", "간섭결과 이미지 생성"));
					}
					if (drImg == DialogResult.Yes)
					{
						// Only rows that pass the current grid filter have their four snapshot
						// paths cleared. Hidden rows keep their stored paths.
						int[] iDataSource = Util.GridViewUtil.GetFilerSotringList(gvClashTestResult);
						for (int i = 0; i < iDataSource.Length; i++)
						{
							PeldaNo.ClashResultVO result_vo = (PeldaNo.ClashResultVO)gvClashTestResult.GetRow(iDataSource[i]);
							result_vo.SnapshotPath1 = string.Empty;
							result_vo.SnapshotPath2 = string.Empty;
							result_vo.SnapshotPath3 = string.Empty;
							result_vo.SnapshotPath4 = string.Empty;
						}
					}
					MakeDefaultSnapshot(true);
				}
				System.Xml.XmlElement elemSummary = xmlDoc.CreateElement("Summary");
				System.Xml.XmlNode xNodeSummary = xNodeSummaries.InsertAfter(elemSummary, xNodeSummaries.LastChild);
				elemSummary.SetAttribute("ClashName", vo.Title);
				// The clash type is written as its numeric ushort value, not its name.
				elemSummary.SetAttribute("ClashType", Convert.ToString((ushort)vo.CtType));
				string strGroup1 = string.Empty;
				if (vo.FixedGroupNodes.Count == 1)
				{
					strGroup1 = vo.FixedGroupNodes[0].NodeName;
				}
				else if (vo.FixedGroupNodes.Count > 1)
				{
					// With more than one node, the first node name is followed by the localized
					// TXT0041 text and the number of remaining nodes. For example, 3 nodes named
					// A, B and C give "A " + text + "2".
					strGroup1 = vo.FixedGroupNodes[0].NodeName + string.Format(" {1}{0}", vo.FixedGroupNodes.Count - 1, Util.ResourceManager.GetResource("TXT0041", "외"));
				}
				elemSummary.SetAttribute("Group1", strGroup1);
				string strGroup2 = string.Empty;
				if (vo.MovingGroupNodes.Count == 1)
				{
					strGroup2 = vo.MovingGroupNodes[0].NodeName;
				}
				else if (vo.MovingGroupNodes.Count > 1)
				{
					strGroup2 = vo.MovingGroupNodes[0].NodeName + string.Format(" {1}{0}", vo.MovingGroupNodes.Count - 1, Util.ResourceManager.GetResource("TXT0041", "외"));
				}
				elemSummary.SetAttribute("Group2", strGroup2);
				elemSummary.SetAttribute("bRange", vo.bRange.ToString());
				elemSummary.SetAttribute("bClearance", vo.bClearance.ToString());
				elemSummary.SetAttribute("bPenet", vo.bPenet.ToString());
				elemSummary.SetAttribute("ContractTolerance", vo.ContractTolerance.ToString());
				elemSummary.SetAttribute("RangeTolerance", vo.RangeTolerance.ToString());
				elemSummary.SetAttribute("ClearanceTolerance", vo.ClearanceTolerance.ToString());
				// TotalCount counts only filtered rows with IsExport set. This matches the
				// ClashResult elements written below, not the full grid row count.
				int filter_total_cnt = 0;
				int[] filter_idx = Util.GridViewUtil.GetFilerSotringList(gvClashTestResult);
				for (int i = 0; i < filter_idx.Length; i++)
				{
					PeldaNo.ClashResultVO result_vo = (PeldaNo.ClashResultVO)gvClashTestResult.GetRow(filter_idx[i]);
					if (!result_vo.IsExport) continue;
					filter_total_cnt++;
				}
				elemSummary.SetAttribute("TotalCount", filter_total_cnt.ToString());
				if (vo.TestTime.HasValue)
					elemSummary.SetAttribute("TestTime", vo.TestTime.Value.ToString("yyyy-MM-dd HH:mm"));
				else
					elemSummary.SetAttribute("TestTime", string.Empty);
				elemSummary.SetAttribute("MachineName", vo.MachineName);
				elemSummary.SetAttribute("UserName", vo.UserName);
				System.Xml.XmlElement elemSheet = xmlDoc.CreateElement("Sheet");
				elemSheet.SetAttribute("Title", vo.Title);
				System.Xml.XmlNode xNodeSheet = xNodeSheets.InsertAfter(elemSheet, xNodeSheets.LastChild);
				// The row list is read again after snapshots, so each written row carries any
				// snapshot paths set above.
				filter_idx = Util.GridViewUtil.GetFilerSotringList(gvClashTestResult);

				for (int i = 0; i < filter_idx.Length; i++)
				{
					PeldaNo.ClashResultVO result_vo = (PeldaNo.ClashResultVO)gvClashTestResult.GetRow(filter_idx[i]);
					if (!result_vo.IsExport) continue;
					System.Xml.XmlElement elemClashResultVO = xmlDoc.CreateElement("ClashResult");
					elemClashResultVO.SetAttribute("NodeAName", result_vo.NodeAName);
					elemClashResultVO.SetAttribute("NodeBName", result_vo.NodeBName);
					elemClashResultVO.SetAttribute("ResultFlag", Jalrirel.VIZZARD.enumUtil.GetStrClashResultFlag(result_vo.ResultFlag));
					elemClashResultVO.SetAttribute("ResultType", Jalrirel.VIZZARD.enumUtil.GetStrClashResultType(result_vo.ResultType));
					elemClashResultVO.SetAttribute("Distance", result_vo.Distance.ToString("0.00"));
					elemClashResultVO.SetAttribute("strX", result_vo.strX);
					elemClashResultVO.SetAttribute("strY", result_vo.strY);
					elemClashResultVO.SetAttribute("strZ", result_vo.strZ);
					// Frame coordinates are written only for rows flagged as frame locations. For
					// other rows these attributes are absent rather than empty.
					if (result_vo.IsFrameLocation)
					{
						elemClashResultVO.SetAttribute("strFrameX", result_vo.strFrameX);
						elemClashResultVO.SetAttribute("strFrameY", result_vo.strFrameY);
						elemClashResultVO.SetAttribute("strFrameZ", result_vo.strFrameZ);
					}
					elemClashResultVO.SetAttribute("SnapshotPath1", result_vo.SnapshotPath1);
					elemClashResultVO.SetAttribute("SnapshotPath2", result_vo.SnapshotPath2);
					elemClashResultVO.SetAttribute("SnapshotPath3", result_vo.SnapshotPath3);
					elemClashResultVO.SetAttribute("SnapshotPath4", result_vo.SnapshotPath4);
					elemClashResultVO.SetAttribute("Comment", result_vo.Comment);
					xNodeSheet.InsertAfter(elemClashResultVO, xNodeSheet.LastChild);
				}

				// Localized resources are applied to the whole document once per task, and only
				// when language use is enabled and resources are loaded.
				if (Util.ResourceManager.UseLanguage && Util.ResourceManager.IsLoaded)
					SetResouce(xmlDoc, xNode);//resource setting
			}

			if (progress != null)
				progress.Close();
			// This release pairs with the buffer mode set before the loop and runs only when that
			// mode was entered.
			if (bHideSnapshot == false)
			{
				Jalrirel.VIZZARD.Interface.IVIZZARD.ReleaseOpenGLMemBufferMode(vizcore, true);
			}

			gvClashTestResult.FocusedRowChanged += gridView1_FocusedRowChanged;

			// This checks the data source captured before export, not the last task bound. An
			// empty original list switches the viewer out of result mode and resets the view.
			List<PeldaNo.ClashResultVO> ds = gcData as List<PeldaNo.ClashResultVO>;
			if (ds.Count == 0)
			{
				Interface.IVIZZARD.SetClashTestResultViewMode(vizcore, false);
				Interface.IVIZZARD.ViewInitPosition(vizcore);
			}
			gcClashTestResult.RefreshDataSource();

			string strXML = xmlDoc.InnerXml;

			// A null encoding makes XmlTextWriter write UTF-8. The indented XML goes to a random
			// file name under the temp folder, which is deleted at the end.
			System.Xml.XmlTextWriter xmlWrt = new System.Xml.XmlTextWriter(tempfile, null);
			xmlWrt.Formatting = System.Xml.Formatting.Indented;
			xmlDoc.Save(xmlWrt);
			xmlWrt.Flush();
			xmlWrt.Close();

			Dialogs.FrmMarguee mFrm = new Dialogs.FrmMarguee(Util.ResourceManager.GetResource("TXT0042", "Excel 출력") + "...");
			mFrm.TopMost = true;
			try
			{
				mFrm.Show();
				this.Cursor = Cursors.WaitCursor;
				// Sleep(0) yields the thread so the marquee form can paint before the converter
				// starts.
				System.Threading.Thread.Sleep(0);

				System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo("eXportExcel.exe");
				// The converter gets a leading mode argument followed by the temp XML path and the
				// output path, each quoted so paths with spaces survive.
				info.Arguments = " 4 \"" + tempfile + "\" \"" + strOutputPath + "\"";
				System.Diagnostics.Process process = new System.Diagnostics.Process();
				info.UseShellExecute = false;
				info.ErrorDialog = false;
				info.CreateNoWindow = true;
				process.StartInfo = info;
				process.Start();
				// Waiting in 500 ms slices keeps refreshing the marquee form while the converter
				// runs. The final parameterless wait completes the process's exit handling before
				// Close.
				do
				{
					if (!process.HasExited)
					{
						mFrm.Refresh();
					}
				}
				while (!process.WaitForExit(500));
				process.WaitForExit();
				process.Close();

				this.Cursor = Cursors.Default;
				mFrm.Close();

				gvClashTestResult.RowHeight = -1; //rowheight 초기화

				// Success is judged only by the output file existing; the converter's exit code is
				// not read.
				if (System.IO.File.Exists(strOutputPath))
				{
					if (bShowMessage)
					{
						if (Configuration.IsEnableMessagebox(PeldaNo.MESSAGEBOX_TYPES.CLASHTEST_EXPORTED))
						{
							// Yes opens the exported file, No opens its folder in Explorer, and
							// Cancel does nothing. The export still counts as successful in every
							// case.
							DialogResult ret_msg = MessageBox.Show(Util.ResourceManager.GetResource("MSG0015", "내보내기가 완료 되었습니다.") + "\r\n\r\n" + Util.ResourceManager.GetResource("MSG0016", "해당 파일을 열어 보시겠습니까?") + "\r\n\r\n" + Util.ResourceManager.GetResource("MSG0017", "[예] - 파일 열기") + "\r\n" + Util.ResourceManager.GetResource("MSG0018", "[아니오] - 해당 위치 열기"), Util.ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
							if (ret_msg == DialogResult.Yes)
							{
								System.Diagnostics.Process.Start(strOutputPath);
							}
							else if (ret_msg == DialogResult.No)
							{
								System.IO.FileInfo fileinfo = new System.IO.FileInfo(strOutputPath);
								System.Diagnostics.Process.Start("explorer", fileinfo.DirectoryName);
							}
							else
							{
								//ignore
							}
						}
					}
					result = true;
				}
				else
				{
					if (bShowMessage) if (Configuration.IsEnableMessagebox(PeldaNo.MESSAGEBOX_TYPES.CLASHTEST_EXPORTED)) MessageBox.Show(Util.ResourceManager.GetResource("MSG0019", "내보내기가 실패 하였습니다."), Util.ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (Exception ex)
			{
				gvClashTestResult.RowHeight = -1;
				this.Cursor = Cursors.Default;
				mFrm.Close();
				if (bShowMessage) if (Configuration.IsEnableMessagebox(PeldaNo.MESSAGEBOX_TYPES.CLASHTEST_EXPORTED)) MessageBox.Show(Util.ResourceManager.GetResource("MSG0020", "파일이 열려 있습니다."), Util.ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			// The temp XML file is deleted after both the success and the caught-failure paths.
			System.IO.File.Delete(tempfile);
			return result;
		}
		#endregion

	}
}
