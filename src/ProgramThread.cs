/*
 * Reads a radio's memory into ShareData over a serial port, or writes it back, one request at a
 * time. ProgramReadThread and ProgramWriteThread send a handshake and then a chain of block
 * requests built by ShareData. serialPort_DataReceived runs on the port's event thread. It gathers
 * each reply into readBuffer, checks it by the current mnProgramStep, stores its data and sets
 * mbProgramConfirm. The calling thread polls that flag, and each later request is sent only if the
 * one before it was confirmed, so one missed reply ends the rest of the pass. Passes are retried,
 * traffic is logged to a text file, and results reach the form through OnInfoEvent and
 * OnProgressEvent.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Globalization;
using System.IO;

namespace UV8D
{
    /// <summary>
    /// Holds one run's state, which is shared between the thread running a Program*Thread method
    /// and the port's event thread. mbProgramStop allows only one run at a time.
    /// </summary>
    public class ProgramThread
    {
        public delegate void InfoEventHandler(object sender, InfoEventArgs e);
        /// <summary>
        /// Carries status text and an InfoType value. completed is false only for the band-mismatch
        /// question in ProgramWriteThread; after that event the write goes on only if mbProgramStop
        /// is still false.
        /// </summary>
        public event InfoEventHandler OnInfoEvent;
        public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);
        /// <summary>
        /// Reports mnProgressPos. It is 2 after each handshake and grows by 1 per accepted block,
        /// so a full read reaches 2 + 410 = 412 and a full write reaches 2 + 1 + 410 = 413, the
        /// band table counting as one block.
        /// </summary>
        public event ProgressEventHandler OnProgressEvent;

        /// <summary>
        /// True while idle. Each Program*Thread method returns at once unless it is true, sets it
        /// false while running and sets it true again in finally. StopThread sets it to end a run.
        /// It is volatile because the wait loops and the port handler read it on other threads.
        /// </summary>
        private volatile bool mbProgramStop = true;
        private Form runForm;
        private SerialPort serialPort;
        /// <summary>
        /// Selects how serialPort_DataReceived judges the next reply: 0 and 1 for handshake
        /// replies, 2 for a memory block, 3 to 5 for a 16-byte block copied into frequenyBuffer1 to
        /// 3, and 6 for a write acknowledgement. It is set before each request is written.
        /// </summary>
        private int mnProgramStep;
        /// <summary>
        /// Address and length of the request in flight. The handler compares the reply header
        /// against them, and for step 2 uses the address to place the data.
        /// </summary>
        private ushort mnProgramAddress;
        private int mnProgramLength;
        /// <summary>
        /// Counts bytes gathered in readBuffer across several DataReceived events until a whole
        /// reply is there. It is reset to 0 once a whole reply has been checked, accepted or not,
        /// and before each handshake.
        /// </summary>
        private int mnReadLength;
        private byte[] readBuffer;
        /// <summary>
        /// 16-byte landing areas for replies to steps 3, 4 and 5. Both threads call ReadFrequency
        /// with step 5, which fills frequenyBuffer3.
        /// </summary>
        private byte[] frequenyBuffer1;
        private byte[] frequenyBuffer2;
        private byte[] frequenyBuffer3;
        private Int32 mnProgressPos;
        /// <summary>
        /// Decides whether SendEnd goes out before the port closes. The handler clears it on every
        /// chunk that leaves a handshake reply short of 48 bytes, but both threads set it true
        /// again after the handshake wait.
        /// </summary>
        private Boolean mbSendEnd;
        /// <summary>
        /// Milliseconds spent in the current wait loop, counted in 100 ms steps. The handler resets
        /// it to 0 on a complete reply, which restarts the limit, for example when a bad handshake
        /// reply is answered with a second handshake.
        /// </summary>
        private int mnWaitTime;
        private string radioPassword = "";
        /// <summary>
        /// Set only at the end of a pass in which every request was confirmed. It ends the retry
        /// loop and selects the ReadOver event in finally.
        /// </summary>
        private bool mbProgramSuccess;
        /// <summary>
        /// Token passed between the threads. The handler sets it on an accepted reply. ReadData,
        /// ReadFrequency and WriteData clear it before sending, and a call made while it is false
        /// sends nothing.
        /// </summary>
        private bool mbProgramConfirm;
        /// <summary>
        /// Hex log of every frame written and every chunk read. WriteFile saves it when a run ends.
        /// </summary>
        private StringBuilder mProcess = new StringBuilder();

        public ProgramThread(Form form, string password)
        {
            mbProgramStop = true;
            runForm = form;
            radioPassword = password;
            serialPort = null;
            mnProgramStep = 0;
            mnProgramAddress = 0;
            mnProgramLength = 0;
            mnReadLength = 0;
            // 100 bytes hold the largest reply these requests expect: a 64-byte block needs 64 + 7
            // = 71 bytes.
            readBuffer = new byte[100];
            frequenyBuffer1 = new byte[16];
            frequenyBuffer2 = new byte[16];
            frequenyBuffer3 = new byte[16];
            mnProgressPos = 0;
            mbSendEnd = false;
            mnWaitTime = 0;

            mbProgramSuccess = false;
            mbProgramConfirm = false;
        }

        public void StopThread()
        {
            // The 250 ms pause is longer than the 100 ms poll of the wait loops, which break once
            // they see the flag. Later request calls then return without sending.
            mbProgramStop = true;
            System.Threading.Thread.Sleep(250);
        }

        /// <summary>
        /// True when no run is in progress.
        /// </summary>
        public bool ProgramStop
        {
            get
            {
                return mbProgramStop;
            }
        }

        public string RadioPassword
        {
            set
            {
                radioPassword = value;
            }
        }

        public void ProgramReadThread()
        {
            int i, nTryCount;
            string szErrorMessage = "";

            // A run in progress leaves mbProgramStop false, so a second call returns here without
            // touching the port.
            if (!mbProgramStop)
            {
                return;
            }

            try
            {
                mbProgramSuccess = false;
                mbProgramStop = false;
                mbProgramConfirm = false;
                // Clears the log so that Read.txt holds this run's passes, retries included, and
                // nothing older.
                mProcess.Remove(0, mProcess.Length);
                // The passes run with nTryCount at 3, 2, 1 and 0. The check after the fourth pass
                // sees 0 and stops, so there are at most four passes.
                nTryCount = 3;
                for (; ; )
                {
                    // A failed open ends the run at once, with no retry. finally still runs,
                    // closing the port and raising the Record event.
                    if (OpenComm() == false)
                    {
                        if (ShareData.English)
                        {
                            szErrorMessage = "Failed connection! Please check if powered ON or well connected the com port!";
                        }
                        else
                        {
                            szErrorMessage = "连接失败，检查是否已开机和连接端口！";
                        }
                        RaiseInfoEvent(szErrorMessage, (int)InfoType.NormalInfo, true);
                        return;
                    }

                    Byte[] bToSend = null;

                    if (ShareData.English)
                    {
                        // Preset as the message finally reports if the pass fails and no later
                        // error, such as a failed Write, overwrites it.
                        ShareData.ErrorInfo = "Failed connection! Please check if powered ON or well connected the com port!";
                    }
                    else
                    {
                        ShareData.ErrorInfo = "连接失败，检查是否已开机和连接端口！";
                    }
                    mbSendEnd = true;
                    bToSend = ShareData.MakeHandshake();
                    // Drops any bytes left from a failed pass, so the handshake reply is gathered
                    // from offset 0.
                    mnReadLength = 0;
                    mnProgramStep = 0;
                    mnWaitTime = 0;
                    mnProgressPos = 2;
                    RaiseProgressEvent(mnProgressPos);
                    // Waits up to about 3.1 s (31 polls of 100 ms) for the handler to accept a
                    // handshake reply. A failed write skips the wait and leaves mbProgramConfirm
                    // false, so every later request in the pass is skipped.
                    if (Write(bToSend, bToSend.Length))
                    {
                        while (mnWaitTime <= 3000)
                        {
                            if (mbProgramSuccess | mbProgramStop | mbProgramConfirm)
                            {
                                break;
                            }
                            System.Threading.Thread.Sleep(100);
                            mnWaitTime += 100;
                        }
                    }
                    else
                    {
                        mbSendEnd = false;
                    }
                    mbSendEnd = true;
                    // Step 5 makes the handler copy the reply into frequenyBuffer3. The request is
                    // sent only if the handshake was confirmed.
                    ReadFrequency(0x2F0, 16, 5);
                    // The band bytes are copied only if the read above was answered, so a silent
                    // radio leaves FreqList as it was.
                    if (mbProgramConfirm)
                    {
                        Array.Copy(frequenyBuffer3, ShareData.FreqList, 16);
                    }
                    // Reads 410 blocks of 64 bytes at 0x480, 0x4C0 and so on up to 0x480 + 409 *
                    // 64 = 0x6AC0. The handler stores each one at DataList[address - 0x480],
                    // filling offsets 0 to 26239. After the first unanswered block, the remaining
                    // calls do nothing.
                    for (i = 0; i < 410; i++)
                    {
                        ReadData((UInt16)(0x480 + i * 64), 64);
                    }
                    if (mbSendEnd)
                    {
                        SendEnd();
                    }
                    CloseComm();
                    // mbProgramConfirm is still true only if the last request was confirmed, and
                    // that request is sent only when every earlier one was confirmed too.
                    if (mbProgramConfirm)
                    {
                        mbProgramSuccess = true;
                    }
                    // Stops after a success, after the pass run with nTryCount at 0, or after a
                    // stop request. Otherwise the next pass reopens the port, because it was
                    // closed above, and starts again from the handshake.
                    if (mbProgramSuccess | (nTryCount <= 0) | mbProgramStop)
                    {
                        break;
                    }
                    nTryCount--;
                }
            }
            catch (Exception ex)
            {
                // An exception ends the run with no further retry. This event is raised, and
                // finally raises another one.
                ShareData.ErrorInfo = ex.Message;
                RaiseInfoEvent(ex.Message, (int)InfoType.NormalInfo, true);
            }
            finally
            {
                CloseComm();
                mbProgramStop = true;
                // A relative file name, so the file is written to the process's current directory.
                WriteFile("Read.txt");
                if (mbProgramSuccess)
                {
                    // Both threads report success as ReadOver with an empty message.
                    RaiseInfoEvent("", (int)InfoType.ReadOver, true);
                }
                else
                {
                    RaiseInfoEvent(ShareData.ErrorInfo, (int)InfoType.Record, true);
                }
            }
        }

        /// <summary>
        /// Writes FreqList and DataList to the radio through the same handshake, confirm chain and
        /// retries as ProgramReadThread. First it reads the radio's band table and asks through
        /// OnInfoEvent when that table differs. Then CheckFrequency checks every channel against
        /// FreqList, and if the check fails the run ends with nothing written.
        /// </summary>
        public void ProgramWriteThread()
        {
            int i, nTryCount;
            string szErrorMessage = "";

            if (!mbProgramStop)
            {
                return;
            }
            try
            {
                mbProgramSuccess = false;
                mbProgramStop = false;
                mbProgramConfirm = false;
                mProcess.Remove(0, mProcess.Length);
                nTryCount = 3;
                for (; ; )
                {
                    if (OpenComm() == false)
                    {
                        if (ShareData.English)
                        {
                            szErrorMessage = "Failed connection! Please check if powered ON or well connected the com port!";
                        }
                        else
                        {
                            szErrorMessage = "连接失败，检查是否已开机和连接端口！";
                        }
                        RaiseInfoEvent(szErrorMessage, (int)InfoType.NormalInfo, true);
                        return;
                    }
                    // The port is opened, held for one second and closed before the working open.
                    // A failure in either open ends the run at once.
                    System.Threading.Thread.Sleep(1000);
                    CloseComm();

                    if (OpenComm() == false)
                    {
                        if (ShareData.English)
                        {
                            szErrorMessage = "Failed connection! Please check if powered ON or well connected the com port!";
                        }
                        else
                        {
                            szErrorMessage = "连接失败，检查是否已开机和连接端口！";
                        }
                        RaiseInfoEvent(szErrorMessage, (int)InfoType.NormalInfo, true);
                        return;
                    }
                    Byte[] bToSend = null;
                    mbSendEnd = true;
                    bToSend = ShareData.MakeHandshake();
                    mnReadLength = 0;
                    mnProgramStep = 0;
                    mnWaitTime = 0;
                    mnProgressPos = 2;
                    RaiseProgressEvent(mnProgressPos);
                    if (Write(bToSend, bToSend.Length))
                    {
                        while (mnWaitTime <= 3000)
                        {
                            if (mbProgramSuccess | mbProgramStop | mbProgramConfirm)
                            {
                                break;
                            }
                            System.Threading.Thread.Sleep(100);
                            mnWaitTime += 100;
                        }
                    }
                    else
                    {
                        mbSendEnd = false;
                    }
                    mbSendEnd = true;
                    // Reads the radio's current band table into frequenyBuffer3 so it can be
                    // compared byte by byte with FreqList. Without an answer there is nothing to
                    // compare, and the user is not asked.
                    ReadFrequency(0x2F0, 16, 5);
                    if (mbProgramConfirm && (frequenyBuffer3[0] != ShareData.FreqList[0] || frequenyBuffer3[1] != ShareData.FreqList[1] ||
                        frequenyBuffer3[2] != ShareData.FreqList[2] || frequenyBuffer3[3] != ShareData.FreqList[3] ||
                        frequenyBuffer3[4] != ShareData.FreqList[4] || frequenyBuffer3[5] != ShareData.FreqList[5] ||
                        frequenyBuffer3[6] != ShareData.FreqList[6] || frequenyBuffer3[7] != ShareData.FreqList[7] ||
                        frequenyBuffer3[8] != ShareData.FreqList[8] || frequenyBuffer3[9] != ShareData.FreqList[9] ||
                        frequenyBuffer3[10] != ShareData.FreqList[10] || frequenyBuffer3[11] != ShareData.FreqList[11] ||
                        frequenyBuffer3[12] != ShareData.FreqList[12] || frequenyBuffer3[13] != ShareData.FreqList[13] ||
                        frequenyBuffer3[14] != ShareData.FreqList[14] || frequenyBuffer3[15] != ShareData.FreqList[15]))
                    {
                        if (ShareData.English)
                        {
                            szErrorMessage = "Frequency band is different,Overwrite?";
                        }
                        else
                        {
                            szErrorMessage = "与机器频段不同,是否覆盖？";
                        }
                        // Raised with completed false. The handler's answer is not read here, only
                        // whether mbProgramStop was set during the call. Returning leaves the
                        // radio unwritten, and finally reports through the Record event.
                        RaiseInfoEvent(szErrorMessage, (int)InfoType.WriteOver, false);
                        if (mbProgramStop)
                        {
                            return;
                        }
                    }
                    // CheckFrequency tests the channels in DataList against the FreqList about to
                    // be written, not against the table just read from the radio.
                    if (mbProgramConfirm)
                    {
                        if (CheckFrequency(out szErrorMessage) == false)
                        {
                            RaiseInfoEvent(szErrorMessage, (int)InfoType.ErrorInfo, true);
                            // Returning here writes nothing. The ErrorInfo event carries the list
                            // CheckFrequency built, and finally still raises the Record event.
                            return;
                        }
                    }
                    mbSendEnd = true;
                    // The 16-byte band table goes first and is taken from FreqList, because its
                    // address is below 0x480. The 410 DataList blocks follow, each sent only after
                    // the one before it was acknowledged.
                    WriteData(0x2F0, 16);
                    for (i = 0; i < 410; i++)
                    {
                        WriteData((ushort)(0x480 + i * 64), 64);
                    }
                    if (mbSendEnd)
                    {
                        SendEnd();
                    }
                    CloseComm();
                    if (mbProgramConfirm)
                    {
                        mbProgramSuccess = true;
                    }
                    if (mbProgramSuccess | (nTryCount <= 0) | mbProgramStop)
                    {
                        break;
                    }
                    nTryCount--;
                }
            }
            catch (Exception ex)
            {
                ShareData.ErrorInfo = ex.Message;
                RaiseInfoEvent(ex.Message, (int)InfoType.NormalInfo, true);
            }
            finally
            {
                CloseComm();
                mbProgramStop = true;
                WriteFile("Write.txt");

                if (mbProgramSuccess)
                {
                    RaiseInfoEvent("", (int)InfoType.ReadOver, true);
                }
                else
                {
                    RaiseInfoEvent(ShareData.ErrorInfo, (int)InfoType.Record, true);
                }
            }
        }

        /// <summary>
        /// Writes a version line and the log only when something was logged. The log is cleared
        /// once it is copied, and a failed file write is ignored.
        /// </summary>
        private void WriteFile(string file)
        {
            if (mProcess.Length > 0)
            {
                StringBuilder sb = new StringBuilder(); ;
                sb.Append("Version ");
                sb.AppendLine(ShareData.cnVersion);
                sb.Append(mProcess);
                mProcess.Remove(0, mProcess.Length);
                try
                {
                    File.WriteAllText(file, sb.ToString());
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Calls handlers synchronously on the thread that raises the event. That is the running
        /// Program*Thread, or the port's event thread for progress from steps 2 and 6.
        /// </summary>
        private void RaiseInfoEvent(string info, int infoType, bool completed)
        {
            if (OnInfoEvent != null)
            {
                InfoEventArgs e = new InfoEventArgs(info, infoType, completed);
                OnInfoEvent(this, e);
            }
        }
        private void RaiseProgressEvent(int progress)
        {
            if (OnProgressEvent != null)
            {
                ProgressEventArgs e = new ProgressEventArgs(progress);
                OnProgressEvent(this, e);
            }
        }

        /// <summary>
        /// Sends one block read with step 2 and waits up to about 3.1 s for the handler to confirm
        /// it. It does nothing after a stop, after success, or when the previous request was not
        /// confirmed, and this is how one missed reply ends the pass.
        /// </summary>
        private void ReadData(UInt16 address, Byte len)
        {
            if (mbProgramStop)
            {
                return;
            }
            if (mbProgramSuccess)
            {
                return;
            }
            Byte[] bToSend = null;

            if (mbProgramConfirm)
            {
                mbProgramConfirm = false;
                mnProgramAddress = address;
                mnProgramLength = len;
                // mnProgramAddress and mnProgramLength are set before the frame goes out because
                // the handler reads them to check the header and to place the data.
                bToSend = ShareData.MakeRead(mnProgramAddress, (byte)mnProgramLength);
                mnProgramStep = 2;
                mnWaitTime = 0;
                if (Write(bToSend, bToSend.Length))
                {
                    while (mnWaitTime <= 3000)
                    {
                        if (mbProgramSuccess | mbProgramStop | mbProgramConfirm)
                        {
                            break;
                        }
                        Thread.Sleep(100);
                        mnWaitTime += 100;
                    }
                }
            }
        }

        /// <summary>
        /// Works like ReadData, except that the caller passes the step, and the step chooses which
        /// frequency buffer the handler copies into (3, 4 or 5).
        /// </summary>
        private void ReadFrequency(UInt16 address, Byte len, int step)
        {
            if (mbProgramStop)
            {
                return;
            }
            if (mbProgramSuccess)
            {
                return;
            }
            Byte[] bToSend = null;

            if (mbProgramConfirm)
            {
                mbProgramConfirm = false;
                mnProgramAddress = address;
                mnProgramLength = len;
                bToSend = ShareData.MakeRead(mnProgramAddress, (byte)mnProgramLength);
                mnProgramStep = step;
                mnWaitTime = 0;
                if (Write(bToSend, bToSend.Length))
                {
                    while (mnWaitTime <= 3000)
                    {
                        if (mbProgramSuccess | mbProgramStop | mbProgramConfirm)
                        {
                            break;
                        }
                        Thread.Sleep(100);
                        mnWaitTime += 100;
                    }
                }
            }
        }

        /// <summary>
        /// Sends one block of local data and waits for a step 6 acknowledgement. It skips sending
        /// under the same conditions as ReadData.
        /// </summary>
        private void WriteData(UInt16 address, Byte len)
        {
            if (mbProgramStop)
            {
                return;
            }
            if (mbProgramSuccess)
            {
                return;
            }
            Byte[] bToSend = null;
            Byte[] SendData = null;

            if (mbProgramConfirm)
            {
                SendData = new byte[len];
                mbProgramConfirm = false;
                mnProgramAddress = address;
                mnProgramLength = len;
                // Addresses below 0x480 take their data from FreqList starting at offset 0,
                // whatever the address is. Other addresses take DataList from address - 0x480, so
                // 0x4C0 sends DataList[64..127].
                if (mnProgramAddress < 0x0480)
                {
                    Array.Copy(ShareData.FreqList, 0, SendData, 0, mnProgramLength);
                }
                else
                {
                    Array.Copy(ShareData.DataList, mnProgramAddress - 0x0480, SendData, 0, mnProgramLength);
                }
                bToSend = ShareData.MakeWrite(mnProgramAddress, SendData);
                mnProgramStep = 6;
                mnWaitTime = 0;
                if (Write(bToSend, bToSend.Length))
                {
                    while (mnWaitTime <= 3000)
                    {
                        if (mbProgramSuccess | mbProgramStop | mbProgramConfirm)
                        {
                            break;
                        }
                        Thread.Sleep(100);
                        mnWaitTime += 100;
                    }
                }
            }
        }

        /// <summary>
        /// Checks the first six bytes of a read reply: three fixed bytes, a length byte equal to
        /// len + 2, then the address high and low bytes. On a little-endian machine bData4[1] is
        /// the high byte, so address 0x04C0 needs bytes 4 and 5 to be 0x04 and 0xC0, and a 64-byte
        /// read needs byte 3 to be 66.
        /// </summary>
        private Boolean CheckReadHeader(Byte[] readData, UInt16 address, int len)
        {
            Byte[] bData4 = BitConverter.GetBytes(address);

            if (readData[0] == 0x7D && readData[1] == 0x82 && readData[2] == 0x00 && readData[3] == (byte)(len + 2) && readData[4] == bData4[1] && readData[5] == bData4[0])
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the same layout for a write acknowledgement, with a different fixed second byte and
        /// the length byte fixed at 2.
        /// </summary>
        private Boolean CheckWriteHeader(Byte[] readData, UInt16 address)
        {
            Byte[] bData4 = BitConverter.GetBytes(address);

            if (readData[0] == 0x7D && readData[1] == 0x83 && readData[2] == 0x00 && readData[3] == 0x02 && readData[4] == bData4[1] && readData[5] == bData4[0])
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends ShareData's closing frame. No reply is awaited, and the port is closed right
        /// after.
        /// </summary>
        private void SendEnd()
        {
            Byte[] bToSend = ShareData.MakeClose();
            Write(bToSend, bToSend.Length);
        }

        /// <summary>
        /// Checks each used channel's RX and TX frequency, and the two VFO frequencies, against up
        /// to four bands in FreqList, and builds the message the write reports. A channel frequency
        /// is listed when it lies between RadioFreqLow and RadioFreqHigh but in none of the set
        /// bands. Returns false if anything was listed.
        /// </summary>
        private bool CheckFrequency(out string errorInfo)
        {
            int i, channelAddress;
            double f1 = 0, w1Start = 0, w1End = 0, w2Start = 0, w2End = 0, w3Start = 0, w3End = 0;
            double w4Start = 0, w4End = 0;
            // Only the first two bytes are filled and read, because CalcFrequency type 1 uses
            // data[0] and data[1].
            Byte[] bRead4 = new Byte[4];
            bool bError = false;
            bool bSuccess = true;
            bool bFreqValid1 = false;
            bool bFreqValid2 = false;
            bool bFreqValid3 = false;
            bool bFreqValid4 = false;
            StringBuilder freqInfo = new StringBuilder();
            StringBuilder txInfo = new StringBuilder();

            errorInfo = "";

            if (ShareData.English)
            {
                freqInfo.Append("RX Freq=");
                txInfo.Append(",TX Freq=");
            }
            else
            {
                freqInfo.Append("接收频率=");
                txInfo.Append(",发射频率=");
            }
            // Each band is four FreqList bytes: a start and an end, two BCD bytes each, divided by
            // 10. A band counts as set if any of its four bytes is nonzero. For example, 0x13 0x60
            // 0x17 0x40 reads as 1360 and 1740, which gives 136 to 174.
            if (ShareData.FreqList[0] != 0 || ShareData.FreqList[1] != 0 || ShareData.FreqList[2] != 0 || ShareData.FreqList[3] != 0)
            {
                Array.Copy(ShareData.FreqList, 0, bRead4, 0, 2);
                w1Start = CalcFrequency(1, bRead4) / 10.0;
                Array.Copy(ShareData.FreqList, 2, bRead4, 0, 2);
                w1End = CalcFrequency(1, bRead4) / 10.0;
                freqInfo.Append(w1Start);
                freqInfo.Append("~");
                freqInfo.Append(w1End);
                freqInfo.Append(" ");
                txInfo.Append(w1Start);
                txInfo.Append("~");
                txInfo.Append(w1End);
                txInfo.Append(" ");
                bFreqValid1 = true;
            }

            if (ShareData.FreqList[4] != 0 || ShareData.FreqList[5] != 0 || ShareData.FreqList[6] != 0 || ShareData.FreqList[7] != 0)
            {
                Array.Copy(ShareData.FreqList, 4, bRead4, 0, 2);
                w2Start = CalcFrequency(1, bRead4) / 10.0;
                Array.Copy(ShareData.FreqList, 6, bRead4, 0, 2);
                w2End = CalcFrequency(1, bRead4) / 10.0;
                freqInfo.Append(w2Start);
                freqInfo.Append("~");
                freqInfo.Append(w2End);
                freqInfo.Append(" ");
                txInfo.Append(w2Start);
                txInfo.Append("~");
                txInfo.Append(w2End);
                txInfo.Append(" ");
                bFreqValid2 = true;
            }

            if (ShareData.FreqList[8] != 0 || ShareData.FreqList[9] != 0 || ShareData.FreqList[10] != 0 || ShareData.FreqList[11] != 0)
            {
                Array.Copy(ShareData.FreqList, 8, bRead4, 0, 2);
                w3Start = CalcFrequency(1, bRead4) / 10.0;
                Array.Copy(ShareData.FreqList, 10, bRead4, 0, 2);
                w3End = CalcFrequency(1, bRead4) / 10.0;
                freqInfo.Append(w3Start);
                freqInfo.Append("~");
                freqInfo.Append(w3End);
                freqInfo.Append(" ");
                txInfo.Append(w3Start);
                txInfo.Append("~");
                txInfo.Append(w3End);
                txInfo.Append(" ");
                bFreqValid3 = true;
            }

            if (ShareData.FreqList[12] != 0 || ShareData.FreqList[13] != 0 || ShareData.FreqList[14] != 0 || ShareData.FreqList[15] != 0)
            {
                Array.Copy(ShareData.FreqList, 12, bRead4, 0, 2);
                w4Start = CalcFrequency(1, bRead4) / 10.0;
                Array.Copy(ShareData.FreqList, 14, bRead4, 0, 2);
                w4End = CalcFrequency(1, bRead4) / 10.0;
                freqInfo.Append(w4Start);
                freqInfo.Append("~");
                freqInfo.Append(w4End);
                freqInfo.Append(" ");
                txInfo.Append(w4Start);
                txInfo.Append("~");
                txInfo.Append(w4End);
                txInfo.Append(" ");
                bFreqValid4 = true;
            }
            // Drops the space after the last band. When no band is set, it removes the '=' of the
            // prefix instead, giving text such as "RX FreqMHZ".
            freqInfo.Remove(freqInfo.Length - 1,1);
            freqInfo.Append("MHZ");
            txInfo.Remove(txInfo.Length - 1,1);
            txInfo.Append("MHZ");
            freqInfo.Append(txInfo);
            freqInfo.Append("\r\n");

            if (ShareData.English)
            {
                freqInfo.AppendLine("Frequency out of range.:");
            }
            else
            {
                freqInfo.AppendLine("频率超出范围:");
            }
            // Walks 999 channels and checks a channel only when its byte at DataList[25217 + i] is
            // 0x9E. The channel's 16-byte record starts at cnChannelListStartH * 256 +
            // cnChannelListStartL + i * 16, used directly as a DataList index, with RX at offset 0
            // and TX at offset 4.
            for (i = 0; i < 999; i++)
            {
                if (ShareData.DataList[25217 + i] != 0x9E)
                {
                    continue;
                }

                channelAddress = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + i * 16;
                f1 = GetFrequency(channelAddress);
                // Here bError means the value was found in a set band. It starts false so each
                // band is tried until one matches. Values outside RadioFreqLow to RadioFreqHigh
                // are neither tested nor listed.
                bError = false;
                if (!(f1 > ShareData.RadioFreqHigh || f1 < ShareData.RadioFreqLow))
                {
                    if (!bError && bFreqValid1)
                    {
                        if (f1 >= w1Start && f1 <= w1End)
                        {
                            bError = true;
                        }
                    }
                    if (!bError && bFreqValid2)
                    {
                        if (f1 >= w2Start && f1 <= w2End)
                        {
                            bError = true;
                        }
                    }
                    if (!bError && bFreqValid3)
                    {
                        if (f1 >= w3Start && f1 <= w3End)
                        {
                            bError = true;
                        }
                    }
                    if (!bError && bFreqValid4)
                    {
                        if (f1 >= w4Start && f1 <= w4End)
                        {
                            bError = true;
                        }
                    }
                    if (!bError)
                    {
                        if (ShareData.English)
                        {
                            freqInfo.Append(",CH No.");
                            // Channels are numbered from 1 in the message, so i = 0 appears as 1.
                            freqInfo.Append(i + 1);
                            freqInfo.AppendLine("-RX Freq");
                        }
                        else
                        {
                            freqInfo.Append(",信道号");
                            freqInfo.Append(i + 1);
                            freqInfo.AppendLine("-接收频率");
                        }
                        bSuccess = false;
                    }
                }
                bError = false;
                f1 = GetFrequency(channelAddress + 4);
                if (!(f1 > ShareData.RadioFreqHigh || f1 < ShareData.RadioFreqLow))
                {
                    if (!bError && bFreqValid1)
                    {
                        if (f1 >= w1Start && f1 <= w1End)
                        {
                            bError = true;
                        }
                    }
                    if (!bError && bFreqValid2)
                    {
                        if (f1 >= w2Start && f1 <= w2End)
                        {
                            bError = true;
                        }
                    }
                    if (!bError && bFreqValid3)
                    {
                        if (f1 >= w3Start && f1 <= w3End)
                        {
                            bError = true;
                        }
                    }
                    if (!bError && bFreqValid4)
                    {
                        if (f1 >= w4Start && f1 <= w4End)
                        {
                            bError = true;
                        }
                    }
                    if (!bError)
                    {
                        if (ShareData.English)
                        {
                            freqInfo.Append(",CH No.");
                            freqInfo.Append(i + 1);
                            freqInfo.AppendLine("-TX Freq");
                        }
                        else
                        {
                            freqInfo.Append(",信道号");
                            freqInfo.Append(i + 1);
                            freqInfo.AppendLine("-发射频率");
                        }
                        bSuccess = false;
                    }
                }
            }
            bError = false;
            // The VFO frequencies at DataList offsets 0x400 and 0x440 are checked only when
            // nonzero, that is, not four 0xFF bytes and not all zero. The listing sits outside the
            // range test here, unlike the channel checks, so a value outside RadioFreqLow to
            // RadioFreqHigh is listed too.
            f1 = GetFrequency(0x0400);
            if (f1 > 0)
            {
                if (!(f1 > ShareData.RadioFreqHigh || f1 < ShareData.RadioFreqLow))
                {
                    if (!bError && bFreqValid1)
                    {
                        if (f1 >= w1Start && f1 <= w1End)
                        {
                            bError = true;
                        }
                    }
                    if (!bError && bFreqValid2)
                    {
                        if (f1 >= w2Start && f1 <= w2End)
                        {
                            bError = true;
                        }
                    }
                    if (!bError && bFreqValid3)
                    {
                        if (f1 >= w3Start && f1 <= w3End)
                        {
                            bError = true;
                        }
                    }
                    if (!bError && bFreqValid4)
                    {
                        if (f1 >= w4Start && f1 <= w4End)
                        {
                            bError = true;
                        }
                    }
                }
                if (!bError)
                {
                    if (ShareData.English)
                    {
                        freqInfo.AppendLine(",VFO SettingsA-Current Freq");
                    }
                    else
                    {
                        freqInfo.AppendLine(",频率模式设置A-当前频率");
                    }
                    bSuccess = false;
                }
            }
            bError = false;
            f1 = GetFrequency(0x0440);
            if (f1 > 0)
            {
                if (!(f1 > ShareData.RadioFreqHigh || f1 < ShareData.RadioFreqLow))
                {
                    if (!bError && bFreqValid1)
                    {
                        if (f1 >= w1Start && f1 <= w1End)
                        {
                            bError = true;
                        }
                    }
                    if (!bError && bFreqValid2)
                    {
                        if (f1 >= w2Start && f1 <= w2End)
                        {
                            bError = true;
                        }
                    }
                    if (!bError && bFreqValid3)
                    {
                        if (f1 >= w3Start && f1 <= w3End)
                        {
                            bError = true;
                        }
                    }
                    if (!bError && bFreqValid4)
                    {
                        if (f1 >= w4Start && f1 <= w4End)
                        {
                            bError = true;
                        }
                    }
                }
                if (!bError)
                {
                    if (ShareData.English)
                    {
                        freqInfo.AppendLine(",VFO SettingsB-Current Freq");
                    }
                    else
                    {
                        freqInfo.AppendLine(",频率模式设置B-当前频率");
                    }
                    bSuccess = false;
                }
            }

            errorInfo = freqInfo.ToString();
            return bSuccess;
        }

        /// <summary>
        /// Type 0 reverses four bytes for BitConverter, which reads them as a big-endian integer on
        /// a little-endian machine. Type 1 prints two bytes as hex digits and parses the text as
        /// decimal, so it reads BCD: 0x14 0x50 gives "1450", which parses to 1450. A byte holding a
        /// digit from A to F makes UInt32.Parse throw a FormatException. Any other type returns 0.
        /// </summary>
        private uint CalcFrequency(int nType, byte[] data)
        {
            UInt32 uFrequencyValue = 0;
            byte[] bData = new byte[4];
            string szData = "";

            switch (nType)
            {
                case 0:
                    bData[0] = data[3];
                    bData[1] = data[2];
                    bData[2] = data[1];
                    bData[3] = data[0];
                    uFrequencyValue = BitConverter.ToUInt32(bData, 0);
                    break;
                case 1:
                    szData = string.Format("{0:X2}{1:X2}", data[0], data[1]);
                    uFrequencyValue = UInt32.Parse(szData);
                    break;
            }
            return uFrequencyValue;
        }

        /// <summary>
        /// Reads four DataList bytes as one big-endian hex number and divides it by 100000. The
        /// bytes 00 DD 40 A0 give 0xDD40A0 = 14500000, which is 145.0. Four 0xFF bytes mark an
        /// empty entry and return 0. Unlike CalcFrequency type 1, these bytes are binary, not BCD.
        /// </summary>
        private double GetFrequency(int nBegin)
        {
            if (ShareData.DataList[nBegin] == 0xFF && ShareData.DataList[nBegin + 1] == 0xFF &&
                ShareData.DataList[nBegin + 2] == 0xFF && ShareData.DataList[nBegin + 3] == 0xFF)
            {
                return 0;
            }
            string szData = "";
            Int64 uFrequencyValue = 0;

            szData = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", ShareData.DataList[nBegin], ShareData.DataList[nBegin + 1],
                ShareData.DataList[nBegin + 2], ShareData.DataList[nBegin + 3]);
            uFrequencyValue = Int64.Parse(szData, System.Globalization.NumberStyles.HexNumber);
            return (uFrequencyValue / 100000.0);
        }

        /// <summary>
        /// Sets 19200 baud, 8 data bits, no parity and one stop bit, raises DTR and RTS, and
        /// subscribes the handler before opening. CloseComm discards the port, so each open in the
        /// threads' loops subscribes once on a new SerialPort. An open failure is stored in
        /// ShareData.ErrorInfo.
        /// </summary>
        private Boolean OpenComm()
        {
            if (serialPort == null)
            {
                serialPort = new SerialPort();
            }
            serialPort.PortName = ShareData.CommPort;
            serialPort.BaudRate = 19200;
            serialPort.Parity = Parity.None;
            serialPort.DataBits = 8;
            serialPort.StopBits = StopBits.One;
            serialPort.DtrEnable = true;
            serialPort.RtsEnable = true;
            serialPort.ReadTimeout = 100;
            serialPort.ReadBufferSize = 4096;
            serialPort.WriteTimeout = 100;
            serialPort.WriteBufferSize = 4096;
            // A threshold of 1 raises DataReceived as soon as any byte arrives, so replies come in
            // chunks that the handler gathers.
            serialPort.ReceivedBytesThreshold = 1;
            serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
            try
            {
                serialPort.Open();
                return true;
            }
            catch (Exception ex)
            {
                ShareData.ErrorInfo = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// A second call finds null and does nothing, so finally can call this after the loop has
        /// already closed the port.
        /// </summary>
        private void CloseComm()
        {
            if (serialPort != null)
            {
                serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                serialPort.Close();
                serialPort = null;
            }
        }

        /// <summary>
        /// Returns false when there is no port or the write fails, and then stores the message in
        /// ShareData.ErrorInfo. Only frames that were written are logged.
        /// </summary>
        private Boolean Write(Byte[] WriteBytes, int intSize)
        {
            if (serialPort == null)
            {
                return false;
            }
            try
            {
                serialPort.Write(WriteBytes, 0, intSize);
                mProcess.Append("Write: ");
                mProcess.AppendLine(ShareData.ToHexString(WriteBytes,intSize));
                return true;
            }
            catch (Exception ex)
            {
                ShareData.ErrorInfo = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Runs on the serial port's event thread. It adds the new bytes to readBuffer, and once a
        /// whole reply for the current step has arrived, it checks the reply and sets
        /// mbProgramConfirm. A reply that fails its check is dropped.
        /// </summary>
        private void serialPort_DataReceived(Object sender, SerialDataReceivedEventArgs e)
        {
            int BytesToRead;
            byte[] bTemp = new byte[100];
            byte[] bRead = null;
            // CloseComm may set the field to null while a late reply is being handled.
            SerialPort port = serialPort;

            if (port == null)
            {
                return;
            }
            BytesToRead = port.BytesToRead;
            if (BytesToRead <= 0)
            {
                return;
            }
            // Reads no more than the room left in the 100-byte buffer after the bytes already
            // gathered.
            BytesToRead = port.Read(readBuffer, mnReadLength, Math.Min(BytesToRead, readBuffer.Length - mnReadLength));
            // bTemp holds just the new chunk for the log, while readBuffer keeps the whole reply
            // gathered so far.
            Array.Copy(readBuffer, mnReadLength, bTemp, 0, BytesToRead);
            mnReadLength += BytesToRead;
            mProcess.Append("Read: ");
            mProcess.AppendLine(ShareData.ToHexString(bTemp,BytesToRead));

            switch (mnProgramStep)
            {
                // A handshake reply is judged once 48 or more bytes are in. A good checksum
                // confirms it. A bad one sends the handshake again and moves to step 1, which gets
                // one more reply but no further resend. mnWaitTime is reset in both cases, giving
                // the waiting loop another full 3.1 s.
                case 0:
                    if (mnReadLength >= 48)
                    {
                        mnWaitTime = 0;
                        bRead = new byte[mnReadLength];
                        Array.Copy(readBuffer, 0, bRead, 0, mnReadLength);
                        mnReadLength = 0;
                        if (ShareData.CheckSum(bRead) == true)
                        {
                            mbProgramConfirm = true;
                        }
                        else
                        {
                            bRead = ShareData.MakeHandshake();
                            mnProgramStep = 1;
                            Write(bRead, bRead.Length);
                        }
                    }
                    else
                    {
                        mbSendEnd = false;
                    }
                    break;
                case 1:
                    if (mnReadLength >= 48)
                    {
                        mnWaitTime = 0;
                        bRead = new byte[mnReadLength];
                        Array.Copy(readBuffer, 0, bRead, 0, mnReadLength);
                        mnReadLength = 0;
                        if (ShareData.CheckSum(bRead) == true)
                        {
                            mbProgramConfirm = true;
                        }
                    }
                    else
                    {
                        mbSendEnd = false;
                    }
                    break;
                // A block reply is judged once len + 7 bytes are in: six header bytes, the data
                // and one more byte, so 71 bytes for a 64-byte block. If the checks fail, nothing
                // is confirmed, so the waiting ReadData runs to its limit and the pass ends there.
                case 2:
                    if (mnReadLength >= mnProgramLength + 7)
                    {
                        bRead = new byte[mnReadLength];
                        Array.Copy(readBuffer, 0, bRead, 0, mnReadLength);
                        mnReadLength = 0;
                        // CheckReadHeader reads readBuffer, which still holds the same bytes as
                        // bRead, because resetting mnReadLength does not clear the buffer.
                        if (ShareData.CheckSum(bRead) == true
                            & CheckReadHeader(readBuffer, mnProgramAddress, mnProgramLength)
                            )
                        {
                            mnWaitTime = 0;
                            // After a stop, the data is neither stored nor confirmed.
                            if (mbProgramStop)
                            {
                                return;
                            }
                            // The data starts after the six header bytes and goes to
                            // DataList[address - 0x480]; for 0x4C0 that is DataList[64..127].
                            Array.Copy(readBuffer, 6, ShareData.DataList, mnProgramAddress - 0x0480, mnProgramLength);
                            mnProgressPos++;
                            RaiseProgressEvent(mnProgressPos);
                            mbProgramConfirm = true;
                        }
                    }
                    break;
                // Steps 3 to 5 check replies the same way as step 2, but each copies into its own
                // 16-byte buffer and leaves progress unchanged.
                case 3:
                    if (mnReadLength >= mnProgramLength + 7)
                    {
                        bRead = new byte[mnReadLength];
                        Array.Copy(readBuffer, 0, bRead, 0, mnReadLength);
                        mnReadLength = 0;
                        if (ShareData.CheckSum(bRead) == true
                            & CheckReadHeader(readBuffer, mnProgramAddress, mnProgramLength)
                            )
                        {
                            mnWaitTime = 0;
                            if (mbProgramStop)
                            {
                                return;
                            }
                            Array.Copy(readBuffer, 6, frequenyBuffer1, 0, mnProgramLength);
                            mbProgramConfirm = true;
                            Console.WriteLine("read 0x0044 success");
                        }
                    }
                    break;
                case 4:
                    if (mnReadLength >= mnProgramLength + 7)
                    {
                        bRead = new byte[mnReadLength];
                        Array.Copy(readBuffer, 0, bRead, 0, mnReadLength);
                        mnReadLength = 0;
                        if (ShareData.CheckSum(bRead) == true
                            & CheckReadHeader(readBuffer, mnProgramAddress, mnProgramLength)
                            )
                        {
                            mnWaitTime = 0;
                            if (mbProgramStop)
                            {
                                return;
                            }
                            Array.Copy(readBuffer, 6, frequenyBuffer2, 0, mnProgramLength);
                            mbProgramConfirm = true;
                            Console.WriteLine("read 0x0054 success");
                        }
                    }
                    break;
                case 5:
                    if (mnReadLength >= mnProgramLength + 7)
                    {
                        bRead = new byte[mnReadLength];
                        Array.Copy(readBuffer, 0, bRead, 0, mnReadLength);
                        mnReadLength = 0;
                        if (ShareData.CheckSum(bRead) == true
                            & CheckReadHeader(readBuffer, mnProgramAddress, mnProgramLength)
                            )
                        {
                            mnWaitTime = 0;
                            if (mbProgramStop)
                            {
                                return;
                            }
                            Array.Copy(readBuffer, 6, frequenyBuffer3, 0, mnProgramLength);
                            mbProgramConfirm = true;
                            Console.WriteLine("read 0x02F0 success");
                        }
                    }
                    break;
                // A write acknowledgement is judged at 7 or more bytes and carries no data.
                // Accepting it advances progress and confirms, so WriteData's caller can go on to
                // the next block.
                case 6:
                    if (mnReadLength >= 0x07)
                    {
                        bRead = new byte[mnReadLength];
                        Array.Copy(readBuffer, 0, bRead, 0, mnReadLength);
                        mnReadLength = 0;
                        if (ShareData.CheckSum(bRead) == true
                            & CheckWriteHeader(readBuffer, mnProgramAddress)
                            )
                        {
                            mnWaitTime = 0;
                            if (mbProgramStop)
                            {
                                return;
                            }
                            mnProgressPos++;
                            RaiseProgressEvent(mnProgressPos);
                            mbProgramConfirm = true;
                        }
                    }
                    break;
            }
        }
    }
}
