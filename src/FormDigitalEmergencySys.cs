using System.Windows.Forms;

namespace WelnoTix
{
    public partial class FormDigitalEmergencySys : Form
    {
        private DataApplicationInfo dataApp;

        public FormDigitalEmergencySys(DataApplicationInfo data)
        {
            dataApp = data;
        }
    }
}
