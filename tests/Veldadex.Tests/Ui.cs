using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Veldadex.Tests
{
    /// <summary>
    /// The one answerer of the modal boxes the screens raise, shared by all test classes: a
    /// WinForms timer, which runs inside their modal loop (Mono's forms), answers each message
    /// box with its first button (OK / Yes) and keeps its text, fills the save dialog of the Excel
    /// export with SavePath, and hands other modal forms to the handler given for them. Plus the
    /// reflection helpers the tests drive the screens with.
    /// </summary>
    static class Boxes
    {
        /// <summary>Texts of the message boxes answered since the test began, in order.</summary>
        public static readonly List<string> Texts = new List<string>();
        /// <summary>Where the save dialog saves (null: the dialog is cancelled).</summary>
        public static string SavePath;
        /// <summary>What to do when a modal form of that type name opens (run from its message
        /// loop, once per form).</summary>
        public static readonly Dictionary<string, Action<Form>> Modal = new Dictionary<string, Action<Form>>();
        /// <summary>A modal form nobody handles is closed after this long, so a test fails instead of hanging.</summary>
        const int StuckMs = 15000;
        static Action<Form> s_dialog;
        static readonly HashSet<Form> s_handled = new HashSet<Form>();
        static readonly Dictionary<Form, DateTime> s_waiting = new Dictionary<Form, DateTime>();
        // One timer per thread: a WinForms timer ticks only in the message loop of the thread
        // that made it, and the test runner may run later test classes on another thread.
        [ThreadStatic] static Timer timer;
        const BindingFlags F = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>Begins a test: forgets the earlier boxes and handlers and answers on this thread.</summary>
        public static void Start()
        {
            Texts.Clear();
            SavePath = null;
            Modal.Clear();
            s_dialog = null;
            s_handled.Clear();
            s_waiting.Clear();
            Answering();
        }

        static void Answering()
        {
            if (timer != null) return;
            timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) => Answer();
            timer.Start();
        }

        static void Answer()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.IsDisposed || s_handled.Contains(f) || f.InvokeRequired) continue;
                Type t = f.GetType();
                if (t.Name == "MessageBoxForm")
                {
                    s_handled.Add(f);
                    Texts.Add((string)t.GetField("msgbox_text", F).GetValue(f));
                    ((Button[])t.GetField("buttons", F).GetValue(f)).First(b => b != null).PerformClick();
                }
                else if (t.Name == "DialogForm")
                {
                    s_handled.Add(f);
                    if (SavePath == null) { f.DialogResult = DialogResult.Cancel; continue; }
                    object dlg = t.GetField("owner", F).GetValue(f);
                    Type ft = typeof(FileDialog);
                    ((ComboBox)ft.GetField("fileNameComboBox", F).GetValue(dlg)).Text = SavePath;
                    ((Button)ft.GetField("openSaveButton", F).GetValue(dlg)).PerformClick();
                }
                else if (f.Modal)
                {
                    Action<Form> a;
                    if (!Modal.TryGetValue(t.Name, out a)) a = s_dialog;
                    if (a != null)
                    {
                        s_handled.Add(f);
                        // Later, outside this tick: Mono does not tick a timer again while its
                        // handler runs, so a box the handler raises is answered only from there.
                        f.BeginInvoke((MethodInvoker)(() => a(f)));
                    }
                    else if (!s_waiting.ContainsKey(f)) s_waiting[f] = DateTime.Now;
                    else if ((DateTime.Now - s_waiting[f]).TotalMilliseconds > StuckMs)
                    {
                        s_handled.Add(f);
                        Texts.Add("(unanswered " + t.Name + " closed)");
                        f.DialogResult = DialogResult.Cancel;
                    }
                }
            }
        }

        /// <summary>Runs a step with other modal forms it opens handed to onDialog; returns the
        /// texts of the message boxes answered during the step.</summary>
        public static List<string> Run(Action step, Action<Form> onDialog = null)
        {
            Answering();
            int from = Texts.Count;
            s_dialog = onDialog;
            try { step(); }
            finally { s_dialog = null; }
            return Texts.Skip(from).ToList();
        }

        /// <summary>Calls a method of an object by name: with no arguments, a handler (sender,
        /// e) is called with (null, EventArgs.Empty).</summary>
        public static object Call(object o, string method, params object[] args)
        {
            MethodInfo[] ms = o.GetType().GetMethods(F).Where(m => m.Name == method).ToArray();
            MethodInfo mi = ms.FirstOrDefault(m => m.GetParameters().Length == args.Length);
            if (mi == null && args.Length == 0)
            {
                mi = ms.First(m => m.GetParameters().Length == 2);
                args = new object[] { null, EventArgs.Empty };
            }
            if (mi == null) throw new MissingMethodException(o.GetType().Name, method);
            return mi.Invoke(o, args);
        }

        /// <summary>Calls a private handler of a form (a button's Click).</summary>
        public static void Click(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        static FieldInfo FieldOf(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, F | BindingFlags.DeclaredOnly);
                if (fi != null) return fi;
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>A field of the object (or of its base classes), private ones included.</summary>
        public static T Field<T>(object o, string name)
        {
            return (T)FieldOf(o, name).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            FieldOf(o, name).SetValue(o, value);
        }
    }
}
