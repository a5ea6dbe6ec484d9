using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using PeldaNo;
using Jalrirel.VIZZARD.Interface;

using System.IO;
using System.ServiceModel;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Jalrirel.VIZZARD.Controls;
using System.Security.Permissions;
using AxVIZCore3DLib;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jalrirel;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, PeldaNo.IVIZZARDService
    {
        #region EXTERNAL INTERFACE

        /// <summary>
        /// 선택한 객체의 BBox 라인 색상을 지정해준다.
        /// </summary>
        /// <param name="ID">객체의 인덱스</param>
        /// <param name="LineColor">BBox의 라인색상</param>
        public void SetSelectionBoxLineColor(int ID, Color LineColor)
        {
            // Every service entry point follows this shape. A caller on another thread is sent
            // through Invoke, and the same method runs again on the UI thread where InvokeRequired
            // is false. Only that second pass touches the viewer control. Invoke blocks the caller
            // until the UI thread has run the call, so a caller must not hold up the UI thread
            // while waiting here.
            if (this.InvokeRequired)
            {
                DSetSelectionBoxLineColor d = new DSetSelectionBoxLineColor(SetSelectionBoxLineColor);
                this.Invoke(d, new object[] { ID, LineColor });
            }
            else
            {
                // This line runs only on the UI thread, because the branch above has already
                // redirected other threads.
                IVIZZARD.SetSelectionBoxLineColor(vizcore, ID, LineColor);
            }
        }

        /// <summary>
        /// 영역검색시 지정한 영역안에 객체의 인덱스 반환
        /// </summary>
        /// <param name="ID">SELECTION BOX ID</param>
        /// <param name="nCrossBoundBox">지정한 영역의 검색방식</param>
        /// <returns>해당 객체의 인덱스</returns>
        public int[] GetSelectionBoxInnerObjects(int ID, CrossBoundBox nCrossBoundBox)
        {
            if (this.InvokeRequired)
            {
                DGetSelectionBoxInnerObjects d = new DGetSelectionBoxInnerObjects(GetSelectionBoxInnerObjects);
                // Invoke returns the wrapped method's result as object, so it is cast back to the
                // delegate's return type.
                return (int[])this.Invoke(d, new object[] { ID, nCrossBoundBox });
            }
            else
            {
                return IVIZZARD.GetSelectionBoxInnerObjects(vizcore, ID, nCrossBoundBox);
            }
        }

        /// <summary>
        /// 모델 전체 BBox 반환
        /// </summary>
        /// <returns>전체 모델의 BBox 좌표값 (x,y,z,w,h,d)</returns>
        public float[] GetModelBoundBox() 
        { 
            if (this.InvokeRequired)
            {
                DGetModelBoundBox d = new DGetModelBoundBox(GetModelBoundBox);
                return (float[])this.Invoke(d);
            }
            else
            {
                return IVIZZARD.GetModelBoundBox(vizcore);
            } 
        }

        /// <summary>
        /// 다중선택 모델에 선택윤곽선 표시 및 해제
        /// </summary>
        /// <param name="ID">SELECTION BOX ID</param>
        /// <param name="bSelect">선택/해제 여부</param>
        public void SetMultiSelectSelectionBox(int ID, bool bSelect)
        {
            if (this.InvokeRequired)
            {
                DSetMultiSelectSelectionBox d = new DSetMultiSelectSelectionBox(SetMultiSelectSelectionBox);
                this.Invoke(d, new object[] { ID, bSelect });
            }
            else
            {
                IVIZZARD.SetMultiSelectSelectionBox(vizcore, ID, bSelect);
            }
        }

        /// <summary>
        /// 다중선택된 객체 처리
        /// </summary>
        /// <param name="ID">객체 인덱스</param>
        /// <param name="bAdd">추가 여부</param>
        public void SetMultiSelectSelectionBox(int[] ID, bool bAdd)
        {
            // When bAdd is false, the current selection is cleared before the new IDs are marked,
            // so the array replaces the selection instead of extending it. An empty array with
            // bAdd false just clears the selection.
            if(!bAdd)
                DeselectAllSelectionBox();

            // There is no thread check here because each per-ID call and DeselectAllSelectionBox
            // marshal to the UI thread on their own. As a result, each ID is a separate Invoke.
            for (int i = 0; i < ID.Length; i++)
                SetMultiSelectSelectionBox(ID[i], true);
        }

        /// <summary>
        /// 다중선택된 객체의 각 ID값
        /// </summary>
        /// <returns>다중선택된 객체의 ID 배열</returns>
        public int[] GetMultiSelectedSelectionBoxID()
        {
            if (this.InvokeRequired)
            {
                DGetMultiSelectedSelectionBoxID d = new DGetMultiSelectedSelectionBoxID(GetMultiSelectedSelectionBoxID);
                return (int[])this.Invoke(d);
            }
            else
            {
                // The query is limited to the SELECTION_BOX kind, as are DeselectAllSelectionBox
                // and GetFocusedSelectionBoxID.
                return IVIZZARD.GetMultiSelectedSelectionBoxID(vizcore, SelectionBoxTypes.SELECTION_BOX);
            }
        }

        /// <summary>
        /// 선택된 모든 SELECTION BOX 해제
        /// </summary>
        public void DeselectAllSelectionBox()
        {
            if (this.InvokeRequired)
            {
                DDeselectAllSelectionBox d = new DDeselectAllSelectionBox(DeselectAllSelectionBox);
                this.Invoke(d);
            }
            else
            {
                IVIZZARD.DeselectAllSelectionBox(vizcore, SelectionBoxTypes.SELECTION_BOX);
            }
        }

        /// <summary>
        /// 포커스된 ID값 지정, -1은 전체 포커싱 해제
        /// Focus 된 객체는 deselect 된다.
        /// </summary>
        /// <param name="ID">SELECTION BOX ID</param>
        public void SetFocusSelectionBox(int ID)
        {
            if (this.InvokeRequired)
            {
                DSetFocusSelectionBox d = new DSetFocusSelectionBox(SetFocusSelectionBox);
                this.Invoke(d, new object[] { ID });
            }
            else
            {
                IVIZZARD.SetFocusSelectionBox(vizcore, ID);
            }
        }

        /// <summary>
        /// 포커스된 경우 포커스된 ID 반환
        /// </summary>
        /// <returns>SelecetionBox의 ID 반환</returns>
        public int GetFocusedSelectionBoxID()
        {
            if (this.InvokeRequired)
            {
                DGetFocusedSelectionBoxID d = new DGetFocusedSelectionBoxID(GetFocusedSelectionBoxID);
                return (int)this.Invoke(d);
            }
            else
            {
                return IVIZZARD.GetFocusedSelectionBoxID(vizcore, SelectionBoxTypes.SELECTION_BOX);
            }
        }

        /// <summary>
        /// Mouse 선택모드 지정
        /// </summary>
        /// <param name="bUse">모드 사용여부</param>
        public void SetSelectionBoxMouseSelectMode(bool bUse)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxMouseSelectMode d = new DSetSelectionBoxMouseSelectMode(SetSelectionBoxMouseSelectMode);
                this.Invoke(d, new object[] { bUse });
            }
            else
            {
                IVIZZARD.SetSelectionBoxMouseSelectMode(vizcore, bUse);
            }
        }

        /// <summary>
        /// Mouse 선택모드 여부 판별
        /// </summary>
        /// <returns>Mouse 선택모드 여부</returns>
        public bool IsSelectionBoxMouseSelectMode()
        {
            if (this.InvokeRequired)
            {
                DIsSelectionBoxMouseSelectMode d = new DIsSelectionBoxMouseSelectMode(IsSelectionBoxMouseSelectMode);
                return (bool)this.Invoke(d);
            }
            else
            {
                return IVIZZARD.IsSelectionBoxMouseSelectMode(vizcore);
            }
        }

        /// <summary>
        /// 선택된 객체에 대한 영상정렬
        /// </summary>
        public void ViewSelectedSelectionBox()
        {
            if (this.InvokeRequired)
            {
                DViewSelectedSelectionBox d = new DViewSelectedSelectionBox(ViewSelectedSelectionBox);
                this.Invoke(d);
            }
            else
            {
                IVIZZARD.ViewSelectedSelectionBox(vizcore);
            }
        }

        /// <summary>
        /// 적재된 모든 객체에 대한 영상정렬 (Visibility에 상관없음)
        /// </summary>
        public void ViewAllSelectionBox()
        {
            if (this.InvokeRequired)
            {
                DViewAllSelectionBox d = new DViewAllSelectionBox(ViewAllSelectionBox);
                this.Invoke(d);
            }
            else
            {
                IVIZZARD.ViewAllSelectionBox(vizcore);
            }
        }

        /// <summary>
        /// 객체에 붙이는 텍스트 표시
        /// </summary>
        /// <param name="ID">객체의 인덱스</param>
        /// <param name="strLabel">객체 이름</param>
        public void SetSelectionBoxLabel(int ID, string strLabel)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxLabel d = new DSetSelectionBoxLabel(SetSelectionBoxLabel);
                this.Invoke(d, new object[] { ID, strLabel });
            }
            else
            {
                IVIZZARD.SetSelectionBoxLabel(vizcore, ID, strLabel);
            }
        }

        /// <summary>
        /// 선택객체의 표시되는 레이블 반환
        /// </summary>
        /// <param name="ID">객체의 인덱스</param>
        /// <returns>객체의 Text</returns>
        public string GetSelectionBoxLabel(int ID)
        {
            if (this.InvokeRequired)
            {
                DGetSelectionBoxLabel d = new DGetSelectionBoxLabel(GetSelectionBoxLabel);
                return (string)this.Invoke(d, new object[] { ID });
            }
            else
            {
                return IVIZZARD.GetSelectionBoxLabel(vizcore, ID);
            }
        }

        /// <summary>
        /// Selection 된 객체의 표시되는 폰트 색상 반환
        /// </summary>
        /// <param name="ID">객체의 인덱스</param>
        /// <returns>객체 폰트 색상</returns>
        public Color GetSelectionBoxFontColor(int ID)
        {
            if (this.InvokeRequired)
            {
                DGetSelectionBoxFontColor d = new DGetSelectionBoxFontColor(GetSelectionBoxFontColor);
                return (Color)this.Invoke(d, new object[] { ID });
            }
            else
            {
                return IVIZZARD.GetSelectionBoxFontColor(vizcore, ID);
            }
        }
        /// <summary>
        /// 선택객체의 표시되는 폰트 색상 변경
        /// </summary>
        /// <param name="ID">객체의 인덱스</param>
        /// <param name="FontColor">객체의 폰트 색상</param>
        public void SetSelectionBoxFontColor(int ID, Color FontColor)
        {
            if (this.InvokeRequired)
            {
                // The delegate's (int, Color) signature is what picks the per-ID overload out of
                // the SetSelectionBoxFontColor method group. The same applies to the other ByID
                // delegates.
                DSetSelectionBoxFontColorByID d = new DSetSelectionBoxFontColorByID(SetSelectionBoxFontColor);
                this.Invoke(d, new object[] { ID, FontColor });
            }
            else
            {
                IVIZZARD.SetSelectionBoxFontColor(vizcore, ID, FontColor, SelectionBoxTypes.SELECTION_BOX);
            }
        }
        /// <summary>
        /// SelectBox의 표시되는 폰트 색상 변경
        /// </summary>
        public void SetSelectionBoxFontColor(Color FontColor)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxFontColor d = new DSetSelectionBoxFontColor(SetSelectionBoxFontColor);
                this.Invoke(d, new object[] { FontColor });
            }
            else
            {
                // This passes -1 as the ID, and on the UI thread it calls the per-ID overload
                // directly. SetSelectionBoxFontColorAll passes the same -1, so the two methods
                // reach the engine identically.
                SetSelectionBoxFontColor(-1, FontColor);
            }
        }
        /// <summary>
        /// 모든 SelectionBox의 표시되는 폰트 색상 변경
        /// </summary>
        public void SetSelectionBoxFontColorAll(Color FontColor)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxFontColorAll d = new DSetSelectionBoxFontColorAll(SetSelectionBoxFontColorAll);
                this.Invoke(d, new object[] { FontColor });
            }
            else
            {
                // The call is identical to SetSelectionBoxFontColor(Color). Both forward ID -1 to
                // the per-ID overload.
                SetSelectionBoxFontColor(-1, FontColor);
            }
        }

        /// <summary>
        /// 선택객체의 표시되는 폰트 크기 반환
        /// </summary>
        /// <param name="ID">객체의 인덱스</param>
        /// <returns>객체의 폰트 사이즈</returns>
        public SelectionBoxFontSize GetSelectionBoxFontSize(int ID)
        {
            if (this.InvokeRequired)
            {
                DGetSelectionBoxFontSize d = new DGetSelectionBoxFontSize(GetSelectionBoxFontSize);
                return (SelectionBoxFontSize)this.Invoke(d, new object[] { ID });
            }
            else
            {
                return IVIZZARD.GetSelectionBoxFontSize(vizcore, ID);
            }
        }
        /// <summary>
        /// 선택객체의 표시되는 폰트 크기 변경
        /// </summary>
        /// <param name="ID">객체의 인덱스</param>
        /// <param name="FontSize">객체의 폰트 사이즈</param>
        public void SetSelectionBoxFontSize(int ID, SelectionBoxFontSize FontSize)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxFontSizeByID d = new DSetSelectionBoxFontSizeByID(SetSelectionBoxFontSize);
                this.Invoke(d, new object[] { ID, FontSize });
            }
            else
            {
                IVIZZARD.SetSelectionBoxFontSize(vizcore, ID, FontSize, SelectionBoxTypes.SELECTION_BOX);
            }
        }
        /// <summary>
        /// Selection 객체의 표시되는 폰트 크기 변경
        /// </summary>
        public void SetSelectionBoxFontSize(SelectionBoxFontSize FontSize)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxFontSize d = new DSetSelectionBoxFontSize(SetSelectionBoxFontSize);
                this.Invoke(d, new object[] { FontSize });
            }
            else
            {
                // This passes -1 as the ID, exactly as SetSelectionBoxFontSizeAll does.
                SetSelectionBoxFontSize(-1, FontSize);
            }
        }
        /// <summary>
        /// 모든 SelectionBox의 표시되는 폰트 크기 변경
        /// </summary>
        public void SetSelectionBoxFontSizeAll(SelectionBoxFontSize FontSize)
        {
            if (this.InvokeRequired)
            {
                DSetSelectionBoxFontSizeAll d = new DSetSelectionBoxFontSizeAll(SetSelectionBoxFontSizeAll);
                this.Invoke(d, new object[] { FontSize });
            }
            else
            {
                SetSelectionBoxFontSize(-1, FontSize);
            }
        }

        /// <summary>
        /// 선택객체의 표시되는 Text 표시유무 변경
        /// </summary>
        /// <param name="ID">객체의 인덱스</param>
        /// <param name="bShow">객체 텍스트 표시여부</param>
        public void ShowSelectionBoxLabel(int ID, bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowSelectionBoxLabelByID d = new DShowSelectionBoxLabelByID(ShowSelectionBoxLabel);
                this.Invoke(d, new object[] { ID, bShow });
            }
            else
            {
                // The label show flag is stored by the engine's ShowSelectionBoxText call, which
                // is also what IsShowSelectionBoxLabel reads back.
                IVIZZARD.ShowSelectionBoxText(vizcore, ID, bShow, SelectionBoxTypes.SELECTION_BOX);
            }
        }
        /// <summary>
        /// Selection 객체의 표시되는 Text 표시유무 변경
        /// </summary>
        public void ShowSelectionBoxLabel(bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowSelectionBoxLabel d = new DShowSelectionBoxLabel(ShowSelectionBoxLabel);
                this.Invoke(d, new object[] { bShow });
            }
            else
            {
                // This passes -1 as the ID, exactly as ShowSelectionBoxLabelAll does.
                ShowSelectionBoxLabel(-1, bShow);
            }
        }
        /// <summary>
        /// 모든 SelectionBox의 표시되는 Text 표시유무 변경
        /// </summary>
        public void ShowSelectionBoxLabelAll(bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowSelectionBoxLabelAll d = new DShowSelectionBoxLabelAll(ShowSelectionBoxLabelAll);
                this.Invoke(d, new object[] { bShow });
            }
            else
            {
                ShowSelectionBoxLabel(-1, bShow);
            }
        }

        /// <summary>
        /// 선택객체의 표시되는 Text 표시유무 반환
        /// </summary>
        /// <param name="ID">선택객체의 표시여부</param>
        public bool IsShowSelectionBoxLabel(int ID)
        {
            if (this.InvokeRequired)
            {
                DIsShowSelectionBoxLabel d = new DIsShowSelectionBoxLabel(IsShowSelectionBoxLabel);
                return (bool)this.Invoke(d, new object[] { ID });
            }
            else
            {
                return IVIZZARD.IsShowSelectionBoxText(vizcore, ID);
            }
        }

        /// <summary>
        /// 선택객체의 표시되는 Text 표시유무 변경
        /// </summary>
        /// <param name="ID">객체의 인덱스</param>
        /// <param name="bEnable">객체 텍스트 표시 유무</param>
        public void EnableSelectionBoxLabel(int ID, bool bEnable)
        {
            if (this.InvokeRequired)
            {
                DEnableSelectionBoxLabelByID d = new DEnableSelectionBoxLabelByID(EnableSelectionBoxLabel);
                this.Invoke(d, new object[] { ID, bEnable });
            }
            else
            {
                // The enable flag goes through EnableSelectionBoxText, which is separate from the
                // show flag set by ShowSelectionBoxLabel.
                IVIZZARD.EnableSelectionBoxText(vizcore, ID, bEnable, SelectionBoxTypes.SELECTION_BOX);
            }
        }
        /// <summary>
        /// Selection 객체의 표시되는 Text 표시유무 변경
        /// </summary>
        public void EnableSelectionBoxLabel(bool bEnable)
        {
            if (this.InvokeRequired)
            {
                DEnableSelectionBoxLabel d = new DEnableSelectionBoxLabel(EnableSelectionBoxLabel);
                this.Invoke(d, new object[] { bEnable });
            }
            else
            {
                // This passes -1 as the ID, exactly as EnableSelectionBoxLabelAll does.
                EnableSelectionBoxLabel(-1, bEnable);
            }
        }
        /// <summary>
        /// 모든 SelectionBox의 표시되는 Text 표시유무 변경
        /// </summary>
        public void EnableSelectionBoxLabelAll(bool bEnable)
        {
            if (this.InvokeRequired)
            {
                DEnableSelectionBoxLabelAll d = new DEnableSelectionBoxLabelAll(EnableSelectionBoxLabelAll);
                this.Invoke(d, new object[] { bEnable });
            }
            else
            {
                EnableSelectionBoxLabel(-1, bEnable);
            }
        }

        /// <summary>
        /// 선택객체의 표시되는 Text 표시유무 반환
        /// </summary>
        /// <param name="ID">선택객체의 표시여부</param>
        public bool IsEnableSelectionBoxLabel(int ID)
        {
            if (this.InvokeRequired)
            {
                DIsEnableSelectionBoxLabel d = new DIsEnableSelectionBoxLabel(IsEnableSelectionBoxLabel);
                return (bool)this.Invoke(d, new object[] { ID });
            }
            else
            {
                return IVIZZARD.IsEnableSelectionBoxText(vizcore, ID);
            }
        }

        /// <summary>
        /// 선택된 인덱스 Node를 Load 요청 (요청 후 Loading 시작)
        /// </summary>
        /// <param name="NodeIndex">객체의 인덱스</param>
        /// <param name="ApplyShapeCache">Shape 캐쉬 적용여부</param>
        /// <param name="bShow">객체의 표시 유무</param>
        public void LoadNode(int NodeIndex, bool ApplyShapeCache, bool bShow)
        {
            if (this.InvokeRequired)
            {
                DLoadNode d = new DLoadNode(LoadNode);
                this.Invoke(d, new object[] { NodeIndex, ApplyShapeCache, bShow });
            }
            else
            {
                IVIZZARD.LoadNode(vizcore, NodeIndex, ApplyShapeCache, bShow);
            }
        }

        /// <summary>
        /// VIZZARD는 opengl로 구현되었으므로 일반 ViewPortWindow에서 Pick으로 측정할 경우 Frame을 정확하게 Pick하기 어렵다.
        /// 해당 함수는 이를 해결하기 위해 VIZZARD가 열려 있을 경우 Frame을 정확하게 선택하기 위해 마우스 포인트에 greed를 맞춰주는 함수이다.
        /// </summary>
        /// <param name="direction">x,y,z축 string</param>
        /// <param name="fPoint">3d상 point값</param>
        /// <returns>greed string 반환</returns>
        public FrameVO GetFrameSnapString(float fPoint, Axis direction)
        {
            if (this.InvokeRequired)
            {
                DGetFrameSnapString d = new DGetFrameSnapString(GetFrameSnapString);
                return (FrameVO)this.Invoke(d, new object[] { fPoint, direction });
            }
            else
            {
                // Snapping is only attempted while Configuration.IsOpenFrameFile is set. Otherwise
                // the caller gets null, not an empty FrameVO, and must handle that.
                if(Configuration.IsOpenFrameFile)
                    return IVIZZARD.GetFrameSnapString(vizcore, fPoint, direction);

                return null;
            }
        }

        /// <summary>
        /// X, Y, Z축을 기준으로 Frame을 추출
        /// </summary>
        /// <param name="axis">Axis 타입(X, Y, z)</param>
        /// <returns>Ax[3] Vector range 기준 Frame List 반환</returns>
        public List<FrameVO> GetGridItems(Axis axis)
        {
            if (this.InvokeRequired)
            {
                DGetGridItems d = new DGetGridItems(GetGridItems);
                return (List<FrameVO>)this.Invoke(d, new object[] { axis });
            }
            else
            {
                List<FrameVO> items = new List<FrameVO>();
                // The engine returns all grid items for the axis as one string. GetRowData splits
                // it into one row per frame.
                string allString = IVIZZARD.GetGridItems(vizcore, axis);
                string[] rowArray = IVIZZARD.GetRowData(allString);

                for (int i = 0; i < rowArray.Length; i++ )
                {
                    // Blank rows are skipped, so an empty or trailing row yields no FrameVO. When
                    // the engine has no items, the result is an empty list rather than null.
                    if (!string.IsNullOrEmpty(rowArray[i]))
                        items.Add(new FrameVO(rowArray[i]));
                }
                return items;
            }
        }

        /// <summary>
        /// Grid System이 불러와져 있는지 확인한다.
        /// </summary>
        /// <returns>Grid Frame Pick 가능여부</returns>
        public bool HasGridSystem() { 
            if (this.InvokeRequired)
            {
                DHasGridSystem d = new DHasGridSystem(HasGridSystem);
                return (bool)this.Invoke(d);
            }
            else
            {
                return IVIZZARD.HasGridSystem(vizcore);
            }
        }

        /// <summary>
        /// Majestic Vision에서 불러온 Grid System File 이름을 리턴한다.
        /// </summary>
        /// <returns>nwd 파일 이름</returns>
        public string GetImportedGridSysemFileName() {
            if (this.InvokeRequired)
            {
                DGetImportedGridSysemFileName d = new DGetImportedGridSysemFileName(GetImportedGridSysemFileName);
                return (string)this.Invoke(d);
            }
            else
            {
                return IVIZZARD.GetImportedGridSysemFileName(vizcore);
            } 
        }

        /// <summary>
        /// (FindObject) 객체를 찾아 반환한다.
        /// ContainUserProperty를 True로 하면 object properties tree에 노드 명이 포함되어 있는지도 검색한다.
        /// OnlySelectedNode가 TRUE이면 Viewport상에서 선택된 객체만을 대상으로 검색한다.
        /// FullMatch가 TRUE이면 검색명과 FrmMain Find 명이 동일한 경우만 Object를 반환한다.
        /// </summary>
        /// <param name="NodeName">노드명</param>
        /// <param name="IgnoreCase">대소문자 구분</param>
        /// <param name="OnlyAsm">Assembly만 찾기</param>
        /// <param name="OnlyVisible">보여지는 객체만 찾기</param>
        /// <param name="ContainUserProperty">object properties tree에 노드명 포함하여 검색</param>
        /// <param name="OnlySelectedNode">Viewport의 선택객체 대상만 검색</param>
        /// <param name="FullMatch">완전일치</param>
        /// <returns>노드 vo list</returns>
        public List<NodeVO> FindObject(string NodeName, bool IgnoreCase, bool OnlyAsm, bool OnlyVisible, bool ContainUserProperty = false, bool OnlySelectedNode = false, bool FullMatch = false)
        {
            // FindObject is only an alias for the seven-argument FastSearchObject and has the same
            // search semantics.
            return FastSearchObject(NodeName, IgnoreCase, OnlyAsm, OnlyVisible, ContainUserProperty, OnlySelectedNode, FullMatch);
        }
        /// <summary>
        /// (FindObject) 객체를 찾아 반환한다.
        /// ContainUserProperty를 True로 하면 object properties tree에 노드 명이 포함되어 있는지도 검색한다.
        /// OnlySelectedNode가 TRUE이면 Viewport상에서 선택된 객체만을 대상으로 검색한다.
        /// </summary>
        /// <param name="NodeName">노드명</param>
        /// <param name="IgnoreCase">대소문자 구분</param>
        /// <param name="OnlyAsm">Assembly만 찾기</param>
        /// <param name="OnlyVisible">보여지는 객체만 찾기</param>
        /// <param name="ContainUserProperty">object properties tree에 노드명 포함하여 검색</param>
        /// <param name="OnlySelectedNode">Viewport의 선택객체 대상만 검색</param>
        /// <returns>노드 vo list</returns>
        public List<NodeVO> FastSearchObject(string NodeName, bool IgnoreCase, bool OnlyAsm, bool OnlyVisible, bool ContainUserProperty = false, bool OnlySelectedNode = false)
        {
            // The six-argument form always searches with FullMatch off.
            return FastSearchObject(NodeName, IgnoreCase, OnlyAsm, OnlyVisible, ContainUserProperty, OnlySelectedNode, false);
        }

        /// <summary>
        /// ContainUserProperty를 True로 하면 object properties tree에 노드 명이 포함되어 있는지도 검색한다.
        /// OnlySelectedNode가 TRUE이면 Viewport상에서 선택된 객체만을 대상으로 검색한다.
        /// FullMatch가 TRUE이면 검색명과 FrmMain Find 명이 동일한 경우만 Object를 반환한다.
        /// </summary>
        /// <param name="NodeName">노드명</param>
        /// <param name="IgnoreCase">대소문자 구분</param>
        /// <param name="OnlyAsm">Assembly만 찾기</param>
        /// <param name="OnlyVisible">보여지는 객체만 찾기</param>
        /// <param name="ContainUserProperty">object properties tree에 노드명 포함하여 검색</param>
        /// <param name="OnlySelectedNode">Viewport의 선택객체 대상만 검색</param>
        /// <param name="FullMatch">완전일치</param>
        /// <returns>검색결과노드 list</returns>
        public List<NodeVO> FastSearchObject(string NodeName, bool IgnoreCase, bool OnlyAsm, bool OnlyVisible, bool ContainUserProperty = false, bool OnlySelectedNode = false, bool FullMatch = false)
        {
            if (this.InvokeRequired)
            {
                DFastSearchObject d = new DFastSearchObject(FastSearchObject);
                // The DFastSearchObject delegate has seven parameters, so this Invoke re-enters
                // the seven-argument overload with all flags intact.
                return (List<NodeVO>)this.Invoke(d, new object[] { NodeName, IgnoreCase, OnlyAsm, OnlyVisible, ContainUserProperty, OnlySelectedNode, FullMatch });
            }
            else
            {
                List<NodeVO> resultNodes = new List<NodeVO>();

                //검색조건 초기화
                IVIZZARD.ClearFindCondition(vizcore);
                IVIZZARD.ClearFindSelectedNode(vizcore);
                IVIZZARD.ClearFindResult(vizcore);

                //검색조건 입력
                //그냥 한개의 노드명을 입력할 수도 있고 ";"로 구분하여 복수의 노드명을 입력할 경우도 처리
                string[] NodeNameArr = NodeName.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                string[] matchNames = NodeNameArr.Length > 1 ? NodeNameArr : new string[] { NodeName };
                if (NodeNameArr.Length > 1)
                {
                    for (int i = 0; i < NodeNameArr.Length; i++)
                    {
                        if (i == 0)
                            IVIZZARD.AddFindConditionForNodeName(vizcore, NodeNameArr[i], SearchLoginOption.First, IgnoreCase, false, ContainUserProperty);
                        else
                            IVIZZARD.AddFindConditionForNodeName(vizcore, NodeNameArr[i], SearchLoginOption.Or, IgnoreCase, false, ContainUserProperty);
                    }
                }
                else
                {
                    IVIZZARD.AddFindConditionForNodeName(vizcore, NodeName, SearchLoginOption.First, IgnoreCase, false, ContainUserProperty);
                }
                
                //검색
                int findCount = 0;
                if (!OnlySelectedNode)
                {
                    // This searches the whole tree, including children, with OnlyAsm passed
                    // through to the engine.
                    findCount = IVIZZARD.FindByCondition(vizcore, SearchTarget.AllNode, SearchRecursive.IncludeChildren, OnlyAsm);
                }
                else
                {
                    // The viewport selection is copied into the engine's find-selected list one
                    // index at a time. The search then targets only those nodes and their
                    // children.
                    List<NodeVO> selectedNodes = IVIZZARD.GetSelectedObjects(vizcore, false);
                    for (int i = 0; i < selectedNodes.Count; i++)
                        IVIZZARD.AddFindSelectedNode(vizcore, selectedNodes[i].Index);
                    findCount = IVIZZARD.FindByCondition(vizcore, SearchTarget.SelectedNode, SearchRecursive.IncludeChildren, OnlyAsm);
                }

                //검색된 노드 담기
                for (int i = 0; i < findCount; i++)
                {
                    // Results are read by position from 0 to findCount - 1, so findCount must come
                    // from the FindByCondition call just made.
                    NodeVO node = IVIZZARD.GetFindResultItem(vizcore, i);
                    // OnlyVisible and FullMatch are applied here, after the engine search, not by
                    // the engine. The returned list can therefore be shorter than findCount.
                    if (OnlyVisible)
                    {
                        if (node.IsShow)
                        {
                            if(FullMatch)
                            {
                                // FullMatch compares the entire node name against each whole name
                                // in the NodeName argument. With IgnoreCase, both sides are lowered
                                // with the current culture. "Pipe-01" then matches a node named
                                // "PIPE-01", while a returned node named "Pipe-012" is dropped.
                                if(IgnoreCase)
                                {
                                    if (matchNames.Any(n => node.NodeName.ToLower().Equals(n.ToLower())))
                                        resultNodes.Add(node);
                                }
                                else
                                {
                                    if (matchNames.Any(n => node.NodeName.Equals(n)))
                                        resultNodes.Add(node);
                                }
                            }
                            else
                            {
                                resultNodes.Add(node);
                            }
                        }
                    }
                    else
                    {
                        if (FullMatch)
                        {
                            if (IgnoreCase)
                            {
                                if (matchNames.Any(n => node.NodeName.ToLower().Equals(n.ToLower())))
                                    resultNodes.Add(node);
                            }
                            else
                            {
                                if (matchNames.Any(n => node.NodeName.Equals(n)))
                                    resultNodes.Add(node);
                            }
                        }
                        else
                        {
                            resultNodes.Add(node);
                        }
                    }
                }
                return resultNodes;
            }
        }
        /// <summary>
        /// 입력한 Node index의 color와 alpha값 설정한다.
        /// </summary>
        /// <param name="NodeIndex">노드 Index 배열</param>
        /// <param name="color">컬러</param>
        /// <param name="alpha">알파값 (scale 0 ~ 100)</param>
        public void SetObjectsColorAndAlpha(int[] NodeIndex, Color color, int alpha)
        {
            IVIZZARD.SetObjectsColorAndAlpha(vizcore, NodeIndex, color, alpha);
        }
        /// <summary>
        /// 활성화된 노드의 Color를 변경
        /// </summary>
        /// <param name="color">컬러</param>
        public void SetVisibleObjectsColor(Color color)
        {
            if (this.InvokeRequired)
            {
                DSetVisibleObjectsColor d = new DSetVisibleObjectsColor(SetVisibleObjectsColor);
                this.Invoke(d, new object[] { color });
            }
            else
            {
                IVIZZARD.SetVisibleObjectsColor(vizcore, color);
            }
        }
        /// <summary>
        /// 활성화된 노드의 Alpha값 변경
        /// </summary>
        /// <param name="alpha">알파값 (scale 0 ~ 100)</param>
        public void SetVisibleObjectsAlpha(int alpha)
        {
            if (this.InvokeRequired)
            {
                DSetVisibleObjectsAlpha d = new DSetVisibleObjectsAlpha(SetVisibleObjectsAlpha);
                this.Invoke(d, new object[] { alpha });
            }
            else
            {
                IVIZZARD.SetVisibleObjectsAlpha(vizcore, alpha);
            }
        }
        /// <summary>
        /// 활성화된 노드들의 Color와 Alpha 값 동시에 변경
        /// </summary>
        /// <param name="color">컬러</param>
        /// <param name="alpha">알파값 (scale 0 ~ 100)</param>
        public void SetVisibleObjectsColorAndAlpha(Color color, int alpha)
        {
            if (this.InvokeRequired)
            {
                DSetVisibleObjectsColorAndAlpha d = new DSetVisibleObjectsColorAndAlpha(SetVisibleObjectsColorAndAlpha);
                this.Invoke(d, new object[] { color, alpha });
            }
            else
            {
                IVIZZARD.SetVisibleObjectsColorAndAlpha(vizcore, color, alpha);
            }
        }
        /// <summary>
        /// 입력된 파라미터대로 Pivot을 지정한다. (뷰포트에서 우클릭한 결과 반환 가능 : 뷰포트SDK 참조)
        /// </summary>
        /// <param name="pos">3차원 좌표 배열</param>
        public void SetPivotPosition(float[] pos)
        {
            // A null or non-three-element array is ignored without any error reaching the caller.
            // Elements 0, 1 and 2 are used as x, y and z.
            if (pos == null)
                return;
            if (!(pos.Length == 3))
                return;
            IVIZZARD.SetRotatePivot(vizcore, pos[0], pos[1], pos[2]);
        }
        /// <summary>
        /// 입력된 인덱스들의 min,max값 리턴
        /// </summary>
        /// <param name="indexes">객체 인덱스 배열 (NULL 가능)</param>
        /// <returns>x,y,z,w,h,d 배열</returns>
        public List<float[]> GetObjectsBBox(int[] indexes)
        {
            // A null index array gives an empty list, never null.
            List<float[]> minmax = new List<float[]>();
            if (indexes == null)
                return minmax;
            
            for (int i = 0; i < indexes.Length; i++)
            {
                // Each object's bounds come from parsing its property string, one engine call per
                // index.
                string props = IVIZZARD.GetObjectProperty(vizcore, indexes[i], false);
                PeldaNo.ObjectPropertyVO objectProperty = new PeldaNo.ObjectPropertyVO(props);
                // The layout is minX, minY, minZ, maxX, maxY, maxZ. A box from (0, 0, 0) to (2, 3,
                // 4) becomes {0, 0, 0, 2, 3, 4}. The output has one entry per input index, in
                // input order, with repeats kept.
                float[] bbox = new float[6];
                bbox[0] = Convert.ToSingle(objectProperty.MinPoint.X);
                bbox[1] = Convert.ToSingle(objectProperty.MinPoint.Y);
                bbox[2] = Convert.ToSingle(objectProperty.MinPoint.Z);
                bbox[3] = Convert.ToSingle(objectProperty.MaxPoint.X);
                bbox[4] = Convert.ToSingle(objectProperty.MaxPoint.Y);
                bbox[5] = Convert.ToSingle(objectProperty.MaxPoint.Z);

                minmax.Add(bbox);
            }
            return minmax;
        }
        /// <summary>
        /// 입력된 영역 내의 객체 인덱스를 반환 한다.
        /// </summary>
        /// <param name="minmax">사각형 영역의 Min & Max 좌표 배열 (x,y,z,w,h,d)</param>
        /// <param name="indexes">객체 인덱스 배열 (NULL 아닐시 filter 역할)</param>
        /// <param name="CrossBoundBox">영역 검사 방식</param>
        /// <returns>객체 인덱스</returns>
        public List<int> GetObjectsInArea(float[] minmax, int[] indexes, CrossBoundBox CrossBoundBox)
        {
            List<int> objectIndexes = new List<int>();
            if (minmax == null)
                return objectIndexes;
            // The area must be exactly six floats, passed in order to GetZoneInnerObjects.
            // Anything else returns an empty list.
            if (!(minmax.Length == 6))
                return objectIndexes;

            List<int> areaObjs = IVIZZARD.GetZoneInnerObjects(vizcore, minmax[0], minmax[1], minmax[2], minmax[3], minmax[4], minmax[5], CrossBoundBox);
            // Without a filter, the engine's list is returned as is.
            if(indexes == null || indexes.Length == 0)
                return areaObjs;

            // The result keeps the engine's order and contains only indexes also present in
            // indexes. Each match in indexes adds one entry. For example, area {4, 7, 9} with
            // indexes {9, 4, 4} gives {4, 4, 9}.
            for (int i = 0; i < areaObjs.Count; i++)
            {
                int j = 0;
                while(j < indexes.Length)
                {
                    if(areaObjs[i] == indexes[j])
                    {
                        objectIndexes.Add(areaObjs[i]);
                    }
                    j++;
                }
            }
            return objectIndexes;
        }


        /// <summary>
        /// 입력된 회전된 영역 내의 객체 인덱스를 반환 한다.
        /// </summary>
        /// <param name="origin">회전된 사각형 영역의 Origin(기준점) 좌표 배열</param>
        /// <param name="dirVec">회전된 사각형 영역의 dirVec(기울기) 배열</param>
        /// <param name="axisLen">회전된 사각형 영역의 axisLen(변의크기)</param>
        /// <param name="indexes">객체 인덱스 배열 (NULL 아닐시 filter 역할)</param>
        /// <param name="CrossBoundBox">영역 검사 방식</param>
        /// <returns>객체 인덱스</returns>
        public List<int> GetObjectsInObbArea(float[] origin, float[] dirVec, float axisLen, int[] indexes, CrossBoundBox CrossBoundBox)
        {
            List<int> objectIndexes = new List<int>();
            // Origin and dirVec must both be three-element arrays, or an empty list is returned.
            // axisLen is passed through unchecked.
            if (!(origin != null && dirVec != null && origin.Length == 3 && dirVec.Length == 3))
                return objectIndexes;

            List<int> areaObjs = IVIZZARD.GetObjectsInObbArea(vizcore, origin[0], origin[1], origin[2], dirVec[0], dirVec[1], dirVec[2], axisLen, CrossBoundBox);
            // Without a filter, the engine's list is returned as is.
            if (indexes == null || indexes.Length == 0)
                return areaObjs;

            // This uses the same intersection rule as GetObjectsInArea: engine order is kept, and
            // a value repeated in indexes is added once per repeat.
            for (int i = 0; i < areaObjs.Count; i++)
            {
                int j = 0;
                while (j < indexes.Length)
                {
                    if (areaObjs[i] == indexes[j])
                    {
                        objectIndexes.Add(areaObjs[i]);
                    }
                    j++;
                }
            }
            return objectIndexes;
        }

        /// <summary>
        /// Viewport상에 있는 Markup List를 반환한다.
        /// </summary>
        /// <returns>Markup List</returns>
        public List<ReviewVO> GetMarkups() 
        {
            if (this.InvokeRequired)
            {
                DGetMarkups d = new DGetMarkups(GetMarkups);
                return (List<ReviewVO>)this.Invoke(d);
            }
            else
            {
                return IVIZZARD.GetMarkups(vizcore);
            }
        }
        /// <summary>
        /// Viewport상에 있는 Markup 정보를 반환한다.
        /// </summary>
        /// <param name="ID">Markup ID</param>
        /// <returns>Markup</returns>
        public ReviewVO GetMarkup(int ID) 
        {
            if (this.InvokeRequired)
            {
                DGetMarkup d = new DGetMarkup(GetMarkup);
                return (ReviewVO)this.Invoke(d, new object[] { ID });
            }
            else
            {
                return IVIZZARD.GetMarkup(vizcore, ID);
            }
        }
        /// <summary>
        /// Viewport상에 있는 Markup 정보를 반환한다.
        /// </summary>
        /// <param name="Index">Markup Index</param>
        /// <returns>Markup</returns>
        public ReviewVO GetMarkupByIndex(int Index)
        {
            if (this.InvokeRequired)
            {
                // DGetMarkup is reused because it already has the (int) → ReviewVO shape that this
                // method needs.
                DGetMarkup d = new DGetMarkup(GetMarkupByIndex);
                return (ReviewVO)this.Invoke(d, new object[] { Index });
            }
            else
            {
                // Index is a position in the GetMarkups list, not a markup ID. With three markups,
                // 0 to 2 are valid, and -1 or 3 return null.
                List<ReviewVO> markups = GetMarkups();
                if (Index < 0 || Index > markups.Count-1)
                    return null;

                return markups[Index];
            }
        }
        /// <summary>
        /// Viewport상에 있는 선택된 Markup List를 반환한다.
        /// </summary>
        /// <returns>Markup List</returns>
        public List<ReviewVO> GetSelectedMarkups() 
        {
            if (this.InvokeRequired)
            {
                DGetSelectedMarkups d = new DGetSelectedMarkups(GetSelectedMarkups);
                return (List<ReviewVO>)this.Invoke(d);
            }
            else
            {
                return IVIZZARD.GetSelectedMarkups(vizcore);
            }
        }
        /// <summary>
        /// Markup Title을 Update한다.
        /// </summary>
        /// <param name="nID">Markup ID</param>
        /// <param name="Title">Markup Title</param>
        public void UpdateMarkup(int nID, string Title) 
        {
            if (this.InvokeRequired)
            {
                DUpdateMarkup d = new DUpdateMarkup(UpdateMarkup);
                this.Invoke(d, new object[] { nID, Title });
            }
            else
            {
                // After the engine updates the title, both the view-setting and markup panels are
                // redrawn so their lists show the new title. The wait cursor covers only that
                // redraw.
                IVIZZARD.UpdateReview(vizcore, nID, Title);
                this.Cursor = Cursors.WaitCursor;
                viewSettingCtrl.ReDraw();
                markupCtrl.ReDraw(true);
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Surface 주석을 추가한다.
        /// </summary>
        public int AddSurfaceNoteCustom(string Title, float PosX, float PosY, float PosZ, float TextX, float TextY, float TextZ) 
        {
            if (this.InvokeRequired)
            {
                DAddSurfaceNoteCustom d = new DAddSurfaceNoteCustom(AddSurfaceNoteCustom);
                return (int)this.Invoke(d, new object[] { Title, PosX, PosY, PosZ, TextX, TextY, TextZ });
            }
            else
            {
                // Titles are capped at 500 characters before reaching the engine. A 620-character
                // title is stored as its first 500 characters, and shorter titles pass unchanged.
                string truncatedTitle = Title;
                if (Title.Length > 500)
                    truncatedTitle = Title.Substring(0, 500);
                int nIndex = IVIZZARD.AddSurfaceNoteCustom(vizcore, truncatedTitle, PosX, PosY, PosZ, TextX, TextY, TextZ);
                // The engine's index for the new note is returned to the caller unchanged.
                return nIndex;
            }
        }
        /// <summary>
        /// Review의 카메라 정보를 모바일 버전 형식으로 지정한다.
        /// </summary>
        /// <param name="ID">Mark ID</param>
        /// <param name="Camera">4x4 Matrix배열</param>
        /// <param name="CameraScale">스케일</param>
        public void SetUserReviewCamInfoByMobileVer(int ID, float[] Camera, float CameraScale) 
        {
            // A negative ID or a matrix that is not 16 floats (a 4x4 matrix) is ignored silently.
            if (ID < 0)
                return;
            if (!(Camera.Length == 16))
                return;
            IVIZZARD.SetUserReviewCamInfoByMobileVer(vizcore, ID, Camera, CameraScale);
        }
        
        /// <summary>
        /// MarkupType에 따라 카메라 리뷰정보를 Update한다.
        /// 코코스/Majestic Vision 4버전은 MobileType으로 입력
        /// </summary>
        /// <param name="ID">Review ID</param>
        /// <param name="Camera">4x4 Matrix배열</param>
        /// <param name="CameraScale">스케일</param>
        /// <param name="CameraType">Camera Type 종류</param>
        /// <returns>리뷰 업데이트 결과</returns>
        public bool SetUserReviewCamInfo(int ID, float[] Camera, float CameraScale, CameraInfoType CameraType) 
        {
            // The method returns false only for a negative ID or a matrix that is not 16 floats.
            // Once those checks pass, it returns true whatever the engine does with the data.
            if (ID < 0)
                return false;
            if (!(Camera.Length == 16))
                return false;

            // Mobile-format input goes to the engine unchanged. Every other camera type is first
            // converted to the mobile format.
            if (CameraType == CameraInfoType.MOBILE)
            {
                IVIZZARD.SetUserReviewCamInfoByMobileVer(vizcore, ID, Camera, CameraScale);
            }
            else
            {
                // CameraInfoVO takes the matrix as a List<float>, so the 16 values are copied into
                // one.
                List<float> lst = new List<float>();
                for (int i = 0; i < 16; i++)
                {
                    lst.Add(Camera[i]);
                }

                CameraInfoVO camInfo = new CameraInfoVO();
                camInfo.Scale = CameraScale;
                camInfo.Matrix = lst;
                // The converted matrix and scale are read back from camInfo afterwards, so the
                // conversion's results are expected in that same object.
                IVIZZARD.ConvertCameraInfoToMobile(camInfo);

                // The engine call takes a float array, so the first 16 converted values are copied
                // back out. The converted Matrix must therefore hold at least 16 entries.
                float[] camMatrix = new float[16];
                for (int i = 0; i < 16; i++)
                {
                    camMatrix[i] = camInfo.Matrix[i];
                }

                IVIZZARD.SetUserReviewCamInfoByMobileVer(vizcore, ID, camMatrix, camInfo.Scale);
            }

            return true;
        }

        #endregion

    }
}
