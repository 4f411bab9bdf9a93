using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace WelnoTix
{
    /// <summary>
    /// Text message list. Edits go to buffered copies and are written back when the window is
    /// closed, as in FormDigitalContact.
    /// </summary>
    public partial class FormMessageInfo : Form
    {
        /// <summary>
        /// A message record holds 288 bytes of UTF-16 text.
        /// </summary>
        private const int MAX_MESSAGE_CHARS = 144;

        private DataApplicationInfo dataApp;
        private List<MessageInfoData> bufList = null;      //缓冲短信
        private byte[] bufMsgIdx = null;                    //一键功能的短信索引

        public FormMessageInfo(DataApplicationInfo data)
        {
            dataApp = data;
            InitializeComponent();
            FormInit();
            RefreshButtonState();
        }

        private void FormInit()
        {
            bufList = new List<MessageInfoData>();
            for (int i = 0; i < dataApp.MessageInfoList.Count; i++)
            {
                bufList.Add(new MessageInfoData());
                GeneralFunction.TypePropertyCopy(dataApp.MessageInfoList[i], bufList[i]);
            }
            bufMsgIdx = new byte[dataApp.FunctionKeyInfo.OneKeyFunckeyList.Length];
            for (int i = 0; i < bufMsgIdx.Length; i++)
            {
                bufMsgIdx[i] = dataApp.FunctionKeyInfo.OneKeyFunckeyList[i].MsgIdx;
            }
            for (int i = 0; i < bufList.Count; i++)
            {
                AddRow(i);
            }
        }

        private void AddRow(int idx)
        {
            dataGridView_Message.Rows.Add(idx + 1, bufList[idx].MessageInfo);
        }

        /// <summary>
        /// A key points at a message when it makes a digital call (CallMode 1) of the message type
        /// (CallType 1); its MsgIdx is then a 0-based index into the message list.
        /// </summary>
        private bool KeyPointsAtMessage(int key)
        {
            OneKeyFunckeyInfoData okf = dataApp.FunctionKeyInfo.OneKeyFunckeyList[key];
            return okf.CallMode == 1 && okf.CallType == 1;
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            if (bufList.Count < DataApplicationInfo.MAX_MESSAGE_LIST_CNT)
            {
                MessageInfoData msg = new MessageInfoData();
                msg.MessageInfo = "Message" + (bufList.Count + 1);
                msg.MessageLen = Encoding.Unicode.GetByteCount(msg.MessageInfo);
                bufList.Add(msg);
                AddRow(bufList.Count - 1);
            }
            RefreshButtonState();
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            if (bufList.Count > 0 && dataGridView_Message.CurrentRow != null)
            {
                int idx = dataGridView_Message.CurrentRow.Index;
                bufList.RemoveAt(idx);
                dataGridView_Message.Rows.RemoveAt(idx);
                for (int i = idx; i < dataGridView_Message.Rows.Count; i++)
                {
                    dataGridView_Message.Rows[i].Cells[0].Value = i + 1;
                }
                // Keys on the deleted message move to the first one, keys on later messages
                // follow them down.
                for (int i = 0; i < bufMsgIdx.Length; i++)
                {
                    if (KeyPointsAtMessage(i))
                    {
                        if (bufMsgIdx[i] == idx)
                        {
                            bufMsgIdx[i] = 0;
                        }
                        else if (bufMsgIdx[i] > idx)
                        {
                            bufMsgIdx[i]--;
                        }
                    }
                }
            }
            RefreshButtonState();
        }

        private void RefreshButtonState()
        {
            button_Add.Enabled = bufList.Count < DataApplicationInfo.MAX_MESSAGE_LIST_CNT;
            button_Delete.Enabled = bufList.Count > 0;
        }

        /// <summary>
        /// An empty text is refused, since an empty record is skipped when the list is read back,
        /// and so is one that does not fit in its record; the cell then shows the stored text
        /// again.
        /// </summary>
        private void dataGridView_Message_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 1 || e.RowIndex < 0 || e.RowIndex >= bufList.Count)
            {
                return;
            }
            DataGridViewCell cell = dataGridView_Message.Rows[e.RowIndex].Cells[1];
            string text = cell.Value == null ? "" : cell.Value.ToString();
            if (text.Length == 0 || text.Length > MAX_MESSAGE_CHARS)
            {
                cell.Value = bufList[e.RowIndex].MessageInfo;
                return;
            }
            bufList[e.RowIndex].MessageInfo = text;
            bufList[e.RowIndex].MessageLen = Encoding.Unicode.GetByteCount(text);
        }

        private void FormDataSave()
        {
            dataApp.MessageInfoList = new List<MessageInfoData>(bufList);
            for (int i = 0; i < bufMsgIdx.Length; i++)
            {
                dataApp.FunctionKeyInfo.OneKeyFunckeyList[i].MsgIdx = bufMsgIdx[i];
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
                // A cell still being edited is committed first, so its text is kept.
                dataGridView_Message.EndEdit();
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
