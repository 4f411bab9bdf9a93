/*
 * Edits the DTMF settings of a DataApplicationInfo through working copies. FormInit copies 4
 * system, 32 encode and 8 decode records into private buffers, and every change handler writes
 * straight back into the buffer slot chosen by CurrentSysTabPageIdx or CurrentDecodeTabPageIdx.
 * Each tab control has one shared panel (panel1, panel2) that is moved onto whichever tab page is
 * selected and refilled from that slot, so the index must change before the panel is refilled. Key
 * filters limit text to DTMF characters, which are uppercased on edit end or leave. The buffers go
 * back into dataApp, with one-key function entries repaired, only through OK or the window's close
 * box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WelnoTix
{
    public partial class FormDTMFSignal : Form
    {
        /// <summary>
        /// Window message: system command
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;

        /// <summary>
        /// System command: close
        /// </summary>
        private const int SC_CLOSE = 0xF060;

        /// <summary>
        /// CurrentSysTabPageIdx
        /// </summary>
        int CurrentSysTabPageIdx = 0;

        /// <summary>
        /// Current Decode tab page index
        /// </summary>
        int CurrentDecodeTabPageIdx = 0;

        /// <summary>
        /// Owner of the lists being edited; read in FormInit and written back only when the form
        /// commits.
        /// </summary>
        DataApplicationInfo dataApp = null;
        /// <summary>
        /// One system record per page of tabControlSys (Sys1 to Sys4); the index is the tab page
        /// index.
        /// </summary>
        DTMFSysInfoData[] bufSys = new DTMFSysInfoData[4];
        /// <summary>
        /// One record per row of the encode grid; row i shows element i, with the 1-based number i
        /// + 1.
        /// </summary>
        DTMFEncodeInfoData[] bufEncode = new DTMFEncodeInfoData[32];
        /// <summary>
        /// One record per page of tabControl_Decode (Decode1 to Decode8), indexed by tab page.
        /// </summary>
        DTMFDecodeInfoData[] bufDecode = new DTMFDecodeInfoData[8];

        /// <summary>
        /// Instance of current edit cell
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;

        /// <summary>
        /// FormDTMFSignal
        /// </summary>
        /// <param name="data"></param>
        public FormDTMFSignal(DataApplicationInfo data)
        {
            // Must be stored before FormInit, which reads dataApp's three DTMF lists.
            dataApp = data;

            // Controls must exist before FormInit fills them; filling them fires the wired change
            // handlers, which write into the buffers.
            InitializeComponent();
            // Loads the buffers and shows slot 0 of each tab control, which is selected at start.
            FormInit();

            // With OK and Cancel hidden, the close box handled in WndProc is the path that commits
            // edits.
            button_OK.Visible = false;
            button_Cancel.Visible = false;
        }

        /// <summary>
        /// FormInit
        /// </summary>
        private void FormInit()
        {
            // Each dataApp list must hold at least as many entries as its buffer (4, 32, 8); fresh
            // objects are filled so edits stay off dataApp until commit.
            for (int i = 0; i < bufSys.Length; i++)
            {
                bufSys[i] = new DTMFSysInfoData();
                GeneralFunction.TypePropertyCopy(dataApp.DTMFSystemList[i], bufSys[i]);
            }

            for (int i = 0; i < bufEncode.Length; i++)
            {
                bufEncode[i] = new DTMFEncodeInfoData();
                GeneralFunction.TypePropertyCopy(dataApp.DTMFEncodeList[i], bufEncode[i]);
            }

            for (int i = 0; i < bufDecode.Length; i++)
            {
                bufDecode[i] = new DTMFDecodeInfoData();
                GeneralFunction.TypePropertyCopy(dataApp.DTMFDecodeList[i], bufDecode[i]);
            }

            // Runs before ShowDTMFSysData so the values shown for slot 0 are already capped; a
            // Value above a NumericUpDown's Maximum would throw.
            ChangeNumericUpDownMaxValue();
            ShowDTMFSysData();
            ShowDTMFEncodeData();
            ShowDTMFDecodeData();
        }

        /// <summary>
        /// ShowDTMFSysData
        /// </summary>
        private void ShowDTMFSysData()
        {
            // Each assignment below can fire its change handler, which writes the value back into
            // the same slot; numeric handlers also round through NumericUpDownValueHandle.
            checkBox_DTMFSideTone.Checked = GeneralFunction.ByteToBool(bufSys[CurrentSysTabPageIdx].DTMFSideTone);
            // PTTIDType must be below 4 and GroupCode below 7 (the item counts), or SelectedIndex
            // throws ArgumentOutOfRangeException.
            comboBox_PTTID.SelectedIndex = (int)bufSys[CurrentSysTabPageIdx].PTTIDType;
            comboBox_GroupCode.SelectedIndex = (int)bufSys[CurrentSysTabPageIdx].GroupCode;
            textBox_KeyUpEncode.Text = bufSys[CurrentSysTabPageIdx].KeyUpEncode;
            textBox_KeyDownEncode.Text = bufSys[CurrentSysTabPageIdx].KeyDownEncode;
            // This control works in tenths, 0.1 to 25.6 in steps of 0.1, so this field is kept as
            // a decimal rather than cast to int.
            numericUpDown_NextSequenceDeceode.Value = bufSys[CurrentSysTabPageIdx].NextSequenceDecode;
            // AutoResetTime must lie in 0 to 256; the time fields below must be at least each
            // control's Minimum (90, or 80 for DKeyAssignment).
            numericUpDown_AutoResetTime.Value = bufSys[CurrentSysTabPageIdx].AutoResetTime;
            numericUpDown_FirstDigitDelay.Value = bufSys[CurrentSysTabPageIdx].FirstDigitDelay;
            numericUpDown_FirstDigitTime.Value = bufSys[CurrentSysTabPageIdx].FirstDigitTime;
            numericUpDown_DigitDurationTime.Value = bufSys[CurrentSysTabPageIdx].DigitDurationTime;
            numericUpDown_DigitIntervalTime.Value = bufSys[CurrentSysTabPageIdx].DigitIntervalTime;
            numericUpDown_DigitTime.Value = bufSys[CurrentSysTabPageIdx].DigitTime;
            // Goes through numericUpDown_DKeyAssignment_ValueChanged, which also sets the overlay
            // text box.
            numericUpDown_DKeyAssignment.Value = bufSys[CurrentSysTabPageIdx].DKeyAssignment;
        }

        /// <summary>
        /// ShowDTMFEncodeData
        /// </summary>
        private void ShowDTMFEncodeData()
        {
            // Rebuilds all 32 rows each call; column 0 is read-only numbering and column 1 is the
            // editable Id.
            dataGridView_DTME_Encode.Rows.Clear();
            dataGridView_DTME_Encode.Rows.Add(bufEncode.Length);

            for (int i = 0; i < bufEncode.Length; i++)
            {
                dataGridView_DTME_Encode.Rows[i].Cells[0].Value = i + 1;
                dataGridView_DTME_Encode.Rows[i].Cells[1].Value = bufEncode[i].Id;
            }
        }

        /// <summary>
        /// ShowDTMFDecodeData
        /// </summary>
        private void ShowDTMFDecodeData()
        {
            // Values past the last item are reset to 0 before being used as SelectedIndex.
            if (bufDecode[CurrentDecodeTabPageIdx].Type >= comboBox_ResponeType.Items.Count) bufDecode[CurrentDecodeTabPageIdx].Type = 0;
            // Fires comboBox_ResponeType_SelectedIndexChanged, which stores the same index back
            // into the slot.
            comboBox_ResponeType.SelectedIndex = (int)bufDecode[CurrentDecodeTabPageIdx].Type;
            // Setting Text fires textBox_DTMFID_TextChanged, so the uppercased Id is what the
            // buffer keeps afterwards.
            textBox_DTMFID.Text = bufDecode[CurrentDecodeTabPageIdx].Id.ToUpper();
        }

        /// <summary>
        /// Sys Tab page change response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // panel1 is the only set of system controls; it is detached from the page at the old
            // index, which is why CurrentSysTabPageIdx is still unchanged here.
            tabControlSys.TabPages[CurrentSysTabPageIdx].Controls.Remove(panel1);
            tabControlSys.SelectedTab.Controls.Add(panel1);
            // The index must be updated before ShowDTMFSysData. Otherwise the change handlers
            // fired while filling the controls would write this tab's values into the previous
            // tab's buffer. The buffer is clamped before it is shown, as in FormInit.
            CurrentSysTabPageIdx = tabControlSys.SelectedIndex;
            // Caps only the newly selected slot, so each slot is capped the first time it is
            // shown.
            ChangeNumericUpDownMaxValue();
            ShowDTMFSysData();
        }

        /// <summary>
        /// Decode Tab page change response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl_Decode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // panel2 is moved from the old decode page to the new one; the old index locates it.
            tabControl_Decode.TabPages[CurrentDecodeTabPageIdx].Controls.Remove(panel2);
            tabControl_Decode.SelectedTab.Controls.Add(panel2);
            // Updated before ShowDTMFDecodeData so the handlers fired while refilling write into
            // the new slot, as on the system tabs.
            CurrentDecodeTabPageIdx = tabControl_Decode.SelectedIndex;
            ShowDTMFDecodeData();
        }

        /// <summary>
        /// DTMFSideTone Checkbox change response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_DTMFSideTone_CheckedChanged(object sender, EventArgs e)
        {
            // Writes to the slot of the system tab currently shown.
            bufSys[CurrentSysTabPageIdx].DTMFSideTone = GeneralFunction.BoolToByte(checkBox_DTMFSideTone.Checked);
        }

        /// <summary>
        /// PTTID ComboBox change response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_PTTID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex fits in a byte because the list has 4 items.
            bufSys[CurrentSysTabPageIdx].PTTIDType = (byte)comboBox_PTTID.SelectedIndex;
        }

        /// <summary>
        /// GroupCode ComboBox change response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_GroupCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same handler pattern as PTTID; the list has 7 items.
            bufSys[CurrentSysTabPageIdx].GroupCode = (byte)comboBox_GroupCode.SelectedIndex;
        }

        /// <summary>
        /// KeyUpEncodeCode textbox change response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_KeyUpEncode_TextChanged(object sender, EventArgs e)
        {
            // The buffer keeps the uppercased text while the box shows the text as typed.
            bufSys[CurrentSysTabPageIdx].KeyUpEncode = textBox_KeyUpEncode.Text.ToUpper();
        }

        /// <summary>
        /// KeyDownEncode textbox change response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_KeyDownEncode_TextChanged(object sender, EventArgs e)
        {
            // Uppercased into the buffer, as for KeyUpEncode.
            bufSys[CurrentSysTabPageIdx].KeyDownEncode = textBox_KeyDownEncode.Text.ToUpper();
        }

        /// <summary>
        /// NextSequenceDeceode numericUpDown change response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDown_NextSequenceDeceode_ValueChanged(object sender, EventArgs e)
        {
            // Assigning Value inside ValueChanged raises the event again only if the handled value
            // differs, so this settles after at most one extra pass.
            numericUpDown_NextSequenceDeceode.Value = GeneralFunction.NumericUpDownValueHandle(numericUpDown_NextSequenceDeceode.Value,numericUpDown_NextSequenceDeceode.Maximum, numericUpDown_NextSequenceDeceode.Minimum, numericUpDown_NextSequenceDeceode.Increment);
            bufSys[CurrentSysTabPageIdx].NextSequenceDecode = numericUpDown_NextSequenceDeceode.Value;
        }

        /// <summary>
        /// AutoResetTime numericUpDown change response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDown_AutoResetTime_ValueChanged(object sender, EventArgs e)
        {
            // Same round-then-store pattern; the stored value is the adjusted one, cast to int.
            numericUpDown_AutoResetTime.Value = GeneralFunction.NumericUpDownValueHandle(numericUpDown_AutoResetTime.Value,numericUpDown_AutoResetTime.Maximum, numericUpDown_AutoResetTime.Minimum, numericUpDown_AutoResetTime.Increment);
            bufSys[CurrentSysTabPageIdx].AutoResetTime = (int)numericUpDown_AutoResetTime.Value;
        }

        /// <summary>
        /// FirstDigitDelay numericUpDown change response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDown_FirstDigitDelay_ValueChanged(object sender, EventArgs e)
        {
            // The ceiling comes from ChangeNumericUpDownMaxValue (2000 plus one Increment).
            numericUpDown_FirstDigitDelay.Value = GeneralFunction.NumericUpDownValueHandle(numericUpDown_FirstDigitDelay.Value,numericUpDown_FirstDigitDelay.Maximum, numericUpDown_FirstDigitDelay.Minimum, numericUpDown_FirstDigitDelay.Increment);
            bufSys[CurrentSysTabPageIdx].FirstDigitDelay = (int)numericUpDown_FirstDigitDelay.Value;
        }

        /// <summary>
        /// FirstDigitTime numericUpDown change response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDown_FirstDigitTime_ValueChanged(object sender, EventArgs e)
        {
            numericUpDown_FirstDigitTime.Value = GeneralFunction.NumericUpDownValueHandle(numericUpDown_FirstDigitTime.Value,numericUpDown_FirstDigitTime.Maximum, numericUpDown_FirstDigitTime.Minimum, numericUpDown_FirstDigitTime.Increment);
            bufSys[CurrentSysTabPageIdx].FirstDigitTime = (int)numericUpDown_FirstDigitTime.Value;
        }

        /// <summary>
        /// DigitDurationTime numericUpDown change response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDown_DigitDurationTime_ValueChanged(object sender, EventArgs e)
        {
            numericUpDown_DigitDurationTime.Value = GeneralFunction.NumericUpDownValueHandle(numericUpDown_DigitDurationTime.Value,numericUpDown_DigitDurationTime.Maximum, numericUpDown_DigitDurationTime.Minimum, numericUpDown_DigitDurationTime.Increment);
            bufSys[CurrentSysTabPageIdx].DigitDurationTime = (int)numericUpDown_DigitDurationTime.Value;
        }

        /// <summary>
        /// DigitIntervalTime numericUpDown change response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDown_DigitIntervalTime_ValueChanged(object sender, EventArgs e)
        {
            numericUpDown_DigitIntervalTime.Value = GeneralFunction.NumericUpDownValueHandle(numericUpDown_DigitIntervalTime.Value,numericUpDown_DigitIntervalTime.Maximum, numericUpDown_DigitIntervalTime.Minimum, numericUpDown_DigitIntervalTime.Increment);
            bufSys[CurrentSysTabPageIdx].DigitIntervalTime = (int)numericUpDown_DigitIntervalTime.Value;
        }

        /// <summary>
        /// DigitTime numericUpDown change response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDown_DigitTime_ValueChanged(object sender, EventArgs e)
        {
            // Rounded by NumericUpDownValueHandle against the control's current Maximum, Minimum
            // and Increment.
            numericUpDown_DigitTime.Value = GeneralFunction.NumericUpDownValueHandle(numericUpDown_DigitTime.Value,numericUpDown_DigitTime.Maximum, numericUpDown_DigitTime.Minimum, numericUpDown_DigitTime.Increment);
            bufSys[CurrentSysTabPageIdx].DigitTime = (int)numericUpDown_DigitTime.Value;
        }

        /// <summary>
        /// DKeyAssignment numericUpDown change response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDown_DKeyAssignment_ValueChanged(object sender, EventArgs e)
        {
            // Minimum is 80 and Increment 10, so 90 is the first step above the minimum.
            numericUpDown_DKeyAssignment.Value = GeneralFunction.NumericUpDownValueHandle(numericUpDown_DKeyAssignment.Value,numericUpDown_DKeyAssignment.Maximum, numericUpDown_DKeyAssignment.Minimum, numericUpDown_DKeyAssignment.Increment);
            // At 90 the text box is shown over the control with a label instead of the number;
            // Form1.LanguageFlg 0 picks the Chinese label, any other value the English one.
            if (numericUpDown_DKeyAssignment.Value == 90)
            {
                if (Form1.LanguageFlg == 0)
                {
                    textBox_DKeyAssignment.Text = "D码";
                }
                else
                {
                    textBox_DKeyAssignment.Text = "D Key";
                }
                textBox_DKeyAssignment.Visible = true;
            }
            else
            {
                // Any other value hides the box but keeps its text in sync, so
                // textBox_DKeyAssignment_Leave starts from the real number.
                textBox_DKeyAssignment.Text = numericUpDown_DKeyAssignment.Value.ToString();
                textBox_DKeyAssignment.Visible = false;
            }
            // Stored after the text box update, including the value 90.
            bufSys[CurrentSysTabPageIdx].DKeyAssignment = (int)numericUpDown_DKeyAssignment.Value;
        }

        /// <summary>
        /// dataGridView_DTME_Encode End Edit response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_DTME_Encode_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only column 1 (Id) is editable; column 0 is read-only numbering, so no other case is
            // handled.
            int selectRow = e.RowIndex;
            int selectColumn = e.ColumnIndex;
            switch (selectColumn)
            {
                //Id
                case 1:
                    // A cleared cell reads as null and is stored as an empty string, the value the
                    // commit code treats as unused.
                    if (dataGridView_DTME_Encode.Rows[selectRow].Cells[1].Value == null)
                    {
                        bufEncode[selectRow].Id = "";
                    }
                    else
                    {
                        // Uppercased both in the cell and in the buffer, so lowercase a to d typed
                        // through Cells_KeyPress end up as A to D; the column caps input at 30
                        // characters.
                        dataGridView_DTME_Encode.Rows[selectRow].Cells[1].Value = dataGridView_DTME_Encode.Rows[selectRow].Cells[1].Value.ToString().ToUpper();
                        bufEncode[selectRow].Id = dataGridView_DTME_Encode.Rows[selectRow].Cells[1].Value.ToString().ToUpper();
                    }
                    break;
            }
        }

        /// <summary>
        /// DTMFID textbox leave response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_DTMFID_Leave(object sender, EventArgs e)
        {
            // Setting Text fires textBox_DTMFID_TextChanged, which stores the uppercased Id; until
            // then the buffer holds the text as typed.
            textBox_DTMFID.Text = textBox_DTMFID.Text.ToUpper();
        }

        /// <summary>
        /// ResponeType ComboBox change response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_ResponeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list has 2 items, so the stored Type is 0 or 1.
            bufDecode[CurrentDecodeTabPageIdx].Type = (byte)comboBox_ResponeType.SelectedIndex;
        }

        /// <summary>
        /// DTMFID textbox change response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_DTMFID_TextChanged(object sender, EventArgs e)
        {
            // Stored without uppercasing; ShowDTMFDecodeData and the Leave handler uppercase it
            // later.
            bufDecode[CurrentDecodeTabPageIdx].Id = textBox_DTMFID.Text;
        }

        /// <summary>
        /// OK button click response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_OK_Click(object sender, EventArgs e)
        {
            // Writes the buffer elements back, the count taken from each destination list's
            // length.
            Array.Copy(bufSys, dataApp.DTMFSystemList, dataApp.DTMFSystemList.Length);
            Array.Copy(bufEncode, dataApp.DTMFEncodeList, dataApp.DTMFEncodeList.Length);
            Array.Copy(bufDecode, dataApp.DTMFDecodeList, dataApp.DTMFDecodeList.Length);

            // Checks one-key function entries with CallMode 2 whose MsgIdx points at an encode
            // entry with an empty Id; each such MsgIdx moves to the first encode entry with a
            // non-empty Id.
            for (int i = 0; i < dataApp.FunctionKeyInfo.OneKeyFunckeyList.Length; i++)
            {
                if (dataApp.FunctionKeyInfo.OneKeyFunckeyList[i].CallMode == 2)
                {
                    if (dataApp.DTMFEncodeList[dataApp.FunctionKeyInfo.OneKeyFunckeyList[i].MsgIdx].Id == "")
                    {
                        for (int j = 0; j < dataApp.DTMFEncodeList.Length; j++)
                        {
                            if (dataApp.DTMFEncodeList[j].Id != "")
                            {
                                // Example: MsgIdx 5 with entries 0 to 2 empty and entry 3 "123"
                                // becomes 3; if every Id is empty, the loop ends without a match
                                // and MsgIdx stays as it was.
                                dataApp.FunctionKeyInfo.OneKeyFunckeyList[i].MsgIdx = (byte)j;
                                break;
                            }
                        }
                    }
                }
            }

            Close();
        }

        /// <summary>
        /// Cancel button click response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without the write-back that OK and the close box perform, so buffer edits do
            // not reach dataApp.
            Close();
        }

        /// <summary>
        /// dataGridView_DTME_Encode keypress response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_DTME_Encode_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// dataGridView_DTME_Encode Edit event response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_DTME_Encode_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only the Id column gets the key filter; X is the current cell's column index.
            if (dataGridView_DTME_Encode.CurrentCellAddress.X == 1)
            {
                // The grid reuses its editing control between edits, so the handler is removed
                // before being added to keep one subscription.
                e.Control.KeyPress -= new KeyPressEventHandler(Cells_KeyPress);
                e.Control.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
            }
        }

        /// <summary>
        /// Selected cell key press response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cells_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Lets through digits, backspace (8), A to D in either case, '*' and '#'; every other
            // character is swallowed by setting Handled.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8
                || (e.KeyChar >= 'A'&& e.KeyChar <= 'D')
                || (e.KeyChar >= 'a' && e.KeyChar <= 'd')
                || e.KeyChar=='*'||e.KeyChar=='#')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// KeyUpEncode KeyPress response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_KeyUpEncode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by the KeyUpEncode, KeyDownEncode and DTMFID boxes; accepts the same
            // character set as Cells_KeyPress.
            if (e.KeyChar >= '0' && e.KeyChar<= '9' || e.KeyChar == 8
                || (e.KeyChar >= 'A' && e.KeyChar <= 'D')
                || (e.KeyChar >= 'a' && e.KeyChar <= 'd')
                || e.KeyChar == '*' || e.KeyChar == '#')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// TextBox DKeyAssignment KeyPress response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_DKeyAssignment_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and backspace only, because textBox_DKeyAssignment_Leave parses the text as
            // an integer.
            if (e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// TextBox DKeyAssignment Leave response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_DKeyAssignment_Leave(object sender, EventArgs e)
        {
            // Any parse failure, or a Value outside Minimum and Maximum (which throws
            // ArgumentOutOfRangeException), lands in the catch and restores the text from the
            // current value.
            try
            {
                // Truncates down to a multiple of Increment, e.g. "347" gives 347 / 10 = 34.7,
                // cast to 34, then 340.
                textBox_DKeyAssignment.Text = ((int)(Convert.ToInt32(textBox_DKeyAssignment.Text) / numericUpDown_DKeyAssignment.Increment) * numericUpDown_DKeyAssignment.Increment).ToString();
                numericUpDown_DKeyAssignment.Value = Convert.ToInt32(textBox_DKeyAssignment.Text);
                // Values at or below Minimum + Increment (80 + 10 = 90) become Minimum + 2 ×
                // Increment = 100, e.g. "85" becomes 80 and then 100.
                if (numericUpDown_DKeyAssignment.Value <= numericUpDown_DKeyAssignment.Minimum + numericUpDown_DKeyAssignment.Increment)
                {
                    numericUpDown_DKeyAssignment.Value = numericUpDown_DKeyAssignment.Minimum + 2 * numericUpDown_DKeyAssignment.Increment;
                }
            }
            catch (Exception)
            {
                // In this path the control's Value is unchanged, so the box shows either the label
                // for 90 or the current number.
                if (numericUpDown_DKeyAssignment.Value == 90)
                {
                    if (Form1.LanguageFlg == 0)
                    {
                        textBox_DKeyAssignment.Text = "D码";
                    }
                    else
                    {
                        textBox_DKeyAssignment.Text = "D Key";
                    }
                    textBox_DKeyAssignment.Visible = true;
                }
                else
                {
                    textBox_DKeyAssignment.Text = numericUpDown_DKeyAssignment.Value.ToString();
                }
            }
        }

        private void numericUpDown_FirstDigitDelay_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Help Button Click response function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Help_Click(object sender, EventArgs e)
        {
            // Form1.LanguageFlg picks the Chinese help file and topic for 0 and the English ones
            // otherwise; the path is relative to the startup folder.
            string HelpPath = "";
            if (Form1.LanguageFlg == 0)
            {
                HelpPath = Application.StartupPath + "/" + Form1.HelpFilePathch;
                Help.ShowHelp(this, HelpPath, "编辑\\DTMF.htm"); //链接到指定的主题
            }
            else
            {
                HelpPath = Application.StartupPath + "/" + Form1.HelpFilePathen;
                Help.ShowHelp(this, HelpPath, "Edit\\DTMF.htm"); //链接到指定的主题
            }
        }

        /// <summary>
        /// Wired to both the PTTID and GroupCode combo boxes; swallowing typed characters means the
        /// text comes only from list picks, while arrow keys still work since they raise no
        /// KeyPress.
        /// </summary>
        private void comboBox_PTTID_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Blocks typed text in the response type combo box in the same way.
        /// </summary>
        private void comboBox_ResponeType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// KeyPreview is on, so Enter is caught here for every control and turned into Tab; leaving
        /// a box this way fires its Leave handler, such as the DTMFID uppercasing.
        /// </summary>
        private void FormDTMFSignal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }
        #region "WndProc Override"
        /// <summary>
        /// The close box arrives as WM_SYSCOMMAND with SC_CLOSE; Windows uses the low four bits of
        /// wParam, so they are masked off before the compare.
        /// </summary>
        protected override void WndProc(ref Message message)
        {
            if (message.Msg == WM_SYSCOMMAND && ((int)message.WParam & 0xFFF0) == SC_CLOSE)
            {
                // Same commit as button_OK_Click: buffers back into dataApp, then the MsgIdx
                // repair below.
                Array.Copy(bufSys, dataApp.DTMFSystemList, dataApp.DTMFSystemList.Length);
                Array.Copy(bufEncode, dataApp.DTMFEncodeList, dataApp.DTMFEncodeList.Length);
                Array.Copy(bufDecode, dataApp.DTMFDecodeList, dataApp.DTMFDecodeList.Length);

                for (int i = 0; i < dataApp.FunctionKeyInfo.OneKeyFunckeyList.Length; i++)
                {
                    if (dataApp.FunctionKeyInfo.OneKeyFunckeyList[i].CallMode == 2)
                    {
                        if (dataApp.DTMFEncodeList[dataApp.FunctionKeyInfo.OneKeyFunckeyList[i].MsgIdx].Id == "")
                        {
                            for (int j = 0; j < dataApp.DTMFEncodeList.Length; j++)
                            {
                                if (dataApp.DTMFEncodeList[j].Id != "")
                                {
                                    dataApp.FunctionKeyInfo.OneKeyFunckeyList[i].MsgIdx = (byte)j;
                                    break;
                                }
                            }
                        }
                    }
                }
                // The SC_CLOSE message is not passed to base, so this Close call is what shuts the
                // form.
                Close();
            }
            else
            {
                // Process unhandled messages
                base.WndProc(ref message);
            }
        }
        #endregion

        /// <summary>
        /// Change NumericUpDown Max Value
        /// </summary>
        private void ChangeNumericUpDownMaxValue()
        {
            // The controls' Maximum is one Increment above the cap applied to the buffer, e.g.
            // 2000 + 10 = 2010 here and 1010 below.
            numericUpDown_FirstDigitDelay.Maximum = 2000 + numericUpDown_FirstDigitDelay.Increment;
            numericUpDown_FirstDigitTime.Maximum = 1000 + numericUpDown_FirstDigitTime.Increment;
            numericUpDown_DigitDurationTime.Maximum = 1000 + numericUpDown_DigitDurationTime.Increment;
            numericUpDown_DigitIntervalTime.Maximum = 1000 + numericUpDown_DigitIntervalTime.Increment;
            numericUpDown_DigitTime.Maximum = 1000 + numericUpDown_DigitTime.Increment;
            numericUpDown_DKeyAssignment.Maximum = 1000 + numericUpDown_DKeyAssignment.Increment;

            // Only the current slot is capped: e.g. a stored FirstDigitDelay of 2500 becomes 2000,
            // so the later Value assignment stays within the control's range.
            if (bufSys[CurrentSysTabPageIdx].FirstDigitDelay > 2000) bufSys[CurrentSysTabPageIdx].FirstDigitDelay = 2000;
            if (bufSys[CurrentSysTabPageIdx].FirstDigitTime > 1000) bufSys[CurrentSysTabPageIdx].FirstDigitTime = 1000;
            if (bufSys[CurrentSysTabPageIdx].DigitDurationTime > 1000) bufSys[CurrentSysTabPageIdx].DigitDurationTime = 1000;
            if (bufSys[CurrentSysTabPageIdx].DigitIntervalTime > 1000) bufSys[CurrentSysTabPageIdx].DigitIntervalTime = 1000;
            if (bufSys[CurrentSysTabPageIdx].DigitTime > 1000) bufSys[CurrentSysTabPageIdx].DigitTime = 1000;
            if (bufSys[CurrentSysTabPageIdx].DKeyAssignment > 1000) bufSys[CurrentSysTabPageIdx].DKeyAssignment = 1000;
        }
    }
}
