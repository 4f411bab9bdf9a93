using System.Windows.Forms;

namespace WelnoTix
{
    public partial class FormDigitalRxGrpCall : Form
    {
        private DataApplicationInfo dataApp;

        public FormDigitalRxGrpCall(DataApplicationInfo data)
        {
            dataApp = data;
        }
    }
}
