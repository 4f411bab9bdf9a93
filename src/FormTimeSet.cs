/*
 * Reads or writes the radio's clock on a background thread so the form stays responsive during the
 * device transfer. A button click disables both buttons, checks for a port and starts a worker
 * that builds a Protocol for the chosen operation and runs one of two transfer routines. The
 * worker hands its result back to the UI thread through Invoke, where a handler shows the outcome,
 * re-enables the buttons and aborts the worker. The worker and the protocol are held in fields
 * shared by both operations.
 */
using System;
using System.Windows.Forms;

namespace WelnoTix
{
    public partial class FormTimeSet : Form
    {
        #region 讀寫時間雜項
        /// <summary>
        /// Both the read and write workers use this one signature to pass their result to a handler
        /// on the UI thread.
        /// </summary>
        private delegate void delegateReadTimeResultHandle(PROGRAM_RESULT result);
        #endregion
        /// <summary>
        /// Holds the most recently started worker, so the result handlers and form closing can
        /// abort it.
        /// </summary>
        System.Threading.Thread thread1;
        Protocol protocol;
        public FormTimeSet()
        {
            InitializeComponent();
        }
        #region 讀取時間
        private void ReadTimeThread()
        {
            PROGRAM_RESULT result = PROGRAM_RESULT.FAILURE;
            // The operation type passed here decides what the transfer does, so reading and
            // writing share the same two transfer methods.
            protocol = new Protocol(PROGRAMTYPE.TIME_READ,0);
            // A DFUTYPE of 0 selects the first transfer routine; any other value selects the
            // second.
            if (USB.DFUTYPE == 0)
            {
                result = protocol.DFUUpgradeFirmware();
            }
            else
            {
                result = protocol.GDDFUUpgradeFirmware();
            }
            // Invoke runs the handler on the UI thread, since the controls it updates belong to
            // that thread, and the worker waits here until the handler returns.
            this.Invoke(new delegateReadTimeResultHandle(ReadTimeResultHandle), result);
        }
        private void ReadTimeResultHandle(PROGRAM_RESULT result)
        {
            if (result == PROGRAM_RESULT.SUCCESS)
            {
                // Shows the radio time held in the static RadioNowTime next to the PC time
                // computed below, so the two can be compared.
                textBox_TimeSet.Text = RadioNowTime;
                // Each field is zero-padded to match the radio time shown above, e.g. month 3 and
                // minute 5 give "03" and "05".
                // One clock reading gives all the fields, so a second, minute or day boundary
                // cannot fall between them.
                DateTime now = DateTime.Now;
                string now_time = now.Year.ToString() + "-" + now.Month.ToString("D2") + "-" + now.Day.ToString("D2")
                                  + " " + now.Hour.ToString("D2") + ":" + now.Minute.ToString("D2") + ":" + now.Second.ToString("D2");
                textBox_CurrentTime.Text = now_time;
            }
            else
            {
                // Table entry 16 is the failure message, shared with the write handler.
                MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[16]);
            }
            button_Read.Enabled = true;
            button_Write.Enabled = true;
            thread1.Abort();
        }
        #endregion

        #region 寫入時間
        private void WriteTimeThread()
        {
            PROGRAM_RESULT result = PROGRAM_RESULT.FAILURE;
            protocol = new Protocol(PROGRAMTYPE.TIME_WRITE,0);
            if (USB.DFUTYPE == 0)
            {
                result = protocol.DFUUpgradeFirmware();
            }
            else
            {
                result = protocol.GDDFUUpgradeFirmware();
            }
            this.Invoke(new delegateReadTimeResultHandle(WriteTimeResultHandle), result);
        }
        private void WriteTimeResultHandle(PROGRAM_RESULT result)
        {
            if (result == PROGRAM_RESULT.SUCCESS)
            {
                MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[15]);
            }
            else
            {
                MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[16]);
            }
            button_Read.Enabled = true;
            button_Write.Enabled = true;
            thread1.Abort();
        }
        #endregion
        private void button_Read_Click(object sender, EventArgs e)
        {
            // Both buttons are disabled first so that a second click cannot start another worker
            // that would overwrite thread1 and protocol.
            button_Read.Enabled = false;
            button_Write.Enabled = false;
            if (GeneralFunction.SearchPort())
            {
                thread1 = new System.Threading.Thread(new System.Threading.ThreadStart(ReadTimeThread));
                thread1.Start();
            }
            else
            {
                // No worker was started, so the buttons are re-enabled here rather than by a
                // result handler.
                MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.ErrorConnection]);
                button_Read.Enabled = true;
                button_Write.Enabled = true;
            }
        }

        private void button_Write_Click(object sender, EventArgs e)
        {
            button_Read.Enabled = false;
            button_Write.Enabled = false;
            if (GeneralFunction.SearchPort())
            {
                thread1 = new System.Threading.Thread(new System.Threading.ThreadStart(WriteTimeThread));
                thread1.Start();
            }
            else
            {
                MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.ErrorConnection]);
                button_Read.Enabled = true;
                button_Write.Enabled = true;
            }
        }

        private void FormTimeSet_FormClosing(object sender, FormClosingEventArgs e)
        {
            // thread1 stays null until a button has started a worker.
            if (thread1 != null)
            {
                thread1.Abort();
            }
            this.Dispose();
        }
    }
}
