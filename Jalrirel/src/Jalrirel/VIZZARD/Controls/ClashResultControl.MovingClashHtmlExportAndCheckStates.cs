/*
 * Exports clash test results to HTML, writing one report per clash task, and lets callers set or
 * read four check boxes without running their change handlers. The export uses the result grid as
 * a work area. For each task it binds the task's results to the grid, reads the visible rows in
 * their filtered and sorted order, copies the rows' snapshot images into a folder next to the
 * report, and writes the report to the base path with the task title appended. It runs two passes
 * over the task list: the first counts rows for the progress bar and the second builds the files,
 * and both bind each task the same way. The XML helpers add an element that lists resource keys
 * with their values from ResourceManager.
 */
using AxVIZCore3DLib;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using PeldaNo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Jalrirel.VIZZARD.Controls
{
  public partial class ClashResultControl : XtraUserControl
  {
    /// <summary>
    /// Exports each task in list to its own HTML file and returns true only when no exported row
    /// failed and the last task's file exists. An empty strOutputPath opens a save dialog, and a
    /// dialog Cancel returns false at once. bAssembly binds each task's results through
    /// ClashDataAssemblyMapping instead of the raw list. A message box appears only when
    /// bShowMessage is true and the CLASHTEST_EXPORTED message type is enabled in Configuration.
    /// </summary>
    public bool ExportHTMLMovingClashTest(string strOutputPath, ExportImageType imageType, bool bShowMessage, List<ClashTaskVO> list, bool bAssembly)
    {
      bool exported = false;
      // The grid's data source from before the export is kept here. At the end, only its row count
      // is read, to decide whether the 3D view is reset.
      object dataSource = this.gcClashTestResult.DataSource;
      // While the export rebinds and walks the grid, the focus handler is detached so it does not
      // run. The handler is attached again before both of the method's return statements.
      this.gvClashTestResult.FocusedRowChanged -= new FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
      this.SetColumnFilterInfo();
      if (string.IsNullOrEmpty(strOutputPath))
      {
        SaveFileDialog saveFileDialog = new SaveFileDialog();
        saveFileDialog.Title = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0218", "내보내기");
        saveFileDialog.RestoreDirectory = true;
        saveFileDialog.Filter = Jalrirel.VIZZARD.Configuration.FileFilter.ClashTestResultHTMLFileter;
        // The overwrite prompt is off because the chosen file is never written under its own name.
        // It serves only as the base name, and each report gets the task title appended before its
        // extension.
        saveFileDialog.OverwritePrompt = false;
        if (saveFileDialog.ShowDialog() != DialogResult.OK)
        {
          this.gvClashTestResult.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
          return exported;
        }
        // This notice comes before the path is taken from the dialog, and it depends on the same
        // two message conditions as the end-of-export messages.
        if (bShowMessage && Jalrirel.VIZZARD.Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.CLASHTEST_EXPORTED))
          MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0021", "이동그룹 정보가 추가된 파일명으로 저장 됩니다."));
        strOutputPath = saveFileDialog.FileName;
      }
      bool skipImages = false;
      // Set when a row of any task throws and is left out, so the export is not reported as done.
      bool rowFailed = false;
      // Sums the visible rows of every task so that one progress bar covers the whole export. For
      // example, two tasks showing 3 and 5 rows give a maximum of 8.
      int totalRowCount = 0;
      for (int index = 0; index < list.Count; ++index)
      {
        ClashTaskVO clashTaskVo = list[index];
        // The exception manager supplies this task's result list. The same call is repeated in the
        // second pass so both passes bind equal data.
        List<ClashResultVO> results = DataManager.ClashTestExceptionManager.GetList(clashTaskVo.Index, clashTaskVo.TranslationID, clashTaskVo.ResultList);
        if (bAssembly)
        {
          this.gcClashTestResult.DataSource = this.ClashDataAssemblyMapping(results);
        }
        else
        {
          // On the raw-list path, the flag and type display strings are filled before binding,
          // because the grid shows these string properties.
          for (int resultIndex = 0; resultIndex < results.Count; ++resultIndex)
          {
            results[resultIndex].ResultFlagString = enumUtil.GetStrClashResultFlag(results[resultIndex].ResultFlag);
            results[resultIndex].ResultTypeString = enumUtil.GetStrClashResultType(results[resultIndex].ResultType);
          }
          this.gcClashTestResult.DataSource = results;
        }
        // Image creation is turned off when all four export image options are NONE. The test does
        // not depend on the task, so every iteration gives the same result.
        if (Jalrirel.VIZZARD.Configuration.ClashTestOption.ResultExportImage1 == CLASHRESULT_EXPORTTYPE.NONE && Jalrirel.VIZZARD.Configuration.ClashTestOption.ResultExportImage2 == CLASHRESULT_EXPORTTYPE.NONE && (Jalrirel.VIZZARD.Configuration.ClashTestOption.ResultExportImage3 == CLASHRESULT_EXPORTTYPE.NONE && Jalrirel.VIZZARD.Configuration.ClashTestOption.ResultExportImage4 == CLASHRESULT_EXPORTTYPE.NONE))
          skipImages = true;
        // GetFilerSotringList returns the row handles left after the grid's filter and sort. Only
        // their count is used here.
        totalRowCount += new List<int>(GridViewUtil.GetFilerSotringList(this.gvClashTestResult)).Count;
      }
      DialogResult dialogResult = DialogResult.None;
      if (!skipImages)
      {
        // Default asks the user, and Cancel there skips images. AllNewImage maps to Yes, EmptyImage
        // to No, and any other value skips images.
        switch (imageType)
        {
          case ExportImageType.Defuault:
            dialogResult = new FrmExportImage().ShowDialog();
            if (dialogResult == DialogResult.Cancel)
            {
              skipImages = true;
              break;
            }
            break;
          case ExportImageType.AllNewImage:
            dialogResult = DialogResult.Yes;
            break;
          case ExportImageType.EmptyImage:
            dialogResult = DialogResult.No;
            break;
          default:
            dialogResult = DialogResult.Cancel;
            skipImages = true;
            break;
        }
      }
      // The wait cursor is set after any dialog has closed, so it covers only the file work.
      this.Cursor = Cursors.WaitCursor;
      // Snapshot size comes from the options. Release at the end runs under the same skipImages test, so the
      // set and release stay paired.
      if (!skipImages)
        IVIZZARD.SetOpenGLMemBufferMode(this.vizcore, Jalrirel.VIZZARD.Configuration.ClashTestOption.SnapShotWidth, Jalrirel.VIZZARD.Configuration.ClashTestOption.SnapShotHeight);
      string writePath = string.Empty;
      // The second pass binds each task exactly as the first pass did. The row handles read below
      // are therefore the same rows that were counted.
      for (int index = 0; index < list.Count; ++index)
      {
        ClashTaskVO clashTaskVo = list[index];
        List<ClashResultVO> results = DataManager.ClashTestExceptionManager.GetList(clashTaskVo.Index, clashTaskVo.TranslationID, clashTaskVo.ResultList);
        if (bAssembly)
        {
          this.gcClashTestResult.DataSource = this.ClashDataAssemblyMapping(results);
        }
        else
        {
          for (int resultIndex = 0; resultIndex < results.Count; ++resultIndex)
          {
            results[resultIndex].ResultFlagString = enumUtil.GetStrClashResultFlag(results[resultIndex].ResultFlag);
            results[resultIndex].ResultTypeString = enumUtil.GetStrClashResultType(results[resultIndex].ResultType);
          }
          this.gcClashTestResult.DataSource = results;
        }
        if (!skipImages)
        {
          // The progress window is created once, on the first task that makes images, with the
          // total count from the first pass as its range. Later tasks only change its caption, so
          // the bar runs on across tasks instead of restarting.
          if (this.progress == null || !this.progress.Visible)
          {
            this.progress = new Jalrirel.VIZZARD.Dialogs.frmProgress(string.Format("{0} {1}", clashTaskVo.Title, Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0021", "간섭결과 이미지 생성")));
            this.progress.TopMost = true;
            this.progress.InitProgressBar(0, totalRowCount);
            this.progress.Show();
          }
          else
            this.progress.Text = string.Format("{0} {1}", clashTaskVo.Title, Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0021", "간섭결과 이미지 생성"));
          // Only Yes, from FrmExportImage or AllNewImage, clears all four snapshot paths of every
          // visible row before MakeDefaultSnapshot runs.
          if (dialogResult == DialogResult.Yes)
          {
            foreach (int rowHandle in GridViewUtil.GetFilerSotringList(this.gvClashTestResult))
            {
              ClashResultVO row = (ClashResultVO) this.gvClashTestResult.GetRow(rowHandle);
              row.SnapshotPath1 = string.Empty;
              row.SnapshotPath2 = string.Empty;
              row.SnapshotPath3 = string.Empty;
              row.SnapshotPath4 = string.Empty;
            }
          }
          // Snapshots are made per task after the optional clearing, while the grid is bound to
          // this task's rows.
          this.MakeDefaultSnapshot(true);
        }
        // The task's check type picks the label and the group lines shown in the report header. A
        // CtType value not listed leaves both strings empty.
        string checkTypeName = string.Empty;
        string groupLines = string.Empty;
        // The numbered label for single-group types is this text with "1" or "2" appended. The
        // moving branch reloads it and uses it without a number.
        string fixedGroupLabel = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0044", "고정그룹");
        switch (clashTaskVo.CtType)
        {
          case CtType.CtTypeSelf:
            checkTypeName = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0045", "모델검사");
            groupLines = "<span class=\"name\">{0}</span><span class=\"value\">{1}</span><span class=\"namevaluepair\"></span>";
            int nodeCount = clashTaskVo.FixedGroupNodes.Count;
            string othersText = string.Empty;
            // When a group has more than one node, only the first node's name is printed, followed
            // by the TXT0041 text and the number of remaining nodes. With 3 nodes, the format "
            // {1}{0}" gives a space, the label, then "2".
            if (nodeCount > 1)
              othersText = string.Format(" {1}{0}", (nodeCount - 1), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0041", "외"));
            // The first node of FixedGroupNodes is always read here, so the group list must hold
            // at least one node. An empty list throws before the report is written.
            groupLines = string.Format(groupLines, (fixedGroupLabel + "1"), (ClashResultControl.EncodeHtml(clashTaskVo.FixedGroupNodes[0].NodeName) + othersText));
            break;
          case CtType.CtTypeSelGroup:
            checkTypeName = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0046", "장비검사");
            groupLines = "<span class=\"name\">{0}</span><span class=\"value\">{1}</span><span class=\"namevaluepair\"></span>";
            int selectedCount = clashTaskVo.FixedGroupNodes.Count;
            string selectedOthersText = string.Empty;
            if (selectedCount > 1)
              selectedOthersText = string.Format(" {1}{0}", (selectedCount - 1), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0041", "외"));
            groupLines = string.Format(groupLines, (fixedGroupLabel + "1"), (ClashResultControl.EncodeHtml(clashTaskVo.FixedGroupNodes[0].NodeName) + selectedOthersText));
            break;
          case CtType.CtTypeG2G:
            checkTypeName = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0047", "그룹검사");
            // Group checks print two name/value pairs, one for the fixed node list and one for the
            // moving node list, numbered 1 and 2.
            groupLines = "<span class=\"name\">{0}</span><span class=\"value\">{1}</span><span class=\"namevaluepair\"></span>\r\n<span class=\"name\">{2}</span><span class=\"value\">{3}</span><span class=\"namevaluepair\"></span>";
            int group1Count = clashTaskVo.FixedGroupNodes.Count;
            int group2Count = clashTaskVo.MovingGroupNodes.Count;
            string group1OthersText = string.Empty;
            string group2OthersText = string.Empty;
            if (group1Count > 1)
              group1OthersText = string.Format(" {1}{0}", (group1Count - 1), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0041", "외"));
            if (group2Count > 1)
              group2OthersText = string.Format(" {1}{0}", (group2Count - 1), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0041", "외"));
            // Both lists are indexed at 0, so each of the two groups needs at least one node.
            groupLines = string.Format(groupLines, (fixedGroupLabel + "1"), (ClashResultControl.EncodeHtml(clashTaskVo.FixedGroupNodes[0].NodeName) + group1OthersText), (fixedGroupLabel + "2"), (ClashResultControl.EncodeHtml(clashTaskVo.MovingGroupNodes[0].NodeName) + group2OthersText));
            break;
          case CtType.CtTypeMoving:
            checkTypeName = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0010", "이동검사");
            groupLines = "<span class=\"name\">{0}</span><span class=\"value\">{1}</span><span class=\"namevaluepair\"></span>\r\n<span class=\"name\">{2}</span><span class=\"value\">{3}</span><span class=\"namevaluepair\"></span>";
            int fixedCount = clashTaskVo.FixedGroupNodes.Count;
            int movingCount = clashTaskVo.MovingGroupNodes.Count;
            string fixedOthersText = string.Empty;
            string movingOthersText = string.Empty;
            if (fixedCount > 1)
              fixedOthersText = string.Format(" {1}{0}", (fixedCount - 1), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0041", "외"));
            if (movingCount > 1)
              movingOthersText = string.Format(" {1}{0}", (movingCount - 1), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0041", "외"));
            fixedGroupLabel = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0044", "고정그룹");
            string movingGroupLabel = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0153", "이동그룹");
            // The moving check labels its two pairs with the fixed-group and moving-group texts,
            // not with numbered labels.
            groupLines = string.Format(groupLines, fixedGroupLabel, (ClashResultControl.EncodeHtml(clashTaskVo.FixedGroupNodes[0].NodeName) + fixedOthersText), movingGroupLabel, (ClashResultControl.EncodeHtml(clashTaskVo.MovingGroupNodes[0].NodeName) + movingOthersText));
            break;
        }
        // In the head template, {0} is the task title, {1} the check type name and {2} the style
        // block. The group lines are appended to this template before it is formatted at the end
        // of the task.
        string htmlHead = "<html>\r\n<head>\r\n<META http-equiv=\"Content-Type\" content=\"text/html\">\r\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">\r\n<title>Clashes</title>\r\n{2}\r\n</head>\r\n<body>\r\n<h1>Clashes</h1>\r\n<div class=\"animation\">\r\n<h3>{0}</h3>\r\n<span class=\"name\">" + Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0031", "검사종류") + "</span><span class=\"value\">{1}</span></br>";
        string toleranceLines = string.Empty;
        string clearanceLabel = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0285", "여유허용범위");
        string rangeLabel = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0048", "근접허용범위");
        string contactLabel = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0049", "접촉허용오차");
        // Only the tolerances whose flags are set appear. They follow a fixed order (clearance,
        // range, penetration) and are joined by newlines. For example, with only bClearance and
        // bPenet set, the clearance pair is followed by the contact pair.
        float clearanceTolerance = clashTaskVo.ClearanceTolerance;
        float rangeTolerance = clashTaskVo.RangeTolerance;
        float contractTolerance = clashTaskVo.ContractTolerance;
        if (clashTaskVo.bClearance)
        {
          string pairTemplate = "<span class=\"name\">{0}</span><span class=\"value\">{1}</span><span class=\"namevaluepair\"></span>";
          // A float placed into a format item is written in the general format of the current
          // culture, so the decimal separator follows the machine's settings.
          toleranceLines = !string.IsNullOrEmpty(toleranceLines) ? toleranceLines + "\n" + string.Format(pairTemplate, clearanceLabel, clearanceTolerance) : string.Format(pairTemplate, clearanceLabel, clearanceTolerance);
        }
        if (clashTaskVo.bRange)
        {
          string pairTemplate = "<span class=\"name\">{0}</span><span class=\"value\">{1}</span><span class=\"namevaluepair\"></span>";
          toleranceLines = !string.IsNullOrEmpty(toleranceLines) ? toleranceLines + "\n" + string.Format(pairTemplate, rangeLabel, rangeTolerance) : string.Format(pairTemplate, rangeLabel, rangeTolerance);
        }
        if (clashTaskVo.bPenet)
        {
          string pairTemplate = "<span class=\"name\">{0}</span><span class=\"value\">{1}</span><span class=\"namevaluepair\"></span>";
          toleranceLines = !string.IsNullOrEmpty(toleranceLines) ? toleranceLines + "\n" + string.Format(pairTemplate, contactLabel, contractTolerance) : string.Format(pairTemplate, contactLabel, contractTolerance);
        }
        // In the footer, {0} is the exported entry count with " ea", {1} the run information and
        // {2} the concatenated row blocks. The body and html closing tags are also here.
        string footerTemplate = "<span class=\"name\">" + Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0032", "전체 개수") + "</span><span class=\"value\">{0}</span><span class=\"namevaluepair\"></span>{1}\r\n{2}\r\n</div>\r\n</body></html>";
        string runInfoTemplate = "<span class=\"name\">{0}</span><span class=\"value\">{3}</span><span class=\"namevaluepair\"></span>\r\n<span class=\"name\">{1}</span><span class=\"value\">{4}</span><span class=\"namevaluepair\"></span>\r\n<span class=\"name\">{2}</span><span class=\"value\">{5}</span><span class=\"namevaluepair\"></span>";
        // The test time is printed as year-month-day and 24-hour time, or left empty when TestTime
        // has no value. The machine and user names are HTML-encoded.
        string runInfo = string.Format(runInfoTemplate, Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0050", "수행일자"), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0051", "장비명"), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0052", "사용자"), !clashTaskVo.TestTime.HasValue ? string.Empty : clashTaskVo.TestTime.Value.ToString("yyyy-MM-dd HH:mm"), ClashResultControl.EncodeHtml(clashTaskVo.MachineName), ClashResultControl.EncodeHtml(clashTaskVo.UserName));
        string styleBlock = "\r\n<style>\r\nbody { font-family: georgia, sans-serif; }\r\nh1, h2, h3, h4, h5 { font-family: arial,sans-serif; text-transform: capitalize; }\r\nspan.namevaluepair { display: block; }\r\nspan.name { width: 7em; color: blue; display: inline-block; }\r\nspan.lname {width: 7em; color: blue; display: inline; margin-left: 2em; }\r\nspan.value { color: black; display: inline; margin-left: 1em; }\r\ndiv.viewpoint { background-color: white; border: 1px solid black; margin: 1em; padding: 1em; }\r\ndiv.animation { background-color: silver; border: 1px solid black; margin: 1em; padding: 1em; }\r\ndiv.comment { background-color: rgb(255,255,204); border: 1px solid black; margin: 1em; padding: 1em; }\r\nimg { float: right; width: 9em; height: 9em; margin-right: 1em; }\r\nspan.camera { margin-left: 1em; float: left; }\r\nspan.camera span.namevaluepair span.name { width: 2em; display: inline-block; }\r\ndiv.spacer { clear: both; margin: 0px; padding: 0px; white-space: pre; }\r\n</style>";
        // Whether the report has a frame-location column depends only on the first bound row, and
        // that choice applies to the whole task. An empty list uses the shorter template.
        List<ClashResultVO> clashResultVoList = this.gvClashTestResult.DataSource as List<ClashResultVO>;
        bool useFrameTemplate = false;
        if (clashResultVoList.Count != 0)
          useFrameTemplate = clashResultVoList[0].IsFrameLocation;
        StringBuilder stringBuilder = new StringBuilder();
        string format = string.Empty;
        // The frame template has ten placeholders and adds the coordinate-system row at {6}. The
        // template below has nine, so the two AppendFormat calls must keep their argument lists in
        // step with these.
        if (useFrameTemplate)
          format = "<div class=\"viewpoint\">{0}\r\n<span class=\"name\">" + Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0033", "No") + "</span><span class=\"value\">{1}</span><span class=\"namevaluepair\"/>\r\n<span class=\"name\">" + Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0034", "상태") + "</span><span class=\"value\">{2}</span><span class=\"namevaluepair\"/>\r\n<span class=\"name\">" + Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0035", "타입") + "</span><span class=\"value\">{3}</span><span class=\"namevaluepair\"/>\r\n<span class=\"name\">" + Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0036", "거리") + "</span><span class=\"value\">{4}</span><span class=\"namevaluepair\"/>\r\n<span class=\"name\">" + Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0037", "위치") + "</span><span class=\"value\">{5}</span><span class=\"namevaluepair\"/>\r\n<span class=\"name\">" + Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0215", "좌표계") + "</span><span class=\"value\">{6}</span><span class=\"namevaluepair\"/>\r\n<span class=\"name\">" + Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0038", "항목1") + "</span><span class=\"value\">{7}</span><span class=\"namevaluepair\"/>\r\n<span class=\"name\">" + Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0039", "항목2") + "</span><span class=\"value\">{8}</span><span class=\"namevaluepair\"/>\r\n<span class=\"name\">" + Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0040", "비고") + "</span><span class=\"value\">{9}</span><span class=\"namevaluepair\"/>\r\n</div>";
        else
          format = "<div class=\"viewpoint\">{0}\r\n<span class=\"name\">" + Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0033", "No") + "</span><span class=\"value\">{1}</span><span class=\"namevaluepair\"/>\r\n<span class=\"name\">" + Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0034", "상태") + "</span><span class=\"value\">{2}</span><span class=\"namevaluepair\"/>\r\n<span class=\"name\">" + Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0035", "타입") + "</span><span class=\"value\">{3}</span><span class=\"namevaluepair\"/>\r\n<span class=\"name\">" + Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0036", "거리") + "</span><span class=\"value\">{4}</span><span class=\"namevaluepair\"/>\r\n<span class=\"name\">" + Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0037", "위치") + "</span><span class=\"value\">{5}</span><span class=\"namevaluepair\"/>\r\n<span class=\"name\">" + Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0038", "항목1") + "</span><span class=\"value\">{6}</span><span class=\"namevaluepair\"/>\r\n<span class=\"name\">" + Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0039", "항목2") + "</span><span class=\"value\">{7}</span><span class=\"namevaluepair\"/>\r\n<span class=\"name\">" + Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0040", "비고") + "</span><span class=\"value\">{8}</span><span class=\"namevaluepair\"/>\r\n</div>";
        // In the link template, {0} is the href, {1} the image source and {2} the title tooltip.
        // The href and the source both use the same copied image path.
        string imageLinkTemplate = "<a target=\"_blank\" href=\"{0}\" title=\"{2}\"><img src=\"{1}\"></a><span class=\"namevaluepair\"/>";
        // entryCount numbers only the rows marked IsExport, starting at 1. The number appears in
        // the No column and in the image file names. If rows 1 and 3 of three are exported, they
        // become entries 1 and 2.
        int entryCount = 0;
        int[] rowHandles = GridViewUtil.GetFilerSotringList(this.gvClashTestResult);
        for (int rowIndex = 0; rowIndex < rowHandles.Length; ++rowIndex)
        {
          ClashResultVO visibleRow = (ClashResultVO) this.gvClashTestResult.GetRow(rowHandles[rowIndex]);
          // Rows not marked IsExport are skipped completely. They get no number, copy no images
          // and add nothing to the report.
          if (visibleRow.IsExport)
          {
            try
            {
              ClashResultVO row = (ClashResultVO) this.gvClashTestResult.GetRow(rowHandles[rowIndex]);
              // The counter goes up before anything in the row can throw. A row that fails still
              // takes its number, and the following rows keep counting from there.
              ++entryCount;
              string imageLinks = string.Empty;
              // Images go into a folder named after the output file's base name, the task title
              // and "_Files". That folder is in the same directory as the report.
              string imagePrefix = string.Format("{0}{1}", Path.GetFileNameWithoutExtension(strOutputPath), clashTaskVo.Title);
              string directoryName = Path.GetDirectoryName(strOutputPath);
              string imageFolder = directoryName + "\\" + imagePrefix + "_Files";
              string imageFileName = string.Empty;
              string imagePath = string.Empty;
              // Snapshots are handled from 4 down to 1, so their links appear in the report in
              // that order. The folder is created only when a row has at least one snapshot flag
              // set.
              if (row.IsSnapshot4)
              {
                if (!Directory.Exists(imageFolder))
                  Directory.CreateDirectory(imageFolder);
                if (!string.IsNullOrEmpty(row.SnapshotPath4) && File.Exists(row.SnapshotPath4))
                {
                  imageFileName = imagePrefix + Convert.ToString(entryCount) + "_image4.jpg";
                  imagePath = imageFolder + "\\" + imageFileName;
                  // Copying with overwrite set means a repeated export to the same base name
                  // replaces the earlier images. This avoids an IOException for a file that
                  // already exists.
                  File.Copy(row.SnapshotPath4, imagePath, true);
                }
                imageLinks += string.Format(imageLinkTemplate, ClashResultControl.EncodeHtml(imagePath), ClashResultControl.EncodeHtml(imagePath), ClashResultControl.EncodeHtml(imageFileName));
              }
              if (row.IsSnapshot3)
              {
                if (!Directory.Exists(imageFolder))
                  Directory.CreateDirectory(imageFolder);
                if (!string.IsNullOrEmpty(row.SnapshotPath3) && File.Exists(row.SnapshotPath3))
                {
                  imageFileName = imagePrefix + Convert.ToString(entryCount) + "_image3.jpg";
                  imagePath = imageFolder + "\\" + imageFileName;
                  File.Copy(row.SnapshotPath3, imagePath, true);
                }
                imageLinks += string.Format(imageLinkTemplate, ClashResultControl.EncodeHtml(imagePath), ClashResultControl.EncodeHtml(imagePath), ClashResultControl.EncodeHtml(imageFileName));
              }
              if (row.IsSnapshot2)
              {
                if (!Directory.Exists(imageFolder))
                  Directory.CreateDirectory(imageFolder);
                if (!string.IsNullOrEmpty(row.SnapshotPath2) && File.Exists(row.SnapshotPath2))
                {
                  imageFileName = imagePrefix + Convert.ToString(entryCount) + "_image2.jpg";
                  imagePath = imageFolder + "\\" + imageFileName;
                  File.Copy(row.SnapshotPath2, imagePath, true);
                }
                imageLinks += string.Format(imageLinkTemplate, ClashResultControl.EncodeHtml(imagePath), ClashResultControl.EncodeHtml(imagePath), ClashResultControl.EncodeHtml(imageFileName));
              }
              if (row.IsSnapshot1)
              {
                if (!Directory.Exists(imageFolder))
                  Directory.CreateDirectory(imageFolder);
                if (!string.IsNullOrEmpty(row.SnapshotPath1) && File.Exists(row.SnapshotPath1))
                {
                  imageFileName = imagePrefix + Convert.ToString(entryCount) + "_image1.jpg";
                  imagePath = imageFolder + "\\" + imageFileName;
                  File.Copy(row.SnapshotPath1, imagePath, true);
                }
                imageLinks += string.Format(imageLinkTemplate, ClashResultControl.EncodeHtml(imagePath), ClashResultControl.EncodeHtml(imagePath), ClashResultControl.EncodeHtml(imageFileName));
              }
              // Comment line breaks become br tags only after encoding. This way the tags survive
              // while the comment text itself stays escaped. Distance is printed with two
              // decimals.
              if (useFrameTemplate)
                stringBuilder.AppendFormat(format, imageLinks, entryCount, enumUtil.GetStrClashResultFlag(row.ResultFlag), enumUtil.GetStrClashResultType(row.ResultType), row.Distance.ToString("0.00"), ClashResultControl.EncodeHtml(row.ClashLocation), ClashResultControl.EncodeHtml(row.ClashFrameLocation), ClashResultControl.EncodeHtml(row.NodeAName), ClashResultControl.EncodeHtml(row.NodeBName), ClashResultControl.EncodeHtml(row.Comment).Replace("\r\n", "<br />"));
              else
                stringBuilder.AppendFormat(format, imageLinks, entryCount, enumUtil.GetStrClashResultFlag(row.ResultFlag), enumUtil.GetStrClashResultType(row.ResultType), row.Distance.ToString("0.00"), ClashResultControl.EncodeHtml(row.ClashLocation), ClashResultControl.EncodeHtml(row.NodeAName), ClashResultControl.EncodeHtml(row.NodeBName), ClashResultControl.EncodeHtml(row.Comment).Replace("\r\n", "<br />"));
            }
            catch (Exception ex)
            {
              // A failed row is logged with its entry number and its position in the visible list,
              // then left out of the report. The task's file is still written, but the flag makes
              // the method report failure.
              DebugManager.Show("ListCount : " + Convert.ToString(entryCount));
              DebugManager.Show("CurrentCount : " + Convert.ToString(rowIndex));
              DebugManager.Show(ex.Message);
              rowFailed = true;
            }
          }
        }
        // The head is formatted only now, after the rows are built, filling in the encoded title,
        // the check type and the style block.
        htmlHead = string.Format(htmlHead + groupLines, ClashResultControl.EncodeHtml(clashTaskVo.Title), checkTypeName, styleBlock);
        string htmlBody = string.Format(footerTemplate, (Convert.ToString(entryCount) + " ea"), runInfo, stringBuilder.ToString());
        string html = htmlHead + toleranceLines + htmlBody;
        // Each task's file sits next to the chosen path, with the task title inserted before the
        // extension. For example, report.html with a task titled A becomes reportA.html, and a
        // second task overwrites nothing of the first's.
        writePath = string.Format("{0}\\{1}{2}{3}", Path.GetDirectoryName(strOutputPath), Path.GetFileNameWithoutExtension(strOutputPath), clashTaskVo.Title, Path.GetExtension(strOutputPath));
        // File.WriteAllText writes UTF-8 without a byte order mark, which matches the charset
        // named in the page head.
        File.WriteAllText(writePath, html);
      }
      // The progress window is closed once after all tasks, not per task.
      if (this.progress != null)
        this.progress.Close();
      // The release runs under the same skipImages test as the buffer mode set earlier, so a
      // buffer is released only when one was set.
      if (!skipImages)
        IVIZZARD.ReleaseOpenGLMemBufferMode(this.vizcore, true);
      List<ClashResultVO> source = dataSource as List<ClashResultVO>;
      // When the grid held no rows before the export, the 3D view leaves clash-result mode and
      // goes back to its initial position.
      if (source.Count == 0)
      {
        IVIZZARD.SetClashTestResultViewMode(this.vizcore, false);
        IVIZZARD.ViewInitPosition(this.vizcore);
      }
      this.gvClashTestResult.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
      // Only the last task's report is checked, and a row left out of any report fails the export.
      // An empty list leaves writePath empty, so File.Exists is false and the failure branch runs.
      if (!rowFailed && File.Exists(writePath))
      {
        if (bShowMessage && Jalrirel.VIZZARD.Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.CLASHTEST_EXPORTED))
        {
          // Yes opens the last report with its associated program, and No opens Explorer at the
          // folder of the chosen path. Cancel does nothing more. The export counts as done
          // whichever button is pressed.
          DialogResult openChoice = MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0015", "내보내기가 완료 되었습니다.") + "\r\n\r\n" + Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0016", "해당 파일을 열어 보시겠습니까?") + "\r\n\r\n" + Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0017", "[예] - 파일 열기") + "\r\n" + Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0018", "[아니오] - 해당 위치 열기"), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
          if (openChoice == DialogResult.Yes)
          {
            Process.Start(writePath);
          }
          else if (openChoice == DialogResult.No)
          {
            // FileInfo is built from the path the user chose, not from the written file. The two
            // are in the same folder, so Explorer opens where the reports are.
            FileInfo fileInfo = new FileInfo(strOutputPath);
            Process.Start("explorer", fileInfo.DirectoryName);
          }
        }
        exported = true;
      }
      else
      {
        // This failure notice is gated by the same two conditions as the success message, so a
        // silent export only tells the caller through the false return value.
        if (bShowMessage && Jalrirel.VIZZARD.Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.CLASHTEST_EXPORTED))
          MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0019", "내보내기가 실패 하였습니다."), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      return exported;
    }

    /// <summary>
    /// Sets the clearance check box without running its CheckedChanged handler. The handler is
    /// detached for the assignment and attached again after it, so code that syncs the box from
    /// outside starts no new check.
    /// </summary>
    public void SetClearanceCheckState(bool bCheck)
    {
      this.ckClearance.CheckedChanged -= new EventHandler(this.ckClearance_CheckedChanged);
      this.ckClearance.Checked = bCheck;
      this.ckClearance.CheckedChanged += new EventHandler(this.ckClearance_CheckedChanged);
    }

    /// <summary>
    /// Sets the approach check box, with its handler detached for the assignment in the same way.
    /// </summary>
    public void SetApproachCheckState(bool bCheck)
    {
      this.ckApproach.CheckedChanged -= new EventHandler(this.ckApproach_CheckedChanged);
      this.ckApproach.Checked = bCheck;
      this.ckApproach.CheckedChanged += new EventHandler(this.ckApproach_CheckedChanged);
    }

    /// <summary>
    /// Sets the contact check box, with its handler detached in the same way so only the value
    /// changes.
    /// </summary>
    public void SetContackCheckState(bool bCheck)
    {
      this.ckContact.CheckedChanged -= new EventHandler(this.ckContact_CheckedChanged);
      this.ckContact.Checked = bCheck;
      this.ckContact.CheckedChanged += new EventHandler(this.ckContact_CheckedChanged);
    }

    /// <summary>
    /// Sets the permeate check box in the same way, so the change handler does not run for this
    /// assignment.
    /// </summary>
    public void SetPermeateCheckState(bool bCheck)
    {
      this.ckPermeate.CheckedChanged -= new EventHandler(this.ckPermeate_CheckedChanged);
      this.ckPermeate.Checked = bCheck;
      this.ckPermeate.CheckedChanged += new EventHandler(this.ckPermeate_CheckedChanged);
    }

    /// <summary>
    /// Appends one "Resouce" element, holding the key and its current text from ResourceManager, as
    /// the last child of the given node. Each call adds a new element, even for a key that is
    /// already there.
    /// </summary>
    private void SetResouce(XmlDocument doc, XmlNode ResoucesNode, string key)
    {
      XmlElement element = doc.CreateElement("Resouce");
      element.SetAttribute("key", key);
      element.SetAttribute("value", Jalrirel.VIZZARD.Util.ResourceManager.GetResource(key));
      ResoucesNode.InsertAfter(element, ResoucesNode.LastChild);
    }

    /// <summary>
    /// Adds a "Resouces" element as the last child of RootNode and fills it with a fixed list of
    /// keys in the order shown. The TXT keys come first, then the CON keys.
    /// </summary>
    private void SetResouce(XmlDocument doc, XmlNode RootNode)
    {
      XmlElement element = doc.CreateElement("Resouces");
      // InsertAfter returns the node that was inserted, and that node becomes the parent of every
      // key element below.
      XmlNode ResoucesNode = RootNode.InsertAfter(element, RootNode.LastChild);
      this.SetResouce(doc, ResoucesNode, "TXT0025");
      this.SetResouce(doc, ResoucesNode, "TXT0183");
      this.SetResouce(doc, ResoucesNode, "TXT0115");
      this.SetResouce(doc, ResoucesNode, "TXT0116");
      this.SetResouce(doc, ResoucesNode, "TXT0117");
      this.SetResouce(doc, ResoucesNode, "TXT0118");
      this.SetResouce(doc, ResoucesNode, "TXT0031");
      this.SetResouce(doc, ResoucesNode, "TXT0184");
      this.SetResouce(doc, ResoucesNode, "TXT0185");
      this.SetResouce(doc, ResoucesNode, "TXT0186");
      this.SetResouce(doc, ResoucesNode, "TXT0285");
      this.SetResouce(doc, ResoucesNode, "TXT0187");
      this.SetResouce(doc, ResoucesNode, "TXT0188");
      this.SetResouce(doc, ResoucesNode, "TXT0189");
      this.SetResouce(doc, ResoucesNode, "TXT0190");
      this.SetResouce(doc, ResoucesNode, "TXT0051");
      this.SetResouce(doc, ResoucesNode, "TXT0052");
      this.SetResouce(doc, ResoucesNode, "TXT0033");
      this.SetResouce(doc, ResoucesNode, "CON0851");
      this.SetResouce(doc, ResoucesNode, "CON0852");
      this.SetResouce(doc, ResoucesNode, "CON0853");
      this.SetResouce(doc, ResoucesNode, "CON0854");
      this.SetResouce(doc, ResoucesNode, "CON0855");
      this.SetResouce(doc, ResoucesNode, "CON0856");
      this.SetResouce(doc, ResoucesNode, "CON0857");
      this.SetResouce(doc, ResoucesNode, "CON0858");
      this.SetResouce(doc, ResoucesNode, "CON0859");
      this.SetResouce(doc, ResoucesNode, "CON0860");
      this.SetResouce(doc, ResoucesNode, "CON0861");
      this.SetResouce(doc, ResoucesNode, "CON0862");
      this.SetResouce(doc, ResoucesNode, "CON0863");
    }

    public bool GetClearanceCheckState()
    {
      return this.ckClearance.Checked;
    }

    public bool GetApproachCheckState()
    {
      return this.ckApproach.Checked;
    }

    public bool GetContackCheckState()
    {
      return this.ckContact.Checked;
    }

    public bool GetPermeateCheckState()
    {
      return this.ckPermeate.Checked;
    }

    /// <summary>
    /// Convert.ToString turns null into an empty string, so a missing value encodes to an empty
    /// string instead of throwing. WebUtility.HtmlEncode escapes markup characters such as angle
    /// brackets, ampersands and quotes.
    /// </summary>
    private static string EncodeHtml(object value)
    {
      return WebUtility.HtmlEncode(Convert.ToString(value));
    }

    /// <summary>
    /// Before each NodeAName cell of a data row is drawn, the row's flag and type display strings
    /// are refreshed from its enum values. Negative handles are skipped, so the row is cast only
    /// for data rows.
    /// </summary>
    private void gvClashTestResult_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
      // Only one column triggers the refresh, so the strings are updated once per row per paint
      // instead of once per cell.
      if (e.RowHandle < 0 || !e.Column.FieldName.Equals("NodeAName"))
        return;
      ClashResultVO row = (ClashResultVO) this.gvClashTestResult.GetRow(e.RowHandle);
      row.ResultFlagString = enumUtil.GetStrClashResultFlag(row.ResultFlag);
      row.ResultTypeString = enumUtil.GetStrClashResultType(row.ResultType);
    }
  }
}
