using System.Windows.Forms;

namespace WelnoTix
{
    public partial class FormAlgorithmList : Form
    {
        private DataApplicationInfo dataApp;

        public FormAlgorithmList(DataApplicationInfo data)
        {
            dataApp = data;
        }
    }
}
