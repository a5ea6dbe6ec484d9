/*
 * Tracks the model files the kiosk holds and answers status queries about them. OpenFileManager
 * keeps a private list of OpenFileVO entries. Add refuses duplicates, and Contains, Remove and
 * IsOpenedFile all match names without regard to case. Most queries check the list count first,
 * and the single-file checks answer true only when exactly one entry is held. OpenFileVO splits an
 * existing path into directory, name and extension and maps the extension to an OpenFileTypes
 * value. A string that names no file on disk is instead treated as a model name of type VIZ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Jalrirel.VIZZARD.Interface;
using DevExpress.XtraEditors;
using PeldaNo;
using Jalrirel.VIZZARD.Main.KIOSK;

namespace Jalrirel.VIZZARD.Main.KIOSK
{
    public class OpenFileManager
    {
        /// <summary>
        /// Entries stay in insertion order. Add is the only method that appends, so no two entries
        /// have names that match case-insensitively.
        /// </summary>
        private List<OpenFileVO> dataSource;

        public OpenFileManager()
        {
            dataSource = new List<OpenFileVO>();
            dataSource = new List<OpenFileVO>();
        }

        public bool Add(OpenFileVO file)
        {
            // A duplicate returns false and leaves the list unchanged; e.g. adding "A.viz" while
            // "a.VIZ" is held returns false.
            if (Contains(file)) return false;

            dataSource.Add(file);
            return true;
        }

        public bool Contains(OpenFileVO file)
        {
            bool res = false;
            foreach (OpenFileVO vo in dataSource)
            {
                if (vo.Compare(file))
                {
                    res = true;
                    break;
                }
            }
            return res;
        }

        public void Clear()
        {
            dataSource.Clear();
        }

        /// <summary>
        /// True only when exactly one entry is held and that entry was created with IsOpenFile set.
        /// </summary>
        public bool IsOpenStatus()
        {
            if (dataSource.Count != 1) return false;

            OpenFileVO ofVO = dataSource[0];
            if (ofVO.IsOpenFile) return true;

            return false;
        }

        /// <summary>
        /// True for two or more entries, or for one entry whose IsOpenFile is false; an empty list
        /// or a single opened file gives false.
        /// </summary>
        public bool IsNewModel()
        {
            if (dataSource.Count == 0) return false;
            if (dataSource.Count == 1 && dataSource[0].IsOpenFile == true) return false;

            return true;
        }

        public bool IsOpenVizFile()
        {
            if (dataSource.Count != 1) return false;

            OpenFileVO ofVO = dataSource[0];
            if (ofVO.FileType != OpenFileTypes.VIZ) return false;

            return true;
        }


        public bool IsOpenVizXmlFile()
        {
            if (dataSource.Count != 1) return false;

            OpenFileVO ofVO = dataSource[0];
            if (ofVO.FileType != OpenFileTypes.VIZXML) return false;

            return true;
        }

        /// <summary>
        /// With OnlyOpenFile true, returns the entry only if the list holds exactly one and it is
        /// marked opened, otherwise null; with false, returns the first entry whatever its flag.
        /// </summary>
        public OpenFileVO GetOpenFile(bool OnlyOpenFile)
        {
            if (OnlyOpenFile == true) if (dataSource.Count != 1) return null;

            OpenFileVO ofVO = dataSource[0];

            if (OnlyOpenFile == false) { return ofVO; }

            if (ofVO.IsOpenFile) return ofVO;
            return null;
        }

        public bool IsOpenedFile()
        {
            if (dataSource.Count == 0) return false;

            return true;
        }

        public bool IsOpenedFile(string file)
        {
            if (dataSource.Count == 0) return false;

            bool res = false;
            foreach (OpenFileVO vo in dataSource)
            {
                // Both sides are lower-cased, so "C:\M.VIZ" and "c:\m.viz" match.
                if (vo.OpenFileName.ToLower().Equals(file.ToLower()))
                {
                    res = true;
                    break;
                }
            }
            return res;
        }

        public bool IsEmpty()
        {
            if (dataSource.Count == 0) return true;
            return false;
        }

        public void Remove(string file)
        {
            int res = -1;
            // Scans from the end, so when several entries match, the last one is removed; at most
            // one entry goes per call, and a name that is not held is ignored.
            for (int i = dataSource.Count; i > 0; i--)
            {
                OpenFileVO vo = dataSource[i - 1];
                // The probe's constructor checks the disk, so for an existing file with an
                // unmapped extension it throws before any comparison takes place.
                if (vo.Compare(new OpenFileVO(file, false)))
                {
                    res = i - 1;
                    break;
                }
            }
            if (res != -1) dataSource.RemoveAt(res);
        }

        /// <summary>
        /// Gives an empty string rather than null when GetOpenFile finds nothing.
        /// </summary>
        public string GetOpenFileName(bool OnlyOpenFile = true)
        {
            OpenFileVO ofVO = GetOpenFile(OnlyOpenFile);
            if (ofVO == null) return string.Empty;

            return ofVO.OpenFileName;
        }

        public OpenFileVO GetFile(int index)
        {
            if (dataSource.Count == 0) return null;

            return dataSource[index];
        }

        public List<string> GetFileList()
        {
            List<string> res = new List<string>();
            foreach (OpenFileVO vo in dataSource)
            {
                res.Add(vo.OpenFileName);
            }

            return res;
        }
    }

    /// <summary>
    /// One entry: the string it was built from, plus the path parts and file type derived from it.
    /// </summary>
    public class OpenFileVO
    {
        public string OpenFileName { get; set; }

        public OpenFileTypes FileType { get; set; }

        public string FilePath { get; set; }

        public bool IsOpenFile { get; set; }

        public string FileName { get; set; }

        public string Name { get; set; }

        public string Extension { get; set; }

        public OpenFileVO(string file, bool isOpen)
        {
            OpenFileName = file;
            IsOpenFile = isOpen;

            // An existing file is split into directory, file name, lower-cased extension and bare
            // name, and the extension then picks the type.
            if (File.Exists(file))
            {
                FilePath = Path.GetDirectoryName(file);
                FileName = Path.GetFileName(file);
                Extension = Path.GetExtension(file).ToLower();
                Name = Path.GetFileNameWithoutExtension(file);

                FileType = OpenFileTypes.UNKNOWN;
                if (Extension.Equals(".viz") || Extension.Equals(".dav")) FileType = OpenFileTypes.VIZ;
                else if (Extension.Equals(".vizxml") || Extension.Equals(".davxml")) FileType = OpenFileTypes.VIZXML;
                else if (Extension.Equals(".sitf")) FileType = OpenFileTypes.SITF;
                else if (Extension.Equals(".sat")) FileType = OpenFileTypes.SAT;
                else if (Extension.Equals(".jt")) FileType = OpenFileTypes.JT;
                else if (Extension.Equals(".rev") || Extension.Equals(".rvt") || Extension.Equals(".rvm")) FileType = OpenFileTypes.REV_RVT_RVM;
                else if (Extension.Equals(".dgn")) FileType = OpenFileTypes.DGN;

                // An extension outside the mapped set ends construction with a
                // NullReferenceException carrying "Unknown File Format", so no entry is created.
                if (FileType == OpenFileTypes.UNKNOWN) throw new NullReferenceException("Unknown File Format");
            }
            else
            {
                // A string that is not an existing file counts as a model name: FileName and Name
                // keep the whole string, and the type is VIZ.
                FilePath = string.Empty;
                FileName = file;
                // The extension defaults to ".viz" unless the name already contains ".viz", in
                // which case its own extension is used; e.g. "Deck" gives ".viz" and "Deck.vizxml"
                // gives ".vizxml", while FileType stays VIZ.
                Extension = FileName.ToLower().Contains(".viz") == false ? ".viz" : Path.GetExtension(FileName).ToLower();
                Name = FileName;
                FileType = OpenFileTypes.VIZ;
            }
        }

        /// <summary>
        /// Builds an opened entry for a model that has no file; e.g. "Hull" becomes OpenFileName
        /// "Hull.viz", Extension ".viz", Name "Hull" and FileType VIZ.
        /// </summary>
        public OpenFileVO(string ModelName)
        {
            OpenFileName = string.Format("{0}.viz", ModelName);
            IsOpenFile = true;

            FilePath = "";
            FileName = OpenFileName;
            Extension = ".viz";
            Name = ModelName;

            FileType = OpenFileTypes.UNKNOWN;

            FileType = OpenFileTypes.VIZ;
        }

        /// <summary>
        /// Entries are equal by OpenFileName alone, ignoring case; IsOpenFile, FileType and the
        /// path parts play no part.
        /// </summary>
        public bool Compare(OpenFileVO file)
        {
            if (OpenFileName.ToLower().Equals(file.OpenFileName.ToLower())) return true;
            return false;
        }
    }
}
