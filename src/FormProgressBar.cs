using System.Windows.Forms;

namespace WelnoTix
{
    public partial class FormProgressBar : Form
    {
        public static PROGRAM_RESULT Result = PROGRAM_RESULT.FAILURE;
        private DataApplicationInfo dataApp;
        private PROGRAMTYPE programType;

        public FormProgressBar(DataApplicationInfo data, PROGRAMTYPE type)
        {
            dataApp = data;
            programType = type;
        }
    }
}
