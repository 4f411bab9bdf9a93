/*
 * Lets the user edit the radio's scan lists through a grid of lists and a detail panel. FormInit
 * copies the lists and every channel's scan-list index into buffers and fills the member checklist
 * and TX combo, recording in memberChIdx and txChIdx which channel each item stands for. Picking a
 * row calls ShowList, and member or priority changes call RefreshPriority to rebuild the priority
 * combos. The loading flag is raised whenever controls are filled from code, so that their change
 * handlers do not write back. A title-bar close hands the buffers to dataApp.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WelnoTix
{
    /// <summary>
    /// Scan lists: up to 250 lists, each with up to 31 member channels (analog or digital), two
    /// priority channels, a designated TX channel and two times. Edits go to copies and reach
    /// dataApp when the window closes.
    /// </summary>
    public partial class FormScanList : Form
    {
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_CLOSE = 0xF060;

        private DataApplicationInfo dataApp;
        private List<ScanInfoData> bufList;
        /// <summary>
        /// Copy of every channel's ScanListIdx (0 = none, n = list n - 1), renumbered on delete.
        /// </summary>
        private int[] bufChScanIdx;
        /// <summary>
        /// Channel index of each item of the member list and of the TX channel combo past its
        /// first two items.
        /// </summary>
        private List<int> memberChIdx = new List<int>();
        private List<int> txChIdx = new List<int>();
        /// <summary>
        /// True while controls are set from code; every change handler returns at once while it is
        /// set.
        /// </summary>
        private bool loading;

        private string[] headItems;
        /// <summary>
        /// These two items always hold combo indices 0 and 1, matching stored values 0 and 1;
        /// channel items follow from index 2. LanguageFlg 0 picks the first set.
        /// </summary>
        private string[] headItems_ch = { "无", "选定的" };
        private string[] headItems_en = { "None", "Selected" };

        public FormScanList(DataApplicationInfo data)
        {
            dataApp = data;
            InitializeComponent();
            headItems = Form1.LanguageFlg == 0 ? headItems_ch : headItems_en;
            FormInit();
        }

        private void FormInit()
        {
            bufList = new List<ScanInfoData>();
            foreach (ScanInfoData src in dataApp.ScanList)
            {
                ScanInfoData s = new ScanInfoData();
                GeneralFunction.TypePropertyCopy(src, s);
                // Only analog and digital channels may be members; the save drops the others.
                s.ChInfo = new List<int>();
                foreach (int ch in src.ChInfo)
                {
                    // The bound check also drops member indices that lie past the channel table.
                    if (ch < dataApp.ChList.Length && IsMemberType(dataApp.ChList[ch].ChType))
                        s.ChInfo.Add(ch);
                }
                bufList.Add(s);
            }
            bufChScanIdx = new int[dataApp.ChList.Length];
            for (int i = 0; i < bufChScanIdx.Length; i++)
                bufChScanIdx[i] = dataApp.ChList[i].ScanListIdx;

            txChIdx.Clear();
            comboBox_TxDesignatedCh.Items.AddRange(headItems);
            for (int i = 0; i < dataApp.ChList.Length; i++)
            {
                if (IsMemberType(dataApp.ChList[i].ChType))
                {
                    memberChIdx.Add(i);
                    checkedListBox_Channel.Items.Add(ChName(i));
                }
                if (dataApp.ChList[i].ChType != CHANNELTYPE.CH_NONE)
                {
                    txChIdx.Add(i);
                    comboBox_TxDesignatedCh.Items.Add(ChName(i));
                }
            }

            // Adding the rows, and under Mono making the grid's window, selects row 1: the
            // last-selected row is read first and selected again when the window is made.
            int cur = ScanInfoData.CurrentIdx < bufList.Count ? ScanInfoData.CurrentIdx : 0;
            // Adds empty rows in one call; their number and alias cells are filled below.
            dataGridView_ScanList.Rows.Add(bufList.Count);
            for (int i = 0; i < bufList.Count; i++)
            {
                dataGridView_ScanList.Rows[i].Cells[0].Value = i + 1;
                dataGridView_ScanList.Rows[i].Cells[1].Value = bufList[i].ScanListAlias;
            }
            // The current cell is set before ShowList so that the grid and the panel show the same
            // list.
            dataGridView_ScanList.CurrentCell = dataGridView_ScanList.Rows[cur].Cells[1];
            ShowList(cur);
            Load += (sender, e) => dataGridView_ScanList.CurrentCell = dataGridView_ScanList.Rows[cur].Cells[1];
            RefreshButtonState();
        }

        private static bool IsMemberType(byte chType)
        {
            return chType == CHANNELTYPE.CH_ANALOG || chType == CHANNELTYPE.CH_DIGITAL;
        }

        private string ChName(int ch)
        {
            return (ch + 1).ToString() + ": " + dataApp.ChList[ch].ChAlias;
        }

        /// <summary>
        /// Shows list idx in the member list, combos and spinners.
        /// </summary>
        private void ShowList(int idx)
        {
            // The static CurrentIdx is the only way the handlers know which list is being edited,
            // and FormInit reads it back the next time the window opens.
            ScanInfoData.CurrentIdx = idx;
            ScanInfoData s = bufList[idx];
            loading = true;
            for (int i = 0; i < memberChIdx.Count; i++)
                checkedListBox_Channel.SetItemChecked(i, s.ChInfo.Contains(memberChIdx[i]));
            numericUpDown_SignalingHoldTime.Value = s.SignalingHoldTime;
            numericUpDown_PrioritySampleTime.Value = s.PrioritySampleTime;
            // Stored values from 2 up name channel value - 2. A channel missing from txChIdx gives
            // IndexOf -1, so t becomes 1; e.g. a stored 7 whose channel 5 is now CH_NONE gives t =
            // 1, which the check below tells apart from a real 'Selected'.
            int t = s.TxDesignatedChannel < 2 ? s.TxDesignatedChannel : txChIdx.IndexOf(s.TxDesignatedChannel - 2) + 2;
            if (t == 1 && s.TxDesignatedChannel != 1)
            {
                // The channel has become empty: 'None', as FormChInfo does.
                t = 0;
                s.TxDesignatedChannel = 0;
            }
            comboBox_TxDesignatedCh.SelectedIndex = t;
            loading = false;
            RefreshPriority();
        }

        /// <summary>
        /// Rebuilds both priority combos from the current members. A priority channel that is no
        /// longer a member becomes 'None', and Priority 2 follows Priority 1 to 'None'.
        /// </summary>
        private void RefreshPriority()
        {
            ScanInfoData s = bufList[ScanInfoData.CurrentIdx];
            loading = true;
            comboBox_PriorityCh1.Items.Clear();
            comboBox_PriorityCh2.Items.Clear();
            comboBox_PriorityCh1.Items.AddRange(headItems);
            comboBox_PriorityCh2.Items.AddRange(headItems);
            foreach (int ch in s.ChInfo)
            {
                comboBox_PriorityCh1.Items.Add(ChName(ch));
                comboBox_PriorityCh2.Items.Add(ChName(ch));
            }
            if (s.PriorityCh1 > 1 && !s.ChInfo.Contains(s.PriorityCh1 - 2))
                s.PriorityCh1 = 0;
            if (s.PriorityCh1 == 0 || (s.PriorityCh2 > 1 && !s.ChInfo.Contains(s.PriorityCh2 - 2)))
                s.PriorityCh2 = 0;
            // Combo index is the member's position in ChInfo plus 2; with ChInfo {4, 9} and
            // PriorityCh1 = 11 (channel 9), the index is 1 + 2 = 3. The resets above ensure
            // IndexOf finds the channel here.
            comboBox_PriorityCh1.SelectedIndex = s.PriorityCh1 < 2 ? s.PriorityCh1 : s.ChInfo.IndexOf(s.PriorityCh1 - 2) + 2;
            comboBox_PriorityCh2.SelectedIndex = s.PriorityCh2 < 2 ? s.PriorityCh2 : s.ChInfo.IndexOf(s.PriorityCh2 - 2) + 2;
            // Priority 2 can only be chosen once Priority 1 is not 'None'.
            comboBox_PriorityCh2.Enabled = s.PriorityCh1 != 0;
            loading = false;
        }

        private void RefreshButtonState()
        {
            button_ListAdd.Enabled = bufList.Count < DataApplicationInfo.MAX_SCAN_LIST_CNT;
            // One list always stays: the save cannot pack an empty table.
            button_ListDelete.Enabled = bufList.Count > 1;
        }

        private void button_ListAdd_Click(object sender, EventArgs e)
        {
            if (bufList.Count >= DataApplicationInfo.MAX_SCAN_LIST_CNT)
                return;
            ScanInfoData s = new ScanInfoData();
            // Takes the first unused name: with ScanList1 and ScanList3 present, the new list is
            // ScanList2.
            for (int n = 1; ; n++)
            {
                s.ScanListAlias = "ScanList" + n.ToString();
                if (bufList.Find(x => x.ScanListAlias == s.ScanListAlias) == null)
                    break;
            }
            bufList.Add(s);
            int idx = bufList.Count - 1;
            dataGridView_ScanList.Rows.Add(idx + 1, s.ScanListAlias);
            // Selecting the new row also moves the panel to it through ShowList below.
            dataGridView_ScanList.CurrentCell = dataGridView_ScanList.Rows[idx].Cells[1];
            ShowList(idx);
            RefreshButtonState();
        }

        private void button_ListDelete_Click(object sender, EventArgs e)
        {
            if (bufList.Count <= 1)
                return;
            int idx = dataGridView_ScanList.CurrentRow.Index;
            bufList.RemoveAt(idx);
            // Channels on the deleted list lose it; those on a later list follow it down.
            for (int i = 0; i < bufChScanIdx.Length; i++)
            {
                // bufChScanIdx counts lists from 1, hence idx + 1; deleting idx 2 turns a
                // channel's 3 into 0 and its 5 into 4.
                if (bufChScanIdx[i] == idx + 1)
                    bufChScanIdx[i] = 0;
                else if (bufChScanIdx[i] > idx + 1)
                    bufChScanIdx[i]--;
            }
            // Removing the row moves the current cell; the flag stops CurrentCellChanged from
            // showing a list before the numbers and selection are set below.
            loading = true;
            dataGridView_ScanList.Rows.RemoveAt(idx);
            loading = false;
            for (int i = idx; i < dataGridView_ScanList.Rows.Count; i++)
                dataGridView_ScanList.Rows[i].Cells[0].Value = i + 1;
            // After deleting the last list, the new last one is selected.
            if (idx >= bufList.Count)
                idx = bufList.Count - 1;
            dataGridView_ScanList.CurrentCell = dataGridView_ScanList.Rows[idx].Cells[1];
            ShowList(idx);
            RefreshButtonState();
        }

        private void dataGridView_ScanList_CurrentCellChanged(object sender, EventArgs e)
        {
            // The index check skips grid rows that have no list behind them.
            if (!loading && dataGridView_ScanList.CurrentRow != null && dataGridView_ScanList.CurrentRow.Index < bufList.Count)
                ShowList(dataGridView_ScanList.CurrentRow.Index);
        }

        private void checkedListBox_Channel_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (loading)
                return;
            List<int> members = bufList[ScanInfoData.CurrentIdx].ChInfo;
            int ch = memberChIdx[e.Index];
            if (e.NewValue == CheckState.Checked)
            {
                // Setting NewValue back to Unchecked keeps the box unchecked once the member limit
                // is reached.
                if (members.Count >= DataApplicationInfo.MAX_SCANCH_CNT)
                {
                    e.NewValue = CheckState.Unchecked;
                    return;
                }
                // The Contains check keeps a channel from being listed twice.
                if (!members.Contains(ch))
                    members.Add(ch);
            }
            else
            {
                members.Remove(ch);
            }
            // Unchecking a channel that is a priority channel turns that priority into 'None'
            // here.
            RefreshPriority();
        }

        private void comboBox_PriorityCh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading)
                return;
            ScanInfoData s = bufList[ScanInfoData.CurrentIdx];
            ComboBox cb = (ComboBox)sender;
            // Maps the combo index back to a stored value: with ChInfo {4, 9}, index 3 gives 9 + 2
            // = 11; indices 0 and 1 are stored as they are.
            ushort v = (ushort)(cb.SelectedIndex < 2 ? cb.SelectedIndex : s.ChInfo[cb.SelectedIndex - 2] + 2);
            if (cb == comboBox_PriorityCh1)
                s.PriorityCh1 = v;
            else
                s.PriorityCh2 = v;
            // Rebuilding lets Priority 2 follow Priority 1 to 'None' and sets its enabled state.
            RefreshPriority();
        }

        private void comboBox_TxDesignatedCh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading)
                return;
            int i = comboBox_TxDesignatedCh.SelectedIndex;
            // Same mapping as the priority combos, but through txChIdx, which holds every channel
            // that is not CH_NONE.
            bufList[ScanInfoData.CurrentIdx].TxDesignatedChannel = (ushort)(i < 2 ? i : txChIdx[i - 2] + 2);
        }

        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (loading)
                return;
            // Minimum and Maximum lie one step outside the legal range (see NumericUpDownValueHandle).
            NumericUpDown n = (NumericUpDown)sender;
            // Setting Value raises this handler again, but a value already on the grid comes back
            // unchanged, so it stops there. With Minimum 0 and Increment 5, a typed 12 gives 0 +
            // Math.Round(2.4) * 5 = 10.
            n.Value = GeneralFunction.NumericUpDownValueHandle(n.Value, n.Maximum, n.Minimum, n.Increment);
            if (n == numericUpDown_SignalingHoldTime)
                bufList[ScanInfoData.CurrentIdx].SignalingHoldTime = (int)n.Value;
            else
                bufList[ScanInfoData.CurrentIdx].PrioritySampleTime = (int)n.Value;
        }

        /// <summary>
        /// Closing from the title bar writes the lists and the renumbered channel references back.
        /// </summary>
        protected override void WndProc(ref Message message)
        {
            // Masking off the low four bits of WParam is needed before comparing with SC_CLOSE.
            if (message.Msg == WM_SYSCOMMAND && ((int)message.WParam & 0xFFF0) == SC_CLOSE)
            {
                dataGridView_ScanList.EndEdit();
                foreach (ScanInfoData s in bufList)
                    s.ChCnt = (byte)s.ChInfo.Count;
                // bufList itself becomes dataApp.ScanList, not a copy of it.
                dataApp.ScanList = bufList;
                for (int i = 0; i < bufChScanIdx.Length; i++)
                    dataApp.ChList[i].ScanListIdx = (byte)bufChScanIdx[i];
                Close();
            }
            else
            {
                base.WndProc(ref message);
            }
        }
    }
}
