/*
 * Forwards static helper calls to an AxVIZCore3D control for three jobs: building and editing
 * 2D-view objects, point-gap editing, and mount-simulation alignment and results. Every method
 * takes the control as its first argument and keeps no state of its own, so any required order
 * between calls is held by the control. Arguments are adapted to the control's signatures: ints
 * are narrowed to ushort, short or uint, most 2D-view bools become 1 or 0, Colors pass through
 * GetOleColor and lists are copied to arrays. Results are converted the other way: 1/0 flags
 * become bools, axis codes become Axis values, and delimited strings are split with GetColumnData
 * or GetRowData into Vertex3D or value objects. One method writes a byte array to a temporary file
 * and then calls the file-based bevel restore.
 */
using System.Drawing;
using Jalrirel.VIZZARD.Properties;
using System.Collections.Generic;
using PeldaNo;
using System.Resources;
using System.Windows.Forms;
using AxVIZCore3DLib;
using Aspose.Cells;
using System.Linq;
using System.IO;

namespace Jalrirel.VIZZARD.Interface
{
    public sealed partial class IVIZZARD
    {
        //2dview
        public static void Set2DViewCreateWithTable(AxVIZCore3D ctrl, int row, int column)
        {
            // Both counts are cast to ushort in C#'s default unchecked context, so a value outside
            // 0–65535 wraps instead of failing. For example, 70000 arrives as 4464 and -1 arrives
            // as 65535.
            ctrl.Set2DViewCreateWithTable((ushort)row, (ushort)column);
        }
        /// <summary>
        /// 그려진 2D에서 생성된 객체 중 ShipGrid를 생성합니다.
        /// </summary>
        /// <param name="ctrl"> AxVIZCore3D control</param>
        public static void Set2DViewCreateObjectWithShipGrid(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewCreateObjectWithShipGrid();
        }
        public static void Set2DViewCreateWithVerticalTable(AxVIZCore3D ctrl, int trueMeasureNum, int row, int column, bool buseRegex, int regex)
        {
            // The regex flag becomes 1 when true and 0 when false. It and the four ints are all
            // narrowed to ushort, so each must lie in 0–65535 to reach the control unchanged.
            ctrl.Set2DViewCreateWithVerticalTable((ushort)trueMeasureNum, (ushort)row, (ushort)column, (ushort)(buseRegex ? 1 : 0), (ushort)regex);
        }

        public static void Set2DViewCreateWithStepMeasureTable(AxVIZCore3D ctrl, int abacusNum, int insideNum)
        {
            // Both counts are narrowed to ushort before the call, with the same wrap-around as the
            // table creator above.
            ctrl.Set2DViewCreateWithStepMeasureTable((ushort)abacusNum, (ushort)insideNum);
        }

        public static void Set2DViewCreateWithToleranceTable(AxVIZCore3D ctrl, int levelNum, int dimensionNum, int verticalityNum)
        {
            // The level, dimension and verticality counts are narrowed to ushort and passed in
            // that order.
            ctrl.Set2DViewCreateWithToleranceTable((ushort)levelNum, (ushort)dimensionNum, (ushort)verticalityNum);
        }

        public static void Set2DViewCreateObjectWithSubpicture(AxVIZCore3D ctrl, string szFilePath)
        {
            // The path is forwarded exactly as given; nothing here checks that the file exists.
            ctrl.Set2DViewCreateObjectWithSubpicture((szFilePath));
        }
        public static void Set2DViewCreateObjectWithAxisArrow(AxVIZCore3D ctrl, int nAxis, float xValue, float yValue)
        {
            // nAxis stays an int and both coordinates stay floats, so unlike the table creators
            // nothing is narrowed here.
            ctrl.Set2DViewCreateObjectWithAxisArrow((nAxis), xValue, yValue);
        }
        public static void Set2DViewCreateWithSymbol(AxVIZCore3D ctrl, int symbol_Id, string szText)
        {
            // The symbol id and text pass through unchanged.
            ctrl.Set2DViewCreateWithSymbol(symbol_Id, szText);
        }
        public static void Set2DViewCreateWithPointGap(AxVIZCore3D ctrl, bool bBaseBlock, bool bUse2PanelPos, bool bUsePanelStiffnerPos, bool bUseOnPanelPos, bool bUseNotchOffsetPos, bool bBracketPos)
        {
            // Each of the six flags becomes 1 or 0 and keeps the position it has in the parameter
            // list. All six are the same type, so reordering them here would swap options in the
            // control without a compile error.
            ctrl.Set2DViewCreateWithPointGap((ushort)(bBaseBlock ? 1 : 0), (ushort)(bUse2PanelPos ? 1 : 0), (ushort)(bUsePanelStiffnerPos ? 1 : 0), (ushort)(bUseOnPanelPos ? 1 : 0), (ushort)(bUseNotchOffsetPos ? 1 : 0), (ushort)(bBracketPos ? 1 : 0));
        }

        public static void Set2DViewCreateWithPointGapType(AxVIZCore3D ctrl, bool bBaseBlock, int gapType)
        {
        }

        public static void Set2DViewCreateWithPointGapType(AxVIZCore3D ctrl, bool bBaseBlock, int gapType, bool useZJoint, int stdReviewID, float stdValue)
        {
        }

        public static int Get2DViewUseCreatePointGapModelType(AxVIZCore3D ctrl, int nID)
        {
            // Returns the control's int for the given object ID without interpreting it.
            return ctrl.Get2DViewUseCreatePointGapModelType(nID);
        }
        public static void Set2DViewCreateGapMeasureData(AxVIZCore3D ctrl)
        {
            // These parameterless creators pass no data; whatever they act on is held inside the
            // control.
            ctrl.Set2DViewCreateGapMeasureData();
        }
        public static void Set2DViewCreateGapMeasureOffsetData(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewCreateGapMeasureOffsetData();
        }
        public static void Set2DViewCreateWithMeasurePoint(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewCreateWithMeasurePoint();
        }
        public static void Set2DViewCreateWithMeasureLength(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewCreateWithMeasureLength();
        }
        public static void Set2DViewCreateWithMeasureLengthByCurve(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewCreateWithMeasureLengthByCurve();
        }
        public static void Set2DViewCreateWithMeasureCrossPoint(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewCreateWithMeasureCrossPoint();
        }
        public static void Set2DViewCreateObjectAutoGroup(AxVIZCore3D ctrl, bool bUse)
        {
            // bUse is passed as a bool directly, unlike the selection and visibility setters
            // below, which convert to 1 or 0.
            ctrl.Set2DViewCreateObjectAutoGroup(bUse);
        }
        public static void Set2DViewCreateObjectItemColor(AxVIZCore3D ctrl, Color color)
        {
            // The control receives the value returned by GetOleColor, not the Color itself. The
            // item text, measure text and model color setters below use the same conversion.
            ctrl.Set2DViewCreateObjectItemColor(GetOleColor(color));
        }
        public static void Set2DViewCreateObjectSymbolScale(AxVIZCore3D ctrl, float fScale)
        {
            ctrl.Set2DViewCreateObjectSymbolScale(fScale);
        }
        public static void Set2DViewCreateObjectSymbolTextHeight(AxVIZCore3D ctrl, float fHeight)
        {
            ctrl.Set2DViewCreateObjectSymbolTextHeight(fHeight);
        }
        public static void Set2DViewCreateObjectSymbolRotate(AxVIZCore3D ctrl, float fAngle)
        {
            ctrl.Set2DViewCreateObjectSymbolRotate(fAngle);
        }
        public static void Set2DViewCreateObjectSymbolTextAlign(AxVIZCore3D ctrl, int align)
        {
            // align is narrowed to ushort before the call.
            ctrl.Set2DViewCreateObjectSymbolTextAlign((ushort)align);
        }
        public static void Set2DViewCreateObjectItemTextHeight(AxVIZCore3D ctrl, float fHeight)
        {
            ctrl.Set2DViewCreateObjectItemTextHeight(fHeight);
        }
        public static void Set2DViewCreateObjectItemTextColor(AxVIZCore3D ctrl, Color color)
        {
            ctrl.Set2DViewCreateObjectItemTextColor(GetOleColor(color));
        }
        public static void Set2DViewCreateObjectItemMeasureTextHeight(AxVIZCore3D ctrl, float fHeight)
        {
            ctrl.Set2DViewCreateObjectItemMeasureTextHeight(fHeight);
        }
        public static void Set2DViewCreateObjectItemMeasureTextColor(AxVIZCore3D ctrl, Color color)
        {
            ctrl.Set2DViewCreateObjectItemMeasureTextColor(GetOleColor(color));
        }
        public static void Set2DViewCreateObjectItemMeasureLineWidth(AxVIZCore3D ctrl, float fLineWidth)
        {
            ctrl.Set2DViewCreateObjectItemMeasureLineWidth(fLineWidth);
        }
        public static void Set2DViewCreateObjectItemMeasureTextBoxThickness(AxVIZCore3D ctrl, float fThickness)
        {
            ctrl.Set2DViewCreateObjectItemMeasureTextBoxThickness(fThickness);
        }
        public static void Set2DViewCreateObjectItemModelColor(AxVIZCore3D ctrl, Color color)
        {
            ctrl.Set2DViewCreateObjectItemModelColor(GetOleColor(color));
        }
        public static void Set2DViewCreateObjectItemLineWidth(AxVIZCore3D ctrl, float fLineWidth)
        {
            ctrl.Set2DViewCreateObjectItemLineWidth(fLineWidth);
        }
        public static void Set2DViewCreateObjectItemLineType(AxVIZCore3D ctrl, int lineType)
        {
            // lineType is narrowed to ushort before the call.
            ctrl.Set2DViewCreateObjectItemLineType((ushort)lineType);
        }
        public static void Set2DViewCreateObjectItemModelScale(AxVIZCore3D ctrl, float fScale)
        {
            ctrl.Set2DViewCreateObjectItemModelScale(fScale);
        }
        public static void CopySelectedObjectBy2DView(AxVIZCore3D ctrl)
        {
            // Acts on the control's current 2D-view selection and takes no ID, as do the paste and
            // selected-delete calls that follow.
            ctrl.CopySelectedObjectBy2DView();
        }
        public static void PasteSelectedObjectBy2DView(AxVIZCore3D ctrl)
        {
            ctrl.PasteSelectedObjectBy2DView();
        }
        public static void DeleteSelectedObjectBy2DView(AxVIZCore3D ctrl)
        {
            ctrl.DeleteSelectedObjectBy2DView();
        }
        public static void DeleteObjectBy2DView(AxVIZCore3D ctrl, int nID)
        {
            // Removes a single object by ID, unlike the selection-based and all-object deletes
            // around it.
            ctrl.DeleteObjectBy2DView(nID);
        }
        public static void DeleteAllObjectBy2DView(AxVIZCore3D ctrl)
        {
            ctrl.DeleteAllObjectBy2DView();
        }
        public static void DeleteAllNonObjectBy2DView(AxVIZCore3D ctrl)
        {
            ctrl.DeleteAllNonObjectBy2DView();
        }
        public static void SelectAllObjectBy2DView(AxVIZCore3D ctrl)
        {
            ctrl.SelectAllObjectBy2DView();
        }
        public static void UnselectAllObjectBy2DView(AxVIZCore3D ctrl)
        {
            ctrl.UnselectAllObjectBy2DView();
        }
        public static void SelectObjectBy2DView(AxVIZCore3D ctrl, int nID, bool select)
        {
            // select becomes 1 or 0 for the control.
            ctrl.SelectObjectBy2DView(nID, (ushort)(select ? 1 : 0));
        }
        public static void ShowAllObjectBy2DView(AxVIZCore3D ctrl)
        {
            ctrl.ShowAllObjectBy2DView();
        }
        public static void HideAllObjectBy2DView(AxVIZCore3D ctrl)
        {
            ctrl.HideAllObjectBy2DView();
        }
        public static void ShowObjectBy2DView(AxVIZCore3D ctrl, int nID, bool show)
        {
            // show becomes 1 or 0 for the control.
            ctrl.ShowObjectBy2DView(nID, (ushort)(show ? 1 : 0));
        }
        public static void SetSelected3DRotateBy2DView(AxVIZCore3D ctrl)
        {
            ctrl.SetSelected3DRotateBy2DView();
        }
        public static void SetSelected3DMirrorBy2DView(AxVIZCore3D ctrl)
        {
            ctrl.SetSelected3DMirrorBy2DView();
        }
        public static void RescaleAll3DObjectBy2DView(AxVIZCore3D ctrl, float fScale)
        {
            // Applies the scale to every 3D object. RescaleSel3DObjectBy2DView applies it only to
            // the selection, and RescaleObjectBy2DView to one ID.
            ctrl.RescaleAll3DObjectBy2DView(fScale);
        }
        public static void RescaleSel3DObjectBy2DView(AxVIZCore3D ctrl, float fScale)
        {
            ctrl.RescaleSel3DObjectBy2DView(fScale);
        }
        public static void RescaleObjectBy2DView(AxVIZCore3D ctrl, int nID, float fScale)
        {
            ctrl.RescaleObjectBy2DView(nID, fScale);
        }
        public static float GetSelectedObjectScaleBy2DView(AxVIZCore3D ctrl)
        {
            // Returns the control's float unchanged.
            return ctrl.GetSelectedObjectScaleBy2DView();
        }
        public static void Set2DViewDefaultTemplate(AxVIZCore3D ctrl, int nTemplate)
        {
            // nTemplate is narrowed to short, so values outside -32768–32767 wrap.
            ctrl.Set2DViewDefaultTemplate((short)nTemplate);
        }
        public static bool Add2DMeasureFrom3DMeasure(AxVIZCore3D ctrl, List<int> reviewID)
        {
            //COM -> array로 받도록 변경되었습니다.
            ushort success = ctrl.Add2DMeasureFrom3DMeasure(reviewID.ToArray());
            // Only a return of exactly 1 counts as success; 0 or any other value gives false. The
            // ID list is copied with ToArray first, so a null list throws NullReferenceException
            // before the control is reached.
            return (success == 1 ? true : false);
        }
        /// <summary>
        /// 선택된 객체, 없다면 맨 앞에 생성된 객체를 반환합니다
        /// </summary>
        public static int GetCurrentWork3DObjectBy2DView(AxVIZCore3D ctrl)
        {
            // Returns the control's int as is.
            return ctrl.GetCurrentWork3DObjectBy2DView();
        }

        public static void ExportToDWGBy2DView(AxVIZCore3D ctrl, string fileName, DWG_Version version = DWG_Version.DWG_R15_2000)
        {
            // The enum is cast to int and then to ushort, so the control receives the enum's
            // numeric value. DWG_R15_2000 is used when the caller gives no version.
            ctrl.Export2DWGBy2DView((fileName), (ushort)(int)version);
        }
        public static void ExportToDWGByISPlane(AxVIZCore3D ctrl, string fileName, int anodeSide, DWG_Version version = DWG_Version.DWG_R15_2000)
        {
        }

        public static int Set2DViewCreateWithFolder(AxVIZCore3D ctrl, string szTitle)
        {
            // Returns the control's int result unchanged; the group variant below does the same.
            return ctrl.Set2DViewCreateWithFolder((szTitle));
        }
        public static int Set2DViewCreateWithGroup(AxVIZCore3D ctrl, string szTitle)
        {
            return ctrl.Set2DViewCreateWithGroup(szTitle);
        }
        public static void Set2DViewDeleteWithMeasureModelEdge(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewDeleteWithMeasureModelEdge();
        }
        public static void Set2DViewSelectWithMeasurePointBasePosition(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewSelectWithMeasurePointBasePosition();
        }
        public static void Set2DViewSelectObjMeasurePointByBasePosition(AxVIZCore3D ctrl, float x, float y, float z)
        {
            // The three coordinates are forwarded as floats; the getter below reads the position
            // back as text.
            ctrl.Set2DViewSelectObjMeasurePointByBasePosition(x, y, z);
        }
        public static Vertex3D Get2DViewSelectObjMeasurePointByBasePosition(AxVIZCore3D ctrl)
        {
            // The control returns the position as one delimited string.
            string data = ctrl.Get2DViewSelectObjMeasurePointByBasePosition();
            string[] posStrArr = GetColumnData(data);
            // When GetColumnData yields more than one field, its first three fields build the
            // Vertex3D. Otherwise, for example on an empty reply, the origin (0, 0, 0) is returned
            // rather than null.
            if (posStrArr.Length > 1)
                return new Vertex3D(posStrArr[0], posStrArr[1], posStrArr[2]);
            else
                return new Vertex3D(0, 0, 0);
        }
        public static void Release2DViewSelectModelWithMeasurePointBasePosition(AxVIZCore3D ctrl)
        {
            ctrl.Release2DViewSelectModelWithMeasurePointBasePosition();
        }
        public static void Update2DViewObject(AxVIZCore3D ctrl, int nID, string szTitle)
        {
            ctrl.Update2DViewObject(nID, szTitle);
        }
        public static void Move2DViewObject(AxVIZCore3D ctrl, int nID, int nParentID)
        {
            // Both IDs pass unchanged, in the order object then parent.
            ctrl.Move2DViewObject(nID, nParentID);
        }
        public static void ExportToPDFBy2DView(AxVIZCore3D ctrl, string fileName)
        {
            ctrl.Export2PDFBy2DView((fileName));
        }
        public static void SpreadReviewItemBy2DView(AxVIZCore3D ctrl, List<int> listReviewID)
        {
            // The list is copied to an array; a null list throws NullReferenceException at
            // ToArray.
            ctrl.SpreadReviewItemBy2DView(listReviewID.ToArray());
        }

        public static void Set2DViewTemplateByText(AxVIZCore3D ctrl, int canvasIdx, string szPROD_DEPT, string szPROD_CHKD, string szPROD_REVD,
                                                                                          string szPROD_APPD, string szACCURACY_CHKD, string szACCURACY_REVD, string szACCURACY_APPD)
        {
            // canvasIdx is narrowed to short. The seven text fields are all strings, so they must
            // keep this exact order, because a swap would not be caught by the compiler.
            ctrl.Set2DViewTemplateByText((short)canvasIdx, szPROD_DEPT, szPROD_CHKD, szPROD_REVD, szPROD_APPD, szACCURACY_CHKD, szACCURACY_REVD, szACCURACY_APPD);
        }
        public static void Set2DViewPointGapByFocusBackword(AxVIZCore3D ctrl)
        {
            // Focus moves backward here and forward in the next method; neither takes an index, so
            // the position lives in the control.
            ctrl.Set2DViewPointGapByFocusBackword();
        }
        public static void Set2DViewPointGapByFocusForward(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewPointGapByFocusForward();
        }
        public static void Set2DViewPointGapByFinish(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewPointGapByFinish();
        }
        public static void Set2DViewPointGapByDeleteEditValue(AxVIZCore3D ctrl)
        {
            // Clears the edit value, whereas the next method sets a float gap value.
            ctrl.Set2DViewPointGapByDeleteEditValue();
        }
        public static void Set2DViewPointGapByEditValue(AxVIZCore3D ctrl, float fGapValue)
        {
            ctrl.Set2DViewPointGapByEditValue(fGapValue);
        }
        public static string Get2DViewPointGapByEditValue(AxVIZCore3D ctrl)
        {
            // Returns the edit value as the control's string, without parsing it into a number.
            return ctrl.Get2DViewPointGapByEditValue();
        }
        public static Axis Get2DViewPointGapByAxis(AxVIZCore3D ctrl)
        {
            ushort type = ctrl.Get2DViewPointGapByAxis();
            // 0 maps to X and 1 maps to Y. Every other code, including 2 or an unexpected value
            // such as 7, maps to Z.
            if (type == 0)
                return Axis.X;
            else if (type == 1)
                return Axis.Y;
            else
                return Axis.Z;
        }
        public static Vertex3D Get2DViewPointGapOffsetByEditValue(AxVIZCore3D ctrl)
        {
            string data = ctrl.Get2DViewPointGapOffsetByEditValue();
            string[] posStrArr = GetColumnData(data);
            // Uses the same field check as the base-position getter, but here a short reply yields
            // null, so callers must test for null before using the offset.
            if (posStrArr.Length > 1)
                return new Vertex3D(posStrArr[0], posStrArr[1], posStrArr[2]);
            else
                return null;
        }
        public static void Set2DViewPointGapOffsetByEditValue(AxVIZCore3D ctrl, float x, float y, float z)
        {
            // The offset is set as three floats, while the getter above reads it back as a parsed
            // string.
            ctrl.Set2DViewPointGapOffsetByEditValue(x, y, z);
        }
        public static void Set2DViewPointGapOffsetByDeleteEditValue(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewPointGapOffsetByDeleteEditValue();
        }
        public static Vertex3D Get2DViewPointGapCurrentPos(AxVIZCore3D ctrl)
        {
            string data = ctrl.Get2DViewPointGapCurrentPos();
            string[] posStrArr = GetColumnData(data);
            // As in the base-position getter, a short reply gives (0, 0, 0) rather than null, so a
            // real origin cannot be told apart from a missing position.
            if (posStrArr.Length > 1)
                return new Vertex3D(posStrArr[0], posStrArr[1], posStrArr[2]);
            else
                return new Vertex3D(0, 0, 0);
        }
        public static int Get2DViewPointGapDataCurrentMax(AxVIZCore3D ctrl)
        {
            // The maximum and the current number come from separate control calls, so they are
            // read at different moments.
            return ctrl.Get2DViewPointGapDataCurrentMax();
        }
        public static int Get2DViewPointGapDataCurrentNum(AxVIZCore3D ctrl)
        {
            return ctrl.Get2DViewPointGapDataCurrentNum();
        }
        public static void Set2DViewSelect3DObjectWithIResultSection(AxVIZCore3D ctrl, bool bSet)
        {
            // bSet becomes 1 or 0 for the control.
            ctrl.Set2DViewSelect3DObjectWithIResultSection((ushort)(bSet ? 1 : 0));
        }
        public static bool Get2DViewSelect3DObjectWithIResultSection(AxVIZCore3D ctrl)
        {
            // Only a return of 1 reads as true; every other value reads as false.
            return (ctrl.Get2DViewSelect3DObjectWithIResultSection() == 1 ? true : false);
        }
        public static void Set2DViewSelect3DObjectEctelecSimulIndex(AxVIZCore3D ctrl, int ectelecSimulIndex)
        {
            // The index is narrowed to short before the call.
            ctrl.Set2DViewSelect3DObjectEctelecSimulIndex((short)ectelecSimulIndex);
        }
        public static int Get2DViewSelect3DObjectEctelecSimulIndex(AxVIZCore3D ctrl)
        {
            return ctrl.Get2DViewSelect3DObjectEctelecSimulIndex();
        }
        /// <summary>
        /// The ID list is copied to an array before the control call, so a null list throws
        /// NullReferenceException.
        /// </summary>
        public static void Create2DViewMeasureGapDataByReview(AxVIZCore3D ctrl, List<int> reviewIds)
        {
            //COM -> array로 받도록 변경되었습니다.
            ctrl.Create2DViewMeasureGapDataByReview(reviewIds.ToArray());
        }
        public static void Set2DViewTextUnderLine(AxVIZCore3D ctrl, int nID, bool bEnable)
        {
            // bEnable becomes 1 or 0 for the control.
            ctrl.Set2DViewTextUnderLine(nID, (ushort)(bEnable ? 1 : 0));
        }
        public static bool Get2DViewTextUnderLine(AxVIZCore3D ctrl, int nID)
        {
            // Only 1 reads as true.
            return (ctrl.Get2DViewTextUnderLine(nID) == 1 ? true : false);
        }
        public static Object2DGapDataInfoVO Get2DViewModelFormGapInfo(AxVIZCore3D ctrl, int nID)
        {
            string s = ctrl.Get2DViewModelFormGapInfo(nID);
            // A null or empty reply returns null, so the Object2DGapDataInfoVO constructor only
            // ever receives nonempty text.
            if (string.IsNullOrEmpty(s))
                return null;
            else
                return new Object2DGapDataInfoVO(s);
        }
        public static void TELNEDORBackupBevelInfoBeforeAdd(AxVIZCore3D ctrl)
        {
            ctrl.TELNEDORBackupBevelInfoBeforeAdd();
        }

        public static void TELNEDORRestoreAndAddBevelInfoAfterAdd(AxVIZCore3D ctrl, string fileName)
        {
            // The file name is forwarded unchanged; the stream variant below also ends up here.
            ctrl.TELNEDORRestoreAndAddBevelInfoAfterAdd(fileName);
        }

        public static void TELNEDORRestoreAndAddBevelInfoAfterStreamAdd(AxVIZCore3D ctrl, byte[] stream)
        {
            // Both paths use fixed names under TempPath, so FileMode.Create overwrites any .davbel
            // file left by an earlier call.
            string bevelPath = TempPath + @"\bevel.davbel";
            string filePath = TempPath + @"\bevel.dav";
            
            using (System.IO.FileStream fs = new System.IO.FileStream(bevelPath, FileMode.Create))
            {
                // The whole array is written, and the using block closes the file before the
                // restore call runs.
                fs.Write(stream, 0, stream.Length);
            }
            // The restore call receives the .dav path, not the .davbel path that was just written.
            TELNEDORRestoreAndAddBevelInfoAfterAdd(ctrl, filePath);
            // Runs only after the restore returns. If the restore throws, this line is skipped and
            // the .davbel file stays in TempPath.
            File.Delete(bevelPath);
        }
    #region 마운트 시뮬레이션
        public static void SetMountSimulMode(AxVIZCore3D ctrl, bool bEnable)
        {
            // From here on, the mount-simulation calls pass bools to the control directly instead
            // of converting them to 1 or 0.
            ctrl.SetMountSimulMode(bEnable);
        }
        public static List<MountSimulPosVO> GetMountSimulStdTrgPosList(AxVIZCore3D ctrl, bool bBaseBlock = true, bool bDesignPoint = true)
        {
            // Both flags default to true and are forwarded as bools; the reply is one string
            // holding every row.
            string s = ctrl.GetMountSimulStdTrgPosList((bBaseBlock), (bDesignPoint));
            string[] rowArr = GetRowData(s);
            List<MountSimulPosVO> posList = new List<MountSimulPosVO>();
            for (int i = 0; i < rowArr.Length; i++)
            {
                // Null or empty rows are skipped, so MountSimulPosVO only receives nonempty text.
                // The list is returned even when no row qualified, so callers get an empty list
                // rather than null.
                if (!string.IsNullOrEmpty(rowArr[i]))
                {
                    MountSimulPosVO vo = new MountSimulPosVO(rowArr[i]);
                    posList.Add(vo);
                }
            }
            return posList;
        }
        public static void CalMountSimulDeviation(AxVIZCore3D ctrl, bool bBaseBlock = true)
        {
            // Takes the same bBaseBlock flag, defaulting to true, as the deviation getter below.
            ctrl.CalMountSimulDeviation(bBaseBlock);
        }
        public static float GetMountSimulDeviation(AxVIZCore3D ctrl, bool bBaseBlock = true)
        {
            // Returns the control's float unchanged.
            return ctrl.GetMountSimulDeviation(bBaseBlock);
        }
        public static void LoadMountSimulStdDesignPt(AxVIZCore3D ctrl, string fileName)
        {
            // Each of the four loaders forwards its file name to its own control call: standard or
            // target, and design or measure points.
            ctrl.LoadMountSimulStdDesignPt(fileName);
        }
        public static void LoadMountSimulStdMeasurePt(AxVIZCore3D ctrl, string fileName)
        {
            ctrl.LoadMountSimulStdMeasurePt(fileName);
        }
        public static void LoadMountSimulTrgDesignPt(AxVIZCore3D ctrl, string fileName)
        {
            ctrl.LoadMountSimulTrgDesignPt(fileName);
        }
        public static void LoadMountSimulTrgMeasurePt(AxVIZCore3D ctrl, string fileName)
        {
            ctrl.LoadMountSimulTrgMeasurePt(fileName);
        }
        public static int AddMountSimulMeasurePtFromDesignPt(AxVIZCore3D ctrl, int reviewID)
        {
            // reviewID is cast to uint, so a negative ID wraps; for example, -1 becomes
            // 4294967295. The two copy-point methods below use the same cast.
            return ctrl.AddMountSimulMeasurePtFromDesignPt((uint)reviewID);
        }
        public static int AddMountSimulStdTrgCopyPoint(AxVIZCore3D ctrl, int reviewID)
        {
            return ctrl.AddMountSimulStdTrgCopyPoint((uint)reviewID);
        }
        public static int AddMountSimulCopyPointFromCPData(AxVIZCore3D ctrl, int reviewID)
        {
            return ctrl.AddMountSimulCopyPointFromCPData((uint)reviewID);
        }
        public static void ShowSingleBlockTolArrow(AxVIZCore3D ctrl, bool bBaseBlock, bool bShow)
        {
            // Both flags pass as bools, with no 1/0 conversion.
            ctrl.ShowSingleBlockTolArrow(bBaseBlock, bShow);
        }
        public static void ShowSingleBlockTolArrowByDistance(AxVIZCore3D ctrl, bool bBaseBlock, bool bShow, float fDistanceLimit)
        {
            // The distance limit is forwarded as a float, alongside the same two flags.
            ctrl.ShowSingleBlockTolArrowByDistance(bBaseBlock, bShow, fDistanceLimit);
        }
        public static void CalMountSimulResult(AxVIZCore3D ctrl)
        {
            // Takes no arguments; the results are read back through the getters below.
            ctrl.CalMountSimulResult();
        }
        public static List<MountSimulResultVO> GetMountSimulResult(AxVIZCore3D ctrl)
        {
            string data = ctrl.GetMountSimulResult();
            string[] rowArr = GetRowData(data);
            List<MountSimulResultVO> rVOList = new List<MountSimulResultVO>();
            for (int i = 0; i < rowArr.Length; i++)
            {
                // Uses the same filter as the position list: only nonempty rows become
                // MountSimulResultVO objects.
                if (!string.IsNullOrEmpty(rowArr[i]))
                {
                    MountSimulResultVO vo = new MountSimulResultVO(rowArr[i]);
                    rVOList.Add(vo);
                }
            }
            return rVOList;
        }
        public static List<MountSimulResultSectionDataVO> GetMountSimulResultSectionData(AxVIZCore3D ctrl)
        {
            string data = ctrl.GetMountSimulResultSectionData();
            string[] rowArr = GetRowData(data);
            List<MountSimulResultSectionDataVO> rVOList = new List<MountSimulResultSectionDataVO>();
            for (int i = 0; i < rowArr.Length; i++)
            {
                // Uses the same row filter, this time building MountSimulResultSectionDataVO
                // objects.
                if (!string.IsNullOrEmpty(rowArr[i]))
                {
                    MountSimulResultSectionDataVO vo = new MountSimulResultSectionDataVO(rowArr[i]);
                    rVOList.Add(vo);
                }
            }
            return rVOList;
        }
        public static void CalMountSimulStdTrgRebuildCPIDByDistance(AxVIZCore3D ctrl, bool bBaseBlock, float fDistanceMax)
        {
            // fDistanceMax is forwarded unchanged.
            ctrl.CalMountSimulStdTrgRebuildCPIDByDistance(bBaseBlock, fDistanceMax);
        }
        public static void FitMountSimulStdTrgDesignMeasurePt(AxVIZCore3D ctrl, bool bBaseBlock)
        {
            ctrl.FitMountSimulStdTrgDesignMeasurePt(bBaseBlock);
        }
        public static void FitMountSimulStdTrgDesignMeasurePtByRefPos(AxVIZCore3D ctrl, bool bBaseBlock, int id11, int id12, int id13, int id21, int id22, int id23)
        {
            // The IDs form two triples, id11–id13 then id21–id23, and are passed by position.
            // Swapping a triple changes which points the control uses.
            ctrl.FitMountSimulStdTrgDesignMeasurePtByRefPos(bBaseBlock, id11, id12, id13, id21, id22, id23);
        }
        public static int AddMountSimulResultGroup(AxVIZCore3D ctrl, string szName)
        {
            // Returns the control's int for the new group.
            return ctrl.AddMountSimulResultGroup((szName));
        }
        public static void DeleteMountSimulResultGroup(AxVIZCore3D ctrl, int nID)
        {
            ctrl.DeleteMountSimulResultGroup(nID);
        }
        public static int GetMountSimulResultGroupNum(AxVIZCore3D ctrl)
        {
            // The count, the by-index lookup and the by-ID lookup are separate calls, so an index
            // and an ID for the same group are different numbers.
            return ctrl.GetMountSimulResultGroupNum();
        }
        public static string GetMountSimulResultGroupNameByIndex(AxVIZCore3D ctrl, int nIndex)
        {
            return ctrl.GetMountSimulResultGroupNameByIndex(nIndex);
        }
        public static string GetMountSimulResultGroupNameByID(AxVIZCore3D ctrl, int nID)
        {
            return ctrl.GetMountSimulResultGroupNameByID(nID);
        }
        public static void SelectMountSimulResultGroup(AxVIZCore3D ctrl, int nID)
        {
            ctrl.SelectMountSimulResultGroup(nID);
        }
        /// <summary>
        /// 마운트 시뮬 Align 이벤트
        /// </summary>
        /// <param name="ctrl"> AxVIZCore3D control</param>
        /// <param name="id1"> item id1</param>
        /// <param name="id2"> item id2</param>
        /// <param name="id3"> item id3</param>
        /// <param name="axisIdx"> 0 x,1 y,2 z</param>
        public static void MountSimulStdTrgAlign_AxisPlane(AxVIZCore3D ctrl, int id1, int id2, int id3, int axisIdx)
        {
            ctrl.MountSimulStdTrgAlign_AxisPlane(id1, id2, id3, axisIdx);
        }
        public static void MountSimulStdTrgAlign_3Pt(AxVIZCore3D ctrl, int id11, int id12, int id13, int id21, int id22, int id23, int pointNum)
        {
            // pointNum is narrowed to ushort, while the six IDs stay int.
            ctrl.MountSimulStdTrgAlign_3Pt(id11, id12, id13, id21, id22, id23, (ushort)pointNum);
        }
        public static void MountSimulStdTrgAlign_Rotate(AxVIZCore3D ctrl, int id1, int id2, float fAngle)
        {
            // The two IDs and the angle are forwarded unchanged.
            ctrl.MountSimulStdTrgAlign_Rotate(id1, id2, fAngle);
        }
        public static void MountSimulStdTrgAlign_AxisRotate(AxVIZCore3D ctrl, int axisIdx, int rotateCenterID, int moveDirAxisIdx, int rotateID, float fMoveLen)
        {
            // Only the two axis indices are narrowed to ushort; the IDs stay int and the move
            // length stays float.
            ctrl.MountSimulStdTrgAlign_AxisRotate((ushort)axisIdx, rotateCenterID, (ushort)moveDirAxisIdx, rotateID, fMoveLen);
        }
        public static void MountSimulStdTrgAlign_PivotRotate(AxVIZCore3D ctrl, int id11, int id12, int moveDirAxisIdx, int rotateID, float fMoveLen)
        {
            // Only moveDirAxisIdx is narrowed to ushort.
            ctrl.MountSimulStdTrgAlign_PivotRotate(id11, id12, (ushort)moveDirAxisIdx, rotateID, fMoveLen);
        }
        public static void MountSimulStdTrgAlign_Translate(AxVIZCore3D ctrl, float x, float y, float z)
        {
            // The translation is forwarded as three floats.
            ctrl.MountSimulStdTrgAlign_Translate(x, y, z);
        }
        public static void MountSimulStdTrgAlign_ChangeAxisBaseZero(AxVIZCore3D ctrl, int srcAxisIdx1, int srcAxisIdx2, int trgAxisIdx1, int trgAxisIdx2)
        {
            // All four axis indices are narrowed to ushort and passed as source pair then target
            // pair.
            ctrl.MountSimulStdTrgAlign_ChangeAxisBaseZero((ushort)srcAxisIdx1, (ushort)srcAxisIdx2, (ushort)trgAxisIdx1, (ushort)trgAxisIdx2);
        }

        #endregion
    }
}
