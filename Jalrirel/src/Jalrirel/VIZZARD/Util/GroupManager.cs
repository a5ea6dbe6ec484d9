using System;
using System.Collections.Generic;
using PeldaNo;

namespace Jalrirel.VIZZARD.Util
{
    public class GroupManager
    {
        public List<GroupVO> list { get; set; }

        public GroupManager() 
        {
            list = new List<GroupVO>();
        }


        /// <summary>
        /// Top-level groups are those whose ParentID is -1.
        /// </summary>
        public List<GroupVO> GetRootGroup()
        {
            return GetSubGroup(-1);
        }

        /// <summary>
        /// This returns direct children only, in list order, as a new list that is empty when
        /// nothing matches.
        /// </summary>
        public List<GroupVO> GetSubGroup(int ID)
        {
            List<GroupVO> buffer = new List<GroupVO>();

            for (int i = 0; i < list.Count; i++)
                if (list[i].ParentID == ID)
                    buffer.Add( list[i] );

            return buffer;
        }


        /// <summary>
        /// Editing list raises nothing, so callers call Change afterwards. With no subscriber,
        /// OnChanged is null and nothing is raised.
        /// </summary>
        public void Change() { Action handler = OnChanged; if (handler != null) handler(); }
        public event Action OnChanged;

    }
}
