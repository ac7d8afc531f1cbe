/*
 * A serial-port configuration form for an RF module. It lists the serial ports and opens or closes
 * the chosen one through myComLibAPI, using settings read from the combo boxes, and collects the
 * bytes that arrive into a 256-byte receive buffer. A 20 ms timer on the form's thread closes a
 * frame after four quiet ticks, decodes it, and resends parameter-read AT strings until ten
 * attempts have been used. A 5 ms timer sends queued byte commands from a four-slot ring one at a
 * time. While g_UartProReg.state is 84, both the sender and the retry loop hold back; clearing
 * mMyComLibAPI makes both timers go idle.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.Timers;
using System.Drawing;

namespace RF24_Tool
{
    public partial class Form1 : Sunny.UI.UIForm
    {
        /// <summary>
        /// Period in milliseconds of vTimerCom1, the queue-sender timer.
        /// </summary>
        private const UInt16 C_TIMER_CHKTHR = 5;
        /// <summary>
        /// Period in milliseconds of vTimerOne. Every tick count in myTimeUserTask is measured in
        /// units of this period.
        /// </summary>
        private const UInt16 C_TIMER_THR = 20;
        /// <summary>
        /// Used as a tick limit by both timers. In myTimeForATChk, 200 ticks of 5 ms give about 1 s
        /// of waiting for a reply. In the uartRst wait of myTimeUserTask, 200 ticks of 20 ms give
        /// about 4 s.
        /// </summary>
        private const UInt16 C_MAX_WATACKTIME = 200;
        /// <summary>
        /// Retry period in 20 ms ticks. A read is resent when ntime exceeds 27, on the 28th counted
        /// tick, about 560 ms. The open button sets ntime to 25 so that the first read follows
        /// after three ticks.
        /// </summary>
        private UInt16 C_MAX_CHKTIME = 27;
        /// <summary>
        /// Sizes only g_UartProReg.txBuffer. The receive buffer in mComRxBuf is 256 bytes.
        /// </summary>
        private const UInt32 C_COMRXBUF_MAXLEN = 512;
        /// <summary>
        /// Number of slots in mComTxBuf. Both the read index and the write index wrap at this
        /// count.
        /// </summary>
        private const int CON_TXBUF_LEN = 4;
        private const int C_STEP_WAIT2S = 5;
        /// <summary>
        /// Values of mParaChkReg.step. With OFF, myTimeUserTask only runs the enterSettings
        /// countdown. With ON, it runs the timed read-retry loop.
        /// </summary>
        private const int C_STEP_OFF = 0;
        private const int C_STEP_ON = 1;

        /// <summary>
        /// Load assigns this before testing it, and the value picks which control layout is
        /// applied.
        /// </summary>
        RfType rfType = RfType.rf_433m;
        /// <summary>
        /// When this equals CheckBoxFirst as a port opens, the open starts a remote parameter read
        /// at once. Otherwise the open sets it to OpenComFirst.
        /// </summary>
        RemoteJudge remoteJudge = RemoteJudge.Nothing;
        /// <summary>
        /// Picks which failure text myTimeUserTask shows after the tenth failed read: the remote
        /// text when RemoteIn, the local text otherwise.
        /// </summary>
        RemoteState RemoteFlag = RemoteState.RemoteOut;
        /// <summary>
        /// Once this is 1 or more while step is OFF, each 20 ms tick increments it. At 50, about 1
        /// s, the local failure message appears and the value returns to 0.
        /// </summary>
        byte enterSettings = 0;
        /// <summary>
        /// Selects the query that the retry loop sends: 0 sends AT+READ, 1 sends AT+SREV, 2 sends
        /// AT+RSSI. Any other value sends nothing but still uses up an attempt.
        /// </summary>
        byte readFlag = 0;
        /// <summary>
        /// On close, a value of 0 makes the handler return before the remote state is reset.
        /// </summary>
        byte inCmdStateFlag = 0;
        short formClosed = 0;

        /// <summary>
        /// Index-style serial settings for the module. Load gives them the same indices it selects
        /// in the port combo boxes.
        /// </summary>
        _DevaPara mDevaPara;

        /// <summary>
        /// State of the read-retry loop: step, enable, tick count ntime, attempt count chkCnt,
        /// command numbers, and the uartRst wait counters.
        /// </summary>
        _ParaChkReg mParaChkReg;

        /// <summary>
        /// Receive accumulator shared by the port callback and the 20 ms timer. pos is the number
        /// of bytes collected for the current frame.
        /// </summary>
        _ComRxBuf mComRxBuf;
        /// <summary>
        /// A state of 84 means a reply is awaited. waitAck counts 5 ms ticks toward the 200-tick
        /// release.
        /// </summary>
        _UartProReg g_UartProReg;
        private System.Timers.Timer vTimerOne = null;
        private System.Timers.Timer vTimerCom1 = null;
        /// <summary>
        /// Null whenever the port is closed. Both timer handlers return at once in that case.
        /// </summary>
        private myComLibAPI mMyComLibAPI = null;
        /// <summary>
        /// Port settings given to myComLibAPI. updateComPara refreshes them from the UI before each
        /// open.
        /// </summary>
        private ComDeviceEnty mComDeviceEnty = null;
        
        /// <summary>
        /// Ring indices into mComTxBuf. sendMsgByCom advances the write index and myTimeForATChk
        /// advances the read index. The two are equal both when the ring is empty and when it is
        /// full, so a slot's enable flag tells the two apart.
        /// </summary>
        int mTxBufRdPtr = 0;
        int mTxBufWrPtr = 0;
        byte rdRemoteParamFlag = 0;

        /// <summary>
        /// The slots are used in place. initTxBuf_Do gives each slot its 255-byte buffer, and a
        /// slot must have it before sendMsgByCom runs.
        /// </summary>
        _ComTxBuf[] mComTxBuf = new _ComTxBuf[CON_TXBUF_LEN];
        byte modbusFlag = 0;

        /// <summary>
        /// When false, autoOpenUart only applies the settings and clears the queue, without opening
        /// the port. The open button sets it back to true.
        /// </summary>
        Boolean autoOpenComFlag = true;
        Boolean autoOpenComFlag_setFlag = false;
        Boolean mWriteAll = false;

        private System.Windows.Forms.ToolTip toolTip1;
        private Sunny.UI.UIGroupBox uiGroupBox1;
        private Sunny.UI.UICheckBox checkBox_remote_set;
        private Sunny.UI.UISymbolButton Tip4;
        private System.Windows.Forms.Label label56;
        private Sunny.UI.UISymbolButton Tip3;
        private System.Windows.Forms.Label label59;
        private Sunny.UI.UIComboBox setUartStopNumCb;
        private System.Windows.Forms.Label label58;
        private Sunny.UI.UISymbolButton Tip2;
        private System.Windows.Forms.Label label57;
        private Sunny.UI.UIComboBox setUartDataNumCb;
        private System.Windows.Forms.Label label55;
        private Sunny.UI.UISymbolButton Tip1;
        private Sunny.UI.UIComboBox cbbComList;
        private Sunny.UI.UISymbolButton Tip0;
        private Sunny.UI.UIComboBox setUartBaudCb;
        private Sunny.UI.UIComboBox setUartCheckNumCb;
        private Sunny.UI.UIButton btKey_GoCmdMode;
        private Sunny.UI.UIButton button1;
        private Sunny.UI.UIButton btKEY_OpenCOM;
        private Sunny.UI.UIGroupBox groupBox2;
        private Sunny.UI.UIComboBox comboBox_AddrEn;
        private Sunny.UI.UIComboBox comboBox_Power;
        private Sunny.UI.UITextBox tbDeviceAddr;
        private Sunny.UI.UITextBox textBox1;
        private Sunny.UI.UITextBox textbox_Frep;
        private Sunny.UI.UILine uiLine4;
        private Sunny.UI.UILine uiLine1;
        private Sunny.UI.UISymbolButton Tip14;
        private System.Windows.Forms.Label label11;
        private Sunny.UI.UIButton btKey_Factory;
        private System.Windows.Forms.Label label12;
        private Sunny.UI.UISymbolButton Tip13;
        private System.Windows.Forms.Label label8;
        private Sunny.UI.UIButton btKey_Restart;
        private Sunny.UI.UISymbolButton Tip12;
        private Sunny.UI.UIButton btKey_WritePara;
        private System.Windows.Forms.Label label5;
        private Sunny.UI.UISymbolButton Tip11;
        private System.Windows.Forms.Label label1;
        private Sunny.UI.UIButton btKey_ReadAllPara;
        private Sunny.UI.UISymbolButton Tip10;
        private System.Windows.Forms.Label label3;
        private Sunny.UI.UIButton btKey_DeviceAddr;
        private Sunny.UI.UIButton btKey_SetMode;
        private Sunny.UI.UISymbolButton Tip18;
        private Sunny.UI.UIButton button_AddrEn;
        private Sunny.UI.UIComboBox comboBox_setMode;
        private Sunny.UI.UISymbolButton Tip9;
        private Sunny.UI.UILine uiLine3;
        private Sunny.UI.UISymbolButton Tip7;
        private Sunny.UI.UIComboBox comboBox_setBuad;
        private Sunny.UI.UIButton btKey_SetPower;
        private Sunny.UI.UISymbolButton Tip15;
        private Sunny.UI.UIButton btKey_SetFreq;
        private System.Windows.Forms.Label label2;
        private Sunny.UI.UILine uiLine2;
        private Sunny.UI.UIComboBox comboBox_uartPara;
        private Sunny.UI.UISymbolButton Tip6;
        private Sunny.UI.UIButton btKey_SetComPara;
        private Sunny.UI.UIButton btKey_SetBuad;
        private Sunny.UI.UISymbolButton Tip5;
        private Sunny.UI.UIGroupBox groupBox6;
        private Sunny.UI.UIButton button6;
        private Sunny.UI.UITextBox uartRxText;
        private Sunny.UI.UIGroupBox gpBox_ComSet;
        private System.Windows.Forms.Label label6;
        private Sunny.UI.UIComboBox comboBox_airRate;
        private System.Windows.Forms.Label label4;
        private Sunny.UI.UISymbolButton Tip8;
        private Sunny.UI.UIButton btKey_SetAirDr;
        private Sunny.UI.UITextBox textbox_RxFrep;
        private System.Windows.Forms.Label label7;
        private Sunny.UI.UISymbolButton Tip17;
        private Sunny.UI.UIButton btKey_SetRxFreq;
        private Sunny.UI.UIGroupBox groupBox5;
        private Sunny.UI.UITextBox textBox2;
        private Sunny.UI.UISymbolButton Tip16;
        private Sunny.UI.UIComboBox comboBox_childNode;
        private Sunny.UI.UIComboBox uiComboBox2;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 搜索串口设备
        /// </summary>
        private Boolean scanUartCom()
        {
            // Fills the port list from the system's port names. It clears the list first so that a
            // rescan does not add names twice. It returns false, with nothing selected, when no
            // port exists.
            cbbComList.Items.Clear();
            //搜索可用串口
            this.cbbComList.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            if (cbbComList.Items.Count > 0)
            {
                // Selecting the first port makes cbbComList.Text hold a name; the open button
                // needs at least three characters there.
                this.cbbComList.SelectedIndex = 0;
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Copies the five port combo boxes into mComDeviceEnty before a myComLibAPI is built or
        /// reopened. The three callers all pass "MD00" as the user name.
        /// </summary>
        private void updateComPara(string tUserComName)
        {
            if (this.setUartBaudCb.Text != null && this.setUartDataNumCb.Text != null && this.setUartStopNumCb.Text != null && this.setUartCheckNumCb.Text != null && this.cbbComList.Text != null)
            {
                // Convert.ToInt32 throws on text that is not a number. On the open-button path,
                // the surrounding catch reports it as a port error.
                mComDeviceEnty.comBaud = Convert.ToInt32(this.setUartBaudCb.Text);//BaudRate
                mComDeviceEnty.comDataLen = Convert.ToInt32(this.setUartDataNumCb.Text);//Data Bit
                mComDeviceEnty.comNumber = this.cbbComList.SelectedItem.ToString();//comNumber
                // Stop bits and parity are passed on as display text, not as numbers.
                mComDeviceEnty.comStopLen = this.setUartStopNumCb.Text;
                mComDeviceEnty.comChkMode = this.setUartCheckNumCb.Text;
                mComDeviceEnty.comUserName = tUserComName;
            }
            else
            {
                this.ShowErrorDialog("错误提示：开启串口前，请配置参数...");
            }
        }

        

        /// <summary>
        /// Fills the station, air-rate and mode lists, applies the layout for rfType, and sets the
        /// default port settings. It then prepares the receive buffer and starts the 20 ms timer.
        /// The receive buffer has to exist before any port opens, because the receive callback
        /// locks on it.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //配置界面参数
            comboBox_childNode.Visible = false;
            this.comboBox_childNode.Items.Add("主站");
            // A byte counter from 0 to 254 adds the labels "1号站" through "255号站", 256 entries
            // including the first. The counter stops before it could wrap past 255.
            for (byte i = 0; i < 255; i++)
            {
                this.comboBox_childNode.Items.Add(Convert.ToString(i + 1) + "号站");
            }
            this.comboBox_childNode.SelectedIndex = 0;

            rfType = RfType.rf_433m;
            // rfType was assigned on the line above, so this first branch is the one taken.
            if (rfType == RfType.rf_433m)
            {
                // Eleven air-rate entries; the position of an entry in the list is its index.
                comboBox_airRate.Items.Clear();
                comboBox_airRate.Items.Add("1kbps");
                comboBox_airRate.Items.Add("2.4kbps");
                comboBox_airRate.Items.Add("4.8kbps");
                comboBox_airRate.Items.Add("10kbps");
                comboBox_airRate.Items.Add("19.2kbps");
                comboBox_airRate.Items.Add("38.4kbps");
                comboBox_airRate.Items.Add("50kbps");
                comboBox_airRate.Items.Add("76.8kbps");
                comboBox_airRate.Items.Add("100kbps");
                comboBox_airRate.Items.Add("250kbps");
                comboBox_airRate.Items.Add("500kbps");

                // Nine working-mode entries, in a fixed order by index.
                comboBox_setMode.Items.Clear();
                comboBox_setMode.Items.Add("透传模式");
                comboBox_setMode.Items.Add("三菱FX模式");
                comboBox_setMode.Items.Add("维控LX模式");
                comboBox_setMode.Items.Add("汇川HC模式");
                comboBox_setMode.Items.Add("信捷XC/XD模式");
                comboBox_setMode.Items.Add("台达DVP ASCII模式");
                comboBox_setMode.Items.Add("台达DVP RTU模式");
                comboBox_setMode.Items.Add("欧姆龙CP/CJ模式");
                comboBox_setMode.Items.Add("西门子S7-200编程模式");

                // Replaces the station list with two entries. The list stays hidden, since it was
                // made invisible at the top of Load.
                comboBox_childNode.Items.Clear();
                comboBox_childNode.Items.Add("上位端");
                comboBox_childNode.Items.Add("PLC端");
                label6.Visible = false;
                textBox2.Visible = false;
                Tip16.Visible = false;
            }
            else {
                // This layout hides the receive-frequency and address-enable rows and moves the
                // remaining rows up. The rows are about 32 px apart, for example at y 56, 89 and
                // 121.
                label6.Visible = true;
                textBox2.Visible = true;
                Tip16.Visible = true;
                label3.Text = "无线信道";
                label7.Visible = false;
                textbox_RxFrep.Visible = false;
                btKey_SetRxFreq.Visible = false;
                Tip17.Visible = false;

                label8.Visible = false;
                Tip7.Visible = false;
                button_AddrEn.Visible = false;
                Tip18.Visible = false;

                label4.Location = new System.Drawing.Point(8, 56);
                comboBox_airRate.Location = new System.Drawing.Point(115, 52);
                btKey_SetAirDr.Location = new System.Drawing.Point(202, 48);
                Tip17.Location = new System.Drawing.Point(284, 50);

                label5.Location = new System.Drawing.Point(8, 89);
                comboBox_Power.Location = new System.Drawing.Point(115, 85);
                btKey_SetPower.Location = new System.Drawing.Point(202, 80);
                Tip9.Location = new System.Drawing.Point(284, 83);

                label2.Location = new System.Drawing.Point(7, 121);
                tbDeviceAddr.Location = new System.Drawing.Point(115, 116);
                btKey_DeviceAddr.Location = new System.Drawing.Point(202, 112);
                Tip10.Location = new System.Drawing.Point(284, 115);

                btKey_ReadAllPara.Location = new System.Drawing.Point(19, 372);
                Tip11.Location = new System.Drawing.Point(118, 374);
                btKey_WritePara.Location = new System.Drawing.Point(164, 372);
                Tip12.Location = new System.Drawing.Point(264, 374);

                btKey_Restart.Location = new System.Drawing.Point(19, 404);
                Tip13.Location = new System.Drawing.Point(118, 405);
                btKey_Factory.Location = new System.Drawing.Point(164, 404);
                Tip14.Location = new System.Drawing.Point(264, 406);
            }

        //通讯口配置
        mComDeviceEnty = new ComDeviceEnty("MD00", null, 9600, 8, null, null);

            //模块通讯口参数配置
            this.mDevaPara.ibuad = 3;
            // Together with ibuad = 3 these match the combo indices selected below: baud 3, parity
            // 0, data 1, stop 0.
            this.mDevaPara.ichksum = 0;
            this.mDevaPara.idataLen = 1;
            this.mDevaPara.istop = 0;

            formClosed = 0;
            // Zero keeps myTimeUserTask out of its uartRst waiting branch, which would otherwise
            // run before any port check.
            mParaChkReg.uartRst = 0;
            this.scanUartCom();
            if (this.cbbComList.Text.Length > 2)
            {
                this.cbbComList.SelectedIndex = 0;
            }
            
            // Default indices into the designer-filled lists. autoOpenUart can reselect them by
            // index.
            setUartBaudCb.SelectedIndex = 3;
            setUartCheckNumCb.SelectedIndex = 0;
            setUartDataNumCb.SelectedIndex = 1;
            setUartStopNumCb.SelectedIndex = 0;
            g_UartProReg = new _UartProReg();
            g_UartProReg.txBuffer = new byte[C_COMRXBUF_MAXLEN];
            
            this.mComRxBuf.frameOverTime = 0;
            this.mComRxBuf.framewaitFlag = false;
            this.mComRxBuf.frameRcvOverFlag = false;
            this.mComRxBuf.cnt = 0;
            this.mComRxBuf.pos = 0;
            // 256 bytes is the most that one frame can hold. UserComOneRx_Callback drops whatever
            // does not fit.
            this.mComRxBuf.rxBuff = new byte[256];
            // The timer starts last, so its first tick finds the buffers ready.
            this.initTimer();
        }

        /// <summary>
        /// Appends each received chunk at pos and restarts the quiet-time count. For example, with
        /// pos at 250, a 20-byte chunk finds room for 6 bytes, so 6 are copied and pos becomes 256.
        /// Later chunks copy nothing but still restart the count, so the frame ends only after four
        /// quiet ticks. The type argument is not read.
        /// </summary>
        private void UserComOneRx_Callback(string type, byte[] msg)
        {
            // A null or empty chunk leaves the buffer and the quiet-time count as they are.
            if (msg == null) return;
            if (msg.Length < 1) return;
            //Add data to Rx_Buffer
            // This runs on the port's watcher thread; myTimeUserTask takes the frame out under the
            // same lock.
            lock (mComRxBuf.rxBuff)
            {
                int room = mComRxBuf.rxBuff.Length - mComRxBuf.pos;
                // Guards against pos having passed the buffer length, so Math.Min can never
                // produce a negative copy size.
                if (room < 0) room = 0;
                mComRxBuf.cnt = (short)Math.Min(msg.Length, room);
                if (mComRxBuf.cnt > 0)
                {
                    Array.Copy(msg, 0, mComRxBuf.rxBuff, mComRxBuf.pos, mComRxBuf.cnt);
                }
                mComRxBuf.pos = (short)(mComRxBuf.pos + mComRxBuf.cnt);
                mComRxBuf.framewaitFlag = true;
                mComRxBuf.frameOverTime = 0;
                // Clearing this holds the retry loop back until myTimeUserTask has decoded the
                // frame.
                mComRxBuf.frameRcvOverFlag = false;
            }
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        private void sendMsgByCom(byte[] src, ushort xlen)
        {
            // The write index wraps when it reaches CON_TXBUF_LEN (4). While the slot it points
            // at still holds an unsent entry the queue is full, and the command is not queued.
            // The xlen argument is not used; the whole src array is queued.
            if (mComTxBuf[mTxBufWrPtr % CON_TXBUF_LEN].enable) return;
            // For example, after four queued commands the write index is 4. If slot 0 has been
            // sent, the index returns to 0 and the command goes there.
            if (mTxBufWrPtr >= CON_TXBUF_LEN)
            {
                mTxBufWrPtr = 0;
                mComTxBuf[mTxBufWrPtr].enable = false;
                
            }
            // A command longer than a slot's 255-byte buffer is dropped without notice.
            if (src.Length > mComTxBuf[mTxBufWrPtr].cmdBuf.Length) return;
            mComTxBuf[mTxBufWrPtr].cmdLen = src.Length;
            Array.Copy(src, mComTxBuf[mTxBufWrPtr].cmdBuf, src.Length);
            // enable is set only after the bytes and the length are stored, so the sender never
            // finds a slot marked ready but half filled.
            mComTxBuf[mTxBufWrPtr].enable = true;
            mTxBufWrPtr++;
        }

         /// <summary>
         /// Sends an AT string directly through the port, outside the ring queue. Calls from
         /// myTimeUserTask have already passed the same null and open checks, so its dialogs appear
         /// only for other callers.
         /// </summary>
         private void sendParaChkCmd(string cmd)
        {
            if (mMyComLibAPI == null)
            {
                this.ShowErrorDialog("Error：串口没有打开...");
                return;
            }
            // Both checks are needed: the object can exist while the port itself is not open.
            if (mMyComLibAPI.myComLibAPI_ChkComState() != true)
            {
                this.ShowErrorDialog("Error：串口没有打开...");
                return;
            }
            mMyComLibAPI.myComLibAPI_ComSendStr(cmd);
        }

        private void initTxBuf_Do()
        {
            
            // Fresh buffers replace the old ones, so any command still queued is discarded. Open,
            // close and autoOpenUart all call this.
            for (int i = 0; i < CON_TXBUF_LEN; i++)
            {
                mComTxBuf[i].cmdBuf = new byte[255];
                mComTxBuf[i].enable = false;
                mComTxBuf[i].cmdLen = 0;
            }
            mTxBufRdPtr = 0;
            mTxBufWrPtr = 0;
        }

        /// <summary>
        /// Applies combo indices in the order stop, baud, data, parity, which differs from the
        /// order of the parameters. It then refreshes the settings, empties the queue and, if
        /// allowed, reopens the port through the existing mMyComLibAPI, which must not be null.
        /// </summary>
        private void autoOpenUart(int abuad, int aStop, int aChksum, int aDataLen) {
            this.setUartStopNumCb.SelectedIndex = aStop;
            this.setUartBaudCb.SelectedIndex = abuad;
            this.setUartDataNumCb.SelectedIndex = aDataLen;
            this.setUartCheckNumCb.SelectedIndex = aChksum;
            //init
            updateComPara("MD00");
            initTxBuf_Do();
            //init
            if (autoOpenComFlag == false) return;
            // Step OFF means the retry loop stays idle after this reopen. Only the enterSettings
            // countdown can report a failure.
            mParaChkReg.ntime = 0;
            mParaChkReg.enable = true;
            mParaChkReg.cmdNum = 1;
            mParaChkReg.step = C_STEP_OFF;
            mParaChkReg.chkCnt = 0;

            Boolean ret = mMyComLibAPI.myComLibAPI_OpenCom();
            if (ret == true)
            {
                this.btKEY_OpenCOM.FillColor = Color.Red;
                // The ack/send timer must run while the port is open; initTimervTimerCom1 creates
                // one only when there is none.
                initTimervTimerCom1();
                this.btKEY_OpenCOM.Text = "关闭串口";

                // State 84 holds back both the queue sender and the retry loop until 200 ticks of
                // vTimerCom1 have passed.
                mParaChkReg.cmdNowNum = 88;
                g_UartProReg.state = 84;
                // "+++" goes straight to the port instead of through the ring. It is sent only
                // after a successful open.
                mMyComLibAPI.myComLibAPI_ComSendStr("+++");

            }
            else
            {
                this.ShowErrorDialog("Error：打开串口失败！");
                // After a failed reopen no 5 ms timer is left running. mMyComLibAPI itself is
                // kept.
                if (vTimerCom1 != null) vTimerCom1.Dispose();
                vTimerCom1 = null;
            }

        }

        //打开/关闭串口
        private void btKEY_OpenCOM_Click(object sender, EventArgs e)
        {
            // Toggles the port. A non-null mMyComLibAPI means the port is open, so the click
            // closes it; otherwise it builds a new myComLibAPI and opens it. A name shorter than
            // three characters, such as an empty list, is rejected before anything else.
            if (this.cbbComList.Text.Length < 3)
            {
                this.ShowErrorDialog("请检查串口是否存在...");
                return;
            }
            if (this.mMyComLibAPI != null)
            {

                try
                {
                    // These two calls are made while the port is still open, before the close
                    // below.
                    mustExit_RunMode();
                    displayForm_UI(0, 'a', "0");
                    mMyComLibAPI.myComLibAPI_CloseCom();
                    initTxBuf_Do();
                    this.btKEY_OpenCOM.Text = "打开串口";
                    this.btKEY_OpenCOM.FillColor = Color.FromArgb(80,160,255);
                    // Clearing mMyComLibAPI is what both timers check to stop working. vTimerCom1
                    // is stopped and dropped here, and initTimervTimerCom1 creates a new one on
                    // the next open.
                    mMyComLibAPI = null;
                    if (vTimerCom1 != null) vTimerCom1.Dispose();
                    vTimerCom1 = null;
                    // If the module was not in command state, the handler returns here and keeps
                    // remoteJudge and RemoteFlag unchanged.
                    if (inCmdStateFlag == 0)
                    {
                        return;
                    }
                    //退出关闭串口前,确保退出配置模式
                    inCmdStateFlag = 0;
                    remoteJudge = RemoteJudge.Nothing;
                    RemoteFlag = RemoteState.RemoteOut;
                }
                catch
                {
                    this.ShowErrorDialog("串口关闭失败，检查串口是否占用或存在");
                    remoteJudge = RemoteJudge.Nothing;
                }
            }
            else
            {
                //执行
                try
                {
                    // Settings are read again from the UI on every open, so changes made while the
                    // port was closed take effect.
                    updateComPara("MD00");

                    this.mMyComLibAPI = new myComLibAPI(this.mComDeviceEnty);
                    // The receive end-time threshold is derived from the baud rate read from the
                    // combo text.
                    mMyComLibAPI.setComRxEndTimeThr(Convert.ToInt32(setUartBaudCb.Text));
                    mMyComLibAPI.setComPara(this.mComDeviceEnty);

                    initTxBuf_Do();
                    
                    // Step OFF: no timed reads run after this open unless the CheckBoxFirst path
                    // below switches step to ON.
                    mParaChkReg.ntime = 0;
                    mParaChkReg.enable = true;
                    mParaChkReg.cmdNum = 1;
                    mParaChkReg.step = C_STEP_OFF;
                    mParaChkReg.chkCnt = 0;

                    autoOpenComFlag_setFlag = false;
                    autoOpenComFlag = true;

                    Boolean ret = this.mMyComLibAPI.myComLibAPI_OpenCom();
                    if (ret == true)
                    {
                        this.btKEY_OpenCOM.FillColor = Color.Red;
                        initTimervTimerCom1();
                        this.btKEY_OpenCOM.Text = "关闭串口";
                        // The handler is attached only after a successful open. Each open builds a
                        // new myComLibAPI, so the callback is never attached twice to one
                        // instance.
                        this.mMyComLibAPI.ComRxMsg_EventCallback += new myComLibAPI.ComRxMsg_EventHandler(UserComOneRx_Callback);
                        if (this.remoteJudge == RemoteJudge.CheckBoxFirst)
                        {
                            // Starts a remote read at once. State 84 holds the retry loop until
                            // vTimerCom1 clears it after 200 ticks. ntime at 25 then sends AT+READ
                            // three 20 ms ticks later. frameRcvOverFlag is set so the loop does
                            // not wait for a frame.
                            g_UartProReg.state = 84;
                            readFlag = 0;
                            mParaChkReg.step = C_STEP_ON;
                            mParaChkReg.ntime = C_MAX_CHKTIME-2;
                            mParaChkReg.chkCnt = 0;
                            mParaChkReg.enable = true;
                            this.mComRxBuf.frameRcvOverFlag = true;
                            this.RemoteFlag = RemoteState.RemoteIn;
                            return;
                        }
                        else
                        {
                            remoteJudge = RemoteJudge.OpenComFirst;
                            this.RemoteFlag = RemoteState.RemoteOut;
                        }
                    }
                    else
                    {
                        this.ShowErrorDialog("串口不存在或被占用！");
                        // On failure the instance is dropped before the callback is attached, so
                        // the next click tries a fresh open.
                        this.mMyComLibAPI = null;
                        remoteJudge = RemoteJudge.Nothing;
                        return;
                    }
                }
                catch
                {
                    // This also catches conversion errors from updateComPara and errors from the
                    // myComLibAPI constructor.
                    this.ShowErrorDialog("串口不存在或被占用！");
                    this.btKEY_OpenCOM.Text = "打开串口";
                    this.mMyComLibAPI = null;
                    remoteJudge = RemoteJudge.Nothing;
                }  
            }

        }

    

        /// <summary>
        /// 定时器
        /// </summary>
        public void initTimer()
        {
            /*Timer_Start*/
            if (vTimerOne == null)//define timer
            {
                // A 20 ms tick. All tick counts in myTimeUserTask (4 for frame end, 27 for retry,
                // 50, 200) are multiples of this period. The tick runs on the form's thread, as
                // myTimeUserTask shows dialogs and sets controls.
                vTimerOne = new System.Timers.Timer(C_TIMER_THR);
                vTimerOne.SynchronizingObject = this;
                vTimerOne.Elapsed += new System.Timers.ElapsedEventHandler(this.myTimeUserTask);//myTimeUserTask
                vTimerOne.AutoReset = true;//enable Rep
                // The timer stays enabled for the form's whole life and does its work only while a
                // port is open.
                vTimerOne.Enabled = true;

            }
        }
        /// <summary>
        /// 5 ms timer for the queue sender and the reply wait. It has no SynchronizingObject, so
        /// Elapsed runs on a thread-pool thread alongside the form's thread. It is created only
        /// when the field is null, which is why the close and failed-open paths dispose it and set
        /// the field to null.
        /// </summary>
        private void initTimervTimerCom1()
        {
            if (vTimerCom1 == null)//define timer
            {
                vTimerCom1 = new System.Timers.Timer(C_TIMER_CHKTHR);
                vTimerCom1.Elapsed += new System.Timers.ElapsedEventHandler(this.myTimeForATChk);
                vTimerCom1.AutoReset = true;//enable Rep
                vTimerCom1.Enabled = true;

            }
        }



        /// <summary>
        /// Runs every 20 ms on the form's thread. In order it handles the uartRst wait, the port
        /// checks, the end-of-frame detection, and then either the enterSettings countdown (step
        /// OFF) or the read-retry loop (step ON).
        /// </summary>
        public void myTimeUserTask(Object source, ElapsedEventArgs e)
        {
            // While uartRst is 1234, each tick only counts. After more than 200 ticks, about 4 s,
            // the counters clear and the UI is updated. This branch runs even when no port is
            // open.
            if (mParaChkReg.uartRst == 1234)
            {
                mParaChkReg.uartRstTime++;
                if (mParaChkReg.uartRstTime > C_MAX_WATACKTIME)
                {
                    mParaChkReg.uartRst = 0;
                    mParaChkReg.uartRstTime = 0;
                    displayForm_UI(0, 'c', "0");
                }
                return;
            }
            if (mMyComLibAPI == null)
            {
                return;
            }
            if (mMyComLibAPI.myComLibAPI_ChkComState() == false)
            {
                return;
            }
            if (mComRxBuf.framewaitFlag)
            {
                this.mComRxBuf.frameOverTime++;
                // Four ticks without new data, about 80 ms, end a frame.
                if (mComRxBuf.frameOverTime >= 4)
                {
                    // The frame is copied out and the buffer cleared under the lock that
                    // UserComOneRx_Callback takes, so a chunk that arrives while the copy is
                    // decoded starts the next frame. Setting frameRcvOverFlag afterwards lets the
                    // parameter-check branch below send its next command.
                    byte[] rxMsg;
                    short rxLen;
                    lock (mComRxBuf.rxBuff)
                    {
                        mComRxBuf.framewaitFlag = false;
                        this.mComRxBuf.frameOverTime = 0;
                        rxMsg = (byte[])this.mComRxBuf.rxBuff.Clone();
                        rxLen = this.mComRxBuf.pos;
                        Array.Clear(mComRxBuf.rxBuff, 0, 256);
                        mComRxBuf.pos = 0;
                    }
                    this.decodeRxMsg(rxMsg, rxLen);
                    mComRxBuf.frameRcvOverFlag = true;
                }
            }
            if (this.mParaChkReg.step == C_STEP_OFF)
            {
                if (enterSettings >= 1)
                {
                    enterSettings++;
                    // Counting starts from the value 1 set elsewhere, so 49 ticks, about 1 s, pass
                    // before the message.
                    if (enterSettings >= 50)
                    {
                       enterSettings = 0;
                    this.ShowErrorDialog("读取本地模块参数失败!请检查:\r\n    ①模块是否上电;\r\n    ②配置工具串口设置是否与当前模块串口参数一致;\r\n    ③电脑连接模块的通讯线的线序是否正确,通讯线是否损坏;\r\n    ④电脑连接模块的通讯线是否在设备管理显示端口号,且与配置工具选择的端口号是否一致;\r\n    ⑤设置S7-200编程模式上位端的RF模块处于自适应状态中;\r\n    ⑥设置PLC端的RF模块,不处于自适应失败状态.");
                    }
                }
            }
            else
            {
                // The loop pauses while disabled, while a reply is awaited (state 84), and while a
                // frame is only partly received.
                if (this.mParaChkReg.enable == false) return;
                if (this.g_UartProReg.state == 84) return;
                if (mComRxBuf.frameRcvOverFlag == false) return;

                // Only ticks that pass the three checks above advance ntime, so a retry window can
                // last longer than 28 × 20 ms.
                mParaChkReg.ntime++;
                if (this.mParaChkReg.ntime > C_MAX_CHKTIME)
                {
                    mParaChkReg.ntime = 0;
                    mParaChkReg.chkCnt++;
                    // Sends the command number padded to four digits, for example 7 as "0007" and
                    // 12 as "0012". The number then advances, and after 14 it returns to 1.
                    if (mParaChkReg.chkCnt == 10000)
                    {
                        string sendcmd;
                        if (mParaChkReg.cmdNum > 9)
                        {
                            sendcmd = mParaChkReg.cmdNum.ToString().PadLeft(4, '0');
                        }
                        else
                        {
                            sendcmd = mParaChkReg.cmdNum.ToString().PadLeft(4, '0');
                        }
                        mParaChkReg.wtime = 0;
                        g_UartProReg.waitAck = 0;
                        mParaChkReg.cmdNowNum = mParaChkReg.cmdNum;
                        g_UartProReg.state = 84;
                        mParaChkReg.cmdNum++;
                        sendParaChkCmd(sendcmd);

                        if (mParaChkReg.cmdNum > 14) mParaChkReg.cmdNum = 1;
                    }
                    else if (mParaChkReg.chkCnt >= 10)
                    {
                        mParaChkReg.enable = false;
                        mParaChkReg.chkCnt = 0;
                        g_UartProReg.state = 84;

                        if (RemoteFlag == RemoteState.RemoteIn)
                        {
                            this.ShowErrorDialog("读取远端模块参数失败!请检查:\r\n    ①模块是否上电;\r\n    ②配置工具串口设置是否与当前模块串口参数一致;\r\n    ③电脑连接模块的通讯线的线序是否正确,通讯线是否损坏;\r\n    ④电脑连接模块的通讯线是否在设备管理显示端口号,且与配置工具选择的端口号是否一致;\r\n    ⑤设置S7-200编程模式上位端的RF模块处于自适应状态中;\r\n    ⑥设置PLC端的RF模块,不处于自适应失败状态;\r\n    ⑦远端模块是否已进入远程设置参数模式.");
                        }
                        else
                        {
                            this.ShowErrorDialog("读取本地模块参数失败!请检查:\r\n    ①模块是否上电;\r\n    ②配置工具串口设置是否与当前模块串口参数一致;\r\n    ③电脑连接模块的通讯线的线序是否正确,通讯线是否损坏;\r\n    ④电脑连接模块的通讯线是否在设备管理显示端口号,且与配置工具选择的端口号是否一致;\r\n    ⑤设置S7-200编程模式上位端的RF模块处于自适应状态中;\r\n    ⑥设置PLC端的RF模块,不处于自适应失败状态.");
                        }
                    }
                    else if (mParaChkReg.chkCnt < 10)
                    {
                        mParaChkReg.wtime = 0;
                        // cmdNum and cmdNowNum are set to 0 on each read resend.
                        mParaChkReg.cmdNum = 0;
                        mParaChkReg.cmdNowNum = mParaChkReg.cmdNum;
                        if (readFlag == 0)
                        {
                            // Windows 1 through 9 each send one query, so at most nine reads go
                            // out before the failure message.
                            sendParaChkCmd("AT+READ=<0000>");
                        }
                        else if (readFlag == 1)
                        {
                            g_UartProReg.waitAck = 0;
                            sendParaChkCmd("AT+SREV=?");
                        }
                        else if (readFlag == 2)
                        {
                            g_UartProReg.waitAck = 0;
                            sendParaChkCmd("AT+RSSI=?");
                        }
                    }
                    else
                    {
                        mParaChkReg.enable = false;
                        mParaChkReg.chkCnt = 0;
                        g_UartProReg.state = 84;
                    }
                }
            }
        }

        
        /// <summary>
        /// Runs every 5 ms. While a reply is awaited it counts waitAck. Otherwise it sends the slot
        /// at the read index if that slot is marked ready.
        /// </summary>
        public void myTimeForATChk(Object source, ElapsedEventArgs e)
        {
            if (mMyComLibAPI == null)
            {
                return;
            }
            if (mMyComLibAPI.myComLibAPI_ChkComState() == false)
            {
                return;
            }
            //rx buffer deal;
            if (g_UartProReg.state == 84)
            {
                g_UartProReg.waitAck++;
                // Past 200 ticks, about 1 s, state drops to 0, so the next tick may send the next
                // command. This is where state leaves 84 after a timeout.
                if (g_UartProReg.waitAck > C_MAX_WATACKTIME)
                {
                    g_UartProReg.state = 0;
                }
            }
            else
            {
                // Queue empty means read index equals write index, unless the queue is full and
                // the entry there is still unsent. Only one entry is sent per tick, and a send
                // puts the state back to 84, so at most one command is outstanding at a time.
                if (mTxBufWrPtr != mTxBufRdPtr || mComTxBuf[mTxBufRdPtr].enable)
                {
                    /// tx buffer deal;
                    if (mComTxBuf[mTxBufRdPtr].enable == true)
                    {
                        // The slot is released before the send, so sendMsgByCom can reuse it.
                        mComTxBuf[mTxBufRdPtr].enable = false;
                        // A ready slot with length 0 is consumed without sending anything and
                        // without starting a reply wait.
                        if (mComTxBuf[mTxBufRdPtr].cmdLen > 0)
                        {
                            this.mMyComLibAPI.myComLibAPI_ComSendByte(mComTxBuf[mTxBufRdPtr].cmdBuf, mComTxBuf[mTxBufRdPtr].cmdLen);
                            g_UartProReg.waitAck = 0;
                            g_UartProReg.state = 84;
                        }
                        mTxBufRdPtr++;
                        // Wraps the read index at the ring size, in the same way the write index
                        // wraps in sendMsgByCom.
                        if (mTxBufRdPtr >= CON_TXBUF_LEN)
                        {
                            mTxBufRdPtr = 0;
                        }
                    }
                }
            }
        }
    }
}
