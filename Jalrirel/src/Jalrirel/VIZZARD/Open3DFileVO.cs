using System;
using System.Linq;
using System.IO;


namespace Jalrirel.VIZZARD
{
    /// <summary>
    /// One open or appended model file. Identity for the registry is the OpenFileName string alone.
    /// </summary>
    public class Open3DFileVO
    {
        #region [.properties.]
        /// <summary>
        /// 사용자가 입력한 최초 파일
        /// </summary>
        public string OpenFileName { get; set; }

        /// <summary>
        /// 파일 종류 확인용 작업 
        /// </summary>
        public PeldaNo.OpenFileTypes FileType { get; set; }

        /// <summary>
        /// FileInfo로 확인 보완 작업
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// 생상자에서 확인하여 만드는 값
        /// </summary>
        public bool IsOpenFile { get; set; }

        /// <summary>
        /// name + extension
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 파일의 이름
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 파일의 종류
        /// </summary>
        public string Extension { get; set; }
        #endregion

        #region [.constructors.]
        /// <summary>
        /// 생성자 open에서 만드는 방식
        /// </summary>
        /// <param name="file"></param>
        /// <param name="isOpen"></param>
        public Open3DFileVO(string file, bool isOpen)
        {
            OpenFileName = file;
            IsOpenFile = isOpen;

            // The type comes from the lower-cased extension. ".dav" maps to VIZ and ".davxml" maps
            // to VIZXML.
            if( File.Exists(file) )
            {
                FilePath = Path.GetDirectoryName(file);
                FileName = Path.GetFileName(file);
                Extension = Path.GetExtension(file).ToLower();
                Name = Path.GetFileNameWithoutExtension(file);

                FileType = PeldaNo.OpenFileTypes.UNKNOWN;
                // 파일 종류 결정
                if (Extension.Equals(".viz") || Extension.Equals(".dav")) FileType = PeldaNo.OpenFileTypes.VIZ;
                else if (Extension.Equals(".vizxml") || Extension.Equals(".davxml")) FileType = PeldaNo.OpenFileTypes.VIZXML;
                else if (Extension.Equals(".sitf")) FileType = PeldaNo.OpenFileTypes.SITF;
                else if (Extension.Equals(".sat")) FileType = PeldaNo.OpenFileTypes.SAT;
                else if (Extension.Equals(".jt")) FileType = PeldaNo.OpenFileTypes.JT;
                else if (Extension.Equals(".rev") || Extension.Equals(".rvt") || Extension.Equals(".rvm")) FileType = PeldaNo.OpenFileTypes.REV_RVT_RVM;
                else if (Extension.Equals(".dgn")) FileType = PeldaNo.OpenFileTypes.DGN;

                // An existing file whose extension is not listed above throws. Callers must handle
                // that before registering the entry.
                if( FileType == PeldaNo.OpenFileTypes.UNKNOWN)
                {
                    // 파일 종류 오류 체킹
                    throw new NullReferenceException("Unknown File Format");
                }

                
            } else
            {
                // 입력한 파일이 없는 경우 입력한 것은 VIZ 파일로 만들어진 것으로 처리한다.

                
                FilePath = string.Empty;
                FileName = file;
                // A missing file is treated as a new VIZ model. "deck" gives Extension ".viz" and
                // Name "deck". "deck.vizxml" keeps Extension ".vizxml", while FileType stays VIZ.
                Extension = (!FileName.ToLower().Contains(".viz")) ? ".viz" : Path.GetExtension(FileName).ToLower();
                Name = FileName;
                FileType = PeldaNo.OpenFileTypes.VIZ;
                
            }
        }

        /// <summary>
        /// 생성자 new에서 만드는 방식
        /// </summary>
        /// <param name="ModelName"></param>
        public Open3DFileVO(string ModelName)
        {
            // ModelName "Hull" gives OpenFileName "Hull.viz". IsOpenFile is true here, so a lone
            // new model satisfies IsOpenStatus.
            OpenFileName = string.Format("{0}.viz", ModelName);
            IsOpenFile = true;
            FilePath = "";
            FileName = OpenFileName;
            Extension = ".viz";
            Name = ModelName;

            FileType = PeldaNo.OpenFileTypes.UNKNOWN;
            FileType = PeldaNo.OpenFileTypes.VIZ;
        }
        #endregion

        #region [.methods.]
        public bool Compare( Open3DFileVO file )
        {
            // Case-insensitive and based on OpenFileName only; FilePath and FileType are ignored.
            // The argument must be non-null.
            if (OpenFileName.ToLower().Equals(file.OpenFileName.ToLower())) return true;
            return false;
        }
        #endregion
    }
}
