using System.Windows.Forms;

namespace WelnoTix
{
    public partial class FormMessageInfo : Form
    {
        private DataApplicationInfo dataApp;

        public FormMessageInfo(DataApplicationInfo data)
        {
            dataApp = data;
        }
    }
}
