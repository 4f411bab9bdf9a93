/*
 * Drives the main window's file commands end to end. Each test starts a fresh Form1, edits its
 * dataApp directly, then triggers Save, Save As, New or Open through their click handlers, with
 * dialog answers supplied through TestUtil. A save writes a text file whose content is checked
 * both on disk and in Protocol.AppDataStringBufArray. An open or New replaces dataApp, so every
 * check after one fetches dataApp again instead of reusing the earlier reference. Failing inputs,
 * such as a truncated channel section, a foreign text file or a key the save refuses, are checked
 * for the message shown and for the state left unchanged.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WelnoTix.Tests
{
    public class FileTests
    {
        /// <summary>
        /// Builds a path in a shared temp folder and removes any file left there by an earlier run,
        /// so later reads and File.Exists see only what this test wrote; File.Delete does not throw
        /// when the file is absent.
        /// </summary>
        static string TempFile(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "welnotix-tests");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            File.Delete(path);
            return path;
        }

        [Fact]
        public void SaveNewOpenRoundTrip()
        {
            Form1 form = TestUtil.StartMainWindow();
            DataApplicationInfo data = TestUtil.Get<DataApplicationInfo>(form, "dataApp");
            // Values are set across many sections at once (channels, zones, both key lists, radio
            // and general info, contacts, scan lists, DTMF, messages, function keys and emergency
            // systems), so the round trip covers each of them.
            data.ChList[2].ChAlias = "Repeater";
            data.ChList[2].RxFreq = 431.125M;
            data.ZoneList[0].ZoneAlias = "Home";
            data.ARCAlgorithmList[3].Id = "ABC12";
            data.ARCAlgorithmList[3].Length = 5;
            data.AES256AlgorithmList[0].Id = "0123456789ABCDEF";
            data.AES256AlgorithmList[0].Length = 16;
            data.RadioInfo.SalesCity = "Hangzhou";
            data.GeneralSetInfo.RadioAlias = "Base";
            data.GeneralSetInfo.RadioID = 4321;
            data.ContactsList[0].Name = "Dispatch";
            data.ScanList[0].ChInfo.Add(7);
            data.RxGroupList[0].RxGroupAlias = "Crew";
            data.DTMFSystemList[1].KeyUpEncode = "12A#";
            data.MessageInfoList[0].MessageInfo = "Back soon";
            data.FunctionKeyInfo.SideButton1Long = 5;
            data.DigitalEmergencySysBaseInfo.EmergencySysList[0].SystemName = "Alarm";
            string path = TempFile("roundtrip.dat");

            // The save dialog is answered OK with the temp path; the returned list holds the texts
            // of the message boxes that appeared, here only the success message.
            var boxes = TestUtil.AnswerDialogs(() => TestUtil.Call(form, "tsBtn_Save_Click", null, null), DialogResult.OK, path);
            Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.FileSavedSuccess] }, boxes);
            Assert.StartsWith("[MODEL]", File.ReadAllText(path));
            // Snapshot of element 2 of every section buffer this save built, kept to compare
            // against a second save made after reopening.
            var saved = Protocol.AppDataStringBufArray.Select(section => section[2]).ToList();

            // New asks for confirmation and Yes discards the edits; channel index 2 going back to
            // its one-based default name Channel3 proves the reset, so the values asserted after
            // the open can only come from the file.
            TestUtil.AnswerDialogs(() => TestUtil.Call(form, "tsBtn_New_Click", null, null), DialogResult.Yes);
            data = TestUtil.Get<DataApplicationInfo>(form, "dataApp");
            Assert.Equal("Channel3", data.ChList[2].ChAlias);

            boxes = TestUtil.AnswerDialogs(() => TestUtil.Call(form, "tsBtn_Open_Click", null, null), DialogResult.OK, path);
            // A successful open shows the same FileSavedSuccess text that a save does.
            Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.FileSavedSuccess] }, boxes);
            data = TestUtil.Get<DataApplicationInfo>(form, "dataApp");
            Assert.Equal("Repeater", data.ChList[2].ChAlias);
            Assert.Equal(431.125M, data.ChList[2].RxFreq);
            Assert.Equal("Home", data.ZoneList[0].ZoneAlias);
            Assert.Equal("ABC12", data.ARCAlgorithmList[3].Id);
            Assert.Equal("0123456789ABCDEF", data.AES256AlgorithmList[0].Id);
            Assert.Equal("Hangzhou", data.RadioInfo.SalesCity);
            Assert.Equal("Base", data.GeneralSetInfo.RadioAlias);
            // Column 3 of the channel grid shows the alias, so this checks that the grid was
            // refreshed from the opened data as well as dataApp.
            Assert.Equal("Repeater", TestUtil.Get<DataGridView>(form, "dataGridView_CH").Rows[2].Cells[3].Value);
            // Every other value comes back too: the opened data saves to the same sections.
            TestUtil.Call(form, "SaveDataProcess");
            Assert.Equal(saved, Protocol.AppDataStringBufArray.Select(section => section[2]).ToList());
            form.Hide();
        }

        [Fact]
        public void SaveAsFileOpensLikeASavedOne()
        {
            Form1 form = TestUtil.StartMainWindow();
            DataApplicationInfo data = TestUtil.Get<DataApplicationInfo>(form, "dataApp");
            data.ChList[5].ChAlias = "Ferry";
            data.MessageInfoList[0].MessageInfo = "On my way";
            // An empty message slot before it is passed over on open.
            data.MessageInfoList.Insert(0, new MessageInfoData());
            string path = TempFile("saveas.dat");
            TestUtil.AnswerDialogs(() => TestUtil.Call(form, "MenuItem_FSaveAs_Click", null, null), DialogResult.OK, path);

            // A second, fresh main window opens the file, so nothing held by the first form can
            // account for the values read back.
            Form1 other = TestUtil.StartMainWindow();
            var boxes = TestUtil.AnswerDialogs(() => TestUtil.Call(other, "tsBtn_Open_Click", null, null), DialogResult.OK, path);
            Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.FileSavedSuccess] }, boxes);
            data = TestUtil.Get<DataApplicationInfo>(other, "dataApp");
            Assert.Equal("Ferry", data.ChList[5].ChAlias);
            // The empty slot inserted at index 0 is gone after the open, so the saved message is
            // back at index 0.
            Assert.Equal("On my way", data.MessageInfoList[0].MessageInfo);
            form.Hide();
            other.Hide();
        }

        [Fact]
        public void SaveWithEmptyListsOrAMemberPastTheChannels()
        {
            Form1 form = TestUtil.StartMainWindow();
            DataApplicationInfo data = TestUtil.Get<DataApplicationInfo>(form, "dataApp");
            // Expected message list for a successful save or open, reused for all three operations
            // below.
            string[] saved = { LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.FileSavedSuccess] };
            // A scan list member one past the last channel is dropped as any other stray member.
            data.ScanList[0].ChInfo.Add(data.ChList.Length);
            Assert.Equal(saved, TestUtil.AnswerDialogs(() => TestUtil.Call(form, "tsBtn_Save_Click", null, null), DialogResult.OK, TempFile("member.dat")));
            // The save removes the stray member from the live list as well, not only from the
            // file.
            Assert.DoesNotContain(data.ChList.Length, data.ScanList[0].ChInfo);

            // A codeplug without contacts, receive groups, scan lists or zones saves too.
            data.ContactsList.Clear();
            data.RxGroupList.Clear();
            data.ScanList.Clear();
            data.ZoneList.Clear();
            string path = TempFile("empty.dat");
            Assert.Equal(saved, TestUtil.AnswerDialogs(() => TestUtil.Call(form, "tsBtn_Save_Click", null, null), DialogResult.OK, path));
            // and opens again with those lists empty.
            form = TestUtil.StartMainWindow();
            Assert.Equal(saved, TestUtil.AnswerDialogs(() => TestUtil.Call(form, "tsBtn_Open_Click", null, null), DialogResult.OK, path));
            data = TestUtil.Get<DataApplicationInfo>(form, "dataApp");
            Assert.Empty(data.ContactsList);
            Assert.Empty(data.RxGroupList);
            Assert.Empty(data.ScanList);
            form.Hide();
        }

        [Fact]
        public void OpenSwitchesToTheFilesModel()
        {
            // M51 starts with 64 channel rows; the file saved here carries that model into the M66
            // window opened next.
            Form1 form = TestUtil.StartMainWindow("M51");
            Assert.Equal(64, TestUtil.Get<DataGridView>(form, "dataGridView_CH").Rows.Count);
            string path = TempFile("m51.dat");
            TestUtil.AnswerDialogs(() => TestUtil.Call(form, "tsBtn_Save_Click", null, null), DialogResult.OK, path);

            form = TestUtil.StartMainWindow("M66");
            TestUtil.AnswerDialogs(() => TestUtil.Call(form, "tsBtn_Open_Click", null, null), DialogResult.OK, path);
            // The model stored in the file replaces the one the window started with, and the
            // static MODEL, the window title, the model label, the grid rows and the channel array
            // all follow it.
            Assert.Equal("M51i", Form1.MODEL);
            Assert.Equal("M51i", form.Text);
            Assert.Equal("M51i 编程软件", TestUtil.Get<Label>(form, "label_model").Text);
            Assert.Equal(64, TestUtil.Get<DataGridView>(form, "dataGridView_CH").Rows.Count);
            Assert.Equal(64, TestUtil.Get<DataApplicationInfo>(form, "dataApp").ChList.Length);
            form.Hide();
        }

        [Fact]
        public void DamagedFileLeavesTheCurrentZone()
        {
            Form1 form = TestUtil.StartMainWindow();
            string path = TempFile("damaged.dat");
            TestUtil.AnswerDialogs(() => TestUtil.Call(form, "tsBtn_Save_Click", null, null), DialogResult.OK, path);
            string[] lines = File.ReadAllLines(path);
            // The line after the [CHANNELINFO] header holds the channel data; cutting it to its
            // first 200 characters leaves a section the open rejects with ErrorofSaveFile.
            int channels = Array.IndexOf(lines, "[CHANNELINFO]") + 1;
            lines[channels] = lines[channels].Substring(0, 200);
            File.WriteAllLines(path, lines);

            // Zone 1 is selected before the failed open so the check below can tell that the error
            // path left Form1.Current_ZoneIdx as it was.
            TestUtil.Get<ComboBox>(form, "comboBox_ZoneNum").SelectedIndex = 1;
            var boxes = TestUtil.AnswerDialogs(() => TestUtil.Call(form, "tsBtn_Open_Click", null, null), DialogResult.OK, path);
            Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.ErrorofSaveFile] }, boxes);
            Assert.Equal(1, Form1.Current_ZoneIdx);
            form.Hide();
        }

        [Fact]
        public void WrongFileNoAndUnknownKeyLeaveEverythingAsItWas()
        {
            Form1 form = TestUtil.StartMainWindow();
            DataApplicationInfo data = TestUtil.Get<DataApplicationInfo>(form, "dataApp");
            data.ChList[0].ChAlias = "Kept";
            string text = TempFile("notes.dat");
            // A plain text file without the saved layout; opening it must fail with
            // ErrorofSaveFile and change nothing.
            File.WriteAllText(text, "shopping list\r\nmilk\r\n");
            var boxes = TestUtil.AnswerDialogs(() => TestUtil.Call(form, "tsBtn_Open_Click", null, null), DialogResult.OK, text);
            Assert.Equal(new[] { LanguageInfo.MARKEDWORDS_TABLE[(int)MARKEDWORDS_TABLE_INDEX.ErrorofSaveFile] }, boxes);

            // Answering No to New keeps the current data: the same dataApp instance remains, with
            // its edit.
            TestUtil.AnswerDialogs(() => TestUtil.Call(form, "MenuItem_FNew_Click", null, null), DialogResult.No);
            Assert.Same(data, TestUtil.Get<DataApplicationInfo>(form, "dataApp"));
            Assert.Equal("Kept", data.ChList[0].ChAlias);

            // A key id the save refuses: exactly one message, naming AES128, appears and no file
            // is created at the chosen path.
            data.AES128AlgorithmList[1].Id = "∅";
            string path = TempFile("blocked.dat");
            boxes = TestUtil.AnswerDialogs(() => TestUtil.Call(form, "tsBtn_Save_Click", null, null), DialogResult.OK, path);
            Assert.Single(boxes);
            Assert.Contains("AES128", boxes[0]);
            Assert.False(File.Exists(path));
            form.Hide();
        }
    }
}
