/*
 * Holds sixteen integer values, one per named grid field, each kept in a private field behind a
 * plain get/set property. Nothing here reads, checks or combines the values, so callers set and
 * read them directly. A new instance starts with all sixteen at zero.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jalrirel.Gantt;

namespace Jalrirel.VIZZARD
{
    public class GridColumnVO
    {
        /// <summary>
        /// Backing fields, each read and written only through its matching property; none is
        /// initialised, so each is 0 until set.
        /// </summary>
        private int required;
        private int id;
        private int name;
        private int duration;
        private int status;
        private int scheduleStart;
        private int scheduleStop;
        private int planStart;
        private int planStop;
        private int actualStart;
        private int actualStop;
        private int lateStart;
        private int lateStop;
        private int remainder;
        private int critical;
        private int logic;

        /// <summary>
        /// The setter stores any int, including negative values, with no bounds check; the getter
        /// returns the last value set, or 0.
        /// </summary>
        public int Required
        {
            get
            {
                return this.required;
            }
            set
            {
                this.required = value;
            }
        }

        /// <summary>
        /// Same plain pass-through as Required; no uniqueness is enforced, so two instances may
        /// hold the same value.
        /// </summary>
        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        /// <summary>
        /// Despite the name, this is an int like the other properties, not text.
        /// </summary>
        public int Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        public int Duration
        {
            get
            {
                return this.duration;
            }
            set
            {
                this.duration = value;
            }
        }

        public int Status
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }

        /// <summary>
        /// ScheduleStart and ScheduleStop are stored independently, and nothing checks that the
        /// stop value is not below the start value. The same holds for the Plan, Actual and Late
        /// pairs below.
        /// </summary>
        public int ScheduleStart
        {
            get
            {
                return this.scheduleStart;
            }
            set
            {
                this.scheduleStart = value;
            }
        }

        public int ScheduleStop
        {
            get
            {
                return this.scheduleStop;
            }
            set
            {
                this.scheduleStop = value;
            }
        }

        public int PlanStart
        {
            get
            {
                return this.planStart;
            }
            set
            {
                this.planStart = value;
            }
        }

        public int PlanStop
        {
            get
            {
                return this.planStop;
            }
            set
            {
                this.planStop = value;
            }
        }

        public int ActualStart
        {
            get
            {
                return this.actualStart;
            }
            set
            {
                this.actualStart = value;
            }
        }

        public int ActualStop
        {
            get
            {
                return this.actualStop;
            }
            set
            {
                this.actualStop = value;
            }
        }

        public int LateStart
        {
            get
            {
                return this.lateStart;
            }
            set
            {
                this.lateStart = value;
            }
        }

        public int LateStop
        {
            get
            {
                return this.lateStop;
            }
            set
            {
                this.lateStop = value;
            }
        }

        /// <summary>
        /// Remainder is stored, not computed from the start and stop values, so it changes only
        /// when it is set.
        /// </summary>
        public int Remainder
        {
            get
            {
                return this.remainder;
            }
            set
            {
                this.remainder = value;
            }
        }

        /// <summary>
        /// Critical and Logic are ints rather than booleans, so any value is accepted, not just 0
        /// or 1.
        /// </summary>
        public int Critical
        {
            get
            {
                return this.critical;
            }
            set
            {
                this.critical = value;
            }
        }

        public int Logic
        {
            get
            {
                return this.logic;
            }
            set
            {
                this.logic = value;
            }
        }

        /// <summary>
        /// The empty constructor leaves all sixteen values at their default of 0, so new
        /// GridColumnVO().Logic is 0.
        /// </summary>
        public GridColumnVO()
        {
        }
    }
}
