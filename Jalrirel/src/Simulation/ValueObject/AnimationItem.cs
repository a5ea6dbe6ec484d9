using System;
using System.Collections.Generic;
using System.Data;

namespace Jalrirel.VIZZARD.Animation.ValueObject
{
    /// <summary>
    /// Where an animation hangs: directly under its simulation, or under another animation.
    /// </summary>
    public enum AnimationParentItemType
    {
        SIMULATION,
        ANIMATION
    }

    /// <summary>
    /// Role of an animation in playback: the planning animation that a simulation plays
    /// (AnimationItemType.PLAY), or an ordinary one.
    /// </summary>
    public enum PlayItemType
    {
        None,
        PlaningAni
    }

    /// <summary>
    /// One animation of a simulation's animation list: a scene, folder, model group or camera
    /// animation held in the core under AnimationID, with its keys and sub animations. Tasks link
    /// to it (TaskItem.linkAnimationItem); a row of the "Animation" table saves it.
    /// </summary>
    public class AnimationItem
    {
        public AnimationItemType type;

        public string GUID { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// The animation's name, which is its Title; tasks are linked to animations by it.
        /// </summary>
        public string Name
        {
            get { return Title; }
            set { Title = value; }
        }
        /// <summary>
        /// GUID of the parent animation; empty for an animation directly under its simulation.
        /// </summary>
        public string ParentID { get; set; }
        public AnimationItem Parent { get; set; }
        /// <summary>
        /// UID of the simulation the animation belongs to.
        /// </summary>
        public string ProjectID { get; set; }
        /// <summary>
        /// Core animation ID; -1 until the animation is created in the core.
        /// </summary>
        public int AnimationID { get; set; }
        /// <summary>
        /// Core group of the animated model nodes; -1 when there is none.
        /// </summary>
        public int GroupID { get; set; }
        public string GroupGUID { get; set; }
        /// <summary>
        /// Simulation key that plays this animation inside the play animation; -1 when there is none.
        /// </summary>
        public int AddedAnimationKeyID { get; set; }
        public string AddedAnimationKeyGUID { get; set; }
        public bool Enable { get; set; }
        /// <summary>
        /// The core's saved animation data, written to the file and pushed back on load.
        /// </summary>
        public byte[] MemBlock { get; set; }
        /// <summary>
        /// Names of the group's nodes, kept by a backup so the group can be rebuilt.
        /// </summary>
        public string strBackupGroupNames { get; set; }

        public List<AnimationItem> SubItems { get; set; }
        public List<AnimationKeyItem> KeyItems { get; set; }
        /// <summary>
        /// Time items that show the keys on the animation chart.
        /// </summary>
        public List<Jalrirel.Gantt.TimeItem> TimeItems { get; set; }

        public AnimationParentItemType ParentItemType
        {
            get
            {
                return string.IsNullOrEmpty(ParentID) || ParentID == ProjectID ? AnimationParentItemType.SIMULATION : AnimationParentItemType.ANIMATION;
            }
        }

        public PlayItemType PlayItemType
        {
            get { return type == AnimationItemType.PLAY ? PlayItemType.PlaningAni : PlayItemType.None; }
        }

        public AnimationItem() : this(AnimationItemType.NONE)
        {
        }

        public AnimationItem(AnimationItemType type)
        {
            this.type = type;
            GUID = string.Empty;
            Title = string.Empty;
            ParentID = string.Empty;
            ProjectID = string.Empty;
            AnimationID = -1;
            GroupID = -1;
            GroupGUID = string.Empty;
            AddedAnimationKeyID = -1;
            AddedAnimationKeyGUID = string.Empty;
            Enable = true;
            strBackupGroupNames = string.Empty;
            SubItems = new List<AnimationItem>();
            KeyItems = new List<AnimationKeyItem>();
            TimeItems = new List<Jalrirel.Gantt.TimeItem>();
        }

        /// <summary>
        /// Reads a row of the "Animation" table (SimulationCtrl.SaveAnimationTable). The core
        /// animation and group are made again by the loader, so AnimationID stays -1.
        /// </summary>
        public AnimationItem(DataRow row) : this((AnimationItemType)Convert.ToInt32(row["Type"].ToString()))
        {
            GUID = row["GUID"].ToString();
            Title = row["Name"].ToString();
            ParentID = row["ParentID"].ToString();
            ProjectID = row["ProjectUID"].ToString();
            GroupGUID = row["GroupGUID"].ToString();
            MemBlock = row["MemBlock"] as byte[];
            bool bEnable;
            Enable = !bool.TryParse(row["Enable"].ToString(), out bEnable) || bEnable;
        }

        public override string ToString()
        {
            return Title;
        }
    }
}
