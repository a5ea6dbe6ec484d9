// Stand-in for DevExpress SplashScreenManager (not served here): shows a splash or wait form over its parent, passes it captions and commands, and closes it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : Component
    {
        readonly Control parent;
        readonly Type formType;
        Form form;
        Point? location;

        public SplashScreenManager() { }

        /// <summary>
        /// This stub ignores useFadeIn and useFadeOut, so the form appears and closes at once,
        /// unlike DevExpress, which can fade it in and out.
        /// </summary>
        public SplashScreenManager(Control parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            parent = parentForm;
            formType = splashFormType;
        }

        // The manager of the form that ShowForm shows, until CloseForm.
        public static SplashScreenManager Default { get; private set; }

        public bool IsSplashFormVisible => form != null && !form.IsDisposed && form.Visible;

        public static void ShowForm(Control parentForm, Type type, bool useFadeIn, bool useFadeOut) => ShowForm(parentForm, type, useFadeIn, useFadeOut, true);

        public static void ShowForm(Control parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (Default != null && Default.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash Form has already been displayed");
                return;
            }
            Default = new SplashScreenManager(parentForm, type, useFadeIn, useFadeOut);
            Default.ShowWaitForm();
        }

        public static void ShowForm(Control parentForm, Type type, bool useFadeIn, bool useFadeOut, SplashFormStartPosition startPos, Point location)
        {
            if (Default != null && Default.IsSplashFormVisible) throw new InvalidOperationException("Splash Form has already been displayed");
            Default = new SplashScreenManager(parentForm, type, useFadeIn, useFadeOut);
            if (startPos == SplashFormStartPosition.Manual) Default.location = location;
            Default.ShowWaitForm();
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (Default == null || !Default.IsSplashFormVisible)
            {
                Default = null;
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash Form has already been closed");
                return;
            }
            Default.CloseWaitForm();
            Default = null;
        }

        // Shows the form of this manager's type (a plain wait form when it has none), centred on the parent.
        public void ShowWaitForm()
        {
            if (IsSplashFormVisible) return;
            // Unlike DevExpress, which runs splash forms on a thread of their own, this stub
            // creates and shows the form on the calling thread. The form then repaints only when
            // that thread pumps messages, apart from the one forced Update below.
            form = (Form)Activator.CreateInstance(formType ?? typeof(WaitForm));
            Form owner = parent?.FindForm();
            form.StartPosition = FormStartPosition.Manual;
            if (location.HasValue) form.Location = location.Value;
            else
            {
                Rectangle area = owner != null && owner.Visible ? owner.Bounds : Screen.PrimaryScreen.WorkingArea;
                form.Location = new Point(area.Left + (area.Width - form.Width) / 2, area.Top + (area.Height - form.Height) / 2);
            }
            if (owner != null && owner.Visible && !owner.InvokeRequired) form.Show(owner); else form.Show();
            form.Update();
        }

        public void CloseWaitForm() => OnForm(f => { f.Close(); f.Dispose(); form = null; });

        public void SetWaitFormCaption(string caption) => OnForm(f => (f as WaitForm)?.SetCaption(caption));
        public void SetWaitFormDescription(string description) => OnForm(f => (f as WaitForm)?.SetDescription(description));
        public void SendCommand(Enum cmd, object arg) => OnForm(f => (f as SplashFormBase)?.ProcessCommand(cmd, arg));

        // Runs an action on the shown form, on the form's own thread.
        void OnForm(Action<Form> action)
        {
            Form f = form;
            if (f == null || f.IsDisposed) return;
            Action<Form> run = x => { action(x); if (!x.IsDisposed) x.Update(); };
            if (f.InvokeRequired) f.Invoke(run, f); else run(f);
        }
    }
}
