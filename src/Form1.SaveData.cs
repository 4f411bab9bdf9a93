/*
 * Encodes the settings held in dataApp, plus a few form fields, into thirteen binary sections:
 * model, radio info, base settings, emergency systems, contacts, receive groups, scan lists, DTMF,
 * channels, zones, menu, messages and encryption keys. Sections are built in that fixed order.
 * Each one becomes a byte array in Protocol.AppDataByteBufArray and a string triple in
 * Protocol.AppDataStringBufArray, so index n of both lists describes the same section. Text fields
 * are padded with zeros to a fixed width, flags are packed into bytes with shifts, and most
 * multi-byte numbers are written low byte first. Building the sections also writes some values
 * back into dataApp: group member counts, pruned scan-list channels and message lengths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Text;
using System.Timers;
using System.Media;

namespace WelnoTix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rebuilds both Protocol lists from scratch on every call. The result exists only in those
        /// two lists, which callers read after this returns. If any step throws partway through,
        /// the lists hold only the sections finished before the throw. Such a throw can come from a
        /// non-hex key string or from a fixed-count list with too few entries.
        /// </summary>
        private void SaveDataProcess()
        {
            // Clearing both lists together keeps them parallel. A second call replaces the
            // previous output instead of appending a second set of sections after it.
            Protocol.AppDataByteBufArray.Clear();//读取数据命令字节数组
            Protocol.AppDataStringBufArray.Clear();//读取数据命令字符数组

            // Runs before any section is built. Everything it updates is therefore in place before
            // the base-settings section reads the GeneralSetInfoData totals further down.
            CaculateGroupInfoData();
            // i, j and k are loop counters reused by every section. Each loop resets the counter
            // it uses before starting, so no value carries over between sections.
            int i = 0;
            int j = 0;
            int k = 0;
            bool bret = false;
            byte mask = 0;
            // Holds the hex text of the current section just before its trailing space is dropped.
            // It is overwritten once per section.
            string str;

            // Every section starts with a new StringBuilder. Reusing one without resetting it
            // would prefix each section's hex text with all earlier sections.
            StringBuilder sb = new StringBuilder();
            Byte[] m_byteString;
            // Receives the two-byte arrays returned by CaculateSubData for the channel sub-audio
            // codes.
            byte[] temp = new byte[2];

            List<string[]> AppDataStringBufList = new List<string[]>();
            List<byte> modelDataBufList = new List<byte>(); //产品型号
            List<byte> radioInfoDataBufList = new List<byte>();//射频参数
            List<byte> baseInfoDataBufList = new List<byte>();//基本参数
            List<byte> emergencyDataBufList = new List<byte>();
            List<byte> contactsDataBufList = new List<byte>();//联系人数据
            List<byte> rxGroupDataBufList = new List<byte>(); //群组人数据
            List<byte> scanListDataBufList = new List<byte>();//扫描区列表
            List<byte> dtmfDataBufList = new List<byte>(); //dtmf数据
            List<byte> chDataBufList = new List<byte>();//通道数据
            List<byte> zoneDataBufList = new List<byte>();//区域数据
            List<byte> menuDataBufList = new List<byte>();
            List<byte> messageDataBufList = new List<byte>(); //短信数据
            List<byte> algorithmDataBufList = new List<byte>();//加密密码数据
            //子命令字数据参数数组
            string[] modelParaData = new string[3];
            string[] radioInfoParaData = new string[3];
            string[] baseInfoParaData = new string[3];
            string[] emergencyParaData = new string[3];
            string[] contactsParaData = new string[3];
            string[] rxGroupParaData = new string[3];
            string[] scanListParaData = new string[3];
            string[] dtmfParaData = new string[3];
            string[] chParaData = new string[3];
            string[] zoneParaData = new string[3];
            string[] menuParaData = new string[3];
            string[] messageParaData = new string[3];
            string[] algorithmParaData = new string[3];
            /*****发送数据的字符数组******/
            modelParaData[0] = "MODEL";
            modelParaData[1] = "Model";

            //产品型号数据
            sb = new StringBuilder();
            modelDataBufList.Clear();
            // The model string takes an 8-byte ASCII field. For example, a 5-character model gives
            // 5 bytes followed by 3 zero bytes.
            m_byteString = Encoding.ASCII.GetBytes(MODEL);
            modelDataBufList.AddRange(m_byteString);
            // The same pattern is used for every fixed-width text field in this method: append the
            // encoded bytes, then add zeros up to the width. The loop only pads and never cuts. A
            // value longer than its width therefore adds extra bytes and moves every later field
            // of the section.
            if (m_byteString.Length < 8) //型号长度8
            {
                k = m_byteString.Length;
                for (; k < 8; k++)
                {
                    modelDataBufList.Add(0x00);
                }
            }
            // Renders each byte as two uppercase hex digits followed by a space. For example,
            // bytes 0x41 and 0x00 become "41 00 ". The line after this removes the final space.
            for (k = 0; k < modelDataBufList.Count; k++)
            {
                sb.Append(modelDataBufList[k].ToString("X2") + " ");
            }
            str = sb.ToString();
            // Drops the space left after the last hex pair. An empty buffer would give an empty
            // string here, and Remove(-1) throws ArgumentOutOfRangeException, so the list sections
            // (contacts, groups, scan lists, zones), which may be empty, use TrimEnd instead.
            modelParaData[2] = str.Remove(str.Length - 1);	//字符串去除最后一位
            // The byte list and the string triple are added back to back. This keeps the two
            // Protocol lists the same length and aligned by index.
            Protocol.AppDataByteBufArray.Add(modelDataBufList.ToArray());
            Protocol.AppDataStringBufArray.Add(modelParaData);

            //射频参数
            radioInfoParaData[0] = Protocol.sct_cmd_string_tab[0, 0];
            radioInfoParaData[1] = Protocol.sct_cmd_string_tab[0, 1];

            sb = new StringBuilder();
            radioInfoDataBufList.Clear();
            // The first field, LastProgramDate, is 24 bytes wide, the widest text field in this
            // section.
            m_byteString = Encoding.ASCII.GetBytes(dataApp.RadioInfo.LastProgramDate);
            radioInfoDataBufList.AddRange(m_byteString);
            if (m_byteString.Length < 24)
            {
                k = m_byteString.Length;
                for (; k < 24; k++)
                {
                    radioInfoDataBufList.Add(0x00);
                }
            }

            // The CPSVer value is read from the static FormAbout field, not from dataApp, so it
            // does not change with the loaded settings.
            m_byteString = Encoding.ASCII.GetBytes(FormAbout.CPSVer);
            radioInfoDataBufList.AddRange(m_byteString);
            if (m_byteString.Length < 8)
            {
                k = m_byteString.Length;
                for (; k < 8; k++)
                {
                    radioInfoDataBufList.Add(0x00);
                }
            }

            // The serial number field is 16 bytes wide. Like every ASCII field here, each
            // character becomes one byte, and non-ASCII characters are replaced by ASCII's '?'
            // byte.
            m_byteString = Encoding.ASCII.GetBytes(dataApp.RadioInfo.SerialNumber);
            radioInfoDataBufList.AddRange(m_byteString);
            if (m_byteString.Length < 16)
            {
                k = m_byteString.Length;
                for (; k < 16; k++)
                {
                    radioInfoDataBufList.Add(0x00);
                }
            }
            m_byteString = Encoding.ASCII.GetBytes(dataApp.RadioInfo.HardwareVer);
            radioInfoDataBufList.AddRange(m_byteString);
            if (m_byteString.Length < 8)
            {
                k = m_byteString.Length;
                for (; k < 8; k++)
                {
                    radioInfoDataBufList.Add(0x00);
                }
            }
            m_byteString = Encoding.ASCII.GetBytes(dataApp.RadioInfo.HostVer);
            radioInfoDataBufList.AddRange(m_byteString);
            if (m_byteString.Length < 8)
            {
                k = m_byteString.Length;
                for (; k < 8; k++)
                {
                    radioInfoDataBufList.Add(0x00);
                }
            }
            m_byteString = Encoding.ASCII.GetBytes(dataApp.RadioInfo.BasebandVer);
            radioInfoDataBufList.AddRange(m_byteString);
            if (m_byteString.Length < 16)
            {
                k = m_byteString.Length;
                for (; k < 16; k++)
                {
                    radioInfoDataBufList.Add(0x00);
                }
            }
            m_byteString = Encoding.ASCII.GetBytes(dataApp.RadioInfo.MachInfo);
            radioInfoDataBufList.AddRange(m_byteString);
            if (m_byteString.Length < 8)
            {
                k = m_byteString.Length;
                for (; k < 8; k++)
                {
                    radioInfoDataBufList.Add(0x00);
                }
            }

            // Each DecToHex result is stored as two bytes, low byte first. Only the low 16 bits of
            // the int are kept, so bits 16 and up are dropped. The four constant inputs are fixed
            // in code and do not come from dataApp.
            i = DecToHex(136);
            radioInfoDataBufList.Add((byte)i); radioInfoDataBufList.Add((byte)(i >> 8));
            i = DecToHex(174);
            radioInfoDataBufList.Add((byte)i); radioInfoDataBufList.Add((byte)(i >> 8));
            i = DecToHex(400);
            radioInfoDataBufList.Add((byte)i); radioInfoDataBufList.Add((byte)(i >> 8));
            i = DecToHex(470);
            radioInfoDataBufList.Add((byte)i); radioInfoDataBufList.Add((byte)(i >> 8));

            for (k = 0; k < radioInfoDataBufList.Count; k++)
            {
                sb.Append(radioInfoDataBufList[k].ToString("X2") + " ");
            }
            str = sb.ToString();
            radioInfoParaData[2] = str.Remove(str.Length - 1);
            Protocol.AppDataByteBufArray.Add(radioInfoDataBufList.ToArray());
            Protocol.AppDataStringBufArray.Add(radioInfoParaData);

            //基本参数
            baseInfoParaData[0] = Protocol.sct_cmd_string_tab[1, 0];
            baseInfoParaData[1] = Protocol.sct_cmd_string_tab[1, 1];

            sb = new StringBuilder();
            baseInfoDataBufList.Clear();
            // The alias uses Encoding.Default, not ASCII. Its byte count therefore depends on the
            // platform's default encoding, and characters outside ASCII may take more than one
            // byte each within the 16-byte field.
            m_byteString = Encoding.Default.GetBytes(dataApp.GeneralSetInfo.RadioAlias);
            baseInfoDataBufList.AddRange(m_byteString);
            if (m_byteString.Length < 16)
            {
                k = m_byteString.Length;
                for (; k < 16; k++)
                {
                    baseInfoDataBufList.Add(0x00);
                }
            }
            m_byteString = Encoding.ASCII.GetBytes(dataApp.GeneralSetInfo.ProgramPwd);
            baseInfoDataBufList.AddRange(m_byteString);
            if (m_byteString.Length < 8)
            {
                k = m_byteString.Length;
                for (; k < 8; k++)
                {
                    baseInfoDataBufList.Add(0x00);
                }
            }

            int radioID = 0;
            // The value returned by Decimal2BCD is written high byte first, which is the opposite
            // of the little-endian counts and channel numbers elsewhere in this section. The
            // contact IDs further down use the same order.
            radioID = Decimal2BCD(dataApp.GeneralSetInfo.RadioID);
            baseInfoDataBufList.Add((byte)(radioID >> 24));
            baseInfoDataBufList.Add((byte)(radioID >> 16));
            baseInfoDataBufList.Add((byte)(radioID >> 8));
            baseInfoDataBufList.Add((byte)radioID);


            // Durations are stored as multiples of a unit, using integer division, so any
            // remainder is dropped. For example, TxPreambleDuration 600 gives 10, and 630 also
            // gives 10. The byte cast keeps only the low 8 bits, so a quotient above 255 wraps
            // around.
            baseInfoDataBufList.Add((byte)(dataApp.GeneralSetInfo.TxPreambleDuration / 60));
            baseInfoDataBufList.Add((byte)(dataApp.GeneralSetInfo.RxLowBatteryInterval / 5));

            // Packed flag bytes are built by OR-ing shifted values into mask. The values are not
            // masked first, so each single-bit flag must be 0 or 1. A larger value would spill
            // into the bits of its neighbours, for example ChannelMode 2 would land in bit 2.
            mask = 0;
            mask |= (byte)(dataApp.GeneralSetInfo.SavePreamble << 7);
            mask |= (byte)(dataApp.GeneralSetInfo.SaveModeReceive << 6);
            mask |= (byte)(dataApp.GeneralSetInfo.Save << 3);
            mask |= (byte)(dataApp.GeneralSetInfo.ChannelMode << 1);
            baseInfoDataBufList.Add(mask);
            mask = 0;
            mask |= (byte)(dataApp.GeneralSetInfo.DisableAllLeds << 7);
            mask |= (byte)(dataApp.GeneralSetInfo.PowerOn << 5);
            mask |= (byte)(dataApp.GeneralSetInfo.Alarm << 4);
            mask |= (byte)(dataApp.GeneralSetInfo.Receive << 3);
            mask |= (byte)(dataApp.GeneralSetInfo.ReceiveMessage << 2);
            mask |= (byte)(dataApp.GeneralSetInfo.GPSSwitch << 1);
            mask |= dataApp.GeneralSetInfo.GPSTransfer;
            baseInfoDataBufList.Add(mask);
            // The call alert tone duration uses a unit of 5, so 10 is stored as 2. The two scan
            // hang times below use a unit of 500, so 1500 is stored as 3.
            baseInfoDataBufList.Add((byte)(dataApp.GeneralSetInfo.CallAlertToneDuration / 5));

            baseInfoDataBufList.Add((byte)(dataApp.GeneralSetInfo.ScanDigitalHangTime / 500));
            baseInfoDataBufList.Add((byte)(dataApp.GeneralSetInfo.ScanAnalogHangTime / 500));

            mask = 0;
            mask |= (byte)(dataApp.GeneralSetInfo.ChVoiceAnnouncement << 7);
            mask |= (byte)(dataApp.GeneralSetInfo.FunctionVoiceAnnouncement << 6);
            mask |= (byte)(dataApp.GeneralSetInfo.VoiceAnnouncement << 5);
            mask |= (byte)(dataApp.GeneralSetInfo.PowerOnAnnouncementSelect << 3);
            mask |= (byte)(dataApp.GeneralSetInfo.VoiceAnnouncementType << 2);
            mask |= (byte)(dataApp.GeneralSetInfo.DenoiseEn << 1);
            baseInfoDataBufList.Add(mask);
            mask = 0;
            mask |= (byte)(dataApp.GeneralSetInfo.MessageTone << 7);
            mask |= (byte)(dataApp.GeneralSetInfo.CallEndToneEn << 6);
            // CallBackCallReset is offset by 5 before it is shifted into bits 2 and up, so 0 is
            // stored as 5 << 2 = 0x14 and 1 as 0x18. Bits 0 and 1 of this byte stay zero.
            mask |= (byte)((dataApp.GeneralSetInfo.CallBackCallReset + 5) << 2);
            baseInfoDataBufList.Add(mask);
            mask = 0;
            mask |= (byte)(dataApp.GeneralSetInfo.DisableAllTone << 7);
            mask |= (byte)(dataApp.GeneralSetInfo.ChFreeIndTone << 6);
            mask |= (byte)(dataApp.GeneralSetInfo.CallTone << 4);
            mask |= (byte)(dataApp.GeneralSetInfo.CallEndTone << 2);
            mask |= (byte)(dataApp.GeneralSetInfo.StartupTone << 1);
            mask |= dataApp.GeneralSetInfo.ForbiddenTone;
            baseInfoDataBufList.Add(mask);
            // The lone-worker times are stored as raw values cut to one byte. The three talkaround
            // hang times that follow use the 500 unit, so 2000 becomes 4.
            baseInfoDataBufList.Add((byte)(dataApp.GeneralSetInfo.LoneWorkerResponseTime));
            baseInfoDataBufList.Add((byte)(dataApp.GeneralSetInfo.LoneWorkerReminderTime));
            baseInfoDataBufList.Add((byte)(dataApp.GeneralSetInfo.TakaroundGrpCallHangTime / 500));
            baseInfoDataBufList.Add((byte)(dataApp.GeneralSetInfo.TakaroundPriCallHangTime / 500));
            baseInfoDataBufList.Add((byte)(dataApp.GeneralSetInfo.TakaroundMixCallHangTime / 500));

            mask = 0;
            mask |= dataApp.GeneralSetInfo.RecordEn;
            baseInfoDataBufList.Add(mask);


            // The zone index comes from the form field Current_ZoneIdx, not from dataApp. MainCH
            // after it is stored as 16 bits, low byte first.
            baseInfoDataBufList.Add((byte)Current_ZoneIdx);
            baseInfoDataBufList.Add((byte)(dataApp.GeneralSetInfo.MainCH));
            baseInfoDataBufList.Add((byte)(dataApp.GeneralSetInfo.MainCH >> 8));
            mask = 0;
            mask |= (byte)(dataApp.GeneralSetInfo.MonitorType << 7);
            // VoxSensitivity is stored plus one, starting at bit 3, so 0 becomes 0x08. The (0 <<
            // 2) keeps bit 2 zero, and Companding occupies bit 0.
            mask |= (byte)((dataApp.GeneralSetInfo.VoxSensitivity + 1) << 3);
            mask |= (byte)(0 << 2);
            mask |= (byte)(dataApp.GeneralSetInfo.WorkInMainCH << 1);
            mask |= dataApp.GeneralSetInfo.Companding;
            baseInfoDataBufList.Add(mask);
            // Key press durations use a 250 unit, so LongPressDuration 1000 is stored as 4 and
            // 1500 as 6.
            baseInfoDataBufList.Add((byte)(dataApp.FunctionKeyInfo.LongPressDuration / 250));
            baseInfoDataBufList.Add((byte)(dataApp.FunctionKeyInfo.OverlongPressDuration / 250));

            // Ten function-key bytes are copied as they are: short press and long press for the
            // top button and for side buttons 1 to 4.
            baseInfoDataBufList.Add(dataApp.FunctionKeyInfo.TopButtonShort);
            baseInfoDataBufList.Add(dataApp.FunctionKeyInfo.TopButtonLong);
            baseInfoDataBufList.Add(dataApp.FunctionKeyInfo.SideButton1Short);
            baseInfoDataBufList.Add(dataApp.FunctionKeyInfo.SideButton1Long);
            baseInfoDataBufList.Add(dataApp.FunctionKeyInfo.SideButton2Short);
            baseInfoDataBufList.Add(dataApp.FunctionKeyInfo.SideButton2Long);
            baseInfoDataBufList.Add(dataApp.FunctionKeyInfo.SideButton3Short);
            baseInfoDataBufList.Add(dataApp.FunctionKeyInfo.SideButton3Long);
            baseInfoDataBufList.Add(dataApp.FunctionKeyInfo.SideButton4Short);
            baseInfoDataBufList.Add(dataApp.FunctionKeyInfo.SideButton4Long);

            //////添加联系人总数，接收组总数，扫描区总数，dtmf总数，通道总数，区域总数
            baseInfoDataBufList.Add((byte)GeneralSetInfoData.Emergencycnt);
            baseInfoDataBufList.Add((byte)(GeneralSetInfoData.Emergencycnt >> 8));
            baseInfoDataBufList.Add((byte)GeneralSetInfoData.Contactcnt);
            baseInfoDataBufList.Add((byte)(GeneralSetInfoData.Contactcnt >> 8));
            baseInfoDataBufList.Add((byte)GeneralSetInfoData.RxGroupcnt);
            baseInfoDataBufList.Add((byte)(GeneralSetInfoData.RxGroupcnt >> 8));
            baseInfoDataBufList.Add((byte)GeneralSetInfoData.ScanListcnt);
            baseInfoDataBufList.Add((byte)(GeneralSetInfoData.ScanListcnt >> 8));
            baseInfoDataBufList.Add((byte)GeneralSetInfoData.DTMFEncodecnt);
            baseInfoDataBufList.Add((byte)(GeneralSetInfoData.DTMFEncodecnt >> 8));
            baseInfoDataBufList.Add((byte)GeneralSetInfoData.CHcnt);
            baseInfoDataBufList.Add((byte)(GeneralSetInfoData.CHcnt >> 8));
            baseInfoDataBufList.Add((byte)GeneralSetInfoData.Zonecnt);
            baseInfoDataBufList.Add((byte)(GeneralSetInfoData.Zonecnt >> 8));

            // Each one-key entry is 4 bytes: CallMode in the high nibble with CallType ORed into
            // the low bits, ContactIdx as two bytes low byte first, then MsgIdx. The number of
            // entries follows the array length.
            for (i = 0; i < dataApp.FunctionKeyInfo.OneKeyFunckeyList.Length; i++)
            {
                mask = 0;
                mask |= (byte)(dataApp.FunctionKeyInfo.OneKeyFunckeyList[i].CallMode << 4);
                mask |= dataApp.FunctionKeyInfo.OneKeyFunckeyList[i].CallType;
                baseInfoDataBufList.Add(mask);
                baseInfoDataBufList.Add((byte)(dataApp.FunctionKeyInfo.OneKeyFunckeyList[i].ContactIdx));
                baseInfoDataBufList.Add((byte)(dataApp.FunctionKeyInfo.OneKeyFunckeyList[i].ContactIdx >> 8));
                baseInfoDataBufList.Add(dataApp.FunctionKeyInfo.OneKeyFunckeyList[i].MsgIdx);
            }

            // Encoding.Unicode is UTF-16 little-endian, two bytes per character, so the 32-byte
            // field holds 16 characters. For example, "AB" becomes 41 00 42 00 followed by 28 zero
            // bytes.
            m_byteString = Encoding.Unicode.GetBytes(dataApp.RadioInfo.SalesCity);
            baseInfoDataBufList.AddRange(m_byteString);
            if (m_byteString.Length < 32)
            {
                i = m_byteString.Length;
                for (; i < 32; i++)
                {
                    baseInfoDataBufList.Add(0x00);
                }
            }
            for (k = 0; k < baseInfoDataBufList.Count; k++)
            {
                sb.Append(baseInfoDataBufList[k].ToString("X2") + " ");
            }
            str = sb.ToString();
            baseInfoParaData[2] = str.Remove(str.Length - 1);
            Protocol.AppDataByteBufArray.Add(baseInfoDataBufList.ToArray());
            Protocol.AppDataStringBufArray.Add(baseInfoParaData);
            //数字紧急系统设置
            emergencyParaData[0] = Protocol.sct_cmd_string_tab[2, 0];
            emergencyParaData[1] = Protocol.sct_cmd_string_tab[2, 1];

            sb = new StringBuilder();
            emergencyDataBufList.Clear();
            emergencyDataBufList.Add((byte)(dataApp.DigitalEmergencySysBaseInfo.RemoteMonitorDuration / 10));
            emergencyDataBufList.Add((byte)(dataApp.DigitalEmergencySysBaseInfo.TxSyncWakeupTOT / 25));
            mask = 0;
            // TxWakeupMsgLimit is stored plus one, starting at bit 5. For example, 0 becomes 0x20
            // and 2 becomes 0x60. Bits 0 and 1 stay zero.
            mask |= (byte)((dataApp.DigitalEmergencySysBaseInfo.TxWakeupMsgLimit + 1) << 5);
            mask |= (byte)(dataApp.DigitalEmergencySysBaseInfo.RadioDisableDecode << 4);
            mask |= (byte)(dataApp.DigitalEmergencySysBaseInfo.RemoteMonitorDecode << 3);
            mask |= (byte)(dataApp.DigitalEmergencySysBaseInfo.EmergencyRemoteMonitorDecede << 2);
            emergencyDataBufList.Add(mask);
            emergencyDataBufList.Add(0x00);
            // The section always has MAX_DIGITALEMERGENCYLIST_LIST_CNT slots of 16 bytes each.
            // Configured systems fill the first slots, and the remaining slots are zero. Systems
            // at positions past the maximum are not written.
            for (i = 0; i < DataApplicationInfo.MAX_DIGITALEMERGENCYLIST_LIST_CNT; i++)
            {
                if (i < dataApp.DigitalEmergencySysBaseInfo.EmergencySysList.Count) //有效数据
                {
                    // A configured slot holds: an 8-byte ASCII name, AlarmType, AlarmMode, a zero
                    // byte, impolite retries, polite retries, hot-mic duration, and RevertCh as
                    // two bytes low byte first. That totals 16 bytes, the same size as an empty
                    // slot.
                    m_byteString = Encoding.ASCII.GetBytes(dataApp.DigitalEmergencySysBaseInfo.EmergencySysList[i].SystemName);
                    emergencyDataBufList.AddRange(m_byteString);
                    j = m_byteString.Length;
                    for (; j < 8; j++)
                    {
                        emergencyDataBufList.Add(0x00);
                    }
                    emergencyDataBufList.Add(dataApp.DigitalEmergencySysBaseInfo.EmergencySysList[i].AlarmType);
                    emergencyDataBufList.Add(dataApp.DigitalEmergencySysBaseInfo.EmergencySysList[i].AlarmMode);
                    emergencyDataBufList.Add(0x00);
                    emergencyDataBufList.Add((byte)(dataApp.DigitalEmergencySysBaseInfo.EmergencySysList[i].ImpoliteRetries));
                    emergencyDataBufList.Add((byte)(dataApp.DigitalEmergencySysBaseInfo.EmergencySysList[i].PoliteRetries));
                    emergencyDataBufList.Add((byte)(dataApp.DigitalEmergencySysBaseInfo.EmergencySysList[i].HotMicDuration));
                    emergencyDataBufList.Add((byte)(dataApp.DigitalEmergencySysBaseInfo.EmergencySysList[i].RevertCh));
                    emergencyDataBufList.Add((byte)(dataApp.DigitalEmergencySysBaseInfo.EmergencySysList[i].RevertCh >> 8));
                }
                else
                {
                    // An unused slot gets 16 zero bytes, so every slot keeps the same size and
                    // position.
                    for (j = 0; j < 16; j++)
                    {
                        emergencyDataBufList.Add(0x00);
                    }
                }
            }
            for (k = 0; k < emergencyDataBufList.Count; k++)
            {
                sb.Append(emergencyDataBufList[k].ToString("X2") + " ");
            }
            str = sb.ToString();
            emergencyParaData[2] = str.Remove(str.Length - 1);
            Protocol.AppDataByteBufArray.Add(emergencyDataBufList.ToArray());
            Protocol.AppDataStringBufArray.Add(emergencyParaData);

            // Contacts are variable length, one 40-byte record per contact. An empty list gives an
            // empty byte array and an empty hex string, which is why TrimEnd is used below.
            contactsParaData[0] = Protocol.sct_cmd_string_tab[3, 0];
            contactsParaData[1] = Protocol.sct_cmd_string_tab[3, 1];
            sb = new StringBuilder();
            contactsDataBufList.Clear();
            for (i = 0; i < dataApp.ContactsList.Count; i++)
            {
                // The name is UTF-16, padded to 35 bytes. Each character takes 2 bytes, so a
                // 17-character name fills 34 bytes and gets one zero byte. The record then
                // continues with the type byte and the 4-byte ID, high byte first.
                m_byteString = Encoding.Unicode.GetBytes(dataApp.ContactsList[i].Name);
                contactsDataBufList.AddRange(m_byteString);
                j = m_byteString.Length;
                for (; j < 35; j++)
                {
                    contactsDataBufList.Add(0x00);
                }
                contactsDataBufList.Add(dataApp.ContactsList[i].Type);
                int id = 0;
                id = Decimal2BCD(dataApp.ContactsList[i].Id);
                contactsDataBufList.Add((byte)(id >> 24));
                contactsDataBufList.Add((byte)(id >> 16));
                contactsDataBufList.Add((byte)(id >> 8));
                contactsDataBufList.Add((byte)(id));
            }
            for (k = 0; k < contactsDataBufList.Count; k++)
            {
                sb.Append(contactsDataBufList[k].ToString("X2") + " ");
            }
            str = sb.ToString();
            contactsParaData[2] = str.TrimEnd(' ');	//字符串去除最后一个空格
            Protocol.AppDataByteBufArray.Add(contactsDataBufList.ToArray());
            Protocol.AppDataStringBufArray.Add(contactsParaData);

            //群组
            rxGroupParaData[0] = Protocol.sct_cmd_string_tab[4, 0];
            rxGroupParaData[1] = Protocol.sct_cmd_string_tab[4, 1];

            sb = new StringBuilder();
            rxGroupDataBufList.Clear();
            for (i = 0; i < dataApp.RxGroupList.Count; i++)
            {
                m_byteString = Encoding.Unicode.GetBytes(dataApp.RxGroupList[i].RxGroupAlias);
                rxGroupDataBufList.AddRange(m_byteString);
                if (m_byteString.Length < 35)
                {
                    k = m_byteString.Length;
                    for (; k < 35; k++)
                    {
                        rxGroupDataBufList.Add(0x00);
                    }
                }

                // Writes the current member count back into the model before encoding it. The byte
                // cast keeps only the low 8 bits of the count.
                dataApp.RxGroupList[i].ContactCnt = (byte)dataApp.RxGroupList[i].ContactInfo.Count;
                rxGroupDataBufList.Add(dataApp.RxGroupList[i].ContactCnt);

                // Members are written as 16-bit indices, low byte first. Unused slots become FF
                // FF, so every group record is the same size. Only the first
                // MAX_RXGROUP_CONTACT_LIST_CNT members are written.
                for (k = 0; k < DataApplicationInfo.MAX_RXGROUP_CONTACT_LIST_CNT; k++)
                {
                    if (k < dataApp.RxGroupList[i].ContactInfo.Count)
                    {
                        rxGroupDataBufList.Add((byte)(dataApp.RxGroupList[i].ContactInfo[k]));
                        rxGroupDataBufList.Add((byte)(dataApp.RxGroupList[i].ContactInfo[k] >> 8));
                    }
                    else
                    {
                        rxGroupDataBufList.Add(0xFF);
                        rxGroupDataBufList.Add(0xFF);
                    }
                }
            }
            for (k = 0; k < rxGroupDataBufList.Count; k++)
            {
                sb.Append(rxGroupDataBufList[k].ToString("X2") + " ");
            }
            str = sb.ToString();
            rxGroupParaData[2] = str.TrimEnd(' ');
            Protocol.AppDataByteBufArray.Add(rxGroupDataBufList.ToArray());
            Protocol.AppDataStringBufArray.Add(rxGroupParaData);

            //扫描区
            scanListParaData[0] = Protocol.sct_cmd_string_tab[5, 0];
            scanListParaData[1] = Protocol.sct_cmd_string_tab[5, 1];

            sb = new StringBuilder();
            scanListDataBufList.Clear();
            for (i = 0; i < dataApp.ScanList.Count; i++)
            {
                // The two priority channels and the designated transmit channel are each written
                // as 16 bits, low byte first.
                scanListDataBufList.Add((byte)(dataApp.ScanList[i].PriorityCh1));
                scanListDataBufList.Add((byte)(dataApp.ScanList[i].PriorityCh1 >> 8));
                scanListDataBufList.Add((byte)(dataApp.ScanList[i].PriorityCh2));
                scanListDataBufList.Add((byte)(dataApp.ScanList[i].PriorityCh2 >> 8));
                scanListDataBufList.Add((byte)(dataApp.ScanList[i].TxDesignatedChannel));
                scanListDataBufList.Add((byte)(dataApp.ScanList[i].TxDesignatedChannel >> 8));
                // SignalingHoldTime uses a unit of 25 and PrioritySampleTime a unit of 250. For
                // example, 500 and 2000 become 20 and 8.
                scanListDataBufList.Add((byte)(dataApp.ScanList[i].SignalingHoldTime / 25));
                scanListDataBufList.Add((byte)(dataApp.ScanList[i].PrioritySampleTime / 250));
                // Two constant header bytes, 1 and 0, complete the 10-byte header. They are not
                // taken from the model.
                scanListDataBufList.Add(1);
                scanListDataBufList.Add(0);

                // This removes entries from dataApp.ScanList itself, so the pruned list stays in
                // the model after saving. Entries are dropped when their channel index is past the
                // end of ChList or when that channel's type is neither analog nor digital. Each
                // bad occurrence is collected, and Remove takes out the first match each time, so
                // duplicates of a bad index are all removed.
                List<int> delIdx = new List<int>();
                for (j = 0; j < dataApp.ScanList[i].ChInfo.Count; j++)
                {
                    // The range test comes first, and || stops evaluating as soon as it is true.
                    // An index past the end therefore never reaches the ChList lookup.
                    if (dataApp.ScanList[i].ChInfo[j] >= dataApp.ChList.Length || ((dataApp.ChList[dataApp.ScanList[i].ChInfo[j]].ChType != CHANNELTYPE.CH_ANALOG) && (dataApp.ChList[dataApp.ScanList[i].ChInfo[j]].ChType != CHANNELTYPE.CH_DIGITAL)))
                    {
                        delIdx.Add(dataApp.ScanList[i].ChInfo[j]);
                    }
                }
                for (k = 0; k < delIdx.Count; k++)
                {
                    dataApp.ScanList[i].ChInfo.Remove(delIdx[k]);
                }

                // Writes 31 slots, with m running from 1 to 31. Each kept channel is stored as its
                // index plus 2, and 0 marks an empty slot. For example, ChInfo {5, 9} becomes 07
                // 00 0B 00 followed by 29 pairs of 00 00. Channels past the 31st are not written.
                for (int m = 1; m < 32; m++)
                {
                    if (m < dataApp.ScanList[i].ChInfo.Count + 1)
                    {
                        int c = 0;
                        c = dataApp.ScanList[i].ChInfo[m - 1] + 2;
                        scanListDataBufList.Add((byte)c);
                        scanListDataBufList.Add((byte)(c >> 8));
                    }
                    else
                    {
                        scanListDataBufList.Add(0);
                        scanListDataBufList.Add(0);
                    }
                }
            }
            for (k = 0; k < scanListDataBufList.Count; k++)
            {
                sb.Append(scanListDataBufList[k].ToString("X2") + " ");
            }
            str = sb.ToString();
            scanListParaData[2] = str.TrimEnd(' ');
            Protocol.AppDataByteBufArray.Add(scanListDataBufList.ToArray());
            Protocol.AppDataStringBufArray.Add(scanListParaData);

            // DTMF layout: 32 encode entries of 40 bytes, then 8 decode entries of 32 bytes, then
            // 4 system entries of 72 bytes. That totals 1280 + 256 + 288 = 1824 bytes when the
            // aliases fit.
            dtmfParaData[0] = Protocol.sct_cmd_string_tab[6, 0];
            dtmfParaData[1] = Protocol.sct_cmd_string_tab[6, 1];

            sb = new StringBuilder();
            dtmfDataBufList.Clear();
            // This reads exactly 32 encode entries, so DTMFEncodeList must hold at least 32
            // entries. The decode loop below likewise needs 8 entries and the system loop needs 4.
            for (i = 0; i < 32; i++)
            {
                m_byteString = Encoding.ASCII.GetBytes(dataApp.DTMFEncodeList[i].Alias);
                dtmfDataBufList.AddRange(m_byteString);
                if (m_byteString.Length < 8)
                {
                    k = m_byteString.Length;
                    for (; k < 8; k++)
                    {
                        dtmfDataBufList.Add(0x00);
                    }
                }
                // Each encode ID takes 32 slots holding the DTMFCodeToInt result of each
                // character, cast to a byte. Unused slots are 0xFF. Characters past the 32nd are
                // not written.
                for (k = 0; k < 32; k++)
                {
                    if (k < dataApp.DTMFEncodeList[i].Id.Length)
                    {
                        dtmfDataBufList.Add((byte)DTMFCodeToInt(dataApp.DTMFEncodeList[i].Id[k]));
                    }
                    else
                    {
                        dtmfDataBufList.Add(0xFF);
                    }
                }
            }
            // Each decode entry is 31 code slots with 0xFF fill, followed by Type plus one. For
            // example, Type 0 is stored as 1.
            for (i = 0; i < 8; i++)
            {
                for (k = 0; k < 31; k++)
                {
                    if (k < dataApp.DTMFDecodeList[i].Id.Length)
                    {
                        dtmfDataBufList.Add((byte)DTMFCodeToInt(dataApp.DTMFDecodeList[i].Id[k]));
                    }
                    else
                    {
                        dtmfDataBufList.Add(0xFF);
                    }
                }
                dtmfDataBufList.Add((byte)(dataApp.DTMFDecodeList[i].Type + 1));
            }

            // Each system entry is: 31 key-up codes, AutoResetTime, 31 key-down codes,
            // NextSequenceDecode × 10, a flag byte, five timing bytes in units of 10, the D-key
            // byte and a zero byte. That makes 72 bytes.
            for (i = 0; i < 4; i++)
            {
                for (k = 0; k < 31; k++)
                {
                    if (k < dataApp.DTMFSystemList[i].KeyUpEncode.Length)
                    {
                        dtmfDataBufList.Add((byte)DTMFCodeToInt(dataApp.DTMFSystemList[i].KeyUpEncode[k]));
                    }
                    else
                    {
                        dtmfDataBufList.Add(0xFF);
                    }
                }
                dtmfDataBufList.Add((byte)dataApp.DTMFSystemList[i].AutoResetTime);

                for (k = 0; k < 31; k++)
                {
                    if (k < dataApp.DTMFSystemList[i].KeyDownEncode.Length)
                    {
                        dtmfDataBufList.Add((byte)DTMFCodeToInt(dataApp.DTMFSystemList[i].KeyDownEncode[k]));
                    }
                    else
                    {
                        dtmfDataBufList.Add(0xFF);
                    }
                }
                // NextSequenceDecode is multiplied by 10 rather than divided, so 5 is stored as
                // 50. Values above 25 wrap when cast to a byte.
                dtmfDataBufList.Add((byte)(dataApp.DTMFSystemList[i].NextSequenceDecode * 10));
                mask = 0;
                // DTMFSideTone goes in bit 7, PTTIDType from bit 5 and GroupCode from bit 2,
                // leaving bits 0 and 1 zero.
                mask |= (byte)(dataApp.DTMFSystemList[i].DTMFSideTone << 7);
                mask |= (byte)(dataApp.DTMFSystemList[i].PTTIDType << 5);
                mask |= (byte)(dataApp.DTMFSystemList[i].GroupCode << 2);
                dtmfDataBufList.Add(mask);
                dtmfDataBufList.Add((byte)(dataApp.DTMFSystemList[i].FirstDigitDelay / 10));
                dtmfDataBufList.Add((byte)(dataApp.DTMFSystemList[i].FirstDigitTime / 10));
                dtmfDataBufList.Add((byte)(dataApp.DTMFSystemList[i].DigitDurationTime / 10));
                dtmfDataBufList.Add((byte)(dataApp.DTMFSystemList[i].DigitIntervalTime / 10));
                dtmfDataBufList.Add((byte)(dataApp.DTMFSystemList[i].DigitTime / 10));
                // Integer division by 10 maps any value from 90 to 99 to 9, and that case is
                // stored as 0. Other values are stored as the quotient, so 50 becomes 5 and 35
                // becomes 3.
                if ((dataApp.DTMFSystemList[i].DKeyAssignment / 10) == 9)
                {
                    dtmfDataBufList.Add(0);
                }
                else
                {
                    dtmfDataBufList.Add((byte)(dataApp.DTMFSystemList[i].DKeyAssignment / 10));
                }
                dtmfDataBufList.Add(0x00);
            }
            for (k = 0; k < dtmfDataBufList.Count; k++)
            {
                sb.Append(dtmfDataBufList[k].ToString("X2") + " ");
            }
            str = sb.ToString();
            dtmfParaData[2] = str.Remove(str.Length - 1);
            Protocol.AppDataByteBufArray.Add(dtmfDataBufList.ToArray());
            Protocol.AppDataStringBufArray.Add(dtmfParaData);

            // Channels are taken from the ChList array by its Length, so every slot is written,
            // including slots that were never configured. Each record is 64 bytes: a 32-byte
            // UTF-16 alias, two 4-byte frequencies and 24 bytes of settings.
            chParaData[0] = Protocol.sct_cmd_string_tab[7, 0];
            chParaData[1] = Protocol.sct_cmd_string_tab[7, 1];

            sb = new StringBuilder();
            chDataBufList.Clear();

            for (i = 0; i < dataApp.ChList.Length; i++)
            {
                m_byteString = Encoding.Unicode.GetBytes(dataApp.ChList[i].ChAlias);
                chDataBufList.AddRange(m_byteString);
                if (m_byteString.Length < 32)
                {
                    k = m_byteString.Length;
                    for (; k < 32; k++)
                    {
                        chDataBufList.Add(0x00);
                    }
                }
                int a = 0;
                // The frequency is multiplied by 1,000,000 and cast to int, which truncates toward
                // zero. It is then written low byte first. For example, 1.5 becomes 1500000 =
                // 0x0016E360, written as 60 E3 16 00. A product that lands just below a whole
                // number because of floating-point rounding loses one unit.
                a = (int)(dataApp.ChList[i].RxFreq * 1000000);
                chDataBufList.Add((byte)a);
                chDataBufList.Add((byte)(a >> 8));
                chDataBufList.Add((byte)(a >> 16));
                chDataBufList.Add((byte)(a >> 24));
                a = (int)(dataApp.ChList[i].TxFreq * 1000000);
                chDataBufList.Add((byte)a);
                chDataBufList.Add((byte)(a >> 8));
                chDataBufList.Add((byte)(a >> 16));
                chDataBufList.Add((byte)(a >> 24));

                // Seven single bytes follow: AdmitCriteria, TxTimeOut (cut to 8 bits),
                // TxResumeTime, ScanListIdx, ChType, Sqlv and a zero byte.
                chDataBufList.Add(dataApp.ChList[i].AdmitCriteria);
                chDataBufList.Add((byte)dataApp.ChList[i].TxTimeOut);
                chDataBufList.Add(dataApp.ChList[i].TxResumeTime);
                chDataBufList.Add(dataApp.ChList[i].ScanListIdx);
                chDataBufList.Add(dataApp.ChList[i].ChType);
                chDataBufList.Add(dataApp.ChList[i].Sqlv);
                chDataBufList.Add(0x00);

                mask = 0;
                // Eight flags fill one byte, with Bandwidth at bit 7 down to PTTID at bit 0. Each
                // flag must be 0 or 1, or it overlaps the next bit.
                mask |= (byte)(dataApp.ChList[i].Bandwidth << 7);
                mask |= (byte)(dataApp.ChList[i].Power << 6);
                mask |= (byte)(dataApp.ChList[i].RxOnly << 5);
                mask |= (byte)(dataApp.ChList[i].VoxEn << 4);
                mask |= (byte)(dataApp.ChList[i].AllowTalkaround << 3);
                mask |= (byte)(dataApp.ChList[i].TxMode << 2);
                mask |= (byte)(dataApp.ChList[i].Talkaround << 1);
                mask |= dataApp.ChList[i].PTTID;
                chDataBufList.Add(mask);
                chDataBufList.Add((byte)dataApp.ChList[i].ContactIdx);
                chDataBufList.Add((byte)(dataApp.ChList[i].ContactIdx >> 8));
                chDataBufList.Add(dataApp.ChList[i].RxGroupIdx);
                chDataBufList.Add((byte)dataApp.ChList[i].ColorCode);

                mask = 0;
                mask |= (byte)(dataApp.ChList[i].Decode << 7);
                // EncryptionType values 0 and 1 are stored as they are, and larger values are
                // stored plus one. So 2 becomes 3 and 3 becomes 4, and the stored value 2 never
                // comes from this mapping. The result shares the byte with Decode in bit 7.
                if (dataApp.ChList[i].EncryptionType > 1)
                {
                    mask |= (byte)(dataApp.ChList[i].EncryptionType + 1);
                }
                else
                {
                    mask |= dataApp.ChList[i].EncryptionType;
                }

                chDataBufList.Add(mask);

                chDataBufList.Add(dataApp.ChList[i].EmergencySys);
                mask = 0;
                // When MsgFuncFlg is false, bit 7 is forced to 1 whatever MessageFormat holds.
                // Only when the flag is true does MessageFormat decide that bit. KeyList is ORed
                // into the low bits in both cases.
                if (!MsgFuncFlg)
                {
                    mask |= 0x80;
                }
                else
                {
                    mask |= (byte)(dataApp.ChList[i].MessageFormat << 7);
                }
                mask |= dataApp.ChList[i].KeyList;
                chDataBufList.Add(mask);
                mask = 0;
                mask |= (byte)(dataApp.ChList[i].LoneWorker << 7);
                mask |= (byte)(dataApp.ChList[i].IndCallConfirm << 6);
                mask |= (byte)(dataApp.ChList[i].EmergencyAlarmAck << 5);
                mask |= (byte)(dataApp.ChList[i].DCDMSw << 4);
                mask |= (byte)(dataApp.ChList[i].LeaderMS << 3);
                mask |= (byte)(dataApp.ChList[i].RepeaterSlot << 2);
                mask |= (byte)(dataApp.ChList[i].InCallCriteria << 1);
                mask |= dataApp.ChList[i].TxIntrrrupt;
                chDataBufList.Add(mask);

                chDataBufList.Add(dataApp.ChList[i].RxSignalingSys);
                chDataBufList.Add(dataApp.ChList[i].TxSignalingSys);
                
                // The two bytes returned by CaculateSubData are written with index 1 first and
                // index 0 second. Receive comes before transmit.
                temp = CaculateSubData(dataApp.ChList[i].RxSubaudioCode);
                chDataBufList.Add(temp[1]);
                chDataBufList.Add(temp[0]);
                temp = CaculateSubData(dataApp.ChList[i].TxSubaudioCode);
                chDataBufList.Add(temp[1]);
                chDataBufList.Add(temp[0]);

                mask = 0;
                // The eight Decode1 to Decode8 flags fill one byte, from bit 7 down to bit 0.
                mask |= (byte)(dataApp.ChList[i].Decode1 << 7);
                mask |= (byte)(dataApp.ChList[i].Decode2 << 6);
                mask |= (byte)(dataApp.ChList[i].Decode3 << 5);
                mask |= (byte)(dataApp.ChList[i].Decode4 << 4);
                mask |= (byte)(dataApp.ChList[i].Decode5 << 3);
                mask |= (byte)(dataApp.ChList[i].Decode6 << 2);
                mask |= (byte)(dataApp.ChList[i].Decode7 << 1);
                mask |= dataApp.ChList[i].Decode8;
                chDataBufList.Add(mask);

                mask = 0;
                // The last channel byte holds QTReverse from bit 6, NoQTReverse from bit 4 and
                // DataPL at bit 3. Bits 0 to 2 stay zero.
                mask |= (byte)((dataApp.ChList[i].QTReverse) << 6);
                mask |= (byte)((dataApp.ChList[i].NoQTReverse) << 4);
                mask |= (byte)((dataApp.ChList[i].DataPL) << 3);
                chDataBufList.Add(mask);

            }
            for (k = 0; k < chDataBufList.Count; k++)
            {
                sb.Append(chDataBufList[k].ToString("X2") + " ");
            }
            str = sb.ToString();
            chParaData[2] = str.Remove(str.Length - 1);
            Protocol.AppDataByteBufArray.Add(chDataBufList.ToArray());
            Protocol.AppDataStringBufArray.Add(chParaData);

            // Each zone is 64 bytes: a 32-byte UTF-16 alias and 16 channel slots. The slots hold
            // raw channel indices, without the +2 offset used in scan lists. Unused slots are FF
            // FF, and channels past the 16th are not written.
            zoneParaData[0] = Protocol.sct_cmd_string_tab[8, 0];
            zoneParaData[1] = Protocol.sct_cmd_string_tab[8, 1];

            sb = new StringBuilder();
            zoneDataBufList.Clear();
            for (i = 0; i < dataApp.ZoneList.Count; i++)
            {
                m_byteString = Encoding.Unicode.GetBytes(dataApp.ZoneList[i].ZoneAlias);
                zoneDataBufList.AddRange(m_byteString);
                if (m_byteString.Length < 32)
                {
                    k = m_byteString.Length;
                    for (; k < 32; k++)
                    {
                        zoneDataBufList.Add(0x00);
                    }
                }
                for (k = 0; k < 16; k++)
                {
                    if (k < dataApp.ZoneList[i].ChInfo.Length)
                    {
                        zoneDataBufList.Add((byte)(dataApp.ZoneList[i].ChInfo[k]));
                        zoneDataBufList.Add((byte)(dataApp.ZoneList[i].ChInfo[k] >> 8));
                    }
                    else
                    {
                        zoneDataBufList.Add(0xff);
                        zoneDataBufList.Add(0xff);
                    }
                }
            }
            for (k = 0; k < zoneDataBufList.Count; k++)
            {
                sb.Append(zoneDataBufList[k].ToString("X2") + " ");
            }
            str = sb.ToString();
            zoneParaData[2] = str.TrimEnd(' ');
            Protocol.AppDataByteBufArray.Add(zoneDataBufList.ToArray());
            Protocol.AppDataStringBufArray.Add(zoneParaData);

            // The first 128 bytes of the menu section are fixed: an 8-byte password, ErrorRestart
            // as two bytes, MicGain + 1, ContextualModel, FF FF and 114 zero bytes.
            menuParaData[0] = Protocol.sct_cmd_string_tab[9, 0];
            menuParaData[1] = Protocol.sct_cmd_string_tab[9, 1];

            sb = new StringBuilder();
            menuDataBufList.Clear();
            m_byteString = Encoding.ASCII.GetBytes(dataApp.GeneralSetInfo.RecordExportPWD);
            menuDataBufList.AddRange(m_byteString);
            if (m_byteString.Length < 8)
            {
                k = m_byteString.Length;
                for (; k < 8; k++)
                {
                    menuDataBufList.Add(0x00);
                }
            }

            menuDataBufList.Add((byte)dataApp.GeneralSetInfo.ErrorRestart);
            menuDataBufList.Add((byte)(dataApp.GeneralSetInfo.ErrorRestart >> 8));
            // MicGain is stored plus one, so 0 becomes 1.
            menuDataBufList.Add((byte)(dataApp.GeneralSetInfo.MicGain + 1));
            menuDataBufList.Add(dataApp.GeneralSetInfo.ContextualModel);
            menuDataBufList.Add(0xff);
            menuDataBufList.Add(0xff);
            for (i = 0; i < 114; i++)
            {
                menuDataBufList.Add(0);
            }
            // The power-on message is UTF-16 in a 32-byte field (16 characters), followed by an
            // 8-byte ASCII power-on password.
            m_byteString = Encoding.Unicode.GetBytes(dataApp.GeneralSetInfo.MenuItem_PowerOnMessage);
            menuDataBufList.AddRange(m_byteString);
            if (m_byteString.Length < 32)
            {
                k = m_byteString.Length;
                for (; k < 32; k++)
                {
                    menuDataBufList.Add(0x00);
                }
            }
            m_byteString = Encoding.ASCII.GetBytes(dataApp.GeneralSetInfo.MenuItem_PowerOnPWD);
            menuDataBufList.AddRange(m_byteString);
            if (m_byteString.Length < 8)
            {
                k = m_byteString.Length;
                for (; k < 8; k++)
                {
                    menuDataBufList.Add(0x00);
                }
            }

            // Each key-number contact is two bytes, low byte first. The number of pairs follows
            // the array length, so changing that length moves every later menu field. Four zero
            // bytes follow the pairs.
            for (i = 0; i < dataApp.GeneralSetInfo.MenuItem_KeyNumberContacts.Length; i++)
            {
                menuDataBufList.Add((byte)dataApp.GeneralSetInfo.MenuItem_KeyNumberContacts[i]);
                menuDataBufList.Add((byte)(dataApp.GeneralSetInfo.MenuItem_KeyNumberContacts[i] >> 8));
            }
            menuDataBufList.Add(0);
            menuDataBufList.Add(0);
            menuDataBufList.Add(0);
            menuDataBufList.Add(0);

            // Four single-byte settings follow. After them come four flag bytes packed from bit 7
            // downward; the second and third flag bytes use only their upper bits.
            menuDataBufList.Add(dataApp.GeneralSetInfo.MenuItem_PowerUpPWDEn);
            menuDataBufList.Add(dataApp.GeneralSetInfo.MenuItem_LanguageSelect);
            menuDataBufList.Add(dataApp.GeneralSetInfo.MenuItem_KeypadDisable);
            menuDataBufList.Add(dataApp.GeneralSetInfo.MenuItem_MenuHangTime);
            mask = 0;
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_CallAlert << 7);
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_Edit << 6);
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_ManualDial << 5);
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_RadioCheck << 4);
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_RemoteMonitor << 3);
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_ProgramKey << 2);
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_RadioEn << 1);
            mask |= dataApp.GeneralSetInfo.MenuItem_RadioDisable;
            menuDataBufList.Add(mask);
            mask = 0;
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_Missed << 7);
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_Answered << 6);
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_OutgoingRadio << 5);
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_Scan << 4);
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_EditList << 3);
            menuDataBufList.Add(mask);

            mask = 0;
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_PWDandLock << 7);
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_Vox << 6);
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_TextMessage << 5);
            menuDataBufList.Add(mask);

            mask = 0;
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_Talkaround << 7);
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_ToneorAlert << 6);
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_Power << 5);
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_Backlight << 4);
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_IntroScreen << 3);
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_KeyboardLock << 2);
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_LEDIndicator << 1);
            mask |= dataApp.GeneralSetInfo.MenuItem_Squelch;
            menuDataBufList.Add(mask);

            // Backlight time mapping: 0 is stored as 0, 65 as 1, and any other value as value / 5
            // + 1. For example, 5 gives 2, 10 gives 3 and 60 gives 13. Values 1 to 4 also give 1,
            // the same as 65.
            if (dataApp.GeneralSetInfo.MenuItem_BacklightTime == 0)
            {
                menuDataBufList.Add(0x00);
            }
            else if (dataApp.GeneralSetInfo.MenuItem_BacklightTime == 65)
            {
                menuDataBufList.Add(1);
            }
            else
            {
                menuDataBufList.Add((byte)(dataApp.GeneralSetInfo.MenuItem_BacklightTime / 5 + 1));
            }

            mask = 0;
            // Only bits 7 and 6 of this byte are used.
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_powerupDisplay << 7);
            mask |= (byte)(dataApp.GeneralSetInfo.MenuItem_keyVoice << 6);

            menuDataBufList.Add(mask);
            // Sixteen programmable-key bytes follow, short press then long press for PF1 to PF8.
            // They are copied without conversion.
            menuDataBufList.Add(dataApp.GeneralSetInfo.PF1Short);
            menuDataBufList.Add(dataApp.GeneralSetInfo.PF1Long);
            menuDataBufList.Add(dataApp.GeneralSetInfo.PF2Short);
            menuDataBufList.Add(dataApp.GeneralSetInfo.PF2Long);
            menuDataBufList.Add(dataApp.GeneralSetInfo.PF3Short);
            menuDataBufList.Add(dataApp.GeneralSetInfo.PF3Long);
            menuDataBufList.Add(dataApp.GeneralSetInfo.PF4Short);
            menuDataBufList.Add(dataApp.GeneralSetInfo.PF4Long);
            menuDataBufList.Add(dataApp.GeneralSetInfo.PF5Short);
            menuDataBufList.Add(dataApp.GeneralSetInfo.PF5Long);
            menuDataBufList.Add(dataApp.GeneralSetInfo.PF6Short);
            menuDataBufList.Add(dataApp.GeneralSetInfo.PF6Long);
            menuDataBufList.Add(dataApp.GeneralSetInfo.PF7Short);
            menuDataBufList.Add(dataApp.GeneralSetInfo.PF7Long);
            menuDataBufList.Add(dataApp.GeneralSetInfo.PF8Short);
            menuDataBufList.Add(dataApp.GeneralSetInfo.PF8Long);

            // The section ends with 54 zero bytes.
            for (i = 0; i < 54; i++)
            {
                menuDataBufList.Add(0);
            }


            for (k = 0; k < menuDataBufList.Count; k++)
            {
                sb.Append(menuDataBufList[k].ToString("X2") + " ");
            }
            str = sb.ToString();
            menuParaData[2] = str.Remove(str.Length - 1);
            Protocol.AppDataByteBufArray.Add(menuDataBufList.ToArray());
            Protocol.AppDataStringBufArray.Add(menuParaData);

            //短信数据，固定50条
            messageParaData[0] = Protocol.sct_cmd_string_tab[10, 0];
            messageParaData[1] = Protocol.sct_cmd_string_tab[10, 1];


            sb = new StringBuilder();
            messageDataBufList.Clear();
            // Adds 128 zero bytes as the section header.
            messageDataBufList.AddRange(new byte[128]);

            // A used slot is a 2-byte length (low byte first), the UTF-16 text padded to 288
            // bytes, and 30 zero bytes. 2 + 288 + 30 = 320, the same size as an empty slot.
            // Messages past the maximum are not written.
            for (i = 0; i < DataApplicationInfo.MAX_MESSAGE_LIST_CNT; i++)
            {
                if (i < dataApp.MessageInfoList.Count)  //I实际有效短信
                {
                    m_byteString = Encoding.Unicode.GetBytes(dataApp.MessageInfoList[i].MessageInfo);
                    // The stored length is the UTF-16 byte count, written back into the model. For
                    // example, "Hi" gives 4, written as 04 00, and a 144-character message exactly
                    // fills the 288-byte text field.
                    dataApp.MessageInfoList[i].MessageLen = m_byteString.Length;

                    messageDataBufList.Add((byte)dataApp.MessageInfoList[i].MessageLen);
                    messageDataBufList.Add((byte)(dataApp.MessageInfoList[i].MessageLen >> 8));

                    messageDataBufList.AddRange(m_byteString);

                    if (m_byteString.Length < 288)
                    {
                        j = m_byteString.Length;
                        for (; j < 288; j++)
                        {
                            messageDataBufList.Add(0x00);
                        }
                    }

                    for (j = 0; j < 30; j++)
                    {
                        messageDataBufList.Add(0x00);
                    }

                }
                else
                {
                    // An unused message slot is 320 zero bytes, so its length field reads as 0.
                    for (j = 0; j < 320; j++)
                    {
                        messageDataBufList.Add(0x00);
                    }
                }

            }
            for (k = 0; k < messageDataBufList.Count; k++)
            {
                sb.Append(messageDataBufList[k].ToString("X2") + " ");
            }
            str = sb.ToString();
            messageParaData[2] = str.Remove(str.Length - 1);
            Protocol.AppDataByteBufArray.Add(messageDataBufList.ToArray());
            Protocol.AppDataStringBufArray.Add(messageParaData);

            // The key section holds four groups in this order: ARC4 entries of 8 bytes, 16 DES
            // entries of 8 bytes, AES128 entries of 18 bytes and AES256 entries of 34 bytes. Each
            // entry starts with its Length byte.
            algorithmParaData[0] = Protocol.sct_cmd_string_tab[11, 0];
            algorithmParaData[1] = Protocol.sct_cmd_string_tab[11, 1];

            sb = new StringBuilder();
            algorithmDataBufList.Clear();

            string arcId = "";
            string desId = "";
            string aes128Id = "";
            string aes256Id = "";

            // Each ARC4 entry is the Length byte, 5 key bytes and 2 zero bytes. Keys come from Id,
            // a hex string.
            for (i = 0; i < (int)EncryptionAlg.ARC4_COUNT; i++)
            {
                arcId = dataApp.ARCAlgorithmList[i].Id;
                algorithmDataBufList.Add(dataApp.ARCAlgorithmList[i].Length);
                // An odd-length hex string gets a leading '0' so it splits into whole bytes. For
                // example, "ABC" becomes "0ABC".
                if ((arcId.Length % 2) != 0)
                {
                    arcId = arcId.Insert(0, "0");
                }
                // The loop walks from the 10th character from the end toward the end, two
                // characters at a time, so the key is right-aligned. For example, "0ABC" gives 00
                // 00 00 0A BC. An Id longer than 10 characters loses its leading characters.
                for (k = 10; k > 0; k = k - 2)
                {
                    if (k <= arcId.Length)
                    {
                        // Convert.ToByte with base 16 throws FormatException on any pair that is
                        // not hex. Because the throw propagates out of this method, the Protocol
                        // lists then end with the message section.
                        algorithmDataBufList.Add(System.Convert.ToByte(arcId.Substring(arcId.Length - k, 2), 16));
                    }
                    else
                    {
                        algorithmDataBufList.Add(0x00);
                    }
                }
                algorithmDataBufList.Add(0);
                algorithmDataBufList.Add(0);
            }
            // Exactly 16 DES entries are read, so DESAlgorithmList must hold at least 16. Each
            // entry is the Length byte and 7 right-aligned key bytes taken from the last 14 hex
            // characters.
            for (i = 0; i < 16; i++)
            {
                desId = dataApp.DESAlgorithmList[i].Id;
                algorithmDataBufList.Add(dataApp.DESAlgorithmList[i].Length);
                if ((desId.Length % 2) != 0)
                {
                    desId = desId.Insert(0, "0");
                }
                for (k = 14; k > 0; k = k - 2)
                {
                    if (k <= desId.Length)
                    {
                        algorithmDataBufList.Add(System.Convert.ToByte(desId.Substring(desId.Length - k, 2), 16));
                    }
                    else
                    {
                        algorithmDataBufList.Add(0x00);
                    }
                }
            }
            // Each AES128 entry is the Length byte, a zero byte and 16 key bytes taken from the
            // last 32 hex characters. A shorter key is padded with leading zero bytes.
            for (i = 0; i < (int)EncryptionAlg.AES128_COUNT; i++)
            {
                aes128Id = dataApp.AES128AlgorithmList[i].Id;
                algorithmDataBufList.Add(dataApp.AES128AlgorithmList[i].Length);
                algorithmDataBufList.Add(0);
                if ((aes128Id.Length % 2) != 0)
                {
                    aes128Id = aes128Id.Insert(0, "0");
                }
                for (k = 32; k > 0; k = k - 2)
                {
                    if (k <= aes128Id.Length)
                    {
                        algorithmDataBufList.Add(System.Convert.ToByte(aes128Id.Substring(aes128Id.Length - k, 2), 16));
                    }
                    else
                    {
                        algorithmDataBufList.Add(0x00);
                    }
                }
            }
            // Each AES256 entry is the Length byte, a zero byte and 32 key bytes taken from the
            // last 64 hex characters, right-aligned in the same way.
            for (i = 0; i < (int)EncryptionAlg.AES256_COUNT; i++)
            {
                aes256Id = dataApp.AES256AlgorithmList[i].Id;
                algorithmDataBufList.Add(dataApp.AES256AlgorithmList[i].Length);
                algorithmDataBufList.Add(0);
                if ((aes256Id.Length % 2) != 0)
                {
                    aes256Id = aes256Id.Insert(0, "0");
                }
                for (k = 64; k > 0; k = k - 2)
                {
                    if (k <= aes256Id.Length)
                    {
                        algorithmDataBufList.Add(System.Convert.ToByte(aes256Id.Substring(aes256Id.Length - k, 2), 16));
                    }
                    else
                    {
                        algorithmDataBufList.Add(0x00);
                    }
                }
            }
            for (k = 0; k < algorithmDataBufList.Count; k++)
            {
                sb.Append(algorithmDataBufList[k].ToString("X2") + " ");
            }
            str = sb.ToString();
            algorithmParaData[2] = str.Remove(str.Length - 1);
            // This is the last section added, so when the method completes normally both Protocol
            // lists hold thirteen entries.
            Protocol.AppDataByteBufArray.Add(algorithmDataBufList.ToArray());
            Protocol.AppDataStringBufArray.Add(algorithmParaData);

        }



    }
}
