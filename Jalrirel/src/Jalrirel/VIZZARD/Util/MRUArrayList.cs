using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Jalrirel.VIZZARD.Util
{
    /// <summary>
    /// 최근 사용 목록 (most recently used first). Each entry is a path with a checked (pinned) mark;
    /// the list is read from and saved to a text file of "path,checked" lines.
    /// </summary>
    public class MRUArrayList : ArrayList
    {
        /// <summary>File name of the recent model files list.</summary>
        public const string MRUFileName = "MRUFile.txt";

        /// <summary>File name of the recent folders list.</summary>
        public const string MRUFolderName = "MRUFolder.txt";

        private readonly Dictionary<string, bool> labelChecked = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The most entries kept; the oldest unchecked ones drop off first.</summary>
        private const int MaxCount = 20;

        /// <summary>
        /// Reads the list from <paramref name="fileName"/>, one "path,checked" line per entry, the
        /// most recent first. A missing or unreadable file gives an empty list.
        /// </summary>
        public void Init(string fileName)
        {
            Clear();
            labelChecked.Clear();

            try
            {
                if (File.Exists(fileName))
                {
                    foreach (string line in File.ReadAllLines(fileName))
                    {
                        if (string.IsNullOrEmpty(line.Trim())) continue;

                        string name = line;
                        bool isChecked = false;
                        int comma = line.LastIndexOf(',');
                        if (comma >= 0)
                        {
                            bool value;
                            if (bool.TryParse(line.Substring(comma + 1).Trim(), out value))
                            {
                                name = line.Substring(0, comma);
                                isChecked = value;
                            }
                        }

                        if (IndexOfElement(name) >= 0) continue;
                        base.Add(name);
                        labelChecked[name] = isChecked;
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Puts <paramref name="name"/> at the top of the list (moving it there if it is already in
        /// it) and drops the oldest unchecked entries beyond <see cref="MaxCount"/>.
        /// </summary>
        public void InsertElement(string name)
        {
            if (string.IsNullOrEmpty(name)) return;

            bool isChecked = GetLabelChecked(name);
            int index = IndexOfElement(name);
            if (index >= 0) RemoveAt(index);

            base.Insert(0, name);
            labelChecked[name] = isChecked;

            for (int i = Count - 1; i >= 0 && Count > MaxCount; i--)
            {
                string item = this[i].ToString();
                if (!GetLabelChecked(item))
                {
                    RemoveAt(i);
                    labelChecked.Remove(item);
                }
            }

        }

        /// <summary>Whether the entry is checked (pinned); false for a name not in the list.</summary>
        public bool GetLabelChecked(string name)
        {
            bool value;
            return name != null && labelChecked.TryGetValue(name, out value) && value;
        }

        /// <summary>Checks (pins) or unchecks an entry of the list.</summary>
        public void SetLabelChecked(string name, bool isChecked)
        {
            if (IndexOfElement(name) < 0) return;

            labelChecked[name] = isChecked;
        }

        private int IndexOfElement(string name)
        {
            for (int i = 0; i < Count; i++)
            {
                if (string.Equals(this[i] as string, name, StringComparison.OrdinalIgnoreCase)) return i;
            }
            return -1;
        }
    }
}
