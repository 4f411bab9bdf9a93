using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WelnoTix.Tests
{
    /// <summary>
    /// Read and Write with the stand-in radio of stubs/ (run with LD_LIBRARY_PATH=stubs/build).
    /// Each test gives the radio its own memory file.
    /// </summary>
    public class RadioTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "radiotest-" + Guid.NewGuid().ToString("N"));

        public RadioTests()
        {
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("STANDIN_RADIO_MEMORY", Path.Combine(dir, "radio.mem"));
            Environment.SetEnvironmentVariable("STANDIN_RADIO_IMAGE", Path.Combine(dir, "radio.img"));
            Environment.SetEnvironmentVariable("STANDIN_RADIO_ABSENT", null);
            Environment.SetEnvironmentVariable("STANDIN_RADIO_CHIP", null);
            FormPassWord.PassWord = "";
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        static DataApplicationInfo Data(Form1 form)
        {
            return TestUtil.Get<DataApplicationInfo>(form, "dataApp");
        }

        static List<byte[]> Packed(Form1 form)
        {
            TestUtil.Call(form, "WriteDataProcess");
            // Row 0 carries the time of packing.
            return Protocol.AppDataByteBufArray.Skip(1).Select(b => (byte[])b.Clone()).ToList();
        }

        static void Click(Form1 form, string handler)
        {
            TestUtil.Call(form, handler, null, EventArgs.Empty);
        }

        [Theory]
        [InlineData("GD")]
        [InlineData("ST")]
        public void WriteThenReadReturnsEveryValue(string chip)
        {
            Environment.SetEnvironmentVariable("STANDIN_RADIO_CHIP", chip);
            Form1 form = TestUtil.StartMainWindow();
            DataApplicationInfo data = Data(form);
            data.ChList[0].ChAlias = "Written";
            data.ChList[1].RxFreq = 433.125m;
            using (ModalWatcher boxes = new ModalWatcher())
            {
                Click(form, "tsBtn_Write_Click");
                Assert.Equal(PROGRAM_RESULT.SUCCESS, FormProgressBar.Result);
                List<byte[]> written = Packed(form);

                data.ChList[0].ChAlias = "Changed";
                data.ChList[1].RxFreq = 440m;
                Click(form, "tsBtn_Read_Click");
                Assert.Empty(boxes.Messages);
                data = Data(form);
                Assert.Equal("Written", data.ChList[0].ChAlias);
                Assert.Equal(433.125m, data.ChList[1].RxFreq);
                Assert.Equal("Written", TestUtil.Get<DataGridView>(form, "dataGridView_CH").Rows[0].Cells[3].Value);
                Assert.Equal("V1.0.1A", TestUtil.Get<TextBox>(form, "textBox_BaseVersion").Text);
                // The radio gives back no key codes (the last section): every other section
                // packs to the bytes written.
                List<byte[]> read = Packed(form);
                for (int i = 0; i < written.Count - 1; i++)
                {
                    Assert.Equal(written[i], read[i]);
                }
            }
            form.Hide();
        }

        [Fact]
        public void NoRadioShowsMessage10AndChangesNothing()
        {
            Environment.SetEnvironmentVariable("STANDIN_RADIO_ABSENT", "1");
            Form1 form = TestUtil.StartMainWindow();
            DataApplicationInfo data = Data(form);
            data.ChList[0].ChAlias = "Mine";
            using (ModalWatcher boxes = new ModalWatcher())
            {
                Click(form, "tsBtn_Read_Click");
                Click(form, "tsBtn_Write_Click");
                Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[10], LanguageInfo.MARKEDWORDS_TABLE[10] }, boxes.Messages);
            }
            Assert.Same(data, Data(form));
            Assert.Equal("Mine", data.ChList[0].ChAlias);
            Assert.False(File.Exists(Path.Combine(dir, "radio.mem")));
            form.Hide();
        }

        [Fact]
        public void PasswordOnTheRadioAsksForIt()
        {
            Form1 form = TestUtil.StartMainWindow();
            DataApplicationInfo data = Data(form);
            data.GeneralSetInfo.ProgramPwd = "1234";
            data.ChList[0].ChAlias = "Locked";
            using (ModalWatcher boxes = new ModalWatcher())
            {
                Click(form, "tsBtn_Write_Click");
                Assert.Equal(PROGRAM_RESULT.SUCCESS, FormProgressBar.Result);
                Assert.Equal(0, boxes.PassWordShown);

                // A wrong password opens FormPassWord; the right one lets the read through.
                FormPassWord.PassWord = "0000";
                data.ChList[0].ChAlias = "Changed";
                boxes.PassWordAnswer = "1234";
                Click(form, "tsBtn_Read_Click");
                Assert.Equal(1, boxes.PassWordShown);
                Assert.Empty(boxes.Messages);
                Assert.Equal("Locked", Data(form).ChList[0].ChAlias);

                // Cancel ends the read with ERRPWD and its message; the data stays.
                FormPassWord.PassWord = "0000";
                data = Data(form);
                data.ChList[0].ChAlias = "Changed";
                boxes.PassWordAnswer = null;
                Click(form, "tsBtn_Read_Click");
                Assert.Equal(2, boxes.PassWordShown);
                Assert.Equal(PROGRAM_RESULT.ERRPWD, FormProgressBar.Result);
                Assert.Single(boxes.Messages);
                Assert.Equal("Changed", Data(form).ChList[0].ChAlias);
            }
            form.Hide();
        }

        [Fact]
        public void RadioOfAnotherModel()
        {
            Environment.SetEnvironmentVariable("STANDIN_RADIO_MODEL", "M51i");
            try
            {
                Form1 form = TestUtil.StartMainWindow();
                DataApplicationInfo data = Data(form);
                using (ModalWatcher boxes = new ModalWatcher())
                {
                    Click(form, "tsBtn_Write_Click");
                    Assert.Equal(PROGRAM_RESULT.DIFFERENTMODEL, FormProgressBar.Result);
                    Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[26] }, boxes.Messages);

                    // The read asks to switch; No keeps the window as it is.
                    Click(form, "tsBtn_Read_Click");
                    Assert.Equal(PROGRAM_RESULT.DIFFERENTMODEL, FormProgressBar.Result);
                    Assert.Equal(LanguageInfo.MARKEDWORDS_TABLE[25], boxes.Messages[1]);
                    Assert.Equal(2, boxes.Messages.Count);
                }
                Assert.Same(data, Data(form));
                Assert.Equal("M66", Form1.MODEL);
                form.Hide();
            }
            finally
            {
                Environment.SetEnvironmentVariable("STANDIN_RADIO_MODEL", null);
            }
        }
    }

    /// <summary>
    /// Answers the modal boxes the program opens while a job runs on the test thread (the timer
    /// ticks inside their message loops) and keeps the texts of the message boxes.
    /// </summary>
    sealed class ModalWatcher : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public int PassWordShown;
        public string PassWordAnswer;   // null: Cancel
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly Timer timer = new Timer();

        public ModalWatcher()
        {
            timer.Interval = 100;
            timer.Tick += Tick;
            timer.Start();
        }

        void Tick(object sender, EventArgs e)
        {
            Form[] forms = new Form[Application.OpenForms.Count];
            ((System.Collections.ICollection)Application.OpenForms).CopyTo(forms, 0);
            foreach (Form f in forms)
            {
                if (!f.Visible || seen.Contains(f))
                {
                    continue;
                }
                if (f.GetType().Name == "MessageBoxForm")
                {
                    seen.Add(f);
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    Answer(f, DialogResult.OK);
                }
                else if (f is FormPassWord)
                {
                    seen.Add(f);
                    PassWordShown++;
                    f.Controls["textBox_PassWord"].Text = PassWordAnswer ?? "";
                    Answer(f, PassWordAnswer == null ? DialogResult.Cancel : DialogResult.OK);
                }
            }
        }

        static void Answer(Form f, DialogResult result)
        {
            Action a = () =>
            {
                if (result == DialogResult.OK && f is FormPassWord)
                {
                    ((Button)f.Controls["button_OK"]).PerformClick();
                }
                else
                {
                    f.DialogResult = result;
                }
            };
            if (f.InvokeRequired)
            {
                f.BeginInvoke(a);
            }
            else
            {
                a();
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
