namespace PeldaNo
{
    /// <summary>
    /// S_SHD_SCAD& ObjectExtension 에 저장되는 Property 필드(Key-Value) 저장 구조체
    /// </summary>
    public class UserPropertyVO
    {
        /// <summary>
        /// 키(필드명)
        /// </summary>
        public string Key
        {
            get;
            set;
        }

        public string OldKey
        {
            get;
            set;
        }

        /// <summary>
        /// 값
        /// </summary>
        public string Value
        {
            get;
            set;
        }

        public bool IsKeyChange
        {
            get;
            set;
        }

        public bool IsValueChange
        {
            get;
            set;
        }

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="key">Key</param>
        /// <param name="value">Value</param>
        public UserPropertyVO(string key, string value)
        {
            this.Key = key;
            this.OldKey = key;
            this.Value = value;
        }
    }
}
