/*
 * Implements the IVIZZARDService calls on the main form, so outside callers can drive clash tests,
 * 3D-view options, compartment box searches and avatar paths. Each public method first checks
 * InvokeRequired and, when called off the UI thread, re-enters itself through Invoke with a
 * matching delegate, so all work runs on the form's thread. Clash-test calls work through
 * ClashCtrl, which holds the task list, the current task and the selected tree node. ClashResult
 * shows and exports results. Most 3D work is passed to static IVIZZARD calls with the shared
 * vizcore handle, and avatar calls are forwarded to avatarCtrl.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PeldaNo;
using Jalrirel.VIZZARD.Util;

using Jalrirel.VIZZARD.Interface;

namespace Jalrirel.VIZZARD
{
	partial class FrmMain : IVIZZARDService
	{
		#region 클래시 검사 Api
		/// <summary>
		/// Creates a clash task through ClashCtrl, makes it current, resets the clash panels and 3D
		/// view for it, and returns its index, translation ID and type; it returns null when
		/// IsManagerProduct is false.
		/// </summary>
		public ClashVO AddClashTest()
		{
			if (InvokeRequired)
			{
				var d = new DAddClashTest(AddClashTest);
				// Invoke runs this same method on the UI thread and hands back its return value,
				// which is cast back to ClashVO; the other wrappers below follow the same pattern.
				return (ClashVO)Invoke(d);
			}
			else
			{
                if (Configuration.IsManagerProduct == false) return null;

				// Suspends dock layout while many controls change below; the matching EndUpdate
				// comes after the tolerance and start buttons are enabled.
				dockManager.BeginUpdate();

				// 클래시 검사 정의 추가
				ClashTaskVO newVO = ClashCtrl.NewCrash();

				// 3D 화면 모델 이동축값 초기화
                IVIZZARD.RestoreAllNodesTransform(vizcore, -1);

                // The new task becomes ClashCtrl's current task, which ExportClashResult later
                // reads for non-moving exports.
                ClashCtrl.CurrentTask = newVO;

				// 클래시 검사 UI 초기화
				btnClashType.EditValue = ResourceManager.GetResource("TXT0117", "그룹검사");
				// bSetClashResult is false and IsClashTestPlugin is true only while SetClashUI
				// runs; afterwards they are set to true and false, whatever they held before.
				bSetClashResult = false;

				Configuration.IsClashTestPlugin = true;
				SetClashUI(true);
				Configuration.IsClashTestPlugin = false;
				bSetClashResult = true;

				// 선택노드 설정
				SelectClashCtrl.CurrentTask = newVO;
				// Loads the new task's fixed and moving node groups into the selection control,
				// which was pointed at the same task just above.
				SelectClashCtrl.SetSelectdNodeFixedGroup(newVO.FixedGroupNodes);
				SelectClashCtrl.SetSelectdNodeMovingGroup(newVO.MovingGroupNodes);

				// 검사 결과 설정
				ClashResult.SetResult(newVO.Title, newVO.ResultList, true, Configuration.ClashTestOption.ResultAssembly, newVO, true);

				// Re-enables the type button, the clearance, clash and calibration tolerance
				// controls, the level button and the start button for the new task.
				btnClashType.Enabled = true;

				// 검사 조건 설정
				ckClearanceToleranceRange.Enabled = true;
				btnClearanceToleranceRange.Enabled = true;

				ckClashToleranceRange.Enabled = true;
				btnClashToleranceRange.Enabled = true;

				ckClashCalibrationTolerance.Enabled = true;
				btnClashCalibrationTolerance.Enabled = true;

				btnClashExceptLevel.Enabled = true;

				btnClashStart.Enabled = true;

				dockManager.EndUpdate();

				// Clears the ControlHandle and SectionHandle flags only when they are set.
				if (ControlHandle) ControlHandle = false;
				if (SectionHandle) SectionHandle = false;

				// 3D 화면 모델 이동 사용 해제
                IVIZZARD.SetClashTestResultViewMode(vizcore, false);

				// 초기 뷰포인트로 이동
                IVIZZARD.ViewInitPosition(vizcore);

				// 클래식 검사 목록 반환
				var vo = new ClashVO();
				// The returned value carries only these three identifiers, not the task itself.
				vo.taskID = newVO.Index;
				vo.translationID = newVO.TranslationID;
				vo.ctType = newVO.CtType;
				return vo;
			}
		}

		/// <summary>
		/// For a moving-type task, nSubID picks the sub task whose results are returned; for other
		/// types nSubID is ignored. A missing task or sub task, or IsManagerProduct being false,
		/// gives an empty list.
		/// </summary>
		public List<ClashResultVO> GetClashTestResultList(int nID, int nSubID)
		{
			if (InvokeRequired)
			{
				var d = new DGetClashTestResultList(GetClashTestResultList);
				return (List<ClashResultVO>)Invoke(d, nID, nSubID);
			}
			else
			{
				var resultList = new List<ClashResultVO>();
                if (Configuration.IsManagerProduct == false) return resultList;

				ClashTaskVO vo = ClashCtrl.GetClashTask(nID);
				if (vo != null && vo.CtType == CtType.CtTypeMoving)
				{
					ClashTaskVO dVO = ClashCtrl.GetClashTaskSubList(nID, nSubID);
					if (dVO == null) return resultList;
					return dVO.ResultList;
				}
				else
				{
					if (vo == null) return resultList;
					return vo.ResultList;
				}
			}
		}

		/// <summary>
		/// In custom clash-test mode, the plugin view is used with the form's two result item
		/// colours; otherwise the normal result view is used.
		/// </summary>
		public void SetClashTestView(ClashResultVO clashResultVO)
		{
			if (InvokeRequired)
			{
				var d = new DSetClashTestView(SetClashTestView);
				Invoke(d, clashResultVO);
			}
			else
			{
                if (Configuration.IsManagerProduct == false) return;
				if (Configuration.IsCustomClashTestMode) ClashResult.SetClashViewByPlugin(clashResultVO, this.ClashResultItemColor1, this.ClashResultItemColor2);
				else ClashResult.SetClashView(clashResultVO);
			}
		}

		public void SetCustomClashTestView(int NodeAIndex, int NodeBIndex, float PointX, float PointY, float PointZ, int ShapeType)
		{
			if (InvokeRequired)
			{
				var d = new DSetCustomClashTestView(SetCustomClashTestView);
				Invoke(d, NodeAIndex, NodeBIndex, PointX, PointY, PointZ, ShapeType);
			}
			else
			{
                if (Configuration.IsManagerProduct == false) return;
				// The three float coordinates are packed into one Vertex3D for the plugin view.
				ClashResult.SetClashViewByPlugin(NodeAIndex, NodeBIndex, new Vertex3D(PointX, PointY, PointZ), ShapeType);
			}
		}

		/// <summary>
		/// Rebuilds a moving task's route from nStart to nEnd in steps of nMoveValue along one
		/// axis. Each route point is offset by the moving group's current moved distance, and the
		/// matching title point keeps the raw step value.
		/// </summary>
		public void SetClashTestMovingData(int nID, Axis axis, int nStart, int nEnd, int nMoveValue)
		{
			if (InvokeRequired)
			{
				var d = new DSetClashTestMovingData(SetClashTestMovingData);
				Invoke(d, nID, axis, nStart, nEnd, nMoveValue);
			}
			else
			{
                if (Configuration.IsManagerProduct == false) return;
				ClashTaskVO vo = ClashCtrl.GetClashTask(nID);
				// Only an existing task of moving type is changed; anything else returns before
				// any state is touched.
				if (vo == null || vo.CtType != CtType.CtTypeMoving) return;

				// 이동검사 이동 노드 초기화
                IVIZZARD.DeleteMovingGroupPathItemAll(vizcore);
				// The path items and both lists are cleared before the inputs are checked, so the
				// invalid inputs below leave the task with empty route and title lists.
				vo.MovingRouteList.Clear();
				vo.MovingTitleList.Clear();

				// 잘못된 시작, 끝값
				if (nStart == nEnd)
				{
					// Equal start and end values are rejected.
					return;
				}

				// 이동값 설정 잘못됨
				if (nMoveValue == 0)
				{
					// A zero step is rejected; with it, the loops below would never advance.
					return;
				}

				// 역방향 이동해야 됨
				if (nMoveValue < 0)
				{
					// A negative step is rejected; direction comes from comparing nStart with
					// nEnd, not from the sign of the step.
					return;
				}

				// 이동 중 설정값 보관 사용 해제
                IVIZZARD.EnableBackupAllNodesTransform(vizcore, false);

				// 3d 화면 선택 제거
				IVIZZARD.DeselectAll(vizcore);

				// 선택된 노드 검색
				var selectIdList = new List<int>();
				// Selects the moving group's nodes (skipped if the group is empty), so the moved
				// distance read next is taken with them selected.
				for (int i = 0; i < vo.MovingGroupNodes.Count; i++)
				{
					var nodeVO = vo.MovingGroupNodes[i];
					selectIdList.Add(nodeVO.Index);
				}
				if (selectIdList.Count > 0) IVIZZARD.SetSelectedMulti(vizcore, selectIdList.ToArray(), true, false, false);

				// 3d 화면 모델 이동값 받아서 플러스값 설정
				string strValue = IVIZZARD.GetMovedDistance(vizcore);
				// The distance text is split into columns, and the first three are parsed as x, y
				// and z; fewer columns or non-numeric text throws.
				string[] aValue = IVIZZARD.GetColumnData(strValue);
				float x = Convert.ToSingle(aValue[0]);
				float y = Convert.ToSingle(aValue[1]);
				float z = Convert.ToSingle(aValue[2]);

				// 3d 화면 선택 제거
				IVIZZARD.DeselectAll(vizcore);

				// 3d 화면 모델 이동 보관 사용 설정
				IVIZZARD.EnableBackupAllNodesTransform(vizcore, true);

				// 이동축값 설정
				if (nStart < nEnd)
				{
					// Ascending walk, e.g. start 0, end 10, step 3 gives 0, 3, 6, 9; only the
					// chosen axis component is set, so the others keep their default.
					var i = nStart;
					while (i <= nEnd)
					{
						// 이동검사 이동결과값
						var route = new MovingRouteVO();
						var titleRoute = new MovingRouteVO();

						if (axis == Axis.X)
						{
							route.X = Convert.ToInt32(i) + x;
							titleRoute.X = Convert.ToInt32(i);
						}
						else if (axis == Axis.Y)
						{
							route.Y = Convert.ToInt32(i) + y;
							titleRoute.Y = Convert.ToInt32(i);
						}
						else if (axis == Axis.Z)
						{
							route.Z = Convert.ToInt32(i) + z;
							titleRoute.Z = Convert.ToInt32(i);
						}

						vo.MovingRouteList.Add(route);
						vo.MovingTitleList.Add(titleRoute);

						i += nMoveValue;
					}
					// After the loop, i is past nEnd; if the last value added was not nEnd, nEnd
					// is added as a final point. In the example, i is 12, 12 - 3 = 9 is not 10, so
					// 10 is appended.
					if ((i - nMoveValue) != nEnd)
					{
						// 이동검사 이동결과값
						var route = new MovingRouteVO();
						var titleRoute = new MovingRouteVO();

						if (axis == Axis.X)
						{
							route.X = Convert.ToInt32(nEnd) + x;
							titleRoute.X = Convert.ToInt32(nEnd);
						}
						else if (axis == Axis.Y)
						{
							route.Y = Convert.ToInt32(nEnd) + y;
							titleRoute.Y = Convert.ToInt32(nEnd);
						}
						else if (axis == Axis.Z)
						{
							route.Z = Convert.ToInt32(nEnd) + z;
							titleRoute.Z = Convert.ToInt32(nEnd);
						}

						vo.MovingRouteList.Add(route);
						vo.MovingTitleList.Add(titleRoute);
					}
				}
				else
				{
					// Descending walk, e.g. start 10, end 0, step 4 gives 10, 6, 2; then i is -2,
					// and -2 + 4 = 2 is not 0, so 0 is appended below.
					var i = nStart;
					while (i >= nEnd)
					{
						// 이동검사 이동결과값
						var route = new MovingRouteVO();
						var titleRoute = new MovingRouteVO();

						if (axis == Axis.X)
						{
							route.X = Convert.ToInt32(i) + x;
							titleRoute.X = Convert.ToInt32(i);
						}
						else if (axis == Axis.Y)
						{
							route.Y = Convert.ToInt32(i) + y;
							titleRoute.Y = Convert.ToInt32(i);
						}
						else if (axis == Axis.Z)
						{
							route.Z = Convert.ToInt32(i) + z;
							titleRoute.Z = Convert.ToInt32(i);
						}

						vo.MovingRouteList.Add(route);
						vo.MovingTitleList.Add(titleRoute);

						i -= nMoveValue;
					}

					if ((i + nMoveValue) != nEnd)
					{
						// 이동검사 이동결과값
						var route = new MovingRouteVO();
						var titleRoute = new MovingRouteVO();

						if (axis == Axis.X)
						{
							route.X = Convert.ToInt32(nEnd) + x;
							titleRoute.X = Convert.ToInt32(nEnd);
						}
						else if (axis == Axis.Y)
						{
							route.Y = Convert.ToInt32(nEnd) + y;
							titleRoute.Y = Convert.ToInt32(nEnd);
						}
						else if (axis == Axis.Z)
						{
							route.Z = Convert.ToInt32(nEnd) + z;
							titleRoute.Z = Convert.ToInt32(nEnd);
						}

						vo.MovingRouteList.Add(route);
						vo.MovingTitleList.Add(titleRoute);
					}
				}

				// Route points are numbered from 1 in list order, after the tail point has been
				// added.
				for (int i = 0; i < vo.MovingRouteList.Count; i++) vo.MovingRouteList[i].No = i + 1;
				vo.bInitTranslationValue = true;
				vo.TranslationAxis = axis.ToString();
				// nStart is stored as the maximum and nEnd as the minimum exactly as given,
				// without putting them in order.
				vo.TranslationMaxValue = nStart;
				vo.TranslationMinValue = nEnd;
				vo.TranslationMoveRange = nMoveValue;

				// The rebuilt task is handed back to ClashCtrl to reset it.
				ClashCtrl.ResetClashTaskByAPI(vo);
			}
		}

		public void SetResultImage(int resultId, int num, Image image)
		{
			if (InvokeRequired)
			{
				var d = new DSetResultImage(SetResultImage);
				Invoke(d, resultId, num, image);
			}
			else
			{
                if (Configuration.IsManagerProduct == false) return;

				// Attaches the image to result resultId at position num through ClashResult.
				ClashResult.SetResultImage(resultId, num, image);
			}
		}

		/// <summary>
		/// Exports results as CSV, HTML or Excel; any other export type, or IsManagerProduct being
		/// false, returns false. Any exception is caught and returns bOk as it stood at that point.
		/// A throw after a successful export call therefore still returns true.
		/// </summary>
		public bool ExportClashResult(string outputPath, ResultExportType exportType, ExportImageType exportImageType, bool bShowMessage)
		{
			if (InvokeRequired)
			{
				var d = new DExportClashResult(ExportClashResult);
				return (bool)Invoke(d, outputPath, exportType, exportImageType, bShowMessage);
			}
			else
			{
				bool bOk = false;
                if (Configuration.IsManagerProduct == false) return bOk;

				try
				{
					if (exportType == ResultExportType.CSV)
					{
						bOk = ClashResult.ExportCSVByOutProcess(outputPath, bShowMessage);
					}
					else if (exportType == ResultExportType.Html)
					{
						// HTML and Excel look at the task of the tree's selected node.
						// TranslationID -1 marks a moving parent whose child nodes are its sub
						// tasks, and each child is exported together.
						ClashTaskVO currentTask = ClashCtrl.GetClashTaskVO(ClashCtrl.seletedNode);
						if (currentTask.CtType == CtType.CtTypeMoving && currentTask.TranslationID == -1)
						{
							List<ClashTaskVO> lst = new List<ClashTaskVO>();
							for (int i = 0; i < ClashCtrl.seletedNode.Nodes.Count; i++)
							{
								ClashTaskVO temp = ClashCtrl.GetClashTaskVO(ClashCtrl.seletedNode.Nodes[i]);
								lst.Add(temp);
							}
							bOk = ClashResult.ExportHTMLMovingClashTest(outputPath, exportImageType, bShowMessage, lst, Configuration.ClashTestOption.ResultAssembly);
							// After a moving export, the changed-task handler is run again for
							// ClashCtrl's current task.
							ClashCtrl_OnChangedClashTask(ClashCtrl.CurrentTask);
						}
						else if (currentTask.CtType == CtType.CtTypeMoving)
						{
							List<ClashTaskVO> lst = new List<ClashTaskVO>();
							ClashTaskVO temp = ClashCtrl.GetClashTaskVO(ClashCtrl.seletedNode);
							lst.Add(temp);

							bOk = ClashResult.ExportHTMLMovingClashTest(outputPath, exportImageType, bShowMessage, lst, Configuration.ClashTestOption.ResultAssembly);
							ClashCtrl_OnChangedClashTask(ClashCtrl.CurrentTask);
						}
						else
						{
							// Non-moving exports use ClashCtrl.CurrentTask, not the selected
							// node's task.
							ClashTaskVO vo = ClashCtrl.CurrentTask;
							bOk = ClashResult.ExportHTML(outputPath, exportImageType, bShowMessage, vo);
						}
					}
					else if (exportType == ResultExportType.Excel)
					{
						// Follows the HTML branch, except that non-moving tasks go through the
						// out-of-process Excel export.
						ClashTaskVO currentTask = ClashCtrl.GetClashTaskVO(ClashCtrl.seletedNode);
						if (currentTask.CtType == CtType.CtTypeMoving && currentTask.TranslationID == -1)
						{
							List<ClashTaskVO> lst = new List<ClashTaskVO>();
							for (int i = 0; i < ClashCtrl.seletedNode.Nodes.Count; i++)
							{
								ClashTaskVO temp = ClashCtrl.GetClashTaskVO(ClashCtrl.seletedNode.Nodes[i]);
								lst.Add(temp);
							}
							bOk = ClashResult.ExportExcelMovingClashTest(outputPath, exportImageType, bShowMessage, lst, Configuration.ClashTestOption.ResultAssembly);
							ClashCtrl_OnChangedClashTask(ClashCtrl.CurrentTask);
						}
						else if (currentTask.CtType == CtType.CtTypeMoving)
						{
							List<ClashTaskVO> lst = new List<ClashTaskVO>();
							ClashTaskVO temp = ClashCtrl.GetClashTaskVO(ClashCtrl.seletedNode);
							lst.Add(temp);

							bOk = ClashResult.ExportExcelMovingClashTest(outputPath, exportImageType, bShowMessage, lst, Configuration.ClashTestOption.ResultAssembly);
							ClashCtrl_OnChangedClashTask(ClashCtrl.CurrentTask);
						}
						else
						{
							var vo = ClashCtrl.CurrentTask;
							bOk = ClashResult.ExportExcelByOutProcess(outputPath, exportImageType, bShowMessage, vo);
						}
					}
					return bOk;
				}
				catch (Exception)
				{
					return bOk;
				}
			}
		}

		public void SaveClashTestToDCS(string path, bool showMessageBox)
		{
			if (InvokeRequired)
			{
				var d = new DSaveClashTestToDCS(SaveClashTestToDCS);
				Invoke(d, path, showMessageBox);
			}
			else
			{
				// Unlike the other clash calls, saving and opening do not check IsManagerProduct.
				SaveClashFile(path, showMessageBox);
			}
		}

		public void OpenClashTest(string path, bool showMessageBox)
		{
			if (InvokeRequired)
			{
				var d = new DOpenClashTest(OpenClashTest);
				Invoke(d, path, showMessageBox);
			}
			else
			{
				OpenClashFile(path, showMessageBox);
			}
		}

		/// <summary>
		/// Flattens the task list into ClashVOs. Each moving parent (translation ID -1) is followed
		/// by its sub tasks; e.g. tasks A (normal) and B (moving parent with two subs) give A, B,
		/// B1, B2.
		/// </summary>
		public List<ClashVO> GetClashTaskList()
		{
			if (InvokeRequired)
			{
				var d = new DGetClashTaskList(GetClashTaskList);
				return (List<ClashVO>)Invoke(d);
			}
			else
			{
				var list = new List<ClashVO>();

                if (Configuration.IsManagerProduct == false) return list;

				// 클래시 검사 목록 갯수만큼 이동
				for (int i = 0; i < ClashCtrl.list.Count; i++)
				{
					var vo = new ClashVO();
					vo.taskID = ClashCtrl.list[i].Index;
					vo.translationID = ClashCtrl.list[i].TranslationID;
					vo.ctType = ClashCtrl.list[i].CtType;
					list.Add(vo);

					if (vo.ctType == CtType.CtTypeMoving && vo.translationID == -1)
					{
						var voSubs = ClashCtrl.GetClashTaskSubList(vo.taskID);
						for (int s = 0; s < voSubs.Count; s++)
						{
							var voSub = new ClashVO();
							voSub.taskID = voSubs[s].Index;
							voSub.translationID = voSubs[s].TranslationID;
							voSub.ctType = voSubs[s].CtType;
							list.Add(voSub);
						}
					}
				}

				// 클래식 검사 목록 반환
				return list;
			}
		}

		public void SelectClashTest(int nTaskID, int nTranslationID)
		{
			if (InvokeRequired)
			{
				var d = new DSelectClashTest(SelectClashTest);
				Invoke(d, nTaskID, nTranslationID);
			}
			else
			{
				// Selection and deletion are passed to ClashCtrl by task ID and translation ID,
				// with no IsManagerProduct check.
				ClashCtrl.SelectClashTask(nTaskID, nTranslationID);
			}
		}

		public void DeleteClashTest(int nTaskID, int nTranslationID)
		{
			if (InvokeRequired)
			{
				var d = new DDeleteClashTest(DeleteClashTest);
				Invoke(d, nTaskID, nTranslationID);
			}
			else
			{
				ClashCtrl.DeleteClashTask(nTaskID, nTranslationID);
			}
		}
		#endregion

		public System.Version GetApplicationVersion()
		{
			if (InvokeRequired)
			{
				var d = new DGetApplicationVersion(GetApplicationVersion);
				return (Version)Invoke(d);
			}
			else
			{
				// Builds the version from Application.ProductVersion; System.Version throws if
				// that text is not in a version format.
				return new System.Version(Application.ProductVersion);
			}
		}

		/// <summary>
		/// 3D뷰투어 비활성 상태의 객체를 포함한 객체 리스트를 얻기 위한 함수(2019/10/29)
		/// </summary>
		public List<NodeVO> GetOutsidePartList()
		{
			if (InvokeRequired)
			{
				var d = new DGetOutsidePartList(GetOutsidePartList);
				return (List<NodeVO>)Invoke(d);
			}
			else
			{
                // Selecting the outside parts and then reading the selected parts leaves that
                // selection in the 3D view after the call returns.
                IVIZZARD.SelectOutsidePart(vizcore);
                return IVIZZARD.GetSelectedParts(vizcore);
			}
		}

		/// <summary>
		/// 바디가 없는 하위 노드를 Off하기 위한 함수(2019/10/29)
		/// </summary>
		public void RemoveNodeWithoutBody(bool IncludeFileNode = true)
		{
			if (InvokeRequired)
			{
				var d = new DRemoveNodeWithoutBody(RemoveNodeWithoutBody);
				Invoke(d, IncludeFileNode);
			}
			else
			{
                // Passes IncludeFileNode through unchanged; it defaults to true when the caller
                // leaves it out.
                IVIZZARD.RemoveNodeWithoutBody(vizcore, IncludeFileNode);
			}
		}

		public int GetBodyCount(int nodeIndex)
		{
			if (InvokeRequired)
			{
				var d = new DGetBodyCount(GetBodyCount);
				return (int)Invoke(d, nodeIndex);
			}
			else
			{
                // Reads the body count of the node with this index from the 3D view.
                return IVIZZARD.GetBodyCount(vizcore, nodeIndex);
			}
		}

        public List<NodeCircleVO> GetNodeCircleList(int nNodeIndex)
        {
            if (InvokeRequired)
            {
                var d = new DGetNodeCircleList(GetNodeCircleList);
                return (List<NodeCircleVO>)Invoke(d, nNodeIndex);
            }
            else
            {
                List<NodeCircleVO> pNodeCircleVOList = new List<NodeCircleVO>();

                // The radius text is split into rows, and each non-empty row is parsed by the
                // NodeCircleVO constructor; empty rows are skipped.
                string result = IVIZZARD.GetGeoNodeCircleRadius(vizcore, nNodeIndex);
                string[] eachRow = IVIZZARD.GetRowData(result);
                for (int i = 0; i < eachRow.Length; i++)
                {
                    if (string.IsNullOrEmpty(eachRow[i])) continue;

                    NodeCircleVO pNodeCircleVO = new NodeCircleVO(eachRow[i]);
                    pNodeCircleVOList.Add(pNodeCircleVO);
                }

                return pNodeCircleVOList;
            }
        }

        #region [특정 오브젝트 선택 후 해당 객체를 이미지로 내보내기]

        /// <summary>
        /// Renders the current selection into an off-screen buffer of Width by Height and returns
        /// the image as a base64 string.
        /// </summary>
        public String ExportSelectedModelImage(int Width, int Height)
        {
            if (InvokeRequired)
            {
                DExportSelectedModelImage d = new DExportSelectedModelImage(ExportSelectedModelImage);
                return (string)Invoke(d, Width, Height);
            }
            else
            {
                //메모리 상으로 렌더링 하기 위해 Memory버퍼 모드로 바꿔줌
                this.Cursor = Cursors.WaitCursor;
                // Memory buffer mode stays on only while the image is taken; the wait cursor
                // covers the same span, and the buffer mode is released after the cursor is
                // restored.
                IVIZZARD.SetOpenGLMemBufferMode(vizcore, Width, Height);
                string b64Str = IVIZZARD.GetSelectedImage(vizcore, 100);
                this.Cursor = Cursors.Default;

                //Memory버퍼모드를 끈다.
                IVIZZARD.ReleaseOpenGLMemBufferMode(vizcore, true);

                return b64Str;
            }
        }



        #endregion

        #region [3d 뷰투어 마우스 사전선택 기능 On/Off]

        public void EnablePreSelection(bool Enable)
		{
			if (InvokeRequired)
			{
				var d = new DEnablePreSelection(EnablePreSelection);
				Invoke(d, Enable);
			}
			else
			{
                // Turns mouse pre-selection in the 3D view on or off; IsEnablePreSelection below
                // reads the same setting back.
                IVIZZARD.EnablePreSelection(vizcore,Enable);
            }
		}

		#endregion

		public bool IsEnablePreSelection()
		{
			if (InvokeRequired)
			{
				var d = new DIsEnablePreSelection(IsEnablePreSelection);
				return (bool)Invoke(d);
			}
			else
			{
                return IVIZZARD.IsEnablePreSelection(vizcore);
			}
		}

		#region [3d 뷰투어 투명화 On/Off 기능]

		public void EnableTransparencyFunc(bool Enable)
		{
			if (InvokeRequired)
			{
				var d = new DEnableTransparencyFunc(EnableTransparencyFunc);
				Invoke(d, Enable);
			}
			else
			{
				// The alpha and plastic-mode buttons are enabled or disabled together with the
				// transparency function itself.
				btnControlAlpha.Enabled = Enable;
				btnEnablePlasticMode.Enabled = Enable;
                IVIZZARD.EnableTransparencyFunc(vizcore, Enable);
            }
		}

		#endregion

		public bool IsEnabledTransparencyFunc()
		{
			if (InvokeRequired)
			{
				var d = new DIsEnabledTransparencyFunc(IsEnabledTransparencyFunc);
				return (bool)Invoke(d);
			}
			else
			{
                return IVIZZARD.IsEnabledTransparencyFunc(vizcore);
			}
		}

		#region [A사 Compartment용 모델 영역 검출 (캐드 모델의 외곽 박스에서 각 영역(A23,A27,A32 등)에 해당하는 Body들을 반환하는 함수)]

		/// <summary>
		/// Returns the compartment boxes that overlap, or fully contain, the chosen target's
		/// bounds. With perPart, the target parts are gathered and each contributes its own bounds.
		/// Without it, one property set covers all parts, the visible parts or the selection.
		/// </summary>
		public List<SelectionBoxVO> SearchCompartmentBox(CompartmentBoxTargetTypes type, CrossBoundBox cross, bool perPart)
		{
			if (InvokeRequired)
			{
				var d = new DSearchCompartmentBox(SearchCompartmentBox);
				return (List<SelectionBoxVO>)Invoke(d, type, cross, perPart);
			}
			else
			{
				List<ObjectPropertyVO> lstobjproperty = new List<ObjectPropertyVO>();
				List<NodeVO> lstTargetNodes = null;

				if (perPart == true)
				{
					switch (type)
					{
						case CompartmentBoxTargetTypes.ALL:
							lstTargetNodes = IVIZZARD.GetAllParts(vizcore); break;
						case CompartmentBoxTargetTypes.Selected:
							lstTargetNodes = IVIZZARD.GetSelectedParts(vizcore); break;
						case CompartmentBoxTargetTypes.Visible:
							lstTargetNodes = IVIZZARD.GetVisibleParts(vizcore); break;
					}
				}

				if (perPart == false)
				{
					switch (type)
					{
						case CompartmentBoxTargetTypes.ALL:
							lstobjproperty.Add(GetObjectProperty(0, false));
							break;
						case CompartmentBoxTargetTypes.Selected:
							lstobjproperty.Add(GetSelectedObjectProperty());
							break;
						case CompartmentBoxTargetTypes.Visible:
							lstobjproperty.Add(GetObjectProperty(0, true));
							break;
					}
				}

				else
				{
					foreach (NodeVO nd in lstTargetNodes)
					{
						lstobjproperty.Add(GetObjectProperty(nd.Index, false));
					}
				}

				var lstcbox = GetCompartmentBoxList();
				var boxlist = new List<SelectionBoxVO>();
				// Box bounds are rounded to two decimals before comparing, while model bounds are
				// not. The inner break adds each box at most once, keeping the order from
				// GetCompartmentBoxList.
				foreach (SelectionBoxVO cbox in lstcbox)
				{
					foreach (ObjectPropertyVO op in lstobjproperty)
					{
						if (IsCrossBoundBox(Convert.ToSingle(Math.Round(cbox.vMinX, 2)), Convert.ToSingle(Math.Round(cbox.vMinY, 2)), Convert.ToSingle(Math.Round(cbox.vMinZ, 2)), Convert.ToSingle(Math.Round(cbox.vMaxX, 2)), Convert.ToSingle(Math.Round(cbox.vMaxY, 2)), Convert.ToSingle(Math.Round(cbox.vMaxZ, 2)), Convert.ToSingle(op.MinPoint.X), Convert.ToSingle(op.MinPoint.Y), Convert.ToSingle(op.MinPoint.Z), Convert.ToSingle(op.MaxPoint.X), Convert.ToSingle(op.MaxPoint.Y), Convert.ToSingle(op.MaxPoint.Z), cross == CrossBoundBox.IncludingPart))
						{
							boxlist.Add(cbox);
							break;
						}
					}
				}
				return boxlist;
			}
		}

		/// <summary>
		/// With bCrossBoundBox, a box matches when it overlaps the model on every axis, and
		/// touching edges count. Otherwise the model must lie fully inside the box. E.g. box X 0 to
		/// 10 and model X 8 to 12 overlap but are not contained.
		/// </summary>
		private bool IsCrossBoundBox(float vMinX, float vMinY, float vMinZ, float vMaxX, float vMaxY, float vMaxZ, float vMinModelX, float vMinModelY, float vMinModelZ, float vMaxModelX, float vMaxModelY, float vMaxModelZ, bool bCrossBoundBox)
		{
			bool ret = false;
			if (bCrossBoundBox)
			{
				ret = true;
				if (vMaxModelX < vMinX || vMinModelX > vMaxX) ret = false;
				if (vMaxModelY < vMinY || vMinModelY > vMaxY) ret = false;
				if (vMaxModelZ < vMinZ || vMinModelZ > vMaxZ) ret = false;
			}
			else
			{
				if (vMinModelX >= vMinX && vMaxModelX <= vMaxX)
				{
					if (vMinModelY >= vMinY && vMaxModelY <= vMaxY)
					{
						if (vMinModelZ >= vMinZ && vMaxModelZ <= vMaxZ) ret = true;
					}
				}
			}
			return ret;
		}


		#endregion

		/// <summary>
		/// The avatar path calls below only marshal to the UI thread and forward to avatarCtrl,
		/// returning its results unchanged.
		/// </summary>
		public List<AvatarPathVO> GetAvatarPathList()
		{
			if (InvokeRequired)
			{
				var d = new DGetAvatarPathList(GetAvatarPathList);
				return (List<AvatarPathVO>)Invoke(d);
			}
			else
			{
				return avatarCtrl.GetAvatarPathList();
			}
		}

		public AvatarPathVO AddAvatarPath(string strName)
		{
			if (InvokeRequired)
			{
				var d = new DAddAvatarPath(AddAvatarPath);
				return (AvatarPathVO)Invoke(d, strName);
			}
			else
			{
				return avatarCtrl.AddAvatarPath(strName);
			}
		}

		public bool DeleteAvatarPath(int nID)
		{
			if (InvokeRequired)
			{
				var d = new DDeleteAvatarPath(DeleteAvatarPath);
				return (bool)Invoke(d, nID);
			}
			else
			{
				return avatarCtrl.DeleteAvatarPath(nID);
			}
		}

		public void DeleteAllAvatarPath()
		{
			if (InvokeRequired)
			{
				var d = new DDeleteAllAvatarPath(DeleteAllAvatarPath);
				Invoke(d);
			}
			else
			{
				avatarCtrl.DeleteAllAvatarPath();
			}
		}

		public void SelectAvatarPath(int nID)
		{
			if (InvokeRequired)
			{
				var d = new DSelectAvatarPath(SelectAvatarPath);
				Invoke(d, nID);
			}
			else
			{
				avatarCtrl.SelectAvatarPath(nID);
			}
		}

		public void ShowAvatarPathLine(int nID, bool bShow)
		{
			if (InvokeRequired)
			{
				var d = new DShowAvatarPathLine(ShowAvatarPathLine);
				Invoke(d, nID, bShow);
			}
			else
			{
				avatarCtrl.ShowAvatarPathLine(nID, bShow);
			}
		}
	}
}
