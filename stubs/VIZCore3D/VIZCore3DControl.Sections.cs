// Stand-in for the 3D control (CLSID b61ec71a-b472-4d05-ac78-d966523510b7): the document's multi-section list (section planes and section boxes), which the section panel lists.
namespace VIZCore3D
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Sections by ID (from 0), in creation order, each of one type: a plane (0, one plane with
    /// sub ID -1), a box (1, six planes), an inner box (2, three planes) or an inner box of six
    /// (3, six planes); box planes have sub IDs from 0. Nothing is drawn, the centre stays where
    /// it is put (the origin), and no event is raised: the section panel shows what it makes and
    /// reads the list back after a delete. A plane row is title, shown, selected, clip mode; a box
    /// row is ID, type, title, clip mode; a centre is x, y, z. An unknown ID answers "" or -1.
    /// </summary>
    internal sealed partial class VIZCore3DControl
    {
        private sealed class SectionPlane
        {
            public string Title = "";
            public bool Show = true;
            public ushort ClipMode;
            public short Direction;
            public float X, Y, Z;
        }

        private sealed class Section
        {
            public int ID;
            public short Type;
            public string Title = "";
            public readonly List<SectionPlane> Planes = new List<SectionPlane>();
        }

        private readonly List<Section> sections = new List<Section>();
        private int nextSection;
        private Section selectedSection;
        private short selectedSubID;

        /// <summary>
        /// Axis 0-2 makes a plane across X, Y or Z (no clipping, facing the axis' minus side);
        /// 3, 4 and 5 make a box, an inner box and an inner box of six (one-way clipping, plane k
        /// facing direction k, or 2k for the inner box's three). Any other axis answers -1.
        /// </summary>
        private short CreateMultiSectionList(ushort nAxisIndex, ushort nSelectedModelSize, float fMargine)
        {
            if (nAxisIndex > 5)
                return -1;
            Section section = new Section { ID = nextSection++, Type = (short)(nAxisIndex < 3 ? 0 : nAxisIndex - 2) };
            int planes = section.Type == 0 ? 1 : section.Type == 2 ? 3 : 6;
            for (int k = 0; k < planes; k++)
            {
                section.Planes.Add(new SectionPlane
                {
                    ClipMode = (ushort)(section.Type == 0 ? 0 : 1),
                    Direction = (short)(section.Type == 0 ? nAxisIndex * 2 : section.Type == 2 ? k * 2 : k)
                });
            }
            sections.Add(section);
            return (short)section.ID;
        }

        private short CreateMultiSectionListWithPartSelection(ushort nAxisIndex)
        {
            return CreateMultiSectionList(nAxisIndex, 1, 0f);
        }

        private ushort GetMultiSectionListCount()
        {
            return (ushort)sections.Count;
        }

        private short GetMultiSectionListID(ushort nIndex)
        {
            return (short)(nIndex < sections.Count ? sections[nIndex].ID : -1);
        }

        private short GetMultiSectionListIndex(ushort nID)
        {
            return (short)sections.FindIndex(s => s.ID == nID);
        }

        private short GetMultiSectionListType(ushort nIndex)
        {
            return (short)(nIndex < sections.Count ? sections[nIndex].Type : -1);
        }

        private string GetMultiSectionListPlane(ushort nID, short nSubID)
        {
            SectionPlane plane = PlaneOf(nID, nSubID);
            bool selected = selectedSection != null && selectedSection.ID == nID && selectedSubID == nSubID;
            return plane == null ? "" : Row(plane.Title, plane.Show ? 1 : 0, selected ? 1 : 0, plane.ClipMode);
        }

        private string GetMultiSectionBoxInfo(ushort nID)
        {
            Section section = SectionOf(nID);
            return section == null || section.Type == 0 ? "" : Row(section.ID, section.Type, section.Title, section.Planes[0].ClipMode);
        }

        private string GetMultiSectionListCenterPosition(ushort nID, short nSubID)
        {
            SectionPlane plane = PlaneOf(nID, nSubID);
            return plane == null ? "" : Row(plane.X, plane.Y, plane.Z);
        }

        private void SetMultiSectionListCenterPosition(ushort nID, short nSubID, float x, float y, float z)
        {
            SectionPlane plane = PlaneOf(nID, nSubID);
            if (plane == null)
                return;
            plane.X = x;
            plane.Y = y;
            plane.Z = z;
        }

        private short GetMultiSectionListDirection(ushort nID, short nSubID)
        {
            SectionPlane plane = PlaneOf(nID, nSubID);
            return plane == null ? (short)-1 : plane.Direction;
        }

        /// <summary>
        /// Turns the plane across X, Y or Z (axis 0-2), facing the axis' minus side.
        /// </summary>
        private void ChangeMultiSectionListAxis(ushort nID, short nSubID, ushort nAxisIndex)
        {
            SectionPlane plane = PlaneOf(nID, nSubID);
            if (plane != null && nAxisIndex < 3)
                plane.Direction = (short)(nAxisIndex * 2);
        }

        private void ChangeMultiSectionListClipDirection(ushort nID, short nSubID, ushort nAxisClipDirectionIndex)
        {
            SectionPlane plane = PlaneOf(nID, nSubID);
            if (plane != null && nAxisClipDirectionIndex <= 6)
                plane.Direction = (short)nAxisClipDirectionIndex;
        }

        /// <summary>
        /// 1 when the plane (or every plane of the box, sub ID -1) took the clip mode, else 0.
        /// </summary>
        private short ChangeMultiSectionListClipMode(ushort nID, short nSubID, ushort nClipMode)
        {
            List<SectionPlane> planes = PlanesOf(nID, nSubID);
            foreach (SectionPlane plane in planes)
                plane.ClipMode = nClipMode;
            return (short)(planes.Count > 0 ? 1 : 0);
        }

        /// <summary>
        /// Shows or hides the plane, the box's planes (sub ID -1) or every section (ID -1): 1 when
        /// any was found, else 0.
        /// </summary>
        private ushort ShowMultiSectionList(short nID, short nSubID, ushort nShow)
        {
            List<SectionPlane> planes = nID == -1 ? sections.SelectMany(s => s.Planes).ToList() : PlanesOf(nID, nSubID);
            foreach (SectionPlane plane in planes)
                plane.Show = nShow != 0;
            return (ushort)(nID == -1 || planes.Count > 0 ? 1 : 0);
        }

        private void SelectMultiSectionList(ushort nID, short nSubID)
        {
            selectedSection = SectionOf(nID);
            selectedSubID = nSubID;
        }

        private void DeselectMultiSectionList()
        {
            selectedSection = null;
        }

        /// <summary>
        /// Names the plane, or the box itself with sub ID -1.
        /// </summary>
        private void UpdateSectionName(ushort nID, short nSID, string strSectionName)
        {
            Section section = SectionOf(nID);
            if (section != null && section.Type != 0 && nSID == -1)
                section.Title = strSectionName ?? "";
            else if (PlaneOf(nID, nSID) != null)
                PlaneOf(nID, nSID).Title = strSectionName ?? "";
        }

        private void DeleteMultiSectionList(ushort nID)
        {
            sections.RemoveAll(s => s.ID == nID);
            if (selectedSection != null && selectedSection.ID == nID)
                selectedSection = null;
        }

        /// <summary>
        /// Sections belong to the document: closing it drops them too.
        /// </summary>
        private void DeleteMultiSectionListAll()
        {
            sections.Clear();
            selectedSection = null;
        }

        private Section SectionOf(int id)
        {
            return sections.FirstOrDefault(s => s.ID == id);
        }

        private SectionPlane PlaneOf(int id, short subID)
        {
            Section section = SectionOf(id);
            if (section == null)
                return null;
            if (section.Type == 0)
                return subID == -1 ? section.Planes[0] : null;
            return subID >= 0 && subID < section.Planes.Count ? section.Planes[subID] : null;
        }

        private List<SectionPlane> PlanesOf(int id, short subID)
        {
            Section section = SectionOf(id);
            if (section != null && section.Type != 0 && subID == -1)
                return section.Planes.ToList();
            SectionPlane plane = PlaneOf(id, subID);
            return plane == null ? new List<SectionPlane>() : new List<SectionPlane> { plane };
        }
    }
}
