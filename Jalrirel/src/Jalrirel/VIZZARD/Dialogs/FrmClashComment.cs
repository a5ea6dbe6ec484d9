namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// 간섭 결과 코멘트 입력 창: the comment dialog FrmCommnent opened on the given text.
    /// After OK strComment holds the edited text, after Cancel it keeps the text that was given.
    /// </summary>
    public class FrmClashComment : FrmCommnent
    {
        public FrmClashComment(string comment)
        {
            Text = "코멘트";
            Description = comment;
        }

        public string strComment
        {
            get { return Description; }
        }
    }
}
