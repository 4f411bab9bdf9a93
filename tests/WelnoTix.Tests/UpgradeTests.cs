/*
 * Tests the DSP and firmware upgrade menu handlers from end to end, with the radio's received
 * image and memory written to temp files named by environment variables. Each test writes a
 * scrambled upgrade file with MakeUpgradeFile and starts the main window. It then calls the
 * handler by reflection while AnswerDialogs answers Yes and collects the message-box texts, and
 * finally checks the texts, the progress result and the image file. Dispose clears the variables,
 * deletes every file and calls Form1.RefreshFWFile for the current model after the upgrade files
 * are gone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace WelnoTix.Tests
{
    /// <summary>
    /// DSP and firmware upgrade from the Program menu, with an upgrade file made here and the
    /// stand-in radio keeping the image it receives.
    /// </summary>
    public class UpgradeTests : IDisposable
    {
        /// <summary>
        /// A new Guid per test instance gives each test its own image and memory paths.
        /// </summary>
        readonly string image = Path.Combine(Path.GetTempPath(), "upgrade-test-" + Guid.NewGuid().ToString("N") + ".img");
        readonly string memory = Path.Combine(Path.GetTempPath(), "upgrade-test-" + Guid.NewGuid().ToString("N") + ".mem");
        /// <summary>
        /// Paths of upgrade files written into the program's own locations, gathered so Dispose can
        /// delete them.
        /// </summary>
        readonly List<string> files = new List<string>();

        public UpgradeTests()
        {
            // Set in the constructor, before any test starts the main window.
            Environment.SetEnvironmentVariable("STANDIN_RADIO_IMAGE", image);
            Environment.SetEnvironmentVariable("STANDIN_RADIO_MEMORY", memory);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("STANDIN_RADIO_IMAGE", null);
            Environment.SetEnvironmentVariable("STANDIN_RADIO_MEMORY", null);
            Environment.SetEnvironmentVariable("STANDIN_RADIO_ABSENT", null);
            File.Delete(image);
            File.Delete(memory);
            foreach (string f in files)
            {
                File.Delete(f);
            }
            Form1.RefreshFWFile(Form1.ModelIdx);
        }

        /// <summary>
        /// Scrambles with the program's own keystream, from the loader's seed 0x1FF.
        /// </summary>
        static byte[] Scramble(byte[] plain)
        {
            // scrambler takes no arguments, so its output rests on this static field; resetting it
            // makes every written file start the keystream from the same point.
            typeof(Form1).GetField("g_Encrypt", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, 0x1FF);
            byte[] b = new byte[plain.Length];
            for (int i = 0; i < plain.Length; i++)
            {
                b[i] = (byte)(plain[i] ^ (byte)TestUtil.Call(typeof(Form1), "scrambler"));
            }
            return b;
        }

        /// <summary>
        /// Writes an upgrade file where the program looks for it: "W:" lines of two leading
        /// bytes and the data, then the version line (or first, with versionFirst). Returns the
        /// bytes the radio should get: each line's data, padded to an even length.
        /// </summary>
        byte[] MakeUpgradeFile(string pathField, string version, bool versionFirst = false)
        {
            string path = TestUtil.Get<string>(typeof(Form1), pathField);
            files.Add(path);
            StringBuilder text = new StringBuilder();
            List<byte> sent = new List<byte>();
            // Two odd lengths and one even length, so the padding is exercised both ways.
            foreach (int length in new[] { 1601, 768, 5 })
            {
                text.Append("W: 00 00");
                for (int i = 0; i < length; i++)
                {
                    // The cast wraps modulo 256; for length 5 and i = 2 the byte is 19, written as
                    // "13".
                    byte b = (byte)(i * 7 + length);
                    text.Append(' ').Append(b.ToString("X2"));
                    sent.Add(b);
                }
                // Odd lines get one zero byte, so the expected bytes total 1602 + 768 + 6 = 2376.
                if (length % 2 != 0)
                {
                    sent.Add(0);
                }
                text.Append("\r\n");
            }
            // Inserting at 0 puts the version line before the "W:" lines, which the third theory
            // case uses.
            text.Insert(versionFirst ? 0 : text.Length, version + "\r\n");
            // The whole text, line endings included, is scrambled byte by byte.
            File.WriteAllBytes(path, Scramble(Encoding.ASCII.GetBytes(text.ToString())));
            return sent.ToArray();
        }

        [Theory]
        [InlineData("dSP升级ToolStripMenuItem_Click", "f_Encrypt_DSPFile_path", 36, "DSP", false)]
        [InlineData("固件升级ToolStripMenuItem_Click", "f_Encrypt_FWFile_M66i_path", 35, "固件", false)]
        [InlineData("固件升级ToolStripMenuItem_Click", "f_Encrypt_FWFile_M66i_path", 35, "固件", true)]
        public void UpgradeSendsTheFileDataToTheRadio(string handler, string pathField, int notice, string what, bool versionFirst)
        {
            byte[] sent = MakeUpgradeFile(pathField, "V1.0.2", versionFirst);
            Form1 form = TestUtil.StartMainWindow();
            // Yes answers the version question, so the upgrade goes ahead.
            List<string> texts = TestUtil.AnswerDialogs(() => TestUtil.Call(form, handler, form, EventArgs.Empty), DialogResult.Yes);
            // Three boxes in order: the table notice, the version question with the file's
            // version, then the success text.
            Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[notice], "当前" + what + "版本为 V1.0.2,是否升级？", "升级成功!" }, texts);
            Assert.Equal(PROGRAM_RESULT.SUCCESS, FormProgressBar.Result);
            Assert.Equal(sent, File.ReadAllBytes(image));
            form.Hide();
        }

        [Fact]
        public void WithoutTheFileTheUpgradeSaysSo()
        {
            Form1 form = TestUtil.StartMainWindow();
            List<string> texts = TestUtil.AnswerDialogs(() => TestUtil.Call(form, "dSP升级ToolStripMenuItem_Click", form, EventArgs.Empty), DialogResult.Yes);
            // With no file only the notice and table entry 34 appear, and nothing reaches the
            // radio.
            Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[36], LanguageInfo.MARKEDWORDS_TABLE[34] }, texts);
            Assert.Null(Form1.DSPFile.data);
            Assert.False(File.Exists(image));
            form.Hide();
        }

        [Fact]
        public void WithoutARadioTheUpgradeSaysNoRadioFound()
        {
            MakeUpgradeFile("f_Encrypt_FWFile_M66i_path", "V1.0.2");
            // Set after the file is written and before the window starts; expected texts end with
            // table entry 10.
            Environment.SetEnvironmentVariable("STANDIN_RADIO_ABSENT", "1");
            Form1 form = TestUtil.StartMainWindow();
            List<string> texts = TestUtil.AnswerDialogs(() => TestUtil.Call(form, "固件升级ToolStripMenuItem_Click", form, EventArgs.Empty), DialogResult.Yes);
            Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[35], LanguageInfo.MARKEDWORDS_TABLE[10] }, texts);
            Assert.False(File.Exists(image));
            form.Hide();
        }
    }
}
