/*
 * Event handlers and helpers for the main window of a radio programming tool, all working on the
 * shared dataApp configuration object and on form fields such as Current_ZoneIdx and LanguageFlg.
 * Menu items open modal editor dialogs on dataApp and then redraw the grids affected by them. The
 * zone grid keeps ZoneList[Current_ZoneIdx].ChInfo in step with user edits, using 0xFFFF for an
 * empty slot and 0-based channel indexes shown as 1-based numbers. Writing to the radio checks the
 * algorithm lists and looks for a port, then cleans scan-list references with
 * DataParamsRangProcess before WriteDataProcess and a modal FormProgressBar run. Language
 * switching swaps the message table and UI culture and reapplies the form's resources control by
 * control, while static helpers convert between bytes, hex text, BCD and frequencies and produce
 * keystream bytes from a shift register.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.Globalization;
using System.Threading;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Linq;

namespace WelnoTix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each byte becomes two upper-case hex digits, in array order and with no separator, so
        /// the result is twice as long as the array; an empty array gives an empty string.
        /// </summary>
        public static string ToHexString(byte[] bytes) // 0xae00cf => "AE00CF"
        {
            StringBuilder hex = new StringBuilder();
            for (int i = 0; i < bytes.Length; i++)
                hex.Append(bytes[i].ToString("X2"));
            return hex.ToString();
        }
        /// <summary>
        /// Reads the first four bytes as a little-endian 32-bit integer, freq[0] being the lowest
        /// byte, and divides it by one million using decimal arithmetic; a raw value of 145,500,000
        /// gives 145.5. The array needs at least four bytes, and any bytes after the fourth are
        /// ignored.
        /// </summary>
        private decimal ByteToFreq(byte[] freq)
        {
            int freq1 = (freq[3] << 24 | freq[2] << 16 | freq[1] << 8 | freq[0]);
            return freq1 / 1000000m;
        }
        /// <summary>
        /// Clears scan-list channel references in place when they no longer point at a usable
        /// channel. Values 0 to 2 are left alone. A larger value v refers to ChList[v - 2], so v =
        /// 5 means ChList[3]. Each test checks the index against ChList.Length first, and ||
        /// short-circuits, so an out-of-range value is reset to 0 without indexing past the end of
        /// the array.
        /// </summary>
        void DataParamsRangProcess(DataApplicationInfo data)
        {
            for (int i = 0; i < data.ScanList.Count; i++)
            {
                // A priority channel must exist and be analog or digital (CH_ANALOG or
                // CH_DIGITAL). Otherwise it is reset to 0.
                if (data.ScanList[i].PriorityCh1 > 2)
                {
                    if ((data.ScanList[i].PriorityCh1 - 2 >= data.ChList.Length) || ((data.ChList[data.ScanList[i].PriorityCh1 - 2].ChType != CHANNELTYPE.CH_ANALOG) && (data.ChList[data.ScanList[i].PriorityCh1 - 2].ChType != CHANNELTYPE.CH_DIGITAL)))
                    {
                        data.ScanList[i].PriorityCh1 = 0;
                    }
                }
                if (data.ScanList[i].PriorityCh2 > 2)
                {
                    if ((data.ScanList[i].PriorityCh2 - 2 >= data.ChList.Length) || ((data.ChList[data.ScanList[i].PriorityCh2 - 2].ChType != CHANNELTYPE.CH_ANALOG) && (data.ChList[data.ScanList[i].PriorityCh2 - 2].ChType != CHANNELTYPE.CH_DIGITAL)))
                    {
                        data.ScanList[i].PriorityCh2 = 0;
                    }
                }
                // The designated TX channel only has to exist and have a type below CH_NONE.
                // Otherwise it is reset to 0.
                if (data.ScanList[i].TxDesignatedChannel > 2)
                {
                    // Relies on the ordering of CHANNELTYPE: any type that sorts before CH_NONE
                    // counts as a real channel, which is a looser test than the analog-or-digital
                    // test used for the two priority channels.
                    if ((data.ScanList[i].TxDesignatedChannel - 2 >= data.ChList.Length) || (!(data.ChList[data.ScanList[i].TxDesignatedChannel - 2].ChType < CHANNELTYPE.CH_NONE)))
                    {
                        data.ScanList[i].TxDesignatedChannel = 0;
                    }
                }
            }
        }

        #region
        #region
        /// <summary>
        /// Writes the whole configuration to the radio. The three algorithm lists are scanned
        /// first. An entry whose Id contains "∅" clears isWriteAlgorithmList, and any other entry
        /// with a non-zero Length sets isnonzero. The write is refused with message 50 only when
        /// both happen, that is, when marked entries appear alongside entries that have a length.
        /// isWriteAlgorithmList is a field rather than a local, so its value is still set after
        /// this handler returns.
        /// </summary>
        private void tsBtn_Write_Click(object sender, EventArgs e)
        {
            // Runs before anything else, whether or not the write later goes ahead.
            InitProtocolCmdTab();
            isWriteAlgorithmList = true;
            bool isnonzero = false;
            for (int i = 0; i < (int)EncryptionAlg.ARC4_COUNT; i++)
            {
                // Because of else-if, a marked entry is never counted as non-zero, even when its
                // Length is set.
                if (dataApp.ARCAlgorithmList[i].Id.Contains("∅"))
                {
                    isWriteAlgorithmList = false;
                }
                else if (dataApp.ARCAlgorithmList[i].Length != 0x0000)
                {
                    isnonzero = true;
                }
            }
            for (int i = 0; i < (int)EncryptionAlg.AES128_COUNT; i++)
            {
                if (dataApp.AES128AlgorithmList[i].Id.Contains("∅"))
                {
                    isWriteAlgorithmList = false;
                }
                else if (dataApp.AES128AlgorithmList[i].Length != 0x0000)
                {
                    isnonzero = true;

                }
            }
            for (int i = 0; i < (int)EncryptionAlg.AES256_COUNT; i++)
            {
                if (dataApp.AES256AlgorithmList[i].Id.Contains("∅"))
                {
                    isWriteAlgorithmList = false;
                }
                else if (dataApp.AES256AlgorithmList[i].Length != 0x0000)
                {
                    isnonzero = true;

                }
            }
            if ((isWriteAlgorithmList == false) && (isnonzero == true))
            {
                MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[50], LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.INFO], MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Only after a port is found is dataApp changed. DataParamsRangProcess edits it in
                // place before WriteDataProcess is called and before the modal FormProgressBar is
                // opened with dataApp and PROGRAMTYPE.CPS_WRITE. When no port is found, only the
                // connection error is shown.
                if (!GeneralFunction.SearchPort())
                {
                    MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.ErrorConnection]);
                }
                else
                {
                    DataParamsRangProcess(dataApp);
                    WriteDataProcess();
                    FormProgressBar fpb = new FormProgressBar(dataApp, PROGRAMTYPE.CPS_WRITE);
                    fpb.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Settings are saved first, because Environment.Exit ends the process immediately and the
        /// lines after it never run.
        /// Application.Exit raises FormClosing again (ApplicationExitCall); that pass does nothing.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.ApplicationExitCall)
                return;
            WriteSettingFileData();
            Application.Exit();
            Environment.Exit(0);
            Dispose();
        }
        #endregion

        #region
        /// <summary>
        /// The dialog receives the shared dataApp. The channel grid is redrawn after the dialog
        /// closes so that it reflects any change made there.
        /// </summary>
        private void 总体设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormGeneralSet fgs = new FormGeneralSet(dataApp);
            fgs.ShowDialog();
            dataGridView_CHDataRefresh();
        }
        /// <summary>
        /// Unlike the neighbouring dialogs, this one receives only the GeneralSetInfo part of
        /// dataApp.
        /// </summary>
        private void 菜单选项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormMenuItem menu = new FormMenuItem(dataApp.GeneralSetInfo);
            menu.ShowDialog();
        }
        /// <summary>
        /// Like most handlers in this region, this opens a modal editor on the shared dataApp.
        /// ShowDialog blocks until the editor closes, and nothing is refreshed afterwards.
        /// </summary>
        private void 短信设定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormMessageInfo fmi = new FormMessageInfo(dataApp);
            fmi.ShowDialog();
        }

        private void 可编程按键ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormButtonDefine fbd = new FormButtonDefine(dataApp);
            fbd.ShowDialog();
        }

        private void 数字紧急报警系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDigitalEmergencySys fdes = new FormDigitalEmergencySys(dataApp);
            fdes.ShowDialog();
        }

        private void 数字联系人ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDigitalContact fdc = new FormDigitalContact(dataApp);
            fdc.ShowDialog();
        }

        private void 数字接收组列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDigitalRxGrpCall frgc = new FormDigitalRxGrpCall(dataApp);
            frgc.ShowDialog();
        }

        private void 扫描列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormScanList sl = new FormScanList(dataApp);
            sl.ShowDialog();
            // RefreshColScanListItem runs before dataGridView_CHDataRefresh, so the scan-list
            // column's choices are updated before the cells that use them are redrawn.
            RefreshColScanListItem();
            dataGridView_CHDataRefresh();
        }

        private void dTMF信令ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDTMFSignal ds = new FormDTMFSignal(dataApp);
            ds.ShowDialog();
        }
        private void 算法列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAlgorithmList fa = new FormAlgorithmList(dataApp);
            fa.ShowDialog();
        }
        #endregion

        #region
        /// <summary>
        /// Opens the per-channel detail dialog only for the CH_MORE column and only for a data row;
        /// clicks on the header have RowIndex -1. The row is stored in CHOptionInfoData.CurrentIdx
        /// and in the current row and column fields before the dialog is created. Afterwards the
        /// scan-list column, the channel grid and the zone grid are all refreshed. DGVZoneRefresh
        /// also drops any zone member whose channel became CH_NONE in the dialog.
        /// </summary>
        private void dataGridView_CH_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == (int)CHANNEL_LIST_CLN.CH_MORE && e.RowIndex >= 0)
            {
                CHOptionInfoData.CurrentIdx = e.RowIndex;
                current_dgvCh_Row = e.RowIndex;
                current_dgvCh_col = e.ColumnIndex;
                FormChInfo form_Ch = new FormChInfo(dataApp);
                form_Ch.ShowDialog();
                RefreshColScanListItem();
                dataGridView_CHDataRefresh();
                DGVZoneRefresh();
            }
        }

        #endregion

        #region
        private void comboBox_ZoneNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is set first because the alias lookup below and DGVZoneInit both index ZoneList
            // with Current_ZoneIdx.
            Current_ZoneIdx = comboBox_ZoneNum.SelectedIndex;
            textBox_ZoneName.Text = dataApp.ZoneList[Current_ZoneIdx].ZoneAlias;
            DGVZoneInit();
        }

        /// <summary>
        /// Returns true when any zone other than the current one already has exactly this alias,
        /// using case-sensitive ordinal string equality. The current zone is skipped, so keeping
        /// its own name is not treated as a duplicate. With a single zone the result is always
        /// false.
        /// </summary>
        private bool CheckZoneListName(string newname)
        {
            int i;
            for (i = 0; i < dataApp.ZoneList.Count; i++)
            {
                if (i != Current_ZoneIdx)
                {
                    if (newname == dataApp.ZoneList[i].ZoneAlias)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Stores the alias only when it is unique. On a duplicate, the message is shown and the
        /// box is reset to the stored alias, so this path does not leave two zones with the same
        /// name.
        /// </summary>
        private void textBox_ZoneName_Leave(object sender, EventArgs e)
        {
            if (CheckZoneListName(textBox_ZoneName.Text) == false)
            {
                dataApp.ZoneList[Current_ZoneIdx].ZoneAlias = textBox_ZoneName.Text;
            }
            else
            {
                MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[(int)MarkedWordsInfo.REPEATERNAME]);
                textBox_ZoneName.Text = dataApp.ZoneList[Current_ZoneIdx].ZoneAlias;
            }
        }

        /// <summary>
        /// 0xFFFF marks an empty zone slot. Empty (CH_NONE) channels are not allowed in a zone, so
        /// they are blanked in place here. Their positions are left as gaps and are not compacted.
        /// </summary>
        private void DGVZoneInit()
        {
            int i;
            for (i = 0; i < dataApp.ZoneList[Current_ZoneIdx].ChInfo.Length; i++)
            {
                // The && stops before the ChList lookup when a slot is empty, so 0xFFFF is never
                // used as an index here.
                if (dataApp.ZoneList[Current_ZoneIdx].ChInfo[i] != 0xFFFF && dataApp.ChList[dataApp.ZoneList[Current_ZoneIdx].ChInfo[i]].ChType == CHANNELTYPE.CH_NONE)
                {
                    dataApp.ZoneList[Current_ZoneIdx].ChInfo[i] = 0xFFFF;
                }
            }
            dataGridView_Zone_ChMember.Rows.Clear();
            // Rows.Add with a count adds that many blank rows at once: one row for each slot,
            // including empty slots.
            dataGridView_Zone_ChMember.Rows.Add(dataApp.ZoneList[Current_ZoneIdx].ChInfo.Length);
            for (i = 0; i < dataApp.ZoneList[Current_ZoneIdx].ChInfo.Length; i++)
            {
                // Column 0 shows the 1-based slot number, column 1 the 1-based channel number
                // (stored index + 1, so index 0 shows as 1), and column 2 the channel alias. Empty
                // slots leave columns 1 and 2 blank.
                dataGridView_Zone_ChMember.Rows[i].Cells[0].Value = i + 1;
                if (dataApp.ZoneList[Current_ZoneIdx].ChInfo[i] != 0xFFFF && dataApp.ChList[dataApp.ZoneList[Current_ZoneIdx].ChInfo[i]].ChType != CHANNELTYPE.CH_NONE)
                {
                    try
                    {
                        dataGridView_Zone_ChMember.Rows[i].Cells[1].Value = dataApp.ZoneList[Current_ZoneIdx].ChInfo[i] + 1;
                        dataGridView_Zone_ChMember.Rows[i].Cells[2].Value = dataApp.ChList[dataApp.ZoneList[Current_ZoneIdx].ChInfo[i]].ChAlias;
                    }
                    catch (Exception)
                    {
                        // If filling the cells throws, the slot is cleared to 0xFFFF in the model
                        // and both cells are blanked, so the grid and the data agree.
                        dataApp.ZoneList[Current_ZoneIdx].ChInfo[i] = 0xFFFF;
                        dataGridView_Zone_ChMember.Rows[i].Cells[1].Value = null;
                        dataGridView_Zone_ChMember.Rows[i].Cells[2].Value = null;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike DGVZoneInit, removing an empty (CH_NONE) channel shifts the later members up one
        /// place and puts 0xFFFF in the last slot. i is stepped back, so an empty channel that
        /// moves into slot i is checked again.
        /// </summary>
        private void DGVZoneRefresh()
        {
            int i;
            int j;
            // Example: ChInfo = {3, 7, 9, 0xFFFF}, and channel 7 has type CH_NONE. At i = 1 the
            // inner loop copies 9 into slot 1 and 0xFFFF into slots 2 and 3, giving {3, 9, 0xFFFF,
            // 0xFFFF}. The i-- then makes the next pass look at slot 1 again, which now holds 9.
            for (i = 0; i < dataApp.ZoneList[Current_ZoneIdx].ChInfo.Length; i++)
            {
                if (dataApp.ZoneList[Current_ZoneIdx].ChInfo[i] != 0xFFFF && dataApp.ChList[dataApp.ZoneList[Current_ZoneIdx].ChInfo[i]].ChType == CHANNELTYPE.CH_NONE)
                {
                    dataApp.ZoneList[Current_ZoneIdx].ChInfo[i] = 0xFFFF;
                    // The shift starts at j = i, so slot i receives its successor's value and the
                    // last slot always ends as 0xFFFF.
                    for (j = i; j < dataApp.ZoneList[Current_ZoneIdx].ChInfo.Length; j++)
                    {
                        if (j == dataApp.ZoneList[Current_ZoneIdx].ChInfo.Length - 1)
                        {
                            dataApp.ZoneList[Current_ZoneIdx].ChInfo[j] = 0xFFFF;
                        }
                        else
                        {
                            dataApp.ZoneList[Current_ZoneIdx].ChInfo[j] = dataApp.ZoneList[Current_ZoneIdx].ChInfo[j + 1];
                        }
                    }
                    // Each removal lowers the number of occupied slots by one, and empty slots
                    // fail the test, so stepping back cannot repeat forever.
                    i--;
                }
            }

            // The redraw from here on is the same as in DGVZoneInit.
            dataGridView_Zone_ChMember.Rows.Clear();
            dataGridView_Zone_ChMember.Rows.Add(dataApp.ZoneList[Current_ZoneIdx].ChInfo.Length);
            for (i = 0; i < dataApp.ZoneList[Current_ZoneIdx].ChInfo.Length; i++)
            {
                dataGridView_Zone_ChMember.Rows[i].Cells[0].Value = i + 1;
                if (dataApp.ZoneList[Current_ZoneIdx].ChInfo[i] != 0xFFFF && dataApp.ChList[dataApp.ZoneList[Current_ZoneIdx].ChInfo[i]].ChType != CHANNELTYPE.CH_NONE)
                {
                    try
                    {
                        dataGridView_Zone_ChMember.Rows[i].Cells[1].Value = dataApp.ZoneList[Current_ZoneIdx].ChInfo[i] + 1;
                        dataGridView_Zone_ChMember.Rows[i].Cells[2].Value = dataApp.ChList[dataApp.ZoneList[Current_ZoneIdx].ChInfo[i]].ChAlias;
                    }
                    catch (Exception)
                    {
                        dataApp.ZoneList[Current_ZoneIdx].ChInfo[i] = 0xFFFF;
                        dataGridView_Zone_ChMember.Rows[i].Cells[1].Value = null;
                        dataGridView_Zone_ChMember.Rows[i].Cells[2].Value = null;
                    }
                }
            }
        }
        /// <summary>
        /// Validates a channel number typed into column 1 and stores it in the zone as a 0-based
        /// index; edits in other columns are ignored. Every rejected or failed edit puts back the
        /// number for the stored slot, or blanks the cell when the slot is 0xFFFF, so the cell
        /// shows what ChInfo holds.
        /// </summary>
        private void dataGridView_Zone_ChMember_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case 1:
                    {
                        try
                        {
                            // Clearing the cell does not remove the member. The stored channel
                            // number is shown again, or the cell stays empty when the slot is
                            // already empty.
                            if ((this.dataGridView_Zone_ChMember.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null) || (string.IsNullOrEmpty(this.dataGridView_Zone_ChMember.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString())))
                            {
                                if (dataApp.ZoneList[Current_ZoneIdx].ChInfo[e.RowIndex] == 0xFFFF)
                                {
                                    this.dataGridView_Zone_ChMember.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                                }
                                else
                                {
                                    this.dataGridView_Zone_ChMember.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dataApp.ZoneList[Current_ZoneIdx].ChInfo[e.RowIndex] + 1;
                                }
                            }
                            else
                            {
                                // The edit is accepted only if the number is within
                                // MAX_CHANNEL_LIST_CNT, is not already in this zone, and is not an
                                // empty (CH_NONE) channel. Entering 0 gives index -1, and the
                                // ChList lookup throws, which the catch below handles.
                                if (Convert.ToInt32((this.dataGridView_Zone_ChMember.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)) <= MAX_CHANNEL_LIST_CNT && (!dataApp.ZoneList[Current_ZoneIdx].ChInfo.Contains((Convert.ToInt32((this.dataGridView_Zone_ChMember.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)) - 1))) && dataApp.ChList[(Convert.ToInt32((this.dataGridView_Zone_ChMember.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)) - 1)].ChType != CHANNELTYPE.CH_NONE)
                                {
                                    // The typed number minus one is stored, so typing 12 saves
                                    // index 11. The alias cell is then filled from that channel.
                                    dataApp.ZoneList[Current_ZoneIdx].ChInfo[e.RowIndex] = Convert.ToInt32(this.dataGridView_Zone_ChMember.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) - 1;
                                    this.dataGridView_Zone_ChMember.Rows[e.RowIndex].Cells[2].Value = dataApp.ChList[dataApp.ZoneList[Current_ZoneIdx].ChInfo[e.RowIndex]].ChAlias;
                                }
                                else
                                {
                                    // Re-entering the number the slot already holds also lands
                                    // here, because Contains finds it in the zone; the cell simply
                                    // shows that number again.
                                    if (dataApp.ZoneList[Current_ZoneIdx].ChInfo[e.RowIndex] != 0xFFFF)
                                    {
                                        this.dataGridView_Zone_ChMember.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dataApp.ZoneList[Current_ZoneIdx].ChInfo[e.RowIndex] + 1;
                                    }
                                    else
                                    {
                                        this.dataGridView_Zone_ChMember.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = null;
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // Reached when Convert.ToInt32 cannot parse the text, when the value
                            // does not fit in an int, or when the ChList index is out of range.
                            // The cell is restored in the same way as for a rejected value.
                            if (dataApp.ZoneList[Current_ZoneIdx].ChInfo[e.RowIndex] != 0xFFFF)
                            {
                                this.dataGridView_Zone_ChMember.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dataApp.ZoneList[Current_ZoneIdx].ChInfo[e.RowIndex] + 1;
                            }
                            else
                            {
                                this.dataGridView_Zone_ChMember.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = null;
                            }
                        }
                    }
                    break;
                default: break;
            }
        }
        /// <summary>
        /// The grid reuses its editing control between edits, so the handler is removed before it
        /// is added to avoid attaching it twice. CurrentCellAddress.X is the column index, so this
        /// applies only to the channel-number column.
        /// </summary>
        private void dataGridView_Zone_ChMember_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dataGridView_Zone_ChMember.CurrentCellAddress.X == 1)
            {
                e.Control.KeyPress -= new KeyPressEventHandler(Cells_KeyPress);
                e.Control.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
            }           
        }
        /// <summary>
        /// Lets through only the digits 0 to 9 and backspace (character 8). Setting Handled = true
        /// swallows every other key, including a minus sign and a decimal point.
        /// </summary>
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar >= '0') && (e.KeyChar <= '9')) || (e.KeyChar == 8))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Asks for confirmation with messages 11 and 12. On Yes, dataApp is replaced by a new
        /// default DataApplicationInfo, and the form controls, radio-info bindings and channel grid
        /// are rebuilt. On No, nothing changes. MenuItem_FNew_Click below does the same for the
        /// menu entry.
        /// </summary>
        private void tsBtn_New_Click(object sender, EventArgs e)
        {
            DialogResult result;
            result = MessageBox.Show(this, LanguageInfo.MARKEDWORDS_TABLE[11], LanguageInfo.MARKEDWORDS_TABLE[12], MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                dataApp = new DataApplicationInfo();
                FormControlInit();
                RadioInfobingDing();
                dataGridView_CHDataRefresh();
            }
        }

        private void MenuItem_FNew_Click(object sender, EventArgs e)
        {
            DialogResult result;
            result = MessageBox.Show(this, LanguageInfo.MARKEDWORDS_TABLE[11], LanguageInfo.MARKEDWORDS_TABLE[12], MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                dataApp = new DataApplicationInfo();
                FormControlInit();
                RadioInfobingDing();
                dataGridView_CHDataRefresh();
            }
        }
        #endregion

        /// <summary>
        /// Setting ActiveControl to a label takes focus away from whichever input control held it,
        /// so that control's Leave handler runs, for example textBox_ZoneName_Leave.
        /// </summary>
        private void toolStrip_Click(object sender, EventArgs e)
        {
            this.ActiveControl = label2;
        }
        #region
        private void comboBox_Freqrange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The displayed text of the selected entry, not its index, is passed to
            // updateFreqRange.
            updateFreqRange(comboBox_Freqrange.Text);
        }
        #endregion
        /// <summary>
        /// Returns the position of c in DTMFCodeTab, or -1 when c is not in the table.
        /// </summary>
        private int DTMFCodeToInt(char c)
        {
            return Array.IndexOf(DTMFCodeTab, c);
        }
        /// <summary>
        /// Inverse of DTMFCodeToInt. An index outside the table throws IndexOutOfRangeException.
        /// </summary>
        private char IntToDTMFCode(int i)
        {
            return DTMFCodeTab[i];
        }

        /// <summary>
        /// Shared by several menu items: it toggles the check mark of whichever item raised the
        /// click.
        /// </summary>
        private void MenuItem_ComItems_Click(object sender, EventArgs e)
        {
            (sender as ToolStripMenuItem).Checked = !(sender as ToolStripMenuItem).Checked;
        }

        private void MenuItem_FQuit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the settings are saved through Form1_FormClosing.
            this.Close();
        }

        /// <summary>
        /// Packs each decimal digit into its own 4-bit nibble, with the lowest digit in the lowest
        /// nibble, so 1234 becomes 0x1234 (4660). Zero and negative input skip the loop and give 0.
        /// An int holds eight nibbles, so only values of up to eight digits fit.
        /// </summary>
        public static int Decimal2BCD(int dec)
        {
            int bcd = 0;
            int tmp = dec;
            int i = 0;

            while (tmp > 0)
            {
                bcd |= (tmp % 10) << (4 * i);
                tmp /= 10;
                i++;
            }
            return bcd;
        }
        /// <summary>
        /// Reverses Decimal2BCD by reading nibbles from the low end and weighting them 1, 10, 100
        /// and so on. factor grows only from the second nibble onward because i starts at 1. 0x1234
        /// gives 4 + 30 + 200 + 1000 = 1234. Nibbles above 9 are not rejected: 0x1A gives 10 + 10 =
        /// 20. Zero and negative input give 0.
        /// </summary>
        public static int BCD2Decimal(int bcd)
        {
            int dec = 0;
            int tmp = bcd;
            int factor = 1;
            int i = 1;
            while (tmp > 0)
            {
                if (i >= 2)
                {
                    factor *= 10;
                }
                dec += (tmp % 16) * factor;
                tmp /= 16;
                i++;
            }
            return dec;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Shows the current local date and time in the current culture's default format on
            // each tick.
            label_Date.Text = DateTime.Now.ToString();
        }

        private void 时间设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormTimeSet fts = new FormTimeSet();
            fts.ShowDialog();
        }

        /// <summary>
        /// Runs the write sequence repeatedly inside while (true). Each pass either writes, via
        /// WriteDataProcess and a modal CPS_WRITE progress dialog, when a port is found, or shows
        /// the connection error. This handler skips the algorithm-list check and
        /// DataParamsRangProcess used by tsBtn_Write_Click.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
		{
            while (true)
            {
                if (GeneralFunction.SearchPort())
                {
                    WriteDataProcess();
                    FormProgressBar fpb = new FormProgressBar(dataApp, PROGRAMTYPE.CPS_WRITE);
                    fpb.ShowDialog();

                }
                else
                {
                    MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.ErrorConnection]);
                }
            }

        }

        public void RefreshSTDFU()
        {
           
        }

        private void MenuItem_Tool_Click(object sender, EventArgs e)
        {
            // The check mark flips first and the toolbar's visibility follows it, so the two stay
            // in step.
            MenuItem_Tool.Checked = !MenuItem_Tool.Checked;
            toolStrip.Visible = MenuItem_Tool.Checked;
        }
        private void MenuItem_Status_Click(object sender, EventArgs e)
        {
            MenuItem_Status.Checked = !MenuItem_Status.Checked;
            // Collapsing Panel2 of splitContainer4 hides the status area; an unchecked item means
            // collapsed.
            splitContainer4.Panel2Collapsed = !MenuItem_Status.Checked;
        }

        private void MenuItem_HBrief_Click(object sender, EventArgs e)
        {
            FormAbout fa = new FormAbout();
            fa.ShowDialog();
        }
        /// <summary>
        /// Item 0 of the scan-list combo column is the "none" choice. Its text is set to Chinese
        /// when LanguageFlg is 0 and to English otherwise, and the channel grid is redrawn so the
        /// cells show the new text.
        /// </summary>
        private void ChangeDGVColItem()
        {
            if (LanguageFlg == 0)
            {
                Column_CH_ScanList.Items[0] = "无";
            }
            else
            {
                Column_CH_ScanList.Items[0] = "None";
            }
            dataGridView_CHDataRefresh();
        }
        /// <summary>
        /// Reapplies localized resources from crm to each control by name. For SplitContainer,
        /// Panel (and types derived from it) and ToolStripContainer, it recurses into their
        /// children instead of applying resources to the container itself. Menu strips are walked
        /// two levels deep: each top item and its direct drop-down items. Grid columns and
        /// context-menu items are applied one by one. Any other control gets ApplyResources on
        /// itself, and its own children are not visited.
        /// </summary>
        private void ForeachControlsResource(Control.ControlCollection Controls, System.ComponentModel.ComponentResourceManager crm)
        {
            foreach (Control c in Controls)
            {
                if (c is MenuStrip)
                {
                    foreach (ToolStripMenuItem tsmi in (c as MenuStrip).Items)
                    {
                        foreach (ToolStripMenuItem sstsmi in tsmi.DropDownItems)
                        {
                            crm.ApplyResources(sstsmi, sstsmi.Name);
                        }
                        crm.ApplyResources(tsmi, tsmi.Name);
                    }
                }
                else if (c is ToolStrip)
                {
                    foreach (ToolStripItem tsmi in (c as ToolStrip).Items)
                    {
                        crm.ApplyResources(tsmi, tsmi.Name);
                    }
                }
                else if (c is DataGridView)
                {
                    if ((c as DataGridView).ContextMenuStrip != null)
                    {
                        foreach (ToolStripMenuItem tsmi in (c as DataGridView).ContextMenuStrip.Items)
                        {
                            crm.ApplyResources(tsmi, tsmi.Name);
                        }
                    }
                    foreach (DataGridViewColumn tsmi in (c as DataGridView).Columns)
                    {
                        crm.ApplyResources(tsmi, tsmi.Name);
                    }
                    // Mono repaints no header when its HeaderText changes.
                    c.Invalidate();
                }
                else if (c is SplitContainer)
                {
                    ForeachControlsResource(c.Controls, crm);
                }
                else if (c is Panel)
                {
                    ForeachControlsResource(c.Controls, crm);
                }
                else if (c is ToolStripContainer)
                {
                    ForeachControlsResource(c.Controls, crm);
                }
                else
                {
                    crm.ApplyResources(c, c.Name);
                }
            }
        }
        /// <summary>
        /// Selects the message table and UI culture from LanguageFlg, then reloads control texts
        /// from the form's resources. The culture must be set first, because
        /// ComponentResourceManager.ApplyResources without a culture argument uses
        /// CurrentUICulture. Afterwards the title, model label and date are rebuilt, some controls'
        /// visibility and positions are set, and the frequency-range label is redrawn from MIN_FREQ
        /// and MAX_FREQ.
        /// </summary>
        private void ChangeFormLanguage()
        {
            if (LanguageFlg == 0)
            {
                LanguageInfo.MARKEDWORDS_TABLE = LanguageInfo.CH_MARKEDWORDS_TABLE;
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
            }
            else
            {
                LanguageInfo.MARKEDWORDS_TABLE = LanguageInfo.EN_MARKEDWORDS_TABLE;
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            }
            // Created for typeof(Form1), so lookups use the resource names stored for this form's
            // controls.
            var crm = new ComponentResourceManager(typeof(Form1));
            ChangeDGVColItem();
            ForeachControlsResource(this.Controls, crm);
            label_Date.Text = DateTime.Now.ToString();
            if (LanguageFlg == 0)
            {
                this.Text = ModelName;
                label_model.Text = ModelName + " 编程软件";
            }
            else
            {
                this.Text = ModelName;
                label_model.Text = ModelName + " Radio Programming Software";
            }
            // These settings come after ForeachControlsResource, so they take effect after the
            // resources have been applied.
            label_SalesCity.Visible = true;
            txtBox_SalesCity.Visible = true;
            textBox_Baseband.Visible = false;
            textBox_BaseCID.Visible = true;
            // textBox_BaseCID and textBox_Baseband trade places through tmp.
            Point tmp = textBox_BaseCID.Location;
            textBox_BaseCID.Location = new System.Drawing.Point(textBox_Baseband.Location.X, textBox_Baseband.Location.Y);
            textBox_Baseband.Location = tmp;
            label_FreqRangeState.Text = DataApplicationInfo.MIN_FREQ.ToString() + "-" + DataApplicationInfo.MAX_FREQ.ToString() + "MHz";
        }
        /// <summary>
        /// Acts only when the language actually changes, so choosing the language already in use
        /// does nothing. The English handler below works the same way with LanguageFlg 1.
        /// </summary>
        private void 中文ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LanguageFlg != 0)
            {
                LanguageFlg = 0;
                ChangeFormLanguage();
                label_FreqRangeState.Text = DataApplicationInfo.MIN_FREQ.ToString() + "-" + DataApplicationInfo.MAX_FREQ.ToString() + "MHz";
            }
        }

        private void 英文EnglishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LanguageFlg != 1)
            {
                LanguageFlg = 1;
                ChangeFormLanguage();
                label_FreqRangeState.Text = DataApplicationInfo.MIN_FREQ.ToString() + "-" + DataApplicationInfo.MAX_FREQ.ToString() + "MHz";
            }
        }

        /// <summary>
        /// Builds the help path from the executable's folder and the Chinese or English file-name
        /// field chosen by LanguageFlg, then passes it to Help.ShowHelp with this form as parent.
        /// </summary>
        private void MenuItem_HAbout_Click(object sender, EventArgs e)
        {
            string HelpFilePath = "";
            if (LanguageFlg == 0)
            {
                HelpFilePath = Application.StartupPath + "/" + HelpFilePathch;
            }
            else
            {
                HelpFilePath = Application.StartupPath + "/" + HelpFilePathen;
            }

            Help.ShowHelp(this, HelpFilePath);
        }

        /// <summary>
        /// Inside while (true), each pass opens a modal progress dialog when a port is found. If
        /// FormProgressBar.Result is SUCCESS afterwards, the received buffer is loaded into dataApp
        /// through ReadDataProcess and the form is rebuilt from it.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            while (true)
            {
                if (GeneralFunction.SearchPort())
                {
                    FormProgressBar fpb = new FormProgressBar(dataApp, PROGRAMTYPE.CPS_WRITE);
                    fpb.ShowDialog();
                    if (FormProgressBar.Result == PROGRAM_RESULT.SUCCESS)
                    {
                        // Result is static, so it is reset to FAILURE before the data is used; a
                        // later pass cannot then mistake this success for its own.
                        FormProgressBar.Result = PROGRAM_RESULT.FAILURE;
                        ReadDataProcess(Protocol.AppDataStringBufArray, MODULE_KGD668A.APPBASE_RADIO_INFO);
                        FormControlInit();
                        RadioInfobingDing();
                        dataGridView_CHDataRefresh();
                    }
                }
                else
                {
                    MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.ErrorConnection]);
                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        private void comboBox_ZoneNum_MouseMove(object sender, MouseEventArgs e)
        {
            // Setting CurrentCell to null ends any cell edit in the zone grid, so CellEndEdit runs
            // while Current_ZoneIdx still names the zone being edited, before another zone can be
            // picked.
            dataGridView_Zone_ChMember.CurrentCell = null;
        }

        private void MenuItem_SysHelp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each press of Alt+B flips the visibility of four base-info controls. The form receives
        /// these keys only if its KeyPreview property is on.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.B)
            {
                label1.Visible = !label1.Visible;
                textBox_BaseVersion.Visible = !textBox_BaseVersion.Visible;
                label3.Visible = !label3.Visible;
                textBox_BaseCID.Visible = !textBox_BaseCID.Visible;
            }
            if (e.Alt && e.KeyCode == Keys.I)
            {

            }
        }
        private void toolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void comboBox_Freqrange_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows every typed character, so a range can be chosen only from the list.
            e.Handled = true;
        }

        /// <summary>
        /// Upgrade sequence: notice 36, then a port check, then a check that DSPFile.data is loaded
        /// (message 34 if it is not), then a Yes/No prompt in the current language showing
        /// DSPFile.Version. Only Yes opens the modal DSP progress dialog.
        /// 固件升级ToolStripMenuItem_Click below follows the same steps with FWFile, notice 35 and
        /// PROGRAMTYPE.FW.
        /// </summary>
        private void dSP升级ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[36]);
            if (!GeneralFunction.SearchPort())
            {
                MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.ErrorConnection]);
            }
            else
            {
                if (DSPFile.data == null)
                {
                    MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[34]);
                }
                else
                {
                    if (LanguageFlg == 0)
                    {
                        if (MessageBox.Show("当前DSP版本为 " + DSPFile.Version + ",是否升级？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("The current DSP version is " + DSPFile.Version + ",Upgrade or not?", "Prompting", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                    FormProgressBar fpb = new FormProgressBar(dataApp, PROGRAMTYPE.DSP);
                    fpb.ShowDialog();
                }
            }
        }

        private void 固件升级ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[35]);
            if (!GeneralFunction.SearchPort())
            {
                MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.ErrorConnection]);
            }
            else
            {
                if (FWFile.data == null)
                {
                    MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[34]);
                }
                else
                {
                    if (LanguageFlg == 0)
                    {
                        if (MessageBox.Show("当前固件版本为 " + FWFile.Version + ",是否升级？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("The current firmware version is " + FWFile.Version + ",Upgrade or not?", "Prompting", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                    FormProgressBar fpb = new FormProgressBar(dataApp, PROGRAMTYPE.FW);
                    fpb.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Decodes the frequency range from its packed form. The first byte of each pair is written
        /// out in hex and read back as decimal digits, and the second byte adds the hundreds.
        /// Example: data[0] = 0x50 and data[1] = 4 give 4 * 100 + 50 = 450 for MIN_FREQ; data[2]
        /// and data[3] give MAX_FREQ the same way. A byte containing a hex digit A to F makes
        /// double.Parse throw. The limits are static, so they change for every instance.
        /// </summary>
        private void BCDConvertDec(byte[] data, DataApplicationInfo bufData)
        {
            DataApplicationInfo.MIN_FREQ = data[1] * 100 + double.Parse((Convert.ToString(data[0], 16)));
            DataApplicationInfo.MAX_FREQ = data[3] * 100 + double.Parse((Convert.ToString(data[2], 16)));
            if (DataApplicationInfo.MIN_FREQ >= 400)
            {
                bufData.RadioInfo.FreqArea = 0;
            }
            else
            {
                bufData.RadioInfo.FreqArea = 0;
            }
            label_FreqRangeState.Text = DataApplicationInfo.MIN_FREQ.ToString() + "-" + DataApplicationInfo.MAX_FREQ.ToString() + "MHz";
        }

        /// <summary>
        /// Inverse of BCDConvertDec. The hundreds digit is stored as a plain byte, and the last two
        /// decimal digits are reparsed as hex, so 450 gives 0x50 followed by 4. The min/max pair
        /// fills bytes 0 to 3 and is repeated in bytes 4 to 7. The % 10 keeps a single hundreds
        /// digit, so 1450 also stores 4.
        /// </summary>
        private byte[] DecConvertBCD()
        {
            byte[] data = new byte[8];
            int minHundreds = (int)(DataApplicationInfo.MIN_FREQ / 100) % 10;
            int maxHundreds = (int)(DataApplicationInfo.MAX_FREQ / 100) % 10;
            string minTensText = (DataApplicationInfo.MIN_FREQ % 100).ToString();
            string maxTensText = (DataApplicationInfo.MAX_FREQ % 100).ToString();
            int i = 0;
            data[i++] = Convert.ToByte(minTensText, 16);
            data[i++] = Convert.ToByte(minHundreds);
            data[i++] = Convert.ToByte(maxTensText, 16);
            data[i++] = Convert.ToByte(maxHundreds);
            data[i++] = Convert.ToByte(minTensText, 16);
            data[i++] = Convert.ToByte(minHundreds);
            data[i++] = Convert.ToByte(maxTensText, 16);
            data[i] = Convert.ToByte(maxHundreds);

            return data;
        }

        /// <summary>
        /// Produces one keystream byte from the shared static register g_Encrypt, a 9-bit linear
        /// feedback shift register, advancing it eight steps. Each step emits bit 0 as the next
        /// output bit, filling the byte from its most significant end, then shifts the register
        /// right and feeds bit 4 XOR bit 0 into bit 8. Because the register persists between calls,
        /// each byte depends on the starting value and on how many calls came before.
        /// </summary>
        private static byte scrambler()
        {
            int i;
            byte result = 0;
            // Masking with 0x1FF keeps only the nine register bits before stepping.
            g_Encrypt &= 0x1ff;
            for (i = 0; i < 8; i++)
            {
                result <<= 1;/* make room for next bit */

                if ((g_Encrypt & 0x1) != 0)
                {
                    result |= 1;     /* put in next bit of keystream */
                }
                byte new_bit = (byte)(g_Encrypt >> 4);
                // Adding the two values and keeping bit 0 gives the XOR of register bits 4 and 0.
                new_bit = (byte)((new_bit + g_Encrypt) & 1);
                g_Encrypt >>= 1;
                if (new_bit != 0)
                {
                    g_Encrypt |= 0x100;
                }
                else
                {
                    g_Encrypt &= 0xFEFF;
                }
            }
            return result;
        }
        #endregion
    }
}
