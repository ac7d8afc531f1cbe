/*
 * Wraps one SerialPort configured from a ComDeviceEnty, sends bytes or text over it, and groups
 * incoming bytes into frames by the silence between them. ComPort_DataReceived reads each chunk
 * and, under mRxLock, either starts a frame plus a watcher thread or appends to the frame in
 * progress. The watcher polls every millisecond, and once rxGapTimer.Duration exceeds maxWaitTime
 * it passes a copy of the frame and the device type to ComRxMsg_EventCallback, then resets for the
 * next frame. The callback is invoked without a null check, so a handler needs to be attached
 * before data arrives.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Timers;
using System.Collections;     //ArrayList需要的名字空间


namespace RF24_Tool
{
    class myComLibAPI
    {
        //外部函数注册声明
        public delegate void ComRxMsg_EventHandler(string result, byte[] msg);
        //注册事件处理函数：通过上一级来触发
        public event ComRxMsg_EventHandler ComRxMsg_EventCallback;

        //计时器
        PerformanceTimer rxGapTimer = new PerformanceTimer();
        //电脑端与外部通信的串口
        private SerialPort mUserCom = new SerialPort();

        /// <summary>
        /// ThreadUartStart replaces this with a new thread for each frame.
        /// </summary>
        private Thread mUserTimerUartThread;
        private struct _UserComRxRegs
        {
            public int rxStep;          //当接收到数据之后，开始累计时间，用来判定接收数据是否完成
            public int nowRxLen;        //当前数据接收长度
            public byte[] nowRxBuffer;  //当前数据接收
            public bool rxThreadOn;      //是否开启了接收定时器判定
            public int maxWaitTime;     //本次队列项的等待时间
        }

        /// <summary>
        /// Shared by the receive handler and the watcher thread. After construction, rxStep,
        /// nowRxLen and the buffer change only while mRxLock is held.
        /// </summary>
        private _UserComRxRegs mUserComRxRegs;
        /// <summary>
        /// Supplies the port settings read by myComLibAPI_OpenCom, and the deviceType string that
        /// prefixes log lines and is passed as the callback's first argument.
        /// </summary>
        private ComDeviceEnty mComDevice;
        //接收数据与判定线程之间的互斥锁
        private readonly object mRxLock = new object();

        public myComLibAPI(ComDeviceEnty uComDevice)
        {
            mComDevice = uComDevice;
            mUserComRxRegs.rxStep = 0;
            mUserComRxRegs.nowRxLen = 0;
            // Frames start in a 1024-byte buffer that grows when needed, and rxStep 0 means no
            // frame is in progress.
            mUserComRxRegs.nowRxBuffer = new byte[1024];
            mUserComRxRegs.rxThreadOn = false;
            // maxWaitTime stays 200 until setComRxEndTimeThr is called. It is compared against
            // rxGapTimer.Duration.
            mUserComRxRegs.maxWaitTime = 200;
        }

        //0429 :主程序只能修改内部串口参数配置
        public void setComPara(ComDeviceEnty uComDevice)
        {
            // A null argument keeps the current settings. New settings take effect at the next
            // open, because myComLibAPI_OpenCom returns at once while the port is already open.
            if (uComDevice != null)
            {
                mComDevice = uComDevice;
            }
        }


        public void setComRxEndTimeThr(int xValue)
        {
            //只针对内部串口处理方式进行优化
            switch (xValue)
            {
                case 9600:
                    mUserComRxRegs.maxWaitTime = 1000;
                    break;
                case 19200:
                    mUserComRxRegs.maxWaitTime = 600;
                    break;
                case 38400:
                    mUserComRxRegs.maxWaitTime = 600;
                    break;
                case 57600:
                    mUserComRxRegs.maxWaitTime = 600;
                    break;
                case 115200:
                    mUserComRxRegs.maxWaitTime = 600;
                    break;
                case 4800:
                    mUserComRxRegs.maxWaitTime = 2000;
                    break;
                case 2400:
                    mUserComRxRegs.maxWaitTime = 4000;
                    break;
                default:
                    mUserComRxRegs.maxWaitTime = 6000;
                    break;
            }
        }

        //创建串口对象 0429
        public bool myComLibAPI_OpenCom()
        {
            string portName;
            int baudRate;
            int dataBit;      //数据位数
            string stopBit;   //停止位        
            string chkMode;   //校验方式     
           
            // Returns true for a port that is already open, without applying the current
            // mComDevice settings.
            if (mUserCom.IsOpen) return true;

            //加载电脑串口参数
            if (mComDevice.comNumber == null)
            {
                return false;
            }

            portName = mComDevice.comNumber;
            baudRate = mComDevice.comBaud;
            dataBit = mComDevice.comDataLen;
            stopBit = mComDevice.comStopLen;
            chkMode = mComDevice.comChkMode;

            //避免重复注册串口接收事件
            mUserCom.DataReceived -= new SerialDataReceivedEventHandler(ComPort_DataReceived);
            mUserCom.DataReceived += new SerialDataReceivedEventHandler(ComPort_DataReceived);
            mUserCom.ReadTimeout = 100000;
            mUserCom.Close();
            mUserCom.PortName = portName;
            try
            {
                // An out-of-range baud rate or data-bit count, or a failing Open, throws, and the
                // catch below turns that into a logged false.
                mUserCom.BaudRate = baudRate;
                mUserCom.DataBits = dataBit;
                // Only "1", "1.5" and "2" are accepted, and any other stop-bit string returns
                // false with the port left closed.
                switch (stopBit)
                {
                    case "1":
                        mUserCom.StopBits = StopBits.One;
                        break;
                    case "1.5":
                        mUserCom.StopBits = StopBits.OnePointFive;
                        break;
                    case "2":
                        mUserCom.StopBits = StopBits.Two;
                        break;
                    default:
                        return false;
                }
                //检验参数合法性
                switch (chkMode)
                {
                    // Only None, Odd and Even are mapped, so Mark, Space or any other string
                    // returns false with the port closed.
                    case "None":
                        mUserCom.Parity = Parity.None;
                        break;
                    case "Odd":
                        mUserCom.Parity = Parity.Odd;
                        break;
                    case "Even":
                        mUserCom.Parity = Parity.Even;
                        break;
                    default:
                        return false;
                }
                mUserCom.Open();
                // Mono never raises DataReceived, so there a background loop hands the received
                // bytes to ComPort_DataReceived while this port stays open.
                if (Type.GetType("Mono.Runtime") != null)
                {
                    SerialPort port = mUserCom;
                    new Thread(() =>
                    {
                        try
                        {
                            while (port.IsOpen)
                            {
                                // The handler reads from mUserCom and never reads either argument,
                                // so the null event args are not used.
                                if (port.BytesToRead > 0) ComPort_DataReceived(port, null);
                                Thread.Sleep(1);
                            }
                        }
                        catch (Exception) { }   //串口在检查之后被关闭
                    }) { IsBackground = true }.Start();
                }
                return true;
            }
            catch (Exception ee)
            {
                Console.WriteLine("创建串口失败:" + ee.Message);
                return false;
            }

        }

        //用来判定是否已经打开了端口
        public bool myComLibAPI_ChkComState()
        {
            return mUserCom.IsOpen;
        }

        //关闭电脑端串口 0429
        public bool myComLibAPI_CloseCom()
        {
            // Returns true whether or not the port was open.
            if (mUserCom.IsOpen)
            {
                mUserCom.Close();
                return true;
            }
            return true;
        }


        //指定电脑端串口 发送命令
        public bool myComLibAPI_ComSendByte(byte[] desBuf, int len)
        {
            if (!mUserCom.IsOpen) return false;
            // len 0 sends the whole array, and any other len sends the first len bytes. The hex
            // log line shows exactly the bytes written.
            if (len == 0)
            {
                mUserCom.Write(desBuf, 0, desBuf.Length);
                Console.WriteLine(mComDevice.deviceType + "_TX:" + MyUtil.byteArray_HexStr(desBuf, desBuf.Length));
            }
            else
            {

                mUserCom.Write(desBuf, 0, len);
                Console.WriteLine(mComDevice.deviceType + "_TX:" + MyUtil.byteArray_HexStr(desBuf, len));
            }
            return true;
        }

        //字符串某个点发送 0429
        public bool myComLibAPI_ComSendStr(string msgStr)
        {
            if (!mUserCom.IsOpen) return false;
            if (msgStr == null) return false;

            // The text is encoded with the port's Encoding, which is ASCII unless it has been
            // changed.
            mUserCom.Write(msgStr);
            return true;
        }

        //多线程执行方法任务
        private void ThreadUartTask()
        {
            // Loops until rxThreadOn is cleared after a frame is delivered. While no bytes are
            // buffered it only sleeps and stops the timer.
            while (mUserComRxRegs.rxThreadOn)
            {
                Thread.Sleep(1);
                rxGapTimer.Stop();
                if (mUserComRxRegs.nowRxLen > 0)
                {
                    //接收数据超过指定的时间：判定为数据收完
                    if (rxGapTimer.Duration > mUserComRxRegs.maxWaitTime)
                    {
                        // ComPort_DataReceived waits on this lock, so a chunk that arrives while the
                        // frame is handed on starts the next frame instead of being lost.
                        lock (mRxLock)
                        {
                            //数据移动
                            byte[] desBuf = new byte[mUserComRxRegs.nowRxLen];
                            // The copy is exactly nowRxLen long, so the handler gets just this
                            // frame and not the rest of the shared buffer.
                            Array.Copy(mUserComRxRegs.nowRxBuffer, 0, desBuf, 0, mUserComRxRegs.nowRxLen);

                            ComRxMsg_EventCallback(mComDevice.deviceType, desBuf);
                            Console.WriteLine(mComDevice.deviceType + "_RX:" + MyUtil.byteArray_HexStr(desBuf, desBuf.Length));

                            // Resetting rxStep lets the next chunk start a new frame and a new watcher
                            // thread. Clearing rxThreadOn and leaving the loop end this watcher.
                            mUserComRxRegs.rxStep = 0;
                            mUserComRxRegs.rxThreadOn = false;
                        }
                        break;
                    }
                }
            }
        }


        //只创建一个线程：用于判定接收的数据是否完成（时间未已经接受的数据）
        private void ThreadUartStart()
        {
            mUserComRxRegs.rxThreadOn = true;
            // This is called with mRxLock held, right after rxStep becomes 1, so later chunks of
            // the same frame are appended instead of starting another thread.
            mUserTimerUartThread = new Thread(ThreadUartTask);
            mUserTimerUartThread.Priority = ThreadPriority.Highest;//最高优先级
            mUserTimerUartThread.Start();
        }

        //接收客户端数据：用来接收外部串口发送过来的命令帧。
        private void ComPort_DataReceived(Object sender, SerialDataReceivedEventArgs e)
        {
            if (!mUserCom.IsOpen) return;

            try
            {
                int n = 0;
                //n代表串口读取的数据量
                byte[] datBuf = new byte[4096];
                n = mUserCom.Read(datBuf, 0, datBuf.Length);
                if (n > 0)
                {
                    rxGapTimer.Start();
                    // rxStep 0 means no frame is in progress. The first chunk is copied from index
                    // 0 and starts the watcher thread. Later chunks are appended at nowRxLen until
                    // the watcher resets rxStep. A frame that outgrows the receive buffer gets a
                    // larger one.
                    lock (mRxLock)
                    {
                        if (mUserComRxRegs.rxStep == 0)
                        {
                            mUserComRxRegs.rxStep = 1;
                            //拷贝数据
                            mUserComRxRegs.nowRxLen = n;
                            if (n > mUserComRxRegs.nowRxBuffer.Length) Array.Resize(ref mUserComRxRegs.nowRxBuffer, n);
                            Array.Copy(datBuf, mUserComRxRegs.nowRxBuffer, n);

                            ThreadUartStart();
                        }
                        else
                        {
                            // For example, with 1020 bytes buffered, a 10-byte chunk resizes the
                            // buffer to 1030 before being copied in at index 1020.
                            if (mUserComRxRegs.nowRxLen + n > mUserComRxRegs.nowRxBuffer.Length) Array.Resize(ref mUserComRxRegs.nowRxBuffer, mUserComRxRegs.nowRxLen + n);
                            Array.Copy(datBuf, 0, mUserComRxRegs.nowRxBuffer, mUserComRxRegs.nowRxLen, n);
                            mUserComRxRegs.nowRxLen += n;
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                // Any failure while reading is logged to the console and that chunk is dropped,
                // while a frame already in progress keeps its bytes.
                Console.WriteLine("串口通信出错提示:" + ee.Message);
            }
        }
    }
}
