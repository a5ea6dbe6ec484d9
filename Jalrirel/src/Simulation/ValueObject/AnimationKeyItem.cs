using System;
using System.Data;
using System.Globalization;

namespace Jalrirel.VIZZARD.Animation.ValueObject
{
    /// <summary>
    /// One key of an animation (AnimationItem.KeyItems): the core key under AnimationKeyID and
    /// AnimationKeyGUID at fStartTime seconds. A row of the "AnimationKey" table saves it.
    /// </summary>
    public class AnimationKeyItem
    {
        public int AnimationKeyID { get; set; }
        public string AnimationKeyGUID { get; set; }
        public int AnimationID { get; set; }
        /// <summary>
        /// GUID of the animation that owns the key.
        /// </summary>
        public string AnimationGUID { get; set; }
        /// <summary>
        /// The owning animation's GUID, as the loader matches keys to animations.
        /// </summary>
        public string ParentID
        {
            get { return AnimationGUID; }
            set { AnimationGUID = value; }
        }
        public float fStartTime { get; set; }
        public int GroupID { get; set; }
        public string GroupGUID { get; set; }

        public AnimationKeyItem()
        {
            AnimationKeyID = -1;
            AnimationKeyGUID = string.Empty;
            AnimationID = -1;
            AnimationGUID = string.Empty;
            GroupID = -1;
            GroupGUID = string.Empty;
        }

        /// <summary>
        /// Reads a row of the "AnimationKey" table (SimulationCtrl.SaveAnimationKeyTable).
        /// </summary>
        public AnimationKeyItem(DataRow row) : this()
        {
            AnimationKeyGUID = row["KeyGUID"].ToString();
            AnimationGUID = row["AnimationGUID"].ToString();
            float fTime;
            if (float.TryParse(row["Time"].ToString(), NumberStyles.Float, CultureInfo.CurrentCulture, out fTime)
                || float.TryParse(row["Time"].ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out fTime))
                fStartTime = fTime;
            int nGroup;
            if (int.TryParse(row["GroupID"].ToString(), out nGroup))
                GroupID = nGroup;
            GroupGUID = row["GroupGUID"].ToString();
        }
    }
}
