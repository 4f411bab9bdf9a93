/*
 * Lets the user edit the digital contact list of a DataApplicationInfo while working only on
 * copies: the contacts go into bufList, and each other setting that points at contacts (receive
 * group members, channel contacts, emergency revert channels, key number contacts, one-key
 * function contacts) goes into a parallel buffer. Adding a row appends a contact with a free name
 * and ID, and deleting a row calls BufDataRefreshRemove so every buffered reference past the
 * removed index shifts down. Cell edits are checked in the CellEndEdit handler and reach bufList
 * only when accepted. On OK or on the window's system close command, the contacts and all buffers
 * are written back into dataApp.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WelnoTix
{
    public class FormDigitalContact : Form
    {
        /// <summary>
        /// Fixed ID given to an all-call contact, 0xffffff (16777215). That cell is then read-only,
        /// and it lies above the 16776415 limit enforced for typed IDs, so an all-call ID cannot be
        /// entered by hand.
        /// </summary>
        private int AllCallID = 0xffffff; //全呼ID 

        //---------------------------------------------------------------
        //功能说明：构造函数
        //------------------------------------------------------------------
        public  FormDigitalContact(DataApplicationInfo data)
        {
            // dataApp has to be set before FormInit, which reads its ContactsList.
            dataApp = data;
            InitializeComponent();
            // LanguageFlg 0 selects the Chinese labels and any other value selects English. A
            // contact's Type byte is used directly as an index into these labels, so their order
            // must follow the ContactType values.
            if (Form1.LanguageFlg == 0)
                callTypeItem = callTypeItem_cn;
            else
                callTypeItem = callTypeItem_en;
            // The order of these calls matters: FormInit needs callTypeItem to fill the type
            // column, and RefreshButtonState reads bufList.Count, which FormInit creates.
            this.FormInit();
            this.BufDataInit(data);
            this.RefreshButtonState();
            
            //20210918 disable ok and cancel button not used.
            this.button_OK.Visible = false;
            this.button_Cancel.Visible = false;
        }


        //---------------------------------------------------------------
        //功能说明：根据传入数据 初始化暂存数据
        //------------------------------------------------------------------
        private void BufDataInit(DataApplicationInfo data)
        {
            // Each receive group gets a new list, so removals during editing do not touch
            // dataApp's lists until the write-back replaces them.
            bufRxGroupList = new RxGroupInfoData[data.RxGroupList.Count];
            for (int i = 0; i < bufRxGroupList.Length; i++)
            {
                bufRxGroupList[i] = new RxGroupInfoData();
                bufRxGroupList[i].ContactInfo = new List<ushort>(data.RxGroupList[i].ContactInfo.ToArray());
            }
            // A channel's ContactIdx is a 1-based contact number, and 0 means no contact.
            // BufDataRefreshRemove compares it with idx + 1 for this reason.
            bufChlistContact = new int[data.ChList.Length];
            for (int i = 0; i < bufChlistContact.Length; i++)
            {
                bufChlistContact[i] = data.ChList[i].ContactIdx;
            }
            // RevertCh holds a channel number that is offset by 2 from the 0-based channel index,
            // as the comparisons with i + 2 further down show.
            bufEmergencySystemReCHList = new int[data.DigitalEmergencySysBaseInfo.EmergencySysList.Count];
            for (int i = 0; i < bufEmergencySystemReCHList.Length; i++)
            {
                bufEmergencySystemReCHList[i] = data.DigitalEmergencySysBaseInfo.EmergencySysList[i].RevertCh;
            }
            // In each entry the low 15 bits (mask 0x7fff) hold a 0-based contact index, and the
            // value 0 marks an unused entry.
            bufKeyNumberList = new int[data.GeneralSetInfo.MenuItem_KeyNumberContacts.Length];
            for (int i = 0; i < bufKeyNumberList.Length; i++)
            {
                bufKeyNumberList[i] = data.GeneralSetInfo.MenuItem_KeyNumberContacts[i];
            }
            // All four fields are copied, but only ContactIdx is written back to dataApp on save.
            bufOKFList = new OneKeyFunckeyInfoData[data.FunctionKeyInfo.OneKeyFunckeyList.Length];
            for (int i = 0; i < data.FunctionKeyInfo.OneKeyFunckeyList.Length; i++)
            {
                bufOKFList[i] = new OneKeyFunckeyInfoData();
                bufOKFList[i].CallMode = data.FunctionKeyInfo.OneKeyFunckeyList[i].CallMode;
                bufOKFList[i].CallType = data.FunctionKeyInfo.OneKeyFunckeyList[i].CallType;
                bufOKFList[i].ContactIdx = data.FunctionKeyInfo.OneKeyFunckeyList[i].ContactIdx;
                bufOKFList[i].MsgIdx = data.FunctionKeyInfo.OneKeyFunckeyList[i].MsgIdx;
            }
        }

        //---------------------------------------------------------------
        //功能说明：刷新暂存中索引对应的联系人
        //------------------------------------------------------------------
        private void BufDataRefreshRemove(int idx)
        {
            // idx is the 0-based position just removed from bufList. In every buffer, references
            // to it are cleared and references above it drop by one, so they still point at the
            // same contacts. Example: a group holding [1, 3, 5] with idx 3 becomes [1, 5] and then
            // [1, 4].
            for (int i = 0; i < bufRxGroupList.Length; i++)
            {
                if (bufRxGroupList[i].ContactInfo.Contains((ushort)idx))
                {
                    bufRxGroupList[i].ContactInfo.Remove((ushort)idx);
                }
                for (int j = 0; j < bufRxGroupList[i].ContactInfo.Count; j++)
                {
                    if (bufRxGroupList[i].ContactInfo[j] > idx)
                    {
                        bufRxGroupList[i].ContactInfo[j] -= 1;
                    }
                }
            }

            // Channels store idx + 1. Removing idx 2 clears channels that hold 3 and turns 4 into
            // 3.
            for (int i = 0; i < bufChlistContact.Length; i++)
            {
                if (bufChlistContact[i] == idx + 1)
                {
                    bufChlistContact[i] = 0;
                    for (int j = 0; j < bufEmergencySystemReCHList.Length; j++)
                    {
                        // Once channel i loses its contact, any emergency system whose revert
                        // channel points at that channel (stored as i + 2) is reset to 0.
                        if (bufEmergencySystemReCHList[j] == (i + 2))     //通道被清除，应答通道在对应的频道号
                        {
                            bufEmergencySystemReCHList[j] = 0;
                        }
                    }
                }
                else if (bufChlistContact[i] > idx + 1)
                {
                    bufChlistContact[i]--;
                }
            }
            for (int i = 0; i < bufKeyNumberList.Length; i++)
            {
                // Entries equal to 0 are skipped because 0 marks an unused entry.
                if (bufKeyNumberList[i] != 0)
                {
                    if ((bufKeyNumberList[i] & 0x7fff) == idx)
                    {
                        bufKeyNumberList[i] = 0;
                    }
                    else if ((bufKeyNumberList[i] & 0x7fff) > idx)
                    {
                        bufKeyNumberList[i]--;
                    }
                }
            }
            for (int i = 0; i < bufOKFList.Length; i++)
            {
                // Only entries with CallMode 1 refer to a contact. Unlike channels, their
                // ContactIdx is compared with the 0-based idx directly.
                if (bufOKFList[i].CallMode == 1)        //点呼
                {
                    if (bufOKFList[i].ContactIdx == idx)
                    {
                        bufOKFList[i].ContactIdx = 0;
                    }
                    else if (bufOKFList[i].ContactIdx > idx)
                    {
                        bufOKFList[i].ContactIdx -= 1;
                    }
                }
            }
        }

        //---------------------------------------------------------------
        //功能说明：窗体初始化
        //------------------------------------------------------------------
        private void FormInit()
        {
            bufList = new List<ContactInfoData>();
            for (int i = 0; i < dataApp.ContactsList.Count; i++)
            {
                // Each contact is copied into a new object, so edits stay out of dataApp
                // until FormDataSave.
                bufList.Add(new ContactInfoData());
                GeneralFunction.TypePropertyCopy(dataApp.ContactsList[i], bufList[i]);
            }
            // bufList must be complete before DGVInit, because the grid rows are built from it one
            // to one.
            this.DGVInit();
        }

        //---------------------------------------------------------------
        //功能说明：窗体数据表格初始化
        //------------------------------------------------------------------
        private void DGVInit()
        {
            // Replaces the Chinese labels set in the designer with the labels for the current
            // language.
            Column_DMR_ContactList_Type.Items.Clear();
            Column_DMR_ContactList_Type.Items.AddRange(callTypeItem);
            // All rows are added in one call. Users cannot add or delete rows themselves, so grid
            // row i always corresponds to bufList[i].
            dataGridView_ContactsList.Rows.Add(bufList.Count);
            for (int i = 0; i < bufList.Count; i++)
            {
                // Column 0 shows the 1-based position, column 1 the name, column 2 the type label
                // and column 3 the ID.
                dataGridView_ContactsList.Rows[i].Cells[0].Value = i + 1;
                dataGridView_ContactsList.Rows[i].Cells[1].Value = bufList[i].Name;
                // A Type outside the label range is rewritten in bufList to group call, so that
                // value is also what gets saved.
                if (bufList[i].Type >= Column_DMR_ContactList_Type.Items.Count)
                {
                    bufList[i].Type = (Byte)ContactType.GroupCall;
                }
                dataGridView_ContactsList.Rows[i].Cells[2].Value = Column_DMR_ContactList_Type.Items[bufList[i].Type];
                // The all-call ID is fixed at AllCallID, so its cell is locked.
                if (bufList[i].Type == (Byte)ContactType.AllCall)
                {
                    dataGridView_ContactsList.Rows[i].Cells[3].ReadOnly = true;
                }
                else
                {
                    dataGridView_ContactsList.Rows[i].Cells[3].ReadOnly = false;
                }
                dataGridView_ContactsList.Rows[i].Cells[3].Value = bufList[i].Id;
            }
        }

        //---------------------------------------------------------------
        //功能说明：窗体数据保存
        //------------------------------------------------------------------
        private void FormDataSave()
        {
            // The list itself is new, but it holds the same contact objects as bufList, so dataApp
            // and the form share those objects from here on.
            dataApp.ContactsList = new List<ContactInfoData>(bufList.ToArray());
        }

        #region 按钮控件的方法：保存 取消 添加 移除
        //---------------------------------------------------------------
        //功能说明：确定保存
        //------------------------------------------------------------------
        private void button_OK_Click(object sender, EventArgs e)
        {
            // Saves the contacts first. Then, for each contact that is not a group call, removes
            // its index from the receive groups and resets the emergency revert channels of any
            // channel using it. Finally copies every buffer back into dataApp.
            this.FormDataSave();

            // Receive groups may only hold group-call contacts. Example: if contact 4 is now a
            // private call, 4 is removed from every group list, and channels holding 5 get their
            // emergency revert entries set to 0.
            for (int i = 0; i < bufList.Count; i++)
            {
                if (bufList[i].Type != (Byte)ContactType.GroupCall)
                {
                    for (int j = 0; j < bufRxGroupList.Length; j++)
                    {
                        if (bufRxGroupList[j].ContactInfo.Contains((ushort)i))
                        {
                            bufRxGroupList[j].ContactInfo.Remove((ushort)i);
                        }
                    }
                    for (int j = 0; j < bufChlistContact.Length; j++)
                    {
                        if (bufChlistContact[j] == i + 1)
                        {
                            for (int k = 0; k < bufEmergencySystemReCHList.Length; k++)
                            {
                                if (bufEmergencySystemReCHList[k] == (j + 2))     //通道被清除，应答通道在对应的频道号
                                {
                                    bufEmergencySystemReCHList[k] = 0;
                                }
                            }
                        }
                    }
                }
            }

            // Each buffer was sized from the same dataApp collection in BufDataInit, so index i
            // matches on both sides. Each receive group receives the buffer list object itself.
            for (int i = 0; i < dataApp.RxGroupList.Count; i++)
            {
                dataApp.RxGroupList[i].ContactInfo = bufRxGroupList[i].ContactInfo;
            }
            for (int i = 0; i < dataApp.ChList.Length; i++)
            {
                // The int buffer is narrowed back to the ushort field.
                dataApp.ChList[i].ContactIdx = (ushort)bufChlistContact[i];
            }
            for (int i = 0; i < dataApp.DigitalEmergencySysBaseInfo.EmergencySysList.Count; i++)
            {
                dataApp.DigitalEmergencySysBaseInfo.EmergencySysList[i].RevertCh = bufEmergencySystemReCHList[i];
            }
            for (int i = 0; i < dataApp.GeneralSetInfo.MenuItem_KeyNumberContacts.Length; i++)
            {
                dataApp.GeneralSetInfo.MenuItem_KeyNumberContacts[i] = bufKeyNumberList[i];
            }
            for (int i = 0; i < dataApp.FunctionKeyInfo.OneKeyFunckeyList.Length; i++)
            {
                // Only the contact index goes back. The other copied fields are not written.
                dataApp.FunctionKeyInfo.OneKeyFunckeyList[i].ContactIdx = bufOKFList[i].ContactIdx;
            }
            Close();
        }

        //---------------------------------------------------------------
        //功能说明：放弃修改
        //------------------------------------------------------------------
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Close() sends WM_CLOSE rather than the system close command, so the save path in
            // WndProc does not run and the buffers are dropped.
            this.Close();
        }

        //---------------------------------------------------------------
        //功能说明：List表中增加记录
        //------------------------------------------------------------------
        private void button_ListAdd_Click(object sender, EventArgs e)
        {
            // Enforces the MAX_CONTACT_LIST_CNT limit. At the limit, only a message is shown.
            if (bufList.Count < DataApplicationInfo.MAX_CONTACT_LIST_CNT)
            {
                // The new contact's index is the old count, and the grid row added below gets the
                // same index.
                int idx = bufList.Count;

                bufList.Add(new ContactInfoData());

                // Type must be set before GetNewContactID, because that method only avoids IDs
                // used by contacts of the same type as contact idx.
                bufList[idx].Name = GetNewContactAlias(bufList);
                bufList[idx].Type = (Byte)ContactType.GroupCall;
                bufList[idx].Id = GetNewContactID(bufList, idx);

                dataGridView_ContactsList.Rows.Add(1);
                dataGridView_ContactsList.Rows[idx].Cells[0].Value = idx + 1;
                dataGridView_ContactsList.Rows[idx].Cells[1].Value = bufList[idx].Name;

                dataGridView_ContactsList.Rows[idx].Cells[2].Value = Column_DMR_ContactList_Type.Items[bufList[idx].Type];

                if (bufList[idx].Type == (Byte)ContactType.AllCall)
                {
                    dataGridView_ContactsList.Rows[idx].Cells[3].ReadOnly = true;
                }
                else
                {
                    dataGridView_ContactsList.Rows[idx].Cells[3].ReadOnly = false;
                }
                dataGridView_ContactsList.Rows[idx].Cells[3].Value = bufList[idx].Id;

            }
            else
            {
                // Shows entry 0 of the message table when the list is full.
                MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[0]);
            }
            // Runs on both branches, so the Add button is disabled once the count reaches the
            // limit.
            this.RefreshButtonState();
        }

        //---------------------------------------------------------------
        //功能说明：list表中按钮移除
        //------------------------------------------------------------------
        private void button_ListDelete_Click(object sender, EventArgs e)
        {
            // At least one contact always remains. RefreshButtonState also disables Delete when
            // one is left.
            if (bufList.Count > 1)
            {
                // The contact removed is the one in the grid's current row.
                int idx = dataGridView_ContactsList.CurrentRow.Index;
                // bufList is updated first, then every reference buffer is shifted, then the grid
                // row is removed. The rows from idx onward are renumbered because their positions
                // fell by one.
                bufList.RemoveAt(idx);
                BufDataRefreshRemove(idx);
                dataGridView_ContactsList.Rows.RemoveAt(idx);
                for (int i = idx; i < dataGridView_ContactsList.Rows.Count; i++)
                {
                    dataGridView_ContactsList.Rows[i].Cells[0].Value = i + 1;
                }
            }
            this.RefreshButtonState();
        }

        //---------------------------------------------------------------
        //功能说明：根据当前总数刷新 添加 删除 按钮状态
        //------------------------------------------------------------------
        private void RefreshButtonState()
        {
            // Three states: with one contact only Add is enabled, at the limit only Delete is
            // enabled, and otherwise both are enabled.
            if (bufList.Count == 1)
            {
                button_ListDelete.Enabled = false;
                button_ListAdd.Enabled = true;
            }
            else if (bufList.Count == DataApplicationInfo.MAX_CONTACT_LIST_CNT)
            {
                button_ListDelete.Enabled = true;
                button_ListAdd.Enabled = false;
            }
            else
            {
                button_ListDelete.Enabled = true;
                button_ListAdd.Enabled = true;
            }
        }
        #endregion

        #region 公共方法：查询 盘算 获取
        //---------------------------------------------------------------
        //功能说明：获取新的联系人Alias
        //------------------------------------------------------------------
        private string GetNewContactAlias(List<ContactInfoData> ContactList)
        {
            // Tries "Contact1" up to "Contact1000" and returns the first name no contact uses.
            // Example: with Contact1 and Contact3 taken it returns Contact2. If all are taken, the
            // last candidate tried is returned.
            String rename = null;

            for (int j = 0; j < 1000; j++)
            {
                rename = "Contact" + (j + 1).ToString();
                int i;
                for (i = 0; i < ContactList.Count; i++)
                {
                    if (rename == ContactList[i].Name)
                    {
                        break;
                    }
                }
                if (i >= ContactList.Count)
                {
                    break;
                }
            }

            return rename;
        }

        //---------------------------------------------------------------
        //功能说明：获取新的联系人ID
        //------------------------------------------------------------------
        private int GetNewContactID(List<ContactInfoData> ContactList, int idx)
        {
            // Returns the lowest ID from 1 to 1000 that no contact of the same type as contact idx
            // uses. Contact idx itself is included in the check. Example: group IDs 1 and 2 plus a
            // private contact with ID 3 give a new group contact ID 3.
            int newId = 1;
            for (int j = 0; j < 1000; j++)
            {
                newId = j + 1;
                int i;
                for (i = 0; i < ContactList.Count; i++)
                {
                    if (newId == ContactList[i].Id || newId == AllCallID)                       //如果新增后数据有重复现象 得到联系人ID +1
                    {
                        if (ContactList[i].Type == ContactList[idx].Type)
                        {
                            break;
                        }
                    }
                }
                if (i >= ContactList.Count)
                {
                    break;
                }
            }

            return newId;
        }

        //---------------------------------------------------------------
        //功能说明：检查联系人Alias是否存在
        //------------------------------------------------------------------
        private bool CheckContactAliasExist(List<ContactInfoData> ContactList, string Alias)
        {
            // Compares against every row, including the one being edited. The caller rules out the
            // unchanged-name case before calling.
            for (int i = 0; i < ContactList.Count; i++)
            {
                if (Alias == ContactList[i].Name)
                {
                    return true;
                }
            }
            return false;
        }

        //---------------------------------------------------------------
        //功能说明：检查联系人 ID是否重复
        //------------------------------------------------------------------
        private bool CheckContactIDExist(List<ContactInfoData> ContactList, string ID, int idx)
        {
            // int.Parse throws on text that is not a number. The column-3 handler catches this. An
            // ID counts as taken only when a contact of the same type already uses it, so a group
            // call and a private call may share an ID.
            int k = int.Parse(ID);
            for (int i = 0; i < ContactList.Count; i++)
            {
                if (idx == i)       //同一项无需比较
                {
                    continue;
                }
                if (k == ContactList[i].Id)       //联系人ID重复检查
                {
                    if(ContactList[i].Type == ContactList[idx].Type)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        //---------------------------------------------------------------
        //功能说明：统计汉字字符
        //------------------------------------------------------------------
        public static bool ExceedsLength(char[] data, int length)
        {
            // Characters in the range 0x4E00 to 0x9FBB count as two units and all others as one.
            // The method returns true when the total is above length. Example: eight such
            // characters use exactly 16 and pass, while adding one letter makes 17 and fails.
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] >= 0x4E00 && data[i] <= 0x9FBB)          // 如果是汉字就长度2
                    length -= 2;
                else
                {
                    length -= 1;
                }
            }
            return (length < 0);
        }


        #endregion

        #region 数据表格DataGridView控件方法
        //---------------------------------------------------------------
        //功能说明：DataGridView 列数据验证
        //------------------------------------------------------------------
        private void dataGridView_ContactsList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // e.ColumnIndex follows the grid's column order: 1 is the name, 2 the type and 3 the
            // ID. Each accepted change is copied into bufList, and each rejected one restores the
            // stored value into the cell.
            switch (e.ColumnIndex)
            {
                #region   //联系人名称
                case 1:        //联系人名称
                    #region    //字规范的检测
                    // The null and width checks run only with Chinese labels. In English mode only
                    // the column's MaxInputLength limits the name.
                    if ( Form1.LanguageFlg == 0 )
                    {
                        //check for null
                        char[] buffer = null;
                        try
                        {
                            // A null cell Value makes ToString throw. The catch block then ends
                            // the handler without changing bufList.
                            buffer = dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToCharArray();
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("联系人名称不能为空！");
                            dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                            break;
                        }
                        //check for length
                        // MaxInputLength caps the cell at 16 characters, but wide characters count
                        // double here.
                        if (ExceedsLength(buffer, 16))
                        {
                            // Stops without updating bufList, so the stored name stays as it was.
                            MessageBox.Show("联系人名称长度超出范围！");
                            dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                            break;
                        }
                    }      
                    #endregion
                    // An emptied cell gets the previous name back. Under Mono it holds "", not null.
                    if (Convert.ToString(dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) == "")
                    {
                        MessageBox.Show(Form1.LanguageFlg == 0 ? "联系人名称不能为空！" : "Contact name cannot be empty!");
                        dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = bufList[e.RowIndex].Name;
                    }
                    else if (dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == bufList[e.RowIndex].Name)
                    {
                    }
                    else if (CheckContactAliasExist(bufList, dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()))
                    {
                        MessageBox.Show(dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() + LanguageInfo.MARKEDWORDS_TABLE[1]);
                        dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = bufList[e.RowIndex].Name;
                    }
                    else
                    {
                        // Only a name that is non-empty, changed and unique reaches bufList.
                        bufList[e.RowIndex].Name = dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    }

                    break;
                #endregion
                #region  //通话类型
                case 2:        //通话类型
                    // IndexOf maps the chosen label back to the Type byte. If it equals the stored
                    // Type, the type did not change.
                    if( Column_DMR_ContactList_Type.Items.IndexOf(dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)
                        == bufList[e.RowIndex].Type)
                    {
                    }
                    // Left without a choice (under Mono the cell may open empty): the type stays.
                    else if (Column_DMR_ContactList_Type.Items.IndexOf(dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) < 0)
                    {
                        dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Column_DMR_ContactList_Type.Items[bufList[e.RowIndex].Type];
                    }
                    else if (Column_DMR_ContactList_Type.Items.IndexOf(dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) == (Byte)ContactType.AllCall)
                    {
                        for (int j = 0; j < bufList.Count; j++)
                        {
                            if (bufList[j].Type == (Byte)ContactType.AllCall)
                            {
                                MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[2]);
                                dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Column_DMR_ContactList_Type.Items[bufList[e.RowIndex].Type];
                                return;
                            }
                        }
                        bufList[e.RowIndex].Type = (Byte)Column_DMR_ContactList_Type.Items.IndexOf(dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                        // An all-call contact always takes AllCallID, and its ID cell is locked.
                        dataGridView_ContactsList.Rows[e.RowIndex].Cells[3].Value = AllCallID.ToString();
                        bufList[e.RowIndex].Id = AllCallID;
                        dataGridView_ContactsList.Rows[e.RowIndex].Cells[3].ReadOnly = true;
                    }
                    else
                    {
                        dataGridView_ContactsList.Rows[e.RowIndex].Cells[3].ReadOnly = false;
                        // When a contact leaves all call, its fixed ID is outside the allowed
                        // range, so it gets a new one. Type is set first so that GetNewContactID
                        // searches among contacts of the new type.
                        if (bufList[e.RowIndex].Type == (Byte)ContactType.AllCall)
                        {
                            bufList[e.RowIndex].Type = (Byte)Column_DMR_ContactList_Type.Items.IndexOf(dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                            dataGridView_ContactsList.Rows[e.RowIndex].Cells[3].Value = GetNewContactID(bufList, e.RowIndex);
                            bufList[e.RowIndex].Id = int.Parse(dataGridView_ContactsList.Rows[e.RowIndex].Cells[3].Value.ToString());
                        }
                        else
                        {
                            // When switching between the other types, the ID is kept unless a
                            // contact of the new type already uses it.
                            bufList[e.RowIndex].Type = (Byte)Column_DMR_ContactList_Type.Items.IndexOf(dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                            if (CheckContactIDExist(bufList, dataGridView_ContactsList.Rows[e.RowIndex].Cells[3].Value.ToString(), e.RowIndex))
                            {
                                dataGridView_ContactsList.Rows[e.RowIndex].Cells[3].Value = GetNewContactID(bufList, e.RowIndex);
                                bufList[e.RowIndex].Id = int.Parse(dataGridView_ContactsList.Rows[e.RowIndex].Cells[3].Value.ToString());
                            }
                        }
                    }
                    break;
                #endregion
                case 3:        //呼叫ID
                    int t;
                    try
                    {
                        // Empty or non-numeric text makes int.Parse throw, and the catch block
                        // puts back the stored ID. The KeyPress filter and the 8-character
                        // MaxInputLength limit what can be typed.
                        t = int.Parse(dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                        // An unchanged ID is accepted without the duplicate check, which would
                        // otherwise compare it against other rows for nothing.
                        if (t == bufList[e.RowIndex].Id)
                        {
                        }
                        else if (CheckContactIDExist(bufList, dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), e.RowIndex))
                        {
                            MessageBox.Show(dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() + LanguageInfo.MARKEDWORDS_TABLE[1]);
                            dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = bufList[e.RowIndex].Id;
                        }
                        else
                        {
                            // Accepted IDs run from 1 to 16776415. Values outside that range show
                            // message 3 and the stored ID is restored.
                            if ((t < 1) || t > 16776415)
                            {
                                MessageBox.Show(LanguageInfo.MARKEDWORDS_TABLE[3]);
                                dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = bufList[e.RowIndex].Id;
                            }
                            else
                            {
                                dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                                bufList[e.RowIndex].Id = int.Parse(dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                            }
                        }
                    }
                    catch (Exception) //转换异常
                    {
                        // Any failure during parsing or saving restores the stored ID in the cell.
                        dataGridView_ContactsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = bufList[e.RowIndex].Id;
                    }
                    break;
            }
        }

        //---------------------------------------------------------------
        //功能说明：呼叫ID列只允许输入数字
        //------------------------------------------------------------------
        private void FormDigitalContact_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The form has KeyPreview on, so it sees each key before the grid's editing control
            // does. In column 3 only the digits 0 to 9 and backspace (8) get through.
            if (dataGridView_ContactsList.CurrentCell != null)
            {
                int column = dataGridView_ContactsList.CurrentCell.ColumnIndex;
                switch (column)
                {
                    case 3:        //呼叫ID
                        if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
                        {
                            e.Handled = true;
                        }
                        break;
                }
            }
        }
        #endregion
        #region 特殊事件：帮助 关闭窗口 
        //---------------------------------------------------------------
        //功能说明：帮助
        //------------------------------------------------------------------
        private void button_Help_Click(object sender, EventArgs e)
        {
            // The help file is chosen by language and opened at the page for this form.
            string helpFilePath = "";
            if (Form1.LanguageFlg == 0)
            {
                helpFilePath = Application.StartupPath + "/" + Form1.HelpFilePathch;
                Help.ShowHelp(this, helpFilePath, "编辑\\数字联系人.htm");
            }
            else
            {
                helpFilePath = Application.StartupPath + "/" + Form1.HelpFilePathen;
                Help.ShowHelp(this, helpFilePath, "Edit\\Digital Contact.htm");
            }
        }

        //---------------------------------------------------------------
        //功能说明：采用系统外关闭时 强制保存
        //------------------------------------------------------------------
        protected override void WndProc(ref Message message)
        {
            // WM_SYSCOMMAND with SC_CLOSE is the close command from the title bar, Alt+F4 or the
            // system menu. The low four bits of wParam are masked off because the system uses them
            // itself.
            const int WM_SYSCOMMAND = 0x0112;
            const int SC_CLOSE = 0xF060;
            if (message.Msg == WM_SYSCOMMAND &&
                ((int)message.WParam & 0xFFF0) == SC_CLOSE)
            {
                // This repeats the save and write-back from button_OK_Click. With the OK button
                // hidden, closing the window is how edits reach dataApp.
                this.FormDataSave();

                for (int i = 0; i < bufList.Count; i++)
                {
                    if (bufList[i].Type != (Byte)ContactType.GroupCall)
                    {
                        for (int j = 0; j < bufRxGroupList.Length; j++)
                        {
                            if (bufRxGroupList[j].ContactInfo.Contains((ushort)i))
                            {
                                bufRxGroupList[j].ContactInfo.Remove((ushort)i);
                            }
                        }
                        for (int j = 0; j < bufChlistContact.Length; j++)
                        {
                            if (bufChlistContact[j] == i + 1)
                            {
                                for (int k = 0; k < bufEmergencySystemReCHList.Length; k++)
                                {
                                    if (bufEmergencySystemReCHList[k] == (j + 2))     //通道被清除，应答通道在对应的频道号
                                    {
                                        bufEmergencySystemReCHList[k] = 0;
                                    }
                                }
                            }
                        }
                    }
                }
                for (int i = 0; i < dataApp.RxGroupList.Count; i++)
                {
                    dataApp.RxGroupList[i].ContactInfo = bufRxGroupList[i].ContactInfo;
                }
                for (int i = 0; i < dataApp.ChList.Length; i++)
                {
                    dataApp.ChList[i].ContactIdx = (ushort)bufChlistContact[i];
                }
                for (int i = 0; i < dataApp.DigitalEmergencySysBaseInfo.EmergencySysList.Count; i++)
                {
                    dataApp.DigitalEmergencySysBaseInfo.EmergencySysList[i].RevertCh = bufEmergencySystemReCHList[i];
                }
                for (int i = 0; i < dataApp.GeneralSetInfo.MenuItem_KeyNumberContacts.Length; i++)
                {
                    dataApp.GeneralSetInfo.MenuItem_KeyNumberContacts[i] = bufKeyNumberList[i];
                }
                for (int i = 0; i < dataApp.FunctionKeyInfo.OneKeyFunckeyList.Length; i++)
                {
                    dataApp.FunctionKeyInfo.OneKeyFunckeyList[i].ContactIdx = bufOKFList[i].ContactIdx;
                }
                // The message is not passed to the base class. Close() sends WM_CLOSE, which does
                // not come back into this branch.
                Close();
            }
            else
            {
                // Every other message gets the default handling.
                base.WndProc(ref message);
            }
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// Disposes the designer's components container, if one was created, before the base
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Users cannot add or delete grid rows, and EditOnEnter starts
        /// editing as soon as a cell is entered. Names are capped at 16 characters and IDs at 8.
        /// KeyPreview routes keys to FormDigitalContact_KeyPress. button_DMR_ListInsert gets no
        /// Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDigitalContact));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox_ContactsList = new System.Windows.Forms.GroupBox();
            this.button_ListDelete = new System.Windows.Forms.Button();
            this.button_DMR_ListInsert = new System.Windows.Forms.Button();
            this.button_ListAdd = new System.Windows.Forms.Button();
            this.dataGridView_ContactsList = new System.Windows.Forms.DataGridView();
            this.Column_DMR_ContactList_Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_DMR_ContactList_Alias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_DMR_ContactList_Type = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_DMR_ContactList_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Help = new System.Windows.Forms.Button();
            this.groupBox_ContactsList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ContactsList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_ContactsList
            // 
            resources.ApplyResources(this.groupBox_ContactsList, "groupBox_ContactsList");
            this.groupBox_ContactsList.Controls.Add(this.button_ListDelete);
            this.groupBox_ContactsList.Controls.Add(this.button_DMR_ListInsert);
            this.groupBox_ContactsList.Controls.Add(this.button_ListAdd);
            this.groupBox_ContactsList.Controls.Add(this.dataGridView_ContactsList);
            this.groupBox_ContactsList.Name = "groupBox_ContactsList";
            this.groupBox_ContactsList.TabStop = false;
            // 
            // button_ListDelete
            // 
            resources.ApplyResources(this.button_ListDelete, "button_ListDelete");
            this.button_ListDelete.Name = "button_ListDelete";
            this.button_ListDelete.UseVisualStyleBackColor = true;
            this.button_ListDelete.Click += new System.EventHandler(this.button_ListDelete_Click);
            // 
            // button_DMR_ListInsert
            // 
            resources.ApplyResources(this.button_DMR_ListInsert, "button_DMR_ListInsert");
            this.button_DMR_ListInsert.Name = "button_DMR_ListInsert";
            this.button_DMR_ListInsert.UseVisualStyleBackColor = true;
            // 
            // button_ListAdd
            // 
            resources.ApplyResources(this.button_ListAdd, "button_ListAdd");
            this.button_ListAdd.Name = "button_ListAdd";
            this.button_ListAdd.UseVisualStyleBackColor = true;
            this.button_ListAdd.Click += new System.EventHandler(this.button_ListAdd_Click);
            // 
            // dataGridView_ContactsList
            // 
            resources.ApplyResources(this.dataGridView_ContactsList, "dataGridView_ContactsList");
            this.dataGridView_ContactsList.AllowUserToAddRows = false;
            this.dataGridView_ContactsList.AllowUserToDeleteRows = false;
            this.dataGridView_ContactsList.AllowUserToResizeColumns = false;
            this.dataGridView_ContactsList.AllowUserToResizeRows = false;
            this.dataGridView_ContactsList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView_ContactsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_ContactsList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_DMR_ContactList_Num,
            this.Column_DMR_ContactList_Alias,
            this.Column_DMR_ContactList_Type,
            this.Column_DMR_ContactList_ID});
            this.dataGridView_ContactsList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_ContactsList.EnableHeadersVisualStyles = false;
            this.dataGridView_ContactsList.Name = "dataGridView_ContactsList";
            this.dataGridView_ContactsList.RowHeadersVisible = false;
            this.dataGridView_ContactsList.RowTemplate.Height = 23;
            this.dataGridView_ContactsList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_ContactsList_CellEndEdit);
            // 
            // Column_DMR_ContactList_Num
            // 
            this.Column_DMR_ContactList_Num.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.Column_DMR_ContactList_Num.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column_DMR_ContactList_Num.FillWeight = 10F;
            resources.ApplyResources(this.Column_DMR_ContactList_Num, "Column_DMR_ContactList_Num");
            this.Column_DMR_ContactList_Num.Name = "Column_DMR_ContactList_Num";
            this.Column_DMR_ContactList_Num.ReadOnly = true;
            this.Column_DMR_ContactList_Num.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_DMR_ContactList_Alias
            // 
            this.Column_DMR_ContactList_Alias.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_DMR_ContactList_Alias.FillWeight = 30F;
            resources.ApplyResources(this.Column_DMR_ContactList_Alias, "Column_DMR_ContactList_Alias");
            this.Column_DMR_ContactList_Alias.MaxInputLength = 16;
            this.Column_DMR_ContactList_Alias.Name = "Column_DMR_ContactList_Alias";
            this.Column_DMR_ContactList_Alias.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_DMR_ContactList_Type
            // 
            this.Column_DMR_ContactList_Type.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_DMR_ContactList_Type.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column_DMR_ContactList_Type.FillWeight = 25F;
            resources.ApplyResources(this.Column_DMR_ContactList_Type, "Column_DMR_ContactList_Type");
            this.Column_DMR_ContactList_Type.Items.AddRange(new object[] {
            "组呼",
            "单呼",
            "全呼"});
            this.Column_DMR_ContactList_Type.Name = "Column_DMR_ContactList_Type";
            // 
            // Column_DMR_ContactList_ID
            // 
            this.Column_DMR_ContactList_ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_DMR_ContactList_ID.FillWeight = 25F;
            resources.ApplyResources(this.Column_DMR_ContactList_ID, "Column_DMR_ContactList_ID");
            this.Column_DMR_ContactList_ID.MaxInputLength = 8;
            this.Column_DMR_ContactList_ID.Name = "Column_DMR_ContactList_ID";
            this.Column_DMR_ContactList_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // button_Cancel
            // 
            resources.ApplyResources(this.button_Cancel, "button_Cancel");
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Help
            // 
            resources.ApplyResources(this.button_Help, "button_Help");
            this.button_Help.Name = "button_Help";
            this.button_Help.UseVisualStyleBackColor = true;
            this.button_Help.Click += new System.EventHandler(this.button_Help_Click);
            // 
            // FormDigitalContact
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Help);
            this.Controls.Add(this.groupBox_ContactsList);
            this.KeyPreview = true;
            this.Name = "FormDigitalContact";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormDigitalContact_KeyPress);
            this.groupBox_ContactsList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ContactsList)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region //变量声明
        /// <summary>
        /// Shared target of every save. It is only written in FormDataSave and in the write-back
        /// loops.
        /// </summary>
        private DataApplicationInfo dataApp = null;                    //联系人数据
        /// <summary>
        /// Working copy of the contacts. Its order matches the grid rows one to one.
        /// </summary>
        private List<ContactInfoData> bufList = null;         		   //缓冲联系人
        /// <summary>
        /// Copies of each receive group's member index list, in the same order as
        /// dataApp.RxGroupList.
        /// </summary>
        private RxGroupInfoData[] bufRxGroupList = null;          //集合呼叫            
        /// <summary>
        /// 1-based contact number for each channel, where 0 means none.
        /// </summary>
        private int[] bufChlistContact = null;              //频道联系人
        /// <summary>
        /// Revert channel for each emergency system, offset by 2 from the 0-based channel index.
        /// </summary>
        private int[] bufEmergencySystemReCHList = null;    //报警联系人                      
        /// <summary>
        /// Key number contact entries. The low 15 bits hold the contact index, and 0 means unused.
        /// </summary>
        private int[] bufKeyNumberList = null;              //一键呼叫
        /// <summary>
        /// Only ContactIdx is changed and written back, and only for entries with CallMode 1.
        /// </summary>
        private OneKeyFunckeyInfoData[] bufOKFList = null;                //一键功能      

        /// <summary>
        /// Points at one of the two label arrays below, depending on the language chosen in the
        /// constructor.
        /// </summary>
        private string[] callTypeItem = null;
        private string[] callTypeItem_cn = new string[] { "组呼", "单呼", "全呼" };
        private string[] callTypeItem_en = new string[] { "Group Call", "Private Call", "All Call" };
        #endregion

        #region //控件变量声明
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DMR_ContactList_Num;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DMR_ContactList_Alias;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_DMR_ContactList_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DMR_ContactList_ID;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Help;
        private System.Windows.Forms.GroupBox groupBox_ContactsList;
        private System.Windows.Forms.Button button_ListDelete;
        private System.Windows.Forms.Button button_DMR_ListInsert;
        private System.Windows.Forms.Button button_ListAdd;
        private System.Windows.Forms.DataGridView dataGridView_ContactsList; 
        #endregion
    }
}
