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
            TestUtil.Get<ComboBox>(form, "comboBox_ZoneNum").SelectedIndex = 1;
            TextBox name = TestUtil.Get<TextBox>(form, "textBox_ZoneName");
            name.Text = "North";
            TestUtil.Call(form, "textBox_ZoneName_Leave", null, null);
            Assert.Equal("North", data.ZoneList[1].ZoneAlias);

            name.Text = data.ZoneList[0].ZoneAlias;
            var boxes = TestUtil.AnswerMessageBoxes(() => TestUtil.Call(form, "textBox_ZoneName_Leave", null, null));
            Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[9] }, boxes);
            Assert.Equal("North", data.ZoneList[1].ZoneAlias);
            Assert.Equal("North", name.Text);
            form.Hide();
        }
    }
}
