using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WelnoTix.Tests
{
    public class FileTests
    {
        static string TempFile(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "welnotix-tests");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            File.Delete(path);
            return path;
        }

        [Fact]
        public void SaveNewOpenRoundTrip()
        {
            Form1 form = TestUtil.StartMainWindow();
            DataApplicationInfo data = TestUtil.Get<DataApplicationInfo>(form, "dataApp");
            data.ChList[2].ChAlias = "Repeater";
            data.ChList[2].RxFreq = 431.125M;
            data.ZoneList[0].ZoneAlias = "Home";
            data.ARCAlgorithmList[3].Id = "ABC12";
            data.ARCAlgorithmList[3].Length = 5;
            data.AES256AlgorithmList[0].Id = "0123456789ABCDEF";
            data.AES256AlgorithmList[0].Length = 16;
            data.RadioInfo.SalesCity = "Hangzhou";
            data.GeneralSetInfo.RadioAlias = "Base";
            string path = TempFile("roundtrip.dat");

            var boxes = TestUtil.AnswerDialogs(() => TestUtil.Call(form, "tsBtn_Save_Click", null, null), DialogResult.OK, path);
            Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.FileSavedSuccess] }, boxes);
            Assert.StartsWith("[MODEL]", File.ReadAllText(path));

            TestUtil.AnswerDialogs(() => TestUtil.Call(form, "tsBtn_New_Click", null, null), DialogResult.Yes);
            data = TestUtil.Get<DataApplicationInfo>(form, "dataApp");
            Assert.Equal("Channel3", data.ChList[2].ChAlias);

            boxes = TestUtil.AnswerDialogs(() => TestUtil.Call(form, "tsBtn_Open_Click", null, null), DialogResult.OK, path);
            Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.FileSavedSuccess] }, boxes);
            data = TestUtil.Get<DataApplicationInfo>(form, "dataApp");
            Assert.Equal("Repeater", data.ChList[2].ChAlias);
            Assert.Equal(431.125M, data.ChList[2].RxFreq);
            Assert.Equal("Home", data.ZoneList[0].ZoneAlias);
            Assert.Equal("ABC12", data.ARCAlgorithmList[3].Id);
            Assert.Equal("0123456789ABCDEF", data.AES256AlgorithmList[0].Id);
            Assert.Equal("Hangzhou", data.RadioInfo.SalesCity);
            Assert.Equal("Base", data.GeneralSetInfo.RadioAlias);
            Assert.Equal("Repeater", TestUtil.Get<DataGridView>(form, "dataGridView_CH").Rows[2].Cells[3].Value);
            form.Hide();
        }
    }
}
