using System.Windows.Forms;

namespace WelnoTix
{
    public partial class FormAbout : Form
    {
        public const string CPSVer = "V1.0.0";

        public FormAbout()
        {
        }
    }
}
