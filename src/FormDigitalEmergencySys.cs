/*
 * Edits the shared digital emergency settings and a list of emergency systems, each with alarm,
 * retry, hot-mic and revert-channel settings. FormInit copies everything from dataApp into buffers
 * and fills the controls. Control events write back into the buffers only: Base_ValueChanged for
 * the shared settings, and System_ValueChanged for the system in the selected grid row. Deleting a
 * system renumbers the channels' references to later systems. WndProc copies the buffers back into
 * dataApp when the window is closed from the title bar.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WelnoTix
{
    /// <summary>
    /// Digital emergency systems: the settings they share and the list of systems (1 to 32).
    /// Edits go to copies and reach dataApp when the window closes.
    /// </summary>
    public partial class FormDigitalEmergencySys : Form
    {
        /// <summary>
        /// The command in WParam is masked with 0xFFF0 before it is compared with this, because the
        /// system uses the low four bits itself.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_CLOSE = 0xF060;
        /// <summary>
        /// The name field of a system holds 8 ASCII bytes.
        /// </summary>
        private const int NAME_LEN = 8;

        private DataApplicationInfo dataApp;
        private DigitalEmergencySysBaseInfoData bufBase;
        private List<DigitalEmergencySysInfoData> bufList;
        /// <summary>
        /// Copy of every channel's EmergencySys (0 = none, n = system n - 1), renumbered on delete.
        /// </summary>
        private int[] bufChEmergencySys;
        /// <summary>
        /// Channel index of each item of the revert channel combo past its first two items.
        /// </summary>
        private List<int> revertChIdx = new List<int>();
        /// <summary>
        /// True while code sets controls itself, so the change handlers do not copy half-loaded
        /// control values into the buffers.
        /// </summary>
        private bool loading;

        /// <summary>
        /// Index 0 and 1 here match RevertCh values 0 and 1; channels follow from index 2.
        /// </summary>
        private string[] headItems_ch = { "无", "选定的" };
        private string[] headItems_en = { "None", "Selected" };
        /// <summary>
        /// The item index is the stored byte value for AlarmType and AlarmMode.
        /// </summary>
        private string[] alarmTypeItems_ch = { "禁用", "常规", "静默", "静默带语音", "常规带语音" };
        private string[] alarmTypeItems_en = { "Disabled", "Regular", "Silent", "Silent with Voice", "Regular with Voice" };
        private string[] alarmModeItems_ch = { "紧急报警", "紧急报警和呼叫", "紧急报警后跟语音" };
        private string[] alarmModeItems_en = { "Emergency Alarm", "Alarm with Call", "Alarm with Voice to Follow" };

        public FormDigitalEmergencySys(DataApplicationInfo data)
        {
            dataApp = data;
            InitializeComponent();
            bool ch = Form1.LanguageFlg == 0;
            comboBox_RevertCh.Items.AddRange(ch ? headItems_ch : headItems_en);
            comboBox_AlarmType.Items.AddRange(ch ? alarmTypeItems_ch : alarmTypeItems_en);
            comboBox_AlarmMode.Items.AddRange(ch ? alarmModeItems_ch : alarmModeItems_en);
            FormInit();
        }

        private void FormInit()
        {
            DigitalEmergencySysBaseInfoData src = dataApp.DigitalEmergencySysBaseInfo;
            bufBase = new DigitalEmergencySysBaseInfoData();
            // The shared settings are copied first, and the system list is then replaced by copies
            // of each system, so grid edits leave dataApp untouched until close.
            GeneralFunction.TypePropertyCopy(src, bufBase);
            bufList = new List<DigitalEmergencySysInfoData>();
            foreach (DigitalEmergencySysInfoData s in src.EmergencySysList)
            {
                DigitalEmergencySysInfoData b = new DigitalEmergencySysInfoData();
                GeneralFunction.TypePropertyCopy(s, b);
                bufList.Add(b);
            }
            bufBase.EmergencySysList = bufList;
            bufChEmergencySys = new int[dataApp.ChList.Length];
            for (int i = 0; i < bufChEmergencySys.Length; i++)
                bufChEmergencySys[i] = dataApp.ChList[i].EmergencySys;

            // A revert channel is a digital or mixed channel whose contact is a group call, the
            // rule FormChInfo and FormDigitalContact enforce.
            for (int i = 0; i < dataApp.ChList.Length; i++)
            {
                CHOptionInfoData c = dataApp.ChList[i];
                if ((c.ChType == CHANNELTYPE.CH_MIXED || c.ChType == CHANNELTYPE.CH_DIGITAL) &&
                    c.ContactIdx > 0 && c.ContactIdx <= dataApp.ContactsList.Count &&
                    dataApp.ContactsList[c.ContactIdx - 1].Type == (byte)ContactType.GroupCall)
                {
                    revertChIdx.Add(i);
                    comboBox_RevertCh.Items.Add((i + 1).ToString() + ": " + c.ChAlias);
                }
            }

            loading = true;
            numericUpDown_RemoteMonitorDuration.Value = bufBase.RemoteMonitorDuration;
            numericUpDown_TxSyncWakeupTOT.Value = bufBase.TxSyncWakeupTOT;
            // Setting Value above the Maximum of 6 would throw, so a larger stored value shows as
            // 6. bufBase keeps the larger value until any shared control changes, and then it
            // becomes 6.
            numericUpDown_TxWakeupMsgLimit.Value = Math.Min(bufBase.TxWakeupMsgLimit, numericUpDown_TxWakeupMsgLimit.Maximum);
            checkBox_RadioDisableDecode.Checked = bufBase.RadioDisableDecode != 0;
            checkBox_RemoteMonitorDecode.Checked = bufBase.RemoteMonitorDecode != 0;
            checkBox_EmergencyRemoteMonitorDecode.Checked = bufBase.EmergencyRemoteMonitorDecede != 0;
            loading = false;

            // Adding the rows, and under Mono making the grid's window, selects row 1: the
            // last-selected row is read first and selected again when the window is made.
            int cur = DigitalEmergencySysBaseInfoData.CurrentIdx < bufList.Count ? DigitalEmergencySysBaseInfoData.CurrentIdx : 0;
            dataGridView_SysList.Rows.Add(bufList.Count);
            for (int i = 0; i < bufList.Count; i++)
            {
                dataGridView_SysList.Rows[i].Cells[0].Value = i + 1;
                dataGridView_SysList.Rows[i].Cells[1].Value = bufList[i].SystemName;
            }
            dataGridView_SysList.CurrentCell = dataGridView_SysList.Rows[cur].Cells[1];
            ShowSystem(cur);
            Load += (sender, e) => dataGridView_SysList.CurrentCell = dataGridView_SysList.Rows[cur].Cells[1];
            RefreshButtonState();
        }

        private void ShowSystem(int idx)
        {
            // CurrentIdx is static, so it outlives this window and selects the same system next
            // time; System_ValueChanged also reads it to find its target.
            DigitalEmergencySysBaseInfoData.CurrentIdx = idx;
            DigitalEmergencySysInfoData s = bufList[idx];
            // Without this, the first combo set here would fire System_ValueChanged and write the
            // previous system's other control values into s.
            loading = true;
            comboBox_AlarmType.SelectedIndex = s.AlarmType;
            comboBox_AlarmMode.SelectedIndex = s.AlarmMode;
            numericUpDown_ImpoliteRetries.Value = s.ImpoliteRetries;
            numericUpDown_PoliteRetries.Value = s.PoliteRetries;
            numericUpDown_HotMicDuration.Value = s.HotMicDuration;
            // RevertCh 0 and 1 map straight to the two head items; n from 2 is channel n - 2.
            // Example: RevertCh 5 is channel index 3, and if that is the second qualifying
            // channel, IndexOf gives 1 and r is 3. A channel no longer listed gives -1 + 2 = 1.
            int r = s.RevertCh < 2 ? s.RevertCh : revertChIdx.IndexOf(s.RevertCh - 2) + 2;
            if (r == 1 && s.RevertCh != 1)
            {
                // The channel no longer qualifies: 'None', as FormChInfo does.
                r = 0;
                // loading blocks System_ValueChanged, so the reset is written into the buffer
                // here.
                s.RevertCh = 0;
            }
            comboBox_RevertCh.SelectedIndex = r;
            loading = false;
        }

        private void RefreshButtonState()
        {
            // Delete needs two systems, so the list never drops below one.
            button_ListAdd.Enabled = bufList.Count < DataApplicationInfo.MAX_DIGITALEMERGENCYLIST_LIST_CNT;
            button_ListDelete.Enabled = bufList.Count > 1;
        }

        private void button_ListAdd_Click(object sender, EventArgs e)
        {
            if (bufList.Count >= DataApplicationInfo.MAX_DIGITALEMERGENCYLIST_LIST_CNT)
                return;
            DigitalEmergencySysInfoData s = new DigitalEmergencySysInfoData();
            // Takes the first unused numbered name: with System01 and System03 present, the new
            // one is System02.
            for (int n = 1; ; n++)
            {
                s.SystemName = "System" + n.ToString("D2");
                if (bufList.Find(x => x.SystemName == s.SystemName) == null)
                    break;
            }
            // The buffer grows before the row, so the row index check in CurrentCellChanged passes
            // when the new row becomes current.
            bufList.Add(s);
            int idx = bufList.Count - 1;
            dataGridView_SysList.Rows.Add(idx + 1, s.SystemName);
            dataGridView_SysList.CurrentCell = dataGridView_SysList.Rows[idx].Cells[1];
            ShowSystem(idx);
            RefreshButtonState();
        }

        private void button_ListDelete_Click(object sender, EventArgs e)
        {
            if (bufList.Count <= 1)
                return;
            int idx = dataGridView_SysList.CurrentRow.Index;
            bufList.RemoveAt(idx);
            // Channels on the deleted system lose it; those on a later system follow it down.
            for (int i = 0; i < bufChEmergencySys.Length; i++)
            {
                // EmergencySys n points at list index n - 1, so the deleted one is idx + 1.
                // Deleting idx 1: references of 2 become 0, 3 becomes 2, and 1 stays.
                if (bufChEmergencySys[i] == idx + 1)
                    bufChEmergencySys[i] = 0;
                else if (bufChEmergencySys[i] > idx + 1)
                    bufChEmergencySys[i]--;
            }
            // While the row goes, the buffer already holds one system fewer than the grid, so row
            // selection changes are not shown here.
            loading = true;
            dataGridView_SysList.Rows.RemoveAt(idx);
            loading = false;
            // Rows from idx on moved up one place, so their numbers are rewritten.
            for (int i = idx; i < dataGridView_SysList.Rows.Count; i++)
                dataGridView_SysList.Rows[i].Cells[0].Value = i + 1;
            // When the last row is deleted, the new last row is selected.
            if (idx >= bufList.Count)
                idx = bufList.Count - 1;
            dataGridView_SysList.CurrentCell = dataGridView_SysList.Rows[idx].Cells[1];
            ShowSystem(idx);
            RefreshButtonState();
        }

        private void dataGridView_SysList_CurrentCellChanged(object sender, EventArgs e)
        {
            // The index check skips rows the buffer does not have yet, or has just lost.
            if (!loading && dataGridView_SysList.CurrentRow != null && dataGridView_SysList.CurrentRow.Index < bufList.Count)
                ShowSystem(dataGridView_SysList.CurrentRow.Index);
        }

        /// <summary>
        /// A name is 1 to 8 printable ASCII characters and unique; anything else restores the old
        /// one.
        /// </summary>
        private void dataGridView_SysList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = dataGridView_SysList.Rows[e.RowIndex].Cells[e.ColumnIndex];
            string name = cell.Value == null ? "" : cell.Value.ToString().Trim();
            // ascii starts as the length check and is then ANDed with a range test on each
            // character: "Site A" passes, and any non-ASCII character fails.
            bool ascii = name.Length <= NAME_LEN;
            foreach (char c in name)
                ascii &= c >= 0x20 && c < 0x7F;
            // An unchanged name is caught here, before the duplicate search, which would otherwise
            // find the row's own entry and report it.
            if (name == "" || !ascii || name == bufList[e.RowIndex].SystemName)
            {
                cell.Value = bufList[e.RowIndex].SystemName;
            }
            else if (bufList.Find(x => x.SystemName == name) != null)
            {
                // Shows the rejected name followed by the text in MARKEDWORDS_TABLE[1].
                MessageBox.Show(name + LanguageInfo.MARKEDWORDS_TABLE[1]);
                cell.Value = bufList[e.RowIndex].SystemName;
            }
            else
            {
                bufList[e.RowIndex].SystemName = name;
                cell.Value = name;
            }
        }

        private void dataGridView_SysList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing control, so the handler is removed before it is added,
            // which keeps one subscription.
            e.Control.KeyPress -= NameCell_KeyPress;
            e.Control.KeyPress += NameCell_KeyPress;
        }

        private void NameCell_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Printable ASCII and backspace only.
            if ((e.KeyChar < 0x20 || e.KeyChar >= 0x7F) && e.KeyChar != 8)
                e.Handled = true;
        }

        private void Base_ValueChanged(object sender, EventArgs e)
        {
            if (loading)
                return;
            NumericUpDown n = sender as NumericUpDown;
            // Only the two controls stepping by 10 and 25 pass: the checkboxes are not
            // NumericUpDown, and TxWakeupMsgLimit steps by 1. Setting n.Value raises ValueChanged
            // again, and the nested call runs these same steps.
            if (n != null && n.Increment > 1)
            {
                // Minimum and Maximum lie one step outside the legal range (see NumericUpDownValueHandle).
                n.Value = GeneralFunction.NumericUpDownValueHandle(n.Value, n.Maximum, n.Minimum, n.Increment);
            }
            // Every shared field is re-read from its control, whichever control fired.
            bufBase.RemoteMonitorDuration = (int)numericUpDown_RemoteMonitorDuration.Value;
            bufBase.TxSyncWakeupTOT = (int)numericUpDown_TxSyncWakeupTOT.Value;
            bufBase.TxWakeupMsgLimit = (byte)numericUpDown_TxWakeupMsgLimit.Value;
            bufBase.RadioDisableDecode = GeneralFunction.BoolToByte(checkBox_RadioDisableDecode.Checked);
            bufBase.RemoteMonitorDecode = GeneralFunction.BoolToByte(checkBox_RemoteMonitorDecode.Checked);
            bufBase.EmergencyRemoteMonitorDecede = GeneralFunction.BoolToByte(checkBox_EmergencyRemoteMonitorDecode.Checked);
        }

        private void System_ValueChanged(object sender, EventArgs e)
        {
            if (loading)
                return;
            DigitalEmergencySysInfoData s = bufList[DigitalEmergencySysBaseInfoData.CurrentIdx];
            s.AlarmType = (byte)comboBox_AlarmType.SelectedIndex;
            s.AlarmMode = (byte)comboBox_AlarmMode.SelectedIndex;
            s.ImpoliteRetries = (int)numericUpDown_ImpoliteRetries.Value;
            s.PoliteRetries = (int)numericUpDown_PoliteRetries.Value;
            s.HotMicDuration = (int)numericUpDown_HotMicDuration.Value;
            int r = comboBox_RevertCh.SelectedIndex;
            // Reverse of the mapping in ShowSystem: item 3 is revertChIdx[1] + 2.
            s.RevertCh = r < 2 ? r : revertChIdx[r - 2] + 2;
        }

        /// <summary>
        /// Closing from the title bar writes the systems and the renumbered channel references back.
        /// </summary>
        protected override void WndProc(ref Message message)
        {
            if (message.Msg == WM_SYSCOMMAND && ((int)message.WParam & 0xFFF0) == SC_CLOSE)
            {
                // Commits a name still being typed, through CellEndEdit, before the buffers are
                // copied.
                dataGridView_SysList.EndEdit();
                // bufBase holds bufList as its EmergencySysList since FormInit, so the edited
                // systems go back together with the shared settings.
                GeneralFunction.TypePropertyCopy(bufBase, dataApp.DigitalEmergencySysBaseInfo);
                // The renumbered channel references go back here; each is cast to byte for ChList.
                for (int i = 0; i < bufChEmergencySys.Length; i++)
                    dataApp.ChList[i].EmergencySys = (byte)bufChEmergencySys[i];
                Close();
            }
            else
            {
                base.WndProc(ref message);
            }
        }
    }
}
