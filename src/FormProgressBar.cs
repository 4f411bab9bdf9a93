/*
 * Work is split between a background thread and a 100 ms UI timer. Shown builds the worker object:
 * an update object over the loaded DSP or FW image for those two types, otherwise a Protocol. It
 * then starts Transfer and the timer. Transfer writes workResult and then raises finished. Each
 * tick copies the worker's progress into the bar. Once finished is seen, the tick stops the timer,
 * publishes Result, and either closes with OK or reports the failure and closes.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace WelnoTix
{
    /// <summary>
    /// Runs one transfer with the radio on a worker thread and shows its progress. Result holds the
    /// outcome; DialogResult is OK on success, and a failure shows its message before closing.
    /// </summary>
    public partial class FormProgressBar : Form
    {
        public static PROGRAM_RESULT Result = PROGRAM_RESULT.FAILURE;
        private DataApplicationInfo dataApp;
        private PROGRAMTYPE programType;
        private Protocol protocol;
        private ClassDSPUpdate dspUpdate;
        private Thread worker;
        /// <summary>
        /// The flag is volatile so the UI thread sees the worker's write. Because workResult is
        /// written just before it, reading workResult after finished is true yields this run's
        /// outcome.
        /// </summary>
        private volatile bool finished = false;
        private PROGRAM_RESULT workResult = PROGRAM_RESULT.FAILURE;

        public FormProgressBar(DataApplicationInfo data, PROGRAMTYPE type)
        {
            InitializeComponent();
            dataApp = data;
            programType = type;
        }

        private void FormProgressBar_Shown(object sender, EventArgs e)
        {
            // Result is static, so it is reset here to drop any outcome left by an earlier
            // transfer while this one runs.
            Result = PROGRAM_RESULT.FAILURE;
            if (programType == PROGRAMTYPE.DSP || programType == PROGRAMTYPE.FW)
            {
                dspUpdate = new ClassDSPUpdate(programType == PROGRAMTYPE.DSP ? Form1.DSPFile.data : Form1.FWFile.data);
            }
            else
            {
                protocol = new Protocol(programType, 0);
            }
            worker = new Thread(Transfer);
            // A background thread does not keep the process alive if the application exits during
            // a transfer.
            worker.IsBackground = true;
            worker.Start();
            timer_Progress.Start();
        }

        private void Transfer()
        {
            if (dspUpdate != null)
            {
                workResult = dspUpdate.DFUUpgradeFirmware();
            }
            else if (USB.DFUTYPE == 0)
            {
                workResult = protocol.DFUUpgradeFirmware();
            }
            else
            {
                workResult = protocol.GDDFUUpgradeFirmware();
            }
            finished = true;
        }

        private void timer_Progress_Tick(object sender, EventArgs e)
        {
            double value = dspUpdate != null ? dspUpdate.progress_value : protocol.Progressval;
            // ProgressBar.Value throws outside its 0..100 range, so the value is clamped first;
            // 104.7 shows 100, -1 shows 0, and 42.9 truncates to 42.
            progressBar.Value = (int)Math.Max(0, Math.Min(100, value));
            // The bar is still updated on the tick that sees finished, so the final progress is
            // drawn before any message box.
            if (!finished)
            {
                return;
            }
            timer_Progress.Stop();
            Result = workResult;
            if (Result == PROGRAM_RESULT.SUCCESS)
            {
                // A read or a write shows its result in the main window; an upgrade only here.
                if (dspUpdate != null)
                {
                    MessageBox.Show(Form1.LanguageFlg == 0 ? "升级成功!" : "Upgrade succeeded!");
                }
                // Setting DialogResult closes the form with OK, so only success yields OK.
                DialogResult = DialogResult.OK;
                return;
            }
            // A radio of another model has already been reported by Protocol.
            if (Result != PROGRAM_RESULT.DIFFERENTMODEL)
            {
                MessageBox.Show(ResultMessage(), LanguageInfo.MARKEDWORDS_TABLE[23], MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            Close();
        }

        private string ResultMessage()
        {
            bool ch = Form1.LanguageFlg == 0;
            switch (Result)
            {
                case PROGRAM_RESULT.ERRPWD:
                    return ch ? "编程密码错误!" : "The programming password is wrong!";
                case PROGRAM_RESULT.ERRMODEL:
                    return ch ? "不支持该对讲机型号!" : "This radio model is not supported!";
                case PROGRAM_RESULT.ERRPROGRAMMODE:
                    return ch ? "对讲机未能进入编程模式!" : "The radio did not enter programming mode!";
                case PROGRAM_RESULT.COMOPENFAIL:
                    return ch ? "打开设备失败!" : "The device could not be opened!";
                default:
                    // Failure codes without their own text get a message chosen by transfer type;
                    // any type other than read or write, such as DSP or FW, reads as an upgrade
                    // failure.
                    if (programType == PROGRAMTYPE.CPS_READ)
                    {
                        return ch ? "读取失败!" : "Reading failed!";
                    }
                    return ch ? (programType == PROGRAMTYPE.CPS_WRITE ? "写入失败!" : "升级失败!")
                              : (programType == PROGRAMTYPE.CPS_WRITE ? "Writing failed!" : "Upgrade failed!");
            }
        }
    }
}
