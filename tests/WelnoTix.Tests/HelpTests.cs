using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Xunit;

namespace WelnoTix.Tests
{
    public class HelpTests
    {
        /// <summary>
        /// The topics a dialog's Help button names: the ".htm" strings its button_Help_Click loads
        /// (ldstr, opcode 0x72, with a string token 0x70xxxxxx), Chinese first.
        /// </summary>
        static string[] Topics(Type dialog)
        {
            MethodInfo click = dialog.GetMethod("button_Help_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            byte[] il = click.GetMethodBody().GetILAsByteArray();
            return Enumerable.Range(0, il.Length - 4).Where(i => il[i] == 0x72 && il[i + 4] == 0x70)
                .Select(i => dialog.Module.ResolveString(BitConverter.ToInt32(il, i + 1)))
                .Where(s => s.EndsWith(".htm")).ToArray();
        }

        [Fact]
        public void EachLanguagesHelpFileHoldsTheTopicsTheDialogsName()
        {
            TestUtil.StartMainWindow();
            // The program's folder: Application.StartupPath when it runs, the test host's folder here.
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            Encoding bytes = Encoding.GetEncoding("iso-8859-1");
            string[] files = new[] { Form1.HelpFilePathch, Form1.HelpFilePathen }
                .Select(f => bytes.GetString(File.ReadAllBytes(folder + "/" + f))).ToArray();
            foreach (Type dialog in new[] { typeof(FormChInfo), typeof(FormButtonDefine), typeof(FormDTMFSignal), typeof(FormDigitalContact), typeof(FormMenuItem) })
            {
                string[] topics = Topics(dialog);
                Assert.Equal(2, topics.Length);
                for (int lang = 0; lang < 2; lang++)
                {
                    // A CHM's directory holds each file's path, from "/", in UTF-8.
                    Assert.Contains(bytes.GetString(Encoding.UTF8.GetBytes("/" + topics[lang].Replace('\\', '/'))), files[lang]);
                }
            }
        }
    }
}
