using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace TalsaZo.Tests
{
    /// <summary>
    /// Runs a piece of a test on a UI thread of its own. Every message box that opens meanwhile is
    /// recorded (caption and text) and closed, so that no test waits on a person.
    /// </summary>
    static class Ui
    {
        public static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// The runner starts in the test assembly's folder: the tests work in the fresh folder that
        /// tests/run made, where the program's C:\Velnovio\... paths are plain file names.
        /// </summary>
        static Ui()
        {
            string strWorkFolder = Environment.GetEnvironmentVariable("TEST_WORK_DIR");
            if (strWorkFolder != null)
            {
                System.IO.Directory.SetCurrentDirectory(strWorkFolder);
            }
        }

        public static void Run(Action action)
        {
            Exception error = null;
            Thread uiThread = new Thread(() =>
            {
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
                closer.Tick += (sender, e) => CloseMessageBoxes();
                closer.Start();
                try { action(); }
                catch (Exception ex) { error = ex; }
                closer.Stop();
                // Forms left open are disposed on their own thread: under Mono, a form that the
                // finalizer disposes later can crash the runner.
                foreach (Form form in ToArray(Application.OpenForms))
                {
                    form.Dispose();
                }
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.Start();
            uiThread.Join();
            if (error != null)
            {
                throw new Exception("UI action failed", error);
            }
        }

        private static void CloseMessageBoxes()
        {
            foreach (Form form in ToArray(Application.OpenForms))
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    lock (Messages) { Messages.Add(form.Text + ": " + text.GetValue(form)); }
                    form.DialogResult = DialogResult.OK;
                    form.Close();
                }
            }
        }

        private static Form[] ToArray(FormCollection forms)
        {
            Form[] array = new Form[forms.Count];
            for (int i = 0; i < forms.Count; i++) array[i] = forms[i];
            return array;
        }

        /// <summary>
        /// Presses the named button of a file dialog. Mono's dialog builds image thumbnails on a
        /// thread that holds a lock while it waits for this UI thread, and closing the dialog takes
        /// the same lock; so the button is pressed only while this thread holds that lock itself.
        /// Returns false when the thumbnail thread has it: the caller tries again on a later tick.
        /// </summary>
        public static bool PressDialogButton(FileDialog dialog, string strButton)
        {
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            object fileView = typeof(FileDialog).GetField("mwfFileView", flags).GetValue(dialog);
            object creator = fileView.GetType().GetField("thumbCreator", flags).GetValue(fileView);
            object lockObject = creator == null ? new object() : creator.GetType().GetField("lockobject", flags).GetValue(creator);
            if (!Monitor.TryEnter(lockObject)) return false;
            try { ((Button)typeof(FileDialog).GetField(strButton, flags).GetValue(dialog)).PerformClick(); }
            finally { Monitor.Exit(lockObject); }
            return true;
        }

        /// <summary>The named field of a form or class (controls are private fields).</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }
    }
}
