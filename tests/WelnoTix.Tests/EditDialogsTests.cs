/*
 * Opens the Edit menu's FormButtonDefine, FormDTMFSignal, FormDigitalContact and FormMenuItem
 * dialogs on a new main window and sets their controls and grid cells as a user would. Once a
 * dialog closes, the tests check what reached the main window's DataApplicationInfo, then reopen
 * the dialog to see the stored values shown again. Grid edits go through Edit, which sets a cell
 * and calls the dialog's private CellEndEdit handler by name. Message boxes are captured with
 * TestUtil.AnswerDialogs, so the rules that refuse an edit are checked by the exact texts they
 * raise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WelnoTix.CustomControls;
using Xunit;

namespace WelnoTix.Tests
{
    /// <summary>
    /// The Edit menu's key, DTMF, contact and menu-option dialogs, opened from the main window's
    /// menu and closed from their system menu, where they store the edits.
    /// </summary>
    public class EditDialogsTests
    {
        /// <summary>
        /// Clicks the main window's menu item, runs work in the modal dialog it opens, then closes
        /// the dialog with the system-menu close command.
        /// </summary>
        internal static void InDialog<T>(Form1 main, string menuItem, Action<T> work) where T : Form
        {
            // Menu items are found by their field names in Form1, which begin with the items'
            // Chinese texts.
            TestUtil.InDialog(() => TestUtil.Get<ToolStripMenuItem>(main, menuItem).PerformClick(), work);
        }

        /// <summary>
        /// Puts value into a grid cell and ends the edit as the grid does.
        /// </summary>
        static void Edit(Form dialog, DataGridView grid, int row, int col, object value)
        {
            grid.Rows[row].Cells[col].Value = value;
            // Setting Value does not raise CellEndEdit, so the handler named grid.Name +
            // "_CellEndEdit" is called with the same column and row. That handler is where the
            // dialogs check an edited cell and store it.
            TestUtil.Call(dialog, grid.Name + "_CellEndEdit", grid, new DataGridViewCellEventArgs(col, row));
        }

        /// <summary>
        /// Brings a page of the DTMF dialog's outer tabs to the front, as a click on it does.
        /// </summary>
        static void ShowTab(Form dialog, int page)
        {
            C<TabControl>(dialog, "tabControl1").SelectedIndex = page;
            // DoEvents lets the messages posted by the selection change run before the page's
            // controls are used.
            Application.DoEvents();
        }

        static T C<T>(Form dialog, string name) { return TestUtil.Get<T>(dialog, name); }

        /// <summary>
        /// The object is the main window's own, so anything a dialog stores shows up here without a
        /// save.
        /// </summary>
        static DataApplicationInfo Data(Form1 main) { return TestUtil.Get<DataApplicationInfo>(main, "dataApp"); }

        [Fact]
        public void KeysKeepTheirFunctionsAndOneTouchCalls()
        {
            Form1 main = TestUtil.StartMainWindow();
            DataApplicationInfo data = Data(main);
            // Contact2 becomes contact index 1. Meet is a message whose length 8 is its 4
            // characters as UTF-16 bytes. Together they give the one-touch grid a contact and a
            // message to choose.
            data.ContactsList.Add(new ContactInfoData { Name = "Contact2", Type = 1, Id = 2 });
            data.MessageInfoList.Add(new MessageInfoData { MessageInfo = "Meet", MessageLen = 8 });
            InDialog<FormButtonDefine>(main, "可编程按键ToolStripMenuItem", d =>
            {
                // The assertions below expect these four items stored as codes 5, 14, 8 and 18,
                // with the PF4 one in GeneralSetInfo rather than FunctionKeyInfo.
                C<ComboBox>(d, "comboBox_SideButton1Short").SelectedItem = "监听";
                C<ComboBox>(d, "comboBox_SideButton1Long").SelectedItem = "扫描开/关";
                C<ComboBox>(d, "comboBox_SideButton2Short").SelectedItem = "一键通2";
                C<ComboBox>(d, "comboBox_PF4Long").SelectedItem = "区域切换";
                // Above the data's 3750: pulled in.
                C<NumericUpDown>(d, "numericUpDown_RxLowBatteryInterval").Value = 4000;
                DataGridView grid = C<DataGridView>(d, "dataGridView_QuicklyCallSetting");
                // Row 0 set to 模拟 is stored as CallMode 2 with MsgIdx 0. Row 1, with Contact2, 短信
                // and Meet, becomes CallMode 1, ContactIdx 1, CallType 1 and MsgIdx 1. Row 2 set
                // to 无 becomes CallMode 0.
                Edit(d, grid, 0, 1, "模拟");
                Edit(d, grid, 1, 2, "Contact2");
                Edit(d, grid, 1, 3, "短信");
                Edit(d, grid, 1, 4, "Meet");
                Edit(d, grid, 2, 1, "无");
                // No CellEndEdit handler is called for this grid, yet 0x8001 is stored for
                // Contact2 below, so the dialog reads this grid when it closes.
                C<DataGridView>(d, "dataGridView_KeyNumQuickCallContacts").Rows[2].Cells[1].Value = "Contact2";
            });

            FunctionKeyInfoData keys = data.FunctionKeyInfo;
            Assert.Equal(5, keys.SideButton1Short);
            Assert.Equal(14, keys.SideButton1Long);
            Assert.Equal(8, keys.SideButton2Short);
            Assert.Equal(18, data.GeneralSetInfo.PF4Long);
            // The box named RxLowBatteryInterval is the one stored as LongPressDuration.
            Assert.Equal(3750, keys.LongPressDuration);
            Assert.Equal(2, keys.OneKeyFunckeyList[0].CallMode);
            Assert.Equal(0, keys.OneKeyFunckeyList[0].MsgIdx);
            Assert.Equal(1, keys.OneKeyFunckeyList[1].CallMode);
            Assert.Equal(1, keys.OneKeyFunckeyList[1].ContactIdx);
            Assert.Equal(1, keys.OneKeyFunckeyList[1].CallType);
            Assert.Equal(1, keys.OneKeyFunckeyList[1].MsgIdx);
            Assert.Equal(0, keys.OneKeyFunckeyList[2].CallMode);
            Assert.Equal(0x8001, data.GeneralSetInfo.MenuItem_KeyNumberContacts[2]);

            // Reopening shows that each stored code maps back to the item text it came from.
            InDialog<FormButtonDefine>(main, "可编程按键ToolStripMenuItem", d =>
            {
                Assert.Equal("监听", C<ComboBox>(d, "comboBox_SideButton1Short").Text);
                Assert.Equal("区域切换", C<ComboBox>(d, "comboBox_PF4Long").Text);
                Assert.Equal(3750m, C<NumericUpDown>(d, "numericUpDown_RxLowBatteryInterval").Value);
                DataGridView grid = C<DataGridView>(d, "dataGridView_QuicklyCallSetting");
                Assert.Equal("模拟", grid.Rows[0].Cells[1].Value);
                // In 模拟 mode the fourth column shows MsgIdx 0 as 编码 1.
                Assert.Equal("编码 1", grid.Rows[0].Cells[4].Value);
                Assert.Equal("Contact2", grid.Rows[1].Cells[2].Value);
                Assert.Equal("短信", grid.Rows[1].Cells[3].Value);
                Assert.Equal("Meet", grid.Rows[1].Cells[4].Value);
                Assert.Equal("无", grid.Rows[2].Cells[1].Value);
                Assert.Equal("Contact2", C<DataGridView>(d, "dataGridView_KeyNumQuickCallContacts").Rows[2].Cells[1].Value);
            });
        }

        [Fact]
        public void DtmfSystemsCodesAndDecodesAreKept()
        {
            Form1 main = TestUtil.StartMainWindow();
            DataApplicationInfo data = Data(main);
            InDialog<FormDTMFSignal>(main, "dTMF信令ToolStripMenuItem", d =>
            {
                // One step beyond the limits 2000 and 1000: pulled in.
                C<NumericUpDown>(d, "numericUpDown_FirstDigitDelay").Value = 2010;
                C<NumericUpDown>(d, "numericUpDown_FirstDigitTime").Value = 1010;
                C<NumericUpDown>(d, "numericUpDown_DigitTime").Value = 330;
                // Values set before this line go to system 0; from here on, the controls edit
                // system 1. Each system keeps its own values, as system 0's PTTIDType 0 and system
                // 1's default FirstDigitDelay of 100 show.
                C<TabControl>(d, "tabControlSys").SelectedIndex = 1;
                C<CheckBox>(d, "checkBox_DTMFSideTone").Checked = true;
                C<ComboBox>(d, "comboBox_PTTID").SelectedIndex = 2;
                C<ComboBox>(d, "comboBox_GroupCode").SelectedIndex = 6;
                // Lower-case hex letters are stored in upper case, so 12ab becomes 12AB.
                C<TextBox>(d, "textBox_KeyUpEncode").Text = "12ab";
                C<NumericUpDown>(d, "numericUpDown_NextSequenceDeceode").Value = 1.5m;

                // Only DTMF characters get into the code boxes and the encode list.
                KeyPressEventArgs e = new KeyPressEventArgs('E');
                // Setting Handled to true drops the key. The three cases check that E and x are
                // dropped and # passes.
                TestUtil.Call(d, "textBox_KeyUpEncode_KeyPress", null, e);
                Assert.True(e.Handled);
                e = new KeyPressEventArgs('#');
                TestUtil.Call(d, "Cells_KeyPress", null, e);
                Assert.False(e.Handled);
                e = new KeyPressEventArgs('x');
                TestUtil.Call(d, "Cells_KeyPress", null, e);
                Assert.True(e.Handled);
                // Encode row 4 is DTMFEncodeList[4], and its text is upper-cased as well.
                Edit(d, C<DataGridView>(d, "dataGridView_DTME_Encode"), 4, 1, "12*#ab");

                // Outer tab 2 holds the decode settings, and tab 3 of tabControl_Decode selects
                // DTMFDecodeList[3].
                ShowTab(d, 2);
                C<TabControl>(d, "tabControl_Decode").SelectedIndex = 3;
                C<TextBox>(d, "textBox_DTMFID").Text = "1a";
                // Leave fires only when focus moves, so its handler is called by name to store the
                // ID, upper-cased to 1A.
                TestUtil.Call(d, "textBox_DTMFID_Leave", null, EventArgs.Empty);
                C<ComboBox>(d, "comboBox_ResponeType").SelectedIndex = 0;
            });

            Assert.Equal(2000, data.DTMFSystemList[0].FirstDigitDelay);
            Assert.Equal(1000, data.DTMFSystemList[0].FirstDigitTime);
            Assert.Equal(330, data.DTMFSystemList[0].DigitTime);
            Assert.Equal(0, data.DTMFSystemList[0].PTTIDType);
            Assert.Equal(1, data.DTMFSystemList[1].DTMFSideTone);
            Assert.Equal(2, data.DTMFSystemList[1].PTTIDType);
            Assert.Equal(6, data.DTMFSystemList[1].GroupCode);
            Assert.Equal("12AB", data.DTMFSystemList[1].KeyUpEncode);
            Assert.Equal(1.5m, data.DTMFSystemList[1].NextSequenceDecode);
            Assert.Equal(100, data.DTMFSystemList[1].FirstDigitDelay);
            Assert.Equal("12*#AB", data.DTMFEncodeList[4].Id);
            Assert.Equal("1A", data.DTMFDecodeList[3].Id);
            Assert.Equal(0, data.DTMFDecodeList[3].Type);
            // Decode 0 was not edited and keeps Type 1.
            Assert.Equal(1, data.DTMFDecodeList[0].Type);

            InDialog<FormDTMFSignal>(main, "dTMF信令ToolStripMenuItem", d =>
            {
                // The dialog opens on system 0 and shows the pulled-in value of 2000.
                Assert.Equal(2000m, C<NumericUpDown>(d, "numericUpDown_FirstDigitDelay").Value);
                C<TabControl>(d, "tabControlSys").SelectedIndex = 1;
                Assert.Equal(2, C<ComboBox>(d, "comboBox_PTTID").SelectedIndex);
                Assert.Equal("12AB", C<TextBox>(d, "textBox_KeyUpEncode").Text);
                Assert.Equal("12*#AB", C<DataGridView>(d, "dataGridView_DTME_Encode").Rows[4].Cells[1].Value);
                ShowTab(d, 2);
                C<TabControl>(d, "tabControl_Decode").SelectedIndex = 3;
                Assert.Equal("1A", C<TextBox>(d, "textBox_DTMFID").Text);
                Assert.Equal(0, C<ComboBox>(d, "comboBox_ResponeType").SelectedIndex);
            });
        }

        [Fact]
        public void DtmfValuesBeyondTheBoxesAsARadioGivesThemArePulledIn()
        {
            Form1 main = TestUtil.StartMainWindow();
            DataApplicationInfo data = Data(main);
            // A timing byte 0xFF reads as 2550; a response byte 3 reads as type 2 of the two.
            data.DTMFSystemList[2].FirstDigitTime = 2550;
            data.DTMFDecodeList[0].Type = 2;
            InDialog<FormDTMFSignal>(main, "dTMF信令ToolStripMenuItem", d =>
            {
                // The stored 2 has no item in the list, so the combo opens on index 0, and closing
                // writes 0 back.
                Assert.Equal(0, C<ComboBox>(d, "comboBox_ResponeType").SelectedIndex);
                C<TabControl>(d, "tabControlSys").SelectedIndex = 2;
                // 2550 lies past the 1000 limit, so the box shows 1000 and closing stores 1000
                // into system 2.
                Assert.Equal(1000m, C<NumericUpDown>(d, "numericUpDown_FirstDigitTime").Value);
            });
            Assert.Equal(1000, data.DTMFSystemList[2].FirstDigitTime);
            Assert.Equal(0, data.DTMFDecodeList[0].Type);
        }

        [Fact]
        public void ContactsAreAddedEditedAndDeletedWithTheirReferencesRenumbered()
        {
            Form1 main = TestUtil.StartMainWindow();
            DataApplicationInfo data = Data(main);
            data.ContactsList.Add(new ContactInfoData { Name = "Contact2", Type = 1, Id = 2 });
            data.ContactsList.Add(new ContactInfoData { Name = "Contact3", Type = 0, Id = 3 });
            // These are the references to contacts: channel indexes 3 and 2, receive-group entries
            // 0 and 2, and key-number entry 0x8002.
            data.ChList[0].ContactIdx = 3;
            data.ChList[1].ContactIdx = 2;
            data.RxGroupList[0].ContactInfo = new List<ushort> { 0, 2 };
            data.GeneralSetInfo.MenuItem_KeyNumberContacts[0] = 0x8002;
            InDialog<FormDigitalContact>(main, "数字联系人ToolStripMenuItem", d =>
            {
                DataGridView grid = C<DataGridView>(d, "dataGridView_ContactsList");
                C<Button>(d, "button_ListAdd").PerformClick();
                Assert.Equal("Contact4", grid.Rows[3].Cells[1].Value);
                Edit(d, grid, 3, 1, "Base");
                Edit(d, grid, 3, 2, "单呼");
                // Base is made a 单呼 contact with ID 500, which is stored as Type 1 and Id 500.
                Edit(d, grid, 3, 3, "500");
                // Row 1, Contact2, is the row that gets deleted.
                grid.CurrentCell = grid.Rows[1].Cells[1];
                // A click moves the focus to the button first, which ends the cell's edit.
                Button delete = C<Button>(d, "button_ListDelete");
                delete.Focus();
                delete.PerformClick();
            });

            // Deleting row 1 moves the later contacts down by one. Each reference past it drops by
            // one: channel 3 to 2, group entry 2 to 1, and 0x8002 to 0x8001. The channel that held
            // 2 now holds 0.
            Assert.Equal(new[] { "Contact1", "Contact3", "Base" }, data.ContactsList.Select(c => c.Name));
            Assert.Equal(1, data.ContactsList[2].Type);
            Assert.Equal(500, data.ContactsList[2].Id);
            Assert.Equal(2, data.ChList[0].ContactIdx);
            Assert.Equal(0, data.ChList[1].ContactIdx);
            Assert.Equal(new ushort[] { 0, 1 }, data.RxGroupList[0].ContactInfo);
            Assert.Equal(0x8001, data.GeneralSetInfo.MenuItem_KeyNumberContacts[0]);

            InDialog<FormDigitalContact>(main, "数字联系人ToolStripMenuItem", d =>
            {
                DataGridView grid = C<DataGridView>(d, "dataGridView_ContactsList");
                // Reopening lists the three remaining contacts, with Base keeping its type.
                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal("Base", grid.Rows[2].Cells[1].Value);
                Assert.Equal("单呼", grid.Rows[2].Cells[2].Value);
            });
        }

        [Fact]
        public void KeysOpenAfterTheContactOfAnUnusedOneTouchRowIsDeleted()
        {
            Form1 main = TestUtil.StartMainWindow();
            DataApplicationInfo data = Data(main);
            data.ContactsList.Add(new ContactInfoData { Name = "Contact2", Type = 1, Id = 2 });
            InDialog<FormButtonDefine>(main, "可编程按键ToolStripMenuItem", d =>
            {
                DataGridView grid = C<DataGridView>(d, "dataGridView_QuicklyCallSetting");
                // Row 0 points at Contact2, index 1, and is then set to 无 so that it is not in
                // use.
                Edit(d, grid, 0, 2, "Contact2");
                Edit(d, grid, 0, 1, "无");
            });
            InDialog<FormDigitalContact>(main, "数字联系人ToolStripMenuItem", d =>
            {
                C<DataGridView>(d, "dataGridView_ContactsList").CurrentCell = C<DataGridView>(d, "dataGridView_ContactsList").Rows[1].Cells[0];
                // Deleting Contact2 pushes the unused row's contact reference down to 0, shown as
                // Contact1, and the key dialog still opens afterwards.
                C<Button>(d, "button_ListDelete").PerformClick();
            });
            InDialog<FormButtonDefine>(main, "可编程按键ToolStripMenuItem", d =>
            {
                Assert.Equal("Contact1", C<DataGridView>(d, "dataGridView_QuicklyCallSetting").Rows[0].Cells[2].Value);
            });
            Assert.Equal(0, data.FunctionKeyInfo.OneKeyFunckeyList[0].ContactIdx);
        }

        [Fact]
        public void KeysAndContactsOpenWithStoredIndexesPastTheirLists()
        {
            Form1 main = TestUtil.StartMainWindow();
            DataApplicationInfo data = Data(main);
            // One contact: index 1 is just past it, index 5 well past it; type 3 is past the three types.
            data.GeneralSetInfo.MenuItem_KeyNumberContacts[0] = 0x8001;
            data.GeneralSetInfo.MenuItem_KeyNumberContacts[1] = 0x8005;
            data.ContactsList[0].Type = 3;
            InDialog<FormButtonDefine>(main, "可编程按键ToolStripMenuItem", d =>
            {
                DataGridView grid = C<DataGridView>(d, "dataGridView_KeyNumQuickCallContacts");
                // Both entries that lie outside the list show as 无, and closing writes 0 for them.
                Assert.Equal("无", grid.Rows[0].Cells[1].Value);
                Assert.Equal("无", grid.Rows[1].Cells[1].Value);
            });
            Assert.Equal(0, data.GeneralSetInfo.MenuItem_KeyNumberContacts[0]);
            Assert.Equal(0, data.GeneralSetInfo.MenuItem_KeyNumberContacts[1]);
            InDialog<FormDigitalContact>(main, "数字联系人ToolStripMenuItem", d =>
            {
                // Type 3 shows as 组呼 and is stored back as 0.
                Assert.Equal("组呼", C<DataGridView>(d, "dataGridView_ContactsList").Rows[0].Cells[2].Value);
            });
            Assert.Equal(0, data.ContactsList[0].Type);
        }

        [Fact]
        public void ContactRulesRefuseDuplicatesASecondAllCallAndIdsOutOfRange()
        {
            Form1 main = TestUtil.StartMainWindow();
            DataApplicationInfo data = Data(main);
            data.ContactsList.Add(new ContactInfoData { Name = "Contact2", Type = 1, Id = 2 });
            data.ContactsList.Add(new ContactInfoData { Name = "Contact3", Type = 0, Id = 3 });
            string[] words = LanguageInfo.MARKEDWORDS_TABLE;
            InDialog<FormDigitalContact>(main, "数字联系人ToolStripMenuItem", d =>
            {
                DataGridView grid = C<DataGridView>(d, "dataGridView_ContactsList");
                // Renaming row 1 to an existing name raises the name followed by slot 1, and the
                // cell goes back to Contact2.
                Assert.Equal(new[] { "Contact1" + words[1] }, TestUtil.AnswerDialogs(() => Edit(d, grid, 1, 1, "Contact1")));
                Assert.Equal("Contact2", grid.Rows[1].Cells[1].Value);
                // IDs must differ among contacts of one type only.
                Assert.Equal(new[] { "1" + words[1] }, TestUtil.AnswerDialogs(() => Edit(d, grid, 2, 3, "1")));
                // Contact2, of type 1, may take ID 3 even though Contact3 has it, because the two
                // are of different types. Row 2's ID 1 was refused because Contact1 holds it
                // within Contact3's type.
                Assert.Empty(TestUtil.AnswerDialogs(() => Edit(d, grid, 1, 3, "3")));

                // Contact1 may become 全呼 because no contact is one yet. A second 全呼 on row 2
                // raises slot 2, and that cell goes back to 组呼.
                Assert.Empty(TestUtil.AnswerDialogs(() => Edit(d, grid, 0, 2, "全呼")));
                Assert.Equal(new[] { words[2] }, TestUtil.AnswerDialogs(() => Edit(d, grid, 2, 2, "全呼")));
                Assert.Equal("组呼", grid.Rows[2].Cells[2].Value);

                // 16776416 is one past the top of the range 1 to 16776415, and 0 lies below it, so
                // both raise slot 3.
                Assert.Equal(new[] { words[3] }, TestUtil.AnswerDialogs(() => Edit(d, grid, 2, 3, "16776416")));
                Assert.Equal(new[] { words[3] }, TestUtil.AnswerDialogs(() => Edit(d, grid, 2, 3, "0")));
                // The cell holds the number 3 again, not the refused text.
                Assert.Equal(3, grid.Rows[2].Cells[3].Value);
            });

            Assert.Equal(new[] { "Contact1", "Contact2", "Contact3" }, data.ContactsList.Select(c => c.Name));
            Assert.Equal(new byte[] { 2, 1, 0 }, data.ContactsList.Select(c => c.Type));
            // Contact1's ID became 0xFFFFFF when it turned 全呼, Contact2 took ID 3, and Contact3
            // kept ID 3.
            Assert.Equal(new[] { 0xFFFFFF, 3, 3 }, data.ContactsList.Select(c => c.Id));
        }

        [Fact]
        public void AnEmptiedNameOrACallTypeLeftWithoutAChoiceKeepsTheContactAsItWas()
        {
            Form1 main = TestUtil.StartMainWindow();
            DataApplicationInfo data = Data(main);
            data.ContactsList[0].Type = 1;
            InDialog<FormDigitalContact>(main, "数字联系人ToolStripMenuItem", d =>
            {
                DataGridView grid = C<DataGridView>(d, "dataGridView_ContactsList");
                // Under Mono an emptied cell holds "", and a type cell may open without its list.
                Assert.Equal(new[] { "联系人名称不能为空！" }, TestUtil.AnswerDialogs(() => Edit(d, grid, 0, 1, "")));
                Assert.Equal("Contact1", grid.Rows[0].Cells[1].Value);
                // A type cell ended with no choice returns to 单呼, the Type 1 set above.
                Edit(d, grid, 0, 2, "");
                Assert.Equal("单呼", grid.Rows[0].Cells[2].Value);
            });
            Assert.Equal("Contact1", data.ContactsList[0].Name);
            Assert.Equal(1, data.ContactsList[0].Type);
        }

        [Fact]
        public void TheThousandthContactIsTheLast()
        {
            Form1 main = TestUtil.StartMainWindow();
            DataApplicationInfo data = Data(main);
            // The loop runs i from 2 to 999, adding 998 contacts to the one the main window starts
            // with. That makes 999 in all, so a single Add reaches 1000.
            for (int i = 2; i < 1000; i++)
            {
                data.ContactsList.Add(new ContactInfoData { Name = "Contact" + i, Id = i });
            }
            InDialog<FormDigitalContact>(main, "数字联系人ToolStripMenuItem", d =>
            {
                Button add = C<Button>(d, "button_ListAdd");
                add.PerformClick();
                Assert.False(add.Enabled);
                // PerformClick does nothing on a disabled button, so the handler is called by name
                // to show that it refuses a 1001st contact with slot 0 on its own.
                Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[0] },
                    TestUtil.AnswerDialogs(() => TestUtil.Call(d, "button_ListAdd_Click", add, EventArgs.Empty)));
                Assert.Equal(1000, C<DataGridView>(d, "dataGridView_ContactsList").Rows.Count);
            });
            Assert.Equal(1000, data.ContactsList.Count);
        }

        [Fact]
        public void MenuOptionsAndTimesAreKept()
        {
            Form1 main = TestUtil.StartMainWindow();
            GeneralSetInfoData set = Data(main).GeneralSetInfo;
            InDialog<FormMenuItem>(main, "菜单选项ToolStripMenuItem", d =>
            {
                C<CheckBox>(d, "checkBox_Scan").Checked = false;
                C<CheckBox>(d, "checkBox_CallAlert").Checked = false;
                C<TextBox>(d, "textBox_BootWelcomeMessage").Text = "Welcome";
                NumericUpDownEx hang = C<NumericUpDownEx>(d, "numericUpDown_MenuHangTime");
                NumericUpDownEx light = C<NumericUpDownEx>(d, "numericUpDown_BacklightTime");
                hang.Value = 0;
                // NumericUpDownEx shows words for special values: hang time 0 as 挂起, backlight 0
                // as 关闭 and backlight 65 as 常亮. The data keeps the numbers 0 and 65.
                Assert.Equal("挂起", hang.Text);
                light.Value = 0;
                Assert.Equal("关闭", light.Text);
                light.Value = 65;
                Assert.Equal("常亮", light.Text);
            });

            Assert.Equal(0, set.MenuItem_Scan);
            Assert.Equal(0, set.MenuItem_CallAlert);
            // The text-message box was not touched and keeps its value of 1.
            Assert.Equal(1, set.MenuItem_TextMessage);
            Assert.Equal("Welcome", set.MenuItem_PowerOnMessage);
            Assert.Equal(0, set.MenuItem_MenuHangTime);
            Assert.Equal(65, set.MenuItem_BacklightTime);

            InDialog<FormMenuItem>(main, "菜单选项ToolStripMenuItem", d =>
            {
                Assert.False(C<CheckBox>(d, "checkBox_Scan").Checked);
                Assert.True(C<CheckBox>(d, "checkBox_TextMessage").Checked);
                Assert.Equal("Welcome", C<TextBox>(d, "textBox_BootWelcomeMessage").Text);
                Assert.Equal("挂起", C<NumericUpDownEx>(d, "numericUpDown_MenuHangTime").Text);
                Assert.Equal("常亮", C<NumericUpDownEx>(d, "numericUpDown_BacklightTime").Text);
            });
        }
    }
}
