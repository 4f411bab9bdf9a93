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
    }
}
