/*
 * Each test opens one settings dialog on a fresh DataApplicationInfo with the language forced to
 * 0. It changes values as a user would, closes the dialog and checks what reached the data. The
 * general settings dialog is driven through the property descriptors of the object its
 * PropertyGrid shows, so each value passes through the same setters the grid uses. Refused values
 * are caught with TestUtil.AnswerDialogs, which returns the texts of the message boxes raised in
 * the meantime.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WelnoTix.Tests
{
    /// <summary>
    /// The general settings, text message, encryption key and About dialogs, each opened on a
    /// DataApplicationInfo as the Edit and Help menus open them and closed from the system menu.
    /// </summary>
    public class SettingsDialogsTests
    {
        private static T Open<T>(T form) where T : Form
        {
            // Language 0 makes the dialogs use the Chinese option texts that the tests type in.
            Form1.LanguageFlg = 0;
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static object GeneralSetView(FormGeneralSet form, out PropertyDescriptorCollection props)
        {
            object view = TestUtil.Get<PropertyGrid>(form, "propertyGrid_GeneralSet").SelectedObject;
            // The descriptors give each property's name, converter and setter, as the grid itself
            // uses them.
            props = TypeDescriptor.GetProperties(view);
            return view;
        }

        [Fact]
        public void GeneralSetEditsTheRadiosSettings()
        {
            DataApplicationInfo data = new DataApplicationInfo();
            FormGeneralSet form = Open(new FormGeneralSet(data));
            PropertyDescriptorCollection props;
            object view = GeneralSetView(form, out props);

            // The format name is kept as its first letter, 'N'.
            props["DigFormat"].SetValue(view, "NXDN");
            props["RadioAlias"].SetValue(view, "Base 1");
            props["ProgramPwd"].SetValue(view, "12345678");
            props["DisableAllLeds"].SetValue(view, "开启");
            props["PowerOnAnnouncementSelect"].SetValue(view, "关闭");
            // The packing stores the preamble in steps of 60, so 500 is kept as 480.
            props["TxPreambleDuration"].SetValue(view, 500);
            TestUtil.SysClose(form);

            GeneralSetInfoData set = data.GeneralSetInfo;
            Assert.Equal('N', set.DigFormat);
            Assert.Equal("Base 1", set.RadioAlias);
            Assert.Equal("12345678", set.ProgramPwd);
            Assert.Equal(1, set.DisableAllLeds);
            Assert.Equal(2, set.PowerOnAnnouncementSelect);
            // 8 whole steps of 60 fit in 500, and 8 × 60 = 480.
            Assert.Equal(480, set.TxPreambleDuration);
        }

        [Fact]
        public void GeneralSetRefusesWhatItsPackedFieldCannotHold()
        {
            DataApplicationInfo data = new DataApplicationInfo();
            data.GeneralSetInfo.RadioAlias = "Base 1";
            FormGeneralSet form = Open(new FormGeneralSet(data));
            PropertyDescriptorCollection props;
            object view = GeneralSetView(form, out props);

            // The alias has 16 bytes, the passwords 8 ASCII characters, a bit 0 or 1; each refusal
            // tells why.
            var boxes = TestUtil.AnswerDialogs(() =>
            {
                props["RadioAlias"].SetValue(view, new string('a', 17));
                props["ProgramPwd"].SetValue(view, "123456789");
                // This is not ASCII, so it is refused even though it is short.
                props["MenuItem_PowerOnPWD"].SetValue(view, "密码");
                // This is one above the largest ID the message allows, 16776415.
                props["RadioID"].SetValue(view, 16776416);
                props["VoxSensitivity"].SetValue(view, 10);
                props["DigFormat"].SetValue(view, "X");
            });
            // There are six refused values, each raising one box. The fourth box, for RadioID,
            // names the allowed range.
            Assert.Equal(6, boxes.Count);
            Assert.Equal("对讲机ID: 无效的值 (1 - 16776415)", boxes[3]);
            // Sixteen characters fill the alias exactly and are accepted, where seventeen were
            // not.
            props["RadioAlias"].SetValue(view, new string('a', 16));
            TestUtil.SysClose(form);

            GeneralSetInfoData set = data.GeneralSetInfo;
            Assert.Equal(new string('a', 16), set.RadioAlias);
            // The refused values leave the defaults in place.
            Assert.Equal("", set.ProgramPwd);
            Assert.Equal("", set.MenuItem_PowerOnPWD);
            Assert.Equal(1, set.RadioID);
            Assert.Equal(2, set.VoxSensitivity);
            Assert.Equal('M', set.DigFormat);
        }

        [Fact]
        public void MessageListAddEditDeleteKeepsKeysOnTheirMessages()
        {
            DataApplicationInfo data = new DataApplicationInfo();
            OneKeyFunckeyInfoData[] keys = data.FunctionKeyInfo.OneKeyFunckeyList;
            // These two keys have CallMode 1 and point at the third and second messages, which
            // exist once two messages are added.
            keys[0].CallMode = 1; keys[0].CallType = 1; keys[0].MsgIdx = 2;
            keys[1].CallMode = 1; keys[1].CallType = 1; keys[1].MsgIdx = 1;
            // An analog key's MsgIdx is a DTMF encode index and is left alone.
            keys[2].CallMode = 2; keys[2].MsgIdx = 2;
            FormMessageInfo form = Open(new FormMessageInfo(data));
            DataGridView grid = TestUtil.Get<DataGridView>(form, "dataGridView_Message");
            Button add = TestUtil.Get<Button>(form, "button_Add");

            // Hello is the one default message, so two adds make three rows.
            add.PerformClick();
            add.PerformClick();
            grid.Rows[2].Cells[1].Value = "短信三";
            grid.CurrentCell = grid.Rows[1].Cells[1];
            // Deletes the second row, which sits between Hello and the renamed third row.
            TestUtil.Get<Button>(form, "button_Delete").PerformClick();
            TestUtil.SysClose(form);

            Assert.Equal(new[] { "Hello", "短信三" }, data.MessageInfoList.Select(m => m.MessageInfo));
            // The length counts bytes, and three characters at two bytes each give 2 × 3 = 6.
            Assert.Equal(6, data.MessageInfoList[1].MessageLen);
            // Key 0 pointed at index 2 and follows its message down to 1. Key 1 pointed at the
            // deleted index 1 and falls back to 0.
            Assert.Equal(1, (int)keys[0].MsgIdx);
            Assert.Equal(0, (int)keys[1].MsgIdx);
            Assert.Equal(2, (int)keys[2].MsgIdx);
        }

        [Fact]
        public void MessageTextIsNeverEmptyAndFitsIts288ByteRecord()
        {
            DataApplicationInfo data = new DataApplicationInfo();
            FormMessageInfo form = Open(new FormMessageInfo(data));
            DataGridView grid = TestUtil.Get<DataGridView>(form, "dataGridView_Message");
            Button add = TestUtil.Get<Button>(form, "button_Add");

            // An empty record would be dropped on read, 145 characters would overrun it.
            grid.Rows[0].Cells[1].Value = "";
            Assert.Equal("Hello", grid.Rows[0].Cells[1].Value);
            // At two bytes a character, 145 characters need 290 bytes, which is over the 288-byte
            // record even for ASCII.
            grid.Rows[0].Cells[1].Value = new string('a', 145);
            Assert.Equal("Hello", grid.Rows[0].Cells[1].Value);
            // 144 two-byte characters fill the record exactly.
            grid.Rows[0].Cells[1].Value = new string('短', 144);
            // Clicks more times than the list allows. The button turns off at the limit, and
            // further clicks add nothing.
            for (int i = 0; i < 60; i++)
            {
                add.PerformClick();
            }
            Assert.False(add.Enabled);
            TestUtil.SysClose(form);

            Assert.Equal(DataApplicationInfo.MAX_MESSAGE_LIST_CNT, data.MessageInfoList.Count);
            Assert.Equal(new string('短', 144), data.MessageInfoList[0].MessageInfo);
            Assert.Equal(288, data.MessageInfoList[0].MessageLen);
        }

        [Fact]
        public void AlgorithmListStoresTypedKeysAndReplacesReadBackOnes()
        {
            DataApplicationInfo data = new DataApplicationInfo();
            // As a read from the radio leaves a key it cannot show.
            data.AES128AlgorithmList[3].Id = "∅";
            data.AES128AlgorithmList[3].Length = 32;
            FormAlgorithmList form = Open(new FormAlgorithmList(data));
            // There is one grid per algorithm: ARC, DES, AES128 and AES256 in that order, as the
            // assertions below read them.
            DataGridView[] grids = TestUtil.Get<DataGridView[]>(form, "grids");
            Assert.Equal("∅", grids[2].Rows[3].Cells[1].Value);

            // Typed hex is stored in upper case, and Length is the digit count.
            grids[0].Rows[0].Cells[1].Value = "12ab34";
            grids[2].Rows[3].Cells[1].Value = new string('A', 32);
            // Row 15 is the sixteenth key of the AES256 list.
            grids[3].Rows[15].Cells[1].Value = new string('0', 64);
            TestUtil.SysClose(form);

            Assert.Equal("12AB34", data.ARCAlgorithmList[0].Id);
            Assert.Equal(6, data.ARCAlgorithmList[0].Length);
            Assert.Equal(new string('A', 32), data.AES128AlgorithmList[3].Id);
            Assert.Equal(32, data.AES128AlgorithmList[3].Length);
            Assert.Equal(new string('0', 64), data.AES256AlgorithmList[15].Id);
            Assert.Equal(64, data.AES256AlgorithmList[15].Length);
            // An untouched slot stays empty.
            Assert.Equal(0, data.ARCAlgorithmList[1].Length);
        }

        [Fact]
        public void KeysTakeOnlyHexDigitsUpToTheirAlgorithmsLength()
        {
            DataApplicationInfo data = new DataApplicationInfo();
            data.ARCAlgorithmList[0].Id = "0123456789";
            data.ARCAlgorithmList[0].Length = 10;
            FormAlgorithmList form = Open(new FormAlgorithmList(data));
            DataGridView[] grids = TestUtil.Get<DataGridView[]>(form, "grids");

            // G is not a hex digit, so the cell reverts to the stored key.
            grids[0].Rows[0].Cells[1].Value = "12G4";
            Assert.Equal("0123456789", grids[0].Rows[0].Cells[1].Value);
            // Eleven digits are over the ARC limit and are refused the same way.
            grids[0].Rows[0].Cells[1].Value = "0123456789A";
            Assert.Equal("0123456789", grids[0].Rows[0].Cells[1].Value);
            // DES takes 14 digits. 15 digits are refused, and the second slot stays empty.
            grids[1].Rows[0].Cells[1].Value = new string('1', 14);
            grids[1].Rows[1].Cells[1].Value = new string('1', 15);
            // Emptying a key empties its slot.
            grids[0].Rows[0].Cells[1].Value = "";
            TestUtil.SysClose(form);

            Assert.Equal("", data.ARCAlgorithmList[0].Id);
            Assert.Equal(0, data.ARCAlgorithmList[0].Length);
            Assert.Equal(14, data.DESAlgorithmList[0].Length);
            Assert.Equal(0, data.DESAlgorithmList[1].Length);
        }
    }
}
