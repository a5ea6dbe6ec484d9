/*
 * Holds a simulation's header data (dates, creator, state), its task list and animation scenes,
 * and per-key external data. TaskItem forms a parent/child task tree that can point to Gantt time
 * items, a timeline key, an effect and a linked animation. SimulationVO and TaskItem are each
 * built either from defaults or from a DataRow. The row constructors fill scalar columns only, so
 * lists start empty and object links are left for other code to attach. TaskItem notifies
 * listeners through OnDataChanged, passing flags that say what should refresh. In both classes,
 * ExternalData keeps the first value written for each key.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalrirel.VIZZARD.Animation.ValueObject
{
    /// <summary>
    /// One simulation: header fields, tasks, scenes, options and a play animation linked to the
    /// run.
    /// </summary>
    public class SimulationVO
    {
        /// <summary>
        /// 공정의 기본 데이터 속성
        /// </summary>
        public string UID { get; set; }
        public int SimulationID { get; set; }
        public string Title { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime CheckedDate { get; set; }
        public DateTime EndDate { get; set; }
        public int DateType { get; set; }
        public bool bSetPeriod { get; set; }
        public bool IsEdit { get; set; }
        public string Creator { get; set; }
        public string ProjectName { get; set; }
        public DateTime CreateDate { get; set; }
        public string strState { get; set; }
        public DescriptionVO State { get; set; }
        public string Description { get; set; }

        // External Data Key에 따른 External Data를 담고 있음
        public Dictionary<int, string> ExternalData;

        //각 Task의 데이터 목록
        public List<TaskItem> listTask { get; set; }
        //Scene데이터 목록
        public List<AnimationItem> listAnimation { get; set; }
        //시뮬레이션이 실행될 시에 실행할 애니메이션 ( 있을 경우만 )
        public AnimationItem LinkPlayAnimation { get; set; }
        //옵션파일 UID
        public SimulationOption Option { get; set; }
        /// <summary>
        /// Only the row constructor reads OptionUID. Both constructors give Option a new default
        /// SimulationOption, so the UID is not resolved into option data here.
        /// </summary>
        public string OptionUID { get; set; }


        // 첫씬으로 롤벡 하기전 적용되돌려줄 씬
        public int RollbackSceneID { get; set; }

        // Column Data Key에 따른 Column 명을 담고 있는 목록
        public Dictionary<int, string> ColumnTitleList;
        
        /// <summary>
        /// LinkPlayAnimation is created with type PLAY, so it is non-null from the start.
        /// RollbackSceneID starts at -1, and the date fields keep DateTime.MinValue.
        /// </summary>
        public SimulationVO()
        {
            ExternalData = new Dictionary<int, string>();
            ColumnTitleList = new Dictionary<int, string>();
            UID = Guid.NewGuid().ToString();
            ProjectName = string.Empty;
            Title = string.Empty;
            listTask = new List<TaskItem>();
            listAnimation = new List<AnimationItem>();
            Option = new SimulationOption();
            LinkPlayAnimation = new AnimationItem();
            LinkPlayAnimation.type = AnimationItemType.PLAY;
            RollbackSceneID = -1;
        }

        /// <summary>
        /// Title comes from the "Name" column. strState keeps the raw State text while State itself
        /// stays null. DateType, bSetPeriod and IsEdit are not read.
        /// </summary>
        public SimulationVO(System.Data.DataRow row)
        {
            ExternalData = new Dictionary<int, string>();
            ColumnTitleList = new Dictionary<int, string>();
            UID = row["UID"].ToString();
            SimulationID = System.Convert.ToInt32(row["SimulationID"].ToString());
            ProjectName = row["ProjectName"].ToString();
            Title = row["Name"].ToString();

            // One buffer is shared by all four parses; each TryParse overwrites it, and it is used
            // only when that parse succeeds.
            DateTime tempDT = new DateTime();
            // If DateTime.TryParse rejects the text, it is passed through
            // Util.SimulationExport.GetSimulationTimeData and then Convert.ToDateTime, which
            // throws if the result still isn't a date. The same fallback applies to CheckDate,
            // EndDate and CreateDate.
            StartDate = DateTime.TryParse(row["StartDate"].ToString(), out tempDT) == true ? tempDT : Convert.ToDateTime(Util.SimulationExport.GetSimulationTimeData(row["StartDate"].ToString()));
            CheckedDate = DateTime.TryParse(row["CheckDate"].ToString(), out tempDT) == true ? tempDT : Convert.ToDateTime(Util.SimulationExport.GetSimulationTimeData(row["CheckDate"].ToString())); ;
            EndDate = DateTime.TryParse(row["EndDate"].ToString(), out tempDT) == true ? tempDT : Convert.ToDateTime(Util.SimulationExport.GetSimulationTimeData(row["EndDate"].ToString()));
            Creator = row["Creator"].ToString();
            CreateDate = DateTime.TryParse(row["CreateDate"].ToString(), out tempDT) == true ? tempDT : Convert.ToDateTime(Util.SimulationExport.GetSimulationTimeData(row["CreateDate"].ToString()));
            strState = row["State"].ToString();
            Description = row["Description"].ToString();

            listTask = new List<TaskItem>();
            listAnimation = new List<AnimationItem>();
            Option = new SimulationOption();
            OptionUID = row["OptionUID"].ToString();
            LinkPlayAnimation = new AnimationItem();
            LinkPlayAnimation.type = AnimationItemType.PLAY;
            RollbackSceneID = -1;
        }

        /// <summary>
        /// settings table에서 cloumn data를 받아옴
        /// </summary>
        /// <param name="nKey"></param>
        /// <param name="strData"></param>
        public void SetExternalData(int nKey, string strData)
        {
            // A repeated key is ignored, so the first value stored for a key wins and later calls
            // cannot overwrite it.
            if (!ExternalData.ContainsKey(nKey))
            {
                ExternalData.Add(nKey, strData);
            }
        }

        /// <summary>
        /// A missing key returns string.Empty, so callers cannot tell a missing key from a stored
        /// empty value.
        /// </summary>
        public string GetExternalData(int nKey)
        {
            string strData = string.Empty;

            if (ExternalData.ContainsKey(nKey))
                strData = ExternalData[nKey];

            return strData;
        }
    }

    // description과 그 값이 연결된 클래스
    public class DescriptionVO
    {
        public string Description { get; set; }
        public int Value { get; set; }

        public override string ToString()
        {
            return Description;
        }

        public DescriptionVO()
        {
        }

        public DescriptionVO(string strDescription, int nValue) : this()
        {
            Description = strDescription;
            Value = nValue;
        }
    }

    /// <summary>
    /// Flags passed to OnDataChanged handlers; all start false.
    /// </summary>
    public class TaskItemDataChangedEventArgs : EventArgs
    {
        public bool bChangeGrid;
        public bool bChangeTimeItem;
        public bool bRecursiveParent;
        public bool bChangeCheckSubNode;

        public TaskItemDataChangedEventArgs()
        {
            bChangeGrid = false;
            bChangeTimeItem = false;
            bRecursiveParent = false;
            bChangeCheckSubNode = false;
        }
    }

    public class TaskItem
    {
        /// <summary>
        /// -1 until assigned; Copy carries it over.
        /// </summary>
        public int linkGroupID = -1;
        // Task가 참고하고 있는 Schedule TimeItem ( on the viewer )
        public Jalrirel.Gantt.TimeItem ScheduleTimeItem = null;
        // Task가 참고하고 있는 Actual TimeItem ( on the viewer )
        public Jalrirel.Gantt.TimeItem ActualTimeItem = null;

        // Task가 참고하고 있는 KeyItem
        public Timeline.ValueObject.KeyItem2 KeyItem = null;
        // External Data Key에 따른 External Data를 담고 있음
        public Dictionary<int, string> ExternalData;
        // 복사했을때 원본 데이터
        public TaskItem taskSource = null;

        public string strBackupGroupNames = string.Empty;

        /// <summary>
        /// Task의 기본 속성
        /// </summary>
        public string ProjectUID { get; set; }
        public TaskItem Parent { get; set; }
        public List<TaskItem> SubItems { get; set; }
        public string UID { get; set; } // Task의 GUID
        public string Name { get; set; } // Task의 이름
        public DateTime StartTime { get; set; } // Task의 시작시간
        public DateTime EndTime { get; set; } // Task의 종료시간
        public DateTime ActualStartTime { get; set; }
        public DateTime ActualEndTime { get; set; }
        /// <summary>
        /// The constructors use 1900-01-01 as the "unset" value, so a default task reports false. A
        /// date loaded from a row in 1900 or earlier also counts as unset.
        /// </summary>
        public bool bSetActualStartTime { get { if (this.ActualStartTime.Year > 1900) return true; else return false; } }
        /// <summary>
        /// Same rule as bSetActualStartTime, applied to ActualEndTime.
        /// </summary>
        public bool bSetActualEndTime { get { if (this.ActualEndTime.Year > 1900) return true; else return false; } }
        public bool Enable { get; set; } // Task의 사용여부
        public bool HalfCheck { get; set; }
        public string EffectName { get; set; } // Task의 Effect 외부파일 이름

        public string AnimationUID { get; set; } // Task의 속한 Animation UID
        public string ParentUID { get; set; } // Task의 상위 Task UID

        public SimulationEffectItem Effect { get; set; }
        public string Comment { get; set; }

        /// <summary>
        /// True whenever linkAnimationItem is non-null.
        /// </summary>
        public bool bLinkAnimation { get { if (this.linkAnimationItem == null) return false; else return true; } }
        public AnimationItem linkAnimationItem { get; set; }

        public PeldaNo.AnimationMappingType mappingType { get; set; }
        public DescriptionVO mappingTypeVO { get; set; }
        public event TaskItemChangedEventHandler OnDataChanged;
        public event TestEventHandler OnTestCallbackEvent;
        
        public PeldaNo.AnimationPlayType AnimationPlayType { get; set; }
        
        public string CustomData1 { get; set; }
        public string CustomData2 { get; set; }
        public string CustomData3 { get; set; }
        public string CustomData4 { get; set; }
        public string CustomData5 { get; set; }

        //TimeMachine처럼 ActualTime을 강제로 지정하기 위한 속성
        public List<PeldaNo.NodeVO> Nodes { get; set; }
        //TimeMachine에서 전달한 Animation 이름
        public string AnimationName { get; set; }

        /// <summary>
        /// Plan times cover today's local date, from 00:00:00 to 23:59:59. Actual times get the
        /// 1900 value that the bSetActual flags treat as unset. ProjectUID, EffectName,
        /// AnimationUID, ParentUID and Effect stay null.
        /// </summary>
        public TaskItem()
        {
            ExternalData = new Dictionary<int,string>();
            taskSource = null;
            strBackupGroupNames = string.Empty;
            Parent = null;
            this.SubItems = new List<TaskItem>();
            this.UID = Guid.NewGuid().ToString();
            this.Name = "New Task";
            this.StartTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            this.EndTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            this.ActualStartTime = new DateTime(1900, 1, 1, 0, 0, 0);
            this.ActualEndTime = new DateTime(1900, 1, 1, 23, 59, 59);
            this.Enable = true;
            this.HalfCheck = false;
            this.Comment = string.Empty;
            this.AnimationPlayType = PeldaNo.AnimationPlayType.ScheduleTime;
            this.mappingType = PeldaNo.AnimationMappingType.FitTask;
            this.CustomData1 = string.Empty;
            this.CustomData2 = string.Empty;
            this.CustomData3 = string.Empty;
            this.CustomData4 = string.Empty;
            this.CustomData5 = string.Empty;

            this.Nodes = new List<PeldaNo.NodeVO>();
            this.AnimationName = string.Empty;
        }

        /// <summary>
        /// ParentUID and AnimationUID are kept as text only; Parent, Effect and linkAnimationItem
        /// stay null, and HalfCheck stays false. Enable, plan dates and actual dates have no
        /// fallback, so bad text throws, unlike the guarded columns below.
        /// </summary>
        public TaskItem(System.Data.DataRow row)
        {
            ExternalData = new Dictionary<int, string>();
            taskSource = null;
            strBackupGroupNames = string.Empty;
            this.ProjectUID = row["ProjectUID"].ToString();
            this.SubItems = new List<TaskItem>();
            this.UID = row["UID"].ToString();
            this.Enable = Convert.ToBoolean(row["Enable"].ToString());
            this.Name = row["Name"].ToString();
            this.StartTime = Convert.ToDateTime(row["PlanStartDate"].ToString());
            this.EndTime = Convert.ToDateTime(row["PlanEndDate"].ToString());
            this.ActualStartTime = Convert.ToDateTime(row["ActualStartDate"].ToString());
            this.ActualEndTime = Convert.ToDateTime(row["ActualEndDate"].ToString());
            this.Comment = row["Comment"].ToString();
            this.EffectName = row["EffectName"].ToString();
            this.AnimationUID = row["AnimationUID"].ToString();
            this.ParentUID = row["ParentUID"].ToString();
            // A missing column or non-integer text falls back to ScheduleTime. An integer outside
            // the enum is cast without error and kept as it is.
            try
            {
                this.AnimationPlayType = (PeldaNo.AnimationPlayType)Convert.ToInt32(row["AnimationPlayType"].ToString());
            }
            catch (Exception ex)
            {
                this.AnimationPlayType = PeldaNo.AnimationPlayType.ScheduleTime;
            }
            // Same guard as above; here the fallback is FitTask.
            try
            {
                this.mappingType = (PeldaNo.AnimationMappingType)Convert.ToInt32(row["AnimationMappingType"].ToString());
            }
            catch (Exception ex)
            {
                this.mappingType = PeldaNo.AnimationMappingType.FitTask;
            }
            // If any one of the five columns is missing, all five are reset to empty, including
            // values already read.
            try
            {
                this.CustomData1 = row["CustomData1"].ToString();
                this.CustomData2 = row["CustomData2"].ToString();
                this.CustomData3 = row["CustomData3"].ToString();
                this.CustomData4 = row["CustomData4"].ToString();
                this.CustomData5 = row["CustomData5"].ToString();
            }
            catch (Exception ex)
            {
                this.CustomData1 = string.Empty;
                this.CustomData2 = string.Empty;
                this.CustomData3 = string.Empty;
                this.CustomData4 = string.Empty;
                this.CustomData5 = string.Empty;
            }
            this.Nodes = new List<PeldaNo.NodeVO>();
            this.AnimationName = string.Empty;
        }

        /// <summary>
        /// Task의 속성이 변경될때 발생하는 이벤트
        /// </summary>
        /// <param name="bChangeGrid">변경후 Grid Control에 알릴것인가</param>
        /// <param name="bChangeTimeitem">변경후 TimeItem에 알릴것인가</param>
        /// <param name="bRecursiveParent">Parent 노드에도 재귀적으로 알릴것인가</param>
        public void OnDataChangedEvent(bool bChangeGrid, bool bChangeTimeitem, bool bRecursiveParent, bool bChangeCheckSubNode = false)
        {
            // Does nothing when no handler is attached. The flags are only passed on to handlers;
            // this method does not itself walk parents or sub-nodes.
            if (OnDataChanged != null)
            {
                TaskItemDataChangedEventArgs e = new TaskItemDataChangedEventArgs();
                e.bChangeGrid = bChangeGrid;
                e.bChangeTimeItem = bChangeTimeitem;
                e.bRecursiveParent = bRecursiveParent;
                e.bChangeCheckSubNode = bChangeCheckSubNode;
                OnDataChanged(this, e);
            }
        }

        /// <summary>
        /// Returns the handler's answer, or false when none is attached. With several handlers, the
        /// multicast delegate returns the last handler's result.
        /// </summary>
        public bool OnTestEvent()
        {
            if(OnTestCallbackEvent != null)
            {
                TaskItemDataChangedEventArgs e = new TaskItemDataChangedEventArgs();                
                return OnTestCallbackEvent(this, e);
            }

            return false;
        }

        /// <summary>
        /// Shallow copy that keeps the same UID and records source in taskSource. Effect,
        /// linkAnimationItem, KeyItem and Nodes become shared references. Parent, ExternalData, the
        /// Gantt time items, the CustomData fields, EffectName, AnimationUID, ParentUID and event
        /// handlers are not copied.
        /// </summary>
        public void Copy(TaskItem source)
        {
            this.UID = source.UID;
            this.Name = source.Name;
            this.StartTime = source.StartTime;
            this.EndTime = source.EndTime;
            this.ActualStartTime = source.ActualStartTime;
            this.ActualEndTime = source.ActualEndTime;
            this.Enable = source.Enable;
            this.HalfCheck = source.HalfCheck;
            this.Effect = source.Effect;
            this.linkGroupID = source.linkGroupID;
            this.linkAnimationItem = source.linkAnimationItem;
            this.KeyItem = source.KeyItem;
            this.ProjectUID = source.ProjectUID;
            // ToList makes a new list, so adding or removing children on the copy leaves the
            // source's list alone; the child objects themselves are shared.
            this.SubItems = source.SubItems.ToList();
            this.Comment = source.Comment;
            this.taskSource = source;
            this.AnimationPlayType = source.AnimationPlayType;
            this.mappingType = source.mappingType;
            this.Nodes = source.Nodes;
            this.AnimationName = source.AnimationName;
        }

        /// <summary>
        /// settings table에서 cloumn data를 받아옴
        /// </summary>
        /// <param name="nKey"></param>
        /// <param name="strData"></param>
        public void SetExternalData(int nKey, string strData)
        {
            // First value per key wins; duplicate keys are ignored.
            if (ExternalData.ContainsKey(nKey) == false)
                ExternalData.Add(nKey, strData);
        }

        /// <summary>
        /// Returns string.Empty for a key that was never set.
        /// </summary>
        public string GetExternalData(int nKey)
        {
            string strData = string.Empty;

            if (ExternalData.ContainsKey(nKey))
                strData = ExternalData[nKey];

            return strData;
        }
    }
}
