using System;
using System.Windows.Forms;

namespace WelnoTix
{
    /// <summary>
    /// Asks for the radio's programming password (up to 8 ASCII characters) when the radio refuses
    /// the one sent. PassWord holds the password sent to the radio; PwdWritedFlg is set by Protocol
    /// once a password has been entered here, so that a refused one then ends the transfer, and
    /// cleared by each new Protocol, so that the next transfer asks again.
    /// </summary>
    public partial class FormPassWord : Form
    {
        public static string PassWord = "";
        public static bool PwdWritedFlg = false;

        public FormPassWord()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Protocol opens the dialog from its worker thread: it is shown on the thread that runs
        /// the open windows' message loop.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            Form[] forms = new Form[Application.OpenForms.Count];
            ((System.Collections.ICollection)Application.OpenForms).CopyTo(forms, 0);
            foreach (Form owner in forms)
            {
                if (owner.InvokeRequired)
                {
                    return (DialogResult)owner.Invoke(new Func<DialogResult>(() => base.ShowDialog(owner)));
                }
            }
            return base.ShowDialog();
        }

        private void textBox_PassWord_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = e.KeyChar >= 0x7F;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            PassWord = textBox_PassWord.Text;
        }
    }
}
