/*
 * Builds the complete programming image for the radio from the in-memory model in dataApp. It
 * appends one byte array per block to Protocol.AppDataByteBufArray, and a matching three-string
 * row (two entries from sct_cmd_string_tab plus the bytes as hex text) to
 * Protocol.AppDataStringBufArray. The blocks go in a fixed order: header, general, emergency,
 * contacts, RX groups, scan lists, DTMF, channels, zones, menu, messages and, when
 * isWriteAlgorithmList is set, algorithm entries. Every block follows one pattern: fixed-width
 * fields go into a List<byte>, with strings padded, flags ORed into shared bytes, and most
 * multi-byte numbers written low byte first. The method also writes back into the model: it drops
 * invalid scan-list channels and refreshes RxGroup ContactCnt and message MessageLen.
 */
namespace WelnoTix
{
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.Management;
    using System.Text;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Rebuilds both Protocol buffer lists in full on every call. A block's byte array and its
        /// text row are always added together, so index i in one list matches index i in the other.
        /// Lists sized by the model (contacts, RX groups, scan lists, channels, zones) produce
        /// blocks whose length varies. Fixed tables (emergency, DTMF, menu, messages, algorithms)
        /// have a constant length whatever the model holds.
        /// </summary>
        private void WriteDataProcess()
        {
            // Both lists are append-only below, so without these clears a second call would leave
            // the earlier blocks in front and shift every index.
            Protocol.AppDataByteBufArray.Clear();
            Protocol.AppDataStringBufArray.Clear();
            // Called before any block is built; the general block later reads the seven
            // GeneralSetInfoData counts.
            this.CaculateGroupInfoData();
            int itemIdx = 0, j = 0, pos = 0;
            byte bits = 0;
            string text;
            StringBuilder builder = new StringBuilder();
            byte[] buffer;
            byte[] subData = new byte[2];
            List<byte> headerBytes = new List<byte>();
            List<byte> generalBytes = new List<byte>();
            List<byte> emergencyBytes = new List<byte>();
            List<byte> contactBytes = new List<byte>();
            List<byte> rxGroupBytes = new List<byte>();
            List<byte> scanBytes = new List<byte>();
            List<byte> dtmfBytes = new List<byte>();
            List<byte> channelBytes = new List<byte>();
            List<byte> zoneBytes = new List<byte>();
            List<byte> menuBytes = new List<byte>();
            List<byte> messageBytes = new List<byte>();
            List<byte> algorithmBytes = new List<byte>();
            string[] headerRow = new string[3];
            string[] generalRow = new string[3];
            string[] emergencyRow = new string[3];
            string[] contactRow = new string[3];
            string[] rxGroupRow = new string[3];
            string[] scanRow = new string[3];
            string[] dtmfRow = new string[3];
            string[] channelRow = new string[3];
            string[] zoneRow = new string[3];
            string[] menuRow = new string[3];
            string[] messageRow = new string[3];
            string[] algorithmRow = new string[3];
            // Row slots 0 and 1 come from the sct_cmd_string_tab row whose index matches the
            // block's position (0 for the header up to 11 for algorithms), and slot 2 gets the hex
            // text.
            headerRow[0] = Protocol.sct_cmd_string_tab[0, 0];
            headerRow[1] = Protocol.sct_cmd_string_tab[0, 1];
            builder = new StringBuilder();
            headerBytes.Clear();
            // Eight time bytes: the year split into its century and year-within-century halves,
            // then month, day, hour, minute and second, each passed through Decimal2BCD, then a
            // zero byte.
            buffer = new byte[8];
            buffer[0] = (byte) Decimal2BCD(DateTime.Now.Year / 100);
            buffer[1] = (byte) Decimal2BCD(DateTime.Now.Year % 100);
            buffer[2] = (byte) Decimal2BCD(DateTime.Now.Month);
            buffer[3] = (byte) Decimal2BCD(DateTime.Now.Day);
            buffer[4] = (byte) Decimal2BCD(DateTime.Now.Hour);
            buffer[5] = (byte) Decimal2BCD(DateTime.Now.Minute);
            buffer[6] = (byte) Decimal2BCD(DateTime.Now.Second);
            buffer[7] = 0;
            headerBytes.AddRange(buffer);
            // CPSVer is encoded as ASCII into an 8-byte field, and zero bytes fill the rest.
            buffer = Encoding.ASCII.GetBytes(FormAbout.CPSVer);
            headerBytes.AddRange(buffer);
            // Padding only tops up short values. A longer encoding is added whole, so the field
            // grows and every later byte of the block moves. The same holds for every padded field
            // below.
            if (buffer.Length < 8)
            {
                pos = buffer.Length;
                while (pos < 8)
                {
                    headerBytes.Add(0);
                    pos++;
                }
            }
            // Serial number, ASCII, in a 16-byte field; the hardware, host, baseband and machine
            // strings that follow use 8, 8, 16 and 8 bytes.
            buffer = Encoding.ASCII.GetBytes(this.dataApp.RadioInfo.SerialNumber);
            headerBytes.AddRange(buffer);
            if (buffer.Length < 0x10)
            {
                pos = buffer.Length;
                while (pos < 0x10)
                {
                    headerBytes.Add(0);
                    pos++;
                }
            }
            buffer = Encoding.ASCII.GetBytes(this.dataApp.RadioInfo.HardwareVer);
            headerBytes.AddRange(buffer);
            if (buffer.Length < 8)
            {
                pos = buffer.Length;
                while (pos < 8)
                {
                    headerBytes.Add(0);
                    pos++;
                }
            }
            buffer = Encoding.ASCII.GetBytes(this.dataApp.RadioInfo.HostVer);
            headerBytes.AddRange(buffer);
            if (buffer.Length < 8)
            {
                pos = buffer.Length;
                while (pos < 8)
                {
                    headerBytes.Add(0);
                    pos++;
                }
            }
            buffer = Encoding.ASCII.GetBytes(this.dataApp.RadioInfo.BasebandVer);
            headerBytes.AddRange(buffer);
            if (buffer.Length < 0x10)
            {
                pos = buffer.Length;
                while (pos < 0x10)
                {
                    headerBytes.Add(0);
                    pos++;
                }
            }
            buffer = Encoding.ASCII.GetBytes(this.dataApp.RadioInfo.MachInfo);
            headerBytes.AddRange(buffer);
            if (buffer.Length < 8)
            {
                pos = buffer.Length;
                while (pos < 8)
                {
                    headerBytes.Add(0);
                    pos++;
                }
            }
            // The DecToHex result is written as two bytes, low byte first. The MIN/MAX pair
            // appears twice, giving 8 bytes, so the header is 80 bytes long when every string fits
            // its field.
            int freqHex = this.DecToHex((int) DataApplicationInfo.MIN_FREQ);
            headerBytes.Add((byte) freqHex);
            headerBytes.Add((byte) (freqHex >> 8));
            freqHex = this.DecToHex((int) DataApplicationInfo.MAX_FREQ);
            headerBytes.Add((byte) freqHex);
            headerBytes.Add((byte) (freqHex >> 8));
            freqHex = this.DecToHex((int) DataApplicationInfo.MIN_FREQ);
            headerBytes.Add((byte) freqHex);
            headerBytes.Add((byte) (freqHex >> 8));
            freqHex = this.DecToHex((int) DataApplicationInfo.MAX_FREQ);
            headerBytes.Add((byte) freqHex);
            headerBytes.Add((byte) (freqHex >> 8));
            pos = 0;
            // Each byte becomes two uppercase hex digits and a space, for example 10 gives "0A "
            // and 255 gives "FF ". The same loop renders every block.
            while (pos < headerBytes.Count)
            {
                builder.Append(headerBytes[pos].ToString("X2") + " ");
                pos++;
            }
            text = builder.ToString();
            // Removes the trailing space. An empty block (for example, no contacts) gives an empty
            // string, where Remove(-1) would throw, so the list blocks use TrimEnd instead.
            headerRow[2] = text.Remove(text.Length - 1);
            // The byte array and its text row are added together so they share an index in their
            // two lists.
            Protocol.AppDataByteBufArray.Add(headerBytes.ToArray());
            Protocol.AppDataStringBufArray.Add(headerRow);
            generalRow[0] = Protocol.sct_cmd_string_tab[1, 0];
            generalRow[1] = Protocol.sct_cmd_string_tab[1, 1];
            builder = new StringBuilder();
            generalBytes.Clear();
            // The radio alias uses Encoding.Default, unlike the ASCII and UTF-16 fields elsewhere,
            // and is padded to 16 bytes.
            buffer = Encoding.Default.GetBytes(this.dataApp.GeneralSetInfo.RadioAlias);
            generalBytes.AddRange(buffer);
            if (buffer.Length < 0x10)
            {
                pos = buffer.Length;
                while (pos < 0x10)
                {
                    generalBytes.Add(0);
                    pos++;
                }
            }
            // The programming password is ASCII padded to 8 bytes with zero bytes.
            buffer = Encoding.ASCII.GetBytes(this.dataApp.GeneralSetInfo.ProgramPwd);
            generalBytes.AddRange(buffer);
            if (buffer.Length < 8)
            {
                pos = buffer.Length;
                while (pos < 8)
                {
                    generalBytes.Add(0);
                    pos++;
                }
            }
            // The Decimal2BCD result of RadioID is written high byte first, the reverse of the
            // channel-index and count fields.
            int radioIdBcd = Decimal2BCD(this.dataApp.GeneralSetInfo.RadioID);
            generalBytes.Add((byte) (radioIdBcd >> 0x18));
            generalBytes.Add((byte) (radioIdBcd >> 0x10));
            generalBytes.Add((byte) (radioIdBcd >> 8));
            generalBytes.Add((byte) radioIdBcd);
            // Durations are turned into device units by integer division, so remainders are
            // dropped. For example, TxPreambleDuration 600 gives 10 and 90 gives 1.
            generalBytes.Add((byte) (this.dataApp.GeneralSetInfo.TxPreambleDuration / 60));
            generalBytes.Add((byte) (this.dataApp.GeneralSetInfo.RxLowBatteryInterval / 5));
            // Flag bytes start at 0, and each value is shifted to its bit and ORed in. Nothing
            // masks the values, so one wider than its slot also sets the bits above. For example,
            // SavePreamble 1 and ChannelMode 1 give 0x82.
            bits = 0;
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.SavePreamble << 7)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.SaveModeReceive << 6)));
            // Save sits at bit 3 and ChannelMode at bit 1, so bits 0, 2, 4 and 5 get nothing from
            // this byte's fields.
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.Save << 3)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.ChannelMode << 1)));
            generalBytes.Add(bits);
            bits = 0;
            // Bit 6 is never set in this byte.
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.DisableAllLeds << 7)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.PowerOn << 5)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.Alarm << 4)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.Receive << 3)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.ReceiveMessage << 2)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.GPSSwitch << 1)));
            bits = (byte) (bits | this.dataApp.GeneralSetInfo.GPSTransfer);
            generalBytes.Add(bits);
            // Alert duration is in steps of 5. The two scan hang times below are in steps of 500,
            // so 3000 gives 6.
            generalBytes.Add((byte) (this.dataApp.GeneralSetInfo.CallAlertToneDuration / 5));
            generalBytes.Add((byte) (this.dataApp.GeneralSetInfo.ScanDigitalHangTime / 500));
            generalBytes.Add((byte) (this.dataApp.GeneralSetInfo.ScanAnalogHangTime / 500));
            bits = 0;
            // Bit 4 is skipped because PowerOnAnnouncementSelect starts at bit 3, so a value of 2
            // or 3 there reaches bit 4.
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.ChVoiceAnnouncement << 7)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.FunctionVoiceAnnouncement << 6)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.VoiceAnnouncement << 5)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.PowerOnAnnouncementSelect << 3)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.VoiceAnnouncementType << 2)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.DenoiseEn << 1)));
            generalBytes.Add(bits);
            bits = 0;
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MessageTone << 7)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.CallEndToneEn << 6)));
            // CallBackCallReset is offset by 5 before the shift, so 0 is stored as 5 << 2 = 0x14
            // and 1 as 0x18.
            bits = (byte) (bits | ((byte) ((this.dataApp.GeneralSetInfo.CallBackCallReset + 5) << 2)));
            generalBytes.Add(bits);
            bits = 0;
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.DisableAllTone << 7)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.ChFreeIndTone << 6)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.CallTone << 4)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.CallEndTone << 2)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.StartupTone << 1)));
            bits = (byte) (bits | this.dataApp.GeneralSetInfo.ForbiddenTone);
            generalBytes.Add(bits);
            // The lone-worker times are written unscaled into one byte each; the cast keeps the
            // low 8 bits, so 300 becomes 44.
            generalBytes.Add((byte) this.dataApp.GeneralSetInfo.LoneWorkerResponseTime);
            generalBytes.Add((byte) this.dataApp.GeneralSetInfo.LoneWorkerReminderTime);
            // The three talkaround hang times use steps of 500, so 1500 gives 3.
            generalBytes.Add((byte) (this.dataApp.GeneralSetInfo.TakaroundGrpCallHangTime / 500));
            generalBytes.Add((byte) (this.dataApp.GeneralSetInfo.TakaroundPriCallHangTime / 500));
            generalBytes.Add((byte) (this.dataApp.GeneralSetInfo.TakaroundMixCallHangTime / 500));
            bits = 0;
            bits = (byte) (bits | this.dataApp.GeneralSetInfo.RecordEn);
            generalBytes.Add(bits);
            // Current_ZoneIdx is a form field rather than a GeneralSetInfo setting, and it is
            // stored in one byte.
            generalBytes.Add((byte) Current_ZoneIdx);
            // MainCH is a 16-bit value, low byte first.
            generalBytes.Add((byte) this.dataApp.GeneralSetInfo.MainCH);
            generalBytes.Add((byte) (this.dataApp.GeneralSetInfo.MainCH >> 8));
            bits = 0;
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MonitorType << 7)));
            // VoxSensitivity is offset by 1 and placed from bit 3 up. Bit 2 is always left clear.
            // For example, VoxSensitivity 2, WorkInMainCH 1 and Companding 1 give 0x18 | 0x02 |
            // 0x01 = 0x1B.
            bits = (byte) (bits | ((byte) ((this.dataApp.GeneralSetInfo.VoxSensitivity + 1) << 3)));
            bits = (byte) (bits | 0);
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.WorkInMainCH << 1)));
            bits = (byte) (bits | this.dataApp.GeneralSetInfo.Companding);
            generalBytes.Add(bits);
            // Press durations are in steps of 250, so 1000 gives 4; the ten button assignments
            // that follow are written as raw bytes.
            generalBytes.Add((byte) (this.dataApp.FunctionKeyInfo.LongPressDuration / 250));
            generalBytes.Add((byte) (this.dataApp.FunctionKeyInfo.OverlongPressDuration / 250));
            generalBytes.Add(this.dataApp.FunctionKeyInfo.TopButtonShort);
            generalBytes.Add(this.dataApp.FunctionKeyInfo.TopButtonLong);
            generalBytes.Add(this.dataApp.FunctionKeyInfo.SideButton1Short);
            generalBytes.Add(this.dataApp.FunctionKeyInfo.SideButton1Long);
            generalBytes.Add(this.dataApp.FunctionKeyInfo.SideButton2Short);
            generalBytes.Add(this.dataApp.FunctionKeyInfo.SideButton2Long);
            generalBytes.Add(this.dataApp.FunctionKeyInfo.SideButton3Short);
            generalBytes.Add(this.dataApp.FunctionKeyInfo.SideButton3Long);
            generalBytes.Add(this.dataApp.FunctionKeyInfo.SideButton4Short);
            generalBytes.Add(this.dataApp.FunctionKeyInfo.SideButton4Long);
            // Seven 16-bit counts, low byte first, in this order: emergency systems, contacts, RX
            // groups, scan lists, DTMF encodes, channels and zones.
            generalBytes.Add((byte) GeneralSetInfoData.Emergencycnt);
            generalBytes.Add((byte) (GeneralSetInfoData.Emergencycnt >> 8));
            generalBytes.Add((byte) GeneralSetInfoData.Contactcnt);
            generalBytes.Add((byte) (GeneralSetInfoData.Contactcnt >> 8));
            generalBytes.Add((byte) GeneralSetInfoData.RxGroupcnt);
            generalBytes.Add((byte) (GeneralSetInfoData.RxGroupcnt >> 8));
            generalBytes.Add((byte) GeneralSetInfoData.ScanListcnt);
            generalBytes.Add((byte) (GeneralSetInfoData.ScanListcnt >> 8));
            generalBytes.Add((byte) GeneralSetInfoData.DTMFEncodecnt);
            generalBytes.Add((byte) (GeneralSetInfoData.DTMFEncodecnt >> 8));
            generalBytes.Add((byte) GeneralSetInfoData.CHcnt);
            generalBytes.Add((byte) (GeneralSetInfoData.CHcnt >> 8));
            generalBytes.Add((byte) GeneralSetInfoData.Zonecnt);
            generalBytes.Add((byte) (GeneralSetInfoData.Zonecnt >> 8));
            // Each one-key entry is 4 bytes: CallMode in the high nibble, CallType in the low
            // nibble, the contact index low byte first, then the message index. CallMode 1 with
            // CallType 2 gives 0x12.
            itemIdx = 0;
            while (itemIdx < this.dataApp.FunctionKeyInfo.OneKeyFunckeyList.Length)
            {
                bits = 0;
                bits = (byte) (bits | ((byte) (this.dataApp.FunctionKeyInfo.OneKeyFunckeyList[itemIdx].CallMode << 4)));
                bits = (byte) (bits | this.dataApp.FunctionKeyInfo.OneKeyFunckeyList[itemIdx].CallType);
                generalBytes.Add(bits);
                generalBytes.Add((byte) this.dataApp.FunctionKeyInfo.OneKeyFunckeyList[itemIdx].ContactIdx);
                generalBytes.Add((byte) (this.dataApp.FunctionKeyInfo.OneKeyFunckeyList[itemIdx].ContactIdx >> 8));
                generalBytes.Add(this.dataApp.FunctionKeyInfo.OneKeyFunckeyList[itemIdx].MsgIdx);
                itemIdx++;
            }
            pos = 0;
            while (pos < generalBytes.Count)
            {
                builder.Append(generalBytes[pos].ToString("X2") + " ");
                pos++;
            }
            text = builder.ToString();
            generalRow[2] = text.Remove(text.Length - 1);
            Protocol.AppDataByteBufArray.Add(generalBytes.ToArray());
            Protocol.AppDataStringBufArray.Add(generalRow);
            emergencyRow[0] = Protocol.sct_cmd_string_tab[2, 0];
            emergencyRow[1] = Protocol.sct_cmd_string_tab[2, 1];
            builder = new StringBuilder();
            emergencyBytes.Clear();
            // The emergency block opens with 4 bytes: RemoteMonitorDuration in steps of 10,
            // TxSyncWakeupTOT in steps of 25 (0x19), a flag byte and a zero byte.
            emergencyBytes.Add((byte) (this.dataApp.DigitalEmergencySysBaseInfo.RemoteMonitorDuration / 10));
            emergencyBytes.Add((byte) (this.dataApp.DigitalEmergencySysBaseInfo.TxSyncWakeupTOT / 0x19));
            bits = 0;
            // TxWakeupMsgLimit is offset by 1 and placed at bit 5, so 0 gives 0x20. The three
            // decode flags take bits 4, 3 and 2.
            bits = (byte) (bits | ((byte) ((this.dataApp.DigitalEmergencySysBaseInfo.TxWakeupMsgLimit + 1) << 5)));
            bits = (byte) (bits | ((byte) (this.dataApp.DigitalEmergencySysBaseInfo.RadioDisableDecode << 4)));
            bits = (byte) (bits | ((byte) (this.dataApp.DigitalEmergencySysBaseInfo.RemoteMonitorDecode << 3)));
            bits = (byte) (bits | ((byte) (this.dataApp.DigitalEmergencySysBaseInfo.EmergencyRemoteMonitorDecede << 2)));
            emergencyBytes.Add(bits);
            emergencyBytes.Add(0);
            itemIdx = 0;
            // Exactly MAX_DIGITALEMERGENCYLIST_LIST_CNT slots are written, so the block is always
            // 4 + 16 × that count bytes. List entries past the limit are never written.
            while (itemIdx < DataApplicationInfo.MAX_DIGITALEMERGENCYLIST_LIST_CNT)
            {
                if (itemIdx < this.dataApp.DigitalEmergencySysBaseInfo.EmergencySysList.Count)
                {
                    // A filled slot is 16 bytes: an 8-byte ASCII name, alarm type, alarm mode, a
                    // zero, two retry counts, hot-mic duration and the 16-bit revert channel, low
                    // byte first. This matches the 16 zero bytes of an empty slot.
                    buffer = Encoding.ASCII.GetBytes(this.dataApp.DigitalEmergencySysBaseInfo.EmergencySysList[itemIdx].SystemName);
                    emergencyBytes.AddRange(buffer);
                    if (buffer.Length < 8)
                    {
                        pos = buffer.Length;
                        while (pos < 8)
                        {
                            emergencyBytes.Add(0);
                            pos++;
                        }
                    }
                    emergencyBytes.Add(this.dataApp.DigitalEmergencySysBaseInfo.EmergencySysList[itemIdx].AlarmType);
                    emergencyBytes.Add(this.dataApp.DigitalEmergencySysBaseInfo.EmergencySysList[itemIdx].AlarmMode);
                    emergencyBytes.Add(0);
                    emergencyBytes.Add((byte) this.dataApp.DigitalEmergencySysBaseInfo.EmergencySysList[itemIdx].ImpoliteRetries);
                    emergencyBytes.Add((byte) this.dataApp.DigitalEmergencySysBaseInfo.EmergencySysList[itemIdx].PoliteRetries);
                    emergencyBytes.Add((byte) this.dataApp.DigitalEmergencySysBaseInfo.EmergencySysList[itemIdx].HotMicDuration);
                    emergencyBytes.Add((byte) this.dataApp.DigitalEmergencySysBaseInfo.EmergencySysList[itemIdx].RevertCh);
                    emergencyBytes.Add((byte) (this.dataApp.DigitalEmergencySysBaseInfo.EmergencySysList[itemIdx].RevertCh >> 8));
                }
                else
                {
                    pos = 0;
                    while (pos < 0x10)
                    {
                        emergencyBytes.Add(0);
                        pos++;
                    }
                }
                itemIdx++;
            }
            pos = 0;
            while (pos < emergencyBytes.Count)
            {
                builder.Append(emergencyBytes[pos].ToString("X2") + " ");
                pos++;
            }
            text = builder.ToString();
            emergencyRow[2] = text.Remove(text.Length - 1);
            Protocol.AppDataByteBufArray.Add(emergencyBytes.ToArray());
            Protocol.AppDataStringBufArray.Add(emergencyRow);
            contactRow[0] = Protocol.sct_cmd_string_tab[3, 0];
            contactRow[1] = Protocol.sct_cmd_string_tab[3, 1];
            builder = new StringBuilder();
            contactBytes.Clear();
            // Only contacts that exist are written, with no fixed slot count. An empty list gives
            // an empty block, which is why this row uses TrimEnd.
            itemIdx = 0;
            while (itemIdx < this.dataApp.ContactsList.Count)
            {
                // Encoding.Unicode is UTF-16 little-endian, 2 bytes per character for most text,
                // padded to 35 bytes. A 5-character name takes 10 bytes plus 25 zeros. Names of up
                // to 17 characters fit, and longer ones overrun the field.
                buffer = Encoding.Unicode.GetBytes(this.dataApp.ContactsList[itemIdx].Name);
                contactBytes.AddRange(buffer);
                if (buffer.Length < 0x23)
                {
                    pos = buffer.Length;
                    while (pos < 0x23)
                    {
                        contactBytes.Add(0);
                        pos++;
                    }
                }
                // The contact type is followed by the Decimal2BCD form of the Id, high byte first,
                // so each contact is 40 bytes when its name fits.
                contactBytes.Add(this.dataApp.ContactsList[itemIdx].Type);
                int contactIdBcd = 0;
                contactIdBcd = Decimal2BCD(this.dataApp.ContactsList[itemIdx].Id);
                contactBytes.Add((byte) (contactIdBcd >> 0x18));
                contactBytes.Add((byte) (contactIdBcd >> 0x10));
                contactBytes.Add((byte) (contactIdBcd >> 8));
                contactBytes.Add((byte) contactIdBcd);
                itemIdx++;
            }
            pos = 0;
            while (pos < contactBytes.Count)
            {
                builder.Append(contactBytes[pos].ToString("X2") + " ");
                pos++;
            }
            text = builder.ToString();
            contactRow[2] = text.TrimEnd(' ');
            Protocol.AppDataByteBufArray.Add(contactBytes.ToArray());
            Protocol.AppDataStringBufArray.Add(contactRow);
            rxGroupRow[0] = Protocol.sct_cmd_string_tab[4, 0];
            rxGroupRow[1] = Protocol.sct_cmd_string_tab[4, 1];
            builder = new StringBuilder();
            rxGroupBytes.Clear();
            itemIdx = 0;
            while (itemIdx < this.dataApp.RxGroupList.Count)
            {
                // The RX group alias uses the same 35-byte UTF-16 field as contact names.
                buffer = Encoding.Unicode.GetBytes(this.dataApp.RxGroupList[itemIdx].RxGroupAlias);
                rxGroupBytes.AddRange(buffer);
                if (buffer.Length < 0x23)
                {
                    pos = buffer.Length;
                    while (pos < 0x23)
                    {
                        rxGroupBytes.Add(0);
                        pos++;
                    }
                }
                // ContactCnt is refreshed in the model from the list size before it is written, so
                // the stored count and the bytes agree. The byte cast keeps only the low 8 bits.
                this.dataApp.RxGroupList[itemIdx].ContactCnt = (byte) this.dataApp.RxGroupList[itemIdx].ContactInfo.Count;
                rxGroupBytes.Add(this.dataApp.RxGroupList[itemIdx].ContactCnt);
                pos = 0;
                // MAX_RXGROUP_CONTACT_LIST_CNT slots of two bytes each, low byte first. Unused
                // slots are 0xFF 0xFF. Contacts past the limit are not written even though
                // ContactCnt counts them.
                while (pos < DataApplicationInfo.MAX_RXGROUP_CONTACT_LIST_CNT)
                {
                    if (pos < this.dataApp.RxGroupList[itemIdx].ContactInfo.Count)
                    {
                        rxGroupBytes.Add((byte) this.dataApp.RxGroupList[itemIdx].ContactInfo[pos]);
                        rxGroupBytes.Add((byte) (this.dataApp.RxGroupList[itemIdx].ContactInfo[pos] >> 8));
                    }
                    else
                    {
                        rxGroupBytes.Add(0xff);
                        rxGroupBytes.Add(0xff);
                    }
                    pos++;
                }
                itemIdx++;
            }
            pos = 0;
            while (pos < rxGroupBytes.Count)
            {
                builder.Append(rxGroupBytes[pos].ToString("X2") + " ");
                pos++;
            }
            text = builder.ToString();
            rxGroupRow[2] = text.TrimEnd(' ');
            Protocol.AppDataByteBufArray.Add(rxGroupBytes.ToArray());
            Protocol.AppDataStringBufArray.Add(rxGroupRow);
            scanRow[0] = Protocol.sct_cmd_string_tab[5, 0];
            scanRow[1] = Protocol.sct_cmd_string_tab[5, 1];
            builder = new StringBuilder();
            scanBytes.Clear();
            itemIdx = 0;
            while (itemIdx < this.dataApp.ScanList.Count)
            {
                // A scan entry starts with 10 bytes: two priority channels and the TX channel,
                // each 16-bit and low byte first, SignalingHoldTime in steps of 25,
                // PrioritySampleTime in steps of 250, and the constants 1 and 0.
                scanBytes.Add((byte) this.dataApp.ScanList[itemIdx].PriorityCh1);
                scanBytes.Add((byte) (this.dataApp.ScanList[itemIdx].PriorityCh1 >> 8));
                scanBytes.Add((byte) this.dataApp.ScanList[itemIdx].PriorityCh2);
                scanBytes.Add((byte) (this.dataApp.ScanList[itemIdx].PriorityCh2 >> 8));
                scanBytes.Add((byte) this.dataApp.ScanList[itemIdx].TxDesignatedChannel);
                scanBytes.Add((byte) (this.dataApp.ScanList[itemIdx].TxDesignatedChannel >> 8));
                scanBytes.Add((byte) (this.dataApp.ScanList[itemIdx].SignalingHoldTime / 0x19));
                scanBytes.Add((byte) (this.dataApp.ScanList[itemIdx].PrioritySampleTime / 250));
                scanBytes.Add(1);
                scanBytes.Add(0);
                // A channel reference counts as invalid if it is past the end of ChList or points
                // at a channel whose type is neither analog nor digital. Invalid references are
                // collected first and removed afterwards, because removing inside the indexed loop
                // would shift later entries and skip some. The removal changes the stored scan
                // list itself.
                List<int> invalidChannels = new List<int>();
                for (int k = 0; k < this.dataApp.ScanList[itemIdx].ChInfo.Count; k++)
                {
                    if ((this.dataApp.ScanList[itemIdx].ChInfo[k] >= this.dataApp.ChList.Length) || ((this.dataApp.ChList[this.dataApp.ScanList[itemIdx].ChInfo[k]].ChType != CHANNELTYPE.CH_ANALOG) && (this.dataApp.ChList[this.dataApp.ScanList[itemIdx].ChInfo[k]].ChType != CHANNELTYPE.CH_DIGITAL)))
                    {
                        invalidChannels.Add(this.dataApp.ScanList[itemIdx].ChInfo[k]);
                    }
                }
                for (int m = 0; m < invalidChannels.Count; m++)
                {
                    // List.Remove drops only the first match. A duplicated invalid index is
                    // collected once per copy, so every copy is removed.
                    this.dataApp.ScanList[itemIdx].ChInfo.Remove(invalidChannels[m]);
                }
                // Slots 1 to 31 each hold the stored channel index plus 2, low byte first. Channel
                // 0 gives 02 00, and 300 gives 302 = 0x012E, written 2E 01. Unused slots are 00
                // 00, unlike the FF FF of RX groups and zones. Channels past the 31st are not
                // written, and each scan entry is 72 bytes.
                j = 1;
                while (j < 0x20)
                {
                    if (j < (this.dataApp.ScanList[itemIdx].ChInfo.Count + 1))
                    {
                        pos = this.dataApp.ScanList[itemIdx].ChInfo[j - 1] + 2;
                        scanBytes.Add((byte) pos);
                        scanBytes.Add((byte) (pos >> 8));
                    }
                    else
                    {
                        scanBytes.Add(0);
                        scanBytes.Add(0);
                    }
                    j++;
                }
                itemIdx++;
            }
            pos = 0;
            while (pos < scanBytes.Count)
            {
                builder.Append(scanBytes[pos].ToString("X2") + " ");
                pos++;
            }
            text = builder.ToString();
            scanRow[2] = text.TrimEnd(' ');
            Protocol.AppDataByteBufArray.Add(scanBytes.ToArray());
            Protocol.AppDataStringBufArray.Add(scanRow);
            dtmfRow[0] = Protocol.sct_cmd_string_tab[6, 0];
            dtmfRow[1] = Protocol.sct_cmd_string_tab[6, 1];
            builder = new StringBuilder();
            dtmfBytes.Clear();
            itemIdx = 0;
            // Exactly 32 encode entries are read, so DTMFEncodeList must hold at least 32. Each
            // entry is an 8-byte ASCII alias plus 32 code bytes from DTMFCodeToInt, with unused
            // positions 0xFF and characters past the 32nd dropped. That is 40 bytes each, or 1280
            // bytes in all.
            while (itemIdx < 0x20)
            {
                buffer = Encoding.ASCII.GetBytes(this.dataApp.DTMFEncodeList[itemIdx].Alias);
                dtmfBytes.AddRange(buffer);
                if (buffer.Length < 8)
                {
                    pos = buffer.Length;
                    while (pos < 8)
                    {
                        dtmfBytes.Add(0);
                        pos++;
                    }
                }
                pos = 0;
                while (pos < 0x20)
                {
                    if (pos < this.dataApp.DTMFEncodeList[itemIdx].Id.Length)
                    {
                        dtmfBytes.Add((byte) this.DTMFCodeToInt(this.dataApp.DTMFEncodeList[itemIdx].Id[pos]));
                    }
                    else
                    {
                        dtmfBytes.Add(0xff);
                    }
                    pos++;
                }
                itemIdx++;
            }
            itemIdx = 0;
            // Eight decode entries, each with 31 code bytes (0xFF when unused) followed by Type +
            // 1, so Type 0 is stored as 1. That is 32 bytes each, or 256 bytes in all.
            while (itemIdx < 8)
            {
                pos = 0;
                while (pos < 0x1f)
                {
                    if (pos < this.dataApp.DTMFDecodeList[itemIdx].Id.Length)
                    {
                        dtmfBytes.Add((byte) this.DTMFCodeToInt(this.dataApp.DTMFDecodeList[itemIdx].Id[pos]));
                    }
                    else
                    {
                        dtmfBytes.Add(0xff);
                    }
                    pos++;
                }
                dtmfBytes.Add((byte) (this.dataApp.DTMFDecodeList[itemIdx].Type + 1));
                itemIdx++;
            }
            itemIdx = 0;
            // Four system entries of 72 bytes each: 31 key-up codes, AutoResetTime, 31 key-down
            // codes, NextSequenceDecode, a flag byte, five timing bytes, the D-key byte and a
            // zero. With the encode and decode parts, the DTMF block is always 1280 + 256 + 288 =
            // 1824 bytes.
            while (itemIdx < 4)
            {
                pos = 0;
                while (pos < 0x1f)
                {
                    if (pos < this.dataApp.DTMFSystemList[itemIdx].KeyUpEncode.Length)
                    {
                        dtmfBytes.Add((byte) this.DTMFCodeToInt(this.dataApp.DTMFSystemList[itemIdx].KeyUpEncode[pos]));
                    }
                    else
                    {
                        dtmfBytes.Add(0xff);
                    }
                    pos++;
                }
                dtmfBytes.Add((byte) this.dataApp.DTMFSystemList[itemIdx].AutoResetTime);
                pos = 0;
                while (pos < 0x1f)
                {
                    if (pos < this.dataApp.DTMFSystemList[itemIdx].KeyDownEncode.Length)
                    {
                        dtmfBytes.Add((byte) this.DTMFCodeToInt(this.dataApp.DTMFSystemList[itemIdx].KeyDownEncode[pos]));
                    }
                    else
                    {
                        dtmfBytes.Add(0xff);
                    }
                    pos++;
                }
                // NextSequenceDecode is multiplied by decimal 10 and then truncated to a byte, so
                // 0.5 gives 5 and 0.55 also gives 5.
                dtmfBytes.Add((byte) (this.dataApp.DTMFSystemList[itemIdx].NextSequenceDecode * 10M));
                bits = 0;
                // DTMFSideTone takes bit 7, PTTIDType bits 5 and up, and GroupCode bits 2 and up.
                // Bits 0 and 1 get nothing.
                bits = (byte) (bits | ((byte) (this.dataApp.DTMFSystemList[itemIdx].DTMFSideTone << 7)));
                bits = (byte) (bits | ((byte) (this.dataApp.DTMFSystemList[itemIdx].PTTIDType << 5)));
                bits = (byte) (bits | ((byte) (this.dataApp.DTMFSystemList[itemIdx].GroupCode << 2)));
                dtmfBytes.Add(bits);
                // The five digit timings are stored in steps of 10, so 120 gives 12 and 125 also
                // gives 12.
                dtmfBytes.Add((byte) (this.dataApp.DTMFSystemList[itemIdx].FirstDigitDelay / 10));
                dtmfBytes.Add((byte) (this.dataApp.DTMFSystemList[itemIdx].FirstDigitTime / 10));
                dtmfBytes.Add((byte) (this.dataApp.DTMFSystemList[itemIdx].DigitDurationTime / 10));
                dtmfBytes.Add((byte) (this.dataApp.DTMFSystemList[itemIdx].DigitIntervalTime / 10));
                dtmfBytes.Add((byte) (this.dataApp.DTMFSystemList[itemIdx].DigitTime / 10));
                // The quotient DKeyAssignment / 10 is stored, except that a quotient of 9 becomes
                // 0. So 30 gives 3, while 90 and 95 both give 0.
                if ((this.dataApp.DTMFSystemList[itemIdx].DKeyAssignment / 10) == 9)
                {
                    dtmfBytes.Add(0);
                }
                else
                {
                    dtmfBytes.Add((byte) (this.dataApp.DTMFSystemList[itemIdx].DKeyAssignment / 10));
                }
                dtmfBytes.Add(0);
                itemIdx++;
            }
            pos = 0;
            while (pos < dtmfBytes.Count)
            {
                builder.Append(dtmfBytes[pos].ToString("X2") + " ");
                pos++;
            }
            text = builder.ToString();
            dtmfRow[2] = text.Remove(text.Length - 1);
            Protocol.AppDataByteBufArray.Add(dtmfBytes.ToArray());
            Protocol.AppDataStringBufArray.Add(dtmfRow);
            channelRow[0] = Protocol.sct_cmd_string_tab[7, 0];
            channelRow[1] = Protocol.sct_cmd_string_tab[7, 1];
            builder = new StringBuilder();
            channelBytes.Clear();
            itemIdx = 0;
            // Every ChList element is written whatever its type, in array order. Each channel is
            // 64 bytes when its alias fits, and the block length follows ChList.Length.
            while (itemIdx < this.dataApp.ChList.Length)
            {
                // The channel alias is UTF-16 in a 32-byte field, which holds up to 16 characters.
                buffer = Encoding.Unicode.GetBytes(this.dataApp.ChList[itemIdx].ChAlias);
                channelBytes.AddRange(buffer);
                if (buffer.Length < 0x20)
                {
                    pos = buffer.Length;
                    while (pos < 0x20)
                    {
                        channelBytes.Add(0);
                        pos++;
                    }
                }
                // RxFreq is a decimal in MHz, scaled to hertz and written as 4 bytes, low byte
                // first. For example, 438.5 gives 438500000 = 0x1A22FAA0, written A0 FA 22 1A. The
                // conversion drops any fraction of a hertz. A value past the int range makes the
                // explicit decimal-to-int conversion throw OverflowException.
                int freq = (int) (this.dataApp.ChList[itemIdx].RxFreq * 1000000M);
                channelBytes.Add((byte) freq);
                channelBytes.Add((byte) (freq >> 8));
                channelBytes.Add((byte) (freq >> 0x10));
                channelBytes.Add((byte) (freq >> 0x18));
                freq = (int) (this.dataApp.ChList[itemIdx].TxFreq * 1000000M);
                channelBytes.Add((byte) freq);
                channelBytes.Add((byte) (freq >> 8));
                channelBytes.Add((byte) (freq >> 0x10));
                channelBytes.Add((byte) (freq >> 0x18));
                // Six single-byte settings follow, then a zero byte.
                channelBytes.Add(this.dataApp.ChList[itemIdx].AdmitCriteria);
                channelBytes.Add((byte) this.dataApp.ChList[itemIdx].TxTimeOut);
                channelBytes.Add(this.dataApp.ChList[itemIdx].TxResumeTime);
                channelBytes.Add(this.dataApp.ChList[itemIdx].ScanListIdx);
                channelBytes.Add(this.dataApp.ChList[itemIdx].ChType);
                channelBytes.Add(this.dataApp.ChList[itemIdx].Sqlv);
                channelBytes.Add(0);
                bits = 0;
                // Bandwidth takes bit 7 down to PTTID at bit 0, one flag per bit.
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].Bandwidth << 7)));
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].Power << 6)));
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].RxOnly << 5)));
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].VoxEn << 4)));
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].AllowTalkaround << 3)));
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].TxMode << 2)));
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].Talkaround << 1)));
                bits = (byte) (bits | this.dataApp.ChList[itemIdx].PTTID);
                channelBytes.Add(bits);
                // The contact index is 16-bit, low byte first; the RX group index and color code
                // take one byte each.
                channelBytes.Add((byte) this.dataApp.ChList[itemIdx].ContactIdx);
                channelBytes.Add((byte) (this.dataApp.ChList[itemIdx].ContactIdx >> 8));
                channelBytes.Add(this.dataApp.ChList[itemIdx].RxGroupIdx);
                channelBytes.Add((byte) this.dataApp.ChList[itemIdx].ColorCode);
                bits = 0;
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].Decode << 7)));
                // EncryptionType values above 1 are shifted up by one, so 0 gives 0, 1 gives 1, 2
                // gives 3 and 3 gives 4. A stored 2 never appears in these bits. Decode sits in
                // bit 7.
                if (this.dataApp.ChList[itemIdx].EncryptionType > 1)
                {
                    bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].EncryptionType + 1)));
                }
                else
                {
                    bits = (byte) (bits | this.dataApp.ChList[itemIdx].EncryptionType);
                }
                channelBytes.Add(bits);
                channelBytes.Add(this.dataApp.ChList[itemIdx].EmergencySys);
                bits = 0;
                // When MsgFuncFlg is false, bit 7 is forced on and MessageFormat is ignored. In
                // both cases KeyList is then ORed into the low bits.
                if (!MsgFuncFlg)
                {
                    bits = 0x80;
                }
                else
                {
                    bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].MessageFormat << 7)));
                }
                bits = (byte) (bits | this.dataApp.ChList[itemIdx].KeyList);
                channelBytes.Add(bits);
                bits = 0;
                // LoneWorker takes bit 7 down to TxIntrrrupt at bit 0.
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].LoneWorker << 7)));
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].IndCallConfirm << 6)));
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].EmergencyAlarmAck << 5)));
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].DCDMSw << 4)));
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].LeaderMS << 3)));
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].RepeaterSlot << 2)));
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].InCallCriteria << 1)));
                bits = (byte) (bits | this.dataApp.ChList[itemIdx].TxIntrrrupt);
                channelBytes.Add(bits);
                channelBytes.Add(this.dataApp.ChList[itemIdx].RxSignalingSys);
                channelBytes.Add(this.dataApp.ChList[itemIdx].TxSignalingSys);
                // CaculateSubData returns two bytes, and they are written with element 1 first,
                // then element 0. The same order is used for the TX code.
                subData = this.CaculateSubData(this.dataApp.ChList[itemIdx].RxSubaudioCode);
                channelBytes.Add(subData[1]);
                channelBytes.Add(subData[0]);
                subData = this.CaculateSubData(this.dataApp.ChList[itemIdx].TxSubaudioCode);
                channelBytes.Add(subData[1]);
                channelBytes.Add(subData[0]);
                bits = 0;
                // Decode1 to Decode8 map to bits 7 down to 0.
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].Decode1 << 7)));
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].Decode2 << 6)));
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].Decode3 << 5)));
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].Decode4 << 4)));
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].Decode5 << 3)));
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].Decode6 << 2)));
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].Decode7 << 1)));
                bits = (byte) (bits | this.dataApp.ChList[itemIdx].Decode8);
                channelBytes.Add(bits);
                bits = 0;
                // QTReverse is placed from bit 6, NoQTReverse from bit 4 and DataPL at bit 3.
                // Nothing is ORed into bits 0 to 2.
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].QTReverse << 6)));
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].NoQTReverse << 4)));
                bits = (byte) (bits | ((byte) (this.dataApp.ChList[itemIdx].DataPL << 3)));
                channelBytes.Add(bits);
                itemIdx++;
            }
            pos = 0;
            while (pos < channelBytes.Count)
            {
                builder.Append(channelBytes[pos].ToString("X2") + " ");
                pos++;
            }
            text = builder.ToString();
            channelRow[2] = text.Remove(text.Length - 1);
            Protocol.AppDataByteBufArray.Add(channelBytes.ToArray());
            Protocol.AppDataStringBufArray.Add(channelRow);
            zoneRow[0] = Protocol.sct_cmd_string_tab[8, 0];
            zoneRow[1] = Protocol.sct_cmd_string_tab[8, 1];
            builder = new StringBuilder();
            zoneBytes.Clear();
            itemIdx = 0;
            // Only existing zones are written. Each zone is a 32-byte UTF-16 alias followed by 16
            // channel slots, low byte first, with unused slots 0xFF 0xFF: 64 bytes per zone.
            // Channels past the 16th are not written.
            while (itemIdx < this.dataApp.ZoneList.Count)
            {
                buffer = Encoding.Unicode.GetBytes(this.dataApp.ZoneList[itemIdx].ZoneAlias);
                zoneBytes.AddRange(buffer);
                if (buffer.Length < 0x20)
                {
                    pos = buffer.Length;
                    while (pos < 0x20)
                    {
                        zoneBytes.Add(0);
                        pos++;
                    }
                }
                pos = 0;
                while (pos < 0x10)
                {
                    if (pos < this.dataApp.ZoneList[itemIdx].ChInfo.Length)
                    {
                        zoneBytes.Add((byte) this.dataApp.ZoneList[itemIdx].ChInfo[pos]);
                        zoneBytes.Add((byte) (this.dataApp.ZoneList[itemIdx].ChInfo[pos] >> 8));
                    }
                    else
                    {
                        zoneBytes.Add(0xff);
                        zoneBytes.Add(0xff);
                    }
                    pos++;
                }
                itemIdx++;
            }
            pos = 0;
            while (pos < zoneBytes.Count)
            {
                builder.Append(zoneBytes[pos].ToString("X2") + " ");
                pos++;
            }
            text = builder.ToString();
            zoneRow[2] = text.TrimEnd(' ');
            Protocol.AppDataByteBufArray.Add(zoneBytes.ToArray());
            Protocol.AppDataStringBufArray.Add(zoneRow);
            menuRow[0] = Protocol.sct_cmd_string_tab[9, 0];
            menuRow[1] = Protocol.sct_cmd_string_tab[9, 1];
            builder = new StringBuilder();
            menuBytes.Clear();
            // The menu block has a fixed layout. It starts with the record-export password as
            // ASCII, padded with zero bytes to 8.
            buffer = Encoding.ASCII.GetBytes(this.dataApp.GeneralSetInfo.RecordExportPWD);
            menuBytes.AddRange(buffer);
            if (buffer.Length < 8)
            {
                pos = buffer.Length;
                while (pos < 8)
                {
                    menuBytes.Add(0);
                    pos++;
                }
            }
            // ErrorRestart is written low byte first, then MicGain + 1 (so 0 is stored as 1),
            // ContextualModel, two 0xFF bytes and 114 (0x72) zero bytes.
            menuBytes.Add((byte) this.dataApp.GeneralSetInfo.ErrorRestart);
            menuBytes.Add((byte) (this.dataApp.GeneralSetInfo.ErrorRestart >> 8));
            menuBytes.Add((byte) (this.dataApp.GeneralSetInfo.MicGain + 1));
            menuBytes.Add(this.dataApp.GeneralSetInfo.ContextualModel);
            menuBytes.Add(0xff);
            menuBytes.Add(0xff);
            pos = 0;
            while (pos < 0x72)
            {
                menuBytes.Add(0);
                pos++;
            }
            // The power-on message is UTF-16 in a 32-byte field.
            buffer = Encoding.Unicode.GetBytes(this.dataApp.GeneralSetInfo.MenuItem_PowerOnMessage);
            menuBytes.AddRange(buffer);
            if (buffer.Length < 0x20)
            {
                pos = buffer.Length;
                while (pos < 0x20)
                {
                    menuBytes.Add(0);
                    pos++;
                }
            }
            // The power-on password is padded with 0x30, the ASCII digit '0', not with zero bytes:
            // "1234" gives 31 32 33 34 30 30 30 30.
            buffer = Encoding.ASCII.GetBytes(this.dataApp.GeneralSetInfo.MenuItem_PowerOnPWD);
            menuBytes.AddRange(buffer);
            if (buffer.Length < 8)
            {
                pos = buffer.Length;
                while (pos < 8)
                {
                    menuBytes.Add(0x30);
                    pos++;
                }
            }
            // Each key-number contact is written as two bytes, low byte first, for as many entries
            // as the array holds, so the array length sets where every later menu field lands.
            pos = 0;
            while (pos < this.dataApp.GeneralSetInfo.MenuItem_KeyNumberContacts.Length)
            {
                menuBytes.Add((byte) this.dataApp.GeneralSetInfo.MenuItem_KeyNumberContacts[pos]);
                menuBytes.Add((byte) (this.dataApp.GeneralSetInfo.MenuItem_KeyNumberContacts[pos] >> 8));
                pos++;
            }
            // Four zero bytes come before the four single-byte settings.
            menuBytes.Add(0);
            menuBytes.Add(0);
            menuBytes.Add(0);
            menuBytes.Add(0);
            menuBytes.Add(this.dataApp.GeneralSetInfo.MenuItem_PowerUpPWDEn);
            menuBytes.Add(this.dataApp.GeneralSetInfo.MenuItem_LanguageSelect);
            menuBytes.Add(this.dataApp.GeneralSetInfo.MenuItem_KeypadDisable);
            menuBytes.Add(this.dataApp.GeneralSetInfo.MenuItem_MenuHangTime);
            bits = 0;
            // These four flag bytes pack menu switches from bit 7 down. The second uses bits 7 to
            // 3 and the third bits 7 to 5; the others fill all eight bits.
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_CallAlert << 7)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_Edit << 6)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_ManualDial << 5)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_RadioCheck << 4)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_RemoteMonitor << 3)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_ProgramKey << 2)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_RadioEn << 1)));
            bits = (byte) (bits | this.dataApp.GeneralSetInfo.MenuItem_RadioDisable);
            menuBytes.Add(bits);
            bits = 0;
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_Missed << 7)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_Answered << 6)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_OutgoingRadio << 5)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_Scan << 4)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_EditList << 3)));
            menuBytes.Add(bits);
            bits = 0;
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_PWDandLock << 7)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_Vox << 6)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_TextMessage << 5)));
            menuBytes.Add(bits);
            bits = 0;
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_Talkaround << 7)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_ToneorAlert << 6)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_Power << 5)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_Backlight << 4)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_IntroScreen << 3)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_KeyboardLock << 2)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_LEDIndicator << 1)));
            bits = (byte) (bits | this.dataApp.GeneralSetInfo.MenuItem_Squelch);
            menuBytes.Add(bits);
            // Backlight time 0 is stored as 0 and 0x41 as 1. Any other value is stored as value /
            // 5 + 1, so 5 gives 2, 10 gives 3 and 7 gives 2.
            if (this.dataApp.GeneralSetInfo.MenuItem_BacklightTime == 0)
            {
                menuBytes.Add(0);
            }
            else if (this.dataApp.GeneralSetInfo.MenuItem_BacklightTime == 0x41)
            {
                menuBytes.Add(1);
            }
            else
            {
                menuBytes.Add((byte) ((this.dataApp.GeneralSetInfo.MenuItem_BacklightTime / 5) + 1));
            }
            bits = 0;
            // powerupDisplay takes bit 7 and keyVoice bit 6.
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_powerupDisplay << 7)));
            bits = (byte) (bits | ((byte) (this.dataApp.GeneralSetInfo.MenuItem_keyVoice << 6)));
            menuBytes.Add(bits);
            // Sixteen programmable-key bytes follow: short press, then long press, for PF1 to PF8.
            menuBytes.Add(this.dataApp.GeneralSetInfo.PF1Short);
            menuBytes.Add(this.dataApp.GeneralSetInfo.PF1Long);
            menuBytes.Add(this.dataApp.GeneralSetInfo.PF2Short);
            menuBytes.Add(this.dataApp.GeneralSetInfo.PF2Long);
            menuBytes.Add(this.dataApp.GeneralSetInfo.PF3Short);
            menuBytes.Add(this.dataApp.GeneralSetInfo.PF3Long);
            menuBytes.Add(this.dataApp.GeneralSetInfo.PF4Short);
            menuBytes.Add(this.dataApp.GeneralSetInfo.PF4Long);
            menuBytes.Add(this.dataApp.GeneralSetInfo.PF5Short);
            menuBytes.Add(this.dataApp.GeneralSetInfo.PF5Long);
            menuBytes.Add(this.dataApp.GeneralSetInfo.PF6Short);
            menuBytes.Add(this.dataApp.GeneralSetInfo.PF6Long);
            menuBytes.Add(this.dataApp.GeneralSetInfo.PF7Short);
            menuBytes.Add(this.dataApp.GeneralSetInfo.PF7Long);
            menuBytes.Add(this.dataApp.GeneralSetInfo.PF8Short);
            menuBytes.Add(this.dataApp.GeneralSetInfo.PF8Long);
            pos = 0;
            // The menu block ends with 54 (0x36) zero bytes.
            while (pos < 0x36)
            {
                menuBytes.Add(0);
                pos++;
            }
            pos = 0;
            while (pos < menuBytes.Count)
            {
                builder.Append(menuBytes[pos].ToString("X2") + " ");
                pos++;
            }
            text = builder.ToString();
            menuRow[2] = text.Remove(text.Length - 1);
            Protocol.AppDataByteBufArray.Add(menuBytes.ToArray());
            Protocol.AppDataStringBufArray.Add(menuRow);
            messageRow[0] = Protocol.sct_cmd_string_tab[10, 0];
            messageRow[1] = Protocol.sct_cmd_string_tab[10, 1];
            builder = new StringBuilder();
            messageBytes.Clear();
            // 128 zero bytes come before the first message slot.
            messageBytes.AddRange(new byte[0x80]);
            pos = 0;
            // Exactly MAX_MESSAGE_LIST_CNT slots of 320 bytes each: a 16-bit length, a 288-byte
            // (0x120) text field and 30 zero bytes. Empty slots are 320 zeros, so the block is
            // always 128 + 320 × that count bytes.
            while (pos < DataApplicationInfo.MAX_MESSAGE_LIST_CNT)
            {
                if (pos < this.dataApp.MessageInfoList.Count)
                {
                    buffer = Encoding.Unicode.GetBytes(this.dataApp.MessageInfoList[pos].MessageInfo);
                    // MessageLen is set in the model to the UTF-16 byte count, so "Hi" gives 4,
                    // written 04 00. Text longer than 144 characters overruns the 288-byte field.
                    // Only the low 16 bits of the length are written.
                    this.dataApp.MessageInfoList[pos].MessageLen = buffer.Length;
                    messageBytes.Add((byte) this.dataApp.MessageInfoList[pos].MessageLen);
                    messageBytes.Add((byte) (this.dataApp.MessageInfoList[pos].MessageLen >> 8));
                    messageBytes.AddRange(buffer);
                    if (buffer.Length < 0x120)
                    {
                        int padIdx = buffer.Length;
                        while (padIdx < 0x120)
                        {
                            messageBytes.Add(0);
                            padIdx++;
                        }
                    }
                    for (int n = 0; n < 30; n++)
                    {
                        messageBytes.Add(0);
                    }
                }
                else
                {
                    for (int fillIdx = 0; fillIdx < 320; fillIdx++)
                    {
                        messageBytes.Add(0);
                    }
                }
                pos++;
            }
            pos = 0;
            while (pos < messageBytes.Count)
            {
                builder.Append(messageBytes[pos].ToString("X2") + " ");
                pos++;
            }
            text = builder.ToString();
            messageRow[2] = text.Remove(text.Length - 1);
            Protocol.AppDataByteBufArray.Add(messageBytes.ToArray());
            Protocol.AppDataStringBufArray.Add(messageRow);
            // Without this flag only 11 blocks are produced, so the lists end with the message
            // block.
            if (isWriteAlgorithmList)
            {
                algorithmRow[0] = Protocol.sct_cmd_string_tab[11, 0];
                algorithmRow[1] = Protocol.sct_cmd_string_tab[11, 1];
                builder = new StringBuilder();
                algorithmBytes.Clear();
                string arcId = "";
                string desId = "";
                string aes128Id = "";
                string aes256Id = "";
                itemIdx = 0;
                // Each ARC4 entry is 8 bytes: the Length byte, 5 bytes parsed from the Id hex
                // string, and two zero bytes.
                while (itemIdx < (int)EncryptionAlg.ARC4_COUNT)
                {
                    arcId = this.dataApp.ARCAlgorithmList[itemIdx].Id;
                    algorithmBytes.Add(this.dataApp.ARCAlgorithmList[itemIdx].Length);
                    // An odd-length hex string gets a leading "0" so digit pairs line up from the
                    // right: "123" becomes "0123".
                    if ((arcId.Length % 2) != 0)
                    {
                        arcId = arcId.Insert(0, "0");
                    }
                    // The offset from the end steps down from 10 to 2, two digits at a time.
                    // Offsets past the string length write 0, and the others parse that pair as
                    // hex, which right-aligns the value. For example, "0123" gives 00 00 00 01 23.
                    // Only the last 10 digits are used, and a non-hex pair makes Convert.ToByte
                    // throw FormatException.
                    for (int arcDigit = 10; arcDigit > 0; arcDigit -= 2)
                    {
                        if (arcDigit <= arcId.Length)
                        {
                            algorithmBytes.Add(Convert.ToByte(arcId.Substring(arcId.Length - arcDigit, 2), 0x10));
                            continue;
                        }
                        algorithmBytes.Add(0);
                    }
                    algorithmBytes.Add(0);
                    algorithmBytes.Add(0);
                    itemIdx++;
                }
                itemIdx = 0;
                // Exactly 16 DES entries are written. Each is the Length byte plus 7 bytes
                // right-aligned from up to 14 hex digits: 8 bytes.
                while (itemIdx < 0x10)
                {
                    desId = this.dataApp.DESAlgorithmList[itemIdx].Id;
                    algorithmBytes.Add(this.dataApp.DESAlgorithmList[itemIdx].Length);
                    if ((desId.Length % 2) != 0)
                    {
                        desId = desId.Insert(0, "0");
                    }
                    for (int desDigit = 14; desDigit > 0; desDigit -= 2)
                    {
                        if (desDigit <= desId.Length)
                        {
                            algorithmBytes.Add(Convert.ToByte(desId.Substring(desId.Length - desDigit, 2), 0x10));
                            continue;
                        }
                        algorithmBytes.Add(0);
                    }
                    itemIdx++;
                }
                itemIdx = 0;
                // Each AES-128 entry is the Length byte, a zero byte and 16 bytes right-aligned
                // from up to 32 hex digits: 18 bytes.
                while (itemIdx < (int)EncryptionAlg.AES128_COUNT)
                {
                    aes128Id = this.dataApp.AES128AlgorithmList[itemIdx].Id;
                    algorithmBytes.Add(this.dataApp.AES128AlgorithmList[itemIdx].Length);
                    algorithmBytes.Add(0);
                    if ((aes128Id.Length % 2) != 0)
                    {
                        aes128Id = aes128Id.Insert(0, "0");
                    }
                    for (int aes128Digit = 0x20; aes128Digit > 0; aes128Digit -= 2)
                    {
                        if (aes128Digit <= aes128Id.Length)
                        {
                            algorithmBytes.Add(Convert.ToByte(aes128Id.Substring(aes128Id.Length - aes128Digit, 2), 0x10));
                            continue;
                        }
                        algorithmBytes.Add(0);
                    }
                    itemIdx++;
                }
                itemIdx = 0;
                // Each AES-256 entry is the Length byte, a zero byte and 32 bytes right-aligned
                // from up to 64 hex digits: 34 bytes.
                while (itemIdx < (int)EncryptionAlg.AES256_COUNT)
                {
                    aes256Id = this.dataApp.AES256AlgorithmList[itemIdx].Id;
                    algorithmBytes.Add(this.dataApp.AES256AlgorithmList[itemIdx].Length);
                    algorithmBytes.Add(0);
                    if ((aes256Id.Length % 2) != 0)
                    {
                        aes256Id = aes256Id.Insert(0, "0");
                    }
                    for (int aes256Digit = 0x40; aes256Digit > 0; aes256Digit -= 2)
                    {
                        if (aes256Digit <= aes256Id.Length)
                        {
                            algorithmBytes.Add(Convert.ToByte(aes256Id.Substring(aes256Id.Length - aes256Digit, 2), 0x10));
                            continue;
                        }
                        algorithmBytes.Add(0);
                    }
                    itemIdx++;
                }
                pos = 0;
                while (pos < algorithmBytes.Count)
                {
                    builder.Append(algorithmBytes[pos].ToString("X2") + " ");
                    pos++;
                }
                text = builder.ToString();
                algorithmRow[2] = text.Remove(text.Length - 1);
                Protocol.AppDataByteBufArray.Add(algorithmBytes.ToArray());
                Protocol.AppDataStringBufArray.Add(algorithmRow);
            }
        }
    }
}
