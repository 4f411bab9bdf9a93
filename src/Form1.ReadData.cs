/*
 * Decodes a set of named records, each carrying a payload of hex byte tokens, into a fresh
 * DataApplicationInfo, then copies the result into the form's dataApp and Current_ZoneIdx.
 * ReadDataProcess walks the records in list order and dispatches on each record's name. Each case
 * reads fixed offsets, bit flags and scaled values from its payload, shifted by DATAHEADOFFSET.
 * Record order matters: the GENERALSETTINGINFO case writes the shared counts in GeneralSetInfoData
 * that the channel, zone, scan, receive-group, contact and emergency cases read, and the byte
 * cursor phase carries over from one case to the next. After the loop, channel, zone and one-key
 * references that point past the parsed data are reset before the commit. Any exception is caught
 * and returns false; one raised before the commit steps leaves dataApp as it was.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.Net.Sockets;
using System.IO.Ports;
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Diagnostics.Contracts;
using System.Linq;

namespace WelnoTix
{
    public partial class Form1 : Form
    {
        #region   // 插入或更新数据
        /// <summary>
        /// Returns true once every record is decoded and committed, and false on any exception.
        /// Each entry of data holds the record name in element 0 and the payload in element 2, as
        /// hex byte tokens separated by spaces. DATAHEADOFFSET is added to every fixed offset
        /// below, so it must equal the number of bytes in front of each payload. Records whose
        /// names match no case are skipped. GENERALSETTINGINFO must come before the records that
        /// read its counts, or those records use whatever counts were left in GeneralSetInfoData
        /// earlier.
        /// </summary>
        private bool ReadDataProcess(List<string[]> data, int DATAHEADOFFSET)
        {
            string[] ss_ch, ss, i_CH;

            // cco is the next free slot in data1.ChList and is not reset between records. phase is
            // a byte cursor shared by several cases: MESSAGEINFO, PRODUCTIONINFO and OTHERSETINFO1
            // set it before use, while MODEIINFO counts on it still being 0.
            int cco, 
                scanlistOffset,
                memberCh,
                phase;

            // Four-byte scratch buffer that is refilled before each ByteToFreq call, once for the
            // receive frequency and once for the transmit frequency.
            byte[] temp = new byte[4];
            // zoneIdx starts at the current value, so the final write back to Current_ZoneIdx
            // leaves it unchanged when no GENERALSETTINGINFO record is present.
            int zoneIdx = Current_ZoneIdx;

            // data1 is a staging object: every case writes into it, and dataApp receives its
            // contents only after the whole loop has finished without an exception.
            DataApplicationInfo data1 = new DataApplicationInfo();
            // Clearing the lists drops any entries the constructor may have added, so each list
            // holds only what this read parses and can be matched against the counts from
            // GENERALSETTINGINFO.
            data1.ContactsList.Clear();
            data1.ZoneList.Clear();
            data1.ScanList.Clear();
            data1.RxGroupList.Clear();
            data1.MessageInfoList.Clear();
            data1.DigitalEmergencySysBaseInfo.EmergencySysList.Clear();

            // The channel capacity sets the ChList length, the number of channel slots parsed and
            // the zone count (capacity / 16). It stays at MAX_CHANNEL_LIST_CNT unless a listed
            // model overrides it.
            int MAX_CHANNEL_LIST_TOTAL_CNT = MAX_CHANNEL_LIST_CNT;

            // Both the plain and the "i" model names are normalized to the "i" name, and NewMODEL
            // itself is rewritten even if the read fails later. For example, "M31" becomes "M31i"
            // with 32 channels, which gives 2 zones. Names not listed keep the default capacity.
            if (NewMODELFlg)
            {
                if (NewMODEL == "M51" || NewMODEL == "M51i")
                {
                    NewMODEL = "M51i";
                    MAX_CHANNEL_LIST_TOTAL_CNT = 64;
                }
                else if (NewMODEL == "M52" || NewMODEL == "M52i")
                {
                    NewMODEL = "M52i";
                    MAX_CHANNEL_LIST_TOTAL_CNT = 64;
                }
                else if (NewMODEL == "M31" || NewMODEL == "M31i")
                {
                    NewMODEL = "M31i";
                    MAX_CHANNEL_LIST_TOTAL_CNT = 32;
                }
                else if (NewMODEL == "M34" || NewMODEL == "M34i")
                {
                    NewMODEL = "M34i";
                    MAX_CHANNEL_LIST_TOTAL_CNT = 128;
                }
                else if (NewMODEL == "M66" || NewMODEL == "M66i")
                {
                    NewMODEL = "M66i";
                    MAX_CHANNEL_LIST_TOTAL_CNT = 128;
                }
                else if (NewMODEL == "M69" || NewMODEL == "M69i")
                {
                    NewMODEL = "M69i";
                    MAX_CHANNEL_LIST_TOTAL_CNT = 512;
                }
            }
            // The array holds nulls until a CHANNELINFO record fills it. Without that record, the
            // checks after the loop hit a null slot and the method returns false.
            data1.ChList = new CHOptionInfoData[MAX_CHANNEL_LIST_TOTAL_CNT];

            // phase must start at 0 because MODEIINFO reads from wherever phase stands and does
            // not reset it.
            cco = 0;
            phase = 0;
            #region
            try
            {
                // Records are handled in the order given. A later record of the same kind
                // overwrites, or for lists appends to, what an earlier one produced.
                for (int i = 0; i < data.Count; i++)
                {
                    // The string switch compares names exactly and case-sensitively, so a record
                    // whose name differs only in case falls through to default and is ignored.
                    switch (data[i][0])
                    {
                        case "MODEIINFO":
                            {
                                // Splitting on a single space keeps empty tokens. A double or
                                // trailing space gives an empty token, Convert.ToByte throws, and
                                // the whole read returns false. Some cases below use
                                // RemoveEmptyEntries and tolerate this.
                                ss = data[i][2].Split(' ');
                                byte[] rb = new byte[ss.Length];
                                for (int j = 0; j < ss.Length; j++)
                                {
                                    rb[j] = Convert.ToByte(ss[j], 16);
                                }

                                #region 用户管理
                                // Seven consecutive bytes go through BCD2Decimal. The first two
                                // results make up the year as first * 100 + second (for example 12
                                // and 34 give year 1234), followed by month, day, hour, minute and
                                // second. C# evaluates the arguments left to right, so phase has
                                // reached 7 by the time the constructor runs, whether or not it
                                // then throws.
                                try
                                {
                                    //最后编辑日期
                                    DateTime ttm = new DateTime(BCD2Decimal(rb[RAIDOINFOOFFSET + DATAHEADOFFSET + phase++]) * 100 + BCD2Decimal(rb[RAIDOINFOOFFSET + DATAHEADOFFSET + phase++]),
                                                                BCD2Decimal(rb[RAIDOINFOOFFSET + DATAHEADOFFSET + phase++]),
                                                                BCD2Decimal(rb[RAIDOINFOOFFSET + DATAHEADOFFSET + phase++]),
                                                                BCD2Decimal(rb[RAIDOINFOOFFSET + DATAHEADOFFSET + phase++]),
                                                                BCD2Decimal(rb[RAIDOINFOOFFSET + DATAHEADOFFSET + phase++]),
                                                                BCD2Decimal(rb[RAIDOINFOOFFSET + DATAHEADOFFSET + phase++]));
                                    // ToString uses the current culture's date format, so the
                                    // stored text depends on the machine running the tool.
                                    data1.RadioInfo.LastProgramDate = ttm.ToString();
                                }
                                catch (Exception ex)
                                {
                                    // A date the DateTime constructor rejects, such as month 0 or
                                    // day 32, leaves an empty string instead of aborting the read;
                                    // phase has already moved past all seven bytes.
                                    data1.RadioInfo.LastProgramDate = "";
                                }
                                // phase goes from 7 to 8, skipping one byte. The fields that
                                // follow then sit at 8–15 (software), 32–39 (hardware, after 16
                                // reserved bytes), 40–47 (host), 48–63 (baseband) and 64–71
                                // (model). Each offset is relative to RAIDOINFOOFFSET +
                                // DATAHEADOFFSET.
                                phase++;

                                //软件版本1
                                data1.RadioInfo.SoftwareVer = System.Text.Encoding.ASCII.GetString(rb, RAIDOINFOOFFSET + DATAHEADOFFSET + phase, 8);
                                // Fixed-width text fields are padded with NUL bytes. Removing them
                                // leaves just the text, for example 8 bytes "V1.0\0\0\0\0" become
                                // "V1.0".
                                data1.RadioInfo.SoftwareVer = data1.RadioInfo.SoftwareVer.Replace("\0", "");
                                phase += 8;
                                // The reserved bytes are skipped only by moving the cursor, so the
                                // hardware version starts 24 bytes after the software version.
                                phase += 16;//预留16个字节

                                //硬件版本
                                data1.RadioInfo.HardwareVer = System.Text.Encoding.ASCII.GetString(rb, RAIDOINFOOFFSET + DATAHEADOFFSET + phase, 8);
                                data1.RadioInfo.HardwareVer = data1.RadioInfo.HardwareVer.Replace("\0", "");
                                phase += 8;
                                //用户软件版本2
                                data1.RadioInfo.HostVer = System.Text.Encoding.ASCII.GetString(rb, RAIDOINFOOFFSET + DATAHEADOFFSET + phase, 8);
                                data1.RadioInfo.HostVer = data1.RadioInfo.HostVer.Replace("\0", "");
                                phase += 8;
                                //基带版本
                                data1.RadioInfo.BasebandVer = System.Text.Encoding.ASCII.GetString(rb, RAIDOINFOOFFSET + DATAHEADOFFSET + phase, 16);
                                data1.RadioInfo.BasebandVer = data1.RadioInfo.BasebandVer.Replace("\0", "");
                                phase += 16;
                                //机器型号 
                                data1.RadioInfo.MachInfo = System.Text.Encoding.ASCII.GetString(rb, RAIDOINFOOFFSET + DATAHEADOFFSET + phase, 8);
                                data1.RadioInfo.MachInfo = data1.RadioInfo.MachInfo.Replace("\0", "");
                                // After the model name, phase stands at 72. It is not reset here,
                                // so any case that reads phase without setting it first would
                                // continue from there.
                                phase += 8;
                                //频段信息
                                data1.RadioInfo.FreqArea = 0;
                                #endregion

                            }
                            break;
                        case "CHANNELINFO":
                            {
                                i_CH = data[i][1].Split(' ');

                                // Only element 2 is decoded into bytes; the split of element 1
                                // into i_CH is not used by the parsing below.
                                ss_ch = data[i][2].Split(' ');
                                byte[] b_ch = new byte[ss_ch.Length];
                                for (int j = 0; j < ss_ch.Length; j++)
                                {
                                    b_ch[j] = Convert.ToByte(ss_ch[j], 16);
                                }

                                #region   // 信道数据解析
                                // One pass fills all MAX_CHANNEL_LIST_TOTAL_CNT slots starting at
                                // cco. A second CHANNELINFO record would therefore write past the
                                // end of ChList, throw, and make the method return false.
                                for (int j = 0; j < MAX_CHANNEL_LIST_TOTAL_CNT; j++)
                                {
                                    CHOptionInfoData cHOptionInfoData = new CHOptionInfoData();
                                    data1.ChList[cco] = cHOptionInfoData;

                                    // Only the first CHcnt slots are decoded from the payload,
                                    // with CHcnt taken from GENERALSETTINGINFO. The rest are
                                    // marked unused, so a payload shorter than CHcnt channel
                                    // blocks throws and fails the read.
                                    if (j < GeneralSetInfoData.CHcnt)
                                    {
                                        // Each channel block is DIGITAL_CH_INFO_LENGTH bytes long.
                                        // The alias is the first 32 bytes, decoded as UTF-16
                                        // little-endian, which gives up to 16 characters before
                                        // the NULs are stripped.
                                        data1.ChList[cco].ChAlias = System.Text.Encoding.Unicode.GetString(b_ch, DATAHEADOFFSET + CHINFOPFFSET + DIGITAL_CH_INFO_LENGTH * j, 32);
                                        data1.ChList[cco].ChAlias = data1.ChList[cco].ChAlias.Replace("\0", "");
                                        // Bytes 32–35 of the block hold the receive frequency and
                                        // bytes 36–39 the transmit frequency. Each group of four
                                        // is copied into temp in stored order and converted by
                                        // ByteToFreq.
                                        temp[0] = b_ch[DATAHEADOFFSET + CHINFOPFFSET + 32 + DIGITAL_CH_INFO_LENGTH * j];
                                        temp[1] = b_ch[DATAHEADOFFSET + CHINFOPFFSET + 33 + DIGITAL_CH_INFO_LENGTH * j];
                                        temp[2] = b_ch[DATAHEADOFFSET + CHINFOPFFSET + 34 + DIGITAL_CH_INFO_LENGTH * j];
                                        temp[3] = b_ch[DATAHEADOFFSET + CHINFOPFFSET + 35 + DIGITAL_CH_INFO_LENGTH * j];
                                        data1.ChList[cco].RxFreq = ByteToFreq(temp);

                                        temp[0] = b_ch[DATAHEADOFFSET + CHINFOPFFSET + 36 + DIGITAL_CH_INFO_LENGTH * j];
                                        temp[1] = b_ch[DATAHEADOFFSET + CHINFOPFFSET + 37 + DIGITAL_CH_INFO_LENGTH * j];
                                        temp[2] = b_ch[DATAHEADOFFSET + CHINFOPFFSET + 38 + DIGITAL_CH_INFO_LENGTH * j];
                                        temp[3] = b_ch[DATAHEADOFFSET + CHINFOPFFSET + 39 + DIGITAL_CH_INFO_LENGTH * j];
                                        data1.ChList[cco].TxFreq = ByteToFreq(temp);

                                        // Bytes 40 to 45 are taken as plain byte values. Byte 46
                                        // of the block is not read.
                                        data1.ChList[cco].AdmitCriteria = b_ch[DATAHEADOFFSET + CHINFOPFFSET + 40 + DIGITAL_CH_INFO_LENGTH * j];
                                        data1.ChList[cco].TxTimeOut = b_ch[DATAHEADOFFSET + CHINFOPFFSET + 41 + DIGITAL_CH_INFO_LENGTH * j];
                                        data1.ChList[cco].TxResumeTime = b_ch[DATAHEADOFFSET + CHINFOPFFSET + 42 + DIGITAL_CH_INFO_LENGTH * j];
                                        data1.ChList[cco].ScanListIdx = b_ch[DATAHEADOFFSET + CHINFOPFFSET + 43 + DIGITAL_CH_INFO_LENGTH * j];
                                        data1.ChList[cco].ChType = b_ch[DATAHEADOFFSET + CHINFOPFFSET + 44 + DIGITAL_CH_INFO_LENGTH * j];
                                        data1.ChList[cco].Sqlv = b_ch[DATAHEADOFFSET + CHINFOPFFSET + 45 + DIGITAL_CH_INFO_LENGTH * j];

                                        // Byte 47 packs eight one-bit flags, from bit 7
                                        // (Bandwidth) down to bit 0 (PTTID). Each is masked and
                                        // shifted down to 0 or 1; for example 0xA1 gives Bandwidth
                                        // 1, RxOnly 1, PTTID 1 and all others 0.
                                        data1.ChList[cco].Bandwidth = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 47 + DIGITAL_CH_INFO_LENGTH * j] & 0x80) >> 7);
                                        data1.ChList[cco].Power = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 47 + DIGITAL_CH_INFO_LENGTH * j] & 0x40) >> 6);
                                        data1.ChList[cco].RxOnly = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 47 + DIGITAL_CH_INFO_LENGTH * j] & 0x20) >> 5);
                                        data1.ChList[cco].VoxEn = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 47 + DIGITAL_CH_INFO_LENGTH * j] & 0x10) >> 4);
                                        data1.ChList[cco].AllowTalkaround = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 47 + DIGITAL_CH_INFO_LENGTH * j] & 0x08) >> 3);
                                        data1.ChList[cco].TxMode = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 47 + DIGITAL_CH_INFO_LENGTH * j] & 0x04) >> 2);
                                        data1.ChList[cco].Talkaround = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 47 + DIGITAL_CH_INFO_LENGTH * j] & 0x02) >> 1);
                                        data1.ChList[cco].PTTID = (byte)(b_ch[DATAHEADOFFSET + CHINFOPFFSET + 47 + DIGITAL_CH_INFO_LENGTH * j] & 0x01);
                                        // The contact index is stored little-endian in bytes
                                        // 48–49. It is 1-based: 0 means no contact and n refers to
                                        // ContactsList[n - 1], which the checks after the loop
                                        // rely on.
                                        data1.ChList[cco].ContactIdx = (ushort)(b_ch[DATAHEADOFFSET + CHINFOPFFSET + 48 + DIGITAL_CH_INFO_LENGTH * j] | b_ch[DATAHEADOFFSET + CHINFOPFFSET + 49 + DIGITAL_CH_INFO_LENGTH * j] << 8);
                                        data1.ChList[cco].RxGroupIdx = b_ch[DATAHEADOFFSET + CHINFOPFFSET + 50 + DIGITAL_CH_INFO_LENGTH * j];
                                        data1.ChList[cco].ColorCode = b_ch[DATAHEADOFFSET + CHINFOPFFSET + 51 + DIGITAL_CH_INFO_LENGTH * j];
                                        // Byte 52 holds the Decode flag in bit 7 and the
                                        // encryption type in bits 2–0, which gives a raw range of
                                        // 0 to 7.
                                        data1.ChList[cco].Decode = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 52 + DIGITAL_CH_INFO_LENGTH * j] & 0x80) >> 7);
                                        data1.ChList[cco].EncryptionType = (byte)(b_ch[DATAHEADOFFSET + CHINFOPFFSET + 52 + DIGITAL_CH_INFO_LENGTH * j] & 0x07); //on DM4800 do not show encryption 2 --> enc 3 is encryption 2 itself. 
                                        // Raw encryption types above 2 are lowered by one, so raw
                                        // 2 and raw 3 both become 2, raw 4 becomes 3, and raw 7
                                        // becomes 6.
                                        if (data1.ChList[cco].EncryptionType > 2)
                                            data1.ChList[cco].EncryptionType--;
                                        data1.ChList[cco].EmergencySys = b_ch[DATAHEADOFFSET + CHINFOPFFSET + 53 + DIGITAL_CH_INFO_LENGTH * j];
                                        // Byte 54 holds the message format in bit 7 and the key
                                        // list in bits 4–0, which gives 0 to 31. Bits 6 and 5 are
                                        // not read.
                                        data1.ChList[cco].MessageFormat = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 54 + DIGITAL_CH_INFO_LENGTH * j] & 0x80) >> 7);
                                        data1.ChList[cco].KeyList = (byte)(b_ch[DATAHEADOFFSET + CHINFOPFFSET + 54 + DIGITAL_CH_INFO_LENGTH * j] & 0x1F);
                                        // Byte 55 packs eight one-bit flags, from LoneWorker in
                                        // bit 7 down to TxIntrrrupt in bit 0.
                                        data1.ChList[cco].LoneWorker = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 55 + DIGITAL_CH_INFO_LENGTH * j] & 0x80) >> 7);
                                        data1.ChList[cco].IndCallConfirm = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 55 + DIGITAL_CH_INFO_LENGTH * j] & 0x40) >> 6);
                                        data1.ChList[cco].EmergencyAlarmAck = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 55 + DIGITAL_CH_INFO_LENGTH * j] & 0x20) >> 5);
                                        data1.ChList[cco].DCDMSw = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 55 + DIGITAL_CH_INFO_LENGTH * j] & 0x10) >> 4);
                                        data1.ChList[cco].LeaderMS = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 55 + DIGITAL_CH_INFO_LENGTH * j] & 0x08) >> 3);
                                        data1.ChList[cco].RepeaterSlot = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 55 + DIGITAL_CH_INFO_LENGTH * j] & 0x04) >> 2);
                                        data1.ChList[cco].InCallCriteria = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 55 + DIGITAL_CH_INFO_LENGTH * j] & 0x02) >> 1);
                                        data1.ChList[cco].TxIntrrrupt = (byte)(b_ch[DATAHEADOFFSET + CHINFOPFFSET + 55 + DIGITAL_CH_INFO_LENGTH * j] & 0x01);
                                        data1.ChList[cco].RxSignalingSys = b_ch[DATAHEADOFFSET + CHINFOPFFSET + 56 + DIGITAL_CH_INFO_LENGTH * j];
                                        data1.ChList[cco].TxSignalingSys = b_ch[DATAHEADOFFSET + CHINFOPFFSET + 57 + DIGITAL_CH_INFO_LENGTH * j];

                                        // Each sub-audio code is two bytes. getTypeOfSubaudio
                                        // looks only at the second byte and chooses between the
                                        // CTCSS and CDCSS decoders, and the chosen decoder
                                        // receives both bytes. Bytes 58–59 hold the receive code
                                        // and bytes 60–61 the transmit code.
                                        byte[] arr = new byte[2];
                                        arr[0] = b_ch[DATAHEADOFFSET + CHINFOPFFSET + 58 + DIGITAL_CH_INFO_LENGTH * j];
                                        arr[1] = b_ch[DATAHEADOFFSET + CHINFOPFFSET + 59 + DIGITAL_CH_INFO_LENGTH * j];
                                        //更改CTCSS/CDCSS认知错误导致的频繁切换效率低问题，逐一查询则速度太慢
                                        if (getTypeOfSubaudio(arr[1]) == SUBAUDIO_TYPE.CTCSS)
                                        {
                                            data1.ChList[cco].RxSubaudioCode = caculateCTCSS(arr);
                                        }
                                        else
                                        {
                                            data1.ChList[cco].RxSubaudioCode = caculateCDCSS(arr);
                                        }

                                        arr[0] = b_ch[DATAHEADOFFSET + CHINFOPFFSET + 60 + DIGITAL_CH_INFO_LENGTH * j];
                                        arr[1] = b_ch[DATAHEADOFFSET + CHINFOPFFSET + 61 + DIGITAL_CH_INFO_LENGTH * j];
                                        // The transmit code reuses arr, refilled from bytes 60–61,
                                        // and is classified the same way as the receive code.
                                        if (getTypeOfSubaudio(arr[1]) == SUBAUDIO_TYPE.CTCSS)
                                        {
                                            data1.ChList[cco].TxSubaudioCode = caculateCTCSS(arr);
                                        }
                                        else
                                        {
                                            data1.ChList[cco].TxSubaudioCode = caculateCDCSS(arr);
                                        }

                                        // Byte 62 holds eight independent decode flags, Decode1 in
                                        // bit 7 down to Decode8 in bit 0.
                                        data1.ChList[cco].Decode1 = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 62 + DIGITAL_CH_INFO_LENGTH * j] & 0x80) >> 7);
                                        data1.ChList[cco].Decode2 = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 62 + DIGITAL_CH_INFO_LENGTH * j] & 0x40) >> 6);
                                        data1.ChList[cco].Decode3 = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 62 + DIGITAL_CH_INFO_LENGTH * j] & 0x20) >> 5);
                                        data1.ChList[cco].Decode4 = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 62 + DIGITAL_CH_INFO_LENGTH * j] & 0x10) >> 4);
                                        data1.ChList[cco].Decode5 = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 62 + DIGITAL_CH_INFO_LENGTH * j] & 0x08) >> 3);
                                        data1.ChList[cco].Decode6 = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 62 + DIGITAL_CH_INFO_LENGTH * j] & 0x04) >> 2);
                                        data1.ChList[cco].Decode7 = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 62 + DIGITAL_CH_INFO_LENGTH * j] & 0x02) >> 1);
                                        data1.ChList[cco].Decode8 = (byte)(b_ch[DATAHEADOFFSET + CHINFOPFFSET + 62 + DIGITAL_CH_INFO_LENGTH * j] & 0x01);
                                        // Byte 63 packs two 2-bit fields and one flag: bits 7–6
                                        // give 0–3 for QTReverse, bits 5–4 give 0–3 for
                                        // NoQTReverse, and bit 3 is DataPL. Bits 2–0 are not read.
                                        data1.ChList[cco].QTReverse = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 63 + DIGITAL_CH_INFO_LENGTH * j] & 0xc0) >> 6);
                                        data1.ChList[cco].NoQTReverse = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 63 + DIGITAL_CH_INFO_LENGTH * j] & 0x30) >> 4);
                                        data1.ChList[cco].DataPL = (byte)((b_ch[DATAHEADOFFSET + CHINFOPFFSET + 63 + DIGITAL_CH_INFO_LENGTH * j] & 0x08) >> 3);
                                    }
                                    else
                                    {
                                        // Slots beyond CHcnt keep the defaults of a new
                                        // CHOptionInfoData with the type set to CH_NONE. The zone
                                        // check after the loop treats these slots as invalid
                                        // targets.
                                        data1.ChList[cco].ChType = CHANNELTYPE.CH_NONE;
                                    }
                                    // cco advances once for every slot, decoded or not, so one
                                    // record covers exactly the whole ChList.
                                    cco++;
                                }
                                #endregion
                            }
                            break;
                        case "GENERALSETTINGINFO":
                            {
                                string[] s;
                                // This payload holds the general settings, the function keys, the
                                // record counts, the one-key entries and the serial number at
                                // separate fixed offsets within the same bytes.
                                s = data[i][2].Split(' ');
                                byte[] rb = new byte[s.Length];
                                for (int j = 0; j < s.Length; j++)
                                {
                                    rb[j] = Convert.ToByte(s[j], 16);
                                }

                                #region   // 通用设置
                                //.Radio信息-------------------------------------------------------------------------------
                                data1.GeneralSetInfo.RadioAlias = System.Text.Encoding.Default.GetString(rb, GENERALSETOFFSET + DATAHEADOFFSET + 0, 16);
                                // RadioAlias was decoded with Encoding.Default, whose code page
                                // depends on the runtime and the machine. Non-ASCII aliases can
                                // therefore decode differently from one installation to another.
                                data1.GeneralSetInfo.RadioAlias = data1.GeneralSetInfo.RadioAlias.Replace("\0", "");
                                // The programming password is 8 bytes at offset 16, decoded as
                                // ASCII. Bytes above 0x7F come out as '?'.
                                data1.GeneralSetInfo.ProgramPwd = System.Text.Encoding.ASCII.GetString(rb, GENERALSETOFFSET + DATAHEADOFFSET + 16, 8);
                                data1.GeneralSetInfo.ProgramPwd = data1.GeneralSetInfo.ProgramPwd.Replace("\0", "");

                                // The radio ID is stored big-endian in bytes 24–27; byte 24
                                // becomes the top byte before the value goes through BCD2Decimal.
                                // For example, bytes 00 12 34 56 make the integer 0x00123456.
                                data1.GeneralSetInfo.RadioID = BCD2Decimal(rb[GENERALSETOFFSET + DATAHEADOFFSET + 27] |
                                                                        rb[GENERALSETOFFSET + DATAHEADOFFSET + 26] << 8 |
                                                                        rb[GENERALSETOFFSET + DATAHEADOFFSET + 25] << 16 |
                                                                        rb[GENERALSETOFFSET + DATAHEADOFFSET + 24] << 24);
                                // Stored bytes are scaled by fixed factors: byte 28 times 60 (5
                                // gives 300) and byte 29 times 5 (4 gives 20). Byte values 0 to
                                // 255 therefore give 0 to 15300 and 0 to 1275.
                                data1.GeneralSetInfo.TxPreambleDuration = rb[GENERALSETOFFSET + DATAHEADOFFSET + 28] * 60;
                                data1.GeneralSetInfo.RxLowBatteryInterval = (rb[GENERALSETOFFSET + DATAHEADOFFSET + 29] * 5);
                                // Byte 30 holds SavePreamble in bit 7, SaveModeReceive in bit 6,
                                // Save in bits 5–3 (0 to 7) and ChannelMode in bits 2–1 (0 to 3).
                                // Bit 0 is not read.
                                data1.GeneralSetInfo.SavePreamble = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 30] & 0x80) >> 7);
                                data1.GeneralSetInfo.SaveModeReceive = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 30] & 0x40) >> 6);
                                data1.GeneralSetInfo.Save = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 30] & 0x38) >> 3);
                                data1.GeneralSetInfo.ChannelMode = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 30] & 0x06) >> 1);
                                // Byte 31 holds seven flags; bit 6 is not read. GPSSwitch and
                                // GPSTransfer are bits 1 and 0.
                                data1.GeneralSetInfo.DisableAllLeds = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 31] & 0x80) >> 7);
                                data1.GeneralSetInfo.PowerOn = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 31] & 0x20) >> 5);
                                data1.GeneralSetInfo.Alarm = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 31] & 0x10) >> 4);
                                data1.GeneralSetInfo.Receive = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 31] & 0x08) >> 3);
                                data1.GeneralSetInfo.ReceiveMessage = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 31] & 0x04) >> 2);
                                data1.GeneralSetInfo.GPSSwitch = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 31] & 0x02) >> 1);
                                data1.GeneralSetInfo.GPSTransfer = (byte)(rb[GENERALSETOFFSET + DATAHEADOFFSET + 31] & 0x01);
                                // Byte 32 is scaled by 5 and bytes 33–34 by 500. For example, a
                                // scan hang byte of 2 gives 1000.
                                data1.GeneralSetInfo.CallAlertToneDuration = rb[GENERALSETOFFSET + DATAHEADOFFSET + 32] * 5;
                                data1.GeneralSetInfo.ScanDigitalHangTime = rb[GENERALSETOFFSET + DATAHEADOFFSET + 33] * 500;
                                data1.GeneralSetInfo.ScanAnalogHangTime = rb[GENERALSETOFFSET + DATAHEADOFFSET + 34] * 500;
                                // Byte 35 holds three flags in bits 7–5, a 2-bit power-on
                                // announcement choice in bits 4–3, and two more flags in bits 2
                                // and 1. Bit 0 is not read.
                                data1.GeneralSetInfo.ChVoiceAnnouncement = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 35] & 0x80) >> 7);
                                data1.GeneralSetInfo.FunctionVoiceAnnouncement = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 35] & 0x40) >> 6);
                                data1.GeneralSetInfo.VoiceAnnouncement = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 35] & 0x20) >> 5);
                                data1.GeneralSetInfo.PowerOnAnnouncementSelect = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 35] & 0x18) >> 3);
                                data1.GeneralSetInfo.VoiceAnnouncementType = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 35] & 0x04) >> 2);
                                data1.GeneralSetInfo.DenoiseEn = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 35] & 0x02) >> 1);
                                data1.GeneralSetInfo.MessageTone = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 36] & 0x80) >> 7);
                                data1.GeneralSetInfo.CallEndToneEn = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 36] & 0x40) >> 6);
                                // The 4-bit field in bits 5–2 is lowered by 5 and cast to byte.
                                // Raw 7 gives 2 and raw 15 gives 10, while raw 0 to 4 wrap around
                                // to 251 to 255.
                                data1.GeneralSetInfo.CallBackCallReset = (byte)(((rb[GENERALSETOFFSET + DATAHEADOFFSET + 36] & 0x3C) >> 2) - 5);
                                // Byte 37 holds two flags, two 2-bit tone selections in bits 5–4
                                // and 3–2, and two more flags in bits 1 and 0.
                                data1.GeneralSetInfo.DisableAllTone = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 37] & 0x80) >> 7);
                                data1.GeneralSetInfo.ChFreeIndTone = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 37] & 0x40) >> 6);
                                data1.GeneralSetInfo.CallTone = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 37] & 0x30) >> 4);
                                data1.GeneralSetInfo.CallEndTone = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 37] & 0x0C) >> 2);
                                data1.GeneralSetInfo.StartupTone = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 37] & 0x02) >> 1);
                                data1.GeneralSetInfo.ForbiddenTone = (byte)(rb[GENERALSETOFFSET + DATAHEADOFFSET + 37] & 0x01);
                                // The lone worker times are taken as raw bytes, with no scaling.
                                data1.GeneralSetInfo.LoneWorkerResponseTime = rb[GENERALSETOFFSET + DATAHEADOFFSET + 38];
                                data1.GeneralSetInfo.LoneWorkerReminderTime = rb[GENERALSETOFFSET + DATAHEADOFFSET + 39];
                                // The three talkaround hang times in bytes 40–42 are each scaled
                                // by 500, so byte 3 gives 1500.
                                data1.GeneralSetInfo.TakaroundGrpCallHangTime = rb[GENERALSETOFFSET + DATAHEADOFFSET + 40] * 500;
                                data1.GeneralSetInfo.TakaroundPriCallHangTime = rb[GENERALSETOFFSET + DATAHEADOFFSET + 41] * 500;
                                data1.GeneralSetInfo.TakaroundMixCallHangTime = rb[GENERALSETOFFSET + DATAHEADOFFSET + 42] * 500;
                                // Only bit 0 of byte 43 is read for the record flag.
                                data1.GeneralSetInfo.RecordEn = (byte)(rb[GENERALSETOFFSET + DATAHEADOFFSET + 43] & 0x01);

                                // The current zone index is stored with the data, below.
                                zoneIdx = rb[GENERALSETOFFSET + DATAHEADOFFSET + 44];
                                // The main channel is stored little-endian in bytes 45–46: low
                                // byte first, high byte shifted left by 8.
                                data1.GeneralSetInfo.MainCH = rb[GENERALSETOFFSET + DATAHEADOFFSET + 45] | rb[GENERALSETOFFSET + DATAHEADOFFSET + 46] << 8;
                                data1.GeneralSetInfo.MonitorType = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 47] & 0x80) >> 7);
                                // Bits 6–3 of byte 47 hold the VOX sensitivity plus one. Raw 1
                                // gives 0 and raw 15 gives 14, while raw 0 wraps around to 255.
                                data1.GeneralSetInfo.VoxSensitivity = (byte)(((rb[GENERALSETOFFSET + DATAHEADOFFSET + 47] & 0x78) >> 3) - 1);
                                data1.GeneralSetInfo.RadioDisabled = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 47] & 0x04) >> 2);
                                data1.GeneralSetInfo.WorkInMainCH = (byte)((rb[GENERALSETOFFSET + DATAHEADOFFSET + 47] & 0x02) >> 1);
                                data1.GeneralSetInfo.Companding = (byte)(rb[GENERALSETOFFSET + DATAHEADOFFSET + 47] & 0x01);
                                //----------------------FunctionKeyInfo 模块化------------------------
                                data1.FunctionKeyInfo.LongPressDuration = rb[FUNCTIONKEYOFFSET + DATAHEADOFFSET + 0] * 250;
                                // Both press durations are bytes scaled by 250, so a stored 4
                                // gives 1000.
                                data1.FunctionKeyInfo.OverlongPressDuration = rb[FUNCTIONKEYOFFSET + DATAHEADOFFSET + 1] * 250;
                                // Each button assignment is stored as one raw byte code per short
                                // or long press; no mapping is done here.
                                data1.FunctionKeyInfo.TopButtonShort = rb[FUNCTIONKEYOFFSET + DATAHEADOFFSET + 2];
                                data1.FunctionKeyInfo.TopButtonLong = rb[FUNCTIONKEYOFFSET + DATAHEADOFFSET + 3];
                                data1.FunctionKeyInfo.SideButton1Short = rb[FUNCTIONKEYOFFSET + DATAHEADOFFSET + 4];
                                data1.FunctionKeyInfo.SideButton1Long = rb[FUNCTIONKEYOFFSET + DATAHEADOFFSET + 5];
                                data1.FunctionKeyInfo.SideButton2Short = rb[FUNCTIONKEYOFFSET + DATAHEADOFFSET + 6];
                                data1.FunctionKeyInfo.SideButton2Long = rb[FUNCTIONKEYOFFSET + DATAHEADOFFSET + 7];
                                data1.FunctionKeyInfo.SideButton3Short = rb[FUNCTIONKEYOFFSET + DATAHEADOFFSET + 8];
                                data1.FunctionKeyInfo.SideButton3Long = rb[FUNCTIONKEYOFFSET + DATAHEADOFFSET + 9];
                                data1.FunctionKeyInfo.SideButton4Short = rb[FUNCTIONKEYOFFSET + DATAHEADOFFSET + 10];
                                data1.FunctionKeyInfo.SideButton4Long = rb[FUNCTIONKEYOFFSET + DATAHEADOFFSET + 11];

                                // The counts are built with |=, so each one is zeroed first.
                                // Otherwise bits left from an earlier read would mix into the new
                                // value.
                                GeneralSetInfoData.Emergencycnt = 0;
                                GeneralSetInfoData.Contactcnt = 0;
                                GeneralSetInfoData.RxGroupcnt = 0;
                                GeneralSetInfoData.ScanListcnt = 0;
                                GeneralSetInfoData.DTMFEncodecnt = 0;
                                GeneralSetInfoData.CHcnt = 0;
                                GeneralSetInfoData.Zonecnt = 0;

                                // Each count is a 16-bit little-endian pair at GROUPCNTOFFSET. For
                                // example, bytes 0x10 0x01 give 0x0110 = 272.
                                GeneralSetInfoData.Emergencycnt |= rb[GROUPCNTOFFSET + DATAHEADOFFSET + 0];
                                GeneralSetInfoData.Emergencycnt |= rb[GROUPCNTOFFSET + DATAHEADOFFSET + 1] << 8;
                                GeneralSetInfoData.Contactcnt |= rb[GROUPCNTOFFSET + DATAHEADOFFSET + 2];
                                GeneralSetInfoData.Contactcnt |= rb[GROUPCNTOFFSET + DATAHEADOFFSET + 3] << 8;
                                GeneralSetInfoData.RxGroupcnt |= rb[GROUPCNTOFFSET + DATAHEADOFFSET + 4];
                                GeneralSetInfoData.RxGroupcnt |= rb[GROUPCNTOFFSET + DATAHEADOFFSET + 5] << 8;
                                GeneralSetInfoData.ScanListcnt |= rb[GROUPCNTOFFSET + DATAHEADOFFSET + 6];
                                GeneralSetInfoData.ScanListcnt |= rb[GROUPCNTOFFSET + DATAHEADOFFSET + 7] << 8;
                                GeneralSetInfoData.DTMFEncodecnt |= rb[GROUPCNTOFFSET + DATAHEADOFFSET + 8];
                                GeneralSetInfoData.DTMFEncodecnt |= rb[GROUPCNTOFFSET + DATAHEADOFFSET + 9] << 8;
                                // CHcnt decides how many channel blocks CHANNELINFO decodes, and
                                // together with the other counts here it sizes the zone, scan,
                                // receive-group, contact and emergency lists parsed later.
                                GeneralSetInfoData.CHcnt |= rb[GROUPCNTOFFSET + DATAHEADOFFSET + 10];
                                GeneralSetInfoData.CHcnt |= rb[GROUPCNTOFFSET + DATAHEADOFFSET + 11] << 8;
                                GeneralSetInfoData.Zonecnt |= rb[GROUPCNTOFFSET + DATAHEADOFFSET + 12];
                                GeneralSetInfoData.Zonecnt |= rb[GROUPCNTOFFSET + DATAHEADOFFSET + 13] << 8;

                                // One-key entries are 4 bytes each: CallMode in the high nibble
                                // and CallType in the low nibble of byte 0, a little-endian
                                // contact index in bytes 1–2, and a message index in byte 3. The
                                // loop length comes from the preallocated array.
                                for (int j = 0; j < data1.FunctionKeyInfo.OneKeyFunckeyList.Length; j++)
                                {
                                    data1.FunctionKeyInfo.OneKeyFunckeyList[j].CallMode = (byte)((rb[OKCOFFSET + DATAHEADOFFSET + 4 * j] & 0xf0) >> 4);
                                    data1.FunctionKeyInfo.OneKeyFunckeyList[j].CallType = (byte)(rb[OKCOFFSET + DATAHEADOFFSET + 4 * j] & 0x0f);
                                    data1.FunctionKeyInfo.OneKeyFunckeyList[j].ContactIdx = (ushort)((rb[OKCOFFSET + DATAHEADOFFSET + 2 + 4 * j] << 8) | rb[OKCOFFSET + DATAHEADOFFSET + 1 + 4 * j]);
                                    data1.FunctionKeyInfo.OneKeyFunckeyList[j].MsgIdx = rb[OKCOFFSET + DATAHEADOFFSET + 3 + 4 * j];
                                }
                                #endregion

                                // ssNum defaults to 32, which is kept when all 32 bytes pass the
                                // test below.
                                int ssNum = 32;
                                // The serial number runs from offset 164 up to the first byte that
                                // is not an ASCII letter or digit, and is at most 32 bytes.
                                for (int k = 0; k < 32; k++)
                                {
                                    // A byte is accepted only if it is '0'–'9' (48–57), 'a'–'z'
                                    // (97–122) or 'A'–'Z' (65–90). For example, "AB12" followed by
                                    // 0x00 gives ssNum = 4, and a first byte of 0x00 gives an
                                    // empty serial number.
                                    if ((rb[DATAHEADOFFSET + 164 + k] < 48 || rb[DATAHEADOFFSET + 164 + k] > 57) &&
                                        (rb[DATAHEADOFFSET + 164 + k] < 97 || rb[DATAHEADOFFSET + 164 + k] > 122) &&
                                        (rb[DATAHEADOFFSET + 164 + k] < 65 || rb[DATAHEADOFFSET + 164 + k] > 90))
                                    {
                                        ssNum = k;
                                        break;
                                    }
                                }

                                #region   //更改问题 已知序列号
                                // The serial number, hardware, baseband and sales fields are at
                                // offsets counted from DATAHEADOFFSET alone; GENERALSETOFFSET is
                                // not added to them.
                                data1.RadioInfo.SerialNumber = System.Text.Encoding.ASCII.GetString(rb, DATAHEADOFFSET + 164, ssNum);
                                #endregion

                                #region   //本地读取硬件\基带\销售换新信息、生产信息等
                                // The ASCII decoder turns bytes above 0x7F into '?', so removing
                                // '?' together with NUL drops those bytes from the version text,
                                // along with any real question marks.
                                data1.RadioInfo.HardwareVer = System.Text.Encoding.ASCII.GetString(rb, DATAHEADOFFSET + 292, 4);
                                data1.RadioInfo.HardwareVer = data1.RadioInfo.HardwareVer.Replace("\0", "").Replace("?", "");

                                data1.RadioInfo.BasebandVer = System.Text.Encoding.ASCII.GetString(rb, DATAHEADOFFSET + 684, 16);
                                data1.RadioInfo.BasebandVer = data1.RadioInfo.BasebandVer.Replace("\0", "").Replace("?", "");

                                // The sales city is 32 bytes of UTF-16 little-endian, up to 16
                                // characters. NULs and question marks are removed as for the ASCII
                                // fields.
                                data1.RadioInfo.SalesCity = System.Text.Encoding.Unicode.GetString(rb, DATAHEADOFFSET + 700, 32);
                                data1.RadioInfo.SalesCity = data1.RadioInfo.SalesCity.Replace("\0", "").Replace("?", "");
                                #endregion
                            }
                            break;
                        case "PRODUCTIONINFO":
                            {
                                // The cursor restarts at 0, so this record does not depend on
                                // where any earlier case left phase.
                                phase = 0;
                                string[] s;
                                s = data[i][2].Split(' ');
                                byte[] rb = new byte[s.Length];
                                for (int j = 0; j < s.Length; j++)
                                {
                                    rb[j] = Convert.ToByte(s[j], 16);
                                }

                                // The user serial number is 24 ASCII bytes starting at
                                // PRODUCTIONOFFSET.
                                data1.RadioInfo.UserSN = System.Text.Encoding.ASCII.GetString(rb, PRODUCTIONOFFSET + DATAHEADOFFSET + phase, 24);
                                data1.RadioInfo.UserSN = data1.RadioInfo.UserSN.Replace("\0", "").Replace("?", "");

                                // Two bytes after the serial number are skipped, so the factory
                                // code is little-endian at bytes 26–27. The first read moves phase
                                // to 27, and the second read uses it without moving it further.
                                phase += 24 + 2;
                                data1.RadioInfo.FactoryCode = rb[PRODUCTIONOFFSET + DATAHEADOFFSET + phase++];
                                data1.RadioInfo.FactoryCode |= rb[PRODUCTIONOFFSET + DATAHEADOFFSET + phase] << 8;
                            }
                            break;
                        case "OTHERSETINFO1":
                            {
                                // This payload is read entirely from DATAHEADOFFSET + phase, with
                                // no separate section offset.
                                phase = 0;
                                string[] s;
                                s = data[i][2].Split(' ');
                                byte[] rb = new byte[s.Length];
                                for (int j = 0; j < s.Length; j++)
                                {
                                    rb[j] = Convert.ToByte(s[j], 16);
                                }

                                // Like RadioAlias, the export password is decoded with
                                // Encoding.Default, so bytes above 0x7F depend on the machine's
                                // code page.
                                data1.GeneralSetInfo.RecordExportPWD = System.Text.Encoding.Default.GetString(rb, DATAHEADOFFSET + phase, 8);
                                data1.GeneralSetInfo.RecordExportPWD = data1.GeneralSetInfo.RecordExportPWD.Replace("\0", "");
                                phase += 8;
                                // C# evaluates the left operand first, so the byte at phase 8
                                // becomes the low byte and the byte at phase 9 the high byte.
                                data1.GeneralSetInfo.ErrorRestart = rb[DATAHEADOFFSET + phase++] | (rb[DATAHEADOFFSET + phase++] << 8);
                                // The microphone gain is stored plus one: raw 1 gives 0, and raw 0
                                // wraps around to 255.
                                data1.GeneralSetInfo.MicGain = (byte)(rb[DATAHEADOFFSET + phase++] - 1);
                                data1.GeneralSetInfo.ContextualModel = rb[DATAHEADOFFSET + phase++];

                                //预留 OTHERSETINFO1
                                phase += 116;



                                //Menu Item
                                data1.GeneralSetInfo.MenuItem_PowerOnMessage = System.Text.Encoding.Unicode.GetString(rb, DATAHEADOFFSET + phase, 32);
                                // After the 116 reserved bytes, phase is 128. The power-on message
                                // takes 32 bytes of UTF-16 (up to 16 characters) and the power-on
                                // password 8 ASCII bytes, which leaves phase at 168.
                                data1.GeneralSetInfo.MenuItem_PowerOnMessage = data1.GeneralSetInfo.MenuItem_PowerOnMessage.Replace("\0", "");
                                phase += 32;
                                data1.GeneralSetInfo.MenuItem_PowerOnPWD = System.Text.Encoding.ASCII.GetString(rb, DATAHEADOFFSET + phase, 8);
                                data1.GeneralSetInfo.MenuItem_PowerOnPWD = data1.GeneralSetInfo.MenuItem_PowerOnPWD.Replace("\0", "");
                                phase += 8;

                                // Each key-number contact is a little-endian 16-bit value. The
                                // number of entries is the preallocated array's length, and phase
                                // advances 2 bytes per entry.
                                for (int j = 0; j < data1.GeneralSetInfo.MenuItem_KeyNumberContacts.Length; j++)
                                {
                                    data1.GeneralSetInfo.MenuItem_KeyNumberContacts[j] = (ushort)(rb[DATAHEADOFFSET + phase++] | rb[DATAHEADOFFSET + phase++] << 8);
                                }
                                // Four bytes after the contact table are skipped before the
                                // single-byte menu settings.
                                phase += 4;
                                // Power-up password enable, language, keypad disable and menu hang
                                // time are four consecutive raw bytes.
                                data1.GeneralSetInfo.MenuItem_PowerUpPWDEn = rb[DATAHEADOFFSET + phase++];
                                data1.GeneralSetInfo.MenuItem_LanguageSelect = rb[DATAHEADOFFSET + phase++];
                                data1.GeneralSetInfo.MenuItem_KeypadDisable = rb[DATAHEADOFFSET + phase++];
                                data1.GeneralSetInfo.MenuItem_MenuHangTime = rb[DATAHEADOFFSET + phase++];
                                // Several flags come from one byte. Only the read of the last flag
                                // in each byte carries phase++, so the cursor moves on once per
                                // byte and not once per flag.
                                data1.GeneralSetInfo.MenuItem_CallAlert = (byte)((rb[DATAHEADOFFSET + phase] & 0x80) >> 7);
                                data1.GeneralSetInfo.MenuItem_Edit = (byte)((rb[DATAHEADOFFSET + phase] & 0x40) >> 6);
                                data1.GeneralSetInfo.MenuItem_ManualDial = (byte)((rb[DATAHEADOFFSET + phase] & 0x20) >> 5);
                                data1.GeneralSetInfo.MenuItem_RadioCheck = (byte)((rb[DATAHEADOFFSET + phase] & 0x10) >> 4);
                                data1.GeneralSetInfo.MenuItem_RemoteMonitor = (byte)((rb[DATAHEADOFFSET + phase] & 0x08) >> 3);
                                data1.GeneralSetInfo.MenuItem_ProgramKey = (byte)((rb[DATAHEADOFFSET + phase] & 0x04) >> 2);
                                data1.GeneralSetInfo.MenuItem_RadioEn = (byte)((rb[DATAHEADOFFSET + phase] & 0x02) >> 1);
                                data1.GeneralSetInfo.MenuItem_RadioDisable = (byte)(rb[DATAHEADOFFSET + phase++] & 0x01);
                                // In this byte only bits 7–3 are read; bits 2–0 are skipped when
                                // phase moves on with MenuItem_EditList.
                                data1.GeneralSetInfo.MenuItem_Missed = (byte)((rb[DATAHEADOFFSET + phase] & 0x80) >> 7);
                                data1.GeneralSetInfo.MenuItem_Answered = (byte)((rb[DATAHEADOFFSET + phase] & 0x40) >> 6);
                                data1.GeneralSetInfo.MenuItem_OutgoingRadio = (byte)((rb[DATAHEADOFFSET + phase] & 0x20) >> 5);
                                data1.GeneralSetInfo.MenuItem_Scan = (byte)((rb[DATAHEADOFFSET + phase] & 0x10) >> 4);
                                data1.GeneralSetInfo.MenuItem_EditList = (byte)((rb[DATAHEADOFFSET + phase++] & 0x08) >> 3);
                                // Only the top three bits of this byte are used, for the
                                // password-and-lock, VOX and text message menu flags.
                                data1.GeneralSetInfo.MenuItem_PWDandLock = (byte)((rb[DATAHEADOFFSET + phase] & 0x80) >> 7);
                                data1.GeneralSetInfo.MenuItem_Vox = (byte)((rb[DATAHEADOFFSET + phase] & 0x40) >> 6);
                                data1.GeneralSetInfo.MenuItem_TextMessage = (byte)((rb[DATAHEADOFFSET + phase++] & 0x20) >> 5);
                                // This byte holds eight menu flags, from Talkaround in bit 7 down
                                // to Squelch in bit 0.
                                data1.GeneralSetInfo.MenuItem_Talkaround = (byte)((rb[DATAHEADOFFSET + phase] & 0x80) >> 7);
                                data1.GeneralSetInfo.MenuItem_ToneorAlert = (byte)((rb[DATAHEADOFFSET + phase] & 0x40) >> 6);
                                data1.GeneralSetInfo.MenuItem_Power = (byte)((rb[DATAHEADOFFSET + phase] & 0x20) >> 5);
                                data1.GeneralSetInfo.MenuItem_Backlight = (byte)((rb[DATAHEADOFFSET + phase] & 0x10) >> 4);
                                data1.GeneralSetInfo.MenuItem_IntroScreen = (byte)((rb[DATAHEADOFFSET + phase] & 0x08) >> 3);
                                data1.GeneralSetInfo.MenuItem_KeyboardLock = (byte)((rb[DATAHEADOFFSET + phase] & 0x04) >> 2);
                                data1.GeneralSetInfo.MenuItem_LEDIndicator = (byte)((rb[DATAHEADOFFSET + phase] & 0x02) >> 1);
                                data1.GeneralSetInfo.MenuItem_Squelch = (byte)(rb[DATAHEADOFFSET + phase++] & 0x01);
                                //-- New Backlight control options
                                byte backlightTimeCode = rb[DATAHEADOFFSET + phase++];
                                // Code 0 gives 0 and code 1 gives 65; any other code n gives (n -
                                // 1) * 5, so 2 gives 5 and 13 gives 60. Codes up to 52 stay within
                                // a byte (255), while 53 gives 260, which the byte cast wraps to
                                // 4.
                                if (backlightTimeCode == 0)
                                    data1.GeneralSetInfo.MenuItem_BacklightTime = 0;
                                else if (backlightTimeCode == 1)
                                    data1.GeneralSetInfo.MenuItem_BacklightTime = 65;
                                else
                                    data1.GeneralSetInfo.MenuItem_BacklightTime = (byte)((backlightTimeCode - 1) * 5);
                                //--
                                data1.GeneralSetInfo.MenuItem_powerupDisplay = (byte)((rb[DATAHEADOFFSET + phase] & 0x80) >> 7);
                                // Only bits 7 and 6 of this byte are read, for the power-up
                                // display and key voice flags.
                                data1.GeneralSetInfo.MenuItem_keyVoice = (byte)((rb[DATAHEADOFFSET + phase++] & 0x40) >> 6);
                                // The eight programmable keys take 16 consecutive bytes, a
                                // short-press code followed by a long-press code for each key.
                                data1.GeneralSetInfo.PF1Short = rb[DATAHEADOFFSET + phase++];
                                data1.GeneralSetInfo.PF1Long = rb[DATAHEADOFFSET + phase++];
                                data1.GeneralSetInfo.PF2Short = rb[DATAHEADOFFSET + phase++];
                                data1.GeneralSetInfo.PF2Long = rb[DATAHEADOFFSET + phase++];
                                data1.GeneralSetInfo.PF3Short = rb[DATAHEADOFFSET + phase++];
                                data1.GeneralSetInfo.PF3Long = rb[DATAHEADOFFSET + phase++];
                                data1.GeneralSetInfo.PF4Short = rb[DATAHEADOFFSET + phase++];
                                data1.GeneralSetInfo.PF4Long = rb[DATAHEADOFFSET + phase++];
                                data1.GeneralSetInfo.PF5Short = rb[DATAHEADOFFSET + phase++];
                                data1.GeneralSetInfo.PF5Long = rb[DATAHEADOFFSET + phase++];
                                data1.GeneralSetInfo.PF6Short = rb[DATAHEADOFFSET + phase++];
                                data1.GeneralSetInfo.PF6Long = rb[DATAHEADOFFSET + phase++];
                                data1.GeneralSetInfo.PF7Short = rb[DATAHEADOFFSET + phase++];
                                data1.GeneralSetInfo.PF7Long = rb[DATAHEADOFFSET + phase++];
                                data1.GeneralSetInfo.PF8Short = rb[DATAHEADOFFSET + phase++];
                                data1.GeneralSetInfo.PF8Long = rb[DATAHEADOFFSET + phase++];
                            }
                            break;
                        case "DIGITALEMERGENCYSYSTEMINFO":
                            {
                                string[] s;
                                s = data[i][2].Split(' ');
                                byte[] rb = new byte[s.Length];
                                for (int j = 0; j < s.Length; j++)
                                {
                                    rb[j] = Convert.ToByte(s[j], 16);
                                }

                                // Byte 0 is scaled by 10 and byte 1 by 25. For example, 3 gives a
                                // 30 monitor duration and 4 gives 100 for the wakeup time-out.
                                data1.DigitalEmergencySysBaseInfo.RemoteMonitorDuration = rb[DIGISYSTEMINFOOFFSET + DATAHEADOFFSET + 0] * 10;
                                data1.DigitalEmergencySysBaseInfo.TxSyncWakeupTOT = rb[DIGISYSTEMINFOOFFSET + DATAHEADOFFSET + 1] * 25;
                                // Bits 7–5 of byte 2 hold the wakeup message limit plus one, so
                                // raw 0 wraps around to 255. Bits 4–2 are three decode flags, and
                                // bits 1–0 are not read.
                                data1.DigitalEmergencySysBaseInfo.TxWakeupMsgLimit = (byte)(((rb[DIGISYSTEMINFOOFFSET + DATAHEADOFFSET + 2] & 0xE0) >> 5) - 1);
                                data1.DigitalEmergencySysBaseInfo.RadioDisableDecode = (byte)((rb[DIGISYSTEMINFOOFFSET + DATAHEADOFFSET + 2] & 0x10) >> 4);
                                data1.DigitalEmergencySysBaseInfo.RemoteMonitorDecode = (byte)((rb[DIGISYSTEMINFOOFFSET + DATAHEADOFFSET + 2] & 0x08) >> 3);
                                data1.DigitalEmergencySysBaseInfo.EmergencyRemoteMonitorDecede = (byte)((rb[DIGISYSTEMINFOOFFSET + DATAHEADOFFSET + 2] & 0x04) >> 2);
                                // One entry is added per emergency system, up to Emergencycnt from
                                // GENERALSETTINGINFO. Entries are 16 bytes long and start at
                                // offset 4.
                                for (int j = 0; j < GeneralSetInfoData.Emergencycnt; j++)
                                {
                                    data1.DigitalEmergencySysBaseInfo.EmergencySysList.Add(new DigitalEmergencySysInfoData());

                                    // The name occupies bytes 4–11 of each entry (8 ASCII bytes),
                                    // and the alarm type and mode follow in bytes 12 and 13.
                                    data1.DigitalEmergencySysBaseInfo.EmergencySysList[j].SystemName = System.Text.Encoding.ASCII.GetString(rb, DIGISYSTEMINFOOFFSET + DATAHEADOFFSET + 4 + 16 * j, 8);
                                    data1.DigitalEmergencySysBaseInfo.EmergencySysList[j].SystemName = data1.DigitalEmergencySysBaseInfo.EmergencySysList[j].SystemName.Replace("\0", "");
                                    data1.DigitalEmergencySysBaseInfo.EmergencySysList[j].AlarmType = rb[DIGISYSTEMINFOOFFSET + DATAHEADOFFSET + 12 + 16 * j];
                                    data1.DigitalEmergencySysBaseInfo.EmergencySysList[j].AlarmMode = rb[DIGISYSTEMINFOOFFSET + DATAHEADOFFSET + 13 + 16 * j];
                                    // Byte 14 of the entry is skipped. The retries and hot-mic
                                    // duration are raw bytes at 15–17.
                                    data1.DigitalEmergencySysBaseInfo.EmergencySysList[j].ImpoliteRetries = rb[DIGISYSTEMINFOOFFSET + DATAHEADOFFSET + 15 + 16 * j];
                                    data1.DigitalEmergencySysBaseInfo.EmergencySysList[j].PoliteRetries = rb[DIGISYSTEMINFOOFFSET + DATAHEADOFFSET + 16 + 16 * j];
                                    data1.DigitalEmergencySysBaseInfo.EmergencySysList[j].HotMicDuration = rb[DIGISYSTEMINFOOFFSET + DATAHEADOFFSET + 17 + 16 * j];
                                    // The revert channel is little-endian in bytes 18–19. With
                                    // CHcnt 16, values up to 18 are kept and 19 or more are reset
                                    // to 0.
                                    data1.DigitalEmergencySysBaseInfo.EmergencySysList[j].RevertCh = rb[DIGISYSTEMINFOOFFSET + DATAHEADOFFSET + 18 + 16 * j] | rb[DIGISYSTEMINFOOFFSET + DATAHEADOFFSET + 19 + 16 * j] << 8;
                                    //防止回落信道大于最大值，20200215
                                    if (data1.DigitalEmergencySysBaseInfo.EmergencySysList[j].RevertCh > GeneralSetInfoData.CHcnt + 2)
                                    {
                                        data1.DigitalEmergencySysBaseInfo.EmergencySysList[j].RevertCh = 0;
                                    }
                                }
                            }
                            break;
                        case "MESSAGEINFO":
                            {
                                ss = data[i][2].Split(' ');
                                byte[] arr1 = new byte[ss.Length];
                                for (int j = 0; j < ss.Length; j++)
                                {
                                    arr1[j] = Convert.ToByte(ss[j], 16);
                                }

                                #region
                                // Message slots start 128 bytes into the payload. Each slot is 320
                                // bytes long: a 2-byte length, a 288-byte text area and 30 further
                                // bytes.
                                phase = 128;
                                // All MAX_MESSAGE_LIST_CNT slots are visited, but only those with
                                // a non-zero length are added, so list positions do not match slot
                                // numbers when empty slots come in between.
                                for (int j = 0; j < DataApplicationInfo.MAX_MESSAGE_LIST_CNT; j++)
                                {
                                    MessageInfoData MsgInfo = new MessageInfoData();

                                    // The length is a little-endian byte count of UTF-16 text.
                                    MsgInfo.MessageLen = arr1[DATAHEADOFFSET + phase++] | arr1[DATAHEADOFFSET + phase++] << 8;
                                    // Slots with a zero length are skipped; phase still moves past
                                    // their area to the next slot's length field.
                                    if (MsgInfo.MessageLen > 0)
                                    {
                                        // A length above 288 would run past the text area, so it
                                        // is set to 0. That slot then decodes to an empty string
                                        // and is still added.
                                        if (MsgInfo.MessageLen < 0 || MsgInfo.MessageLen > 288)
                                            MsgInfo.MessageLen = 0;
                                        // With an odd byte count, the unpaired last byte decodes
                                        // to a replacement character.
                                        String tempMsg = System.Text.Encoding.Unicode.GetString(arr1, DATAHEADOFFSET + phase, MsgInfo.MessageLen);
                                        // The text stops at the first NUL character, and
                                        // MessageLen is recomputed as two bytes per remaining
                                        // character. For example, "Hi" followed by padding gives
                                        // MessageLen 4.
                                        if (tempMsg.IndexOf('\0') >= 0)
                                        {
                                            MsgInfo.MessageInfo = tempMsg.Substring(0, tempMsg.IndexOf('\0'));
                                            MsgInfo.MessageLen = MsgInfo.MessageInfo.Length * 2;
                                        }
                                        else
                                        {
                                            MsgInfo.MessageInfo = tempMsg;
                                        }

                                        data1.MessageInfoList.Add(MsgInfo);
                                    }
                                    // phase skips the 288-byte text area and 30 more bytes to
                                    // reach the next length field.
                                    phase += 288;
                                    phase += 30;
                                }
                                #endregion
                            }
                            break;
                        case "ZONELISTINFO":
                            {
                                // Here empty tokens are dropped, so doubled or trailing spaces in
                                // the payload do not make Convert.ToByte throw.
                                ss = data[i][2].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                                byte[] arr1 = new byte[ss.Length];
                                for (int j = 0; j < ss.Length; j++)
                                {
                                    arr1[j] = Convert.ToByte(ss[j], 16);
                                }

                                #region
                                // There are always capacity / 16 zones of 16 channels each, for
                                // example 64 channels give 4 zones and 512 give 32. Zonecnt
                                // decides only how many of them are read from data.
                                int zonelistNumber = MAX_CHANNEL_LIST_TOTAL_CNT / 16;
                                for (int j = 0; j < zonelistNumber; j++)
                                {
                                    // Zones with an index below Zonecnt are decoded from the
                                    // payload. Each zone block is 64 bytes: a 32-byte UTF-16 alias
                                    // followed by sixteen 2-byte channel entries.
                                    if (j < GeneralSetInfoData.Zonecnt)
                                    {
                                        data1.ZoneList.Add(new ZoneInfoData());

                                        data1.ZoneList[data1.ZoneList.Count - 1].ZoneAlias = System.Text.Encoding.Unicode.GetString(arr1, ZONEINFOOFFSET + DATAHEADOFFSET + 64 * j, 32);
                                        data1.ZoneList[data1.ZoneList.Count - 1].ZoneAlias = data1.ZoneList[data1.ZoneList.Count - 1].ZoneAlias.Replace("\0", "");
                                        for (int jj = 0; jj < 16; jj++)
                                        {
                                            // Each channel entry is little-endian at bytes 32 +
                                            // 2·jj and 33 + 2·jj of the block. The value is later
                                            // used directly as an index into ChList.
                                            data1.ZoneList[data1.ZoneList.Count - 1].ChInfo[jj] = (ushort)((arr1[ZONEINFOOFFSET + DATAHEADOFFSET + 33 + 2 * jj + 64 * j] << 8) | arr1[ZONEINFOOFFSET + DATAHEADOFFSET + 32 + 2 * jj + 64 * j]);
                                        }
                                    }
                                    else
                                    {
                                        // Zones beyond Zonecnt are filled with a generated alias,
                                        // "Zone" plus the 1-based index (for example "Zone3"), and
                                        // every channel entry set to 0xFFFF.
                                        data1.ZoneList.Add(new ZoneInfoData());
                                        data1.ZoneList[data1.ZoneList.Count - 1].ZoneAlias = "Zone" + (j + 1).ToString();
                                        for (int jj = 0; jj < 16; jj++)
                                        {
                                            // 0xFFFF marks an empty entry, the same marker the
                                            // zone check after the loop writes for invalid
                                            // channels.
                                            data1.ZoneList[data1.ZoneList.Count - 1].ChInfo[jj] = 0xffff;
                                        }
                                    }
                                }
                                #endregion
                            }
                            break;
                        case "SCANLISTINFO":
                            {
                                ss = data[i][2].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                                byte[] arr1 = new byte[ss.Length];
                                for (int j = 0; j < ss.Length; j++)
                                {
                                    arr1[j] = Convert.ToByte(ss[j], 16);
                                }

                                #region
                                // Each scan list block is 72 bytes: three little-endian channel
                                // numbers in bytes 0–5, two scaled bytes in 6–7, and thirty-two
                                // 2-byte members in bytes 8–71.
                                scanlistOffset = 72;
                                // Only ScanListcnt lists are built, with the count taken from
                                // GENERALSETTINGINFO.
                                for (int j = 0; j < GeneralSetInfoData.ScanListcnt; j++)
                                {
                                    data1.ScanList.Add(new ScanInfoData());

                                    // Scan list names are not read from the payload; they are
                                    // generated from the list position, for example "ScanList1"
                                    // and "ScanList2".
                                    data1.ScanList[data1.ScanList.Count - 1].ScanListAlias = "ScanList" + data1.ScanList.Count.ToString();
                                    data1.ScanList[data1.ScanList.Count - 1].PriorityCh1 = (ushort)(arr1[SCANINFOOFFSET + DATAHEADOFFSET + 1 + scanlistOffset * j] << 8 | arr1[SCANINFOOFFSET + DATAHEADOFFSET + scanlistOffset * j]);
                                    data1.ScanList[data1.ScanList.Count - 1].PriorityCh2 = (ushort)(arr1[SCANINFOOFFSET + DATAHEADOFFSET + 3 + scanlistOffset * j] << 8 | arr1[SCANINFOOFFSET + DATAHEADOFFSET + 2 + scanlistOffset * j]);
                                    data1.ScanList[data1.ScanList.Count - 1].TxDesignatedChannel = (ushort)(arr1[SCANINFOOFFSET + DATAHEADOFFSET + 5 + scanlistOffset * j] << 8 | arr1[SCANINFOOFFSET + DATAHEADOFFSET + 4 + scanlistOffset * j]);
                                    // The hold time is the byte times 25 and the sample time the
                                    // byte times 250, so bytes 4 and 8 give 100 and 2000.
                                    data1.ScanList[data1.ScanList.Count - 1].SignalingHoldTime = arr1[SCANINFOOFFSET + DATAHEADOFFSET + 6 + scanlistOffset * j] * 25;
                                    data1.ScanList[data1.ScanList.Count - 1].PrioritySampleTime = arr1[SCANINFOOFFSET + DATAHEADOFFSET + 7 + scanlistOffset * j] * 250;
                                    // Every one of the 32 member slots is examined. Members are
                                    // appended in slot order, so empty slots in between do not
                                    // leave gaps in ChInfo.
                                    for (int jj = 0; jj < 32; jj++)
                                    {
                                        // Raw member values 0 and 1 are treated as empty and
                                        // skipped.
                                        if ((arr1[SCANINFOOFFSET + DATAHEADOFFSET + 9 + 2 * jj + scanlistOffset * j] << 8 | arr1[SCANINFOOFFSET + DATAHEADOFFSET + 8 + 2 * jj + scanlistOffset * j]) > 1)
                                        {
                                            // Stored members are offset by 2, so raw 5 gives
                                            // channel 3. A result above CHcnt + 2 is reset to 0;
                                            // for example, with CHcnt 10, raw 20 gives 18 and is
                                            // stored as 0.
                                            memberCh = (ushort)(arr1[SCANINFOOFFSET + DATAHEADOFFSET + 9 + 2 * jj + scanlistOffset * j] << 8 | arr1[SCANINFOOFFSET + DATAHEADOFFSET + 8 + 2 * jj + scanlistOffset * j]) - 2;
                                            if (memberCh > GeneralSetInfoData.CHcnt + 2)
                                            {
                                                memberCh = 0;
                                            }
                                            data1.ScanList[data1.ScanList.Count - 1].ChInfo.Add((ushort)(memberCh));
                                        }
                                    }

                                }
                                #endregion
                            }
                            break;
                        case "DTMFSIGNNALINFO":
                            {
                                string[] s;
                                s = data[i][2].Split(' ');
                                byte[] rb = new byte[s.Length];
                                for (int j = 0; j < s.Length; j++)
                                {
                                    rb[j] = Convert.ToByte(s[j], 16);
                                }

                                #region   // DTMF标志 数据赋值
                                // str and ch are reused by every DTMF code string built in this
                                // case.
                                string str = "";
                                char ch;
                                // Exactly 32 encode entries are read no matter what DTMFEncodecnt
                                // says, so DTMFEncodeList must already hold at least 32 items.
                                // Each entry is 40 bytes: an 8-byte ASCII alias and then up to 31
                                // code bytes.
                                for (int j = 0; j < 32; j++)
                                {
                                    data1.DTMFEncodeList[j].Alias = System.Text.Encoding.ASCII.GetString(rb, DTMFENCODEOFFSET + DATAHEADOFFSET + 40 * j, 8);
                                    data1.DTMFEncodeList[j].Alias = data1.DTMFEncodeList[j].Alias.Replace("\0", "");
                                    str = "";
                                    // Code bytes are mapped one by one through IntToDTMFCode until
                                    // a 0xFF byte or the 31st byte, so a first byte of 0xFF leaves
                                    // an empty Id.
                                    for (int k = 0; k < 31; k++)
                                    {
                                        if (rb[k + DTMFENCODEOFFSET + DATAHEADOFFSET + 8 + 40 * j] != 0xff)
                                        {
                                            ch = IntToDTMFCode(rb[k + DTMFENCODEOFFSET + DATAHEADOFFSET + 8 + 40 * j]);
                                            str = str + ch.ToString();
                                        }
                                        else
                                            break;
                                    }
                                    data1.DTMFEncodeList[j].Id = str;
                                }

                                // There are eight decode entries of 32 bytes each: up to 31 code
                                // bytes ended by 0xFF, followed by the type at byte 31.
                                for (int j = 0; j < 8; j++)
                                {
                                    str = "";
                                    for (int k = 0; k < 31; k++)
                                    {
                                        if (rb[k + DTMFDECODEOFFSET + DATAHEADOFFSET + 32 * j] != 0xff)
                                        {
                                            ch = IntToDTMFCode(rb[k + DTMFDECODEOFFSET + DATAHEADOFFSET + 32 * j]);
                                            str = str + ch.ToString();
                                        }
                                        else
                                            break;
                                    }
                                    data1.DTMFDecodeList[j].Id = str;
                                    // The type is stored plus one: raw 1 gives 0, and raw 0 wraps
                                    // around to 255.
                                    data1.DTMFDecodeList[j].Type = (byte)(rb[DTMFDECODEOFFSET + DATAHEADOFFSET + 31 + 32 * j] - 1);
                                }

                                // There are four system entries of 72 bytes each. Key-up codes
                                // take bytes 0–30, the auto-reset time is byte 31, and key-down
                                // codes take bytes 32–62; each code string ends at 0xFF.
                                for (int j = 0; j < 4; j++)
                                {
                                    str = "";
                                    for (int k = 0; k < 31; k++)
                                    {
                                        if (rb[k + DTMFSYSOFFSET + DATAHEADOFFSET + 72 * j] != 0xff)
                                        {
                                            ch = IntToDTMFCode(rb[k + DTMFSYSOFFSET + DATAHEADOFFSET + 72 * j]);
                                            str = str + ch.ToString();
                                        }
                                        else
                                            break;
                                    }
                                    data1.DTMFSystemList[j].KeyUpEncode = str;
                                    data1.DTMFSystemList[j].AutoResetTime = rb[DTMFSYSOFFSET + DATAHEADOFFSET + 31 + 72 * j];

                                    str = "";
                                    for (int k = 0; k < 31; k++)
                                    {
                                        if (rb[k + DTMFSYSOFFSET + DATAHEADOFFSET + 32 + 72 * j] != 0xff)
                                        {
                                            ch = IntToDTMFCode(rb[k + DTMFSYSOFFSET + DATAHEADOFFSET + 32 + 72 * j]);
                                            str = str + ch.ToString();
                                        }
                                        else
                                            break;
                                    }
                                    data1.DTMFSystemList[j].KeyDownEncode = str;
                                    // The next-sequence time is the byte divided by 10 as a
                                    // decimal, so 25 gives 2.5.
                                    data1.DTMFSystemList[j].NextSequenceDecode = (decimal)rb[DTMFSYSOFFSET + DATAHEADOFFSET + 63 + 72 * j] / 10;
                                    // Byte 64 holds the side-tone flag in bit 7, the PTT ID type
                                    // in bits 6–5 (0 to 3) and the group code in bits 4–2 (0 to
                                    // 7).
                                    data1.DTMFSystemList[j].DTMFSideTone = (byte)((rb[DTMFSYSOFFSET + DATAHEADOFFSET + 64 + 72 * j] & 0x80) >> 7);
                                    data1.DTMFSystemList[j].PTTIDType = (byte)((rb[DTMFSYSOFFSET + DATAHEADOFFSET + 64 + 72 * j] & 0x60) >> 5);
                                    data1.DTMFSystemList[j].GroupCode = (byte)((rb[DTMFSYSOFFSET + DATAHEADOFFSET + 64 + 72 * j] & 0x1c) >> 2);
                                    // Bytes 65 to 70 are each scaled by 10, so a stored 5 gives
                                    // 50.
                                    data1.DTMFSystemList[j].FirstDigitDelay = rb[DTMFSYSOFFSET + DATAHEADOFFSET + 65 + 72 * j] * 10;
                                    data1.DTMFSystemList[j].FirstDigitTime = rb[DTMFSYSOFFSET + DATAHEADOFFSET + 66 + 72 * j] * 10;
                                    data1.DTMFSystemList[j].DigitDurationTime = rb[DTMFSYSOFFSET + DATAHEADOFFSET + 67 + 72 * j] * 10;
                                    data1.DTMFSystemList[j].DigitIntervalTime = rb[DTMFSYSOFFSET + DATAHEADOFFSET + 68 + 72 * j] * 10;
                                    data1.DTMFSystemList[j].DigitTime = rb[DTMFSYSOFFSET + DATAHEADOFFSET + 69 + 72 * j] * 10;
                                    data1.DTMFSystemList[j].DKeyAssignment = rb[DTMFSYSOFFSET + DATAHEADOFFSET + 70 + 72 * j] * 10;
                                    // A stored 0 for the D key assignment becomes 90, the same
                                    // value a stored 9 gives.
                                    if (data1.DTMFSystemList[j].DKeyAssignment == 0)
                                        data1.DTMFSystemList[j].DKeyAssignment = 90;
                                }
                                #endregion
                            }
                            break;
                        case "DIGITALRXGROUPINFO":
                            {
                                string[] s;
                                s = data[i][2].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                                byte[] rb = new byte[s.Length];
                                for (int j = 0; j < s.Length; j++)
                                {
                                    rb[j] = Convert.ToByte(s[j], 16);
                                }

                                #region  // 接收组列表顺序         
                                // RxGroupcnt groups are read, with the count taken from
                                // GENERALSETTINGINFO. Each group block is 100 bytes.
                                for (int j = 0; j < GeneralSetInfoData.RxGroupcnt; j++)
                                {
                                    data1.RxGroupList.Add(new RxGroupInfoData());

                                    // The alias is 34 bytes of UTF-16 (17 characters). The contact
                                    // count is at byte 35, and byte 34 is not read.
                                    data1.RxGroupList[data1.RxGroupList.Count - 1].RxGroupAlias = System.Text.Encoding.Unicode.GetString(rb, RXGROUPOFFSET + DATAHEADOFFSET + 100 * j, 34);
                                    data1.RxGroupList[data1.RxGroupList.Count - 1].RxGroupAlias = data1.RxGroupList[data1.RxGroupList.Count - 1].RxGroupAlias.Replace("\0", "");
                                    // ContactCnt keeps the stored count even when the member loop
                                    // below stops early, so it can differ from ContactInfo.Count.
                                    data1.RxGroupList[data1.RxGroupList.Count - 1].ContactCnt = rb[RXGROUPOFFSET + DATAHEADOFFSET + 35 + 100 * j];
                                    for (int k = 0; k < data1.RxGroupList[data1.RxGroupList.Count - 1].ContactCnt; k++)
                                    {
                                        // A member value of 0xFFFF (65535) ends the list. Members
                                        // are little-endian pairs starting at byte 36 of the group
                                        // block.
                                        if (((rb[RXGROUPOFFSET + DATAHEADOFFSET + 37 + 2 * k + 100 * j] << 8) | rb[RXGROUPOFFSET + DATAHEADOFFSET + 36 + 2 * k + 100 * j]) == 65535)
                                        {
                                            break;
                                        }
                                        data1.RxGroupList[data1.RxGroupList.Count - 1].ContactInfo.Add((ushort)((rb[RXGROUPOFFSET + DATAHEADOFFSET + 37 + 2 * k + 100 * j] << 8) | rb[RXGROUPOFFSET + DATAHEADOFFSET + 36 + 2 * k + 100 * j]));
                                    }
                                }
                                #endregion
                            }
                            break;
                        case "DIGITALCONTACTINFO":
                            {
                                string[] s;
                                s = data[i][2].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                                byte[] rb = new byte[s.Length];
                                for (int j = 0; j < s.Length; j++)
                                {
                                    rb[j] = Convert.ToByte(s[j], 16);
                                }

                                #region 联系人列表顺序                          
                                // Contactcnt contacts are read in 40-byte blocks, with the count
                                // taken from GENERALSETTINGINFO. Their positions become the
                                // 1-based indexes that channels and one-key entries refer to.
                                for (int j = 0; j < GeneralSetInfoData.Contactcnt; j++)
                                {
                                    data1.ContactsList.Add(new ContactInfoData());

                                    // The name is 34 bytes of UTF-16 and the type is byte 35; byte
                                    // 34 is not read.
                                    data1.ContactsList[data1.ContactsList.Count - 1].Name = System.Text.Encoding.Unicode.GetString(rb, CONTACTLISTOFFSET + DATAHEADOFFSET + 40 * j, 34);
                                    data1.ContactsList[data1.ContactsList.Count - 1].Name = data1.ContactsList[data1.ContactsList.Count - 1].Name.Replace("\0", "");
                                    data1.ContactsList[data1.ContactsList.Count - 1].Type = rb[CONTACTLISTOFFSET + DATAHEADOFFSET + 35 + 40 * j];
                                    // The ID is big-endian in bytes 36–39, built the same way as
                                    // RadioID, before it goes through BCD2Decimal.
                                    data1.ContactsList[data1.ContactsList.Count - 1].Id = BCD2Decimal(rb[CONTACTLISTOFFSET + DATAHEADOFFSET + 36 + 40 * j] << 24
                                                                                                        | rb[CONTACTLISTOFFSET + DATAHEADOFFSET + 37 + 40 * j] << 16
                                                                                                        | rb[CONTACTLISTOFFSET + DATAHEADOFFSET + 38 + 40 * j] << 8
                                                                                                        | rb[CONTACTLISTOFFSET + DATAHEADOFFSET + 39 + 40 * j]);
                                }
                                #endregion
                            }
                            break;
                        case "ALGORITHM":
                            {
                                ss = data[i][2].Split(' ');
                                byte length;
                                byte[] arr1 = new byte[ss.Length];
                                for (int j = 0; j < ss.Length; j++)
                                {
                                    arr1[j] = Convert.ToByte(ss[j], 16);
                                }
                                //ARC4 key length + id
                                for (int j = 0; j < (int)EncryptionAlg.ARC4_COUNT; j++)
                                {
                                    // Only the length byte at the start of each 8-byte ARC4 slot
                                    // is read, capped at 10. The key bytes after it are not
                                    // copied; Id holds only a marker that shows whether a key is
                                    // present.
                                    length = arr1[DATAHEADOFFSET + j * 8];
                                    if (length > 10)
                                        length = 10;

                                    data1.ARCAlgorithmList[j].Length = length;
                                    if (length != 0)
                                    {
                                        // "∅" is stored when a key length is present, and an empty
                                        // string when the length is 0.
                                        data1.ARCAlgorithmList[j].Id = "∅";
                                    }
                                    else
                                    {
                                        data1.ARCAlgorithmList[j].Id = "";
                                    }
                                }

                                //DES64 key length + id
                                for (int j = 0; j < 16; j++)
                                {
                                    // The DES slots start at byte 128 with an 8-byte stride and
                                    // lengths capped at 14. Both branches store an empty Id, so
                                    // only Length differs between set and unset slots.
                                    length = arr1[DATAHEADOFFSET + 128 + j * 8];
                                    if (length > 14)
                                        length = 14;

                                    data1.DESAlgorithmList[j].Length = length;
                                    if (length != 0)
                                    {
                                        data1.DESAlgorithmList[j].Id = "";
                                    }
                                    else
                                    {
                                        data1.DESAlgorithmList[j].Id = "";
                                    }
                                }

                                //AES128 key length + id
                                for (int j = 0; j < (int)EncryptionAlg.AES128_COUNT; j++)
                                {
                                    // The AES128 slots start at byte 256 with an 18-byte stride
                                    // and lengths capped at 32. Id is the marker again.
                                    length = arr1[DATAHEADOFFSET + 256 + j * 18];
                                    if (length > 32)
                                        length = 32;

                                    data1.AES128AlgorithmList[j].Length = length;
                                    if (length != 0)
                                    {
                                        data1.AES128AlgorithmList[j].Id = "∅";
                                    }
                                    else
                                    {
                                        data1.AES128AlgorithmList[j].Id = "";
                                    }
                                }

                                //AES256 key length + id
                                for (int j = 0; j < (int)EncryptionAlg.AES256_COUNT; j++)
                                {
                                    // The AES256 slots start at byte 544 with a 34-byte stride and
                                    // lengths capped at 64.
                                    length = arr1[DATAHEADOFFSET + 544 + j * 34];
                                    if (length > 64)
                                        length = 64;

                                    data1.AES256AlgorithmList[j].Length = length;
                                    if (length != 0)
                                    {
                                        data1.AES256AlgorithmList[j].Id = "∅";
                                    }
                                    else
                                    {
                                        data1.AES256AlgorithmList[j].Id = "";
                                    }
                                }
                            }
                            break;
                        // The two debug records are recognized but not decoded, so they leave
                        // data1 and phase unchanged.
                        case "DEBUGDMRINFO":
                            break;
                        case "DEBUGANALOGINFO":
                            break;
                        // Unknown record names are ignored rather than treated as an error.
                        default:
                            break;
                    }
                }

                // The list starts with two labels, Chinese when LanguageFlg is 0 and English
                // otherwise, and then gets the alias of each digital or mixed channel whose
                // contact has Type 0.
                List<string> strList = new List<string>();
                if (LanguageFlg == 0)
                {
                    strList.Add("无");
                    strList.Add("选定的");
                }
                else
                {
                    strList.Add("None");
                    strList.Add("Selected");
                }
                // This pass reads every ChList slot. A slot left null because no CHANNELINFO
                // record came in throws here, and the method returns false.
                for (int i = 0; i < data1.ChList.Length; i++)
                {
                    if (data1.ChList[i].ChType == CHANNELTYPE.CH_MIXED || data1.ChList[i].ChType == CHANNELTYPE.CH_DIGITAL)
                    {
                        // An index past the end of ContactsList is reset to 0. With 5 contacts,
                        // for example, 6 becomes 0 while 5 stays and refers to ContactsList[4].
                        if (data1.ChList[i].ContactIdx > data1.ContactsList.Count)
                        {
                            data1.ChList[i].ContactIdx = 0;
                        }
                        // The earlier clamp keeps the index within 1..Count here, so ContactIdx -
                        // 1 is a valid list position.
                        if (data1.ChList[i].ContactIdx > 0 && data1.ContactsList[data1.ChList[i].ContactIdx - 1].Type == 0)  //only private call
                        {
                            strList.Add(data1.ChList[i].ChAlias);
                        }
                    }
                }
                // Each zone entry is checked against the parsed channels, and entries that do not
                // name a usable channel become 0xFFFF.
                for (int i = 0; i < data1.ZoneList.Count; i++)
                {
                    for (int j = 0; j < data1.ZoneList[i].ChInfo.Length; j++)
                    {
                        int validCh_temp = data1.ZoneList[i].ChInfo[j];
                        try
                        {
                            // The zone value is used directly as a 0-based ChList index. Types at
                            // or above CH_NONE in the enum order count as unused, so entries
                            // pointing at slots beyond CHcnt are cleared.
                            if (data1.ChList[validCh_temp].ChType >= CHANNELTYPE.CH_NONE)//ch invalid
                            {
                                data1.ZoneList[i].ChInfo[j] = 0xFFFF;
                            }
                        }
                        catch (Exception ex)
                        {
                            // An index beyond ChList, such as an existing 0xFFFF, throws and lands
                            // here, which sets the entry to 0xFFFF too.
                            data1.ZoneList[i].ChInfo[j] = 0xFFFF;
                        }
                    }
                }
                // One-key contact indexes get the same range check as channel contacts: anything
                // above ContactsList.Count becomes 0.
                for (int i = 0; i < data1.FunctionKeyInfo.OneKeyFunckeyList.Length; i++)
                {
                    if (data1.FunctionKeyInfo.OneKeyFunckeyList[i].ContactIdx > data1.ContactsList.Count)
                    {
                        data1.FunctionKeyInfo.OneKeyFunckeyList[i].ContactIdx = 0;
                    }
                }
                // The four setting groups are copied into the objects dataApp already holds, so
                // other references to those objects see the new values.
                GeneralFunction.TypePropertyCopy(data1.RadioInfo, dataApp.RadioInfo);
                GeneralFunction.TypePropertyCopy(data1.GeneralSetInfo, dataApp.GeneralSetInfo);
                GeneralFunction.TypePropertyCopy(data1.FunctionKeyInfo, dataApp.FunctionKeyInfo);
                GeneralFunction.TypePropertyCopy(data1.DigitalEmergencySysBaseInfo, dataApp.DigitalEmergencySysBaseInfo);

                // New List copies are made, but their elements are the same objects data1 created.
                dataApp.ContactsList = new List<ContactInfoData>(data1.ContactsList);
                // The channel array, DTMF lists, message list and algorithm lists are handed over
                // by reference, and data1 is not used after this point.
                dataApp.ChList = data1.ChList;

                dataApp.ZoneList = new List<ZoneInfoData>(data1.ZoneList);
                dataApp.ScanList = new List<ScanInfoData>(data1.ScanList);
                dataApp.RxGroupList = new List<RxGroupInfoData>(data1.RxGroupList);
                dataApp.DTMFSystemList = data1.DTMFSystemList;
                dataApp.DTMFEncodeList = data1.DTMFEncodeList;
                dataApp.DTMFDecodeList = data1.DTMFDecodeList;
                dataApp.MessageInfoList = data1.MessageInfoList;

                dataApp.ARCAlgorithmList = data1.ARCAlgorithmList;
                dataApp.DESAlgorithmList = data1.DESAlgorithmList;
                dataApp.AES128AlgorithmList = data1.AES128AlgorithmList;
                dataApp.AES256AlgorithmList = data1.AES256AlgorithmList;
                // The zone index from GENERALSETTINGINFO is applied last, after the lists it
                // refers to are in place.
                Current_ZoneIdx = zoneIdx;

                // True means every record was parsed and dataApp now holds the new data.
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad hex token, an offset beyond a payload, a null channel
                // slot or an error during the commit, ends here. No detail is reported, and only
                // steps already done before the exception remain applied.
                return false;
            }
            #endregion
            #endregion
        }
    }
}
