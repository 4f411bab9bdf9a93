/*
 * Drives FormTimeSet through its Read and Write buttons, with the radio's memory file, chip and
 * presence chosen by the STANDIN_RADIO_* environment variables. It checks the times the form shows
 * and the message boxes it raises. Each test instance gets its own memory file path in the
 * constructor, and Dispose clears the variables and deletes that file, so no state carries into
 * the next test. Click treats the button becoming enabled again as the sign that its transfer has
 * ended.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WelnoTix.Tests
{
    /// <summary>
    /// The radio clock (FormTimeSet) against the stand-in radio, clicked as the user does.
    /// </summary>
    public class ClockTests : IDisposable
    {
        /// <summary>
        /// xUnit makes one instance per test, and each instance gets a new GUID here, so no two
        /// tests share a memory file.
        /// </summary>
        readonly string memory = Path.Combine(Path.GetTempPath(), "clock-test-" + Guid.NewGuid().ToString("N") + ".mem");

        public ClockTests()
        {
            Environment.SetEnvironmentVariable("STANDIN_RADIO_MEMORY", memory);
            // These statics are shared with other test classes and are reset so that the expected
            // texts come from the Chinese table.
            FormPassWord.PassWord = "";
            Form1.LanguageFlg = 0;
            LanguageInfo.MARKEDWORDS_TABLE = LanguageInfo.CH_MARKEDWORDS_TABLE;
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("STANDIN_RADIO_MEMORY", null);
            Environment.SetEnvironmentVariable("STANDIN_RADIO_CHIP", null);
            Environment.SetEnvironmentVariable("STANDIN_RADIO_ABSENT", null);
            // File.Delete does not throw for a missing file, so a test that never created the file
            // still disposes without error.
            File.Delete(memory);
        }

        /// <summary>
        /// Lets the window run until the condition holds (at most 60 s).
        /// </summary>
        static void PumpUntil(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!done() && DateTime.Now < end)
            {
                // DoEvents lets the form's queued messages run on this test thread. The last
                // assertion fails the test if the 60 s ran out first.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        /// <summary>
        /// Clicks the button and waits until the transfer it starts has ended.
        /// </summary>
        static void Click(FormTimeSet form, string button)
        {
            Button b = TestUtil.Get<Button>(form, button);
            b.PerformClick();
            // Returns once the button is enabled again; for a transfer, that means the transfer
            // has ended.
            PumpUntil(() => b.Enabled);
        }

        static DateTime Shown(FormTimeSet form, string box)
        {
            // An empty box makes DateTime.Parse throw FormatException.
            return DateTime.Parse(TestUtil.Get<TextBox>(form, box).Text);
        }

        [Theory]
        [InlineData("GD")]
        [InlineData("ST")]
        public void WriteSetsTheRadioClockThatReadShows(string chip)
        {
            Environment.SetEnvironmentVariable("STANDIN_RADIO_CHIP", chip);
            FormTimeSet form = new FormTimeSet();
            form.Show();
            List<string> texts = TestUtil.AnswerDialogs(() =>
            {
                Click(form, "button_Read");
                // The radio's clock runs three hours ahead of the computer's.
                using (FileStream f = new FileStream(memory, FileMode.Open))
                {
                    // The offset is 13 * 0x10000 = 851968. The value 10800 s is written as 8 bytes
                    // in the machine's byte order.
                    f.Seek(13 * 0x10000, SeekOrigin.Begin);
                    f.Write(BitConverter.GetBytes(3 * 3600L), 0, 8);
                }
                Click(form, "button_Read");
                // The ±3 s margin allows for the clocks moving on between the two boxes being
                // filled.
                Assert.InRange((Shown(form, "textBox_TimeSet") - Shown(form, "textBox_CurrentTime")).TotalSeconds, 3 * 3600 - 3, 3 * 3600 + 3);

                Button read = TestUtil.Get<Button>(form, "button_Read");
                // Uses PerformClick rather than Click so that the Read button's state can be
                // checked before pumping.
                TestUtil.Get<Button>(form, "button_Write").PerformClick();
                // Nothing else may use the radio until the write has ended.
                Assert.False(read.Enabled);
                PumpUntil(() => read.Enabled);

                Click(form, "button_Read");
                Assert.InRange((Shown(form, "textBox_TimeSet") - Shown(form, "textBox_CurrentTime")).TotalSeconds, -3, 3);
            });
            // Only one message box appears in the whole sequence: slot 15, after the write. The
            // three reads raise none.
            Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[15] }, texts);
            form.Close();
        }

        [Fact]
        public void WithoutARadioReadAndWriteSayNoRadioFound()
        {
            Environment.SetEnvironmentVariable("STANDIN_RADIO_ABSENT", "1");
            FormTimeSet form = new FormTimeSet();
            form.Show();
            List<string> texts = TestUtil.AnswerDialogs(() =>
            {
                Click(form, "button_Read");
                Click(form, "button_Write");
            });
            // Each of the two clicks raises slot 10 once, and the failed read leaves the time box
            // empty.
            Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[10], LanguageInfo.MARKEDWORDS_TABLE[10] }, texts);
            Assert.Equal("", TestUtil.Get<TextBox>(form, "textBox_TimeSet").Text);
            form.Close();
        }
    }
}
