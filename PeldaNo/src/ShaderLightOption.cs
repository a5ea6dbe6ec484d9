/*
 * Holds shader lighting settings: a light position and direction as separate x, y, z floats,
 * ambient, diffuse and specular colors, shininess and specular gamma. Nothing is parsed or
 * defaulted, so every value starts at zero or Color.Empty until set.
 */
using System.Drawing;

namespace PeldaNo
{
    public class ShaderLightOption
    {
        #region Public properties

        public float vLightPosX
        {
            get;
            set;
        }

        public float vLightPosY
        {
            get;
            set;
        }

        public float vLightPosZ
        {
            get;
            set;
        }

        public float vLightDirX
        {
            get;
            set;
        }

        public float vLightDirY
        {
            get;
            set;
        }

        public float vLightDirZ
        {
            get;
            set;
        }

        public Color cAmbient
        {
            get;
            set;
        }

        public Color cDiffuse
        {
            get;
            set;
        }

        public Color cSpecular
        {
            get;
            set;
        }

        public float fShininess
        {
            get;
            set;
        }

        public float fSpecularGamma
        {
            get;
            set;
        }

        #endregion

        #region Constructors

        public ShaderLightOption() { }

        #endregion
    }
}
