namespace PeldaNo
{
    /// <summary>
    /// The bounding box of the selected objects together, read from the viewer's property row in
    /// the layout of ObjectPropertyVO.
    /// </summary>
    public class ObjectsPropertyVO : ObjectPropertyVO
    {
        public ObjectsPropertyVO(string str) : base(str)
        {
        }
    }
}
