/*
 * A plain data holder for one clash-test exception, linking a task and a translation to the pair
 * of nodes A and B, with a flag to mark the entry as deleted.
 */
namespace Jalrirel.VIZZARD
{
    public class ClashTestExceptionItem
    {
        #region [.constructors.]
        public ClashTestExceptionItem()
        {
            // The parameterless form sets every id to -1, which marks an item whose task,
            // translation and nodes have not been assigned yet.
            TaskId = -1;
            TranslationId = -1;
            NodeAId = -1;
            NodeBId = -1;
            IsDeleted = false;
        }

        public ClashTestExceptionItem(int taskId, int translationId, int nodeAId, int nodeBid)
        {
            TaskId = taskId;
            TranslationId = translationId;
            NodeAId = nodeAId;
            NodeBId = nodeBid;
            IsDeleted = false;
        }
        #endregion

        #region [.properties.]

        public int TaskId { get; set; }

        public int TranslationId { get; set; }

        public int NodeAId { get; set; }

        public int NodeBId { get; set; }

        public bool IsDeleted { get; set; }
        #endregion
    }
}
