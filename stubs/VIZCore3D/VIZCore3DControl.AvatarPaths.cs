// Stand-in for the 3D control (CLSID b61ec71a-b472-4d05-ac78-d966523510b7): the avatar paths that the avatar path panel adds, renames, shows, deletes and imports. Nothing is drawn or walked.
namespace VIZCore3D
{
    using System.Collections.Generic;
    using System.Linq;
    using PeldaNo;
    using VIZCore3DLib;

    /// <summary>
    /// Avatar paths in order of creation, each with its ID (from 1), name, shown flag and points.
    /// A path row is ID, name, point count, rotate speed, walk speed, last path as direction and
    /// shown (the speeds and the direction flag 0), as AvatarPathVO parses it; a point row is
    /// index, x, y and z. A point added at the avatar's position is added at the origin, where the
    /// avatar stands as nothing walks it.
    /// </summary>
    internal sealed partial class VIZCore3DControl
    {
        private sealed class AvatarPath
        {
            public int ID;
            public string Name;
            public bool Show = true;
            public readonly List<float[]> Points = new List<float[]>();
        }

        private readonly List<AvatarPath> avatarPaths = new List<AvatarPath>();
        private int lastAvatarPath;
        private int currentAvatarPath;
        private bool showAvatarPaths;

        private int CreateAvatarPathPathList(string strName)
        {
            avatarPaths.Add(new AvatarPath { ID = ++lastAvatarPath, Name = strName ?? "" });
            return lastAvatarPath;
        }

        private string GetAvatarPathByID(int nPathID)
        {
            AvatarPath path = AvatarPathOf(nPathID);
            return path == null ? "" : Row(path.ID, path.Name, path.Points.Count, 0, 0, 0, path.Show ? 1 : 0);
        }

        private void SetAvatarPathPathTitle(int nPathID, string strTitle)
        {
            AvatarPath path = AvatarPathOf(nPathID);
            if (path != null)
                path.Name = strTitle ?? "";
        }

        private void DeleteAvatarPathPath(int nPathID)
        {
            avatarPaths.RemoveAll(p => p.ID == nPathID);
        }

        private void DeleteAvatarPathAllPath()
        {
            avatarPaths.Clear();
        }

        private void SetAvatarPathCurrentPathByID(int nID)
        {
            currentAvatarPath = nID;
        }

        private void SetAvatarPathShow(int nPathID, bool bShow)
        {
            AvatarPath path = AvatarPathOf(nPathID);
            if (path != null)
                path.Show = bShow;
        }

        private bool IsShowAvatarPathByID(int nPathID)
        {
            AvatarPath path = AvatarPathOf(nPathID);
            return path != null && path.Show;
        }

        /// <summary>
        /// Shows or hides the path display; with bAll every path's shown flag too.
        /// </summary>
        private void SetAvatarPathShowPath(bool bShow, bool bAll)
        {
            showAvatarPaths = bShow;
            if (bAll)
                avatarPaths.ForEach(p => p.Show = bShow);
        }

        private bool IsShowAvatarPath()
        {
            return showAvatarPaths;
        }

        /// <summary>
        /// Inserts the point at nInsertPos (at the end when negative or past it): its index, or -1
        /// for an unknown path.
        /// </summary>
        private int AddAvatarPathItem(int nAvatarPathID, int nInsertPos, float fX, float fY, float fZ)
        {
            AvatarPath path = AvatarPathOf(nAvatarPathID);
            if (path == null)
                return -1;
            int index = nInsertPos < 0 || nInsertPos > path.Points.Count ? path.Points.Count : nInsertPos;
            path.Points.Insert(index, new[] { fX, fY, fZ });
            return index;
        }

        /// <summary>
        /// Adds a point at the avatar's position to the current path and reports the path updated
        /// later, as the control does; bRepeat (adding as the avatar walks) adds no more.
        /// </summary>
        private void AddAvatarPathPathPos(int nInsertPos, bool bRepeat)
        {
            int id = currentAvatarPath;
            if (AddAvatarPathItem(id, nInsertPos, 0f, 0f, 0f) >= 0)
                Post(() => Raise<_DVIZCore3DEvents>(sink => sink.OnAvatarPathListUpdate(id)));
        }

        private void DeleteAvatarPathPathPos(int nPathID, int nIndex)
        {
            AvatarPath path = AvatarPathOf(nPathID);
            if (path != null && nIndex >= 0 && nIndex < path.Points.Count)
                path.Points.RemoveAt(nIndex);
        }

        private string GetAvatarPathItemDataString(int nPathID)
        {
            AvatarPath path = AvatarPathOf(nPathID);
            return path == null ? "" : string.Join(Util.RowSplitter.ToString(), path.Points.Select((p, i) => Row(i, p[0], p[1], p[2])));
        }

        private AvatarPath AvatarPathOf(int id)
        {
            return avatarPaths.FirstOrDefault(p => p.ID == id);
        }
    }
}
