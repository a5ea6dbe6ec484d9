/*
 * Holds a class name, an assembly path, and two untyped object slots, with no logic of its own.
 */
namespace PeldaNo
{
    public class BelreTro
    {
        public string Class
        {
            get;
            set;
        }

        public string AssemblyPath
        {
            get;
            set;
        }

        public object Control
        {
            get;
            set;
        }

        public object Tag
        {
            get;
            set;
        }

        public BelreTro() { }
    }
}
