/*
 * Holds the message texts of two languages, where slot n of the Chinese table and slot n of the
 * English table are the same message. MARKEDWORDS_TABLE points at the table in use, and callers
 * read its slots by raw index or through the two enums. Empty strings fill the unused slots so
 * that every later index keeps its position in both tables.
 */
namespace WelnoTix
{
    /// <summary>
    /// Named slots of LanguageInfo.MARKEDWORDS_TABLE.
    /// </summary>
    enum MARKEDWORDS_TABLE_INDEX
    {
        /// <summary>
        /// Slot 4 holds the text for data read from the radio that could not be parsed.
        /// </summary>
        ErrorForOpenFile = 4,
        /// <summary>
        /// Slots 5 and 6 are the success and failure texts of a file operation.
        /// </summary>
        FileSavedSuccess = 5,
        ErrorofSaveFile = 6,
        /// <summary>
        /// Slot 10 is the no-radio-found text, which ClockTests expects from FormTimeSet when no
        /// radio answers.
        /// </summary>
        ErrorConnection = 10,
        INFO = 20
    }

    enum MarkedWordsInfo
    {
        /// <summary>
        /// Slot 9 is the name-already-exists text.
        /// </summary>
        REPEATERNAME = 9
    }

    /// <summary>
    /// The message texts of both languages; MARKEDWORDS_TABLE is the table of the current one
    /// (Form1.ChangeFormLanguage switches it).
    /// </summary>
    public static class LanguageInfo
    {
        /// <summary>
        /// Both tables have 51 entries, numbered 0 to 50, and the trailing comments give the index
        /// of each filled slot. A slot added or removed in one table has to be matched in the
        /// other, or every later index points at the wrong text.
        /// </summary>
        public static readonly string[] CH_MARKEDWORDS_TABLE = new string[]
        {
            "联系人已满(最多1000个)!",                        // 0
            " 已存在!",                                         // 1
            "只能有一个全呼联系人!",                            // 2
            "ID超出范围(1-16776415)!",                          // 3
            "解析读取的数据失败!",                              // 4
            "文件操作成功!",                                    // 5
            "文件操作失败!",                                    // 6
            "",
            "",
            "名称已存在!",                                      // 9
            "未找到对讲机, 请检查连接!",                        // 10
            "当前数据将被清除, 是否新建?",                      // 11
            "新建",                                             // 12
            "",
            "",
            "时间写入成功!",                                    // 15
            "时间读写失败!",                                    // 16
            "",
            "",
            "",
            "提示",                                             // 20
            "",
            "",
            "错误",                                             // 23
            "",
            "对讲机型号与当前型号不同, 是否切换到对讲机的型号?",// 25
            "对讲机型号与当前型号不同, 不能写入!",              // 26
            "",
            "",
            "",
            "",
            "打开设备超时!",                                    // 31
            "读取设备状态超时!",                                // 32
            "",
            "升级文件不存在!",                                  // 34
            "固件升级前请确认对讲机电量充足, 升级过程中不要断开连接!", // 35
            "DSP升级前请确认对讲机电量充足, 升级过程中不要断开连接!",  // 36
            "", "", "", "", "", "", "", "", "", "", "", "", "",
            "加密密钥中有从对讲机读出的未知密钥(∅), 请重新输入, 否则加密列表不会写入!" // 50
        };

        /// <summary>
        /// Has the same slots as the Chinese table, entry for entry, but carries no index comments,
        /// so count against CH_MARKEDWORDS_TABLE when editing it.
        /// </summary>
        public static readonly string[] EN_MARKEDWORDS_TABLE = new string[]
        {
            "The contact list is full (1000 at most)!",
            " already exists!",
            "Only one All Call contact is allowed!",
            "ID out of range (1-16776415)!",
            "The data read could not be parsed!",
            "File operation succeeded!",
            "File operation failed!",
            "",
            "",
            "The name already exists!",
            "No radio found, please check the connection!",
            "The current data will be cleared. Create a new file?",
            "New",
            "",
            "",
            "Time written successfully!",
            "Reading or writing the time failed!",
            "",
            "",
            "",
            "Prompt",
            "",
            "",
            "Error",
            "",
            "The radio is another model. Switch to the radio's model?",
            "The radio is another model, it cannot be written!",
            "",
            "",
            "",
            "",
            "Opening the device timed out!",
            "Reading the device status timed out!",
            "",
            "The upgrade file does not exist!",
            "Before the firmware upgrade make sure the battery is charged, and do not disconnect during the upgrade!",
            "Before the DSP upgrade make sure the battery is charged, and do not disconnect during the upgrade!",
            "", "", "", "", "", "", "", "", "", "", "", "", "",
            "Some encryption keys were read from the radio and are unknown (∅); enter them again, otherwise the algorithm list is not written!"
        };

        /// <summary>
        /// Starts on the Chinese table. Assigning another table shares that array rather than
        /// copying it, so writing an element through MARKEDWORDS_TABLE changes that language's
        /// table itself.
        /// </summary>
        public static string[] MARKEDWORDS_TABLE = CH_MARKEDWORDS_TABLE;
    }
}
