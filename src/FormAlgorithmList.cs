using System;
using System.Windows.Forms;

namespace WelnoTix
{
    /// <summary>
    /// Encryption key lists: one tab per algorithm, 16 key slots each. A key is hex digits only,
    /// at most as many as the algorithm's packed field holds, and its Length is its digit count
    /// (0 = empty slot). Edits go to buffers and are written back when the window is closed, as
    /// in FormDigitalContact.
    /// </summary>
    public partial class FormAlgorithmList : Form
    {
        private static readonly string[] AlgorithmNames = { "ARC4", "DES", "AES128", "AES256" };
        private static readonly int[] MaxDigits = { 10, 14, 32, 64 };

        private DataApplicationInfo dataApp;
        private string[][] bufId;                   //缓冲密钥
        private byte[][] bufLength;                 //缓冲密钥长度
        private DataGridView[] grids;

        public FormAlgorithmList(DataApplicationInfo data)
        {
            dataApp = data;
            InitializeComponent();
            FormInit();
        }

        private AlgorithmInfoData[][] DataLists()
        {
            return new AlgorithmInfoData[][] { dataApp.ARCAlgorithmList, dataApp.DESAlgorithmList,
                                               dataApp.AES128AlgorithmList, dataApp.AES256AlgorithmList };
        }

        private void FormInit()
        {
            AlgorithmInfoData[][] lists = DataLists();
            bufId = new string[lists.Length][];
            bufLength = new byte[lists.Length][];
            grids = new DataGridView[lists.Length];
            for (int a = 0; a < lists.Length; a++)
            {
                bufId[a] = new string[lists[a].Length];
                bufLength[a] = new byte[lists[a].Length];
                for (int i = 0; i < lists[a].Length; i++)
                {
                    bufId[a][i] = lists[a][i].Id;
                    bufLength[a][i] = lists[a][i].Length;
                }
                TabPage page = new TabPage(AlgorithmNames[a]);
                grids[a] = NewKeyGrid(a);
                page.Controls.Add(grids[a]);
                tabControl_Algorithm.TabPages.Add(page);
            }
        }

        private DataGridView NewKeyGrid(int a)
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.RowHeadersVisible = false;
            grid.MultiSelect = false;
            grid.EditMode = DataGridViewEditMode.EditOnEnter;

            DataGridViewTextBoxColumn colNo = new DataGridViewTextBoxColumn();
            colNo.HeaderText = Form1.LanguageFlg == 0 ? "序号" : "No.";
            colNo.Width = 50;
            colNo.ReadOnly = true;
            colNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            DataGridViewTextBoxColumn colKey = new DataGridViewTextBoxColumn();
            colKey.HeaderText = (Form1.LanguageFlg == 0 ? "密钥 (十六进制, 最多" + MaxDigits[a] + "位)"
                                                         : "Key (hex, up to " + MaxDigits[a] + " digits)");
            colKey.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colKey.MaxInputLength = MaxDigits[a];
            colKey.SortMode = DataGridViewColumnSortMode.NotSortable;
            grid.Columns.Add(colNo);
            grid.Columns.Add(colKey);

            for (int i = 0; i < bufId[a].Length; i++)
            {
                grid.Rows.Add(i + 1, KeyText(a, i));
            }
            grid.Tag = a;
            grid.CellValueChanged += new DataGridViewCellEventHandler(grid_CellValueChanged);
            return grid;
        }

        /// <summary>
        /// The key as the grid shows it: empty for an empty slot, "∅" for a key read back from the
        /// radio, which must be typed again before Save and Write accept the list.
        /// </summary>
        private string KeyText(int a, int i)
        {
            return bufLength[a][i] > 0 ? bufId[a][i] : "";
        }

        private static bool IsHexKey(string text, int maxDigits)
        {
            if (text.Length > maxDigits)
            {
                return false;
            }
            foreach (char c in text)
            {
                if (!((c >= '0' && c <= '9') || (c >= 'A' && c <= 'F')))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A typed key is kept in upper case when it is hex and fits; an empty one empties the
        /// slot. Anything else is refused and the cell shows the stored key again.
        /// </summary>
        private void grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 1 || e.RowIndex < 0)
            {
                return;
            }
            DataGridView grid = (DataGridView)sender;
            int a = (int)grid.Tag;
            int i = e.RowIndex;
            DataGridViewCell cell = grid.Rows[i].Cells[1];
            string text = cell.Value == null ? "" : cell.Value.ToString().ToUpperInvariant();
            string shown = KeyText(a, i);
            if (text != shown && IsHexKey(text, MaxDigits[a]))
            {
                bufId[a][i] = text;
                bufLength[a][i] = (byte)text.Length;
                shown = text;
            }
            if (!shown.Equals(cell.Value))
            {
                cell.Value = shown;
            }
        }

        /// <summary>
        /// KeyPreview is on, so keys typed into a key cell come here first; only hex digits and
        /// backspace pass.
        /// </summary>
        private void FormAlgorithmList_KeyPress(object sender, KeyPressEventArgs e)
        {
            DataGridView grid = grids[tabControl_Algorithm.SelectedIndex];
            if (grid.CurrentCell != null && grid.CurrentCell.ColumnIndex == 1)
            {
                char c = char.ToUpperInvariant(e.KeyChar);
                if (!((c >= '0' && c <= '9') || (c >= 'A' && c <= 'F')) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        private void FormDataSave()
        {
            AlgorithmInfoData[][] lists = DataLists();
            for (int a = 0; a < lists.Length; a++)
            {
                for (int i = 0; i < lists[a].Length; i++)
                {
                    lists[a][i].Id = bufId[a][i];
                    lists[a][i].Length = bufLength[a][i];
                }
            }
        }

        //---------------------------------------------------------------
        //功能说明：采用系统外关闭时 强制保存
        //------------------------------------------------------------------
        protected override void WndProc(ref Message message)
        {
            const int WM_SYSCOMMAND = 0x0112;
            const int SC_CLOSE = 0xF060;
            if (message.Msg == WM_SYSCOMMAND && ((int)message.WParam & 0xFFF0) == SC_CLOSE)
            {
                // A cell still being edited is committed first, so its key is kept.
                grids[tabControl_Algorithm.SelectedIndex].EndEdit();
                FormDataSave();
                Close();
            }
            else
            {
                base.WndProc(ref message);
            }
        }
    }
}
