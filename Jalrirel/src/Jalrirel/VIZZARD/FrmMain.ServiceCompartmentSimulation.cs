/*
 * Exposes the main form's compartment-label and simulation operations through the service
 * interface so they can be called from any thread. Each public method first checks InvokeRequired
 * and, off the UI thread, re-runs itself synchronously on the UI thread through a matching
 * delegate, passing any result back. On the UI thread, compartment calls go straight to the native
 * view through Interface.IVIZZARD with the shared vizcore handle. Simulation calls are gated by
 * Configuration.IsManagerProduct and forwarded to animationCtrl2, timelineCtrl2 or ribbon editors,
 * with results copied into SimulationVO, SimulationKeyVO or SimulationOptionKeyVO. Most failures
 * come back as -1 IDs, empty lists, null, message boxes or swallowed exceptions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using PeldaNo;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

using Timeline.ValueObject;
using EffectDistanceType = PeldaNo.EffectDistanceType;
using Jalrirel.VIZZARD.Data;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : IVIZZARDService
    {
        // Compartment
        public void ShowCompartmentBoxLabel(bool bShow)
        {
            // Calls from a worker thread are marshalled by wrapping this same method in a delegate
            // and passing it to Invoke, which blocks until the UI thread has run it. On the UI
            // thread InvokeRequired is false, so that call takes the else branch. Every method
            // below uses the same pattern.
            if (this.InvokeRequired)
            {
                DShowCompartmentBoxLabel d = new DShowCompartmentBoxLabel(ShowCompartmentBoxLabel);
                this.Invoke(d, new object[] {  bShow });
            }
            else
            {
                // Forwards to the two-argument overload with -1 as the ID.
                // ShowCompartmentBoxLabelAll ends in the same call, so both methods behave the
                // same on the UI thread.
                ShowCompartmentBoxLabel(-1, bShow);
            }
        }
        public void ShowCompartmentBoxLabelAll(bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowCompartmentBoxLabelAll d = new DShowCompartmentBoxLabelAll(ShowCompartmentBoxLabelAll);
                this.Invoke(d, new object[] { bShow });
            }
            else
            {
                // Identical to the UI-thread branch of ShowCompartmentBoxLabel. Only the delegate
                // type used for marshalling differs.
                ShowCompartmentBoxLabel(-1, bShow);
            }
        }
        public void EnableCompartmentBoxLabel(int ID, bool bEnable)
        {
            if (this.InvokeRequired)
            {
                DEnableCompartmentBoxLabelByID d = new DEnableCompartmentBoxLabelByID(EnableCompartmentBoxLabel);
                this.Invoke(d, new object[] { ID, bEnable });
            }
            else
            {
                // The COMPARTMENT_BOX type limits the native call to compartment selection boxes.
                // vizcore is the form's shared native view handle that every compartment and
                // render call here passes along.
                Interface.IVIZZARD.EnableSelectionBoxText(vizcore, ID, bEnable, SelectionBoxTypes.COMPARTMENT_BOX);
            }
        }
        public void EnableCompartmentBoxLabel(bool bEnable)
        {
            if (this.InvokeRequired)
            {
                DEnableCompartmentBoxLabel d = new DEnableCompartmentBoxLabel(EnableCompartmentBoxLabel);
                this.Invoke(d, new object[] {  bEnable });
            }
            else
            {
                // Goes through the ID overload with -1 as the ID. That overload repeats the
                // InvokeRequired check, but this code is already on the UI thread, so it passes
                // straight to the native call.
                EnableCompartmentBoxLabel(-1, bEnable);
            }
        }
        public void EnableCompartmentBoxLabelAll(bool bEnable)
        {
            if (this.InvokeRequired)
            {
                DEnableCompartmentBoxLabelAll d = new DEnableCompartmentBoxLabelAll(EnableCompartmentBoxLabelAll);
                this.Invoke(d, new object[] { bEnable });
            }
            else
            {
                // Same path as EnableCompartmentBoxLabel(bool), so the two methods do the same
                // thing once on the UI thread.
                EnableCompartmentBoxLabel(-1, bEnable);
            }
        }
        public void EnableCompartmentTreeRefresh(bool bEnable)
        {
            if (this.InvokeRequired)
            {
                DEnableCompartmentTreeRefresh d = new DEnableCompartmentTreeRefresh(EnableCompartmentTreeRefresh);
                this.Invoke(d, new object[] { bEnable });
            }
            else
            {
                // The flag is handed to the native view unchanged. Nothing in this class records
                // it.
                Interface.IVIZZARD.EnableCompartmentTreeRefresh(vizcore, bEnable);
            }
        }
        public void SetCompartmentKeepVisibleObjects(bool Keep)
        {
            if (this.InvokeRequired)
            {
                DSetCompartmentKeepVisibleObjects d = new DSetCompartmentKeepVisibleObjects(SetCompartmentKeepVisibleObjects);
                this.Invoke(d, new object[] { Keep });
            }
            else
            {
                // The keep-visible flag is stored only in the native view.
                // GetCompartmentKeepVisibleObjects reads it back from there and keeps no copy
                // here.
                Interface.IVIZZARD.SetCompartmentKeepVisibleObjects(vizcore, Keep);
            }
        }
        public bool GetCompartmentKeepVisibleObjects()
        {
            if (this.InvokeRequired)
            {
                DGetCompartmentKeepVisibleObjects d = new DGetCompartmentKeepVisibleObjects(GetCompartmentKeepVisibleObjects);
                // Invoke returns object, so the bool produced on the UI thread is unboxed here.
                return (bool)this.Invoke(d);
            }
            else
            {
                return Interface.IVIZZARD.GetCompartmentKeepVisibleObjects(vizcore);
            }
        }
        // Animation
        public int AddSimulation(string strTitle, int nDateType, DateTime dtStart, DateTime dtEnd, DateTime dtCheck)
        {
            if (this.InvokeRequired)
            {
                DAddSimulation d = new DAddSimulation(AddSimulation);
                // The int returned on the UI thread comes back boxed from Invoke and is unboxed.
                // Callers receive -1 for every rejection path below.
                return (int)this.Invoke(d, new object[] { strTitle, nDateType, dtStart, dtEnd, dtCheck });
            }
            else
            {
                // Non-manager products never create a simulation and always receive -1.
                if (!Configuration.IsManagerProduct)
                    return -1;

                int nSimulationID = -1;
                // Start is moved to midnight and end to 23:59:59 of their own days. A start at
                // 14:30 becomes 00:00:00 and an end at 09:10 becomes 23:59:59, so a range within
                // one day spans that whole day.
                dtStart = new DateTime(dtStart.Year, dtStart.Month, dtStart.Day, 0, 0, 0);
                dtEnd = new DateTime(dtEnd.Year, dtEnd.Month, dtEnd.Day, 23, 59, 59);

                // The checks run after normalization. A default DateTime has year 1 and fails
                // here. Each rejection shows an information box and returns -1 before any control
                // is changed.
                if (dtStart.Year < 1900)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0112", "시작일 정보를 입력하여 주십시오."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return nSimulationID;
                }
                else if (dtEnd.Year < 1900)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0113", "종료일 정보를 입력하여 주십시오."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return nSimulationID;
                }
                else if (dtStart > dtEnd)
                {
                    // Because of the normalization, equal days always pass this check. Only a
                    // start day later than the end day is rejected.
                    MessageBox.Show(ResourceManager.GetResource("MSG0122", "시작일이 종료일 보다 이후 날짜 입니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return nSimulationID;
                }

                // The simulation list item is switched on before the simulation is added. If it is
                // already checked, it is left alone.
                if (!barAnimationList2.Checked)
                {
                    barAnimationList2.Checked = true;
                }

                // The ID comes from animationCtrl2 and is returned unchanged after both timelines
                // have been set up.
                nSimulationID = animationCtrl2.AddSimulation(strTitle, nDateType, dtStart, dtEnd, dtCheck);

                // Both timeline controls get the same scale type, the ratio time anchored at the
                // normalized start, and the same view range with the check date. This keeps them
                // aligned with the new simulation.
                timelineCtrl2.SetScaleType(nDateType);
                timelineCtrl2.SetRatioTime(dtStart, true);
                timelineCtrl2.SetViewRange(dtStart, dtEnd, dtCheck);

                processTimelineCtrl.SetScaleType(nDateType);
                processTimelineCtrl.SetRatioTime(dtStart, true);
                processTimelineCtrl.SetViewRange(dtStart, dtEnd, dtCheck);

                return nSimulationID;
            }
        }
        public void UpdateSimulation(int nSimulationID, string strTitle, int nDateType, DateTime dtStart, DateTime dtEnd, DateTime dtCheck)
        {
            if (this.InvokeRequired)
            {
                DUpdateSimulation d = new DUpdateSimulation(UpdateSimulation);
                this.Invoke(d, new object[] { nSimulationID, strTitle, nDateType, dtStart, dtEnd, dtCheck });
            }
            else
            {
                // Uses the same normalization and validation as AddSimulation, but only
                // animationCtrl2 is updated. The timeline controls' scale and view range are not
                // reset here.
                if (!Configuration.IsManagerProduct)
                    return;

                dtStart = new DateTime(dtStart.Year, dtStart.Month, dtStart.Day, 0, 0, 0);
                dtEnd = new DateTime(dtEnd.Year, dtEnd.Month, dtEnd.Day, 23, 59, 59);

                if (dtStart.Year < 1900)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0112", "시작일 정보를 입력하여 주십시오."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (dtEnd.Year < 1900)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0113", "종료일 정보를 입력하여 주십시오."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (dtStart > dtEnd)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0122", "시작일이 종료일 보다 이후 날짜 입니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Reached only when start and end passed every check.
                animationCtrl2.UpdateSimulation(nSimulationID, strTitle, nDateType, dtStart, dtEnd, dtCheck);
            }
        }
        public void DeleteSimulation(int nSimulationID)
        {
            if (this.InvokeRequired)
            {
                DDeleteSimulation d = new DDeleteSimulation(DeleteSimulation);
                this.Invoke(d, new object[] { nSimulationID });
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;

                // The ID is passed on without a local existence check.
                animationCtrl2.DeleteSimulation(nSimulationID);
            }
        }
        public void DeleteAllSimulation()
        {
            if (this.InvokeRequired)
            {
                DDeleteAllSimulation d = new DDeleteAllSimulation(DeleteAllSimulation);
                this.Invoke(d);
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;

                // Removal of all simulations is delegated to animationCtrl2.DeleteAllAnimation.
                animationCtrl2.DeleteAllAnimation();
            }
        }
        public List<SimulationVO> GetSimulationList()
        {
            if (this.InvokeRequired)
            {
                DGetSimulationList d = new DGetSimulationList(GetSimulationList);
                return (List<SimulationVO>)this.Invoke(d);
            }
            else
            {
                // The list is created before the gate, so a non-manager product gets an empty list
                // and never null.
                List<SimulationVO> list = new List<SimulationVO>();

                if (!Configuration.IsManagerProduct)
                    return list;

                // Each Animation2VO from animationCtrl2 becomes a new SimulationVO carrying its
                // ID, title and start, end and checked dates, kept in the same order.
                List<Animation2VO> listAni = animationCtrl2.GetSimulationList();
                for (int i = 0; i < listAni.Count; i++)
                {
                    SimulationVO vo = new SimulationVO();
                    vo.ID = listAni[i].ID;
                    vo.Title = listAni[i].Title;
                    vo.StartDate = listAni[i].StartDate;
                    vo.EndDate = listAni[i].EndDate;
                    vo.CheckedDate = listAni[i].CheckedDate;

                    list.Add(vo);
                }
                return list;
            }
        }
        public SimulationVO GetSimulation(int nSimulationID)
        {
            if (this.InvokeRequired)
            {
                DGetSimulation d = new DGetSimulation(GetSimulation);
                return (SimulationVO)this.Invoke(d, new object[] { nSimulationID });
            }
            else
            {
                // ID -1 marks "no result". It is returned both for non-manager products and for an
                // ID that is not found, so callers test the ID rather than null.
                SimulationVO vo = new SimulationVO();
                vo.ID = -1;

                if (!Configuration.IsManagerProduct)
                    return vo;

                List<Animation2VO> listAni = animationCtrl2.GetSimulationList();
                for (int i = 0; i < listAni.Count; i++)
                {
                    // Linear search over the current simulation list. The first entry with a
                    // matching ID is copied and the loop stops.
                    if (listAni[i].ID == nSimulationID)
                    {
                        vo.ID = listAni[i].ID;
                        vo.Title = listAni[i].Title;
                        vo.StartDate = listAni[i].StartDate;
                        vo.EndDate = listAni[i].EndDate;
                        vo.CheckedDate = listAni[i].CheckedDate;
                        break;
                    }
                }
                return vo;
            }
        }
        public void SelectSimulation(int nSimulationID)
        {
            if (this.InvokeRequired)
            {
                DSelectSimulation d = new DSelectSimulation(SelectSimulation);
                this.Invoke(d, new object[] { nSimulationID });
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;

                animationCtrl2.SelectSimulation(nSimulationID);
            }
        }
        public SimulationVO SelectedSimulation()
        {
            if (this.InvokeRequired)
            {
                DSelectedSimulation d = new DSelectedSimulation(SelectedSimulation);
                return (SimulationVO)this.Invoke(d);
            }
            else
            {
                // Reads the shared Configuration.SelectedAnimation2VO instead of asking
                // animationCtrl2. Unlike GetSimulation, this returns null when nothing is selected
                // or the product is not a manager product.
                if (!Configuration.IsManagerProduct || Configuration.SelectedAnimation2VO == null)
                    return null;

                SimulationVO vo =  new SimulationVO();
                vo.ID = Configuration.SelectedAnimation2VO.ID;
                vo.Title = Configuration.SelectedAnimation2VO.Title;
                vo.StartDate = Configuration.SelectedAnimation2VO.StartDate;
                vo.EndDate = Configuration.SelectedAnimation2VO.EndDate;
                vo.CheckedDate = Configuration.SelectedAnimation2VO.CheckedDate;
                return vo;
            }
        }
        public int AddSimulationKey(int[] NodeIndexes, string strTitle, bool bUseEffect, string strAxis, float fEffectTime, float fEffectDistance, EffectDistanceType eDistanceType, DateTime dtDate, bool bEnableSelect = false)
        {
            if (this.InvokeRequired)
            {
                // The generic Func carries all nine parameters. Invoke supplies them positionally,
                // so the caller's bEnableSelect is forwarded explicitly and the optional default
                // is not used on the marshalled call.
                Func<int[], string, bool, string, float, float, EffectDistanceType, DateTime, bool, int> d = new Func<int[], string, bool, string, float, float, EffectDistanceType, DateTime, bool, int>(AddSimulationKey);
                return (int)this.Invoke(d, new object[] { NodeIndexes, strTitle, bUseEffect, strAxis, fEffectTime, fEffectDistance, eDistanceType, dtDate, bEnableSelect });
            }

            // No else branch: the return inside the InvokeRequired block ends the worker-thread
            // call, so everything from here on runs only on the UI thread.
            if (!Configuration.IsManagerProduct)
                return -1;

            // Stays 0 if anything throws before AddKeyItem returns. A failed add therefore returns
            // 0, while a non-manager product gets -1.
            int sequenceID = 0;
            try
            {
                Timeline.ValueObject.EffectDistanceType distanceType;
                // Maps this library's unit to the timeline's unit. cm maps to cm and m maps to m;
                // every other value, including mm, falls through to mm.
                if (eDistanceType == EffectDistanceType.cm)
                    distanceType = Timeline.ValueObject.EffectDistanceType.cm;
                else if (eDistanceType == EffectDistanceType.m)
                    distanceType = Timeline.ValueObject.EffectDistanceType.m;
                else
                    distanceType = Timeline.ValueObject.EffectDistanceType.mm;

                // Rendering is switched off while the selection is rebuilt and the key is added.
                // It is switched back on after AddKeyItem returns, or when anything here fails.
                Interface.IVIZZARD.EnableRender(vizcore, false);

                // Any existing selection is cleared first. The given nodes are selected only when
                // bEnableSelect is true; otherwise the view is left with nothing selected.
                Interface.IVIZZARD.DeselectAll(vizcore);

                if (bEnableSelect)
                    Interface.IVIZZARD.SetSelectedMulti(vizcore, NodeIndexes, true, false, false);

                // The animation sequence event of animationCtrl2 is detached before the timeline
                // key is added.
                animationCtrl2.UnSetAnimationSequenceEvent();


                // Each given index is followed by all of its descendants from GetChildObjects. For
                // input {5}, where node 5 has children 6 and 7, the key receives {5, 6, 7}.
                // Several inputs are expanded one after another in input order.
                List<int> listSelectedNodes = new List<int>();
                for (int i = 0; i < NodeIndexes.Length; i++)
                {
                    listSelectedNodes.Add(NodeIndexes[i]);
                    List<NodeVO> childNodeList = GetChildObjects(NodeIndexes[i], ChildrenTypes.All_Children);
                    for (int j = 0; j < childNodeList.Count; j++)
                    {
                        listSelectedNodes.Add(childNodeList[j].Index);
                    }
                }

                // Effect time and distance reach AddKeyItem as strings made by float.ToString,
                // which formats with the current culture. The returned ID becomes the method's
                // result.
                sequenceID = timelineCtrl2.AddKeyItem(listSelectedNodes.ToArray(), strTitle, bUseEffect, strAxis, fEffectTime.ToString(), fEffectDistance.ToString(), distanceType, dtDate);

                Interface.IVIZZARD.EnableRender(vizcore, true);

                // The sequence tree is refreshed after rendering is back on. The catch block
                // repeats both steps, so the view and tree are restored on either path.
                animationCtrl2.SequenceTreeListRefresh();
            }
            catch (Exception)
            {
                // The exception is swallowed. Only rendering and the tree are restored, and the
                // caller sees 0.
                Interface.IVIZZARD.EnableRender(vizcore, true);
                animationCtrl2.SequenceTreeListRefresh();
            }
            return sequenceID;
        }
        public void UpdateSimulationKey(int nSimulationKeyID, string strTitle, bool bUseEffect, string strAxis, float fEffectTime, float fEffectDistance, EffectDistanceType eDistanceType, DateTime dtDate)
        {
            if (this.InvokeRequired)
            {
                DUpdateSimulationKey d = new DUpdateSimulationKey(UpdateSimulationKey);
                this.Invoke(d, new object[] { nSimulationKeyID, strTitle, bUseEffect, strAxis, fEffectTime, fEffectDistance, eDistanceType, dtDate});
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;

                // Same unit mapping as in AddSimulationKey. Here animationCtrl2 takes time and
                // distance as floats, not strings.
                Timeline.ValueObject.EffectDistanceType distanceType;
                if (eDistanceType == EffectDistanceType.cm)
                    distanceType = Timeline.ValueObject.EffectDistanceType.cm;
                else if (eDistanceType == EffectDistanceType.m)
                    distanceType = Timeline.ValueObject.EffectDistanceType.m;
                else
                    distanceType = Timeline.ValueObject.EffectDistanceType.mm;

                animationCtrl2.UpdateSimulationKey(nSimulationKeyID, strTitle, bUseEffect, strAxis, fEffectTime, fEffectDistance, distanceType, dtDate);
            }
        }
        public void UpdateSimulationComment(int nSimulationKeyID, string strComment)
        {
            if (this.InvokeRequired)
            {
                DUpdateSimulationComment d = new DUpdateSimulationComment(UpdateSimulationComment);
                this.Invoke(d, new object[] { nSimulationKeyID, strComment });
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;

                // The comment text is passed through with no local check of the key ID.
                animationCtrl2.UpdateSimulationComment(nSimulationKeyID, strComment);
            }
        }
        public void DeleteSimulationKey(int nSimulationKeyID)
        {
            if (this.InvokeRequired)
            {
                DDeleteSimulationKey d = new DDeleteSimulationKey(DeleteSimulationKey);
                this.Invoke(d, new object[] { nSimulationKeyID });
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;

                // Deletes a single key by ID through animationCtrl2.
                animationCtrl2.DeleteSimulationKey(nSimulationKeyID);
            }
        }
        public void DeleteAllSimulationKey()
        {
            if (this.InvokeRequired)
            {
                DDeleteAllSimulationKey d = new DDeleteAllSimulationKey(DeleteAllSimulationKey);
                this.Invoke(d);
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;

                // Removes every key through animationCtrl2 in one call.
                animationCtrl2.DeleteAllSimulationKey();
            }
        }
        public List<SimulationKeyVO> GetSimulationKeyList()
        {
            if (this.InvokeRequired)
            {
                DGetSimulationKeyList d = new DGetSimulationKeyList(GetSimulationKeyList);
                return (List<SimulationKeyVO>)this.Invoke(d);
            }
            else
            {
                // Created before the gate, so non-manager products get an empty list.
                List<SimulationKeyVO> list = new List<SimulationKeyVO>();
                if (!Configuration.IsManagerProduct)
                    return list;

                List<KeyItem2> listKeyItem = animationCtrl2.GetSimulationKeyList();
                for (int i = 0; i < listKeyItem.Count; i++)
                {
                    SimulationKeyVO vo = new SimulationKeyVO();

                    vo.ID = listKeyItem[i].ID;
                    // Field names differ between the two types: Title comes from EffectTitle, Time
                    // from EffectTime, Axis from EffectAxis and Date from ScheduleTime.
                    vo.Title = listKeyItem[i].EffectTitle;
                    vo.Time = listKeyItem[i].EffectTime;
                    vo.Axis = listKeyItem[i].EffectAxis;
                    vo.Distance = listKeyItem[i].EffectDistance;
                    // Converted by underlying integer value, not by the explicit mapping used
                    // elsewhere. The two enums must therefore share numeric values for each unit.
                    vo.DistanceType = (EffectDistanceType)listKeyItem[i].DistanceType;
                    vo.Date = listKeyItem[i].ScheduleTime;

                    list.Add(vo);
                }
                return list;
            }
        }
        public void ShowSimulationList(bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowSimulationList d = new DShowSimulationList(ShowSimulationList);
                this.Invoke(d, new object[] { bShow }); 
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;

                // Only the ribbon check state is set here.
                barAnimationList2.Checked = bShow;
            }
        }
        public void ShowSimulationTimeline(bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowSimulationTimeline d = new DShowSimulationTimeline(ShowSimulationTimeline);
                this.Invoke(d, new object[] { bShow }); 

            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;

                // Like ShowSimulationList, this only sets the Checked state of the timeline
                // button.
                btnAnimationTimeline2.Checked = bShow;
            }
        }
        public SimulationOptionKeyVO GetSimulationOption()
        {
            if (this.InvokeRequired)
            {
                DGetSimulationOption d = new DGetSimulationOption(GetSimulationOption);
                return (SimulationOptionKeyVO)this.Invoke(d);
            }
            else
            {
                // Non-manager products get a default-constructed option object with no ribbon
                // values read.
                SimulationOptionKeyVO vo = new SimulationOptionKeyVO();

                if (!Configuration.IsManagerProduct)
                    return vo;

                // The axis is taken as the text of the ribbon editor's current value.
                vo.Axis = barAnimationAxis2.EditValue.ToString();

                float time;
                // A value that does not parse leaves vo.Time at its default instead of failing.
                // The distance parse below works the same way.
                if (float.TryParse(barAnimationEffectTimeLength2.EditValue.ToString(), out time))
                    vo.Time = time;

                float distance;
                if (float.TryParse(barAnimationEffectMoveLength2.EditValue.ToString(), out distance))
                    vo.Distance = distance;

                vo.UseEffect = barAnimationUseEffect2.Checked;
                
                // The unit editor holds a DescriptonVO whose Value is a timeline unit. It is
                // converted back with the same cm/m/else-mm rule used when writing keys.
                DescriptonVO item = (DescriptonVO)barAnimation2EffectLengthType.EditValue;
                Timeline.ValueObject.EffectDistanceType distanceType = (Timeline.ValueObject.EffectDistanceType)item.Value;
                if (distanceType == Timeline.ValueObject.EffectDistanceType.cm)
                    vo.DistanceType = EffectDistanceType.cm;
                else if (distanceType == Timeline.ValueObject.EffectDistanceType.m)
                    vo.DistanceType = EffectDistanceType.m;
                else
                    vo.DistanceType = EffectDistanceType.mm;

                return vo;
            }
        }
        public void ImportExcelSimulation(int nSimulationID, string strImportPath)
        {
            if (this.InvokeRequired)
            {
                DImportExcelSimulation d = new DImportExcelSimulation(ImportExcelSimulation);
                this.Invoke(d, new object[] { nSimulationID, strImportPath }); 
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;

                // The simulation is selected first because the import handler receives only the
                // path and acts on whatever simulation is selected. The selection remains after
                // the call.
                animationCtrl2.SelectSimulation(nSimulationID);
                animationCtrl2_OnImportExcel(strImportPath);
            }
        }
        public void ExportExcelSimulation(int nSimulationID, string strExportPath)
        {
            if (this.InvokeRequired)
            {
                DExportExcelSimulation d = new DExportExcelSimulation(ExportExcelSimulation);
                this.Invoke(d, new object[] { nSimulationID, strExportPath }); 
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;

                animationCtrl2.SelectSimulation(nSimulationID);
                // Exports the simulation just selected, which stays selected afterwards.
                animationCtrl2.ExportExcel(strExportPath);
            }
        }
        public void ExportAVI(int nSimulationID, string strExportAVIPath)
        {
            if (this.InvokeRequired)
            {
                DExportAVI d = new DExportAVI(ExportAVI);
                this.Invoke(d, new object[] { nSimulationID, strExportAVIPath }); 
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;

                // Selecting the simulation first makes the timeline save the chosen simulation.
                // The selection persists whether or not the export succeeds.
                animationCtrl2.SelectSimulation(nSimulationID);

                try
                {
                    // The size editor holds either the localized custom-size text or a preset
                    // written as width×height.
                    string saveSize = btnAnimationSaveSize2.EditValue.ToString();

                    // Both branches below overwrite these starting values whenever they complete.
                    int width = 1024;
                    int height = 768;
                    // Compared against the localized custom-size text. On a match, width and
                    // height come from the two numeric ribbon editors.
                    if (saveSize.Equals(ResourceManager.GetResource("TXT0103", "사용자정의크기")))
                    {
                        width = Convert.ToInt32(barAnimationWidth2.EditValue);
                        height = Convert.ToInt32(barAnimationHeight2.EditValue);
                    }
                    else
                    {
                        // A preset such as "1280×720" is split on the multiplication sign into
                        // "1280" and "720", giving width 1280 and height 720.
                        string[] values = saveSize.Split(new string[] { "×" }, StringSplitOptions.RemoveEmptyEntries);
                        width = Convert.ToInt32(values[0]);
                        height = Convert.ToInt32(values[1]);
                    }

                    // The video is written by the timeline control at the computed pixel size.
                    timelineCtrl2.SaveFile(width, height, strExportAVIPath);
                }
                catch (Exception e)
                {
                    // Any conversion or save failure is only logged through DebugManager. The
                    // caller receives no error.
                    DebugManager.Show("Exception : btnSaveAVI2_ItemClick" + e.Message);
                }
            }
        }
        public void SetSimulationOption(SimulationOptionKeyVO optionVO)
        {
            if (this.InvokeRequired)
            {
                DSetSimulationOption d = new DSetSimulationOption(SetSimulationOption);
                this.Invoke(d, new object[] { optionVO }); 
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;

                // A null option object leaves the ribbon unchanged.
                if (optionVO == null)
                    return;

                try
                {
                    // The editors are written one at a time. If a later assignment throws, the
                    // catch swallows it and the earlier values stay applied.
                    barAnimationAxis2.EditValue = optionVO.Axis;
                    barAnimationEffectTimeLength2.EditValue = optionVO.Time;
                    barAnimationEffectMoveLength2.EditValue = optionVO.Distance;
                    barAnimationUseEffect2.Checked = optionVO.UseEffect;
                    // Each unit is matched to its position in repositoryItemComboBox3: index 0 for
                    // mm, 1 for cm, 2 for m. The item order must stay that way, and any other unit
                    // leaves the unit editor unchanged.
                    if (optionVO.DistanceType == EffectDistanceType.mm)
                    {
                        barAnimation2EffectLengthType.EditValue = repositoryItemComboBox3.Items[0];
                    }
                    else if (optionVO.DistanceType == EffectDistanceType.cm)
                    {
                        barAnimation2EffectLengthType.EditValue = repositoryItemComboBox3.Items[1];
                    }
                    else if (optionVO.DistanceType == EffectDistanceType.m)
                    {
                        barAnimation2EffectLengthType.EditValue = repositoryItemComboBox3.Items[2];
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        public void OpenSimulation(string strPath)
        {
            if (this.InvokeRequired)
            {
                DOpenSimulation d = new DOpenSimulation(OpenSimulation);
                this.Invoke(d, new object[] { strPath });
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;

                // The native view loads the key animation file first, and InitAnimation then
                // rebuilds the animation UI from what was loaded. Reversing the order would
                // initialize from the old data.
                Interface.IVIZZARD.ReadAniKeyAnimationFromFile(vizcore, strPath);
                InitAnimation();
            }
        }
        public void SaveSimulation(string strPath)
        {
            if (this.InvokeRequired)
            {
                DSaveSimulation d = new DSaveSimulation(SaveSimulation);
                this.Invoke(d, new object[] { strPath });
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;

                try
                {
                    // An existing file is removed first so that the existence check after the
                    // write reflects this write.
                    if (File.Exists(strPath))
                    {
                        try
                        {
                            // A failed delete is ignored. The old file then stays, and the later
                            // existence check finds it.
                            File.Delete(strPath);
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // The native view writes the key animation data to the given path.
                    Interface.IVIZZARD.WriteAniKeyAnimationFile(vizcore, strPath);

                    // The presence of the file is the only success test. The success box shows the
                    // path in square brackets.
                    if (File.Exists(strPath))
                    {
                        string strMessage = string.Format("[{0}]", strPath);
                        MessageBox.Show(strMessage, ResourceManager.GetResource("MSG0035", "저장완료"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(ResourceManager.GetResource("MSG0075", "파일 저장이 취소 되었거나, 실패 하였습니다."), ResourceManager.GetResource("MSG0003", "오류"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception)
                {
                    // Any exception shows the same error box as a missing output file.
                    MessageBox.Show(ResourceManager.GetResource("MSG0075", "파일 저장이 취소 되었거나, 실패 하였습니다."), ResourceManager.GetResource("MSG0003", "오류"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        public void StartSimulation()
        {
            if (this.InvokeRequired)
            {
                DStartSimulation d = new DStartSimulation(StartSimulation);
                this.Invoke(d);
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;

                // PerformClick runs the play button's click handlers, so starting through the
                // service behaves the same as a user click. Stop and pause below work the same
                // way.
                btnAnimationPlay2.PerformClick();
            }
        }
        public void StopSimulation()
        {
            if (this.InvokeRequired)
            {
                DStopSimulation d = new DStopSimulation(StopSimulation);
                this.Invoke(d);
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;

                // Runs the stop button's handlers, as a click would.
                btnAnimationStop2.PerformClick();
            }
        }
        public void PauseSimulation()
        {
            if (this.InvokeRequired)
            {
                DPauseSimulation d = new DPauseSimulation(PauseSimulation);
                this.Invoke(d);
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;

                // Runs the pause button's handlers, as a click would.
                btnAnimationPause2.PerformClick();
            }
        }
        public void RepeatSimulation(bool bReqeat)
        {
            if (this.InvokeRequired)
            {
                DRepeatSimulation d = new DRepeatSimulation(RepeatSimulation);
                this.Invoke(d, new object[] { bReqeat });
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;

                // Only the repeat button's Checked state is set. No playback call is made here.
                btnAnimationRepeat2.Checked = bReqeat;
            }
        }
        public void UseSimulationCamera(bool bUse)
        {
            if (this.InvokeRequired)
            {
                DUseSimulationCamera d = new DUseSimulationCamera(UseSimulationCamera);
                this.Invoke(d, new object[] { bUse });
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;

                // Only the camera button's Checked state is set.
                btnAnimationCameraPlay2.Checked = bUse;
            }
        }
        public int AddSimulationMarkerKey(string strTitle, float fTime)
        {
            if (this.InvokeRequired)
            {
                DAddSimulationMarkerKey d = new DAddSimulationMarkerKey(AddSimulationMarkerKey);
                return (int)this.Invoke(d, new object[] { strTitle, fTime });
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return -1;

                try
                {
                    // Returns the marker ID from the timeline. An exception yields -1, the same
                    // value a non-manager product gets.
                    return timelineCtrl2.AddSimulationMarkerKey(strTitle, fTime);
                }
                catch (Exception)
                {
                    return -1;
                }
            }
        }
        public void DeleteSimulationMarkerKey(int nMarkerKeyID)
        {
            if (this.InvokeRequired)
            {
                DDeleteSimulationMarkerKey d = new DDeleteSimulationMarkerKey(DeleteSimulationMarkerKey);
                this.Invoke(d, new object[] { nMarkerKeyID });
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;

                try
                {
                    // Exceptions are swallowed, so the caller cannot tell a failed delete from a
                    // successful one.
                    timelineCtrl2.DeleteSimulationMarkerKey(nMarkerKeyID);
                }
                catch (Exception)
                {
                }
            }
        }
        public void DeleteAllSimulationMarkerKey()
        {
            if (this.InvokeRequired)
            {
                DDeleteAllSimulationMarkerKey d = new DDeleteAllSimulationMarkerKey(DeleteAllSimulationMarkerKey);
                this.Invoke(d);
            }
            else
            {
                if (!Configuration.IsManagerProduct)
                    return;

                try
                {
                    // As with the single delete, any exception is swallowed and the caller gets no
                    // signal.
                    timelineCtrl2.DeleteAllSimulationMarkerKey();
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
