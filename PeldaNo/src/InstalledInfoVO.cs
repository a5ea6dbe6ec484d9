using System;
using System.Linq;

namespace PeldaNo
{
    /// <summary>
    /// 설치된 정보를 가지는 클래스
    /// </summary>
    public class InstalledInfoVO
    {
        /// <summary>
        /// 등록된 키 이름
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 해당 키의 경로
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// 이름 초기화
        /// </summary>
        public InstalledInfoVO()
        {
            this.Name = string.Empty;
            this.Path = string.Empty;
        }

        public bool IsMatch(string str)
        {
            // Case-insensitive substring test on Name; a null str throws, and an empty str always
            // matches.
            if (this.Name.ToUpper().Contains(str.ToUpper()))
                return true;
            return false;
        }
    }
}
