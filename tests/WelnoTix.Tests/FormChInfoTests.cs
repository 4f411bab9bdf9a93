/*
 * Exercises the channel details dialog FormChInfo, either built directly over a fresh
 * DataApplicationInfo or opened from the main window's channel grid. Each test shows the dialog on
 * one channel, drives its controls as a user would, with typed text committed by raising Leave,
 * then closes it and reads back the channel records and the grid. The dialog edits the
 * DataApplicationInfo it was given, so the checks after the close read that same object. The
 * static CHOptionInfoData.CurrentIdx picks the starting channel, and comboBox_CHNo moves to other
 * channels within one dialog.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WelnoTix.Tests
{
    /// <summary>
    /// The channel details dialog, opened the way Form1's "More" cell opens it: CurrentIdx set,
    /// new FormChInfo(dataApp), shown; edits close through the title-bar close (WndProc).
    /// </summary>
    public class FormChInfoTests
    {
        /// <summary>
        /// Pins the static language flag and the UI culture before construction so the combo and
        /// label texts come out as the Chinese captions the tests compare against; CurrentIdx is
        /// set first as well, since the constructor receives only the data.
        /// </summary>
        private static FormChInfo Open(DataApplicationInfo data, int idx)
        {
            Form1.LanguageFlg = 0;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
            CHOptionInfoData.CurrentIdx = idx;
            FormChInfo form = new FormChInfo(data);
            form.Show();
            return form;
        }

        private static DataApplicationInfo NewData()
        {
            // The channel count is a static shared by every test, so it is set to 64 before the
            // data is built rather than inherited from whichever window ran earlier.
            Form1.MAX_CHANNEL_LIST_CNT = 64;
            return new DataApplicationInfo();
        }

        // Raises the control's Leave event, which runs the validation the designer wired to it.
        private static void Leave(Control control, string text)
        {
            control.Text = text;
            // OnLeave is protected, hence the call through TestUtil; the text is set first so the
            // validation sees the typed value.
            TestUtil.Call(control, "OnLeave", EventArgs.Empty);
        }

        [Fact]
        public void OpensOnAnAnalogADigitalAndAnEmptyChannelWithThatModesControlsAndValues()
        {
            DataApplicationInfo data = NewData();
            // Channel 4 keeps its default ChType, which the dialog shows as analog; ChType 2 makes
            // channel 5 digital and 3 leaves channel 6 empty.
            data.ChList[4].RxFreq = 438.5M;
            data.ChList[4].Sqlv = 6;
            data.ChList[4].RxSubaudioCode = "D023N";
            data.ChList[5].ChType = 2;
            data.ChList[5].ColorCode = 12;
            data.ChList[5].RepeaterSlot = 1;
            data.ChList[6].ChType = 3;

            FormChInfo analog = Open(data, 4);
            Assert.Equal("模拟", TestUtil.Get<ComboBox>(analog, "comboBox_CHMode").Text);
            Assert.True(TestUtil.Get<GroupBox>(analog, "groupBox_AnaData").Enabled);
            Assert.False(TestUtil.Get<GroupBox>(analog, "groupBox_DigitalData").Enabled);
            // Default names are one-based, so index 4 shows Channel5, and 438.5 is shown with five
            // decimals.
            Assert.Equal("Channel5", TestUtil.Get<TextBox>(analog, "textBox_CHName").Text);
            Assert.Equal("438.50000", TestUtil.Get<TextBox>(analog, "textBox_RxFreq").Text);
            Assert.Equal("6", TestUtil.Get<ComboBox>(analog, "comboBox_Sq").Text);
            Assert.Equal("D023N", TestUtil.Get<ComboBox>(analog, "comboBox_CTCSSDCSDec").Text);
            analog.Dispose();

            FormChInfo digital = Open(data, 5);
            Assert.Equal("数字DMR", TestUtil.Get<ComboBox>(digital, "comboBox_CHMode").Text);
            Assert.False(TestUtil.Get<GroupBox>(digital, "groupBox_AnaData").Enabled);
            Assert.True(TestUtil.Get<GroupBox>(digital, "groupBox_DigitalData").Enabled);
            Assert.Equal(12, TestUtil.Get<NumericUpDown>(digital, "numericUpDown_CC").Value);
            // A digital channel with the default ContactIdx shows the first contact.
            Assert.Equal("Contact1", TestUtil.Get<ComboBox>(digital, "comboBox_ContactNameIdx").Text);
            Assert.Equal(1, TestUtil.Get<ComboBox>(digital, "comboBox_RepeaterSlot").SelectedIndex);
            digital.Dispose();

            // An empty channel disables both mode groups and the frequency box.
            FormChInfo empty = Open(data, 6);
            Assert.Equal("无", TestUtil.Get<ComboBox>(empty, "comboBox_CHMode").Text);
            Assert.False(TestUtil.Get<GroupBox>(empty, "groupBox_AnaData").Enabled);
            Assert.False(TestUtil.Get<GroupBox>(empty, "groupBox_DigitalData").Enabled);
            Assert.False(TestUtil.Get<TextBox>(empty, "textBox_RxFreq").Enabled);
            empty.Dispose();
        }

        [Fact]
        public void NxdnFormatOpensWithTheNxdnModeListAndRanCodes()
        {
            DataApplicationInfo data = NewData();
            // 'N' switches the digital format to NXDN: the mode list shrinks to three items and
            // the colour code field is labelled as the RAN code, here holding 40.
            data.GeneralSetInfo.DigFormat = 'N';
            data.ChList[1].ChType = 2;
            data.ChList[1].ColorCode = 40;
            data.ChList[2].ChType = 3;

            FormChInfo form = Open(data, 1);
            ComboBox mode = TestUtil.Get<ComboBox>(form, "comboBox_CHMode");
            Assert.Equal(new object[] { "模拟", "数字NXDN", "无" }, new object[] { mode.Items[0], mode.Items[1], mode.Items[2] });
            Assert.Equal(3, mode.Items.Count);
            Assert.Equal("数字NXDN", mode.Text);
            Assert.Equal(40, TestUtil.Get<NumericUpDown>(form, "numericUpDown_CC").Value);
            Assert.Equal("RAN码", TestUtil.Get<Label>(form, "label_CC").Text);

            // An empty channel maps to the last item of the shorter list.
            TestUtil.Get<ComboBox>(form, "comboBox_CHNo").SelectedIndex = 2;
            Assert.Equal("无", mode.Text);
            form.Dispose();
        }

        [Fact]
        public void EditsMadeFromTheMainWindowAreInDataAppAndTheGridAfterTheTitleBarClose()
        {
            Form1 main = TestUtil.StartMainWindow();
            DataApplicationInfo data = TestUtil.Get<DataApplicationInfo>(main, "dataApp");
            // Adds an emergency system so that combo, whose item 0 is none, has an index 2 for
            // Edit to select.
            data.DigitalEmergencySysBaseInfo.EmergencySysList.Add(new DigitalEmergencySysInfoData());
            // Giving AES128 list index 2 a length makes it a list the key combo can offer; the
            // KeyList of 3 asserted below is its one-based number, not the selected position 1.
            data.AES128AlgorithmList[2].Length = 16;
            DataGridView grid = TestUtil.Get<DataGridView>(main, "dataGridView_CH");

            // Column 10 of row 1 is the cell that opens the dialog on channel 1; Edit runs against
            // the dialog while it is shown.
            TestUtil.InDialog<FormChInfo>(() => TestUtil.Call(main, "dataGridView_CH_CellClick", grid, new DataGridViewCellEventArgs(10, 1)), Edit);

            // Channel 1's values survive the later switch to channel 3: 435.0125 and 430.5 arrive
            // as decimals, and the encode code typed as d754i is stored in upper case.
            CHOptionInfoData a = data.ChList[1];
            Assert.Equal("Repeater", a.ChAlias);
            Assert.Equal(435.0125M, a.RxFreq);
            Assert.Equal(430.5M, a.TxFreq);
            Assert.Equal(1, a.Bandwidth);
            Assert.Equal(0, a.Power);
            Assert.Equal(8, a.Sqlv);
            Assert.Equal("88.5", a.RxSubaudioCode);
            Assert.Equal("D754I", a.TxSubaudioCode);
            Assert.Equal(2, a.AdmitCriteria);

            // Channel 3's digital settings; in the default DMR format the mode index equals
            // ChType, so index 2 stored ChType 2.
            CHOptionInfoData d = data.ChList[3];
            Assert.Equal(2, d.ChType);
            Assert.Equal(0, d.ContactIdx);
            Assert.Equal(0, d.RxGroupIdx);
            Assert.Equal(2, d.EmergencySys);
            Assert.Equal(2, d.EncryptionType);
            Assert.Equal(3, d.KeyList);
            Assert.Equal(1, d.RepeaterSlot);
            Assert.Equal(2, d.AdmitCriteria);
            Assert.Equal(9, d.ColorCode);

            // The grid rows are refreshed from the edited data, with frequencies at five decimals
            // and column 1 showing the mode text.
            Assert.Equal("Repeater", grid.Rows[1].Cells[3].Value);
            Assert.Equal("435.01250", grid.Rows[1].Cells[4].Value);
            Assert.Equal("430.50000", grid.Rows[1].Cells[5].Value);
            Assert.Equal("数字DMR", grid.Rows[3].Cells[1].Value);
            main.Hide();
        }

        private static void Edit(FormChInfo form)
        {
            // Typed fields go through Leave so their validation runs; combos and the numeric field
            // are only given a value.
            Leave(TestUtil.Get<TextBox>(form, "textBox_CHName"), "Repeater");
            Leave(TestUtil.Get<TextBox>(form, "textBox_RxFreq"), "435.0125");
            Leave(TestUtil.Get<TextBox>(form, "textBox_TxFreq"), "430.5");
            TestUtil.Get<ComboBox>(form, "comboBox_BandWidth").SelectedIndex = 1;
            TestUtil.Get<ComboBox>(form, "comboBox_TxPowerLv").SelectedIndex = 0;
            TestUtil.Get<ComboBox>(form, "comboBox_Sq").SelectedIndex = 8;
            Leave(TestUtil.Get<ComboBox>(form, "comboBox_CTCSSDCSDec"), "88.5");
            Leave(TestUtil.Get<ComboBox>(form, "comboBox_CTCDCSEnc"), "d754i");
            TestUtil.Get<ComboBox>(form, "comboBox_TxAdmit").SelectedIndex = 2;

            // Another channel, reached through the channel list of the same dialog, made digital.
            TestUtil.Get<ComboBox>(form, "comboBox_CHNo").SelectedIndex = 3;
            TestUtil.Get<ComboBox>(form, "comboBox_CHMode").SelectedIndex = 2;
            TestUtil.Get<ComboBox>(form, "comboBox_ContactNameIdx").SelectedIndex = 0;
            TestUtil.Get<ComboBox>(form, "comboBox_GroupList").SelectedIndex = 0;
            TestUtil.Get<ComboBox>(form, "comboBox_EmergencySys").SelectedIndex = 2;
            TestUtil.Get<ComboBox>(form, "comboBox_EncryptionType").SelectedIndex = 2;
            TestUtil.Get<ComboBox>(form, "comboBox_KeyList").SelectedIndex = 1;
            TestUtil.Get<ComboBox>(form, "comboBox_RepeaterSlot").SelectedIndex = 1;
            TestUtil.Get<ComboBox>(form, "comboBox_TxAdmit").SelectedIndex = 2;
            TestUtil.Get<NumericUpDown>(form, "numericUpDown_CC").Value = 9;
        }

        [Fact]
        public void TxTypedBeforeTabAndColourCodesOfEveryChannelShownAreKept()
        {
            Form1 main = TestUtil.StartMainWindow();
            DataApplicationInfo data = TestUtil.Get<DataApplicationInfo>(main, "dataApp");
            // A RAN code set under NXDN, beyond the 15 colour codes of DMR.
            data.ChList[2].ChType = 2;
            data.ChList[2].ColorCode = 40;
            data.ChList[3].ChType = 2;
            DataGridView grid = TestUtil.Get<DataGridView>(main, "dataGridView_CH");

            TestUtil.InDialog<FormChInfo>(() => TestUtil.Call(main, "dataGridView_CH_CellClick", grid, new DataGridViewCellEventArgs(10, 2)), form =>
            {
                NumericUpDown cc = TestUtil.Get<NumericUpDown>(form, "numericUpDown_CC");
                // Channel 2's stored 40 is shown as 15, the top of the DMR range, then replaced by
                // 9.
                Assert.Equal(15, cc.Value);
                cc.Value = 9;
                // Tab twice from TX, as a user leaves it.
                TextBox tx = TestUtil.Get<TextBox>(form, "textBox_TxFreq");
                tx.Focus();
                tx.Text = "430.5";
                // These focus moves run TX's Leave, committing 430.5 before comboBox_CHNo switches
                // away from channel 2.
                form.SelectNextControl(form.ActiveControl, true, true, true, true);
                form.SelectNextControl(form.ActiveControl, true, true, true, true);
                // Switching to channel 3 keeps channel 2's colour code 9; channel 3 then gets 5 of
                // its own.
                TestUtil.Get<ComboBox>(form, "comboBox_CHNo").SelectedIndex = 3;
                cc.Value = 5;
            });

            Assert.Equal(430.5M, data.ChList[2].TxFreq);
            Assert.Equal(9, data.ChList[2].ColorCode);
            Assert.Equal(5, data.ChList[3].ColorCode);
        }

        [Fact]
        public void ListsDeletedOrKeyListsNotOfferedLeaveTheChannelShowable()
        {
            DataApplicationInfo data = NewData();
            // Each index is one past its list (item 0 is none).
            data.ChList[0].ChType = 2;
            data.ChList[0].ScanListIdx = (byte)(data.ScanList.Count + 1);
            data.ChList[0].ContactIdx = (ushort)(data.ContactsList.Count + 1);
            data.ChList[0].RxGroupIdx = (byte)(data.RxGroupList.Count + 1);
            data.ChList[0].EmergencySys = (byte)(data.DigitalEmergencySysBaseInfo.EmergencySysList.Count + 1);
            // ARC4 on both channels; only list 1 is filled, so channel 1's list 2 is not offered.
            data.ARCAlgorithmList[0].Length = 5;
            data.ChList[0].EncryptionType = 1;
            data.ChList[0].KeyList = 1;
            data.ChList[1].ChType = 2;
            data.ChList[1].EncryptionType = 1;
            data.ChList[1].KeyList = 2;

            FormChInfo form = Open(data, 0);
            // Indexes past their lists are shown as none, and the close below writes them back as
            // 0.
            Assert.Equal("无", TestUtil.Get<ComboBox>(form, "comboBox_ScanListIdx").Text);
            Assert.Equal("无", TestUtil.Get<ComboBox>(form, "comboBox_ContactNameIdx").Text);
            Assert.Equal("无", TestUtil.Get<ComboBox>(form, "comboBox_GroupList").Text);
            Assert.Equal("无", TestUtil.Get<ComboBox>(form, "comboBox_EmergencySys").Text);
            TestUtil.Get<ComboBox>(form, "comboBox_CHNo").SelectedIndex = 1;
            // Channel 1's key list 2 has no length, so no item is selected, yet its stored KeyList
            // stays 2 after the close.
            Assert.Equal(-1, TestUtil.Get<ComboBox>(form, "comboBox_KeyList").SelectedIndex);
            // The title-bar close is what hands the dialog's values back before the data is
            // checked.
            TestUtil.SysClose(form);

            Assert.Equal(0, data.ChList[0].ScanListIdx);
            Assert.Equal(0, data.ChList[0].ContactIdx);
            Assert.Equal(2, data.ChList[1].KeyList);
        }

        [Fact]
        public void ChangingTheModeOfAnEmptyChannelMakesItAChannelOfThatMode()
        {
            DataApplicationInfo data = NewData();
            data.ChList[7].ChType = 3;
            // An empty channel holding the wider bandwidth setting; once it is digital the list
            // offers only 12.5 kHz, so Bandwidth is saved as 0.
            data.ChList[7].Bandwidth = 1;

            FormChInfo form = Open(data, 7);
            // Index 2 of the default DMR list is the digital mode, which enables the digital group
            // and the frequency boxes.
            TestUtil.Get<ComboBox>(form, "comboBox_CHMode").SelectedIndex = 2;
            Assert.True(TestUtil.Get<GroupBox>(form, "groupBox_DigitalData").Enabled);
            Assert.True(TestUtil.Get<TextBox>(form, "textBox_RxFreq").Enabled);
            Assert.Equal(new object[] { "12.5 kHz" }, new object[] { TestUtil.Get<ComboBox>(form, "comboBox_BandWidth").Items[0] });
            TestUtil.SysClose(form);

            Assert.Equal(2, data.ChList[7].ChType);
            Assert.Equal(0, data.ChList[7].Bandwidth);
        }

        [Fact]
        public void ANameAnotherChannelHasIsRefusedWithTheRepeaterNameMessage()
        {
            DataApplicationInfo data = NewData();
            FormChInfo form = Open(data, 1);
            TextBox name = TestUtil.Get<TextBox>(form, "textBox_CHName");
            // Slot 9 is MarkedWordsInfo.REPEATERNAME.
            Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[9] }, TestUtil.AnswerDialogs(() => Leave(name, "Channel1")));
            // The refused name is replaced by the channel's previous name, and that is what the
            // close stores.
            Assert.Equal("Channel2", name.Text);
            TestUtil.SysClose(form);
            Assert.Equal("Channel2", data.ChList[1].ChAlias);
        }

        [Fact]
        public void FrequenciesAreClampedIntoTheBandAndShownWithFiveDecimals()
        {
            DataApplicationInfo data = NewData();
            FormChInfo form = Open(data, 0);
            TextBox rx = TestUtil.Get<TextBox>(form, "textBox_RxFreq");
            TextBox tx = TestUtil.Get<TextBox>(form, "textBox_TxFreq");

            // 350 lies below the band and is raised to 400; after this RX edit TX reads 400 as
            // well.
            Leave(rx, "350");
            Assert.Equal("400.00000", rx.Text);
            Assert.Equal("400.00000", tx.Text);
            // 999.9 lies above the band and is lowered to its top, 480.
            Leave(tx, "999.9");
            Assert.Equal("480.00000", tx.Text);
            // Text that is not a number restores the last valid RX value rather than clearing the
            // field.
            Leave(rx, "abc");
            Assert.Equal("400.00000", rx.Text);
            TestUtil.SysClose(form);

            // The clamped values, not the typed ones, are what reach the channel record.
            Assert.Equal(400M, data.ChList[0].RxFreq);
            Assert.Equal(480M, data.ChList[0].TxFreq);
        }
    }
}
