/*
 * Exports the clash results listed in gvClashTestResult to a file. Two Excel methods build an XML
 * document from the rows marked IsExport, write it to a random file in the temp folder, run
 * eXportExcel.exe with a mode number, the XML path and the output path, and then check whether the
 * output file appeared. A third method writes the grid straight to CSV through DevExpress. When
 * HasSnapshotImage returns false, the Excel paths may first clear the rows' snapshot paths and
 * call ShowProgressBar and MakeDefaultSnapshot, so the paths written to the XML are read only
 * after that step. All three share a result dialog that can open the file or its folder, gated by
 * Configuration.IsEnableMessagebox.
 */
using System;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using PeldaNo;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Util;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using DevExpress.XtraGrid.Columns;

namespace Jalrirel.VIZZARD.Controls
{
    public partial class ClashResultControl : XtraUserControl
    {
        /// <summary>
        /// Returns true only when the output file exists after the converter has exited.
        /// bShowMessage suppresses every message box in the method, and task supplies the Summary
        /// element.
        /// </summary>
        public Boolean ExportExcelByOutProcess(string strOutputPath, ExportImageType imageType, bool bShowMessage, PeldaNo.ClashTaskVO task)
        {
            Boolean bResult = false;

            // A caller that passes a path skips this dialog. The snapshot step below can still
            // show FrmExportImage when imageType is Defuault.
            if (String.IsNullOrEmpty(strOutputPath))
            {
                SaveFileDialog objDlg = new SaveFileDialog();
                objDlg.Title = ResourceManager.GetResource("TXT0218", "내보내기");
                objDlg.RestoreDirectory = true;
                objDlg.Filter = Configuration.FileFilter.ClashTestResultExcelFileter;
                // Cancelling returns false before any snapshot, XML or temp-file work is done.
                if (objDlg.ShowDialog() != DialogResult.OK) return bResult;

                strOutputPath = objDlg.FileName;
            }

            // Snapshot preparation runs only when HasSnapshotImage returns false. Otherwise the
            // rows' existing snapshot paths go into the XML unchanged.
            if (!HasSnapshotImage())
            {
                // Defuault asks the user. Yes clears all four paths and then regenerates, No
                // regenerates without clearing, and any other dialog result skips regeneration
                // while the export still continues.
                if (imageType == ExportImageType.Defuault)
                {
                    FrmExportImage objDlgExportIamge = new FrmExportImage();
                    DialogResult result = objDlgExportIamge.ShowDialog();
                    if (result == DialogResult.Yes)
                    {
                        // Clearing covers every row whose handle GetFilerSotringList returns,
                        // including rows not marked IsExport, and it finishes before
                        // MakeDefaultSnapshot is called.
                        int[] nArr = GridViewUtil.GetFilerSotringList(gvClashTestResult);
                        for (int i = 0; i < nArr.Length; i++)
                        {
                            PeldaNo.ClashResultVO obj = (ClashResultVO)gvClashTestResult.GetRow(nArr[i]);
                            obj.SnapshotPath1 = string.Empty;
                            obj.SnapshotPath2 = string.Empty;
                            obj.SnapshotPath3 = string.Empty;
                            obj.SnapshotPath4 = string.Empty;
                        }

                        ShowProgressBar();
                        MakeDefaultSnapshot();
                    }
                    else if (result == DialogResult.No)
                    {
                        ShowProgressBar();
                        MakeDefaultSnapshot();
                    }
                }
                else if (imageType == ExportImageType.AllNewImage)
                {
                    int[] nArr = GridViewUtil.GetFilerSotringList(gvClashTestResult);
                    for (int i = 0; i < nArr.Length; i++)
                    {
                        PeldaNo.ClashResultVO obj = (ClashResultVO)gvClashTestResult.GetRow(nArr[i]);
                        obj.SnapshotPath1 = string.Empty;
                        obj.SnapshotPath2 = string.Empty;
                        obj.SnapshotPath3 = string.Empty;
                        obj.SnapshotPath4 = string.Empty;
                    }

                    ShowProgressBar();
                    MakeDefaultSnapshot();
                }
                else if (imageType == ExportImageType.EmptyImage)
                {
                    ShowProgressBar();
                    MakeDefaultSnapshot();
                }
            }

            //파일을 만들고... 
            //관련 정보들을 담고
            //외부 프로세스로 변환 한다음 만든 파일을 지운다.
            string filename = System.IO.Path.GetTempPath() + "\\" + System.IO.Path.GetRandomFileName();
            // The XML is built fully in memory and saved to the random temp file named above. That
            // file is deleted once the converter has run or failed.
            XmlDocument xDoc = new XmlDocument();
            XmlElement Root = xDoc.CreateElement("ClashResultExcelExport");
            // The document is empty here, so inserting after LastChild makes this element the
            // DocumentElement that the next line reads.
            xDoc.InsertAfter(Root, xDoc.LastChild);
            XmlNode RootNode = xDoc.DocumentElement;

            //Summary
            XmlElement summary = xDoc.CreateElement("Summary");
            XmlNode summaryNode = RootNode.InsertAfter(summary, RootNode.LastChild);
            summary.SetAttribute("ClashName", task.Title);
            // CtType is cast to UInt16 so the attribute holds the numeric value rather than the
            // enum member name.
            summary.SetAttribute("ClashType", Convert.ToString((UInt16)task.CtType));

            //Group1
            string strGroup1 = string.Empty;
            // Worked cases: no fixed nodes gives an empty string, and one node gives its name.
            // Three nodes give the first name followed by " 외2", because the suffix number is
            // Count minus one.
            if (task.FixedGroupNodes.Count == 1)
            {
                strGroup1 = task.FixedGroupNodes[0].NodeName;
            }
            else if (task.FixedGroupNodes.Count > 1)
            {
                strGroup1 = task.FixedGroupNodes[0].NodeName + string.Format(" 외{0}", (task.FixedGroupNodes.Count - 1));
            }
            summary.SetAttribute("Group1", strGroup1);

            //Group2
            string strGroup2 = string.Empty;
            // Group2 follows the same rule as Group1, applied to MovingGroupNodes.
            if (task.MovingGroupNodes.Count == 1)
            {
                strGroup2 = task.MovingGroupNodes[0].NodeName;
            }
            else if (task.MovingGroupNodes.Count > 1)
            {
                strGroup2 = task.MovingGroupNodes[0].NodeName + string.Format(" 외{0}", (task.MovingGroupNodes.Count - 1));
            }
            summary.SetAttribute("Group2", strGroup2);
            // Booleans are written as "True" or "False". The tolerances use ToString() with no
            // format, so their decimal separator follows the current culture.
            summary.SetAttribute("bRange", task.bRange.ToString());
            summary.SetAttribute("bClearance", task.bClearance.ToString());
            summary.SetAttribute("bPenet", task.bPenet.ToString());
            summary.SetAttribute("ContractTolerance", task.ContractTolerance.ToString());
            summary.SetAttribute("RangeTolerance", task.RangeTolerance.ToString());
            summary.SetAttribute("ClearanceTolerance", task.ClearanceTolerance.ToString());

            // This first pass only counts rows marked IsExport. TotalCount therefore equals the
            // number of ClashResult elements the second pass writes, as long as IsExport does not
            // change in between.
            int nResultCount = 0;
            int[] indexArray = GridViewUtil.GetFilerSotringList(gvClashTestResult);
            for (int i = 0; i < indexArray.Length; i++)
            {
                PeldaNo.ClashResultVO clashResult = (ClashResultVO)gvClashTestResult.GetRow(indexArray[i]);
                if (!clashResult.IsExport) continue;

                nResultCount++;
            }
            summary.SetAttribute("TotalCount", nResultCount.ToString());
            // TestTime is nullable. A missing value becomes an empty attribute rather than leaving
            // the attribute out, so the converter always finds the key.
            if (task.TestTime != null)
                summary.SetAttribute("TestTime", task.TestTime.Value.ToString("yyyy-MM-dd HH:mm"));
            else
                summary.SetAttribute("TestTime", string.Empty);
            summary.SetAttribute("MachineName", task.MachineName);
            summary.SetAttribute("UserName", task.UserName);

            //Nodes
            XmlElement clashResults = xDoc.CreateElement("ClashResults");
            XmlNode clashResultsNode = RootNode.InsertAfter(clashResults, RootNode.LastChild);

            // The index list is fetched again, and one ClashResult element is written per IsExport
            // row in the order the list gives.
            indexArray = GridViewUtil.GetFilerSotringList(gvClashTestResult);
            for (int i = 0; i < indexArray.Length; i++)
            {
                PeldaNo.ClashResultVO clashResult = (ClashResultVO)gvClashTestResult.GetRow(indexArray[i]);
                if (!clashResult.IsExport) continue;

                XmlElement clashResultElement = xDoc.CreateElement("ClashResult");
                clashResultElement.SetAttribute("NodeAName", clashResult.NodeAName);
                clashResultElement.SetAttribute("NodeBName", clashResult.NodeBName);
                // The flag is turned into text with enumUtil here, whereas the compare-list export
                // writes CompareStr in this same attribute.
                clashResultElement.SetAttribute("ResultFlag", enumUtil.GetStrClashResultFlag(clashResult.ResultFlag));
                clashResultElement.SetAttribute("ResultType", enumUtil.GetStrClashResultType(clashResult.ResultType));
                // Distance always has two decimals: 3.456 becomes "3.46" and 2 becomes "2.00",
                // with the culture's decimal separator.
                clashResultElement.SetAttribute("Distance", clashResult.Distance.ToString("0.00"));
                clashResultElement.SetAttribute("strX", clashResult.strX);
                clashResultElement.SetAttribute("strY", clashResult.strY);
                clashResultElement.SetAttribute("strZ", clashResult.strZ);
                // The frame coordinates are written only when IsFrameLocation is true. Otherwise
                // those three attributes are absent rather than empty.
                if (clashResult.IsFrameLocation)
                {
                    clashResultElement.SetAttribute("strFrameX", clashResult.strFrameX);
                    clashResultElement.SetAttribute("strFrameY", clashResult.strFrameY);
                    clashResultElement.SetAttribute("strFrameZ", clashResult.strFrameZ);
                }
                clashResultElement.SetAttribute("SnapshotPath1", clashResult.SnapshotPath1);
                clashResultElement.SetAttribute("SnapshotPath2", clashResult.SnapshotPath2);
                clashResultElement.SetAttribute("SnapshotPath3", clashResult.SnapshotPath3);
                clashResultElement.SetAttribute("SnapshotPath4", clashResult.SnapshotPath4);
                clashResultElement.SetAttribute("Comment", clashResult.Comment);
                // Appending after the current last child keeps the elements in the same order as
                // the index list.
                clashResultsNode.InsertAfter(clashResultElement, clashResultsNode.LastChild);
            }

            // SetResouce receives the finished document and root, and runs only when language use
            // is on and resources are loaded.
            if (ResourceManager.UseLanguage && ResourceManager.IsLoaded)
                SetResouce(xDoc, RootNode);

            // The writer is closed before the converter starts, so the temp file is complete and
            // released by the time the other process reads it.
            XmlTextWriter writer = new XmlTextWriter(filename, null);
            writer.Formatting = System.Xml.Formatting.Indented;
            xDoc.Save(writer);
            writer.Flush();
            writer.Close();

            // The marquee is created before the try block so that the catch block can close it as
            // well.
            FrmMarguee marquee = new FrmMarguee(ResourceManager.GetResource("TXT0042", "Excel 출력")+"...");
            marquee.TopMost = true;
            try
            {
                marquee.Show();
                this.Cursor = Cursors.WaitCursor;
                // Sleep(0) only gives up the rest of the current time slice before the converter
                // is launched.
                System.Threading.Thread.Sleep(0);

                // The converter is found by its bare file name. The arguments are the mode (1
                // here), then the quoted temp XML path and the quoted output path.
                System.Diagnostics.ProcessStartInfo proInfo = new System.Diagnostics.ProcessStartInfo("eXportExcel.exe");

                //1. eXport Excel Export 기능
                //2. eXport Excel Batch 기능
                proInfo.Arguments = string.Format(" 1 \"" + filename + "\" \"" + strOutputPath + "\"");

                System.Diagnostics.Process pro = new System.Diagnostics.Process();
                // CreateNoWindow only has an effect when UseShellExecute is false, so both
                // settings are needed to keep the converter's console hidden.
                proInfo.UseShellExecute = false;
                proInfo.ErrorDialog = false;
                proInfo.CreateNoWindow = true; 
                pro.StartInfo = proInfo;
                pro.Start();

                // The UI thread is blocked here, so each WaitForExit(500) timeout is followed by a
                // marquee repaint. A converter that runs for about three seconds gives roughly six
                // passes.
                do
                {
                    if (pro.HasExited == false)
                    {
                        marquee.Refresh();
                    }
                } while (!pro.WaitForExit(500));
                // Once the timed wait has reported exit, the parameterless wait returns
                // immediately. Close then releases the process handle.
                pro.WaitForExit();
                pro.Close();

                // The cursor is reset and the topmost marquee closed before any message box
                // appears.
                this.Cursor = Cursors.Default;
                marquee.Close();

                // row의 높이를 0이 되므로 다시 초기화 해줌
                gvClashTestResult.RowHeight = -1;

                // Success is judged only by the output file existing; the converter's exit code is
                // never read.
                if (System.IO.File.Exists(strOutputPath))
                {
                    if (bShowMessage)
                    {
                        // Yes opens the file with its default shell handler, No opens Explorer on
                        // the containing folder, and Cancel does nothing. The result is true
                        // whichever way this goes.
                        if (Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.CLASHTEST_EXPORTED))
                        {
                            DialogResult rs = MessageBox.Show(ResourceManager.GetResource("MSG0015", "내보내기가 완료 되었습니다.") 
                                + "\r\n\r\n" + ResourceManager.GetResource("MSG0016", "해당 파일을 열어 보시겠습니까?") 
                                + "\r\n\r\n" + ResourceManager.GetResource("MSG0017", "[예] - 파일 열기")
                                + "\r\n" + ResourceManager.GetResource("MSG0018", "[아니오] - 해당 위치 열기"), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                            if (rs == DialogResult.Yes)
                            {
                                System.Diagnostics.Process.Start(strOutputPath);
                            }
                            else if (rs == DialogResult.No)
                            {
                                FileInfo info = new FileInfo(strOutputPath);
                                System.Diagnostics.Process.Start("explorer", info.DirectoryName);
                            }
                            else
                            {
                                //닫기
                            }
                        }
                    }
                    bResult = true;
                }
                else
                {
                    // The failure message uses the same two gates as the success dialog, and the
                    // method returns false.
                    if (bShowMessage) if (Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.CLASHTEST_EXPORTED)) MessageBox.Show(ResourceManager.GetResource("MSG0019", "내보내기가 실패 하였습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                // row의 높이를 0이 되므로 다시 초기화 해줌
                gvClashTestResult.RowHeight = -1;
                // Any exception from starting or waiting on the converter lands here. The same UI
                // state is restored, the MSG0020 text is shown for every exception type, and
                // bResult stays false.
                this.Cursor = Cursors.Default;
                marquee.Close();
                if (bShowMessage) if (Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.CLASHTEST_EXPORTED)) MessageBox.Show(ResourceManager.GetResource("MSG0020", "파일이 열려 있습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Both the success path and the caught-exception path reach this line, so the temp XML
            // is removed either way.
            System.IO.File.Delete(filename);
            // The cursor is reset once more here because both the try and catch paths end at this
            // point.
            this.Cursor = Cursors.Default;

            return bResult;
        }

        /// <summary>
        /// Compare-list variant. It always asks for the output path, always uses the FrmExportImage
        /// prompt, writes no Summary element, passes mode 3, and returns nothing, so its messages
        /// are gated only by Configuration.
        /// </summary>
        public void ExportExcelByOutProcessCompareList()
        {
            SaveFileDialog objDlg = new SaveFileDialog();
            objDlg.Title = ResourceManager.GetResource("TXT0218", "내보내기");
            objDlg.RestoreDirectory = true;
            objDlg.Filter = Configuration.FileFilter.ClashTestResultExcelFileter;
            if (objDlg.ShowDialog() != DialogResult.OK) return;

            // This follows the same Yes, No and other rules as the Defuault branch of
            // ExportExcelByOutProcess.
            if (!HasSnapshotImage())
            {
                FrmExportImage objDlgExportIamge = new FrmExportImage();
                DialogResult result = objDlgExportIamge.ShowDialog();
                if (result == DialogResult.Yes)
                {
                    int[] nArr = GridViewUtil.GetFilerSotringList(gvClashTestResult);
                    for (int i = 0; i < nArr.Length; i++)
                    {
                        PeldaNo.ClashResultVO obj = (ClashResultVO)gvClashTestResult.GetRow(nArr[i]);
                        obj.SnapshotPath1 = string.Empty;
                        obj.SnapshotPath2 = string.Empty;
                        obj.SnapshotPath3 = string.Empty;
                        obj.SnapshotPath4 = string.Empty;
                    }

                    ShowProgressBar();
                    MakeDefaultSnapshot();
                }
                else if (result == DialogResult.No)
                {
                    ShowProgressBar();
                    MakeDefaultSnapshot();
                }
            }

            //파일을 만들고... 
            //관련 정보들을 담고
            //외부 프로세스로 변환 한다음 만든 파일을 지운다.
            string filename = System.IO.Path.GetTempPath() + "\\" + System.IO.Path.GetRandomFileName();
            // The root here gets only a ClashResults child, so the converter in mode 3 receives no
            // summary data.
            XmlDocument xDoc = new XmlDocument();
            XmlElement Root = xDoc.CreateElement("ClashResultExcelExport");
            xDoc.InsertAfter(Root, xDoc.LastChild);
            XmlNode RootNode = xDoc.DocumentElement;

            //Nodes
            XmlElement clashResults = xDoc.CreateElement("ClashResults");
            XmlNode clashResultsNode = RootNode.InsertAfter(clashResults, RootNode.LastChild);

            // A single pass is enough because no TotalCount attribute is written. Rows not marked
            // IsExport are skipped.
            int[] indexArray = GridViewUtil.GetFilerSotringList(gvClashTestResult);
            for (int i = 0; i < indexArray.Length; i++)
            {
                PeldaNo.ClashResultVO clashResult = (ClashResultVO)gvClashTestResult.GetRow(indexArray[i]);
                if (!clashResult.IsExport) continue;

                XmlElement clashResultElement = xDoc.CreateElement("ClashResult");
                clashResultElement.SetAttribute("NodeAName", clashResult.NodeAName);
                clashResultElement.SetAttribute("NodeBName", clashResult.NodeBName);
                // CompareStr takes the place of the enumUtil flag text, while ResultType is still
                // converted through enumUtil.
                clashResultElement.SetAttribute("ResultFlag", clashResult.CompareStr);
                clashResultElement.SetAttribute("ResultType", enumUtil.GetStrClashResultType(clashResult.ResultType));
                clashResultElement.SetAttribute("Distance", clashResult.Distance.ToString("0.00"));
                clashResultElement.SetAttribute("strX", clashResult.strX);
                clashResultElement.SetAttribute("strY", clashResult.strY);
                clashResultElement.SetAttribute("strZ", clashResult.strZ);
                if (clashResult.IsFrameLocation)
                {
                    clashResultElement.SetAttribute("strFrameX", clashResult.strFrameX);
                    clashResultElement.SetAttribute("strFrameY", clashResult.strFrameY);
                    clashResultElement.SetAttribute("strFrameZ", clashResult.strFrameZ);
                }
                clashResultElement.SetAttribute("SnapshotPath1", clashResult.SnapshotPath1);
                clashResultElement.SetAttribute("SnapshotPath2", clashResult.SnapshotPath2);
                clashResultElement.SetAttribute("SnapshotPath3", clashResult.SnapshotPath3);
                clashResultElement.SetAttribute("SnapshotPath4", clashResult.SnapshotPath4);
                clashResultElement.SetAttribute("Comment", clashResult.Comment);
                // CompareFlag is cast to int so the attribute holds its numeric value rather than
                // the enum member name.
                clashResultElement.SetAttribute("CompareFlag", Convert.ToString((int)clashResult.CompareFlag));

                clashResultsNode.InsertAfter(clashResultElement, clashResultsNode.LastChild);
            }

            if (ResourceManager.UseLanguage && ResourceManager.IsLoaded)
                SetResouce(xDoc, RootNode);

            XmlTextWriter writer = new XmlTextWriter(filename, null);
            writer.Formatting = System.Xml.Formatting.Indented;
            xDoc.Save(writer);
            writer.Flush();
            writer.Close();

            FrmMarguee marquee = new FrmMarguee(ResourceManager.GetResource("TXT0042", "Excel 출력")+ "...");
            marquee.TopMost = true;
            try
            {
                marquee.Show();
                this.Cursor = Cursors.WaitCursor;
                System.Threading.Thread.Sleep(0);

                System.Diagnostics.ProcessStartInfo proInfo = new System.Diagnostics.ProcessStartInfo("eXportExcel.exe");
                // Mode 3 is passed along with the temp XML path and the path chosen in the save
                // dialog, both quoted.
                proInfo.Arguments = string.Format(" 3 \"" + filename + "\" \"" + objDlg.FileName + "\"");

                System.Diagnostics.Process pro = new System.Diagnostics.Process();
                proInfo.UseShellExecute = false;
                proInfo.ErrorDialog = false;
                proInfo.CreateNoWindow = true;
                pro.StartInfo = proInfo;
                pro.Start();

                // This uses the same 500 ms polling as the single export, keeping the marquee
                // repainted while the UI thread waits.
                do
                {
                    if (pro.HasExited == false)
                    {
                        marquee.Refresh();
                    }
                } while (!pro.WaitForExit(500));
                pro.WaitForExit();
                pro.Close();

                this.Cursor = Cursors.Default;
                marquee.Close();

                // row의 높이를 0이 되므로 다시 초기화 해줌
                gvClashTestResult.RowHeight = -1;

                // As in the single export, only the existence of the chosen file is checked to
                // decide between the success and failure messages.
                if (System.IO.File.Exists(objDlg.FileName))
                {
                    if (Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.CLASHTEST_EXPORTED))
                    {
                        DialogResult rs = MessageBox.Show(ResourceManager.GetResource("MSG0015", "내보내기가 완료 되었습니다.")
                            + "\r\n\r\n" + ResourceManager.GetResource("MSG0016", "해당 파일을 열어 보시겠습니까?")
                            + "\r\n\r\n" + ResourceManager.GetResource("MSG0017", "[예] - 파일 열기")
                            + "\r\n" + ResourceManager.GetResource("MSG0018", "[아니오] - 해당 위치 열기"), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                        if (rs == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(objDlg.FileName);
                        }
                        else if (rs == DialogResult.No)
                        {
                            FileInfo info = new FileInfo(objDlg.FileName);
                            System.Diagnostics.Process.Start("explorer", info.DirectoryName);
                        }
                        else
                        {
                            //닫기
                        }
                    }
                }
                else
                {
                    if (Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.CLASHTEST_EXPORTED)) MessageBox.Show(ResourceManager.GetResource("MSG0019", "내보내기가 실패 하였습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                // row의 높이를 0이 되므로 다시 초기화 해줌
                gvClashTestResult.RowHeight = -1;
                this.Cursor = Cursors.Default;
                marquee.Close();
                // Any exception gets the MSG0020 text after the grid row height, cursor and
                // marquee are restored.
                if (Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.CLASHTEST_EXPORTED)) MessageBox.Show(ResourceManager.GetResource("MSG0020", "파일이 열려 있습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The temp XML is deleted after both the success and caught-failure paths. The cursor
            // has already been reset in each of them.
            System.IO.File.Delete(filename);
        }

        /// <summary>
        /// Exports the grid straight through DevExpress, with no XML, external process or snapshot
        /// step. Cancelling the dialog returns before any column is touched.
        /// </summary>
        public void ExportCSV()
        {
            SaveFileDialog objDlg = new SaveFileDialog();
            objDlg.Title = ResourceManager.GetResource("TXT0218", "내보내기");
            objDlg.RestoreDirectory = true;
            objDlg.Filter = Configuration.FileFilter.ClashTestResultCsvFilter;
            if (objDlg.ShowDialog() != DialogResult.OK) return;

            // IsSnapshot 컬럼 감추기
            gcClashTestResultIsSnapshot1.Visible = false;
            // The IsSnapshot columns are hidden only for the duration of ExportToCsv and made
            // visible again on both the success and exception paths.
            gcClashTestResultIsSnapshot2.Visible = false;
            gcClashTestResultIsSnapshot3.Visible = false;
                        
            try
            {
                DevExpress.XtraPrinting.CsvExportOptions options = new DevExpress.XtraPrinting.CsvExportOptions();
                // Text mode writes the cells' display text rather than their underlying values.
                options.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                this.gcClashTestResult.ExportToCsv(objDlg.FileName, options);
                // IsSnapshot 컬럼 보이기
                gcClashTestResultComment.Visible = false;
                // Comment is hidden and shown again just before the snapshot columns are restored.
                // The catch block repeats the same sequence so both paths restore the columns the
                // same way.
                gcClashTestResultComment.Visible = true;
                gcClashTestResultIsSnapshot3.Visible = true;
                gcClashTestResultIsSnapshot2.Visible = true;
                gcClashTestResultIsSnapshot1.Visible = true;

                // The columns are already restored at this point. Success is judged only by the
                // chosen file existing, and the following dialog works like the Excel exports.
                if (System.IO.File.Exists(objDlg.FileName))
                {
                    if (Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.CLASHTEST_EXPORTED))
                    {
                        DialogResult rs = MessageBox.Show(ResourceManager.GetResource("MSG0015", "내보내기가 완료 되었습니다.")
                            + "\r\n\r\n" + ResourceManager.GetResource("MSG0016", "해당 파일을 열어 보시겠습니까?")
                            + "\r\n\r\n" + ResourceManager.GetResource("MSG0017", "[예] - 파일 열기")
                            + "\r\n" + ResourceManager.GetResource("MSG0018", "[아니오] - 해당 위치 열기"), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                        if (rs == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(objDlg.FileName);
                        }
                        else if (rs == DialogResult.No)
                        {
                            FileInfo info = new FileInfo(objDlg.FileName);
                            System.Diagnostics.Process.Start("explorer", info.DirectoryName);
                        }
                        else
                        {
                            //닫기
                        }
                    }
                }
                else
                {
                    // The failure message appears only when message boxes of this type are
                    // enabled, and the method simply returns afterwards.
                    if (Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.CLASHTEST_EXPORTED)) MessageBox.Show(ResourceManager.GetResource("MSG0019", "내보내기가 실패 하였습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                // IsSnapshot 컬럼 보이기
                gcClashTestResultComment.Visible = false;
                // On any exception the columns are restored in the same order as the success path,
                // and the MSG0020 text is shown whatever the cause was.
                gcClashTestResultComment.Visible = true;
                gcClashTestResultIsSnapshot3.Visible = true;
                gcClashTestResultIsSnapshot2.Visible = true;
                gcClashTestResultIsSnapshot1.Visible = true;
                if (Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.CLASHTEST_EXPORTED)) MessageBox.Show(ResourceManager.GetResource("MSG0020", "파일이 열려 있습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
