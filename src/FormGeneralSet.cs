using System.Windows.Forms;

namespace WelnoTix
{
    public partial class FormGeneralSet : Form
    {
        private DataApplicationInfo dataApp;

        public FormGeneralSet(DataApplicationInfo data)
        {
            dataApp = data;
        }
    }
}
