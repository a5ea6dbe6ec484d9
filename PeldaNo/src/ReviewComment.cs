using System;
using System.Globalization;

namespace PeldaNo
{
    /// <summary>
    /// One comment of a markup, one row of the viewer's answer: comment id, text, author and
    /// creation time. CommentID is the viewer's key; ID is the number shown in the list.
    /// </summary>
    public class ReviewComment
    {
        public int ID { get; set; }

        public int CommentID { get; set; }

        public string Description { get; set; }

        public string Author { get; set; }

        public DateTime CreateDate { get; set; }

        /// <summary>
        /// ID starts as the comment id. A time that does not parse is left at DateTime.MinValue; a
        /// row of fewer than four columns throws.
        /// </summary>
        public ReviewComment(string value)
        {
            string[] values = Util.GetColumnData(value);

            this.CommentID = Convert.ToInt32(values[0]);
            this.ID = this.CommentID;
            this.Description = values[1];
            this.Author = values[2];

            DateTime createDate;
            if (DateTime.TryParse(values[3], CultureInfo.InvariantCulture, DateTimeStyles.None, out createDate))
                this.CreateDate = createDate;
        }
    }
}
