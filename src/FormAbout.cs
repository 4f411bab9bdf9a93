using System.Windows.Forms;

namespace WelnoTix
{
    /// <summary>
    /// Shows the program's name and version.
    /// </summary>
    public partial class FormAbout : Form
    {
        /// <summary>
        /// Also packed as the software version into an 8-byte ASCII field of every saved file and
        /// write, so it stays at most 8 ASCII characters.
        /// </summary>
        public const string CPSVer = "V1.0.0";

        public FormAbout()
        {
            InitializeComponent();
            label_Version.Text += CPSVer;
        }
    }
}
