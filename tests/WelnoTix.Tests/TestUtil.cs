using System;
using System.Reflection;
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
            Type t = obj as Type ?? obj.GetType();
            return t.GetMethod(name, All).Invoke(obj is Type ? null : obj, args);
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
        /// Starts the main window as Program.Main does, with the default model and Chinese.
        /// </summary>
        public static Form1 StartMainWindow()
        {
            Form1.MODEL = "M66";
            Form1.LanguageFlg = 0;
            Form1.Current_ZoneIdx = 0;
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
