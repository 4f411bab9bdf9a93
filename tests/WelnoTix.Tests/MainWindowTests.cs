/*
 * Tests the main window started by TestUtil.StartMainWindow, reaching its private controls,
 * handlers and dataApp field by name. They assert on both the controls and the data. Handlers are
 * called directly because setting control values from code does not raise the events that would
 * run them. State that outlives a test, such as the static frequency limits, the language and
 * Setting.ini, is put back in finally blocks, and each test hides its window at the end.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WelnoTix.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartShowsTheDefaultChannels()
        {
            Form1 form = TestUtil.StartMainWindow();
            DataGridView grid = TestUtil.Get<DataGridView>(form, "dataGridView_CH");
            // There is one grid row per channel slot, and column 3 holds the alias.
            Assert.Equal(Form1.MAX_CHANNEL_LIST_CNT, grid.Rows.Count);
            Assert.Equal("Channel1", grid.Rows[0].Cells[3].Value);
            Assert.Equal("Channel2", grid.Rows[1].Cells[3].Value);
            form.Hide();
        }

        [Fact]
        public void ZoneRenameKeepsUniqueNames()
        {
            Form1 form = TestUtil.StartMainWindow();
            DataApplicationInfo data = TestUtil.Get<DataApplicationInfo>(form, "dataApp");
            // Loads zone 2 into the name box before it is renamed.
            TestUtil.Get<ComboBox>(form, "comboBox_ZoneNum").SelectedIndex = 1;
            TextBox name = TestUtil.Get<TextBox>(form, "textBox_ZoneName");
            name.Text = "North";
            TestUtil.Call(form, "textBox_ZoneName_Leave", null, null);
            Assert.Equal("North", data.ZoneList[1].ZoneAlias);

            name.Text = data.ZoneList[0].ZoneAlias;
            // Reusing the first zone's name is refused: one warning box is collected, and both the
            // data and the box keep North.
            var boxes = TestUtil.AnswerDialogs(() => TestUtil.Call(form, "textBox_ZoneName_Leave", null, null));
            Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[9] }, boxes);
            Assert.Equal("North", data.ZoneList[1].ZoneAlias);
            Assert.Equal("North", name.Text);
            form.Hide();
        }

        [Fact]
        public void ZoneMemberTakesOnlyAFreeExistingChannel()
        {
            Form1 form = TestUtil.StartMainWindow();
            DataApplicationInfo data = TestUtil.Get<DataApplicationInfo>(form, "dataApp");
            DataGridView members = TestUtil.Get<DataGridView>(form, "dataGridView_Zone_ChMember");
            // Types into row 0's channel-number column and ends the edit, as a user entry would.
            Action<string> type = text =>
            {
                members.Rows[0].Cells[1].Value = text;
                TestUtil.Call(form, "dataGridView_Zone_ChMember_CellEndEdit", members, new DataGridViewCellEventArgs(1, 0));
            };
            type("20");
            // The typed number is 1-based, so channel 20 is stored as index 19 and its name
            // appears in column 2.
            Assert.Equal(19, data.ZoneList[0].ChInfo[0]);
            Assert.Equal("Channel20", members.Rows[0].Cells[2].Value);
            // Refused entries leave the member at index 19, and the cell is rewritten with the
            // number 20 as an int, not the typed text.
            foreach (string refused in new[] { "200", "2", "" })
            {
                type(refused);
                Assert.Equal(19, data.ZoneList[0].ChInfo[0]);
                Assert.Equal(20, members.Rows[0].Cells[1].Value);
            }
            form.Hide();
        }

        [Fact]
        public void FrequencyRangeSetsTheLimits()
        {
            Form1 form = TestUtil.StartMainWindow();
            ComboBox range = TestUtil.Get<ComboBox>(form, "comboBox_Freqrange");
            try
            {
                // Picking a range rewrites the static limits shared by every test, hence the
                // finally block restoring 400-480.
                range.SelectedItem = "136-174";
                Assert.Equal(136, DataApplicationInfo.MIN_FREQ);
                Assert.Equal(174, DataApplicationInfo.MAX_FREQ);
                Assert.Equal("136-174MHz", TestUtil.Get<Label>(form, "label_FreqRangeState").Text);
            }
            finally
            {
                range.SelectedItem = "400-480";
                form.Hide();
            }
        }

        [Fact]
        public void ViewItemsHideToolbarAndStatusPanel()
        {
            Form1 form = TestUtil.StartMainWindow();
            // Each handler toggles its item, so one call hides the toolbar and collapses the
            // status panel. A second call to the toolbar's handler brings the toolbar back.
            TestUtil.Call(form, "MenuItem_Tool_Click", null, null);
            TestUtil.Call(form, "MenuItem_Status_Click", null, null);
            Assert.False(TestUtil.Get<ToolStrip>(form, "toolStrip").Visible);
            Assert.False(TestUtil.Get<ToolStripMenuItem>(form, "MenuItem_Tool").Checked);
            Assert.True(TestUtil.Get<SplitContainer>(form, "splitContainer4").Panel2Collapsed);
            Assert.False(TestUtil.Get<ToolStripMenuItem>(form, "MenuItem_Status").Checked);
            TestUtil.Call(form, "MenuItem_Tool_Click", null, null);
            Assert.True(TestUtil.Get<ToolStrip>(form, "toolStrip").Visible);
            form.Hide();
        }

        [Fact]
        public void LanguageSwitchesTextsAndIsKeptForTheNextStart()
        {
            Form1 form = TestUtil.StartMainWindow();
            DataApplicationInfo data = TestUtil.Get<DataApplicationInfo>(form, "dataApp");
            // A mixed channel's admit criteria past its two-item list is put back to Always.
            data.ChList[1].ChType = CHANNELTYPE.CH_MIXED;
            data.ChList[1].AdmitCriteria = 2;
            try
            {
                TestUtil.Call(form, "英文EnglishToolStripMenuItem_Click", null, null);
                Assert.Equal("File", TestUtil.Get<ToolStripMenuItem>(form, "MenuItem_File").Text);
                Assert.Equal("Alias", TestUtil.Get<DataGridViewColumn>(form, "Column_CH_Alias").HeaderText);
                // The language switch replaces the shared table reference, not its contents.
                Assert.Same(LanguageInfo.EN_MARKEDWORDS_TABLE, LanguageInfo.MARKEDWORDS_TABLE);
                DataGridView grid = TestUtil.Get<DataGridView>(form, "dataGridView_CH");
                Assert.Equal("Analog", grid.Rows[0].Cells[1].Value);
                Assert.Equal("More", grid.Rows[0].Cells[10].Value);
                Assert.Equal(0, data.ChList[1].AdmitCriteria);
                Assert.Equal("Always", grid.Rows[1].Cells[9].Value);

                // The language is saved and then the static flag is reset to 0, so the new window
                // can only show English by reading it back from the file.
                TestUtil.Call(form, "WriteSettingFileData");
                Form1.LanguageFlg = 0;
                Form1 next = new Form1();
                next.Show();
                Assert.Equal(1, Form1.LanguageFlg);
                Assert.Equal("File", TestUtil.Get<ToolStripMenuItem>(next, "MenuItem_File").Text);
                next.Hide();
            }
            finally
            {
                // Returns to Chinese and saves that, so later starts and other tests find the
                // default language.
                TestUtil.Call(form, "中文ToolStripMenuItem_Click", null, null);
                TestUtil.Call(form, "WriteSettingFileData");
                form.Hide();
            }
            Assert.Equal("文件", TestUtil.Get<ToolStripMenuItem>(form, "MenuItem_File").Text);
        }

        [Fact]
        public void CloseWritesTheSettingsOnce()
        {
            Form1 form = TestUtil.StartMainWindow("M51");
            // Application.Exit raises FormClosing again; a handler after the program's one ends the
            // close there with an exception, before Environment.Exit, once the program's one returned.
            form.FormClosing += (s, e) => { throw new OperationCanceledException(); };
            // The handler is invoked through reflection, so the throwing handler's exception
            // arrives wrapped.
            var stop = Assert.Throws<TargetInvocationException>(() => TestUtil.Call(form, "Form1_FormClosing", form, new FormClosingEventArgs(CloseReason.UserClosing, false)));
            Assert.IsType<OperationCanceledException>(stop.InnerException);
            // The file holds exactly one write of the settings, with the M51 model and language 0.
            Assert.Equal(new[] { "[Setting]", "Language=0", "Model=M51" }, File.ReadAllLines(Path.Combine(Application.StartupPath, "Setting.ini")));
            form.Hide();
        }

        [Fact]
        public void ClockAndAltBShowState()
        {
            Form1 form = TestUtil.StartMainWindow();
            Label date = TestUtil.Get<Label>(form, "label_Date");
            date.Text = "";
            TestUtil.Call(form, "timer1_Tick", null, null);
            // The tick writes the current time in a form DateTime.Parse reads back, and five
            // seconds allows for a slow run.
            Assert.True((DateTime.Now - DateTime.Parse(date.Text)).TotalSeconds < 5);

            TextBox version = TestUtil.Get<TextBox>(form, "textBox_BaseVersion");
            Assert.False(version.Visible);
            // Alt+B shows the version box and label1, and the same keys hide them again.
            TestUtil.Call(form, "Form1_KeyDown", form, new KeyEventArgs(Keys.Alt | Keys.B));
            Assert.True(version.Visible);
            Assert.True(TestUtil.Get<Label>(form, "label1").Visible);
            TestUtil.Call(form, "Form1_KeyDown", form, new KeyEventArgs(Keys.Alt | Keys.B));
            Assert.False(version.Visible);
            form.Hide();
        }
    }
}
