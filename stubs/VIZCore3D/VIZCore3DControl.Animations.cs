// Stand-in for the 3D control (CLSID b61ec71a-b472-4d05-ac78-d966523510b7): its key animations, which the animation list makes, names, selects, deletes, writes to and reads from animation files, the schedule saves and opens by GUID as memory blocks, and the keys and markers its timeline adds, moves and deletes.
namespace VIZCore3D
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;
    using PeldaNo;

    /// <summary>
    /// Key animations in creation order; the key calls work on the selected one, whose model and
    /// camera keys are given back as rows of "ID§time", its markers as "ID§time§title". Nothing is
    /// played. An animation file is the stand-in's own small XML form: an AnimationData root holding an
    /// Animation per key animation (GUID, title, group flag) with its Keys (GUID, time, camera and model
    /// flags, a marker's title); a memory block is that form's bytes. Animations and keys get a GUID
    /// when made; those read from a file or block keep theirs and get new IDs in file order.
    /// </summary>
    internal sealed partial class VIZCore3DControl
    {
        private sealed class KeyAnimation
        {
            public int ID;
            public string GUID = NewGUID();
            public string Title;
            public bool Group;
            public readonly List<AniKey> Keys = new List<AniKey>();
        }

        private sealed class AniKey
        {
            public int ID;
            public string GUID = NewGUID();
            public float Time;
            public bool Camera;
            public bool Model;
            /// <summary>A marker's title; null for a camera or model key.</summary>
            public string Title;
        }

        private readonly List<KeyAnimation> animations = new List<KeyAnimation>();
        private int nextAnimation;
        private int nextAniKey;
        private int selectedAnimation = -1;
        private readonly Dictionary<int, string> groupGUIDs = new Dictionary<int, string>();

        private static string NewGUID()
        {
            return Guid.NewGuid().ToString("B");
        }

        private string ANI_GetAnimationGUID(int nID)
        {
            KeyAnimation animation = AnimationOf(nID);
            return animation != null ? animation.GUID : "";
        }

        private void ANI_SetAnimationGUID(int nID, string strGUID)
        {
            KeyAnimation animation = AnimationOf(nID);
            if (animation != null)
                animation.GUID = strGUID;
        }

        /// <summary>
        /// The ID of the animation with that GUID, or -1.
        /// </summary>
        private int ANI_GetAnimationIDByGUID(string strGUID)
        {
            KeyAnimation animation = animations.FirstOrDefault(a => a.GUID == strGUID);
            return animation != null ? animation.ID : -1;
        }

        private string ANI_GetAnimationKeyGUIDByKeyID(int nAnimationID, int nKeyID)
        {
            AniKey key = KeyOf(nAnimationID, k => k.ID == nKeyID);
            return key != null ? key.GUID : "";
        }

        private void ANI_SetAnimationKeyGUID(int nID, int nKeyID, string strGUID)
        {
            AniKey key = KeyOf(nID, k => k.ID == nKeyID);
            if (key != null)
                key.GUID = strGUID;
        }

        /// <summary>
        /// The ID of the animation's key with that GUID, or -1.
        /// </summary>
        private int ANI_GetAnimationKeyIDByGUID(int nAnimationID, string strGUID)
        {
            AniKey key = KeyOf(nAnimationID, k => k.GUID == strGUID);
            return key != null ? key.ID : -1;
        }

        /// <summary>
        /// A group's GUID: the one set for it, else one made when first asked.
        /// </summary>
        private string ANI_GetGroupGUID(int nGroupID)
        {
            if (!groupGUIDs.ContainsKey(nGroupID))
                groupGUIDs[nGroupID] = NewGUID();
            return groupGUIDs[nGroupID];
        }

        private void ANI_SetGroupGUID(int nGroupID, string strGUID)
        {
            groupGUIDs[nGroupID] = strGUID;
        }

        /// <summary>
        /// The animations of the ID array as the bytes of an animation file.
        /// </summary>
        private object ANI_GetAnimationMemBlock(object pIDList)
        {
            MemoryStream stream = new MemoryStream();
            WriteAnimations(stream, animations.Where(a => ((int[])pIDList).Contains(a.ID)));
            return stream.ToArray();
        }

        /// <summary>
        /// Adds the block's animations with their keys and GUIDs (after removing all when not bAdd).
        /// </summary>
        private void ANI_SetAnimationMemBlock(object pData, bool bAdd)
        {
            ReadAnimations(() => new MemoryStream((byte[])pData), !bAdd);
        }

        private uint CreateNewAniKayAnimation(string title)
        {
            animations.Add(new KeyAnimation { ID = nextAnimation, Title = title ?? "" });
            return (uint)nextAnimation++;
        }

        private int GetAniKeyAnimationNumber()
        {
            return animations.Count;
        }

        private int GetAniKeyAnimationID(int index)
        {
            return index >= 0 && index < animations.Count ? animations[index].ID : -1;
        }

        private string GetAniKeyAnimationTitle(int iD)
        {
            KeyAnimation animation = AnimationOf(iD);
            return animation != null ? animation.Title : "";
        }

        private void SetAniKeyAnimationTitle(int iD, string title)
        {
            KeyAnimation animation = AnimationOf(iD);
            if (animation != null)
                animation.Title = title ?? "";
        }

        private void SetAniKeyAnimationGroupAnimation(int nID, ushort bGroupAnimation)
        {
            KeyAnimation animation = AnimationOf(nID);
            if (animation != null)
                animation.Group = bGroupAnimation == 1;
        }

        private ushort IsGroupAnimationByID(int iD)
        {
            KeyAnimation animation = AnimationOf(iD);
            return (ushort)(animation != null && animation.Group ? 1 : 0);
        }

        private void SelectAniKeyAnimation(int iD)
        {
            selectedAnimation = iD;
        }

        private void DeleteAniKeyAnimation(int iD)
        {
            animations.RemoveAll(a => a.ID == iD);
        }

        private void DeleteAllAniKeyAnimation()
        {
            animations.Clear();
        }

        /// <summary>
        /// Adds a key at fTime (seconds) to the selected animation: its ID, or -1 when none is selected.
        /// </summary>
        private int CreateAniKey(float fTime, ushort nUseCamera, ushort nUseModel)
        {
            return AddKey(new AniKey { Time = fTime, Camera = nUseCamera == 1, Model = nUseModel == 1 });
        }

        private int CreateMakerAniKey(float fTime, string strTitle)
        {
            return AddKey(new AniKey { Time = fTime, Title = strTitle ?? "" });
        }

        private int AddKey(AniKey key)
        {
            KeyAnimation animation = AnimationOf(selectedAnimation);
            if (animation == null)
                return -1;
            key.ID = nextAniKey++;
            animation.Keys.Add(key);
            return key.ID;
        }

        private void MoveAniKey(int iD, float fTime)
        {
            AniKey key = KeyOf(iD);
            if (key != null)
                key.Time = fTime;
        }

        private void SetAniKeyTitle(int nID, string strTitle)
        {
            AniKey key = KeyOf(nID);
            if (key != null)
                key.Title = strTitle ?? "";
        }

        private void DeleteAniKey(int iD)
        {
            KeyAnimation animation = AnimationOf(selectedAnimation);
            if (animation != null)
                animation.Keys.RemoveAll(k => k.ID == iD);
        }

        private int GetAniKeyNum()
        {
            KeyAnimation animation = AnimationOf(selectedAnimation);
            return animation != null ? animation.Keys.Count : 0;
        }

        private string GetAnimationCameraDataString()
        {
            return KeyRows(k => k.Camera);
        }

        private string GetAnimationModelDataString()
        {
            return KeyRows(k => k.Model);
        }

        private string GetAnimationMarkerDataString()
        {
            return KeyRows(k => k.Title != null);
        }

        private string KeyRows(Func<AniKey, bool> kind)
        {
            KeyAnimation animation = AnimationOf(selectedAnimation);
            return animation == null ? "" : string.Join(Util.RowSplitter.ToString(), animation.Keys.Where(kind)
                .Select(k => k.Title == null ? Row(k.ID, k.Time) : Row(k.ID, k.Time, k.Title)));
        }

        private KeyAnimation AnimationOf(int id)
        {
            return animations.FirstOrDefault(a => a.ID == id);
        }

        private AniKey KeyOf(int id)
        {
            return KeyOf(selectedAnimation, k => k.ID == id);
        }

        private AniKey KeyOf(int animationID, Func<AniKey, bool> match)
        {
            KeyAnimation animation = AnimationOf(animationID);
            return animation == null ? null : animation.Keys.FirstOrDefault(match);
        }

        private void WriteAniKeyAnimationFile(string strFileName)
        {
            using (Stream stream = File.Create(strFileName))
                WriteAnimations(stream, animations);
        }

        /// <summary>
        /// Writes the animations whose IDs the DataSplitter-joined list names.
        /// </summary>
        private void WriteAniKeyAnimationSelection(string strFileName, string strAniIdxArr, ushort nIdListNum)
        {
            string[] ids = (strAniIdxArr ?? "").Split(Util.DataSplitter);
            using (Stream stream = File.Create(strFileName))
                WriteAnimations(stream, animations.Where(a => ids.Contains(a.ID.ToString())));
        }

        private void ReadAniKeyAnimationFromFile(string strFileName)
        {
            ReadAnimations(() => File.OpenRead(strFileName), true);
        }

        private void ReadAndAddAniKeyAnimationFromFile(string strFileName)
        {
            ReadAnimations(() => File.OpenRead(strFileName), false);
        }

        private static void WriteAnimations(Stream stream, IEnumerable<KeyAnimation> list)
        {
            new XDocument(new XElement("AnimationData", list.Select(a => new XElement("Animation", new XAttribute("GUID", a.GUID), new XAttribute("Title", a.Title), new XAttribute("Group", a.Group),
                a.Keys.Select(k => new XElement("Key", new XAttribute("GUID", k.GUID), new XAttribute("Time", k.Time), new XAttribute("Camera", k.Camera), new XAttribute("Model", k.Model),
                    k.Title == null ? null : new XAttribute("Title", k.Title))))))).Save(stream);
        }

        /// <summary>
        /// Appends the opened data's animations, after removing the document's when replace; nothing
        /// when it is not animation data. GUIDs read are kept; data without them gets new ones.
        /// </summary>
        private void ReadAnimations(Func<Stream> open, bool replace)
        {
            XElement root = ReadRoot(open, "AnimationData");
            if (root == null)
                return;
            if (replace)
                animations.Clear();
            foreach (XElement e in root.Elements("Animation"))
            {
                KeyAnimation animation = AnimationOf((int)CreateNewAniKayAnimation((string)e.Attribute("Title")));
                animation.Group = (bool)e.Attribute("Group");
                animation.GUID = (string)e.Attribute("GUID") ?? animation.GUID;
                animation.Keys.AddRange(e.Elements("Key").Select(k => new AniKey { ID = nextAniKey++, GUID = (string)k.Attribute("GUID") ?? NewGUID(), Time = (float)k.Attribute("Time"),
                    Camera = (bool)k.Attribute("Camera"), Model = (bool)k.Attribute("Model"), Title = (string)k.Attribute("Title") }));
            }
        }
    }
}
