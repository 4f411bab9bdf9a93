using System.Windows.Forms;

namespace WelnoTix
{
    public partial class FormScanList : Form
    {
        private DataApplicationInfo dataApp;

        public FormScanList(DataApplicationInfo data)
        {
            dataApp = data;
        }
    }
}
