using System.Windows.Forms;

namespace WelnoTix
{
    public partial class FormPassWord : Form
    {
        public static string PassWord = "";
        public static bool PwdWritedFlg = false;

        public FormPassWord()
        {
        }
    }
}
