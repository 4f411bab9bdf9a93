/*
 * Drives the main window's Read, Write and Save handlers by reflection against a radio whose
 * memory and image files sit in a per-test temporary folder, and checks what comes back. Each test
 * starts the window with TestUtil.StartMainWindow, edits the DataApplicationInfo it holds and
 * clicks handlers inside Run. Run's timer answers the password dialog, and TestUtil.AnswerDialogs
 * answers every message box and collects its text. Packed serializes the current data with
 * WriteDataProcess so two states can be compared section by section. Tests share static state (the
 * FormPassWord statics, passWordShown, Form1.MODEL, FormProgressBar.Result), so each assertion
 * reads it right after the click it checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
        /// <summary>
        /// xUnit builds a new RadioTests for each test, so the GUID keeps every test's memory and
        /// image files apart, and Dispose removes them.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "radiotest-" + Guid.NewGuid().ToString("N"));

        public RadioTests()
        {
            Directory.CreateDirectory(dir);
            // Points the radio at files inside the new dir, which don't exist yet;
            // NoRadioShowsMessage10AndChangesNothing relies on radio.mem being absent at the
            // start.
            Environment.SetEnvironmentVariable("STANDIN_RADIO_MEMORY", Path.Combine(dir, "radio.mem"));
            Environment.SetEnvironmentVariable("STANDIN_RADIO_IMAGE", Path.Combine(dir, "radio.img"));
            // Environment variables are process-wide and outlive a test, so the absent flag and
            // chip set by earlier tests are cleared here; STANDIN_RADIO_MODEL is reset instead by
            // the test that sets it.
            Environment.SetEnvironmentVariable("STANDIN_RADIO_ABSENT", null);
            Environment.SetEnvironmentVariable("STANDIN_RADIO_CHIP", null);
            // These statics are shared by every window, so clearing them keeps a password from one
            // test out of the next.
            FormPassWord.PassWord = "";
            FormPassWord.PwdWritedFlg = false;
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Reads the private dataApp field afresh on each call, because a read may replace the
        /// object; tests use Assert.Same to see whether a failed read kept the old one.
        /// </summary>
        static DataApplicationInfo Data(Form1 form)
        {
            return TestUtil.Get<DataApplicationInfo>(form, "dataApp");
        }

        static List<byte[]> Packed(Form1 form)
        {
            // WriteDataProcess fills the static Protocol.AppDataByteBufArray with one byte row per
            // section; each row is cloned so a later pack cannot alter a list already taken.
            TestUtil.Call(form, "WriteDataProcess");
            // Row 0 carries the time of packing.
            return Protocol.AppDataByteBufArray.Skip(1).Select(b => (byte[])b.Clone()).ToList();
        }

        static void Click(Form1 form, string handler)
        {
            // Handlers are invoked directly with a null sender and empty args, the way a click
            // reaches them.
            TestUtil.Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs action, answering FormPassWord with answer (null: Cancel) and every message box
        /// with box; returns the texts of the message boxes.
        /// </summary>
        static List<string> Run(Action action, string answer = null, DialogResult box = DialogResult.OK)
        {
            // A WinForms timer ticks on the UI thread while the handler's modal dialogs pump
            // messages, so it can answer FormPassWord from inside the click.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only visible dialogs are answered, and the list is copied first because pressing
                // a button closes the dialog and changes Application.OpenForms.
                foreach (FormPassWord dlg in Application.OpenForms.OfType<FormPassWord>().Where(f => f.Visible).ToList())
                {
                    passWordShown++;
                    // A null answer leaves the box empty and presses Cancel; any other answer is
                    // typed in and confirmed with OK.
                    dlg.Controls["textBox_PassWord"].Text = answer ?? "";
                    ((Button)dlg.Controls[answer == null ? "button_Cancel" : "button_OK"]).PerformClick();
                }
            };
            timer.Start();
            try
            {
                return TestUtil.AnswerDialogs(action, box);
            }
            finally
            {
                // Stopping in finally keeps this timer from answering dialogs of a later Run, even
                // when the action throws.
                timer.Stop();
            }
        }

        /// <summary>
        /// Static because the Tick lambda of static Run increments it; tests zero it, as
        /// WriteLockedRadio does, before counting prompts.
        /// </summary>
        static int passWordShown;

        [Theory]
        [InlineData("GD")]
        [InlineData("ST")]
        public void WriteThenReadReturnsEveryValue(string chip)
        {
            // The chip is set before the window starts, so each InlineData value runs the whole
            // round trip on its own radio.
            Environment.SetEnvironmentVariable("STANDIN_RADIO_CHIP", chip);
            Form1 form = TestUtil.StartMainWindow();
            // A new radio holds the program's defaults: every section reads back as New packs
            // it, and the data read saves to a file.
            List<byte[]> defaults = Packed(form);
            Assert.Empty(Run(() => Click(form, "tsBtn_Read_Click")));
            List<byte[]> factory = Packed(form);
            // The loop stops one short of the end, so the last section is left out, as in the
            // comparison after the second read; with N rows, rows 0 to N-2 are compared.
            for (int i = 0; i < defaults.Count - 1; i++)
            {
                Assert.Equal(defaults[i], factory[i]);
            }
            string file = Path.Combine(dir, "read.dat");
            // The save dialog gets file as its name, and the save must show exactly one message
            // box, the saved-success text.
            Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.FileSavedSuccess] },
                         TestUtil.AnswerDialogs(() => Click(form, "tsBtn_Save_Click"), DialogResult.OK, file));
            Assert.NotEqual(0, new FileInfo(file).Length);

            DataApplicationInfo data = Data(form);
            data.ChList[0].ChAlias = "Written";
            data.ChList[1].RxFreq = 433.125m;
            // An empty list means no message box appeared during the write.
            Assert.Empty(Run(() => Click(form, "tsBtn_Write_Click")));
            Assert.Equal(PROGRAM_RESULT.SUCCESS, FormProgressBar.Result);
            List<byte[]> written = Packed(form);

            // These edits exist only in memory; the read must replace them with what the radio
            // holds.
            data.ChList[0].ChAlias = "Changed";
            data.ChList[1].RxFreq = 440m;
            Assert.Empty(Run(() => Click(form, "tsBtn_Read_Click")));
            // Fetched again because the read may have replaced the data object.
            data = Data(form);
            Assert.Equal("Written", data.ChList[0].ChAlias);
            Assert.Equal(433.125m, data.ChList[1].RxFreq);
            // Cell 3 of the first grid row must show the read alias, so the read also refreshes
            // the view.
            Assert.Equal("Written", TestUtil.Get<DataGridView>(form, "dataGridView_CH").Rows[0].Cells[3].Value);
            Assert.Equal("V1.0.1A", TestUtil.Get<TextBox>(form, "textBox_BaseVersion").Text);
            // The radio gives back no key codes (the last section): every other section packs
            // to the bytes written.
            List<byte[]> read = Packed(form);
            for (int i = 0; i < written.Count - 1; i++)
            {
                Assert.Equal(written[i], read[i]);
            }
            form.Hide();
        }

        [Fact]
        public void WriteThenReadWithEmptyLists()
        {
            Form1 form = TestUtil.StartMainWindow();
            DataApplicationInfo data = Data(form);
            // A radio may hold no contacts, receive groups, scan lists or zones.
            data.ContactsList.Clear();
            data.RxGroupList.Clear();
            data.ScanList.Clear();
            data.ZoneList.Clear();
            Assert.Empty(Run(() => Click(form, "tsBtn_Write_Click")));
            Assert.Equal(PROGRAM_RESULT.SUCCESS, FormProgressBar.Result);
            Assert.Empty(Run(() => Click(form, "tsBtn_Read_Click")));
            Assert.Empty(Data(form).ContactsList);
            Assert.Empty(Data(form).RxGroupList);
            Assert.Empty(Data(form).ScanList);
            form.Hide();
        }

        [Fact]
        public void NoRadioShowsMessage10AndChangesNothing()
        {
            // With no radio, each of the two clicks must show message 10 once, and neither may
            // create the memory file.
            Environment.SetEnvironmentVariable("STANDIN_RADIO_ABSENT", "1");
            Form1 form = TestUtil.StartMainWindow();
            DataApplicationInfo data = Data(form);
            data.ChList[0].ChAlias = "Mine";
            List<string> texts = Run(() =>
            {
                Click(form, "tsBtn_Read_Click");
                Click(form, "tsBtn_Write_Click");
            });
            Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[10], LanguageInfo.MARKEDWORDS_TABLE[10] }, texts);
            // Assert.Same shows the failed operations kept the very same object, not a reloaded
            // copy.
            Assert.Same(data, Data(form));
            Assert.Equal("Mine", data.ChList[0].ChAlias);
            Assert.False(File.Exists(Path.Combine(dir, "radio.mem")));
            form.Hide();
        }

        [Fact]
        public void ErrorRepliesToASectionReadFailTheRead()
        {
            Environment.SetEnvironmentVariable("STANDIN_RADIO_CHIP", "ST");
            Form1 form = TestUtil.StartMainWindow();
            // After this read radio.mem exists, as the FileMode.Open below requires.
            Assert.Empty(Run(() => Click(form, "tsBtn_Read_Click")));
            DataApplicationInfo data = Data(form);
            // The radio's memory now ends before the channels: it answers their reads with a
            // short error status, which fails the read and keeps the data.
            using (FileStream f = new FileStream(Path.Combine(dir, "radio.mem"), FileMode.Open))
            {
                f.SetLength(6 * 0x10000);
            }
            // Exactly one message box is expected, carrying the read-failure text.
            Assert.Equal(new[] { "读取失败!" }, Run(() => Click(form, "tsBtn_Read_Click")));
            Assert.Equal(PROGRAM_RESULT.FAILURE, FormProgressBar.Result);
            Assert.Same(data, Data(form));
            form.Hide();
        }

        [Fact]
        public void UnknownKeysBesideSetOnesStopTheWrite()
        {
            Form1 form = TestUtil.StartMainWindow();
            DataApplicationInfo data = Data(form);
            // ARC key 0 gets an unknown Id while AES key 2 is set to a 32-character key; together
            // they must stop the write with message 50.
            data.ARCAlgorithmList[0].Id = "∅";
            data.ARCAlgorithmList[0].Length = 10;
            data.AES128AlgorithmList[2].Id = "00112233445566778899AABBCCDDEEFF";
            data.AES128AlgorithmList[2].Length = 32;
            Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[50] }, Run(() => Click(form, "tsBtn_Write_Click")));
            // No memory file means the write never reached the radio.
            Assert.False(File.Exists(Path.Combine(dir, "radio.mem")));
            form.Hide();
        }

        /// <summary>
        /// Starts the main window and writes the password 1234 and a channel name to the radio.
        /// </summary>
        static Form1 WriteLockedRadio()
        {
            Form1 form = TestUtil.StartMainWindow();
            DataApplicationInfo data = Data(form);
            data.GeneralSetInfo.ProgramPwd = "1234";
            data.ChList[0].ChAlias = "Locked";
            // FormPassWord.PassWord is blank from the constructor, and writing the password must
            // not prompt, so passWordShown stays 0.
            passWordShown = 0;
            Assert.Empty(Run(() => Click(form, "tsBtn_Write_Click")));
            Assert.Equal(PROGRAM_RESULT.SUCCESS, FormProgressBar.Result);
            Assert.Equal(0, passWordShown);
            // Changed after the write so that a successful read shows up as the alias returning to
            // Locked.
            data.ChList[0].ChAlias = "Changed";
            return form;
        }

        [Fact]
        public void PasswordOnTheRadioAsksForIt()
        {
            Form1 form = WriteLockedRadio();
            DataApplicationInfo data = Data(form);

            // A wrong password opens FormPassWord: Cancel ends the read with ERRPWD and its
            // message, and the data stays.
            FormPassWord.PassWord = "0000";
            Assert.Single(Run(() => Click(form, "tsBtn_Read_Click")));
            Assert.Equal(1, passWordShown);
            Assert.Equal(PROGRAM_RESULT.ERRPWD, FormProgressBar.Result);
            Assert.Same(data, Data(form));
            form.Hide();
        }

        [Fact]
        public void WrongPasswordThenRightOneInTheSameRun()
        {
            Form1 form = WriteLockedRadio();
            // A wrong password typed in ends the read with its message; the next read asks again
            // and the right one reads the data, which is then not asked for again.
            Assert.Single(Run(() => Click(form, "tsBtn_Read_Click"), "0000"));
            Assert.Equal(PROGRAM_RESULT.ERRPWD, FormProgressBar.Result);
            Assert.Equal(1, passWordShown);
            Assert.Empty(Run(() => Click(form, "tsBtn_Read_Click"), "1234"));
            Assert.Equal(2, passWordShown);
            Assert.Equal("Locked", Data(form).ChList[0].ChAlias);
            // The right password is now known, so this third read doesn't prompt and the count
            // stays at 2.
            Assert.Empty(Run(() => Click(form, "tsBtn_Read_Click")));
            Assert.Equal(2, passWordShown);
            form.Hide();
        }

        [Fact]
        public void RadioOfAnotherModel()
        {
            Form1 form = TestUtil.StartMainWindow();
            Assert.Empty(Run(() => Click(form, "tsBtn_Write_Click")));
            // Set after the first write, so the window stays on M66 while the radio now reports
            // M51i.
            Environment.SetEnvironmentVariable("STANDIN_RADIO_MODEL", "M51i");
            try
            {
                DataApplicationInfo data = Data(form);
                // A write to a radio of another model is refused with message 26 and Result
                // DIFFERENTMODEL.
                Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[26] }, Run(() => Click(form, "tsBtn_Write_Click")));
                Assert.Equal(PROGRAM_RESULT.DIFFERENTMODEL, FormProgressBar.Result);

                // The read asks to switch: No keeps the window as it is, Yes takes the radio's model.
                Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[25] }, Run(() => Click(form, "tsBtn_Read_Click"), null, DialogResult.No));
                Assert.Equal(PROGRAM_RESULT.DIFFERENTMODEL, FormProgressBar.Result);
                Assert.Same(data, Data(form));
                Assert.Equal("M66", Form1.MODEL);
                // Answering Yes switches Form1.MODEL and rebuilds the channel grid with
                // MAX_CHANNEL_LIST_CNT rows.
                Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[25] }, Run(() => Click(form, "tsBtn_Read_Click"), null, DialogResult.Yes));
                Assert.Equal("M51i", Form1.MODEL);
                Assert.Equal(Form1.MAX_CHANNEL_LIST_CNT, TestUtil.Get<DataGridView>(form, "dataGridView_CH").Rows.Count);
            }
            finally
            {
                // The constructor doesn't clear this variable, so finally resets it even when an
                // assert fails.
                Environment.SetEnvironmentVariable("STANDIN_RADIO_MODEL", null);
            }
            form.Hide();
        }
    }
}
