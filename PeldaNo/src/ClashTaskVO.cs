/*
 * Holds one clash task: its identity, check flags and tolerances, the fixed and moving node
 * groups, the moving route, the results and who ran the test and when. One constructor builds an
 * empty task stamped with the current machine and user. The other parses one saved row and marks
 * the task as tested. SetClashTaskTranslationData then appends route points from a multi-row
 * string and works out the single axis of travel with its min, max and step range, and sets
 * bInitTranslationValue when it finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PeldaNo
{
    public class ClashTaskVO
    {
        /// <summary>
        /// Set to true only at the end of SetClashTaskTranslationData, whatever the route data
        /// held.
        /// </summary>
        public bool bInitTranslationValue = false;
        /// <summary>
        /// These three are filled by SetClashTaskTranslationData along the one axis stored in
        /// TranslationAxis.
        /// </summary>
        public float TranslationMaxValue;
        public float TranslationMinValue;
        public float TranslationMoveRange;

        /// <summary>
        /// Returns Title, which stays null until it is set or parsed.
        /// </summary>
        public override string ToString()
        {
            return this.Title;
        }

        public int Index { get; set; }
        public int VisID { get; set; }
        public string Title { get; set; }
        public CtType CtType { get; set; }
        public bool bRange { get; set; }
        public bool bClearance { get; set; }
        private bool bContact { get; set; }
        public bool bPenet { get; set; }
        public float ContractTolerance { get; set; }
        public float RangeTolerance { get; set; }
        public float ClearanceTolerance { get; set; }
        public bool VisibleOnly { get; set; }
        public bool CheckFixedGroupAsm { get; set; }
        public bool CheckMovingGroupAsm { get; set; }
        public List<NodeVO> FixedGroupNodes { get; set; }
        public List<NodeVO> MovingGroupNodes { get; set; }

        public List<MovingRouteVO> MovingRouteList { get; set; }
        public List<MovingRouteVO> MovingTitleList { get; set; }
        public List<ClashResultVO> ResultList { get; set; }
        /// <summary>
        /// Both IDs start at -1 and the axis at an empty string; nothing in this class changes the
        /// two IDs.
        /// </summary>
        public int TranslationID = -1;
        public string TranslationAxis = String.Empty;
        public int TransformBackupID = -1;
        public string ImportedClashTestResultFile { get; set; }
        public bool bClearanceToleranceRange { get; set; }
        public bool bClashToleranceRange { get; set; }
        public bool bClashCalibrationTolerance { get; set; }

        public bool IsTested { get; set; }

        public string MachineName { get; set; }
        public string UserName { get; set; }
        public DateTime? TestTime { get; set; }
        public int BottomLevel { get; set; }

        public bool UseCustomMovingValue { get; set; }

        public void NewAuthor()
        {
            this.MachineName = System.Environment.MachineName;//유저PC 호스트이름
            this.UserName = System.Environment.UserName;
        }

        /// <summary>
        /// Every list starts empty and never null, both assembly checks start on, and the author is
        /// taken from the current environment.
        /// </summary>
        public ClashTaskVO()
        {
            FixedGroupNodes = new List<NodeVO>();
            MovingGroupNodes = new List<NodeVO>();
            MovingRouteList = new List<MovingRouteVO>();
            MovingTitleList = new List<MovingRouteVO>();
            ResultList = new List<ClashResultVO>();
            CheckFixedGroupAsm = true;
            CheckMovingGroupAsm = true;

            CtType = CtType.CtTypeG2G;
            IsTested = false;

            UseCustomMovingValue = false;

            NewAuthor();
        }

        /// <summary>
        /// Chains to the default constructor first, so the lists exist and the author is stamped
        /// before the row overwrites it. Columns 0 to 10 and 14 to 17 are read and columns 11 to 13
        /// are skipped. A flag is true only when its column parses to 1.
        /// </summary>
        public ClashTaskVO(string str) : this()
        {
            string[] values = Util.GetColumnData(str);

            this.Index = Convert.ToInt32(values[0]);
            this.Title = values[1];
            this.CtType = (CtType)Convert.ToInt32(values[2]);
            this.bRange = Convert.ToInt32(values[3]) == 1;
            this.bClearance = Convert.ToInt32(values[4]) == 1;
            this.bContact = Convert.ToInt32(values[5]) == 1;
            this.bPenet = Convert.ToInt32(values[6]) == 1;
            this.RangeTolerance = Convert.ToSingle(values[7]);
            this.ClearanceTolerance = Convert.ToSingle(values[8]);
            this.ContractTolerance = Convert.ToSingle(values[9]);
            this.VisibleOnly = Convert.ToInt32(values[10]) == 1;
            // These replace the current machine and user set by NewAuthor with the ones saved in
            // the row.
            this.UserName = values[14];
            this.MachineName = values[15];
            // A value of 0 leaves TestTime null. Otherwise it counts seconds from 1970-01-01,
            // which ToLocalTime turns into local time, so a value of 86400 gives one day after
            // that local epoch.
            long nSaveTime = Convert.ToInt64(values[16]);
            if (nSaveTime != 0)
            {
                DateTime st = new DateTime(1970, 1, 1, 0, 0, 0, 0).ToLocalTime();
                TestTime = st.AddSeconds(nSaveTime);
            }

            this.BottomLevel = Convert.ToInt32(values[17]);
            // The three tolerance switches are copied from the flags parsed above, so they match
            // the saved row.
            this.bClearanceToleranceRange = this.bClearance;
            this.bClashToleranceRange = this.bRange;
            this.bClashCalibrationTolerance = this.bPenet;
            // A task built from a saved row always counts as tested.
            IsTested = true;
            this.UseCustomMovingValue = false;
        }
        

        /// <summary>
        /// Appends one MovingRouteVO for each row and never clears the list, so calling it twice
        /// doubles the points. It then picks one axis and records its extent. The axis is the first
        /// non-zero X, Y or Z, in that order, so a point of (5, 7, 0) gives X.
        /// </summary>
        public void SetClashTaskTranslationData(string str)
        {
            string[] rows = Util.GetRowData(str);
            for (int i = 0; i < rows.Count(); i++)
            {
                string[] values = Util.GetColumnData(rows[i]);
                MovingRouteVO vo = new MovingRouteVO();
                try
                {
                    // The text is parsed as a float and Convert.ToInt32 rounds it to the nearest
                    // whole number, with ties going to the even one: "12.5" gives 12 and "13.5"
                    // gives 14. Any failure, such as a missing column or bad text, sets the
                    // coordinate to 0.
                    vo.X = Convert.ToInt32(Convert.ToSingle(values[0]));
                }
                catch (Exception)
                {
                    vo.X = 0;
                }
                try
                {
                    vo.Y = Convert.ToInt32(Convert.ToSingle(values[1]));
                }
                catch (Exception)
                {
                    vo.Y = 0;
                }
                try
                {
                    vo.Z = Convert.ToInt32(Convert.ToSingle(values[2]));
                }
                catch (Exception)
                {
                    vo.Z = 0;
                }
                

                this.MovingRouteList.Add(vo);
            }


            
            //다운로드 후 MaxValue, MinValue 값 지정
            bool bX = false;
            bool bY = false;
            bool bZ = false;
            // With one point, the range runs from 0 to that coordinate. For (0, -150, 0) the axis
            // is Y, the max is -150, the min is 0 and the move range is 150. A point of all zeros
            // falls back to X with a range of 0.
            if(this.MovingRouteList.Count == 1)
            {
                if (this.MovingRouteList[0].X != 0)
                {
                    bX = true;
                }

                else if (this.MovingRouteList[0].Y != 0)
                {
                    bY = true;
                }

                else if (this.MovingRouteList[0].Z != 0)
                {
                    bZ = true;
                }

                if (bX)
                {
                    this.TranslationAxis = "X";
                    this.TranslationMaxValue = this.MovingRouteList[0].X;
                    this.TranslationMinValue = 0;
                }
                else if (bY)
                {
                    this.TranslationAxis = "Y";
                    this.TranslationMaxValue = this.MovingRouteList[0].Y;
                    this.TranslationMinValue = 0;
                }
                else if (bZ)
                {
                    this.TranslationAxis = "Z";
                    this.TranslationMaxValue = this.MovingRouteList[0].Z;
                    this.TranslationMinValue = 0;
                }
                else
                {
                    this.TranslationAxis = "X";
                    this.TranslationMaxValue = this.MovingRouteList[0].X;
                    this.TranslationMinValue = 0;
                }

                // Taking the max and min of the two ends keeps the range positive even when the
                // stored max is below the stored min.
                this.TranslationMoveRange = Math.Max(TranslationMaxValue, TranslationMinValue) - Math.Min(TranslationMaxValue, TranslationMinValue);
            }
            else if(this.MovingRouteList.Count > 1)
            {
                // The axis flags are tested on point 0 on every pass. They are only ever set to
                // true, so after pass 0 they stay fixed and only one axis is tracked.
                for (int i = 0; i < this.MovingRouteList.Count; i++)
                {
                    if (this.MovingRouteList[0].X != 0)
                    {
                        bX = true;
                    }

                    else if (this.MovingRouteList[0].Y != 0)
                    {
                        bY = true;
                    }

                    else if (this.MovingRouteList[0].Z != 0)
                    {
                        bZ = true;
                    }



                    //최초데이터를 대입해준다.
                    if (i == 0)
                    {

                        // Max and min both start at point 0's value on the chosen axis. If points
                        // 0 and 1 are both all zeros, no flag is set, so the axis, max, min and
                        // range keep their earlier values.
                        if (bX)
                        {
                            this.TranslationAxis = "X";
                            this.TranslationMaxValue = this.MovingRouteList[0].X;
                            this.TranslationMinValue = this.TranslationMaxValue;
                        }
                        else if (bY)
                        {
                            this.TranslationAxis = "Y";
                            this.TranslationMaxValue = this.MovingRouteList[0].Y;
                            this.TranslationMinValue = this.TranslationMaxValue;
                        }
                        else if (bZ)
                        {
                            this.TranslationAxis = "Z";
                            this.TranslationMaxValue = this.MovingRouteList[0].Z;
                            this.TranslationMinValue = this.TranslationMaxValue;
                        }
                        // If the first point is all zero, the axis comes from point 1 and the
                        // starting values from point 0, so the origin stays in the range.
                        if (!bX && !bY && !bZ)
                        {
                            if (this.MovingRouteList[1].X != 0)
                            {
                                bX = true;
                            }

                            else if (this.MovingRouteList[1].Y != 0)
                            {
                                bY = true;
                            }

                            else if (this.MovingRouteList[1].Z != 0)
                            {
                                bZ = true;
                            }

                            if (bX)
                            {
                                this.TranslationAxis = "X";
                                this.TranslationMaxValue = this.MovingRouteList[0].X;
                                this.TranslationMinValue = this.TranslationMaxValue;
                            }
                            else if (bY)
                            {
                                this.TranslationAxis = "Y";
                                this.TranslationMaxValue = this.MovingRouteList[0].Y;
                                this.TranslationMinValue = this.TranslationMaxValue;
                            }
                            else if (bZ)
                            {
                                this.TranslationAxis = "Z";
                                this.TranslationMaxValue = this.MovingRouteList[0].Z;
                                this.TranslationMinValue = this.TranslationMaxValue;
                            }
                        }

                    }

                    //대입된 최초값과 나머지 값들을 비교하여 수정해준다.
                    else if (bX)
                    {
                        // Max and min widen to take in each later point. The move range is only
                        // the distance between point i and point i-1, so it ends as the last step.
                        // For X values 0, 100 and 250 the result is a max of 250, a min of 0 and a
                        // range of 150.
                        this.TranslationAxis = "X";
                        this.TranslationMaxValue = Math.Max(this.MovingRouteList[i].X, this.TranslationMaxValue);
                        this.TranslationMinValue = Math.Min(this.MovingRouteList[i].X, this.TranslationMinValue);
                        this.TranslationMoveRange = Math.Max(this.MovingRouteList[i].X, this.MovingRouteList[i-1].X) - Math.Min(this.MovingRouteList[i].X, this.MovingRouteList[i-1].X);
                    }
                    else if (bY)
                    {
                        this.TranslationAxis = "Y";
                        this.TranslationMaxValue = Math.Max(this.MovingRouteList[i].Y, this.TranslationMaxValue);
                        this.TranslationMinValue = Math.Min(this.MovingRouteList[i].Y, this.TranslationMinValue);
                        this.TranslationMoveRange = Math.Max(this.MovingRouteList[i].Y, this.MovingRouteList[i-1].Y) - Math.Min(this.MovingRouteList[i].Y, this.MovingRouteList[i-1].Y);
                    }
                    else if (bZ)
                    {
                        this.TranslationAxis = "Z";
                        this.TranslationMaxValue = Math.Max(this.MovingRouteList[i].Z, this.TranslationMaxValue);
                        this.TranslationMinValue = Math.Min(this.MovingRouteList[i].Z, this.TranslationMinValue);
                        this.TranslationMoveRange = Math.Max(this.MovingRouteList[i].Z, this.MovingRouteList[i-1].Z) - Math.Min(this.MovingRouteList[i].Z, this.MovingRouteList[i-1].Z);
                    }
                }
            }
            this.bInitTranslationValue = true;
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the clone shares the same node, route and
        /// result lists as the original, and changing one list changes both.
        /// </summary>
        public ClashTaskVO Clone()
        {
            return MemberwiseClone() as ClashTaskVO;
        }
    }
}
