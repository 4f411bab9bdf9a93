using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

// WinForms under Mono runs one message loop: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelnoTix.Tests
{
    /// <summary>
    /// Reaches the private members of the program's forms, as their event handlers do.
    /// </summary>
    static class TestUtil
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object obj, string name)
        {
            Type t = obj as Type ?? obj.GetType();
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) return (T)f.GetValue(obj is Type ? null : obj);
            }
            throw new MissingMemberException(name);
        }

        public static object Call(object obj, string name, params object[] args)
        {
            for (Type t = obj as Type ?? obj.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, All);
                if (m != null) return m.Invoke(obj is Type ? null : obj, args);
            }
            throw new MissingMemberException(name);
        }

        /// <summary>
        /// Sends the system-menu close command that the dialogs store their edits on.
        /// </summary>
        public static void SysClose(Form form)
        {
            Message m = Message.Create(form.Handle, 0x0112, (IntPtr)0xF060, IntPtr.Zero);
            typeof(Form).GetMethod("WndProc", All).Invoke(form, new object[] { m });
        }

        /// <summary>
        /// Runs open, which shows a modal dialog of type T, runs work in that dialog, then closes
        /// it with the system-menu close command. Rethrows what work threw.
        /// </summary>
        public static void InDialog<T>(Action open, Action<T> work) where T : Form
        {
            Exception error = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                try { work(dialog); }
                catch (Exception x) { error = x; }
                try { SysClose(dialog); }
                catch (Exception x) { error = error ?? x; dialog.Close(); }
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                timer.Stop();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Runs action and answers the dialogs it opens: a file dialog gets fileName, a message
        /// box gets answer. Returns the message boxes' texts.
        /// </summary>
        public static List<string> AnswerDialogs(Action action, DialogResult answer = DialogResult.OK, string fileName = null)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add(Get<string>(open, "msgbox_text"));
                        open.DialogResult = answer;
                    }
                    else if (open.GetType().Name == "DialogForm" && open.Visible)
                    {
                        FileDialog dialog = Get<FileDialog>(open, "owner");
                        Get<ComboBox>(dialog, "fileNameComboBox").Text = fileName;
                        open.BeginInvoke((Action)(() => Call(dialog, "OnClickOpenSaveButton", null, EventArgs.Empty)));
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
            }
            return texts;
        }

        /// <summary>
        /// Starts the main window as Program.Main does, with the default model and Chinese.
        /// </summary>
        public static Form1 StartMainWindow(string model = "M66")
        {
            System.IO.File.Delete(System.IO.Path.Combine(Application.StartupPath, "Setting.ini"));
            Form1.MODEL = model;
            Form1.LanguageFlg = 0;
            Form1.Current_ZoneIdx = 0;
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
