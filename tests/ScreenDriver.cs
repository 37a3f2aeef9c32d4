using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace tests
{
    /// <summary>
    /// Drives POS forms as a person would: runs a form (e.g. the host example's PosHost.Program.Open)
    /// on its own STA thread with Application.Run, finds controls by Name, clicks buttons, presses
    /// the buttons of modal dialogs and waits, for at most Timeout, for what should follow.
    /// Everything that touches a control runs on the form's thread.
    /// </summary>
    public sealed class ScreenDriver : IDisposable
    {
        public static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        private readonly Thread thread;
        private Control marshal;

        public ScreenDriver(Func<Form> open)
        {
            var ready = new ManualResetEventSlim();
            Exception error = null;
            thread = new Thread(() =>
            {
                Form form;
                try
                {
                    // A control of the thread, so that Invoke works before and after the form's life.
                    marshal = new Control();
                    GC.KeepAlive(marshal.Handle);
                    form = open();
                }
                catch (Exception e)
                {
                    error = e;
                    return;
                }
                finally
                {
                    ready.Set();
                }
                Application.Run(form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait(Timeout);
            if (error != null) throw new InvalidOperationException("the form did not open", error);
        }

        public T Invoke<T>(Func<T> f)
        {
            return (T)marshal.Invoke(f);
        }

        public void Invoke(Action a)
        {
            marshal.Invoke(a);
        }

        /// <summary>Waits for <paramref name="condition"/> (checked on the form's thread); fails after Timeout.</summary>
        public void Wait(Func<bool> condition, string what)
        {
            for (DateTime end = DateTime.Now + Timeout; !Invoke(condition); Thread.Sleep(50))
            {
                if (DateTime.Now > end) throw new TimeoutException("waited in vain for " + what);
            }
        }

        /// <summary>The forms of this thread that a person sees, the last opened last.</summary>
        public List<Form> OpenForms()
        {
            return Invoke(() => Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f.Visible && !f.IsDisposed
                && !(f.Modal && f.DialogResult != DialogResult.None)).ToList());
        }

        /// <summary>Waits for an open form of exactly the type TForm (the last opened), optionally one showing <paramref name="text"/>.</summary>
        public TForm Form<TForm>(string text = null) where TForm : Form
        {
            TForm found = null;
            Wait(() => (found = (TForm)OpenForms().LastOrDefault(f => f.GetType() == typeof(TForm) && (text == null || Text(f).Contains(text)))) != null,
                typeof(TForm).Name + (text == null ? "" : " showing " + text));
            return found;
        }

        /// <summary>The control named <paramref name="name"/> anywhere in the tree of <paramref name="root"/>.</summary>
        public T Find<T>(Control root, string name) where T : Control
        {
            T found = Invoke(() => (T)Controls(root).FirstOrDefault(c => c.Name == name));
            if (found == null) throw new ArgumentException("no control " + name + " in " + root.Name);
            return found;
        }

        /// <summary>The view of the grid named <paramref name="name"/>.</summary>
        public GridView View(Control root, string name)
        {
            return (GridView)Find<GridControl>(root, name).MainView;
        }

        /// <summary>All texts shown in the tree of <paramref name="root"/> (its own first), one a line.</summary>
        public string Text(Control root)
        {
            return Invoke(() => string.Join("\n", Controls(root).Select(c => c.Text).Where(t => !string.IsNullOrEmpty(t))));
        }

        /// <summary>
        /// Runs <paramref name="action"/> on the form's thread as a person's touch; returns once it has
        /// run, or once it has opened a modal dialog that waits for an answer.
        /// </summary>
        public void Do(Action action)
        {
            List<Form> before = OpenForms();
            var done = new ManualResetEventSlim();
            Exception error = null;
            marshal.BeginInvoke((Action)(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            }));
            Wait(() => done.IsSet || OpenForms().Any(f => f.Modal && !before.Contains(f)), "the touch to be handled");
            if (error != null) throw new InvalidOperationException("the touch failed", error);
        }

        /// <summary>Clicks a button (a SimpleButton or a Button) of the active form, as <see cref="Do"/>.</summary>
        public void Click(Control button)
        {
            Activate(Invoke(() => button.FindForm()));
            Do(() =>
            {
                if (!button.Visible || !button.Enabled) throw new InvalidOperationException(button.Name + " " + button.Text + " can not be pressed");
                if (button is SimpleButton) ((SimpleButton)button).PerformClick();
                else ((Button)button).PerformClick();
            });
        }

        /// <summary>
        /// Presses the button captioned <paramref name="caption"/> (or "caption(n)", a countdown) of the
        /// open form of type TForm; returns what the form showed.
        /// </summary>
        public string Press<TForm>(string caption) where TForm : Form
        {
            TForm form = Form<TForm>();
            string shown = Text(form);
            Control button = Invoke(() => Controls(form).FirstOrDefault(c => (c is Button || c is SimpleButton) && (c.Text == caption || c.Text.StartsWith(caption + "("))));
            if (button == null) throw new ArgumentException("no button " + caption + " on " + typeof(TForm).Name + ":\n" + shown);
            Click(button);
            return shown;
        }

        /// <summary>
        /// Makes the form the active window, as the window manager does when a person touches it
        /// (SendKeys types into the active window; Xvfb has no window manager): it names the form
        /// in the root window's _NET_ACTIVE_WINDOW, which Mono's X11 driver follows.
        /// </summary>
        public void Activate(Form form)
        {
            if (Invoke(() => System.Windows.Forms.Form.ActiveForm == form)) return;
            IntPtr window = Invoke(() => form.Handle), display = XOpenDisplay(IntPtr.Zero);
            XChangeProperty(display, XDefaultRootWindow(display), XInternAtom(display, "_NET_ACTIVE_WINDOW", false), (IntPtr)33, 32, 0, ref window, 1);
            XCloseDisplay(display);
            Wait(() => System.Windows.Forms.Form.ActiveForm == form, form.Name + " to be active");
        }

        [DllImport("libX11")]
        private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11")]
        private static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11")]
        private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11")]
        private static extern int XChangeProperty(IntPtr display, IntPtr window, IntPtr property, IntPtr type, int format, int mode, ref IntPtr data, int count);
        [DllImport("libX11")]
        private static extern int XCloseDisplay(IntPtr display);

        /// <summary>Touches a control that takes the focus (a grid, a text box): its form becomes active and it gets the focus.</summary>
        public void Tap(Control control)
        {
            Activate(Invoke(() => control.FindForm()));
            Invoke(() => control.Select());
            Wait(() => control.ContainsFocus, control.Name + " to have the focus");
        }

        /// <summary>The file of a device stand-in set under <paramref name="key"/> (PrinterFolder, ScaleFile, SyncFile).</summary>
        public static string FilePath(string key)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings[key]);
        }

        /// <summary>Puts a reading on the scale stand-in, e.g. "0.850 stable".</summary>
        public static void Scale(string reading)
        {
            File.WriteAllText(FilePath("ScaleFile"), reading);
        }

        /// <summary>The root and every control in its tree.</summary>
        private static IEnumerable<Control> Controls(Control root)
        {
            yield return root;
            foreach (Control c in root.Controls)
            {
                foreach (Control d in Controls(c)) yield return d;
            }
        }

        /// <summary>Closes every form of the thread, dialogs first, until its message loop has ended.</summary>
        public void Dispose()
        {
            for (DateTime end = DateTime.Now + Timeout; thread.IsAlive && DateTime.Now < end; thread.Join(100))
            {
                marshal.BeginInvoke((Action)(() =>
                {
                    List<Form> forms = Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f.Visible).Reverse().ToList();
                    foreach (Form f in forms) f.Close();
                    // A main form closed inside a modal loop leaves the outer loop running.
                    if (forms.Count == 0) Application.ExitThread();
                }));
            }
        }
    }
}
