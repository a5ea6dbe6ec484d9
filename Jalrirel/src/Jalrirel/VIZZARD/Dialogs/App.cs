/*
 * Holds application-wide state shared by the MDI views: the main form, the dock manager, the two
 * dock panels and the view that is currently active. Assigning a new non-null Current calls
 * SetDockControl, which moves the active 2D view's review and user-view controls into the two dock
 * panels. For that reason frmMain, docMng, dpView and dpReview must be assigned before any view is
 * made current. The child-view queries read frmMain.MdiChildren again on every call instead of
 * caching it. LockWindows and UnlockWindows wrap the Win32 call that suspends painting of the main
 * form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AxVIZCore2DLib;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using PeldaNo;
using DevExpress.XtraBars.Docking;
using System.Runtime.InteropServices;

namespace Jalrirel.VIZZARD.Dialogs
{
    public sealed class App
    {     
        /// <summary>
        /// Win32 allows only one window to be locked at a time, and passing IntPtr.Zero releases
        /// the lock.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool LockWindowUpdate(IntPtr hWndLock);

        //---------Variable---------//

        //main mdi폼
        public static FrmMain frmMain { get; set; }

        //도킹매니저
        public static DockManager docMng { get; set; }

        //usercontrol2d의 컨테이너인 dockpanel
        public static DockPanel dpView { get; set; }

        //usercontrol2d의 컨테이너인 dockpanel
        public static DockPanel dpReview { get; set; }

        private static IVIZZARDView _Current;

        //현재 선택된 VIZZARDView
        public static IVIZZARDView Current
        {
            get { return _Current; }
            // Assigning the view that is already current does nothing. Assigning null clears the
            // field but leaves the dock panels holding the previous view's controls.
            set
            {                
                if (_Current == value) return;

                _Current = value;

                if (_Current != null)
                {
                    SetDockControl();
                }
            }
        }

        public static bool IsCurrent2DView()
        {
            if (Current == null) return false;
            else if (Current.IVIZZARDViewType == DocumentTypes.TWO_DIMENSIONS) return true;
            else return false;
        }
        /// <summary>
        /// The "as" cast yields null when the current view reports the 2D type but is not an Frm2D.
        /// </summary>
        public static Frm2D GetCurrent2DView()
        {
            if (IsCurrent2DView()) return Current as Frm2D;
            else return null;
        }
        /// <summary>
        /// Returns false when frmMain is unset, because GetMDIChild then returns an empty list.
        /// </summary>
        public static bool ContainDesignView()
        {
            if (GetMDIChild().Count > 0) return true;
            else return false;
        }

        //현재 선택된 VIZZARDView의 vizcore2d
        public static AxVIZCore2D vizzard2D
        {
            get
            {
                if (Current == null) return null;
                else if (Current.IVIZZARDViewType == DocumentTypes.TWO_DIMENSIONS)
                {
                    Frm2D view = GetCurrent2DView();
                    return view.vizcore2D;
                }
                else return null;
            }
        }

        //열려져있는 MDIChilds폼을 가져옴
        public static List<IVIZZARDView> GetMDIChild()
        {
            // Builds a fresh list on every call. Callers get an empty list, never null, when there
            // is no main form.
            if (frmMain == null) return new List<IVIZZARDView>();
            else
            {
                List<IVIZZARDView> allchilds = new List<IVIZZARDView>();
                // The result keeps the order of the MdiChildren array and skips child forms that
                // do not implement IVIZZARDView.
                for (int i = 0; i < frmMain.MdiChildren.Length; i++)
                {
                    if (frmMain.MdiChildren[i] is IVIZZARDView)
                    {
                        IVIZZARDView childform = (IVIZZARDView)frmMain.MdiChildren[i];
                        allchilds.Add(childform);
                    }
                }
                return allchilds;
            }
        }

        /// <summary>
        /// Unlike GetCurrent2DView, this uses a direct cast, so the view type flag alone decides
        /// which children are included.
        /// </summary>
        public static List<Frm2D> Get2DMDIChild()
        {
            List<Frm2D> list = new List<Frm2D>();
            foreach (IVIZZARDView view in GetMDIChild())
            {
                if (view.IVIZZARDViewType == DocumentTypes.TWO_DIMENSIONS)
                    list.Add((Frm2D)view);
            }
            return list;
        }

        //도킹 컨트롤을 관리
        public static void SetDockControl()
        {
            // BeginUpdate and EndUpdate bracket the container changes so the dock manager lays out
            // once at the end.
            docMng.BeginUpdate();

            if (IsCurrent2DView())
            {
                Frm2D view = GetCurrent2DView();

                // Controls from previously active views are never removed here. The Contains check
                // keeps a control from being added twice, and BringToFront then puts this view's
                // control above the others.
                if (!dpReview.ControlContainer.Controls.Contains(view.Review2DCtrl))
                    dpReview.ControlContainer.Controls.Add(view.Review2DCtrl);
                view.Review2DCtrl.BringToFront();

                if (!dpView.ControlContainer.Controls.Contains(view.UserView2DCtrl))
                    dpView.ControlContainer.Controls.Add(view.UserView2DCtrl);
                view.UserView2DCtrl.BringToFront();
            }

            docMng.EndUpdate();
        }

        /// <summary>
        /// Empties both dock containers. A later SetDockControl then re-adds only the current
        /// view's controls.
        /// </summary>
        public static void ClearDockControl()
        {
            docMng.BeginUpdate();

            dpView.ControlContainer.Controls.Clear();
            dpReview.ControlContainer.Controls.Clear();

            docMng.EndUpdate();
        }

        public static void VisibleDockControl(bool bVisible)
        {
            if (bVisible)
            {
                dpView.Visibility = DockVisibility.Visible;
                dpReview.Visibility = DockVisibility.Visible;
            }
            else
            {
                dpView.Visibility = DockVisibility.Hidden;
                dpReview.Visibility = DockVisibility.Hidden;
            }
        }
        /// <summary>
        /// Does nothing when the main form is unset. UnlockWindows clears whatever window is
        /// locked.
        /// </summary>
        public static void LockWindows() 
        {
            if (frmMain == null) return;
            LockWindowUpdate(frmMain.Handle);
        }
        public static void UnlockWindows()
        {
            LockWindowUpdate(IntPtr.Zero);
        }
    }
}
