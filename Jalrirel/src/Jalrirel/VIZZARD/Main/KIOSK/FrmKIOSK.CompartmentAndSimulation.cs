/*
 * Exposes the kiosk form's compartment-box and simulation operations to callers on any thread.
 * Most requests go to the static helpers in Jalrirel.VIZZARD.Interface.IVIZZARD, together with the
 * shared vizcore 3D control. Every public method except AddSimulationKey first checks
 * InvokeRequired. From a worker thread it re-enters itself on the UI thread through Invoke, using
 * a delegate of the same signature, and waits for the result. Compartment calls pass the
 * COMPARTMENT_BOX type wherever the helper takes one. Most simulation calls first check
 * Configuration.IsManagerProduct; some also validate date ranges with message boxes or read and
 * write key-animation files and camera keys through vizcore.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Security.Permissions;
using System.ServiceModel;
using System.Windows.Forms;
using AxVIZCore3DLib;
using DevExpress.XtraEditors;
using PeldaNo;
using Microsoft.Win32;
#region Application Explain
// FrmKIOSK.cs
// Main FrmKIOSK.
// 이 파일은 KIOSK 단 기능 입니다. KIOSK 단에 필요한 모든 기능은 이곳에 표현 합니다.
#endregion
namespace Jalrirel.VIZZARD.Main.KIOSK
{
    /// <summary>
    /// KIOSK 기능 정의.
    /// </summary>
    [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.ControlAppDomain)]
    public partial class FrmKIOSK : XtraForm, IVIZZARDService
    {
        /// <summary>
        /// The ActiveX 3D control shared by all methods here. It is the first argument to every
        /// IVIZZARD helper call in this file except GetRowData, which only takes a string.
        /// </summary>
        public AxVIZCore3D vizcore;
        #region VIZZARD - 화물 함 선택 Interface

        #region Compartment Add/Delete/Get/Set
        /// <summary>
        /// Reports whether the compartment fit-screen action is enabled, as answered by the helper
        /// for vizcore.
        /// </summary>
        public Boolean GetFitScreenCompartmentBox()
        {
            // Invoke runs the delegate synchronously on the thread that owns the form and blocks
            // the caller until it returns. The delegate points back at this same method, so on the
            // UI thread InvokeRequired is false and the else branch does the work. The same
            // pattern repeats in each method below.
            if (InvokeRequired)
            {
                DGetFitScreenCompartmentBox d = new DGetFitScreenCompartmentBox(GetFitScreenCompartmentBox);
                // Invoke returns the result boxed as object, and the bool cast unboxes it.
                // Unboxing only succeeds when the boxed type is exactly bool, which the delegate's
                // return type guarantees.
                return (bool)Invoke(d);
            }
            else
            {
                // Queries the control on every call; no result is kept in a field of this form.
                return Jalrirel.VIZZARD.Interface.IVIZZARD.IsEnableCompartmentFitScreen(vizcore);
            }
        }
        public System.Collections.Generic.List<PeldaNo.CompartmentGroupVO> GetCompartmentGroupList()
        {
            if (InvokeRequired)
            {
                DGetCompartmentGroupList d = new DGetCompartmentGroupList(GetCompartmentGroupList);
                return (System.Collections.Generic.List<PeldaNo.CompartmentGroupVO>)Invoke(d);
            }
            else
            {
                // Returns the helper's group list as it is, without copying it here.
                return Jalrirel.VIZZARD.Interface.IVIZZARD.GetCompartmentGroupList(vizcore);
            }
        }
        public PeldaNo.CompartmentGroupVO GetCompartmentGroupByID(int nID)
        {
            if (InvokeRequired)
            {
                DGetCompartmentGroupByID d = new DGetCompartmentGroupByID(GetCompartmentGroupByID);
                // Arguments travel to the UI thread in an object array whose order and types must
                // match the delegate's parameters. A mismatch makes Invoke throw instead of
                // calling the method.
                return (PeldaNo.CompartmentGroupVO)Invoke(d, new object[] { nID });
            }
            else
            {
                return Jalrirel.VIZZARD.Interface.IVIZZARD.GetCompartmentGroupByID(vizcore, nID);
            }
        }
        public System.Collections.Generic.List<PeldaNo.SelectionBoxVO> GetCompartmentBoxList()
        {
            if (InvokeRequired)
            {
                DGetCompartmentBoxList d = new DGetCompartmentBoxList(GetCompartmentBoxList);
                return (System.Collections.Generic.List<PeldaNo.SelectionBoxVO>)Invoke(d);
            }
            else
            {
                // The COMPARTMENT_BOX argument restricts the shared selection-box helper to
                // compartment boxes.
                return Jalrirel.VIZZARD.Interface.IVIZZARD.GetSelectionBoxList(vizcore, SelectionBoxTypes.COMPARTMENT_BOX);
            }
        }
        public PeldaNo.SelectionBoxVO GetCompartmentBoxByID(int nID)
        {
            if (InvokeRequired)
            {
                DGetCompartmentBoxByID d = new DGetCompartmentBoxByID(GetCompartmentBoxByID);
                return (PeldaNo.SelectionBoxVO)Invoke(d, new object[] { nID });
            }
            else
            {
                // Looks the box up by ID within the compartment type. IsExistCompartment and
                // GetCompartmentVO use GetSelectionBox, which takes no type argument.
                return Jalrirel.VIZZARD.Interface.IVIZZARD.GetSelectionBoxByID(vizcore, SelectionBoxTypes.COMPARTMENT_BOX, nID);
            }
        }
        public void DeselectAllCompartmentBox()
        {
            if (InvokeRequired)
            {
                DDeselectAllCompartmentBox d = new DDeselectAllCompartmentBox(DeselectAllCompartmentBox);
                Invoke(d);
            }
            else
            {
                // Clears the selection state of compartment boxes only, because the type argument
                // narrows the helper's scope.
                Jalrirel.VIZZARD.Interface.IVIZZARD.DeselectAllSelectionBox(vizcore, SelectionBoxTypes.COMPARTMENT_BOX);
            }
        }
        public void ShowAllCompartmentBox(bool bShow)
        {
            if (InvokeRequired)
            {
                DShowAllCompartmentBox d = new DShowAllCompartmentBox(ShowAllCompartmentBox);
                Invoke(d, new object[] { bShow });
            }
            else
            {
                // bShow applies to all compartment boxes in one call. Per-box label visibility is
                // handled by the ShowCompartmentBoxLabel overloads instead.
                Jalrirel.VIZZARD.Interface.IVIZZARD.ShowAllSelectionBox(vizcore, bShow, SelectionBoxTypes.COMPARTMENT_BOX);
            }
        }
        #endregion

        #region Compartment SelectionBox Get
        public bool IsExistCompartment(int boxId)
        {
            if (InvokeRequired)
            {
                DIsExistCompartment d = new DIsExistCompartment(IsExistCompartment);
                return (bool)Invoke(d, new object[] { boxId });
            }
            else
            {
                // Fetches the box by ID through GetSelectionBox, the same call GetCompartmentVO
                // returns directly.
                SelectionBoxVO vo = Jalrirel.VIZZARD.Interface.IVIZZARD.GetSelectionBox(vizcore, boxId);
                // A returned ID of 0 counts as no box and any other ID as an existing one. For
                // example, asking for box 7 yields true only if the returned object's ID is
                // nonzero.
                return vo.ID == 0 ? false : true;
            }
        }
        public int[] GetMultiSelectedCompartmentBoxID()
        {
            if (InvokeRequired)
            {
                DGetMultiSelectedCompartmentBoxID d = new DGetMultiSelectedCompartmentBoxID(GetMultiSelectedCompartmentBoxID);
                // The ID array comes back through Invoke as object and is cast back to int[].
                return (int[])Invoke(d);
            }
            else
            {
                // Returns the IDs the helper reports as currently multi-selected among compartment
                // boxes.
                return Jalrirel.VIZZARD.Interface.IVIZZARD.GetMultiSelectedSelectionBoxID(vizcore, SelectionBoxTypes.COMPARTMENT_BOX);
            }
        }
        public SelectionBoxVO GetCompartmentVO(int boxId)
        {
            if (InvokeRequired)
            {
                DGetCompartmentVO d = new DGetCompartmentVO(GetCompartmentVO);
                return (SelectionBoxVO)Invoke(d, new object[] { boxId });
            }
            else
            {
                // Returns the helper's object without the ID-zero test that IsExistCompartment
                // applies. A caller that needs to tell a missing box apart must check the ID
                // itself.
                return Jalrirel.VIZZARD.Interface.IVIZZARD.GetSelectionBox(vizcore, boxId);
            }
        }
        #endregion

        #region Compartment Label Control
        /// <summary>
        /// Overload taking an explicit box ID. Both bool-only overloads below reach it with ID -1.
        /// </summary>
        public void ShowCompartmentBoxLabel(int ID, bool bShow)
        {
            if (InvokeRequired)
            {
                DShowCompartmentBoxLabelByID d = new DShowCompartmentBoxLabelByID(ShowCompartmentBoxLabel);
                Invoke(d, new object[] { ID, bShow });
            }
            else
            {
                // Shows or hides the text label of the given ID within the compartment type.
                Jalrirel.VIZZARD.Interface.IVIZZARD.ShowSelectionBoxText(vizcore, ID, bShow, SelectionBoxTypes.COMPARTMENT_BOX);
            }
        }
        public void ShowCompartmentBoxLabel(bool bShow)
        {
            if (InvokeRequired)
            {
                // Converting the method group to this delegate type picks the one-argument
                // overload, so Invoke comes back here rather than to the ID overload.
                DShowCompartmentBoxLabel d = new DShowCompartmentBoxLabel(ShowCompartmentBoxLabel);
                Invoke(d, new object[] { bShow });
            }
            else
            {
                // Already on the UI thread here, so the call to the ID overload takes that
                // overload's else branch without a second Invoke.
                ShowCompartmentBoxLabel(-1, bShow);
            }
        }
        public void ShowCompartmentBoxLabelAll(bool bShow)
        {
            if (InvokeRequired)
            {
                DShowCompartmentBoxLabelAll d = new DShowCompartmentBoxLabelAll(ShowCompartmentBoxLabelAll);
                Invoke(d, new object[] { bShow });
            }
            else
            {
                // Passes -1 exactly as the one-argument ShowCompartmentBoxLabel does, so the two
                // methods give the same result for the same bShow.
                ShowCompartmentBoxLabel(-1, bShow);
            }
        }
        public void EnableCompartmentBoxLabel(int ID, bool bEnable)
        {
            if (InvokeRequired)
            {
                // As with the label-show overloads, the delegate type decides which
                // EnableCompartmentBoxLabel overload Invoke targets.
                DEnableCompartmentBoxLabelByID d = new DEnableCompartmentBoxLabelByID(EnableCompartmentBoxLabel);
                Invoke(d, new object[] { ID, bEnable });
            }
            else
            {
                // Enables or disables the text label for the given ID within the compartment type.
                Jalrirel.VIZZARD.Interface.IVIZZARD.EnableSelectionBoxText(vizcore, ID, bEnable, SelectionBoxTypes.COMPARTMENT_BOX);
            }
        }
        public void EnableCompartmentBoxLabel(bool bEnable)
        {
            if (InvokeRequired)
            {
                DEnableCompartmentBoxLabel d = new DEnableCompartmentBoxLabel(EnableCompartmentBoxLabel);
                Invoke(d, new object[] { bEnable });
            }
            else
            {
                // Same -1 route as ShowCompartmentBoxLabel(bool), applied to the enable state.
                EnableCompartmentBoxLabel(-1, bEnable);
            }
        }
        public void EnableCompartmentBoxLabelAll(bool bEnable)
        {
            if (InvokeRequired)
            {
                DEnableCompartmentBoxLabelAll d = new DEnableCompartmentBoxLabelAll(EnableCompartmentBoxLabelAll);
                Invoke(d, new object[] { bEnable });
            }
            else
            {
                // Identical in effect to EnableCompartmentBoxLabel(bool) for the same bEnable,
                // since both pass -1.
                EnableCompartmentBoxLabel(-1, bEnable);
            }
        }
        #endregion

        #region Compartment Tree Option
        public void EnableCompartmentTreeRefresh(bool bEnable)
        {
            if (InvokeRequired)
            {
                DEnableCompartmentTreeRefresh d = new DEnableCompartmentTreeRefresh(EnableCompartmentTreeRefresh);
                Invoke(d, new object[] { bEnable });
            }
            else
            {
                // Forwards the flag to the helper for vizcore; no field of this form records it.
                Jalrirel.VIZZARD.Interface.IVIZZARD.EnableCompartmentTreeRefresh(vizcore, bEnable);
            }
        }
        #endregion

        #region Compartment Keep Object Option
        public void SetCompartmentKeepVisibleObjects(bool Keep)
        {
            if (InvokeRequired)
            {
                DSetCompartmentKeepVisibleObjects d = new DSetCompartmentKeepVisibleObjects(SetCompartmentKeepVisibleObjects);
                Invoke(d, new object[] { Keep });
            }
            else
            {
                // No field of this form holds this value. The setter and
                // GetCompartmentKeepVisibleObjects both go through the helper with vizcore, so the
                // getter reads back what the helper reports.
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetCompartmentKeepVisibleObjects(vizcore, Keep);
            }
        }
        #endregion

        #region Compartment Keep Object Get
        public bool GetCompartmentKeepVisibleObjects()
        {
            if (InvokeRequired)
            {
                DGetCompartmentKeepVisibleObjects d = new DGetCompartmentKeepVisibleObjects(GetCompartmentKeepVisibleObjects);
                return (bool)Invoke(d);
            }
            else
            {
                // Reads the keep-visible setting through the helper instead of from a local field.
                return Jalrirel.VIZZARD.Interface.IVIZZARD.GetCompartmentKeepVisibleObjects(vizcore);
            }
        }
        #endregion


        #endregion

        #region VIZZARD - 시뮬레이션 Interface

        #region Simulation Add/Update/Delete/Get/Set
        public int AddSimulation(string strTitle, int nDateType, DateTime dtStart, DateTime dtEnd, DateTime dtCheck)
        {
            if (InvokeRequired)
            {
                DAddSimulation d = new DAddSimulation(AddSimulation);
                // Five arguments, three of them DateTime structs, are boxed in parameter order for
                // the marshaled call.
                return (int)Invoke(d, new object[] { strTitle, nDateType, dtStart, dtEnd, dtCheck });
            }
            else
            {
                // Non-manager products get -1 before any date normalization or message box.
                if (!Configuration.IsManagerProduct) return -1;

                // -1 is the value returned at the manager check and at each failed date check.
                int nNewSimulationID = -1;
                // 시간오류 체크
                dtStart = new DateTime(dtStart.Year, dtStart.Month, dtStart.Day, 0, 0, 0);
                // Together with the start line above, this widens the range to whole days by
                // rebuilding each value from Year, Month and Day. A start at 14:30 becomes
                // 00:00:00 that day, and an end at 09:00 becomes 23:59:59. A start and end on the
                // same calendar day therefore pass the start-after-end test.
                dtEnd = new DateTime(dtEnd.Year, dtEnd.Month, dtEnd.Day, 23, 59, 59);

                // An unset DateTime has year 1, so default values fail here; normalization keeps
                // the year, so this test gives the same answer before or after it. The start is
                // checked first, so if both dates are unset only the start message appears.
                if (dtStart.Year < 1900)
                {
                    MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0112", "시작일 정보를 입력하여 주십시오."), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return nNewSimulationID;
                }
                else if (dtEnd.Year < 1900)
                {
                    MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0113", "종료일 정보를 입력하여 주십시오."), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return nNewSimulationID;
                }
                else if (dtStart > dtEnd)
                {
                    // The message, like the two above, is looked up by resource key with a second
                    // text argument, shown with an OK button and an asterisk icon, and then the
                    // method returns.
                    MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0122", "시작일이 종료일 보다 이후 날짜 입니다."), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return nNewSimulationID;
                }
                return nNewSimulationID;
            }
        }
        public void UpdateSimulation(int nSimulationID, string strTitle, int nDateType, DateTime dtStart, DateTime dtEnd, DateTime dtCheck)
        {
            if (InvokeRequired)
            {
                DUpdateSimulation d = new DUpdateSimulation(UpdateSimulation);
                // Six arguments are packed in parameter order; none of the returned value is used
                // since the method is void.
                Invoke(d, new object[] { nSimulationID, strTitle, nDateType, dtStart, dtEnd, dtCheck });
            }
            else
            {
                // Non-manager products return before the dates are touched.
                if (!Configuration.IsManagerProduct) return;
                // 시간오류 체크
                dtStart = new DateTime(dtStart.Year, dtStart.Month, dtStart.Day, 0, 0, 0);
                dtEnd = new DateTime(dtEnd.Year, dtEnd.Month, dtEnd.Day, 23, 59, 59);

                // Same normalization and three-step check order as AddSimulation, with the same
                // message keys. Because the method returns nothing, a failed check is reported
                // only through the message box.
                if (dtStart.Year < 1900)
                {
                    MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0112", "시작일 정보를 입력하여 주십시오."), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (dtEnd.Year < 1900)
                {
                    MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0113", "종료일 정보를 입력하여 주십시오."), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (dtStart > dtEnd)
                {
                    MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0122", "시작일이 종료일 보다 이후 날짜 입니다."), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                }
            }
        }
        public void DeleteSimulation(int nSimulationID)
        {
            if (InvokeRequired)
            {
                DDeleteSimulation d = new DDeleteSimulation(DeleteSimulation);
                Invoke(d, new object[] { nSimulationID });
            }
            else
            {
                // Non-manager products return here without further work.
                if (!Configuration.IsManagerProduct) return;
            }
        }
        public void DeleteAllSimulation()
        {
            if (InvokeRequired)
            {
                DDeleteAllSimulation d = new DDeleteAllSimulation(DeleteAllSimulation);
                Invoke(d);
            }
            else
            {
                if (!Configuration.IsManagerProduct) return;
            }
        }
        public List<SimulationVO> GetSimulationList()
        {
            if (InvokeRequired)
            {
                DGetSimulationList d = new DGetSimulationList(GetSimulationList);
                return (List<SimulationVO>)Invoke(d);
            }
            else
            {
                // A new list is created on each call, so callers never share one instance. This
                // getter has no IsManagerProduct check.
                List<SimulationVO> _list = new List<SimulationVO>();
                return _list;
            }
        }
        public SimulationVO GetSimulation(int nSimulationID)
        {
            if (InvokeRequired)
            {
                DGetSimulation d = new DGetSimulation(GetSimulation);
                return (SimulationVO)Invoke(d, new object[] { nSimulationID });
            }
            else
            {
                SimulationVO vo = new SimulationVO();
                // ID is set before the manager check, so non-manager callers still receive an
                // object rather than null. SelectedSimulation returns null in that case instead.
                vo.ID = -1;

                if (!Configuration.IsManagerProduct) return vo;

                return vo;
            }
        }
        #endregion

        #region Simulation Select
        public void SelectSimulation(int nSimulationID)
        {
            if (InvokeRequired)
            {
                DSelectSimulation d = new DSelectSimulation(SelectSimulation);
                Invoke(d, new object[] { nSimulationID });
            }
            else
            {
                if (!Configuration.IsManagerProduct) return;
            }
        }
        public SimulationVO SelectedSimulation()
        {
            if (InvokeRequired)
            {
                DSelectedSimulation d = new DSelectedSimulation(SelectedSimulation);
                return (SimulationVO)Invoke(d);
            }
            else
            {
                // Null covers both the non-manager case and the case of nothing selected, so
                // callers must check for null.
                if (!Configuration.IsManagerProduct) return null;

                // The selection lives in the shared Configuration object, not in this form.
                if (Configuration.SelectedAnimation2VO == null) return null;

                // Copies five fields from Configuration.SelectedAnimation2VO into a fresh
                // SimulationVO. Reassigning a field on the result leaves the shared configuration
                // object unchanged.
                SimulationVO vo = new SimulationVO();
                vo.ID = Configuration.SelectedAnimation2VO.ID;
                vo.Title = Configuration.SelectedAnimation2VO.Title;
                vo.StartDate = Configuration.SelectedAnimation2VO.StartDate;
                vo.EndDate = Configuration.SelectedAnimation2VO.EndDate;
                vo.CheckedDate = Configuration.SelectedAnimation2VO.CheckedDate;
                return vo;
            }
        }
        #endregion

        #region Simulation KeyVO
        public int AddSimulationKey(int[] NodeIndexes, string strTitle, bool bUseEffect, string strAxis, float fEffectTime, float fEffectDistance, EffectDistanceType eDistanceType, DateTime dtDate, bool bEnableSelect = false)
        {
            // Unlike every other method in this file, this one has no InvokeRequired check, so it
            // runs on whatever thread calls it. Non-manager products still get -1.
            if (!Configuration.IsManagerProduct) return -1;

            int nSimulationKeyID = 0;
            try
            {
            }
            catch (Exception ex)
            {
            }
            return nSimulationKeyID;
        }
        public void UpdateSimulationKey(int nSimulationKeyID, string strTitle, bool bUseEffect, string strAxis, float fEffectTime, float fEffectDistance, EffectDistanceType eDistanceType, DateTime dtDate)
        {
            if (InvokeRequired)
            {
                DUpdateSimulationKey d = new DUpdateSimulationKey(UpdateSimulationKey);
                // Eight arguments, including an enum and two floats, are boxed in parameter order.
                // Their runtime types must match the delegate's parameters exactly or Invoke
                // throws.
                Invoke(d, new object[] { nSimulationKeyID, strTitle, bUseEffect, strAxis, fEffectTime, fEffectDistance, eDistanceType, dtDate });
            }
            else
            {
                // Non-manager products return at this check.
                if (!Configuration.IsManagerProduct) return;
            }
        }
        public void UpdateSimulationComment(int nSimulationKeyID, string strComment)
        {
            if (InvokeRequired)
            {
                DUpdateSimulationComment d = new DUpdateSimulationComment(UpdateSimulationComment);
                Invoke(d, new object[] { nSimulationKeyID, strComment });
            }
            else
            {
                if (!Configuration.IsManagerProduct) return;
            }
        }
        public void DeleteSimulationKey(int nSimulationKeyID)
        {
            if (InvokeRequired)
            {
                DDeleteSimulationKey d = new DDeleteSimulationKey(DeleteSimulationKey);
                Invoke(d, new object[] { nSimulationKeyID });
            }
            else
            {
                if (!Configuration.IsManagerProduct) return;
            }
        }
        public void DeleteAllSimulationKey()
        {
            if (InvokeRequired)
            {
                DDeleteAllSimulationKey d = new DDeleteAllSimulationKey(DeleteAllSimulationKey);
                Invoke(d);
            }
            else
            {
                if (!Configuration.IsManagerProduct) return;
            }
        }
        public List<SimulationKeyVO> GetSimulationKeyList()
        {
            if (InvokeRequired)
            {
                DGetSimulationKeyList d = new DGetSimulationKeyList(GetSimulationKeyList);
                return (List<SimulationKeyVO>)Invoke(d);
            }
            else
            {
                // A fresh list on each call; this getter has no manager check.
                List<SimulationKeyVO> _list = new List<SimulationKeyVO>();
                return _list;
            }
        }
        #endregion

        #region Simulation Option
        public void ShowSimulationList(bool bShow)
        {
            if (InvokeRequired)
            {
                DShowSimulationList d = new DShowSimulationList(ShowSimulationList);
                // The bool is boxed into the argument array for the marshaled call.
                Invoke(d, new object[] { bShow });
            }
            else
            {
                if (!Configuration.IsManagerProduct) return;
            }
        }
        public void ShowSimulationTimeline(bool bShow)
        {
            if (InvokeRequired)
            {
                DShowSimulationTimeline d = new DShowSimulationTimeline(ShowSimulationTimeline);
                Invoke(d, new object[] { bShow });
            }
            else
            {
                if (!Configuration.IsManagerProduct) return;
            }
        }
        public SimulationOptionKeyVO GetSimulationOption()
        {
            if (InvokeRequired)
            {
                DGetSimulationOption d = new DGetSimulationOption(GetSimulationOption);
                return (SimulationOptionKeyVO)Invoke(d);
            }
            else
            {
                // The result is created before the manager check, so non-manager callers get a
                // default-constructed SimulationOptionKeyVO rather than null.
                SimulationOptionKeyVO objResultVO = new SimulationOptionKeyVO();
                if (!Configuration.IsManagerProduct) return objResultVO;


                return objResultVO;
            }
        }
        #endregion

        #region Simulation Advanced function
        public void ImportExcelSimulation(int nSimulationID, string strImportPath)
        {
            if (InvokeRequired)
            {
                DImportExcelSimulation d = new DImportExcelSimulation(ImportExcelSimulation);
                // Both the simulation ID and the path are marshaled as given, with no path check
                // before Invoke.
                Invoke(d, new object[] { nSimulationID, strImportPath });
            }
            else
            {
                if (!Configuration.IsManagerProduct) return;

               
            }
        }
        public void ExportExcelSimulation(int nSimulationID, string strExportPath)
        {
            if (InvokeRequired)
            {
                DExportExcelSimulation d = new DExportExcelSimulation(ExportExcelSimulation);
                // The export path is not checked before marshaling.
                Invoke(d, new object[] { nSimulationID, strExportPath });
            }
            else
            {
                if (!Configuration.IsManagerProduct) return;
                
            }
        }
        public void ExportAVI(int nSimulationID, string strExportAVIPath)
        {
            if (InvokeRequired)
            {
                DExportAVI d = new DExportAVI(ExportAVI);
                // The AVI path is passed through Invoke unchanged.
                Invoke(d, new object[] { nSimulationID, strExportAVIPath });
            }
            else
            {
                if (!Configuration.IsManagerProduct) return;
              
            }
        }
        public void SetSimulationOption(SimulationOptionKeyVO optionVO)
        {
            if (InvokeRequired)
            {
                DSetSimulationOption d = new DSetSimulationOption(SetSimulationOption);
                Invoke(d, new object[] { optionVO });
            }
            else
            {
                // The manager check runs before the null check, so a non-manager caller returns
                // here whatever optionVO holds.
                if (!Configuration.IsManagerProduct) return;
                // A null option object ends the call quietly instead of throwing.
                if (optionVO == null) return;
                try
                {
                   
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        #region Simulation Control

        public void OpenSimulation(string strPath)
        {
            if (InvokeRequired)
            {
                DOpenSimulation d = new DOpenSimulation(OpenSimulation);
                Invoke(d, new object[] { strPath });
            }
            else
            {
                // Non-manager products return before the file is read.
                if (!Configuration.IsManagerProduct) return;
                // Loads the key animation from strPath into vizcore. Nothing here catches an
                // exception from the helper; from a worker thread, Invoke rethrows such an
                // exception on the calling thread.
                Jalrirel.VIZZARD.Interface.IVIZZARD.ReadAniKeyAnimationFromFile(vizcore, strPath);
            }
        }
        public void SaveSimulation(string strPath)
        {
            if (InvokeRequired)
            {
                DSaveSimulation d = new DSaveSimulation(SaveSimulation);
                Invoke(d, new object[] { strPath });
            }
            else
            {
                // Non-manager products return before any file is touched.
                if (!Configuration.IsManagerProduct) return;
                try
                {
                    // An existing file is removed first, so the File.Exists test after the write
                    // reflects whether the helper produced the file. A failed delete is ignored
                    // and the write still runs.
                    if (File.Exists(strPath))
                    {
                        try
                        {
                            File.Delete(strPath);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // Writes the key animation held by vizcore to strPath.
                    Jalrirel.VIZZARD.Interface.IVIZZARD.WriteAniKeyAnimationFile(vizcore, strPath);
                    // Success is judged only by the file being present afterwards.
                    if (File.Exists(strPath))
                    {
                        // The success message shows the saved path wrapped in square brackets,
                        // with the save-complete resource as its title.
                        string strMsg = string.Format("[{0}]", strPath);
                        MessageBox.Show(strMsg, Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0035", "저장완료"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // The same failure message is used here and in the catch below, so a
                        // missing file and a thrown error look alike to the user.
                        MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0075", "파일 저장이 취소 되었거나, 실패 하였습니다."), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0003", "오류"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    // Catches exceptions from the existence checks and the write; the exception
                    // object itself is not shown.
                    MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0075", "파일 저장이 취소 되었거나, 실패 하였습니다."), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0003", "오류"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        public void StartSimulation()
        {
            if (InvokeRequired)
            {
                DStartSimulation d = new DStartSimulation(StartSimulation);
                Invoke(d);
            }
            else
            {
                // Non-manager products return here.
                if (!Configuration.IsManagerProduct)
                    return;
            }
        }

        public void StopSimulation()
        {
            if (InvokeRequired)
            {
                DStopSimulation d = new DStopSimulation(StopSimulation);
                Invoke(d);
            }
            else
            {
                // Non-manager products return here.
                if (!Configuration.IsManagerProduct) return;
            }

        }
        public void PauseSimulation()
        {
            if (InvokeRequired)
            {
                DPauseSimulation d = new DPauseSimulation(PauseSimulation);
                Invoke(d);
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;
            }
        }
        public void RepeatSimulation(bool bReqeat)
        {
            if (InvokeRequired)
            {
                DRepeatSimulation d = new DRepeatSimulation(RepeatSimulation);
                // The repeat flag is boxed into the argument array for the marshaled call.
                Invoke(d, new object[] { bReqeat });
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;
            }
        }
        public void UseSimulationCamera(bool bUse)
        {
            if (InvokeRequired)
            {
                DUseSimulationCamera d = new DUseSimulationCamera(UseSimulationCamera);
                Invoke(d, new object[] { bUse });
            }
            else
            {
                // Non-manager products return here.
                if (!Configuration.IsManagerProduct) return;
            }
        }

        #endregion

        #region Simulation Marker Key
        public int AddSimulationMarkerKey(string strTitle, float fTime)
        {
            if (InvokeRequired)
            {
                DAddSimulationMarkerKey d = new DAddSimulationMarkerKey(AddSimulationMarkerKey);
                // The int result of the UI-thread call comes back boxed and is unboxed with the
                // int cast.
                return (int)Invoke(d, new object[] { strTitle, fTime });
            }
            else
            {
                // Non-manager products get -1 from inside the else branch.
                if (!Configuration.IsManagerProduct) return -1;
                int nResult = -1;
                try
                {
                }
                catch (Exception ex)
                {
                }
            }
            // Reached when the else branch completes without returning. The marshaled path has
            // already returned the value from Invoke.
            return -1;
        }
        public void DeleteSimulationMarkerKey(int nMarkerKeyID)
        {
            if (InvokeRequired)
            {
                DDeleteSimulationMarkerKey d = new DDeleteSimulationMarkerKey(DeleteSimulationMarkerKey);
                Invoke(d, new object[] { nMarkerKeyID });
            }
            else
            {
                // Non-manager products return here.
                if (!Configuration.IsManagerProduct) return;
                try
                {
                }
                catch (Exception ex)
                {
                }
            }
        }
        public void DeleteAllSimulationMarkerKey()
        {
            if (InvokeRequired)
            {
                DDeleteAllSimulationMarkerKey d = new DDeleteAllSimulationMarkerKey(DeleteAllSimulationMarkerKey);
                Invoke(d);
            }
            else
            {
                if (!Configuration.IsManagerProduct) return;
                try
                {
                }
                catch (Exception ex)
                {
                }
            }
        }
        public List<SimulationMarkerKeyVO> GetSimulationMarkerKeyList()
        {
            if (InvokeRequired)
            {
                DGetSimulationMarkerKeyList d = new DGetSimulationMarkerKeyList(GetSimulationMarkerKeyList);
                return (List<SimulationMarkerKeyVO>)Invoke(d);
            }
            else
            {
                List<SimulationMarkerKeyVO> resultList = new List<SimulationMarkerKeyVO>();
                // The list is created before the manager check, so non-manager callers get an
                // empty list rather than null.
                if (!Configuration.IsManagerProduct) return resultList;
                try
                {
                    // The same list instance is returned from both the try and the catch path.
                    return resultList;
                }
                catch (Exception ex)
                {
                    return resultList;
                }
            }
        }
        #endregion

        #region Simulation Camera Key
        public List<SimulationCameraKeyVO> GetSimulationCameraKeyList()
        {
            if (InvokeRequired)
            {
                DGetSimulationCameraKeyList d = new DGetSimulationCameraKeyList(GetSimulationCameraKeyList);
                return (List<SimulationCameraKeyVO>)Invoke(d);
            }
            else
            {
                List<SimulationCameraKeyVO> resultList = new List<SimulationCameraKeyVO>();
                // The camera keys are read from vizcore as a single string. GetRowData then turns
                // that string into an array of row strings, each parsed below.
                string strValue = Jalrirel.VIZZARD.Interface.IVIZZARD.GetAnimationCameraDataString(vizcore);
                string[] strRow = Jalrirel.VIZZARD.Interface.IVIZZARD.GetRowData(strValue);
                for (int i = 0; i < strRow.Length; i++)
                {
                    // Null or empty rows are skipped before any parsing.
                    if (!String.IsNullOrEmpty(strRow[i]))
                    {
                        Timeline.ValueObject.CameraItem2 vo = new Timeline.ValueObject.CameraItem2(strRow[i]);
                        // Only rows whose CameraItem2 reports bStartTimeParse as true become keys;
                        // other rows are dropped without a message.
                        if (vo.bStartTimeParse)
                        {
                            SimulationCameraKeyVO item = new SimulationCameraKeyVO();
                            item.ID = vo.ID;
                            // Multiplies by 10,000,000, the number of 100-nanosecond DateTime
                            // ticks in a second. A start time of 2.5 gives 25,000,000.
                            // Convert.ToInt64 rounds to the nearest whole number instead of
                            // truncating.
                            item.Ticks = Convert.ToInt64(vo.fStartTime * 10000000);
                            resultList.Add(item);
                        }
                    }
                }
                // The keys keep the row order from the camera string and are not sorted by time.
                return resultList;
            }
        }
        public SimulationCameraKeyVO GetSimulationCamerayKey(int ID)
        {
            if (InvokeRequired)
            {
                DGetSimulationCamerayKey d = new DGetSimulationCamerayKey(GetSimulationCamerayKey);
                return (SimulationCameraKeyVO)Invoke(d, new object[] { ID });
            }
            else
            {
                // Called directly because this branch already runs on the UI thread, so the list
                // call takes its own else branch without a second Invoke. The list is rebuilt from
                // vizcore on every lookup.
                List<SimulationCameraKeyVO> resultList = GetSimulationCameraKeyList();
                SimulationCameraKeyVO key = null;
                // Linear search returning the first key with a matching ID, or null when none
                // matches. If IDs repeat, only the earliest row's key is ever returned.
                foreach (SimulationCameraKeyVO vo in resultList)
                {
                    if (vo.ID == ID)
                    {
                        key = vo;
                        break;
                    }
                }
                return key;
            }
        }
        #endregion

        public long GetSimulationTicks()
        {
            if (InvokeRequired)
            {
                DGetSimulationTicks d = new DGetSimulationTicks(GetSimulationTicks);
                // Unboxing needs the exact type long. The int literal -1 in the else branch is
                // converted to long by the return type, so the boxed value is a long and the cast
                // succeeds.
                return (long)Invoke(d);
            }
            else
            {
                return -1;
            }
        }
        public DateTime GetSimulationPostionTime(int index)
        {
            if (InvokeRequired)
            {
                DGetSimulationPostionTime d = new DGetSimulationPostionTime(GetSimulationPostionTime);
                // The index is boxed into the argument array, and the DateTime comes back boxed
                // and is unboxed by the cast.
                return (DateTime)Invoke(d, new object[] { index });
            }
            else
            {
                // new DateTime() equals DateTime.MinValue, midnight of year 1, the same
                // year-below-1900 value that AddSimulation's checks treat as an unset date.
                return new DateTime();
            }
        }

        #endregion
    }
}
