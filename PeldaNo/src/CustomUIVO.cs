/*
 * Holds five switches that show or hide the task, tree and result parts of the clash add and
 * select views.
 */
namespace PeldaNo
{
    public class CustomUIVO
    {
        public bool bClash_Add_Show_Task { get; set; }
        public bool bClash_Add_Show_Tree { get; set; }
        public bool bClash_Add_Show_Result { get; set; }

        public bool bClash_Select_Show_Tree { get; set; }
        public bool bClash_Select_Show_Result { get; set; }

        /// <summary>
        /// All five switches start true, so every part is shown until a caller turns one off.
        /// </summary>
        public CustomUIVO()
        {
            this.bClash_Add_Show_Task = true;
            this.bClash_Add_Show_Tree = true;
            this.bClash_Add_Show_Result = true;

            this.bClash_Select_Show_Tree = true;
            this.bClash_Select_Show_Result = true;
        }
    }
}
