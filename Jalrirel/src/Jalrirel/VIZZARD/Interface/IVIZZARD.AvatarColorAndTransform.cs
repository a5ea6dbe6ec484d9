/*
 * Static wrappers that drive an AxVIZCore3D control. They turn .NET values into the argument forms
 * the control takes: bool flags become ushort 0/1, Color goes through GetOleColor, and int index
 * arrays are joined with DataSplitter. String replies from the control are parsed back into float
 * arrays, sorted lists, dictionaries or Colors using DataSplitter, GetRowData and GetColumnData.
 * Every method takes the control as its first argument and keeps no state of its own, so calls can
 * come in any order. Alpha setters and getters treat the caller's percent as 100 minus the
 * control's value, and avatar lengths are scaled by 10 in each direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using AxVIZCore3DLib;
using AxVIZCore2DLib;

using PeldaNo;
using System.Windows.Forms;
using System.Drawing;

namespace Jalrirel.VIZZARD.Interface
{
    public sealed partial class IVIZZARD
    {
        #region [카메라와 장면 조작 및 설정]

        /// <summary>
        /// Each coordinate must pass CheckUshortValue before any ushort cast. If one fails, the
        /// method returns without calling the control and raises no error, so the caller cannot
        /// tell that the zoom was skipped.
        /// </summary>
        public static void SetBoxZoom(AxVIZCore3D ctrl, int x1, int y1, int x2, int y2)
        {
            if (!CheckUshortValue(x1)) { return; }
            if (!CheckUshortValue(y1)) { return; }
            if (!CheckUshortValue(x2)) { return; }
            if (!CheckUshortValue(y2)) { return; }

            ctrl.SetBoxZoom((ushort)x1, (ushort)y1, (ushort)x2, (ushort)y2);
        }

        public static void ShowCameraView(AxVIZCore3D ctrl, bool Show)
        {
            // Maps false to 0 and true to 1, the flag form the control's ushort parameters use
            // throughout this class.
            ctrl.ShowCameraView((ushort)(Show == false ? 0 : 1));
        }

        #endregion

        #region [기타 화면 처리 관련 사항]

        public static void EnableSilhouetteEdgeGeometry(AxVIZCore3D ctrl, bool Enable)
        {
            ctrl.EnableSilhouetteEdgeGeometry(Enable);
        }

        public static bool IsUseWireBoxRenderUnderControl(AxVIZCore3D ctrl)
        {
            // Only a reply of exactly 1 reads as true; 0, 2 or any other value reads as false.
            // IsSelectNodesDifferent and GetRenderProgressive instead treat any nonzero reply as
            // true.
            return (ctrl.IsUseWireBoxRenderUnderControl() == 1 ? true : false);
        }

        public static void UseWireBoxRenderUnderControl(AxVIZCore3D ctrl, bool Use)
        {
            ctrl.UseWireBoxRenderUnderControl((ushort)(Use == true ? 1 : 0));
        }

        public static Color GetWireBoxRenderUnderControlLineColor(AxVIZCore3D ctrl)
        {
            // The control's raw color value goes through GetNetColor; the setter below converts
            // the other way with GetOleColor.
            return GetNetColor(ctrl.GetWireBoxRenderUnderControlLineColor());
        }

        public static void SetWireBoxRenderUnderControlLineColor(AxVIZCore3D ctrl, Color color)
        {
            ctrl.SetWireBoxRenderUnderControlLineColor(GetOleColor(color));
        }

        public static float GetWireBoxRenderUnderControlLineWidth(AxVIZCore3D ctrl)
        {
            return ctrl.GetWireBoxRenderUnderControlLineWidth();
        }

        public static void SetWireBoxRenderUnderControlLineWidth(AxVIZCore3D ctrl, float fLineWidth)
        {
            ctrl.SetWireBoxRenderUnderControlLineWidth(fLineWidth);
        }

        #endregion


        #region [걸네다니는 아바타 관련 사항]

        public static void ShowAvatar(AxVIZCore3D ctrl, bool bUse)
        {
            ctrl.ShowAvatar((ushort)(bUse == true ? 1 : 0));
        }

        public static void SetAvatarModel(AxVIZCore3D ctrl, AvatarModels model)
        {
            // The enum is cast straight to ushort with no CheckUshortValue gate.
            ctrl.SetAvatarModel((ushort)model);
        }

        public static int GetAvatarModel(AxVIZCore3D ctrl)
        {
            // Returns the control's raw int rather than casting it back to AvatarModels.
            return ctrl.GetAvatarModel();
        }

        public static bool IsShowAvatar(AxVIZCore3D ctrl)
        {
            return (ctrl.IsShowAvatar() == 1 ? true : false);
        }

        public static void SetAvatarUseCollision(AxVIZCore3D ctrl, bool bUse)
        {
            ctrl.SetAvatarUseCollision((ushort)(bUse == true ? 1 : 0));
        }

        public static bool IsAvatarUseCollision(AxVIZCore3D ctrl)
        {
            return (ctrl.IsAvatarUseCollision() == 1 ? true : false);
        }

        public static void SetAvatarUseGravity(AxVIZCore3D ctrl, bool bUse)
        {
            ctrl.SetAvatarUseGravity((ushort)(bUse == true ? 1 : 0));
        }

        public static bool IsAvatarUseGravity(AxVIZCore3D ctrl)
        {
            return (ctrl.IsAvatarUseGravity() == 1 ? true : false);
        }

        public static void SetAvatarUseBowWalk(AxVIZCore3D ctrl, bool bUse)
        {
            ctrl.SetAvatarUseBowWalk((ushort)(bUse == true ? 1 : 0));
        }

        public static bool IsAvatarUseBowWalk(AxVIZCore3D ctrl)
        {
            return (ctrl.IsAvatarUseBowWalk() == 1 ? true : false);
        }

        public static void SetAvatarPosByMousePick(AxVIZCore3D ctrl)
        {
            ctrl.SetAvatarPosByMousePick();
        }

        public static void SetAvatarShowCollisionCylinder(AxVIZCore3D ctrl, bool bShow)
        {
            ctrl.SetAvatarShowCollisionCylinder((ushort)(bShow == true ? 1 : 0));
        }

        public static bool IsAvatarShowCollisionCylinder(AxVIZCore3D ctrl)
        {
            return (ctrl.IsAvatarShowCollisionCylinder() == 1 ? true : false);
        }

        public static void SetAvatarHeight(AxVIZCore3D ctrl, int value)
        {
            // The caller's unit is a tenth of the control's, so 170 is sent as 1700.0.
            // Convert.ToInt32 on an int returns it unchanged.
            ctrl.SetAvatarHeight(Convert.ToInt32(value) * 10f);
        }

        public static int GetAvatarHeight(AxVIZCore3D ctrl)
        {
            // Dividing by 10 and rounding through Convert.ToInt32 rounds to the nearest integer
            // with ties to even. A stored 1725 gives 172.5 and returns 172, while 1735 gives 173.5
            // and returns 174. Any value set through SetAvatarHeight comes back exactly.
            float value = ctrl.GetAvatarHeight() / 10f;

            return Convert.ToInt32(value);
        }

        public static void SetAvatarCollisionRadius(AxVIZCore3D ctrl, int value)
        {
            // Same times-ten scaling as SetAvatarHeight: a radius of 25 is sent as 250.0.
            ctrl.SetAvatarCollisionRadius(Convert.ToInt32(value) * 10f);
        }

        public static int GetAvatarCollisionRadius(AxVIZCore3D ctrl)
        {
            // Same divide-by-ten and ties-to-even rounding as GetAvatarHeight.
            float value = ctrl.GetAvatarCollisionRadius() / 10f;

            return Convert.ToInt32(value);
        }

        public static void SetAvatarBowWalkHeight(AxVIZCore3D ctrl, int value)
        {
            // Same times-ten scaling as SetAvatarHeight.
            ctrl.SetAvatarBowWalkHeight(Convert.ToInt32(value) * 10f);
        }

        public static int GetAvatarBowWalkHeight(AxVIZCore3D ctrl)
        {
            // Same divide-by-ten and ties-to-even rounding as GetAvatarHeight.
            float value = ctrl.GetAvatarBowWalkHeight() / 10f;

            return Convert.ToInt32(value);
        }

        public static void ResetAvatarTexture(AxVIZCore3D ctrl)
        {
            ctrl.ResetAvatarTexture();
        }

        public static void SetMoveCameraBackDistAvoidViewCollision(AxVIZCore3D ctrl, bool bUse)
        {
            ctrl.SetMoveCameraBackDistAvoidViewCollision((ushort)(bUse == true ? 1 : 0));
        }

        public static bool GetMoveCameraBackDistAvoidViewCollision(AxVIZCore3D ctrl)
        {
            int result = ctrl.GetMoveCameraBackDistAvoidViewCollision();

            // Only a reply of exactly 1 counts as enabled.
            return (result == 1 ? true : false);
        }

        public static void SetAvatarControlKeyPress(AxVIZCore3D ctrl, int CmdIndex, bool Pressed)
        {
            // CmdIndex is the only argument gated by CheckUshortValue. If it fails, no key state
            // is sent.
            if (!CheckUshortValue(CmdIndex)) { return; }

            ctrl.SetAvatarControlKeyPress((ushort)CmdIndex, (ushort)(Pressed == true ? 1 : 0));
        }

        public static float[] GetAvatarPosition(AxVIZCore3D ctrl)
        {
            // The reply is one string holding the coordinates separated by DataSplitter.
            string result = ctrl.GetAvatarPosition();

            string[] RowValue = result.Split(DataSplitter);

            // Only the first three fields are read, in X, Y, Z order, and any extra fields are
            // ignored. A reply with fewer than three fields throws IndexOutOfRangeException.
            // Convert.ToSingle parses with the current thread culture.
            float[] pos = new float[3];
            pos[0] = Convert.ToSingle(RowValue[0]);
            pos[1] = Convert.ToSingle(RowValue[1]);
            pos[2] = Convert.ToSingle(RowValue[2]);

            return pos;
        }

        public static float[] GetAvatarCameraPosition(AxVIZCore3D ctrl)
        {
            // Parsed the same way as GetAvatarPosition: the first three DataSplitter fields become
            // X, Y, Z.
            string result = ctrl.GetAvatarCameraPosition();

            string[] RowValue = result.Split(DataSplitter);

            float[] pos = new float[3];
            pos[0] = Convert.ToSingle(RowValue[0]);
            pos[1] = Convert.ToSingle(RowValue[1]);
            pos[2] = Convert.ToSingle(RowValue[2]);

            return pos;
        }

        #endregion



        #region [선택된 객체 칼라/색상 조정]

        public static System.Drawing.Color GetSelectedObjectColor(AxVIZCore3D ctrl)
        {
            // The control returns an int, which is cast to uint before GetNetColor.
            uint hex = (uint)ctrl.GetSelectedObjectColor();

            return GetNetColor(hex);
        }
        
        public static void SetSelectedObjectColor(AxVIZCore3D ctrl, System.Drawing.Color color)
        {
            ctrl.SetSelectedObjectColor(GetOleColor(color));
        }

        public static void RestoreSelectedObjectColor(AxVIZCore3D ctrl)
        {
            ctrl.RestoreSelectedObjectColor();
        } 

        public static void RestoreAllObjectColor(AxVIZCore3D ctrl)
        {
            ctrl.RestoreAllObjectColor();
        }

        public static void SetObjectsColor(AxVIZCore3D ctrl, int[] NodeIndex, System.Drawing.Color color)
        {
            // The node indices are joined into one string, so {3, 7, 12} is sent as 3, 7 and 12
            // separated by DataSplitter. An empty array sends an empty string, and a null array
            // makes string.Join throw ArgumentNullException.
            string strIndex = string.Join(DataSplitter.ToString(), NodeIndex);
            
            ctrl.SetObjectsColor(strIndex, GetOleColor(color));
        }

        /// <summary>
        /// Sends the requested indices and parses the reply as rows from GetRowData, each split
        /// into a node-index column and a color column by GetColumnData.
        /// </summary>
        public static System.Collections.Generic.SortedList<int, System.Drawing.Color> GetObjectsColor(AxVIZCore3D ctrl, int[] NodeIndex)
        {
            string strIndex = string.Join(DataSplitter.ToString(), NodeIndex);

            string Result = ctrl.GetObjectsColor(strIndex);

            string[] RowValues = GetRowData(Result);
           

            System.Collections.Generic.SortedList<int, System.Drawing.Color> Data = new System.Collections.Generic.SortedList<int, System.Drawing.Color>();
            
            // Empty rows and rows that do not split into exactly two columns are skipped silently.
            for (int i = 0; i < RowValues.Length; i++)
            {
                if (!string.IsNullOrEmpty(RowValues[i])) 
                {
                    string[] ColValues = GetColumnData(RowValues[i]);
                    if (ColValues.Length != 2) { continue; }

                    int NodeIdx = Convert.ToInt32(ColValues[0]);
                    // The color column is parsed as a signed 32-bit integer, so text above
                    // Int32.MaxValue throws OverflowException before the cast to uint.
                    uint hex = (uint)Convert.ToInt32(ColValues[1]);
                    System.Drawing.Color color = GetNetColor(hex);

                    // If a node index appears more than once, only its first row is kept. The
                    // SortedList returns entries ordered by node index, not in reply order.
                    if (Data.ContainsKey(NodeIdx)) { continue; }
                    
                    Data.Add(NodeIdx, color); 
                }
            }

            return Data;
        }

        public static void RestoreObjectsColor(AxVIZCore3D ctrl, int[] NodeIndex)
        {
            // Uses the same DataSplitter-joined index string as SetObjectsColor.
            string strIndex = string.Join(DataSplitter.ToString(), NodeIndex);
            
            ctrl.RestoreObjectsColor(strIndex);
        }

        public static void RestoreObjectsColorNAlpha(AxVIZCore3D ctrl, int[] NodeIndex)
        {
            string strIndex = string.Join(DataSplitter.ToString(), NodeIndex);
            
            ctrl.RestoreObjectsColorNAlpha(strIndex);
        }

        public static void SetObjectsColorAndAlpha(AxVIZCore3D ctrl, int[] NodeIndex, System.Drawing.Color color, int nAlphaPercent)
        {
            // The caller passes a percent that the control expects inverted: 30 is sent as 70, and
            // 0 as 100. Whether results below 0 or above 100 reach the control depends only on
            // CheckUshortValue. When it fails, neither the color nor the alpha is applied.
            int calcAlpha = 100 - nAlphaPercent;
            if (!CheckUshortValue(calcAlpha)) { return; }

            string strIndex = string.Join(DataSplitter.ToString(), NodeIndex);
            
            ctrl.SetObjectsColorAndAlpha(strIndex, GetOleColor(color), (ushort)calcAlpha);
        }

        public static void SetVisibleObjectsColor(AxVIZCore3D ctrl, System.Drawing.Color color)
        {
            ctrl.SetVisibleObjectsColor(GetOleColor(color));
        }

        public static void SetVisibleObjectsColorAndAlpha(AxVIZCore3D ctrl, System.Drawing.Color color, int nAlphaPercent)
        {
            // Same inversion as SetObjectsColorAndAlpha: 40 is sent as 60. A failed check skips
            // the color change as well.
            int calcAlpha = 100 - nAlphaPercent;
            if (!CheckUshortValue(calcAlpha)) { return; }

            ctrl.SetVisibleObjectsColorAndAlpha(GetOleColor(color), (ushort)calcAlpha);
        }

        #endregion

        #region [선택된 객체 알파값/투명도 조정]

        public static int GetSelectedObjectAlpha(AxVIZCore3D ctrl)
        {
            // Inverts the control's value back to the caller's percent, rounding to nearest with
            // ties to even. A value of 62.5 gives 37.5, which returns 38.
            int result = Convert.ToInt32(100f - ctrl.GetSelectedObjectAlpha());

            return result;
        }

        public static void SetSelectedObjectAlpha(AxVIZCore3D ctrl, int nAlphaPercent)
        {
            // Same 100-minus inversion as the other alpha setters. If CheckUshortValue fails, the
            // alpha is left unchanged.
            int calcAlpha = 100 - nAlphaPercent;
            if (!CheckUshortValue(calcAlpha)) { return; }

            ctrl.SetSelectedObjectAlpha((ushort)calcAlpha);
        }

        public static void RestoreSelectedObjectAlpha(AxVIZCore3D ctrl)
        {
            ctrl.RestoreSelectedObjectAlpha();
        }

        public static void RestoreAllObjectAlpha(AxVIZCore3D ctrl)
        {
            ctrl.RestoreAllObjectAlpha();
        }

        public static void RestoreObjectsAlpha(AxVIZCore3D ctrl, int[] NodeIndex)
        {
            // Uses the same DataSplitter-joined index string as the other multi-node methods.
            string NodeIndexs = string.Join(DataSplitter.ToString(), NodeIndex);
            
            ctrl.RestoreObjectsAlpha(NodeIndexs);
        }

        public static void SetObjectsAlpha(AxVIZCore3D ctrl, int[] NodeIndex, int nAlphaPercent)
        {
            // The index string is built before the alpha check, but nothing reaches the control
            // unless calcAlpha passes CheckUshortValue.
            string NodeIndexs = string.Join(DataSplitter.ToString(), NodeIndex);
            
            int calcAlpha = 100 - nAlphaPercent;
            if (!CheckUshortValue(calcAlpha)) { return; }

            ctrl.SetObjectsAlpha(NodeIndexs, (ushort)calcAlpha);
        }

        public static void SetVisibleObjectsAlpha(AxVIZCore3D ctrl, int nAlphaPercent)
        {
            // Same 100-minus inversion; 0 is sent as 100.
            int calcAlpha = 100 - nAlphaPercent;
            if (!CheckUshortValue(calcAlpha)) { return; }

            ctrl.SetVisibleObjectsAlpha((ushort)calcAlpha);
        }

        public static System.Collections.Generic.SortedList<int, int> GetObjectsAlpha(AxVIZCore3D ctrl, int[] NodeIndex)
        {
            // Parsed like GetObjectsColor: rows from GetRowData, two columns each, and rows of any
            // other shape skipped.
            string strIndex = string.Join(DataSplitter.ToString(), NodeIndex);
            
            string Result = ctrl.GetObjectsAlpha(strIndex);

            string[] RowValues = GetRowData(Result);

            System.Collections.Generic.SortedList<int, int> Data = new System.Collections.Generic.SortedList<int, int>();
            
            for (int i = 0; i < RowValues.Length; i++)
            {
                if (!string.IsNullOrEmpty(RowValues[i])) 
                {
                    string[] ColValues = GetColumnData(RowValues[i]);
                    if (ColValues.Length != 2) { continue; }

                    int NodeIdx = Convert.ToInt32(ColValues[0]);
                    // The alpha column is parsed as a float, with the current culture, before
                    // inversion.
                    float alpha = Convert.ToSingle(ColValues[1]);

                    // Only the first row for a node index is kept, as in GetObjectsColor.
                    if (Data.ContainsKey(NodeIdx)) { continue; }

                    // Stores the inverted, rounded percent, so a control alpha of 25.5 becomes
                    // 74.5 and is stored as 74 (ties to even).
                    Data.Add(NodeIdx, Convert.ToInt32(100f - alpha));
                }
            }

            return Data;
        }

        #endregion

        #region [선택된 객체 변형/이동회전확대축소]

        public static void MoveSelectedObject(AxVIZCore3D ctrl, float distanceX, float distanceY, float distanceZ)
        {
            ctrl.MoveSelectedObject(distanceX, distanceY, distanceZ);
        }

        public static bool IsSelectNodesDifferent(AxVIZCore3D ctrl)
        {
            // Any nonzero reply reads as true, unlike the equals-1 checks elsewhere in this class.
            return (ctrl.IsSelectNodesDifferent() == 0 ? false : true);
        }

        public static void MoveSelectedObjectRelative(AxVIZCore3D ctrl, float x, float y, float z)
        {
            ctrl.MoveSelectedObjectRelative(x, y, z);
        }

        public static void RotateSelectedObject(AxVIZCore3D ctrl, float angleX, float angleY, float angleZ)
        {
            ctrl.RotateSelectedObject(angleX, angleY, angleZ);
        }

        public static void RotateSelectedObjectRelative(AxVIZCore3D ctrl, float x, float y, float z)
        {
            ctrl.RotateSelectedObjectRelative(x, y, z);
        }

        public static void ResetSelectedObjectTransform(AxVIZCore3D ctrl)
        {
            ctrl.ResetSelectedObjectTransform();
        }

        public static void ResetAllObjectTransform(AxVIZCore3D ctrl)
        {
            ctrl.ResetAllObjectTransform();
        }

        #endregion

        #region [객체 걸어다님 관련사항]

        public static void SetWalkThroughUpAxis(AxVIZCore3D ctrl, int axis)
        {
            // axis is cast to ushort with no CheckUshortValue gate.
            ctrl.SetWalkThroughUpAxis((ushort)axis);
        }

        public static int GetWalkThroughUpAxis(AxVIZCore3D ctrl)
        {
            // Returns the control's raw int value.
            return ctrl.GetWalkThroughUpAxis();
        } 

        public static void SetCameraRotateWithUpVector(AxVIZCore3D ctrl, bool bUse)
        {
            ctrl.SetCameraRotateWithUpVector((ushort)(bUse == true ? 1 : 0));
        }

        #endregion

        #region [객체 복제 관련사항]

        /// <summary>
        /// 선택된 객체를 복제한다.
        /// </summary>
        public static void DuplicateNodes(AxVIZCore3D ctrl)
        {
            // Takes no node list; the control acts on its own current selection.
            ctrl.DuplicateNodes();
        }

        #endregion

        #region [객체 변형상태 복원/이동회전확대축소가 적용되기전상태로되돌리기]

        public static void RestoreObjectsTransform(AxVIZCore3D ctrl, int[] NodeIndex)
        {
            // Uses the same DataSplitter-joined index string as the color and alpha methods.
            string strIndex = string.Join(DataSplitter.ToString(), NodeIndex);
            
            ctrl.RestoreObjectsTransform(strIndex);
        }

        #endregion

        #region [개별 객체 이동/회전]

        public static void MoveObjects(AxVIZCore3D ctrl, int[] NodeIndex, float distanceX, float distanceY, float distanceZ, bool zerobased)
        {
            string strIndex = string.Join(DataSplitter.ToString(), NodeIndex);

            // The zerobased flag goes to the control as the last argument, in ushort 0/1 form.
            ctrl.MoveObjects(strIndex, distanceX, distanceY, distanceZ, (ushort)(zerobased == true ? 1 : 0));
        }

        public static void RotateObjects(AxVIZCore3D ctrl, int[] NodeIndex, float rotateX, float rotateY, float rotateZ, bool zerobased, bool eachObject)
        {
            string strIndex = string.Join(DataSplitter.ToString(), NodeIndex);
            
            // Both zerobased and eachObject are sent as ushort 0/1 flags after the three rotation
            // values.
            ctrl.RotateObjects(strIndex, rotateX, rotateY, rotateZ, (ushort)(zerobased == true ? 1 : 0), (ushort)(eachObject == true ? 1 : 0));
        }


        #endregion


        #region [핸들 관련사항]

        public static void SetEnableGeoPartMoveAxis(AxVIZCore3D ctrl, bool enableXAxis, bool enableYAxis, bool enableZAxis)
        {
            // Each axis flag is sent separately, so any combination of the X, Y and Z axes can be
            // enabled.
            ctrl.SetEnableGeoPartMoveAxis((ushort)(enableXAxis ? 1 : 0), (ushort)(enableYAxis ? 1 : 0), (ushort)(enableZAxis ? 1 : 0));
        }
        public static void AddGeoPartMoveWithDistance(AxVIZCore3D ctrl, int type)
        {
            // type is cast to ushort with no range check.
            ctrl.AddGeoPartMoveWithDistance((ushort)type);
        }
        public static void AddGeoMirrorPartMove(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoMirrorPartMove();
        }

        public static void ShowHandle(AxVIZCore3D ctrl, bool bEnable)
        {
            ctrl.ShowHandle((ushort)(bEnable == true ? 1 : 0));
        }

        public static void SetUseHandleMode(AxVIZCore3D ctrl, bool xAxis, bool yAxis, bool zAxis, 
                                                                bool xyAxisPlane, bool yzAxisPlane, bool zxAxisPlane, 
                                                                bool xAxisRotate, bool yAxisRotate, bool zAxisRotate)
        {
            // Calls the control's SetSelectNodeUseHandleMode. The nine flags go in a fixed order:
            // the three axes, then the XY, YZ and ZX planes, then the three rotations. Swapping
            // parameters here would switch handles silently.
            ctrl.SetSelectNodeUseHandleMode((ushort)(xAxis == true ? 1 : 0),
                                                        (ushort)(yAxis == true ? 1 : 0),
                                                        (ushort)(zAxis == true ? 1 : 0),
                                                        (ushort)(xyAxisPlane == true ? 1 : 0),
                                                        (ushort)(yzAxisPlane == true ? 1 : 0),
                                                        (ushort)(zxAxisPlane == true ? 1 : 0),
                                                        (ushort)(xAxisRotate == true ? 1 : 0),
                                                        (ushort)(yAxisRotate == true ? 1 : 0),
                                                        (ushort)(zAxisRotate == true ? 1 : 0));
        }

        public static void ShowSelectMISPlaneHandle(AxVIZCore3D ctrl, bool bEnable, int nType)
        {
            // nType is cast to ushort with no range check, unlike the CheckUshortValue-gated
            // arguments elsewhere.
            ctrl.ShowSelectMISPlaneHandle((ushort)(bEnable == true ? 1 : 0), (ushort)nType);
        }

        #endregion

        #region [카메라 투영 방식(정사영/원근투영) 조정]

        public static ProjectionModes GetProjectionMode(AxVIZCore3D ctrl)
        {
            // The int reply is cast to ProjectionModes without validation. A value with no named
            // member still produces an enum value and raises no error.
            return (ProjectionModes)ctrl.GetProjectionMode();
        }

        public static void SetProjectionMode(AxVIZCore3D ctrl, ProjectionModes mode)
        {
            // The enum value is sent directly as ushort.
            ctrl.SetProjectionMode((ushort)mode);
        }

        #endregion


        #region [VIZCore3D-가시화 엔진]

        #region "렌더링 모드"

        public static void SetRenderMode(AxVIZCore3D ctrl, RenderModes mode)
        {
            // The enum value is sent directly as ushort.
            ctrl.SetRenderMode((ushort)mode);
        }

        public static void SetRenderProgressive(AxVIZCore3D ctrl, bool Enable)
        {
            ctrl.SetRenderProgressive((ushort)(Enable == false ? 0 : 1));
        }

        public static bool GetRenderProgressive(AxVIZCore3D ctrl)
        {
            // Any nonzero reply reads as true.
            return (ctrl.GetRenderProgressive() == 0 ? false : true);
        }

        public static void UseProgressiveRenaderTransparent(AxVIZCore3D ctrl, bool Use)
        {
            // The bool goes to the control unchanged; this control method takes a bool, not a
            // ushort flag.
            ctrl.UseProgressiveRenaderTransparent(Use);
        }


        public static void SetRenderCulling(AxVIZCore3D ctrl, bool Enable, int Size, bool IsAuto)
        {
            // Only Size is gated by CheckUshortValue; the two flags need no check. If Size fails,
            // culling settings are left unchanged.
            if (!CheckUshortValue(Size)) { return; }

            ctrl.SetRenderCulling((ushort)(Enable == false ? 0 : 1), (ushort)Size, (ushort)(IsAuto == false ? 0 : 1));
        }

        public static int GetRenderCulling(AxVIZCore3D ctrl)
        {
            // Returns the raw int reply, which is not split back into the three settings passed to
            // SetRenderCulling.
            return ctrl.GetRenderCulling();
        }

        #endregion


        #region "쉐이더 기능(Shader Effect)"

        public static void SelectShaderEffect(AxVIZCore3D ctrl, bool UsePhongShading, bool UseEnvironmentShading, bool UseShadow, bool UseRefrectionPlane, bool UseSSAO)
        {
            // Any exception from the control is caught and discarded, so a caller cannot tell
            // whether the effects were applied. The next two shader wrappers behave the same way.
            try
            {
                ctrl.SelectShaderEffect(UsePhongShading, UseEnvironmentShading, UseShadow, UseRefrectionPlane, UseSSAO);
            }
            catch (Exception) { }
        }

        public static void SetSilhouetteEdgeShaderEffect(AxVIZCore3D ctrl, bool Enable)
        {
            try
            {
                ctrl.SetSilhouetteEdgeShaderEffect(Enable);
            }
            catch (Exception) { }
        }

        public static void SetRenderingShadowMapping(AxVIZCore3D ctrl, bool Enable)
        {
            try
            {
                ctrl.SetRenderingShadowMapping(Enable);
            }
            catch (Exception) { }
        }


        #endregion


        #region "X-Ray 모드"

        public static void SetModelXrayMode(AxVIZCore3D ctrl, bool Enable)
        {
            ctrl.SetModelXrayMode(Enable);
        }

        public static bool GetModelXrayMode(AxVIZCore3D ctrl)
        {
            // Returns the control's bool directly, with no flag conversion.
            return ctrl.GetModelXrayMode();
        }

        #endregion


        #region "모델 모드"

        public static void SetModelPlasticMode(AxVIZCore3D ctrl, bool Enable)
        {
            ctrl.SetModelPlasticMode((ushort)(Enable == false ? 0 : 1));
        }

        public static int GetModelPlasticMode(AxVIZCore3D ctrl)
        {
            // Returns the raw int, not a bool, even though the setter takes a bool.
            return ctrl.GetModelPlasticMode();
        }

        public static void SetModelPlasticModeColor(AxVIZCore3D ctrl, float Alpha, System.Drawing.Color color)
        {
            // Alpha is passed as a separate float beside the OLE color, but the getter below
            // returns alpha folded into the Color.
            ctrl.SetModelPlasticModeColor(Alpha, GetOleColor(color));
        }

        public static System.Drawing.Color GetModelPlasticModeColor(AxVIZCore3D ctrl)
        {
            string result = ctrl.GetModelPlasticModeColor();

            // The reply is split by GetColumnData into four fields read as red, green, blue and
            // alpha, in that order. Fewer than four fields throws IndexOutOfRangeException.
            string[] ColValues = GetColumnData(result);

            float r = Convert.ToSingle(ColValues[0]);
            float g = Convert.ToSingle(ColValues[1]);
            float b = Convert.ToSingle(ColValues[2]);
            float a = Convert.ToSingle(ColValues[3]);

            // The (int) casts truncate toward zero, so fields 255.9, 128, 0 and 200 give A=200,
            // R=255, G=128, B=0. Any component outside 0 to 255 makes FromArgb throw
            // ArgumentException.
            return System.Drawing.Color.FromArgb((int)a, (int)r, (int)g, (int)b);
        }

        #endregion

        #endregion


        #region "객체 생성"

        public static int CreateObjectPrimitiveBox(AxVIZCore3D ctrl, int parentIndex, string name, float[] data, Vertex3D position, Vertex3D angle, System.Drawing.Color color)
        {
            // parentIndex is cast to uint. Position and angle are flattened into three-element
            // float arrays in X, Y, Z order, and the control's returned index is cast back to int.
            return (int)ctrl.CreateObjectPrimitiveBox((uint)parentIndex, name, data, new float[] { position.X, position.Y, position.Z }, new float[] { angle.X, angle.Y, angle.Z }, GetOleColor(color));
        }

        public static int CreateObjectPrimitivePyramid(AxVIZCore3D ctrl, int parentIndex, string name, float xTop, float yTop, float xBottom, float yBottom, float xOffset, float yOffset, float height, Vertex3D position, Vertex3D angle, System.Drawing.Color color)
        {
            // Uses the same uint parent cast, X-Y-Z arrays and int result as
            // CreateObjectPrimitiveBox.
            return (int)ctrl.CreateObjectPrimitivePyramid((uint)parentIndex, name, xTop, yTop, xBottom, yBottom, xOffset, yOffset, height, new float[] { position.X, position.Y, position.Z }, new float[] { angle.X, angle.Y, angle.Z }, GetOleColor(color));
        }

        public static int CreateObjectPrimitiveCone(AxVIZCore3D ctrl, int parentIndex, string name, float radiusTop, float radiusBottom, float[] xyShear, float xOffset, float yOffset, float height, Vertex3D position, Vertex3D angle, System.Drawing.Color color)
        {
            // xyShear is passed through as given, without any length check.
            return (int)ctrl.CreateObjectPrimitiveCone((uint)parentIndex, name, radiusTop, radiusBottom, xyShear, xOffset, yOffset, height, new float[] { position.X, position.Y, position.Z }, new float[] { angle.X, angle.Y, angle.Z }, GetOleColor(color));
        }

        public static int CreateObjectPrimitiveRectangularTorus(AxVIZCore3D ctrl, int parentIndex, string name, float radius1, float radius2, float fAngle, float height, int numSection, Vertex3D position, Vertex3D angle, System.Drawing.Color color)
        {
            // numSection is cast to ushort with no CheckUshortValue gate.
            return (int)ctrl.CreateObjectPrimitiveRectangularTorus((uint)parentIndex, name, radius1, radius2, fAngle, height, (ushort)numSection, new float[] { position.X, position.Y, position.Z }, new float[] { angle.X, angle.Y, angle.Z }, GetOleColor(color));
        }

        public static int CreateObjectPrimitiveCircularTorus(AxVIZCore3D ctrl, int parentIndex, string name, float radius1, float radius2, float fAngle, int numSide, int numSection, Vertex3D position, Vertex3D angle, System.Drawing.Color color)
        {
            // numSide and numSection are both cast to ushort unchecked by CheckUshortValue.
            return (int)ctrl.CreateObjectPrimitiveCircularTorus((uint)parentIndex, name, radius1, radius2, fAngle, (ushort)numSide, (ushort)numSection, new float[] { position.X, position.Y, position.Z }, new float[] { angle.X, angle.Y, angle.Z }, GetOleColor(color));
        }

        public static int CreateObjectPrimitiveSphere(AxVIZCore3D ctrl, int parentIndex, string name, float radius, Vertex3D position, System.Drawing.Color color)
        {
            // A sphere takes no angle, so only the position array is built.
            return (int)ctrl.CreateObjectPrimitiveSphere((uint)parentIndex, name, radius, new float[] { position.X, position.Y, position.Z }, GetOleColor(color));
        }

        public static int CreateObjectPrimitiveSpheroid(AxVIZCore3D ctrl, int parentIndex, string name, float radius, float height, Vertex3D position, Vertex3D angle, System.Drawing.Color color)
        {
            // Uses the same uint parent cast, X-Y-Z arrays and int result as
            // CreateObjectPrimitiveBox.
            return (int)ctrl.CreateObjectPrimitiveSpheroid((uint)parentIndex, name, radius, height, new float[] { position.X, position.Y, position.Z }, new float[] { angle.X, angle.Y, angle.Z }, GetOleColor(color));
        }

        #endregion
        

        #region [화면배경 관련사항]

        public static void SetBackgroundColor(AxVIZCore3D ctrl, System.Drawing.Color color1, System.Drawing.Color color2)
        {
            // Both colors are converted with GetOleColor and sent in the order given.
            ctrl.SetBackgroundColor(GetOleColor(color1), GetOleColor(color2));
        }

        public static void SetBackgroundMode(AxVIZCore3D ctrl, BackgroundModes Mode)
        {
            ctrl.SetBackgroundMode((ushort)Mode);
        }

        public static BackgroundModes GetBackgroundMode(AxVIZCore3D ctrl)
        {
            // The int reply is cast to BackgroundModes without validation.
            return (BackgroundModes)ctrl.GetBackgroundMode();
        }

        #endregion


        #region [부가정보 관련사항]

        public static bool HasUserDefinedProperty(AxVIZCore3D ctrl, int NodeIndex)
        {
            // Passes an empty key to the keyed overload.
            return HasUserDefinedProperty(ctrl, NodeIndex, "");
        }

        public static bool HasUserDefinedProperty(AxVIZCore3D ctrl, int NodeIndex, string Key)
        {
            // The index is cast to uint, and only a reply of exactly 1 counts as true.
            return (ctrl.HasProperty((uint)NodeIndex, Key) == 1 ? true : false);
        }

        public static List<UserPropertyVO> GetUserDefinedPropertyData(AxVIZCore3D ctrl, int NodeIndex)
        {
            List<UserPropertyVO> list = new List<UserPropertyVO>();

            // This control call takes the int index directly, without the uint cast used by
            // HasProperty. A null or empty reply returns an empty list.
            string Result = ctrl.GetPropertyData(NodeIndex);
            if (string.IsNullOrEmpty(Result)) { return list; }

            string[] RowValue = GetRowData(Result);

            foreach (string values in RowValue)
            {
                if (!string.IsNullOrEmpty(values))
                {
                    // Column 0 becomes the key and column 1 the value; extra columns are ignored.
                    // A non-empty row with fewer than two columns throws IndexOutOfRangeException.
                    string[] ColValue = GetColumnData(values);

                    UserPropertyVO vo = new UserPropertyVO(ColValue[0], ColValue[1]);
                    list.Add(vo);
                }
            }

            return list;
        }

        public static Dictionary<string, string> GetUserDefinedPropertyMap(AxVIZCore3D ctrl, int NodeIndex)
        {
            // Builds on GetUserDefinedPropertyData, so it parses the reply the same way and has
            // the same empty-reply behavior.
            List<UserPropertyVO> list = GetUserDefinedPropertyData(ctrl, NodeIndex);

            Dictionary<string, string> map = new Dictionary<string, string>();

            foreach (UserPropertyVO vo in list)
            {
                // Dictionary.Add throws ArgumentException on a repeated key. Unlike
                // GetObjectsColor, duplicates are not skipped, and the list's order is lost in the
                // map.
                map.Add(vo.Key, vo.Value);
            }

            return map;
        }

        public static string GetUserDefinedPropertyStr(AxVIZCore3D ctrl, int NodeIndex, string key)
        {
            // Reads one value by key, with the index cast to uint.
            return ctrl.GetPropertyStr((uint)NodeIndex, key);
        }


        public static string GetSelectedObjectProperty(AxVIZCore3D ctrl, int NodeIndex)
        {
            // Passes the int index straight through to the control.
            return ctrl.GetSelectedObjectProperty(NodeIndex);
        }

        public static string GetObjectProperty(AxVIZCore3D ctrl, int NodeIndex, bool OnlyShow)
        {
            // A negative index returns an empty string without calling the control, which also
            // keeps the uint cast below from receiving a negative value.
            if (NodeIndex < 0) { return string.Empty; }
            
            // OnlyShow goes to the control as a ushort 0/1 flag in the first argument, ahead of
            // the node index.
            return ctrl.GetObjectProperty((ushort)(OnlyShow == false ? 0 : 1), (uint)NodeIndex);
        }
        #endregion
    }
}
