using PeldaNo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Jalrirel.VIZZARD.Interface
{
    public sealed partial class IVIZZARD
    {
        /// <summary>
        /// The methods below are static and act only on the control passed as the first argument.
        /// They keep no state between calls, so an instance carries nothing they use.
        /// </summary>
        public IVIZZARD()
        {

        }
        /// <summary>
        /// MountSimulStdTrg Blcok Move -Base Taget Change Axis
        /// </summary>
        static public void MountSimulStdTrgAlign_ChangeAxis(AxVIZCore3DLib.AxVIZCore3D ctrl, int nID, int srcAxisIdx1, int srcAxisIdx2, int trgAxisIdx1, int trgAxisIdx2)
        {
            // All four axis indices are narrowed to ushort. In the default unchecked context a
            // negative index wraps instead of failing, so -1 becomes 65535.
            ctrl.MountSimulStdTrgAlign_ChangeAxis(nID, (ushort)srcAxisIdx1, (ushort)srcAxisIdx2, (ushort)trgAxisIdx1, (ushort)trgAxisIdx2);
        }

        /// <summary>
        /// MountSimulStdTrgAlign_TolMinAxis
        /// </summary>
        static public void MountSimulStdTrgAlign_TolMinAxis(AxVIZCore3DLib.AxVIZCore3D ctrl, int axisIdx)
        {
            ctrl.MountSimulStdTrgAlign_TolMinAxis(axisIdx);
        }

        /// <summary>
        /// MountSimulStdTrgAlignCoordinateTrans_BlockOption
        /// </summary>
        static public void MountSimulStdTrgAlignCoordinateTrans_BlockOption(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bBaseBlockStd, bool bTargetBlockStd)
        {
            // The control takes these flags as ushort, so true is sent as 1 and false as 0, one
            // flag for each block.
            ctrl.MountSimulStdTrgAlignCoordinateTrans_BlockOption((ushort)(bBaseBlockStd ? 1 : 0), (ushort)(bTargetBlockStd ? 1 : 0));
        }

        /// <summary>
        /// MountSimulStdTrgAlignSimul_BlockOption
        /// </summary>
        static public void MountSimulStdTrgAlignSimul_BlockOption(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bBaseBlockStd, bool bTargetBlockStd)
        {
            // This follows the same 1/0 encoding as the coordinate-transform option, one flag for
            // each block.
            ctrl.MountSimulStdTrgAlignSimul_BlockOption((ushort)(bBaseBlockStd ? 1 : 0), (ushort)(bTargetBlockStd ? 1 : 0));
        }

        /// <summary>
        /// MountSimulStdTrgAlignSimul_FitGroup
        /// </summary>
        static public void MountSimulStdTrgAlignSimul_FitGroup(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bG1BaseBlock, int G1gID, bool bG2BaseBlock, int G2gID)
        {
            // The group flags go in as bool because this control method takes bool. C# has no
            // implicit bool-to-ushort conversion, so the BlockOption calls must turn their flags
            // into 1 or 0 themselves.
            ctrl.MountSimulStdTrgAlignSimul_FitGroup(bG1BaseBlock, G1gID, bG2BaseBlock, G2gID);
        }


        /// <summary>
        /// MountSimulStdTrgAlignSimul_FitLevel
        /// </summary>
        static public void MountSimulStdTrgAlignSimul_FitLevel(AxVIZCore3DLib.AxVIZCore3D ctrl, int id11, int id12, int id13, int id21, int id22, int id23)
        {
            ctrl.MountSimulStdTrgAlignSimul_FitLevel(id11, id12, id13, id21, id22, id23);
        }

        /// <summary>
        /// MountSimulStdTrgAlignSimul_FitCenterLine
        /// </summary>
        static public void MountSimulStdTrgAlignSimul_FitCenterLine(AxVIZCore3DLib.AxVIZCore3D ctrl, int id11, int id12, int id21, int id22)
        {
            ctrl.MountSimulStdTrgAlignSimul_FitCenterLine(id11, id12, id21, id22);
        }

        /// <summary>
        /// MountSimulStdTrgAlignSimul_FitGap
        /// </summary>
        static public void MountSimulStdTrgAlignSimul_FitGap(AxVIZCore3DLib.AxVIZCore3D ctrl, int axisIdx, float gapRange)
        {
            ctrl.MountSimulStdTrgAlignSimul_FitGap(axisIdx, gapRange);
        }

        #region MountSimulStdTrgAlignSimul - 변위량 이동

        /// <summary>
        /// 기준/품진 블럭 이동 Step : single-float-mm
        /// </summary>
        static public void MountSimulStdTrgAlignSimul_SetMoveStepValue(AxVIZCore3DLib.AxVIZCore3D ctrl, float fDist)
        {
            // The step is passed in millimetres, as the summary states; Translate moves by this
            // step.
            ctrl.MountSimulStdTrgAlignSimul_SetMoveStepValue(fDist);
        }

        /// <summary>
        /// 기준/품진 블럭 이동 Step -ReturnValue : single-float-mm
        /// </summary>
        static public float MountSimulStdTrgAlignSimul_GetMoveStepValue(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            return ctrl.MountSimulStdTrgAlignSimul_GetMoveStepValue();
        }

        /// <summary>
        /// 기준/품진 블럭 회전 Step : single-float-Degree
        /// </summary>
        static public void MountSimulStdTrgAlignSimul_SetAngleStepValue(AxVIZCore3DLib.AxVIZCore3D ctrl, float fAngleStep)
        {
            // The step is passed in degrees, as the summary states; Rotate turns by this step.
            ctrl.MountSimulStdTrgAlignSimul_SetAngleStepValue(fAngleStep);
        }

        /// <summary>
        /// 기준/품진 블럭 회전 Step -ReturnValue : single-float-Degree
        /// </summary>
        static public float MountSimulStdTrgAlignSimul_GetAngleStepValue(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            return ctrl.MountSimulStdTrgAlignSimul_GetAngleStepValue();
        }

        /// <summary>
        /// 이동 : long -0(X-2)|1(X+2)|2(Y-2)|3(Y+2)|4(Z-2)|5(Z+2)|6(-X-Y)|7(+X+Y)|8(-X+Y)|9(+X-Y)
        /// </summary>
        static public void MountSimulStdTrgAlignSimul_Translate(AxVIZCore3DLib.AxVIZCore3D ctrl, int dirIndex)
        {
            // Only indices 0 to 9 have a documented direction. The value is passed through without
            // a range check here.
            ctrl.MountSimulStdTrgAlignSimul_Translate(dirIndex);
        }

        /// <summary>
        /// 회전 : long -0(X-TB|X-BT)|1(X+TB|X+BT)|2(Y-TB|Y-BT)|3(Y+TB|Y+BT)|4(Z-TB|Z-BT)|5(Z+TB|Z+BT)
        /// </summary>
        static public void MountSimulStdTrgAlignSimul_Rotate(AxVIZCore3DLib.AxVIZCore3D ctrl, int axisRotateIndex)
        {
            // Only indices 0 to 5 have a documented axis and sense. The value is passed through
            // without a range check here.
            ctrl.MountSimulStdTrgAlignSimul_Rotate(axisRotateIndex);
        }

        /// <summary>
        /// MountSimulStdTrgAlignSimul_FixPos
        /// </summary>
        static public void MountSimulStdTrgAlignSimul_FixPos(AxVIZCore3DLib.AxVIZCore3D ctrl, int nID)
        {
            ctrl.MountSimulStdTrgAlignSimul_FixPos(nID);
        }

        /// <summary>
        /// 2점 이동 고정 : Shift
        /// </summary>
        static public void MountSimulStdTrgAlignSimul_FixLine(AxVIZCore3DLib.AxVIZCore3D ctrl, int id1, int id2)
        {
            ctrl.MountSimulStdTrgAlignSimul_FixLine(id1, id2);
        }

        /// <summary>
        /// MountSimulStdTrgAlignSimul_FixPlane
        /// </summary>
        static public void MountSimulStdTrgAlignSimul_FixPlane(AxVIZCore3DLib.AxVIZCore3D ctrl, int id1, int id2, int id3)
        {
            ctrl.MountSimulStdTrgAlignSimul_FixPlane(id1, id2, id3);
        }

        /// <summary>
        /// MountSimulStdTrgAlignSimul_FixRotateLine
        /// </summary>
        static public void MountSimulStdTrgAlignSimul_FixRotateLine(AxVIZCore3DLib.AxVIZCore3D ctrl, int id1, int id2)
        {
            ctrl.MountSimulStdTrgAlignSimul_FixRotateLine(id1, id2);
        }


        /// <summary>
        /// MountSimulStdTrgAlignSimul_ReleaseFixState
        /// </summary>
        static public void MountSimulStdTrgAlignSimul_ReleaseFixState(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            ctrl.MountSimulStdTrgAlignSimul_ReleaseFixState();
        }
        #endregion

        #region MountSimulStdTrgAlign 누적 공차

        /// <summary>
        /// 누적 공차 화살표 표시
        /// </summary>
        static public void MountSimulStdTrgAlign_ShowTolAxisValue(AxVIZCore3DLib.AxVIZCore3D ctrl, int axisIdx)
        {
            ctrl.MountSimulStdTrgAlign_ShowTolAxisValue(axisIdx);
        }

        /// <summary>
        /// 누적 공차 화살표 표시 색상 변경
        /// </summary>
        static public void MountSimulStdTrg_SetTolAxisColor(AxVIZCore3DLib.AxVIZCore3D ctrl, int axisIdx, Color color)
        {
            // The index is narrowed to ushort, as in the getter. The colour crosses to the control
            // through GetOleColor and comes back through GetNetColor, so a change to one
            // conversion affects the round trip.
            ctrl.MountSimulStdTrg_SetTolAxisColor((ushort)axisIdx, GetOleColor(color));
        }

        /// <summary>
        /// 누적 공차 화살표 표시 색상
        /// </summary>
        static public Color MountSimulStdTrg_GetTolAxisColor(AxVIZCore3DLib.AxVIZCore3D ctrl, int axisIdx)
        {
            // The index is narrowed to ushort, as in the setter, so both ends address the same
            // axis for any index from 0 to 65535.
            return GetNetColor(ctrl.MountSimulStdTrg_GetTolAxisColor((ushort)axisIdx));
        }

        /// <summary>
        /// 누적 공차 화살표 표시 크기 변경
        /// </summary>
        static public void MountSimulStdTrg_SetTolAxisScale(AxVIZCore3DLib.AxVIZCore3D ctrl, float fScale)
        {
            ctrl.MountSimulStdTrg_SetTolAxisScale(fScale);
        }

        /// <summary>
        /// 누적 공차 화살표 표시 크기
        /// </summary>
        static public float MountSimulStdTrg_GetTolAxisScale(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            return ctrl.MountSimulStdTrg_GetTolAxisScale();
        }

        /// <summary>
        /// 누적 공차 화살표 전체 표시
        /// </summary>
        static public void MountSimulStdTrgAlign_ShowTolAllAxisValue(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            ctrl.MountSimulStdTrgAlign_ShowTolAllAxisValue();
        }

        /// <summary>
        /// 누적 공차 화살표 표시
        /// </summary>
        static public void MountSimulStdTrgAlign_ShowTolArrowValue(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            ctrl.MountSimulStdTrgAlign_ShowTolArrowValue();
        }

        /// <summary>
        /// MountSimulStdTrgAlign_FitStdTrgDesignPtByMeasurePtandStep
        /// </summary>
        static public void MountSimulStdTrgAlign_FitStdTrgDesignPtByMeasurePtandStep(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bBaseBlock,
            float fStep = 50f, float fStepMax = 500f, bool bUseThicknessSide = true)
        {
            // The defaults 50, 500 and true are compiled into each calling site. Changing them
            // here only reaches callers once those callers are rebuilt.
            ctrl.MountSimulStdTrgAlign_FitStdTrgDesignPtByMeasurePtandStep(bBaseBlock, fStep, fStepMax, bUseThicknessSide);
        }
        #endregion
        #region 모델 정렬축 생성

        /// <summary>
        /// MountSimulStdTrg 정렬축을 임의로 생성합니다.
        /// </summary>
        /// <param name="vXAxisX">X축의 X값</param>
        /// <param name="vXAxisY">X축의 Y값</param>
        /// <param name="vXAxisZ">X축의 Z값</param>
        /// <param name="vYAxisX">Y축의 X값</param>
        /// <param name="vYAxisY">Y축의 Y값</param>
        /// <param name="vYAxisZ">Y축의 Z값</param>
        /// <param name="vPosX">원점의 X값</param>
        /// <param name="vPosY">원점의 Y값</param>
        /// <param name="vPosZ">원점의 Z값</param>
        /// <param name="szTitle">정렬축의 제목</param>
        static public int CreateRefAxis(AxVIZCore3DLib.AxVIZCore3D ctrl, float vXAxisX, float vXAxisY, float vXAxisZ, float vYAxisX, float vYAxisY, float vYAxisZ, float vPosX, float vPosY, float vPosZ, string szTitle)
        {
            // The int the control returns is handed back unchanged. Only the X and Y axis vectors
            // and the origin are supplied here.
            return ctrl.CreateRefAxis(vXAxisX, vXAxisY, vXAxisZ, vYAxisX, vYAxisY, vYAxisZ, vPosX, vPosY, vPosZ, szTitle);
        }

        static public void Create3PointAxis(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            ctrl.Create3PointAxis();
        }

        static public void Create2Point1EdgeAxis(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            ctrl.Create2Point1EdgeAxis();
        }

        static public void CreateSurfaceNormal1EdgeAxis(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            ctrl.CreateSurfaceNormal1EdgeAxis();
        }
        #endregion.
        static public void CreateAxis1PointAxis(AxVIZCore3DLib.AxVIZCore3D ctrl, float vXAxisX, float vXAxisY, float vXAxisZ, float vYAxisX, float vYAxisY, float vYAxisZ)
        {
            ctrl.CreateAxis1PointAxis(vXAxisX, vXAxisY, vXAxisZ, vYAxisX, vYAxisY, vYAxisZ);
        }

        static public void Create2EdgeAxis(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            ctrl.Create2EdgeAxis();
        }

        /// <summary>
        /// 측정 결과 표시 누적 공차 표시
        /// </summary>
        static public void SetMountSimulShowLabel(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bShow)
        {
            ctrl.SetMountSimulShowLabel(bShow);
        }

        /// <summary>
        /// 측정 결과 표시 누적 공차 표시
        /// </summary>
        static public bool GetMountSimulShowLabel(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            return ctrl.GetMountSimulShowLabel();
        }

        /// <summary>
        /// 측정 결과 표시 누적 공차 Arrow 표시
        /// </summary>
        static public void SetMountSimulShowLabelArrow(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bShow)
        {
            ctrl.SetMountSimulShowLabelArrow(bShow);
        }

        /// <summary>
        /// 측정 결과 표시 누적 공차 Arrow 표시
        /// </summary>
        static public bool GetMountSimulShowLabelArrow(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            return ctrl.GetMountSimulShowLabelArrow();
        }

        /// <summary>
        /// 측정 결과 표시 누적 공차 Box 표시
        /// </summary>
        static public void SetMountSimulShowLabelBox(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bShow)
        {
            ctrl.SetMountSimulShowLabelBox(bShow);
        }

        /// <summary>
        /// 측정 결과 표시 누적 공차 Box 표시
        /// </summary>
        static public bool GetMountSimulShowLabelBox(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            return ctrl.GetMountSimulShowLabelBox();
        }

        /// <summary>
        /// 설계/측정 불일치 분석 결과에서 Tol 화살표 정치를 정렬축으로 표시
        /// </summary>
        static public void UseMountSimulTolDisplayCustomAxis(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bUseAxis)
        {
            ctrl.UseMountSimulTolDisplayCustomAxis(bUseAxis);
        }

        /// <summary>
        /// 설계/측정 불일치 FeatureFit 에 의한 변위량 각도 변환
        /// </summary>
        static public void SetMountSimulTFAngleTransform(AxVIZCore3DLib.AxVIZCore3D ctrl, float fAngleT, float fAngleF)
        {
            ctrl.SetMountSimulTFAngleTransform(fAngleT, fAngleF);
        }

        /// <summary>
        /// 설계/측정 불일치 FeatureFit 에 의한 변위량 각도 변환
        /// </summary>
        static public void SetMountSimulTFAngleTransformByBaseBlock(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bBaseBlock, float fAngleT, float fAngleF)
        {
            // The block flag is sent as 1 or 0 because this control method takes ushort. The two
            // angles pass through unchanged.
            ctrl.SetMountSimulTFAngleTransformByBaseBlock((ushort)(bBaseBlock ? 1 : 0), fAngleT, fAngleF);
        }

        /// <summary>
        /// 설계/측정 불일치 Loop 한번에 어셈 중심으로 보여주기 사용 여부
        /// </summary>
        static public void UseMountSimulCompareLoop(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bUse)
        {
            ctrl.UseMountSimulCompareLoop(bUse);
        }

        /// <summary>
        /// 설계/측정 불일치 Loop 한번에 어셈 중심으로 보여주기 사용 여부 - GetValue
        /// </summary>
        static public bool GetMountSimulCompareLoop(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            return ctrl.GetMountSimulCompareLoop();
        }

        /// <summary>
        /// 설계 /측정 불일치 리뷰 데이타에 Loop 데러 추가
        /// </summary>
        static public void AddMountSimulLoop(AxVIZCore3DLib.AxVIZCore3D ctrl, List<int> reviewIds)
        {
            // ToArray copies the list, so changes made to reviewIds after this call do not reach
            // the control. An empty list sends an empty array. A null list throws before the
            // control is called.
            ctrl.AddMountSimulLoop(reviewIds.ToArray());
        }

        /// <summary>
        /// 지정된 파일에 각 노드의 정보를 파일로 저장합니다.
        /// </summary>
        /// <param name="szFilePath">파일 경로</param>
        /// <param name="stdKind">표준 종류 - 1 : 전, 2 : 후, 3 : 좌, 4 : 우, 5 : 상, 6 : 하</param>
        /// <param name="startNodeID">노드 시작 표준 ID</param>
        /// <param name="endNodeID">노드 종료 표준 ID</param>
        static public void AddMountSimulBlockNodeData(AxVIZCore3DLib.AxVIZCore3D ctrl, string szFilePath, int stdKind, int startNodeID, int endNodeID)
        {
            // stdKind is narrowed to short. The documented kinds 1 to 6 fit easily; larger ints
            // would wrap in the default unchecked context.
            ctrl.AddMountSimulBlockNodeData(szFilePath, (short)stdKind, startNodeID, endNodeID);
        }

        /// <summary>
        /// 포인트 offset 상시 적용 모드
        /// </summary>
        static public void ShowMountSimulPointOffsetMode(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bShow)
        {
            ctrl.ShowMountSimulPointOffsetMode(bShow);
        }

        /// <summary>
        /// 포인트 offset 상시 적용 모드
        /// </summary>
        static public bool IsShowMountSimulPointOffsetMode(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            return ctrl.IsShowMountSimulPointOffsetMode();
        }

        /// <summary>
        /// 포인트 Offset 위치 설정
        /// </summary>
        /// <param name="bBaseBlock">기준 블럭의 포인트 offset을 변경할 경우 true, 품진 블럭의 포인트 offset을 변경할 경우 false</param>
        /// <param name="xDir">X 축이 변경할 성분 </param>
        /// <param name="yDir">Y 축이 변경할 성분 </param>
        /// <param name="zDir">Z 축이 변경할 성분 </param>
        /// <param name="Offset">offset 양</param>
        static public void SetMountSimulPointOffsetPos(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bBaseBlock, float xDir, float yDir, float zDir, float Offset)
        {
            // The direction components and the offset are passed through unchanged. Nothing here
            // rescales the direction vector before the control applies the offset.
            ctrl.SetMountSimulPointOffsetPos(bBaseBlock, xDir, yDir, zDir, Offset);
        }

        /// <summary>
        /// Offset 설계 포인트 정보 생성 및 저장 
        /// </summary>
        static public int CreateMountSimulPointOffsetData(AxVIZCore3DLib.AxVIZCore3D ctrl, string szTitle)
        {
            return ctrl.CreateMountSimulPointOffsetData(szTitle);
        }

        /// <summary>
        /// Offset 설계 포인트 정보 데이터 삭제 
        /// </summary>
        static public void DeleteMountSimulPointOffsetData(AxVIZCore3DLib.AxVIZCore3D ctrl, int nID)
        {
            ctrl.DeleteMountSimulPointOffsetData(nID);
        }

        /// <summary>
        /// 지정 설계 포인트를 적용한다.
        /// </summary>
        static public void ApplyMountSimulPointOffsetData(AxVIZCore3DLib.AxVIZCore3D ctrl, int nID, bool bDesignPoint)
        {
            ctrl.ApplyMountSimulPointOffsetData(nID, bDesignPoint);
        }

        /// <summary>
        /// Offset 설계 타이틀 이름 변경 데이터 수정
        /// </summary>
        static public void UpdateMountSimulPointOffsetDataTitle(AxVIZCore3DLib.AxVIZCore3D ctrl, int nID, string szTitle)
        {
            ctrl.UpdateMountSimulPointOffsetDataTitle(nID, szTitle);
        }

        /// <summary>
        /// Offset 베이스/타겟 설계 인스턴스별 정보 요청
        /// </summary>
        static public List<MountSimulPointOffsetVO> GetMountSimulPointOffsetDataAll(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            var allData = ctrl.GetMountSimulPointOffsetDataAll();
            // The reply is split into rows. Null or empty rows are skipped, so no VO is built from
            // blank text, and a reply with no usable rows gives an empty list rather than null.
            string[] row = GetRowData(allData);
            var result = new List<MountSimulPointOffsetVO>();
            for (int i = 0; i < row.Length; i++)
            {
                if (string.IsNullOrEmpty(row[i])) continue;
                // Each remaining row yields exactly one VO, in the order the rows came back.
                MountSimulPointOffsetVO vo = new MountSimulPointOffsetVO(row[i]);
                result.Add(vo);
            }
            return result;
        }

        /// <summary>
        /// Offset 베이스/타겟 설계 인스턴스별 정보 요청
        /// </summary>
        static public MountSimulPointOffsetVO GetMountSimulPointOffsetData(AxVIZCore3DLib.AxVIZCore3D ctrl, int nID)
        {
            // Unlike the list method, nothing is skipped here: whatever string the control returns
            // for nID goes to the VO constructor as it is.
            var result = ctrl.GetMountSimulPointOffsetData(nID);
            MountSimulPointOffsetVO vo = new MountSimulPointOffsetVO(result);
            return vo;
        }

        /// <summary>
        /// 금형/제품간섭 모드 변경
        /// </summary>
        static public void ChangeDSMEModeKind(AxVIZCore3DLib.AxVIZCore3D ctrl, int modelKind)
        {
            ctrl.ChangeDSMEModeKind(modelKind);
        }


        static public void Create2DForcedBodyAllCheckMode(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bSet)
        {
            ctrl.Create2DForcedBodyAllCheckMode((byte)(bSet ? 1 : 0));
        }

        static public void SetUseDSMEMoldSurface(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bUse)
        {
            // The flag is encoded as 1 or 0 for the control's ushort parameter, and the getter
            // reads only 1 as true.
            ctrl.SetUseDSMEMoldSurface((ushort)(bUse ? 1 : 0));
        }

        static public bool GetUseDSMEMoldSurface(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            // The control reports a numeric flag. Only exactly 1 reads as true; any other value, 2
            // included, reads as false.
            return ctrl.GetUseDSMEMoldSurface() == 1;
        }

        static public void SetUseDSMEOffsetMoldSurface(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bUse)
        {
            // This uses the same 1/0 encoding as SetUseDSMEMoldSurface.
            ctrl.SetUseDSMEOffsetMoldSurface((ushort)(bUse ? 1 : 0));
        }

        static public bool GetUseDSMEOffsetMoldSurface(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            // Only exactly 1 counts as true, as in GetUseDSMEMoldSurface.
            return ctrl.GetUseDSMEOffsetMoldSurface() == 1;
        }

        static public void ShowDSMEMeasureTorelenceArrow(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bShow)
        {
            ctrl.ShowDSMEMeasureTorelenceArrow(bShow);
        }

        static public void ShowDSMEBevelText(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bShow)
        {
            ctrl.ShowDSMEBevelText(bShow);
        }

        static public void ShowDSMEExcessValue(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bShow)
        {
            ctrl.ShowDSMEExcessValue(bShow);
        }

        static public void ShowDSMEMoldLine(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bShow)
        {
            ctrl.ShowDSMEMoldLine(bShow);
        }

        static public bool GetShowDSMEMoldLine(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            return ctrl.GetShowDSMEMoldLine();
        }

        static public void ShowDSMEThickness(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bShow)
        {
            ctrl.ShowDSMEThickness(bShow);
        }

        static public bool GetShowDSMEThickness(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            return ctrl.GetShowDSMEThickness();
        }

        static public bool GetShowDSMEMeasureTorelenceArrow(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            return ctrl.GetShowDSMEMeasureTorelenceArrow();
        }

        static public bool GetShowDSMEBevelText(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            return ctrl.GetShowDSMEBevelText();
        }

        static public bool GetShowDSMEExcessValue(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            return ctrl.GetShowDSMEExcessValue();
        }


        static public void DSMEReadDesignPointsFromCSV(AxVIZCore3DLib.AxVIZCore3D ctrl, string szPath)
        {
            ctrl.DSMEReadDesignPointsFromCSV(szPath);
        }


        static public void DSMEReadMeasurePointsFromRaw(AxVIZCore3DLib.AxVIZCore3D ctrl, string szPath)
        {
            ctrl.DSMEReadMeasurePointsFromRaw(szPath);
        }


        static public Color GetMountSimulStdTrgBlockColor(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bBaseBlock)
        {
            return GetNetColor(ctrl.GetMountSimulStdTrgBlockColor(bBaseBlock));
        }

        static public void SetMountSimulStdTrgBlockColor(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bBaseBlock, Color color)
        {
            // The control takes colour as three floats from 0 to 1, so each byte channel is
            // divided by 255: R=128 becomes about 0.502, and 255 becomes 1.0. Alpha is never sent.
            // The getter reads the colour back through GetNetColor, not through the reverse of
            // this division.
            ctrl.SetMountSimulStdTrgBlockColor(bBaseBlock, (float)color.R / (float)(255), (float)color.G / (float)(255), (float)color.B / (float)(255));
        }

        /// <summary>
        /// VIZX 목업 비교 History 데이터 요청
        /// </summary>
        static public List<MountSimulPointHistoryDataVO> GetMountSimulStdTrgHistoryList(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            var allData = ctrl.GetMountSimulStdTrgHistoryList();
            // This uses the same pattern as the offset list: blank rows are dropped, and each
            // remaining row builds one history VO, in the order returned.
            string[] row = GetRowData(allData);
            var result = new List<MountSimulPointHistoryDataVO>();
            for (int i = 0; i < row.Length; i++)
            {
                if (string.IsNullOrEmpty(row[i])) continue;
                MountSimulPointHistoryDataVO vo = new MountSimulPointHistoryDataVO(row[i]);
                result.Add(vo);
            }
            return result;
        }

        /// <summary>
        /// VIZX History 비교 데이터 해제
        /// </summary>
        static public void ReleaseMountSimulStdTrgHistoryList(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            ctrl.ReleaseMountSimulStdTrgHistoryList();
        }

        /// <summary>
        /// 히스토리 데이타 선택하여 결과 표시
        /// </summary>
        static public void ApplyMountSimulStdTrgHistoryData(AxVIZCore3DLib.AxVIZCore3D ctrl, int nID)
        {
            // The id is cast to uint. In the default unchecked context a negative id wraps, so -1
            // arrives as 4294967295.
            ctrl.ApplyMountSimulStdTrgHistoryData((uint)nID);
        }

        /// <summary>
        /// 이격 결과 확인 - 결과등록
        /// </summary>
        /// <returns>생성한 이격 결과 ID 입니다.</returns>
        static public int CreateMountSimulSectionResult(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            // The returned id is an int, but the delete and process calls narrow it to short.
            return ctrl.CreateMountSimulSectionResult();
        }

        /// <summary>
        /// 이격 결과 표시 미리보기 
        /// </summary>
        static public List<int> GetMountSimulSectionResultList(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            var allData = ctrl.GetMountSimulSectionResultList();
            // This list is split with GetColumnData, not with GetRowData as the offset and history
            // lists are, so each entry is read as one id. Blank entries are skipped. Any other
            // entry must be a plain integer, or Convert.ToInt32 throws FormatException, and
            // OverflowException past the int range.
            string[] row = GetColumnData(allData);
            var result = new List<int>();
            for (int i = 0; i < row.Length; i++)
            {
                if (string.IsNullOrEmpty(row[i])) continue;
                // Ids are kept in the order the split returns them; nothing here sorts them or
                // drops duplicates.
                result.Add(Convert.ToInt32(row[i]));
            }
            return result;
        }

        /// <summary>
        /// 테스트 이격 결과의 자워을 제거
        /// </summary>
        /// <param name="nSectionResultID">생성한 이격 결과 ID</param>
        static public void DeleteMountSimulSectionResult(AxVIZCore3DLib.AxVIZCore3D ctrl, int nSectionResultID)
        {
            // The id is narrowed from int to short, while CreateMountSimulSectionResult hands ids
            // back as int. In the default unchecked context an id above 32767 wraps, so 32768
            // arrives as -32768 and names a different result.
            ctrl.DeleteMountSimulSectionResult((short)nSectionResultID);
        }

        static public void AddMountSimulSectionResultErrorPt(AxVIZCore3DLib.AxVIZCore3D ctrl,
            float x, float y, float z, float xOffset, float yOffset, float zOffset, float xPanelSrcPos, float yPanelSrcPos, float zPanelSrcPos,
            bool bBaseModel, bool bInner, float fResistTolDistance = 100)
        {
        }

        /// <summary>
        /// 이격 결과 Error 포인트 제거
        /// </summary>
        static public void DeleteMountSimulSectionResultErrorPt(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            ctrl.DeleteMountSimulSectionResultErrorPt();
        }

        /// <summary>
        /// 추가한 Error 포인트 데이터 textBox에 rdp파일로 저장
        /// </summary>
        /// <param name="nSectionResultID">테스트 이격 결과의 ID</param>
        static public void ProcessMountSimulSectionResult(AxVIZCore3DLib.AxVIZCore3D ctrl, int nSectionResultID)
        {
            // This uses the same short narrowing as DeleteMountSimulSectionResult, so only ids
            // from -32768 to 32767 reach the control as they were given.
            ctrl.ProcessMountSimulSectionResult((short)nSectionResultID);
        }

        /// <summary>
        /// 이격 결과 최종 이격 CutLimit 설정
        /// </summary>
        static public void SetMountSimulSectionResultCutLimit(AxVIZCore3DLib.AxVIZCore3D ctrl, float fCutLimit)
        {
            ctrl.SetMountSimulSectionResultCutLimit(fCutLimit);
        }

        /// <summary>
        /// 이격 결과 최종 이격 CutLimit
        /// </summary>
        static public float GetMountSimulSectionResultCutLimit(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            return ctrl.GetMountSimulSectionResultCutLimit();
        }

        /// <summary>
        /// 이격 결과 텍스트 보기 enable
        /// </summary>
        static public void SetMountSimulSectionResultTextShow(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bShow)
        {
            // The control takes this flag as ushort, so true is sent as 1 and false as 0.
            ctrl.SetMountSimulSectionResultTextShow((ushort)(bShow ? 1 : 0));
        }

        /// <summary>
        /// 이격 결과 텍스트 보기 enable
        /// </summary>
        static public bool GetMountSimulSectionResultTextShow(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            // Only exactly 1 counts as true; any other value the control returns reads as false.
            return ctrl.GetMountSimulSectionResultTextShow() == 1;
        }

        /// <summary>
        /// 이격 결과시 어셈 Loop 보여주기 여부
        /// </summary>
        static public void SetMountSimulSectionResultDebugLoopShow(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bShow)
        {
            // The flag is encoded as 1 or 0 for the ushort parameter, matching the getter, which
            // treats only 1 as true.
            ctrl.SetMountSimulSectionResultDebugLoopShow((ushort)(bShow ? 1 : 0));
        }

        /// <summary>
        /// 이격 결과시 어셈 Loop 보여주기 여부
        /// </summary>
        static public bool GetMountSimulSectionResultDebugLoopShow(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            // Only exactly 1 counts as true; any other value reads as false.
            return ctrl.GetMountSimulSectionResultDebugLoopShow() == 1;
        }

        /// <summary>
        /// 설계/측점 불일치 측점에서 가장 가까운 설계점 확인
        /// </summary>
        static public MountSimulDesignPointDetailVO GetMountSimulDesignPosDetail(AxVIZCore3DLib.AxVIZCore3D ctrl,
            float x, float y, float z)
        {
            // The point is sent as given, and the returned text goes straight to the VO
            // constructor. Nothing here checks for an empty reply.
            var str = ctrl.GetMountSimulDesignPosDetail(x, y, z);
            MountSimulDesignPointDetailVO vo = new MountSimulDesignPointDetailVO(str);
            return vo;
        }

        static public void SetMountSimulSimpleModelBlockNumberShow(AxVIZCore3DLib.AxVIZCore3D ctrl, bool bShow)
        {
            // The flag is encoded as 1 or 0, matching the getter, which treats only 1 as true.
            ctrl.SetMountSimulSimpleModelBlockNumberShow((ushort)(bShow ? 1 : 0));
        }

        static public bool GetMountSimulSimpleModelBlockNumberShow(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            // Only exactly 1 counts as true; any other value reads as false.
            return ctrl.GetMountSimulSimpleModelBlockNumberShow() == 1;
        }
    }
}
