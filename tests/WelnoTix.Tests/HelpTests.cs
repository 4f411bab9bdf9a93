/*
 * Runs the DTMF signal dialog's help handler with MONO_HELP_VIEWER pointed at a throwaway shell
 * script. The script records the argument the viewer was given, so the test can check it names the
 * language's help file and the topic inside it.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WelnoTix.Tests
{
    public class HelpTests
    {
        [Fact]
        public void ADialogsHelpButtonHandsItsLanguagesFileAndTopicToTheViewer()
        {
            string viewer = Path.GetTempFileName(), got = viewer + ".arg";
            File.WriteAllText(viewer, "#!/bin/sh\nprintf %s \"$1\" > \"" + got + "\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            try
            {
                Form1 main = TestUtil.StartMainWindow();
                EditDialogsTests.InDialog<FormDTMFSignal>(main, "dTMF信令ToolStripMenuItem", d => TestUtil.Call(d, "button_Help_Click", d, EventArgs.Empty));
                // The viewer runs as its own process, so the test polls for about five seconds
                // until the file appears. The shell creates the file before printf writes to it,
                // which is why there is an extra pause afterwards.
                for (int i = 0; i < 50 && !File.Exists(got); i++) Thread.Sleep(100);
                Thread.Sleep(100);
                Assert.Equal(Application.StartupPath + "/Help_ch.chm::/编辑\\DTMF.htm", File.ReadAllText(got));
                main.Hide();
            }
            finally
            {
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
                File.Delete(viewer);
                File.Delete(got);
            }
        }
    }
}
