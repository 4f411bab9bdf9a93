/*
 * Sends the "W:" data rows of a text file to a device through Protocol's GDDFU_ download and
 * upload calls. The constructor parses the file into byte rows and works out a progress step.
 * DFUUpgradeFirmware opens the device and runs GD_DNLoad, a state machine that alternates between
 * sending a fixed command frame and reading back a reply that must match exactly. Between those
 * exchanges it streams each row in chunks of at most block bytes, with a reply check after each
 * row. protocol_State, the request struct and progress_value are instance fields shared across
 * these calls.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;

namespace WelnoTix
{
    class ClassDSPUpdate
    {
        /// <summary>
        /// One slot per non-blank line of the file; slots for lines without "W:" stay null, so
        /// every reader must skip nulls.
        /// </summary>
        private Byte[][] ProgramFileData = null;          //文件数据
        /// <summary>
        /// Holds the index of the last "W:" row rather than a count; GD_DNLoad uses it as the
        /// inclusive end of the rows to send.
        /// </summary>
        private int ProgramFileDataLen = 0;               //文件的数据有多少组
        /// <summary>
        /// Also used when counting chunks for progress, so the transfer and the progress count stay
        /// in step.
        /// </summary>
        private int block = 768;                          //每一次写入的大小为768Bytes

        /// <summary>
        /// Percentage added to progress_value on each state change; set once by the constructor.
        /// </summary>
        private double progress_per = 0;
        private int progress_cnt = 0;
        public double progress_value = 0;
        /// <summary>
        /// Public, so the loop in GD_DNLoad can be stopped from outside; clearing it makes
        /// GD_DNLoad return FAILURE.
        /// </summary>
        public bool flgUpdateing = false;
        /// <summary>
        /// Advanced only by GD_DNLoad and reset to STATE1 by DFUUpgradeFirmware; public, so the
        /// current step can be read while a transfer runs.
        /// </summary>
        public PROTOCOL_STATE protocol_State = PROTOCOL_STATE.STATE1;
        /// <summary>
        /// Kept as a field so the pData set by a send state is still in place when the next read
        /// state marshals the struct again.
        /// </summary>
        private REQUEST_DATA GD_DFU_REQUEST_DATA = new REQUEST_DATA();


        /// <summary>
        /// Parses the file into hex-byte rows and sizes the progress step; the device is not
        /// touched until DFUUpgradeFirmware runs.
        /// </summary>
        public ClassDSPUpdate(Byte[] file)
        {
            // Encoding.Default depends on the platform, but the parse relies only on ASCII
            // characters.
            string text = System.Text.Encoding.Default.GetString(file);
            // RemoveEmptyEntries drops blank lines, so row indexes count non-blank lines only; a
            // file with bare LF line ends arrives as one line.
            string[] textSplit = text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            ProgramFileData = new Byte[textSplit.Length][];
            string[] textSplittemp = null;

            for (int i = 0; i < textSplit.Length; i++)
            {
                if (textSplit[i].Contains("W:"))
                {
                    // Replace removes every "W:" in the line wherever it sits, leaving
                    // space-separated hex tokens.
                    textSplit[i] = textSplit[i].Replace("W:", "");
                    textSplittemp = textSplit[i].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    
                    ProgramFileData[i] = new Byte[textSplittemp.Length];
                    for (UInt32 t = 0; t < textSplittemp.Length; t++)
                    {
                        // Convert.ToByte with base 16 throws on a token that is not a single hex
                        // byte, so one bad token aborts the whole constructor.
                        ProgramFileData[i][t] = Convert.ToByte(textSplittemp[t], 16);
                    }
                    // Overwritten on each match, so it ends as the last matching index; if no line
                    // matches it stays 0.
                    ProgramFileDataLen = i;
                }
            }

            // Counts how many chunks of at most block bytes each row splits into, using the full
            // row length.
            for (int i = 0; i <= ProgramFileDataLen; i++)
            {
                if (ProgramFileData[i] == null)
                {
                    continue;
                }
                // Ceiling division: a 1000-byte row gives 1000/768 = 1, plus 1 for the 232-byte
                // remainder, so 2 chunks; a 1536-byte row gives exactly 2.
                if (ProgramFileData[i].Length % block > 0)
                {
                    progress_cnt += (ProgramFileData[i].Length / block) + 1;
                }
                else
                {
                    progress_cnt += (ProgramFileData[i].Length / block);
                }
            }
            // Example: a single 1000-byte row gives progress_cnt 2 and progress_per = 100 / 22 ≈
            // 4.55 percent per step.
            progress_per = 100 / (double)(progress_cnt + 20);

        }


        /// <summary>
        /// Odd states STATE1 to STATE13 build a frame in byteData, copy it to unmanaged memory and
        /// send it with GDDFU_Download. Even states STATE2 to STATE12 read a reply with
        /// GDDFU_Upload and compare it byte by byte, reading again on a mismatch. STATE5 and STATE6
        /// repeat once per data row. Returns SUCCESS only after STATE13 sends its closing frame; a
        /// failed call, a failed status check or exhausted retries return FAILURE.
        /// </summary>
        private PROGRAM_RESULT GD_DNLoad(IntPtr hDle)
        {
            // Used only for the status check on each loop pass; the transfer calls themselves are
            // static.
            Protocol protocol = new Protocol(PROGRAMTYPE.DSP, 1);
            Byte[] byteData = new Byte[1024];

            // The request struct and a 1024-byte data buffer are placed in unmanaged memory for
            // the native calls; pData carries that buffer's address, cast to UInt32.
            int size = Marshal.SizeOf(GD_DFU_REQUEST_DATA);
            IntPtr I_Message = Marshal.AllocHGlobal(size);
            IntPtr I_ReturnData = Marshal.AllocHGlobal(byteData.Length);

            int temp = 0;
            // indexList selects the row; indexDate is how many bytes of that row have already been
            // sent, counted past its first two bytes.
            int indexList = 0;
            int indexDate = 0;
            // Reset to 0 by every send state, so each read state gets its own budget; with a limit
            // of 10, a read state fails on the 11th mismatching reply.
            UInt32 retryCnt = 0;
            UInt32 retryCntLimit = 10;

            flgUpdateing = true;
            // Progress is counted per state change rather than per loop pass, so retries and
            // repeated STATE5 chunks add nothing.
            PROTOCOL_STATE backupState = protocol_State;
            while (flgUpdateing)
            {
                // Checked before every step, so a bad device status stops the transfer between any
                // two steps.
                if (!protocol.CheckGDDFUStatus(hDle))
                {
                    return PROGRAM_RESULT.FAILURE;
                }

                if (backupState != protocol_State)
                {
                    progress_value += progress_per;
                    backupState = protocol_State;
                }

                switch (protocol_State)
                {
                    case PROTOCOL_STATE.STATE1:
                        temp = 0;
                        retryCnt = 0;
                        // The length bytes 0x02 0x00 match the two command bytes that follow.
                        byteData[temp++] = 0x84;//标识字符
                        byteData[temp++] = 0xA9;
                        byteData[temp++] = 0x61;
                        byteData[temp++] = 0x00;
                        byteData[temp++] = 0x02;//数据长度
                        byteData[temp++] = 0x00;
                        byteData[temp++] = 0x16;//复位
                        byteData[temp++] = 0x01;
                        // In every state, Value 0xB0 goes with a send and 0xA0 with a read; Length
                        // is the whole frame size, 8 here.
                        GD_DFU_REQUEST_DATA.Length = (UInt16)temp;
                        GD_DFU_REQUEST_DATA.Value = 0xB0;
                        Marshal.Copy(byteData, 0, I_ReturnData, temp);
                        // Read states leave pData as it is, so their GDDFU_Upload fills this same
                        // buffer, which they then copy back into byteData.
                        GD_DFU_REQUEST_DATA.pData = (UInt32)I_ReturnData;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, I_Message, false);

                        if (0 == Protocol.GDDFU_Download(hDle, I_Message))
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE2;
                        break;
                    case PROTOCOL_STATE.STATE2:
                        // Pause before polling; STATE4 waits 300 ms, and STATE6 sleeps only
                        // between retries.
                        Thread.Sleep(100);
                        GD_DFU_REQUEST_DATA.Length = 8;
                        GD_DFU_REQUEST_DATA.Value = 0xA0;//检查
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, I_Message, false);
                        if (Protocol.GDDFU_Upload(hDle, I_Message) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        // The upload's return value is only tested for being positive; the full
                        // Length bytes are copied back either way, and the comparison decides the
                        // outcome.
                        Marshal.Copy(I_ReturnData, byteData, 0, GD_DFU_REQUEST_DATA.Length);
                        // The expected reply repeats the STATE1 frame except its last byte, which
                        // is 0x00 instead of 0x01.
                        if ((byteData[0] != 0x84) || (byteData[1] != 0xA9) || (byteData[2] != 0x61) || (byteData[3] != 0x00) || (byteData[4] != 0x02) || (byteData[5] != 0x00) || (byteData[6] != 0x16) || (byteData[7] != 0x00))
                        {
                            // On a mismatch the state stays the same, so the next loop pass reads
                            // again.
                            if (retryCnt < retryCntLimit)
                            {
                                retryCnt++;
                            }
                            else
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                        }
                        else
                        {
                            protocol_State = PROTOCOL_STATE.STATE3;
                        }
                        break;
                    case PROTOCOL_STATE.STATE3:
                        temp = 0;
                        retryCnt = 0;
                        byteData[temp++] = 0x84;//标识字符
                        byteData[temp++] = 0xA9;
                        byteData[temp++] = 0x61;
                        byteData[temp++] = 0x00;
                        byteData[temp++] = 0x04;//数据长度
                        byteData[temp++] = 0x00;
                        byteData[temp++] = 0x93;//解锁Flash
                        byteData[temp++] = 0x0F;
                        byteData[temp++] = 0x2F;
                        byteData[temp++] = 0xB7;
                        GD_DFU_REQUEST_DATA.Length = (UInt16)temp;
                        GD_DFU_REQUEST_DATA.Value = 0xB0;
                        Marshal.Copy(byteData, 0, I_ReturnData, temp);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)I_ReturnData;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, I_Message, false);

                        if (0 == Protocol.GDDFU_Download(hDle, I_Message))
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE4;
                        break;
                    case PROTOCOL_STATE.STATE4:
                        Thread.Sleep(300);
                        GD_DFU_REQUEST_DATA.Length = 10;
                        GD_DFU_REQUEST_DATA.Value = 0xA0;//检查
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, I_Message, false);
                        if (Protocol.GDDFU_Upload(hDle, I_Message) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(I_ReturnData, byteData, 0, GD_DFU_REQUEST_DATA.Length);
                        // The STATE3 frame ended 0x93 0x0F 0x2F 0xB7; the expected reply differs
                        // at byte 7 (0x00) and byte 9 (0xB8).
                        if ((byteData[0] != 0x84) || (byteData[1] != 0xA9) || (byteData[2] != 0x61) || (byteData[3] != 0x00) || (byteData[4] != 0x04) || (byteData[5] != 0x00) || (byteData[6] != 0x93) || (byteData[7] != 0x00) || (byteData[8] != 0x2F) ||
                            (byteData[9] != 0xB8))
                        {
                            if (retryCnt < retryCntLimit)
                            {
                                retryCnt++;
                            }
                            else
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                        }
                        else
                        {
                            protocol_State = PROTOCOL_STATE.STATE5;
                        }
                        break;
                    case PROTOCOL_STATE.STATE5:
                        // STATE6 relies on this reset for its retry budget on every row.
                        retryCnt = 0;
                        // Lines without "W:" have no data slot and are passed over.
                        while (ProgramFileData[indexList] == null)
                        {
                            indexList++;
                        }
                        // The first two bytes of every row are never sent; the bytes left to send
                        // are Length - 2 - indexDate.
                        if ((ProgramFileData[indexList].Length - indexDate - 2) > block)
                        {
                            // When more than one block is left, exactly 768 bytes are sent and the
                            // state stays STATE5, so the next pass sends the following chunk with
                            // no reply check in between.
                            Array.Copy(ProgramFileData[indexList], indexDate + 2, byteData, 0, block);
                            indexDate += block;
                            GD_DFU_REQUEST_DATA.Length = (UInt16)block;
                        }
                        else
                        {
                            // Final chunk of the row, which includes a remainder of exactly 768.
                            // Example: a 1002-byte row first sends 768 bytes, then 1002 - 2 - 768
                            // = 232 bytes, and moves on to STATE6.
                            Array.Copy(ProgramFileData[indexList], indexDate + 2, byteData, 0, (ProgramFileData[indexList].Length - 2 - indexDate));
                            GD_DFU_REQUEST_DATA.Length = (UInt16)(ProgramFileData[indexList].Length - 2 - indexDate);
                            // An odd length is padded with one zero byte, so 233 remaining bytes
                            // go out as 234; the final chunk is at most 768 bytes, so the pad byte
                            // stays within byteData.
                            if ((GD_DFU_REQUEST_DATA.Length % 2) != 0)
                            {
                                byteData[(ProgramFileData[indexList].Length - 2 - indexDate)] = 0x00;
                                GD_DFU_REQUEST_DATA.Length += 1;
                            }
                            // Cleared so the next row starts at its own offset 2.
                            indexDate = 0;
                            protocol_State = PROTOCOL_STATE.STATE6;
                        }
                        GD_DFU_REQUEST_DATA.Value = 0xB0;
                        Marshal.Copy(byteData, 0, I_ReturnData, GD_DFU_REQUEST_DATA.Length);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)I_ReturnData;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, I_Message, false);

                        if (0 == Protocol.GDDFU_Download(hDle, I_Message))
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        break;
                    case PROTOCOL_STATE.STATE6:
                        GD_DFU_REQUEST_DATA.Length = 10;
                        GD_DFU_REQUEST_DATA.Value = 0xA0;//检查
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, I_Message, false);
                        if (Protocol.GDDFU_Upload(hDle, I_Message) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(I_ReturnData, byteData, 0, GD_DFU_REQUEST_DATA.Length);
                        // Every row's check expects the same fixed ten-byte reply, whatever data
                        // was sent.
                        if ((byteData[0] != 0x84) || (byteData[1] != 0xA9) || (byteData[2] != 0x61) || (byteData[3] != 0x00) || (byteData[4] != 0x04) || (byteData[5] != 0x03) || (byteData[6] != 0x94) || (byteData[7] != 0x00) || (byteData[8] != 0x2F) ||
                            (byteData[9] != 0xBC))
                        {
                            if (retryCnt < retryCntLimit)
                            {
                                Thread.Sleep(10);
                                retryCnt++;
                            }
                            else
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                        }
                        else
                        {
                            // ProgramFileDataLen is the last row's index, so the final row leads
                            // on to STATE7 instead of STATE5; null rows in between are skipped by
                            // STATE5.
                            if (indexList < ProgramFileDataLen)
                            {
                                indexList++;
                                protocol_State = PROTOCOL_STATE.STATE5;
                            }
                            else
                            {
                                protocol_State = PROTOCOL_STATE.STATE7;
                            }
                        }
                        break;
                    // STATE7 to STATE12 are three more send-and-check pairs with fixed frames; for
                    // STATE10 and STATE12 the expected reply is identical to the frame sent.
                    case PROTOCOL_STATE.STATE7:
                        temp = 0;
                        retryCnt = 0;
                        byteData[temp++] = 0x84;//标识字符
                        byteData[temp++] = 0xA9;
                        byteData[temp++] = 0x61;
                        byteData[temp++] = 0x00;
                        byteData[temp++] = 0x04;//数据长度
                        byteData[temp++] = 0x00;
                        byteData[temp++] = 0x16;//上锁Flash
                        byteData[temp++] = 0x01;
                        byteData[temp++] = 0x2F;
                        byteData[temp++] = 0x3C;
                        GD_DFU_REQUEST_DATA.Length = (UInt16)temp;
                        GD_DFU_REQUEST_DATA.Value = 0xB0;
                        Marshal.Copy(byteData, 0, I_ReturnData, temp);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)I_ReturnData;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, I_Message, false);

                        if (0 == Protocol.GDDFU_Download(hDle, I_Message))
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE8;
                        break;
                    case PROTOCOL_STATE.STATE8:
                        GD_DFU_REQUEST_DATA.Length = 10;
                        GD_DFU_REQUEST_DATA.Value = 0xA0;//检查
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, I_Message, false);
                        if (Protocol.GDDFU_Upload(hDle, I_Message) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(I_ReturnData, byteData, 0, GD_DFU_REQUEST_DATA.Length);
                        if ((byteData[0] != 0x84) || (byteData[1] != 0xA9) || (byteData[2] != 0x61) || (byteData[3] != 0x00) || (byteData[4] != 0x04) || (byteData[5] != 0x00) || (byteData[6] != 0x16) || (byteData[7] != 0x00) || (byteData[8] != 0x2F) ||
                            (byteData[9] != 0x3D))
                        {
                            if (retryCnt < retryCntLimit)
                            {
                                retryCnt++;
                            }
                            else
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                        }
                        else
                        {
                            protocol_State = PROTOCOL_STATE.STATE9;
                        }
                        break;
                    case PROTOCOL_STATE.STATE9:
                        temp = 0;
                        retryCnt = 0;
                        byteData[temp++] = 0x84;//标识字符
                        byteData[temp++] = 0xA9;
                        byteData[temp++] = 0x61;
                        byteData[temp++] = 0x00;
                        byteData[temp++] = 0x04;//数据长度
                        byteData[temp++] = 0x00;
                        byteData[temp++] = 0x93;//解锁Flash
                        byteData[temp++] = 0x00;
                        byteData[temp++] = 0x2F;
                        byteData[temp++] = 0xB8;
                        GD_DFU_REQUEST_DATA.Length = (UInt16)temp;
                        GD_DFU_REQUEST_DATA.Value = 0xB0;
                        Marshal.Copy(byteData, 0, I_ReturnData, temp);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)I_ReturnData;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, I_Message, false);

                        if (0 == Protocol.GDDFU_Download(hDle, I_Message))
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE10;
                        break;
                    case PROTOCOL_STATE.STATE10:
                        GD_DFU_REQUEST_DATA.Length = 10;
                        GD_DFU_REQUEST_DATA.Value = 0xA0;//检查
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, I_Message, false);
                        if (Protocol.GDDFU_Upload(hDle, I_Message) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(I_ReturnData, byteData, 0, GD_DFU_REQUEST_DATA.Length);
                        if ((byteData[0] != 0x84) || (byteData[1] != 0xA9) || (byteData[2] != 0x61) || (byteData[3] != 0x00) || (byteData[4] != 0x04) || (byteData[5] != 0x00) || (byteData[6] != 0x93) || (byteData[7] != 0x00) || (byteData[8] != 0x2F) ||
                            (byteData[9] != 0xB8))
                        {
                            if (retryCnt < retryCntLimit)
                            {
                                retryCnt++;
                            }
                            else
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                        }
                        else
                        {
                            protocol_State = PROTOCOL_STATE.STATE11;
                        }
                        break;
                    case PROTOCOL_STATE.STATE11:
                        temp = 0;
                        retryCnt = 0;
                        byteData[temp++] = 0x84;//标识字符
                        byteData[temp++] = 0xA9;
                        byteData[temp++] = 0x61;
                        byteData[temp++] = 0x00;
                        byteData[temp++] = 0x04;//数据长度
                        byteData[temp++] = 0x00;
                        byteData[temp++] = 0x16;//上锁Flash
                        byteData[temp++] = 0x00;
                        byteData[temp++] = 0x2F;
                        byteData[temp++] = 0x3D;
                        GD_DFU_REQUEST_DATA.Length = (UInt16)temp;
                        GD_DFU_REQUEST_DATA.Value = 0xB0;
                        Marshal.Copy(byteData, 0, I_ReturnData, temp);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)I_ReturnData;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, I_Message, false);

                        if (0 == Protocol.GDDFU_Download(hDle, I_Message))
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        protocol_State = PROTOCOL_STATE.STATE12;
                        break;
                    case PROTOCOL_STATE.STATE12:
                        GD_DFU_REQUEST_DATA.Length = 10;
                        GD_DFU_REQUEST_DATA.Value = 0xA0;//检查
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, I_Message, false);
                        if (Protocol.GDDFU_Upload(hDle, I_Message) <= 0)
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        Marshal.Copy(I_ReturnData, byteData, 0, GD_DFU_REQUEST_DATA.Length);
                        if ((byteData[0] != 0x84) || (byteData[1] != 0xA9) || (byteData[2] != 0x61) || (byteData[3] != 0x00) || (byteData[4] != 0x04) || (byteData[5] != 0x00) || (byteData[6] != 0x16) || (byteData[7] != 0x00) || (byteData[8] != 0x2F) ||
                            (byteData[9] != 0x3D))
                        {
                            if (retryCnt < retryCntLimit)
                            {
                                retryCnt++;
                            }
                            else
                            {
                                return PROGRAM_RESULT.FAILURE;
                            }
                        }
                        else
                        {
                            protocol_State = PROTOCOL_STATE.STATE13;
                        }
                        break;
                    case PROTOCOL_STATE.STATE13:
                        // No read check follows this frame: a successful send ends the method with
                        // SUCCESS.
                        temp = 0;
                        byteData[temp++] = 0x84;
                        byteData[temp++] = 0xA9;
                        byteData[temp++] = 0x61;
                        byteData[temp++] = 0x84;
                        byteData[temp++] = 0xA9;
                        byteData[temp++] = 0x61;
                        GD_DFU_REQUEST_DATA.Length = (UInt16)temp;
                        GD_DFU_REQUEST_DATA.Value = 0xB0;
                        Marshal.Copy(byteData, 0, I_ReturnData, temp);
                        GD_DFU_REQUEST_DATA.pData = (UInt32)I_ReturnData;
                        Marshal.StructureToPtr(GD_DFU_REQUEST_DATA, I_Message, false);

                        if (0 == Protocol.GDDFU_Download(hDle, I_Message))
                        {
                            return PROGRAM_RESULT.FAILURE;
                        }
                        return PROGRAM_RESULT.SUCCESS;
                }
            }
            // Reached only when flgUpdateing is cleared while the loop is running.
            return PROGRAM_RESULT.FAILURE;
        }

        /// <summary>
        /// Resets state and progress, opens the device, runs GD_DNLoad and closes the handle.
        /// </summary>
        public PROGRAM_RESULT DFUUpgradeFirmware()
        {
            IntPtr hDle = IntPtr.Zero;
            PROGRAM_RESULT result = PROGRAM_RESULT.FAILURE;

            // Reset on every call, so a run after a failure starts from STATE1 rather than from
            // where the last run stopped.
            protocol_State = PROTOCOL_STATE.STATE1;

            try
            {
                progress_value = 0;
                hDle = Protocol.GDDFU_DeviceOpen(Protocol.szDevicePath);
                // Both IntPtr.Zero and -1 count as a failed open; the handle is closed and the
                // open is tried once more.
                if ((hDle == IntPtr.Zero) || (hDle == (IntPtr)(-1)))
                {
                    Protocol.GDDFU_DeviceClose(hDle);
                    hDle = Protocol.GDDFU_DeviceOpen(Protocol.szDevicePath);
                }
                if ((hDle != IntPtr.Zero) && (hDle != (IntPtr)(-1)))
                {
                    result = GD_DNLoad(hDle);
                }
                else
                {
                    result=PROGRAM_RESULT.FAILURE;
                }
            }
            catch (Exception)
            {
                // Any exception from parsing, marshaling or the native calls becomes FAILURE.
                result = PROGRAM_RESULT.FAILURE;
            }
            // Runs on every path because the catch takes all exceptions, including when hDle is
            // still zero or -1.
            Protocol.GDDFU_DeviceClose(hDle);
            return result;
        }
    }
}
