// Stand-in for the 3D control (CLSID b61ec71a-b472-4d05-ac78-d966523510b7): the document's reviews written to and read from review files.
namespace VIZCore3D
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;
    using PeldaNo;

    /// <summary>
    /// A review file is the stand-in's own small XML form, for the review and the XML filter alike:
    /// a ReviewData root naming the open model's file, holding a Review per review (ID, parent,
    /// kind, folder kind, title, description, shown) with its Comments (ID, description, author,
    /// time). Reviews read from a file get new IDs in file order and keep their parents.
    /// </summary>
    internal sealed partial class VIZCore3DControl
    {
        private string reviewFile;

        private void SaveAsReviewFile(string file)
        {
            File.WriteAllBytes(file, ReviewBytes());
            reviewFile = file;
            reviewsChanged = false;
        }

        private void ExportReviewDataAsXML(string strXMLFileName)
        {
            SaveAsReviewFile(strXMLFileName);
        }

        /// <summary>
        /// Writes to the review file last opened or saved; nothing when there is none.
        /// </summary>
        private void SaveReviewFile()
        {
            if (reviewFile != null)
                SaveAsReviewFile(reviewFile);
        }

        private object SaveReviewStream()
        {
            return ReviewBytes();
        }

        private ushort Is3DReviewData(string file)
        {
            return (ushort)(ReadReviews(file) == null ? 0 : 1);
        }

        private string GetModelFileNameInReviewData(string reviewFile)
        {
            XElement root = ReadReviews(reviewFile);
            return root == null ? "" : (string)root.Attribute("Model");
        }

        private short IsReviewDataChanged()
        {
            return (short)(reviewsChanged ? 1 : 0);
        }

        /// <summary>
        /// Replaces the document's reviews with the file's.
        /// </summary>
        private void OpenReviewFile(string file)
        {
            XElement root = ReadReviews(file);
            if (root == null)
                return;
            ClearReviews();
            LoadReviews(root);
            reviewFile = file;
            reviewsChanged = false;
        }

        /// <summary>
        /// Appends the file's reviews to the document's.
        /// </summary>
        private void AddReviewData(string file)
        {
            XElement root = ReadReviews(file);
            if (root != null)
                LoadReviews(root);
        }

        private byte[] ReviewBytes()
        {
            XElement root = new XElement("ReviewData", new XAttribute("Model", model.Files.FirstOrDefault() ?? ""),
                reviews.Select(r => new XElement("Review", new XAttribute("ID", r.ID), new XAttribute("Parent", r.ParentID),
                    new XAttribute("Kind", r.Kind), new XAttribute("Folder", r.Folder), new XAttribute("Title", r.Title),
                    new XAttribute("Description", r.Description), new XAttribute("Show", r.Show),
                    r.Comments.Select(c => new XElement("Comment", new XAttribute("ID", c.ID), new XAttribute("Description", c.Description),
                        new XAttribute("Author", c.Author), new XAttribute("Created", c.Created))))));
            using (MemoryStream stream = new MemoryStream())
            {
                new XDocument(root).Save(stream);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// The file's ReviewData root; null when the file is not review data.
        /// </summary>
        private static XElement ReadReviews(string file)
        {
            return ReadRoot(() => File.OpenRead(file), "ReviewData");
        }

        /// <summary>
        /// The XML root of the opened data when it has the name (the stand-in's own file forms); else null.
        /// </summary>
        private static XElement ReadRoot(Func<Stream> open, string name)
        {
            try
            {
                using (Stream stream = open())
                {
                    XElement root = XDocument.Load(stream).Root;
                    return root.Name == name ? root : null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void LoadReviews(XElement root)
        {
            Dictionary<int, Review> read = new Dictionary<int, Review>();
            List<XElement> list = root.Elements("Review").ToList();
            foreach (XElement e in list)
            {
                Review review = NewReview((Review_Kind)Enum.Parse(typeof(Review_Kind), (string)e.Attribute("Kind")), (string)e.Attribute("Title"), (string)e.Attribute("Description"));
                review.Folder = (FolderKind)Enum.Parse(typeof(FolderKind), (string)e.Attribute("Folder"));
                review.Show = (bool)e.Attribute("Show");
                foreach (XElement c in e.Elements("Comment"))
                    review.Comments.Add(new Comment { ID = (int)c.Attribute("ID"), Description = (string)c.Attribute("Description"), Author = (string)c.Attribute("Author"), Created = (DateTime)c.Attribute("Created") });
                review.NextComment = review.Comments.Select(c => c.ID).DefaultIfEmpty(0).Max() + 1;
                read[(int)e.Attribute("ID")] = review;
            }
            foreach (XElement e in list)
            {
                Review parent;
                read[(int)e.Attribute("ID")].ParentID = read.TryGetValue((int)e.Attribute("Parent"), out parent) ? parent.ID : -1;
            }
        }
    }
}
