/*
 * Edits receive groups on working copies: FormInit copies each group with only its group-call
 * members, plus every channel's group reference, and ShowGroup mirrors the selected group's
 * members into the checked list. The grid's current row picks the group. The Add, Delete, rename
 * and check handlers change only bufList and bufChRxGroupIdx. The loading flag brackets checks and
 * row changes made by code, so the handlers don't take them as user edits. A title-bar close
 * commits a pending edit, sets each ContactCnt from its list and hands both buffers to dataApp.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WelnoTix
{
    /// <summary>
    /// Receive groups: up to 250 groups, each a name of up to 17 characters and up to 32
    /// group-call contacts. Edits go to copies and reach dataApp when the window closes.
    /// </summary>
    public partial class FormDigitalRxGrpCall : Form
    {
        /// <summary>
        /// The system-menu close command; WndProc masks off the low four bits of wParam, which
        /// Windows uses internally, before comparing.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_CLOSE = 0xF060;
        /// <summary>
        /// The name field of a group holds 34 UTF-16 bytes.
        /// </summary>
        private const int NAME_LEN = 17;

        private DataApplicationInfo dataApp;
        private List<RxGroupInfoData> bufList;
        /// <summary>
        /// Copy of every channel's RxGroupIdx (0 = none, n = group n - 1), renumbered on delete.
        /// </summary>
        private int[] bufChRxGroupIdx;
        /// <summary>
        /// ContactsList index of each item of the member list: the group-call contacts.
        /// </summary>
        private List<ushort> memberContactIdx = new List<ushort>();
        /// <summary>
        /// True while code sets checks or removes a row, so ItemCheck and CurrentCellChanged leave
        /// the groups alone.
        /// </summary>
        private bool loading;

        public FormDigitalRxGrpCall(DataApplicationInfo data)
        {
            dataApp = data;
            InitializeComponent();
            FormInit();
        }

        private void FormInit()
        {
            for (int i = 0; i < dataApp.ContactsList.Count; i++)
            {
                if (dataApp.ContactsList[i].Type == (byte)ContactType.GroupCall)
                {
                    memberContactIdx.Add((ushort)i);
                    checkedListBox_Contact.Items.Add(dataApp.ContactsList[i].Name);
                }
            }
            bufList = new List<RxGroupInfoData>();
            foreach (RxGroupInfoData src in dataApp.RxGroupList)
            {
                RxGroupInfoData g = new RxGroupInfoData();
                // ContactInfo is then set to the new list that FindAll returns, so checking
                // members changes only this copy until close.
                GeneralFunction.TypePropertyCopy(src, g);
                // A group holds group-call contacts only, as FormDigitalContact keeps it.
                g.ContactInfo = src.ContactInfo.FindAll(c => memberContactIdx.Contains(c));
                bufList.Add(g);
            }
            // Renumbering on delete happens here, and ChList is untouched until the window closes.
            bufChRxGroupIdx = new int[dataApp.ChList.Length];
            for (int i = 0; i < bufChRxGroupIdx.Length; i++)
                bufChRxGroupIdx[i] = dataApp.ChList[i].RxGroupIdx;

            // Adding the rows, and under Mono making the grid's window, selects row 1: the
            // last-selected row is read first and selected again when the window is made.
            int cur = RxGroupInfoData.CurrentIdx < bufList.Count ? RxGroupInfoData.CurrentIdx : 0;
            dataGridView_RxGroup.Rows.Add(bufList.Count);
            for (int i = 0; i < bufList.Count; i++)
            {
                dataGridView_RxGroup.Rows[i].Cells[0].Value = i + 1;
                dataGridView_RxGroup.Rows[i].Cells[1].Value = bufList[i].RxGroupAlias;
            }
            dataGridView_RxGroup.CurrentCell = dataGridView_RxGroup.Rows[cur].Cells[1];
            ShowGroup(cur);
            Load += (sender, e) => dataGridView_RxGroup.CurrentCell = dataGridView_RxGroup.Rows[cur].Cells[1];
            RefreshButtonState();
        }

        private void ShowGroup(int idx)
        {
            // The index is static, so the selection is kept when the window is reopened; ItemCheck
            // also reads it to find the group being edited.
            RxGroupInfoData.CurrentIdx = idx;
            // SetItemChecked raises ItemCheck, which must not edit the group while its own members
            // are being shown.
            loading = true;
            for (int i = 0; i < memberContactIdx.Count; i++)
                checkedListBox_Contact.SetItemChecked(i, bufList[idx].ContactInfo.Contains(memberContactIdx[i]));
            loading = false;
        }

        private void RefreshButtonState()
        {
            // Add is only offered below the group limit, and Delete only while more than one group
            // remains.
            button_ListAdd.Enabled = bufList.Count < DataApplicationInfo.MAX_RXGROUP_LIST_CNT;
            // One group always stays: the save cannot pack an empty table.
            button_ListDelete.Enabled = bufList.Count > 1;
        }

        private void button_ListAdd_Click(object sender, EventArgs e)
        {
            if (bufList.Count >= DataApplicationInfo.MAX_RXGROUP_LIST_CNT)
                return;
            RxGroupInfoData g = new RxGroupInfoData();
            // Takes the first free number: with GroupList1 and GroupList3 taken, the new group is
            // GroupList2. Since Count is below the limit, a free name turns up by n = Count + 1.
            for (int n = 1; ; n++)
            {
                g.RxGroupAlias = "GroupList" + n.ToString();
                if (bufList.Find(x => x.RxGroupAlias == g.RxGroupAlias) == null)
                    break;
            }
            bufList.Add(g);
            int idx = bufList.Count - 1;
            dataGridView_RxGroup.Rows.Add(idx + 1, g.RxGroupAlias);
            dataGridView_RxGroup.CurrentCell = dataGridView_RxGroup.Rows[idx].Cells[1];
            ShowGroup(idx);
            RefreshButtonState();
        }

        private void button_ListDelete_Click(object sender, EventArgs e)
        {
            if (bufList.Count <= 1)
                return;
            int idx = dataGridView_RxGroup.CurrentRow.Index;
            bufList.RemoveAt(idx);
            // Channels on the deleted group lose it; those on a later group follow it down.
            for (int i = 0; i < bufChRxGroupIdx.Length; i++)
            {
                // Deleting row index 2, stored as 3: channels on 3 become 0 (none), those on 5
                // become 4, and those on 1 stay.
                if (bufChRxGroupIdx[i] == idx + 1)
                    bufChRxGroupIdx[i] = 0;
                else if (bufChRxGroupIdx[i] > idx + 1)
                    bufChRxGroupIdx[i]--;
            }
            // Removing the row moves the current cell; the flag keeps CurrentCellChanged from
            // showing a group before the row to select is chosen below.
            loading = true;
            dataGridView_RxGroup.Rows.RemoveAt(idx);
            loading = false;
            // Rows after the deleted one move up, so their number column is rewritten from idx on.
            for (int i = idx; i < dataGridView_RxGroup.Rows.Count; i++)
                dataGridView_RxGroup.Rows[i].Cells[0].Value = i + 1;
            // When the last row was deleted, the new last group is selected.
            if (idx >= bufList.Count)
                idx = bufList.Count - 1;
            dataGridView_RxGroup.CurrentCell = dataGridView_RxGroup.Rows[idx].Cells[1];
            ShowGroup(idx);
            RefreshButtonState();
        }

        private void dataGridView_RxGroup_CurrentCellChanged(object sender, EventArgs e)
        {
            // A row index at or past bufList.Count has no group to show and is ignored.
            if (!loading && dataGridView_RxGroup.CurrentRow != null && dataGridView_RxGroup.CurrentRow.Index < bufList.Count)
                ShowGroup(dataGridView_RxGroup.CurrentRow.Index);
        }

        private void dataGridView_RxGroup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = dataGridView_RxGroup.Rows[e.RowIndex].Cells[e.ColumnIndex];
            string name = cell.Value == null ? "" : cell.Value.ToString().Trim();
            // An empty, over-long or unchanged name gets the stored name back. An unchanged name
            // is caught here so the duplicate check below doesn't find the group itself.
            if (name == "" || name.Length > NAME_LEN || name == bufList[e.RowIndex].RxGroupAlias)
            {
                cell.Value = bufList[e.RowIndex].RxGroupAlias;
            }
            else if (bufList.Find(x => x.RxGroupAlias == name) != null)
            {
                // Names stay unique, which Add relies on when it looks for a free name.
                MessageBox.Show(name + LanguageInfo.MARKEDWORDS_TABLE[1]);
                cell.Value = bufList[e.RowIndex].RxGroupAlias;
            }
            else
            {
                bufList[e.RowIndex].RxGroupAlias = name;
                cell.Value = name;
            }
        }

        private void checkedListBox_Contact_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (loading)
                return;
            // This is the live member list of the group ShowGroup last chose, so checks edit
            // bufList directly.
            List<ushort> members = bufList[RxGroupInfoData.CurrentIdx].ContactInfo;
            ushort c = memberContactIdx[e.Index];
            if (e.NewValue == CheckState.Checked)
            {
                // Once the group holds the limit, setting NewValue back to Unchecked leaves the
                // box clear, so the list never grows past it.
                if (members.Count >= DataApplicationInfo.MAX_RXGROUP_CONTACT_LIST_CNT)
                    e.NewValue = CheckState.Unchecked;
                else if (!members.Contains(c))
                    members.Add(c);
            }
            else
            {
                members.Remove(c);
            }
        }

        /// <summary>
        /// Closing from the title bar writes the groups and the renumbered channel references back.
        /// </summary>
        protected override void WndProc(ref Message message)
        {
            if (message.Msg == WM_SYSCOMMAND && ((int)message.WParam & 0xFFF0) == SC_CLOSE)
            {
                // Commits a name still being typed, so CellEndEdit stores it before the buffers
                // are handed over.
                dataGridView_RxGroup.EndEdit();
                foreach (RxGroupInfoData g in bufList)
                    g.ContactCnt = (byte)g.ContactInfo.Count;
                // dataApp takes the buffer list itself rather than a copy.
                dataApp.RxGroupList = bufList;
                for (int i = 0; i < bufChRxGroupIdx.Length; i++)
                    dataApp.ChList[i].RxGroupIdx = (byte)bufChRxGroupIdx[i];
                // Close sends WM_CLOSE rather than WM_SYSCOMMAND, so this branch is not entered
                // again.
                Close();
            }
            else
            {
                base.WndProc(ref message);
            }
        }
    }
}
