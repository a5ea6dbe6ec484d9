// Stand-in for the 3D control (CLSID b61ec71a-b472-4d05-ac78-d966523510b7): its key animations, which the animation list makes, names, selects and deletes, and the keys its timeline adds and deletes.
namespace VIZCore3D
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using PeldaNo;

    /// <summary>
    /// Key animations in creation order; the key calls work on the selected one, whose model and
    /// camera keys are given back as rows of "ID§time". Nothing is played.
    /// </summary>
    internal sealed partial class VIZCore3DControl
    {
        private sealed class KeyAnimation
        {
            public int ID;
            public string Title;
            public bool Group;
            public readonly List<Tuple<int, float, bool, bool>> Keys = new List<Tuple<int, float, bool, bool>>();
        }

        private readonly List<KeyAnimation> animations = new List<KeyAnimation>();
        private int nextAnimation;
        private int nextAniKey;
        private int selectedAnimation = -1;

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
            KeyAnimation animation = AnimationOf(selectedAnimation);
            if (animation == null)
                return -1;
            animation.Keys.Add(Tuple.Create(nextAniKey, fTime, nUseCamera == 1, nUseModel == 1));
            return nextAniKey++;
        }

        private void DeleteAniKey(int iD)
        {
            KeyAnimation animation = AnimationOf(selectedAnimation);
            if (animation != null)
                animation.Keys.RemoveAll(k => k.Item1 == iD);
        }

        private int GetAniKeyNum()
        {
            KeyAnimation animation = AnimationOf(selectedAnimation);
            return animation != null ? animation.Keys.Count : 0;
        }

        private string GetAnimationCameraDataString()
        {
            return KeyRows(k => k.Item3);
        }

        private string GetAnimationModelDataString()
        {
            return KeyRows(k => k.Item4);
        }

        private string KeyRows(Func<Tuple<int, float, bool, bool>, bool> kind)
        {
            KeyAnimation animation = AnimationOf(selectedAnimation);
            return animation == null ? "" : string.Join(Util.RowSplitter.ToString(), animation.Keys.Where(kind).Select(k => Row(k.Item1, k.Item2)));
        }

        private KeyAnimation AnimationOf(int id)
        {
            return animations.FirstOrDefault(a => a.ID == id);
        }
    }
}
