/*
 * Each test builds a DataApplicationInfo, shows one dialog on it and drives its controls through
 * TestUtil by control and handler name. It then closes the dialog and asserts on the data rather
 * than on the controls. The static Form1 model and channel count are set before the data is made,
 * so the data's channel list and the dialogs' limits agree. Channel, list and contact references
 * in the data carry fixed offsets, which the tests spell out as sums such as 5 + 2.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WelnoTix.Tests
{
    /// <summary>
    /// The Edit menu's scan list, receive group and digital emergency system dialogs, opened on
    /// the program's data as Form1 opens them, and closed from the title bar.
    /// </summary>
    public class ListDialogsTests
    {
        /// <summary>
        /// The default model's statics (M66: 128 channels, as LoadMODELSetting sets them) and a new
        /// configuration.
        /// </summary>
        static DataApplicationInfo NewData()
        {
            Form1.MODEL = "M66";
            Form1.MAX_CHANNEL_LIST_CNT = 128;
            Form1.LanguageFlg = 0;
            return new DataApplicationInfo();
        }

        /// <summary>
        /// Pumps pending window messages after Show, so the dialog is fully shown before a test
        /// reads or changes its controls.
        /// </summary>
        static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        static void Click(Form form, string button)
        {
            TestUtil.Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Setting a cell's Value from code raises no CellEndEdit, so the handler that validates
        /// and stores the name is called directly. Column 1 is the name column in these grids.
        /// </summary>
        static void Rename(Form form, string grid, int row, string name)
        {
            DataGridView g = TestUtil.Get<DataGridView>(form, grid);
            g.Rows[row].Cells[1].Value = name;
            TestUtil.Call(form, grid + "_CellEndEdit", g, new DataGridViewCellEventArgs(1, row));
        }

        /// <summary>
        /// Moving the current cell makes this row the one that a following delete acts on.
        /// </summary>
        static void Select(Form form, string grid, int row)
        {
            DataGridView g = TestUtil.Get<DataGridView>(form, grid);
            g.CurrentCell = g.Rows[row].Cells[1];
        }

        [Fact]
        public void ScanListEditsReachTheData()
        {
            DataApplicationInfo data = NewData();
            FormScanList form = Show(new FormScanList(data));
            // The dialog starts with one list, so the added one becomes the second,
            // data.ScanList[1].
            Click(form, "button_ListAdd");
            CheckedListBox members = TestUtil.Get<CheckedListBox>(form, "checkedListBox_Channel");
            members.SetItemChecked(2, true);
            members.SetItemChecked(5, true);
            // Priority items are None, Selected, then the members in order: item 3 is channel 6.
            TestUtil.Get<ComboBox>(form, "comboBox_PriorityCh1").SelectedIndex = 3;
            TestUtil.Get<ComboBox>(form, "comboBox_TxDesignatedCh").SelectedIndex = 1;
            // One step past the top is pulled back to 6375.
            TestUtil.Get<NumericUpDown>(form, "numericUpDown_SignalingHoldTime").Value = 6400;
            TestUtil.Get<NumericUpDown>(form, "numericUpDown_PrioritySampleTime").Value = 7750;
            TestUtil.SysClose(form);

            Assert.Equal(2, data.ScanList.Count);
            ScanInfoData list = data.ScanList[1];
            Assert.Equal(new List<int> { 2, 5 }, list.ChInfo);
            Assert.Equal(2, list.ChCnt);
            // The stored priority is the channel index plus 2 for the two fixed items, so channel
            // 6 at index 5 is kept as 7.
            Assert.Equal(5 + 2, list.PriorityCh1);
            Assert.Equal(1, list.TxDesignatedChannel);
            Assert.Equal(6375, list.SignalingHoldTime);
            Assert.Equal(7750, list.PrioritySampleTime);
        }

        [Fact]
        public void ScanListMembersFollowTheRules()
        {
            DataApplicationInfo data = NewData();
            data.ChList[0].ChType = 3; // none
            data.ChList[1].ChType = 0; // mixed
            // Channel 1 was just made mixed, so this member should not survive the dialog.
            data.ScanList[0].ChInfo.Add(1);
            // The TX channel may be any channel but an empty one.
            data.ScanList[0].TxDesignatedChannel = 0 + 2;
            FormScanList form = Show(new FormScanList(data));
            CheckedListBox members = TestUtil.Get<CheckedListBox>(form, "checkedListBox_Channel");
            // Only analog and digital channels are offered, and a member of another type is dropped.
            Assert.Equal(data.ChList.Length - 2, members.Items.Count);
            // Ticks the first 32 offered channels. After item 0 is unticked, the test expects one
            // fewer than MAX_SCANCH_CNT members at the end.
            for (int i = 0; i < 32; i++)
                members.SetItemChecked(i, true);
            ComboBox p1 = TestUtil.Get<ComboBox>(form, "comboBox_PriorityCh1");
            ComboBox p2 = TestUtil.Get<ComboBox>(form, "comboBox_PriorityCh2");
            // After None and Selected, index 2 is the first member and index 3 the second.
            p1.SelectedIndex = 2;
            p2.SelectedIndex = 3;
            // Unticking the first priority channel clears both priorities.
            members.SetItemChecked(0, false);
            Assert.Equal(0, p1.SelectedIndex);
            Assert.Equal(0, p2.SelectedIndex);
            TestUtil.SysClose(form);

            ScanInfoData list = data.ScanList[0];
            Assert.Equal(DataApplicationInfo.MAX_SCANCH_CNT - 1, list.ChInfo.Count);
            Assert.DoesNotContain(1, list.ChInfo);
            Assert.Equal(0, list.PriorityCh1);
            Assert.Equal(0, list.PriorityCh2);
            Assert.Equal(0, list.TxDesignatedChannel);
        }

        [Fact]
        public void RxGroupEditsReachTheData()
        {
            DataApplicationInfo data = NewData();
            // Contact1 is the default at index 0, so Private and Group2 land at indexes 1 and 2.
            data.ContactsList.Add(new ContactInfoData { Name = "Private", Id = 2, Type = 1 /* private call */ });
            data.ContactsList.Add(new ContactInfoData { Name = "Group2", Id = 3 });
            FormDigitalRxGrpCall form = Show(new FormDigitalRxGrpCall(data));
            CheckedListBox members = TestUtil.Get<CheckedListBox>(form, "checkedListBox_Contact");
            // Only group-call contacts can be members.
            Assert.Equal(new object[] { "Contact1", "Group2" }, members.Items.Cast<object>().ToArray());
            Click(form, "button_ListAdd");
            Rename(form, "dataGridView_RxGroup", 1, "Yard");
            members.SetItemChecked(1, true);
            TestUtil.SysClose(form);

            Assert.Equal(2, data.RxGroupList.Count);
            Assert.Equal("GroupList1", data.RxGroupList[0].RxGroupAlias);
            Assert.Equal("Yard", data.RxGroupList[1].RxGroupAlias);
            // Members are stored as indexes into ContactsList. Group2 has Id 3 but sits at index
            // 2, and 2 is what is kept.
            Assert.Equal(new List<ushort> { 2 }, data.RxGroupList[1].ContactInfo);
            Assert.Equal(1, data.RxGroupList[1].ContactCnt);
        }

        [Fact]
        public void OverlongGroupNameIsRefusedAndTheSavedSectionKeepsItsSize()
        {
            Form1 main = TestUtil.StartMainWindow();
            // Uses the main window's own data, so SaveDataProcess packs exactly what the dialog
            // edited.
            DataApplicationInfo data = TestUtil.Get<DataApplicationInfo>(main, "dataApp");
            FormDigitalRxGrpCall form = Show(new FormDigitalRxGrpCall(data));
            // The name field holds 17 UTF-16 characters.
            Rename(form, "dataGridView_RxGroup", 0, "ABCDEFGHIJKLMNOPQRST");
            TestUtil.SysClose(form);
            Assert.Equal("GroupList1", data.RxGroupList[0].RxGroupAlias);

            TestUtil.Call(main, "SaveDataProcess");
            // The section is found by its command in the string buffers, and the same index then
            // picks its packed bytes.
            int section = Protocol.AppDataStringBufArray.FindIndex(p => p[0] == Protocol.sct_cmd_string_tab[4, 0]);
            // A group record is 35 name bytes, a count and 32 two-byte members.
            Assert.Equal(100 * data.RxGroupList.Count, Protocol.AppDataByteBufArray[section].Length);
            main.Hide();
        }

        [Fact]
        public void EmergencySystemEditsReachTheData()
        {
            DataApplicationInfo data = NewData();
            // A revert channel must be digital or mixed with a group-call contact.
            data.ChList[3].ChType = 2; // digital
            data.ChList[3].ContactIdx = 1;
            // This is channel index 5 plus 2. Channel 5 is not made eligible, so the reference is
            // expected back as 0.
            data.DigitalEmergencySysBaseInfo.EmergencySysList[0].RevertCh = 5 + 2;
            FormDigitalEmergencySys form = Show(new FormDigitalEmergencySys(data));
            ComboBox revert = TestUtil.Get<ComboBox>(form, "comboBox_RevertCh");
            // The list holds two fixed items plus channel 3, the only eligible channel in this
            // data. Item 2 is therefore channel 3, stored as 3 + 2.
            Assert.Equal(3, revert.Items.Count);
            Click(form, "button_ListAdd");
            // More than 8 characters or non-ASCII ones are refused.
            Rename(form, "dataGridView_SysList", 1, "系统");
            // The refused name leaves the row unchanged, so the second rename on the same row is
            // accepted.
            Rename(form, "dataGridView_SysList", 1, "Station");
            TestUtil.Get<ComboBox>(form, "comboBox_AlarmType").SelectedIndex = 3;
            TestUtil.Get<ComboBox>(form, "comboBox_AlarmMode").SelectedIndex = 2;
            TestUtil.Get<NumericUpDown>(form, "numericUpDown_PoliteRetries").Value = 0;
            revert.SelectedIndex = 2;
            // 400 is past what the field keeps and ends up as 375 in the data.
            TestUtil.Get<NumericUpDown>(form, "numericUpDown_TxSyncWakeupTOT").Value = 400;
            // Checked is stored as 1.
            TestUtil.Get<CheckBox>(form, "checkBox_RemoteMonitorDecode").Checked = true;
            TestUtil.SysClose(form);

            DigitalEmergencySysBaseInfoData info = data.DigitalEmergencySysBaseInfo;
            Assert.Equal(375, info.TxSyncWakeupTOT);
            Assert.Equal(1, info.RemoteMonitorDecode);
            Assert.Equal(2, info.EmergencySysList.Count);
            Assert.Equal(0, info.EmergencySysList[0].RevertCh);
            DigitalEmergencySysInfoData sys = info.EmergencySysList[1];
            Assert.Equal("Station", sys.SystemName);
            Assert.Equal(3, sys.AlarmType);
            Assert.Equal(2, sys.AlarmMode);
            Assert.Equal(0, sys.PoliteRetries);
            Assert.Equal(3 + 2, sys.RevertCh);
        }

        [Fact]
        public void DeletingRenumbersTheChannelReferences()
        {
            DataApplicationInfo data = NewData();
            // Adds a second and third entry to each list, named like the defaults, so every list
            // has three.
            for (int i = 2; i <= 3; i++)
            {
                data.ScanList.Add(new ScanInfoData { ScanListAlias = "ScanList" + i });
                data.RxGroupList.Add(new RxGroupInfoData { RxGroupAlias = "GroupList" + i });
                data.DigitalEmergencySysBaseInfo.EmergencySysList.Add(new DigitalEmergencySysInfoData { SystemName = "System0" + i });
            }
            // Channel i refers to entry i of each list, where 0 means none and k means the k-th
            // entry, as the renumbering below bears out.
            for (int i = 0; i < 4; i++)
            {
                data.ChList[i].ScanListIdx = (byte)i;
                data.ChList[i].RxGroupIdx = (byte)i;
                data.ChList[i].EmergencySys = (byte)i;
            }

            // Each dialog deletes its second entry: references to it become none, later ones move
            // down.
            FormScanList scan = Show(new FormScanList(data));
            Select(scan, "dataGridView_ScanList", 1);
            Click(scan, "button_ListDelete");
            TestUtil.SysClose(scan);
            FormDigitalRxGrpCall group = Show(new FormDigitalRxGrpCall(data));
            Select(group, "dataGridView_RxGroup", 1);
            Click(group, "button_ListDelete");
            TestUtil.SysClose(group);
            FormDigitalEmergencySys emergency = Show(new FormDigitalEmergencySys(data));
            Select(emergency, "dataGridView_SysList", 1);
            Click(emergency, "button_ListDelete");
            TestUtil.SysClose(emergency);

            Assert.Equal(new[] { "ScanList1", "ScanList3" }, data.ScanList.ConvertAll(s => s.ScanListAlias).ToArray());
            Assert.Equal(new[] { "GroupList1", "GroupList3" }, data.RxGroupList.ConvertAll(g => g.RxGroupAlias).ToArray());
            Assert.Equal(new[] { "System01", "System03" }, data.DigitalEmergencySysBaseInfo.EmergencySysList.ConvertAll(s => s.SystemName).ToArray());
            for (int i = 0; i < 4; i++)
            {
                // Deleting the second entry sets channel 2, which pointed at it, to 0. Channel 3
                // pointed at the third entry and moves down to 2, while channels 0 and 1 are
                // untouched.
                int expected = new[] { 0, 1, 0, 2 }[i];
                Assert.Equal(expected, data.ChList[i].ScanListIdx);
                Assert.Equal(expected, data.ChList[i].RxGroupIdx);
                Assert.Equal(expected, data.ChList[i].EmergencySys);
            }
        }
    }
}
