/*
 * Receives replies from a device over a serial port on a background thread and hands each reply
 * whose checksum matches to the main form. CommOpen sets up the port as 9600 baud, 8 data bits, no
 * parity and one stop bit, then starts CommWork. CommWork sleeps on auto-reset events that are set
 * by the port's event handlers, by an exit request and by a one-shot timer. Incoming bytes build
 * up in a buffer, and each arrival restarts the timer, so 250 ms of silence marks the end of a
 * reply. On that tick the reply is cut out by the project's identifier code and a newline, its
 * checksum is checked and it is passed to the form through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.IO.Ports;
using System.Text;

namespace EyeFarm
{
    /// <summary>
    /// Inherits SerialPort, so the worker thread calls BytesToRead and Read on this same object,
    /// and the base class's events feed the handlers below.
    /// </summary>
    public class ASyncCommRecvProc : SerialPort
    {
        //------
        // メンバー
        //------
        private FormMainFrame _mainFrame;
        private EyeFarmSolution _project;
        /// <summary>
        /// Runs CommWork; null when no session is open, and closeCommProc sets it back to null
        /// after stopping the thread.
        /// </summary>
        private Thread _threadCommProc = null;
        /// <summary>
        /// One-shot timer that starts stopped; it is re-armed after each chunk of data, so its tick
        /// signals that the line has gone quiet.
        /// </summary>
        private System.Threading.Timer _timerRecv;
        private AutoResetEvent _autoResetExit;
        private AutoResetEvent _autoResetDataRecived;
        private AutoResetEvent _autoResetErrorReceived;
        private AutoResetEvent _autoResetPinChanged;
        private AutoResetEvent _autoResetRecvTimer;

        //------
        // イベント
        //------
        private void eventDatareceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // The handlers only set events, so all reading and parsing stays on the worker thread,
            // which is the only code that touches the buffer.
            _autoResetDataRecived.Set();
        }
        private void eventErrorreceived(object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
        {
            _autoResetErrorReceived.Set();
        }
        private void eventPinchanged(object sender, System.IO.Ports.SerialPinChangedEventArgs e)
        {
            _autoResetPinChanged.Set();
        }
        private void eventRecvTimer(Object stateInfo)
        {
            // The timer callback runs on the thread pool; setting an event moves the end-of-reply
            // work onto the worker thread.
            _autoResetRecvTimer.Set();
        }

        //------
        // 静的メソッド
        //------
        public static void ThreadingTimerOpration(Timer tim, AutoResetEvent are, int milliseconds)
        {
            // Passing -1 only stops the timer; any other value re-arms it as a one-shot that fires
            // once after that many milliseconds, with no period.
            if (-1 == milliseconds)
            {
                tim.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
                are.Reset();
            }
            else
            {
                // Stopping the timer and then resetting the event throws away a tick that fired
                // just before the restart, so the worker does not act on an old end-of-reply
                // signal.
                tim.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
                are.Reset();
                tim.Change(milliseconds, System.Threading.Timeout.Infinite);
            }
        }

        //------
        // コンストラクタ
        //------
        public ASyncCommRecvProc() : base()
        {
            // These handlers are subscribed once; CommOpen and CommClose reuse the same object
            // across sessions.
            DataReceived += eventDatareceived;
            ErrorReceived += eventErrorreceived;
            PinChanged += eventPinchanged;

            _autoResetExit = new AutoResetEvent(false);
            _autoResetDataRecived = new AutoResetEvent(false);
            _autoResetErrorReceived = new AutoResetEvent(false);
            _autoResetPinChanged = new AutoResetEvent(false);
            _autoResetRecvTimer = new AutoResetEvent(false);

            // Due time and period are both Infinite, so the timer stays idle until it is first
            // armed.
            _timerRecv = new Timer(eventRecvTimer, null, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
        }
        //------
        // デストラクタ
        //------
        ~ASyncCommRecvProc()
        {
            // Stops the worker before closing the port, because the worker reads from the port
            // until it exits.
            closeCommProc();
            closeSerialComm();
        }

        //------
        // メソッド
        //------
        private void closeCommProc()
        {
            // Does nothing when no worker exists, and the field is cleared at the end, so a second
            // call also does nothing.
            if(_threadCommProc != null)
            { 
                if (_threadCommProc.IsAlive)
                {
                    // Wakes WaitAny with index 0, which sets exitFlag and ends the worker's loop.
                    _autoResetExit.Set();

                    Thread.Sleep(10);

                    bool joined;

                    // Waits up to one minute for the worker to finish.
                    joined = _threadCommProc.Join(new TimeSpan(0, 0, 1, 0, 0));
                    if (joined == false)
                    {
                        _threadCommProc.Abort();
                    }
                }
                _threadCommProc = null;
            }
        }
        private void closeSerialComm()
        {
            if (IsOpen)
            {
                Close();
            }
        }

        /// <summary>
        /// Stops the worker and the port, then drops the frame and project references; the delivery
        /// step checks both for null.
        /// </summary>
        public void CommClose()
        {
            closeCommProc();
            closeSerialComm();

            _mainFrame = null;
            _project = null;
        }

        public bool CommOpen(FormMainFrame frame, EyeFarmSolution project, string portName)
        {
            bool result = false;

            try
            {
                // Any earlier session is torn down first, so calling CommOpen again replaces the
                // previous port and worker.
                closeCommProc();
                closeSerialComm();

                _mainFrame = frame;

                // A null, empty or whitespace-only name is rejected before any port setting
                // changes.
                if (string.IsNullOrEmpty(portName) ||
                    string.IsNullOrWhiteSpace(portName))
                {
                    throw new Exception("通信ポート名が不明です");
                }

                _project = project;

                PortName = portName;
                BaudRate = 9600;
                Parity = Parity.None;
                DataBits = 8;
                StopBits = StopBits.One;

                // A threshold of 1 raises DataReceived as soon as any byte is buffered, so the
                // quiet-period timer restarts from the latest arrival.
                ReceivedBytesThreshold = 1;

                Open();

                // CommWork is static and gets this instance as its start argument.
                _threadCommProc = new Thread(CommWork);
                _threadCommProc.Start(this);

                result = true;
            }
            catch
            {
                throw;
            }

            if (!result)
            {
                closeCommProc();
                closeSerialComm();
            }

            return result;
        }

        /// <summary>
        /// Worker loop. readyFlag starts a new reply by clearing the buffer. While initFlag is
        /// true, incoming data is not read into the buffer until the next timer tick ends the
        /// current reply.
        /// </summary>
        private static void CommWork(object o)
        {
            bool exitFlag = false;
            // The order matters: WaitAny returns the lowest signalled index, so exit comes before
            // error, error before data, and data before the end-of-reply timer.
            AutoResetEvent[] autoResetEventArray = new AutoResetEvent[4];
            ASyncCommRecvProc _this = (ASyncCommRecvProc)o;

            autoResetEventArray[0] = _this._autoResetExit;
            autoResetEventArray[1] = _this._autoResetErrorReceived;
            autoResetEventArray[2] = _this._autoResetDataRecived;
            autoResetEventArray[3] = _this._autoResetRecvTimer;

            // Holds the bytes of the reply being built; it is cleared at the start of each reply
            // and after each timer tick.
            List<byte> listRecvData = new List<byte>();

            bool initFlag = true;
            bool readyFlag = true;

            while (!exitFlag)
            {
                try
                {
                    //------
                    // 待ち受け可能状態へ遷移
                    if (readyFlag)
                    {
                        if (initFlag)
                        {
                            initFlag = false;
                        }

                        // 受信データ消去
                        listRecvData.Clear();

                        readyFlag = false;
                    }

                    switch (WaitHandle.WaitAny(autoResetEventArray))
                    {
                        case 0: // システム停止：AutoResetExit
                            exitFlag = true;
                            break;
                        case 1: // エラー受信：AutoResetErrorReceived
                            // On a port error the reply is dropped. Later data is ignored, and the
                            // timer is set to 100 ms so that the index-3 tick ends the reply and
                            // resets the state.
                            if (!initFlag)
                            {
                                ThreadingTimerOpration(_this._timerRecv, _this._autoResetRecvTimer,  100);
                                initFlag = true;
                            }
                            break;
                        case 2: // （次）データ受信：AutoResetDataReceived
                            if (!initFlag)
                            {
                                // Reads every byte that is currently buffered in a single call.
                                int c = _this.BytesToRead;
                                if( 0 < c )
                                {
                                    // Collection stops once the buffer holds more than 2048 bytes;
                                    // the remaining bytes are not read, and the timer that is
                                    // already armed still ends this reply.
                                    if (2048 >= listRecvData.Count())
                                    {
                                        byte[] b = new byte[c];

                                        if (c == _this.Read(b, 0, c))
                                        {
                                            listRecvData.AddRange(b);
                                        }
                                        // Each chunk re-arms the 250 ms timer, so the reply ends
                                        // only after 250 ms pass with no new data.
                                        ThreadingTimerOpration(_this._timerRecv, _this._autoResetRecvTimer, 250);
                                    }
                                    else
                                    {
                                        // 受信データが大容量の場合は処理させない
                                        initFlag = true;
                                    }
                                }
                                else
                                {
                                    // The event fired with nothing to read; the timer is still
                                    // re-armed so the reply closes after the quiet period.
                                    ThreadingTimerOpration(_this._timerRecv, _this._autoResetRecvTimer, 250);
                                    Thread.Sleep(0);
                                }
                            }
                            else
                            {
                                // While data is being ignored the state does not change; only the
                                // timer tick returns the loop to collecting.
                                initFlag = true;
                            }
                            break;
                        case 3: // 受信終了：AutoResetRecvTimer                            
                            // Stops the timer and clears its event so that a leftover tick cannot
                            // end the next reply early.
                            ThreadingTimerOpration(_this._timerRecv, _this._autoResetRecvTimer, -1);

                            // Delivery needs an open session and a non-empty identifier code;
                            // otherwise the buffer is simply discarded below.
                            if (_this._mainFrame != null && _this._project != null && _this._project.IdentifierCode != string.Empty)
                            {
                                // The bytes are decoded as UTF-8 only to search for the identifier
                                // and the newline; the chosen slice is encoded again as ASCII for
                                // the checksum.
                                string st = Encoding.UTF8.GetString(listRecvData.ToArray<byte>());
                                string dSendString = string.Empty;
                                int sPos = -1;
                                int ePos = -1;

                                if (_this._project.IdentifierCode == "T6663")
                                {
                                    // 返信データがスペースで終了しない機種は先頭位置確定
                                    sPos = 0;

                                    ePos = st.IndexOf('\n', sPos);
                                }
                                else
                                {
                                    // The frame starts at the first occurrence of the identifier
                                    // code and ends at the first newline after it.
                                    sPos = st.IndexOf(_this._project.IdentifierCode);
                                    if (-1 != sPos)
                                    {
                                        ePos = st.IndexOf('\n', sPos);
                                    }
                                }

                                if(-1 != sPos && -1 != ePos && sPos < ePos)
                                {
                                    // The newline is kept: with the start at index 3 and '\n' at
                                    // index 12, the frame is the 10 characters from 3 to 12.
                                    dSendString = st.Substring(sPos, (ePos-sPos+1));

                                    byte[] bSendString = Encoding.ASCII.GetBytes(dSendString);

                                    //  応答チェックサム有無
                                    int sum = 0;
                                    int chksum = 0;
                                    int chksum2 = 0;
                                    char ad_ch1, ad_ch2;
                                    int len = bSendString.Length;
                                    // Frames of 6 bytes or fewer are dropped. In a 10-byte frame,
                                    // bytes 0 to 5 are summed, bytes 6 and 7 hold two hex digits,
                                    // and bytes 8 and 9 are left out.
                                    if(6 < len )
                                    {
                                        for (int i = 0; i < (len - 4); i++)
                                        {
                                            sum += bSendString[i];
                                        }
                                        // Two forms are accepted: the low byte of the sum or its
                                        // two's complement. For a sum of 0x1A3 that is 0xA3 or
                                        // 0x5D.
                                        chksum2 = sum;
                                        chksum2 &= 0xff;

                                        sum = 0 - sum;
                                        sum &= 0xff;

                                        ad_ch1 = Convert.ToChar( bSendString[len - 4] );
                                        ad_ch2 = Convert.ToChar(bSendString[len - 3]);
                                        // Non-hex characters in the checksum position cause the
                                        // frame to be dropped without any notice.
                                        if( Uri.IsHexDigit(ad_ch1) &&
                                            Uri.IsHexDigit(ad_ch2) )
                                        {
                                            chksum = int.Parse(ad_ch1.ToString(), System.Globalization.NumberStyles.HexNumber);
                                            chksum = (chksum << 4);
                                            chksum += int.Parse(ad_ch2.ToString(), System.Globalization.NumberStyles.HexNumber);
                                            if (sum == chksum || chksum2 == chksum)
                                            {
                                                // Invoke runs OutsideCommResults on the form's UI
                                                // thread and waits for it to return; the payload is
                                                // a new list of the frame bytes, with a timestamp
                                                // and Success.
                                                _this._mainFrame.Invoke(new FormMainFrame.delegateOutsideCommResults(_this._mainFrame.OutsideCommResults), 
                                                    _this._project, new RecvSerialData(DateTime.Now, RecvSerialData.CommResults.Success, new List<byte>(bSendString)));
                                            }

                                        }

                                    }
                                }
                            }

                            // The buffer is cleared and readyFlag is set whether or not a frame
                            // was delivered, so the next pass starts a new reply with initFlag
                            // cleared.
                            listRecvData.Clear();
                            readyFlag = true;
                            break;
                    }

                }
                catch
                {
                    // 例外は無視する
                }

            }
        }
    }
}
