/*
 * Turns replies from an RF module on the serial port into form updates, and handles leaving
 * command mode. decodeRxMsg first looks for an exit reply; otherwise it dispatches on
 * mParaChkReg.cmdNowNum, which the sender must set before transmitting (btKey_SetMode_Click sets
 * 87). Each parsed value goes to displayForm_UI as a one-character code that picks the control to
 * update. Write, restart and factory-reset acknowledgements close the port through updateRunMode
 * locally, or through mustExit_RunMode when RemoteFlag is RemoteIn. The methods share mParaChkReg,
 * g_UartProReg.state, inCmdStateFlag, modbusFlag and the auto-open flags, so the order of these
 * updates matters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Timers;
using System.Threading;

using System.Media;
using System.Reflection;



using Sunny.UI;

namespace RF24_Tool
{
    public partial class Form1 : UIForm
    {
        #region 显示界面
        /// <summary>
        /// 显示界面
        /// </summary>
        /// <param name="num"></param>
        private void displayForm_UI(byte num, char mode, string des)
        {
            // iValue is captured by several of the lambdas below. Only one case runs per call, and
            // Control.Invoke waits for its delegate to finish, so the lambdas never use it at the
            // same time.
            int iValue = 0;

            // mode picks the target. '0'–'9', 'A' and 'B' carry parameter fields from an AT+READ
            // reply (see decodeRxMsg), 'C'–'E' confirm remote operations, 'U' appends raw traffic,
            // and the lowercase codes set button and group-box state. Unknown codes do nothing.
            // Control updates go through Invoke, which runs them on the thread that owns the
            // control, so callers need not be on the UI thread.
            switch (mode)
            {
                case '0':
                    comboBox_setMode.Invoke((MethodInvoker)(() =>
                    {
                        // int.Parse throws on non-numeric text, and Control.Invoke rethrows that
                        // exception in the caller. Negative values leave the selection unchanged.
                        int regVal = int.Parse(des);
                        if (regVal < 0)
                        {
                            return;
                        }
                        // 2.4G modules use the value directly as the mode index, accepting 0–5
                        // only.
                        if (rfType == RfType.rf_2_4g)
                        {
                            if (regVal < 6)
                                comboBox_setMode.SelectedIndex = regVal;
                        }
                        else
                        {
                            // For 433M the value also carries the child-node choice, the inverse
                            // of the encoding in btKey_SetMode_Click. 1–8 select that mode with
                            // child node 0; 9–16 subtract 8 and select child node 1. Example: 11
                            // gives mode index 3 and child node index 1. Values of 17 or more are
                            // ignored.
                            if (regVal < 17)
                            {
                                if (regVal == 0)
                                    comboBox_setMode.SelectedIndex = 0;
                                else if (regVal > 0 && regVal <= 8)
                                {
                                    comboBox_setMode.SelectedIndex = regVal;
                                    comboBox_childNode.SelectedIndex = 0;
                                }
                                else
                                {
                                    comboBox_setMode.SelectedIndex = regVal - 8;
                                    comboBox_childNode.SelectedIndex = 1;
                                }
                            }
                        }
                    }));
                    break;
                case '1':
                    comboBox_childNode.Invoke((MethodInvoker)(() =>
                    {
                        // "0" is shown as the master station and any other value as that station
                        // number. It is set as text, not as an index.
                        if(des == "0")
                            comboBox_childNode.Text = "主站";
                        else
                            comboBox_childNode.Text = des + "号站";

                    }));
                    break;
                case '2':
                    comboBox_setBuad.Invoke((MethodInvoker)(() =>
                    {
                        int regVal = int.Parse(des);
                        // Only baud indices 0–7 are applied; other values keep the current
                        // selection.
                        if (regVal < 8)
                        {
                            comboBox_setBuad.SelectedIndex = regVal;
                        }
                    }));
                    break;
                case '3':
                    comboBox_uartPara.Invoke((MethodInvoker)(() =>
                    {
                        iValue = int.Parse(des);
                        // Indices 0–14 are applied; larger values keep the current selection.
                        if (iValue < 15) comboBox_uartPara.SelectedIndex = iValue;
                    }));
                    break;
                case '4': //频点
                    textbox_Frep.Invoke((MethodInvoker)(() =>
                    {
                        // The frequency is shown as received, without parsing or range checks.
                        textbox_Frep.Text = des;
                    }));
                    break;
                case '5':
                    comboBox_airRate.Invoke((MethodInvoker)(() =>
                    {
                        iValue = int.Parse(des);
                        // Any value up to 10 reaches SelectedIndex for either radio type; larger
                        // values keep the current selection.
                        if (rfType == RfType.rf_433m && iValue < 3)
                        {
                            comboBox_airRate.SelectedIndex = iValue;
                        }
                        else
                        {
                            if (iValue <= 10)
                            {
                                comboBox_airRate.SelectedIndex = iValue;
                            }
                        }
                    }));
                    break;
                case '6':
                    comboBox_Power.Invoke((MethodInvoker)(() =>
                    {
                        iValue = int.Parse(des);
                        // Only 0–3 map to a power index; anything else is ignored.
                        if (iValue == 0)
                            comboBox_Power.SelectedIndex = 0;
                        else if (iValue == 1)
                            comboBox_Power.SelectedIndex = 1;
                        else if (iValue == 2)
                            comboBox_Power.SelectedIndex = 2;
                        else if (iValue == 3)
                            comboBox_Power.SelectedIndex = 3;
                    }));
                    break;
                case '7':
                    tbDeviceAddr.Invoke((MethodInvoker)(() =>
                    {
                        // decodeRxMsg sends the last field of the read list here after removing
                        // its final two characters.
                        tbDeviceAddr.Text = des;
                    }));
                    break;
                case '8':
                    textBox1.Invoke((MethodInvoker)(() =>
                    {
                        // rdRemoteParamFlag set to 1 marks this read as a remote one. It is
                        // cleared here, so only that single read gets the remote wording.
                        textBox1.Text = des;
                        if (rdRemoteParamFlag == 1)
                        {
                            rdRemoteParamFlag = 0;
                            this.ShowSuccessTip("远端RF模块读出参数成功", 1000, true);
                        }
                        else
                            this.ShowSuccessTip("读出参数成功", 1000, true);
                    }));
                    break;
                case '9': //频点
                    textbox_RxFrep.Invoke((MethodInvoker)(() =>
                    {
                        // The receive frequency only arrives from 433M read replies, where
                        // decodeRxMsg routes field 4 here.
                        textbox_RxFrep.Text = des;
                    }));
                    break;
                case 'A':
                    textBox2.Invoke((MethodInvoker)(() =>
                    {
                        textBox2.Text = des;
                    }));
                    break;
                case 'B':   //ADDR_EN
                    comboBox_AddrEn.Invoke((MethodInvoker)(() =>
                    {
                        // Only 0 and 1 are applied to the address-enable box.
                        iValue = int.Parse(des);
                        if (iValue == 0)
                            comboBox_AddrEn.SelectedIndex = 0;
                        else if (iValue == 1)
                            comboBox_AddrEn.SelectedIndex = 1;
                    }));
                    break;
                case 'C':
                    // The dialog is shown on the calling thread, outside Invoke. After it, the
                    // remote checkbox is cleared and the command-mode button re-enabled, which
                    // returns the form to local operation.
                    UIMessageDialog.ShowMessageDialog("远端RF模块一键写入参数成功！\r\n并退出远程设置参数模式", UILocalize.InfoTitle, false, Style);
                    checkBox_remote_set.Invoke((MethodInvoker)(() =>
                    {
                        checkBox_remote_set.Checked = false;
                    }));
                    btKey_GoCmdMode.Invoke((MethodInvoker)(() =>
                    {
                        btKey_GoCmdMode.Enabled = true;
                    }));
                    break;
                case 'D':
                    // Same sequence as 'C', with the restart message.
                    UIMessageDialog.ShowMessageDialog("远端RF模块重启成功！\r\n并退出远程设置参数模式", UILocalize.InfoTitle, false, Style);
                    checkBox_remote_set.Invoke((MethodInvoker)(() =>
                    {
                        checkBox_remote_set.Checked = false;
                    }));
                    btKey_GoCmdMode.Invoke((MethodInvoker)(() =>
                    {
                        btKey_GoCmdMode.Enabled = true;
                    }));
                    break;
                case 'E':
                    // Same sequence as 'C', with the factory-reset message.
                    UIMessageDialog.ShowMessageDialog("远端RF模块已经恢复出厂设置！\r\n并退出远程设置参数模式", UILocalize.InfoTitle, false, Style);
                    checkBox_remote_set.Invoke((MethodInvoker)(() =>
                    {
                        checkBox_remote_set.Checked = false;
                    }));
                    btKey_GoCmdMode.Invoke((MethodInvoker)(() =>
                    {
                        btKey_GoCmdMode.Enabled = true;
                    }));
                    break;
                case 'U':   //从uart接收数据显示
                    uartRxText.Invoke((MethodInvoker)(() =>
                    {
                        // Each chunk is prefixed with a line break, so the box starts with an
                        // empty line. Text is only ever appended here, never trimmed.
                        uartRxText.Text += "\r\n" + des;
                    }));
                    break;
                case 'a':   //按键“进入命令模式”
                    btKey_GoCmdMode.Invoke((MethodInvoker)(() =>
                    {
                        // "1" means command mode is active, so the button offers to leave it and
                        // turns red. Any other value restores the enter label and the default
                        // blue.
                        if (des == "1")
                        {
                            btKey_GoCmdMode.Text = "退出命令模式";
                            btKey_GoCmdMode.FillColor = Color.Red;
                        }
                        else
                        {
                            btKey_GoCmdMode.Text = "进入命令模式";
                            btKey_GoCmdMode.FillColor = Color.FromArgb(80, 160, 255);
                        }
                    }));
                    break;
                case 'b':   //按键“进入命令模式”使能配置参数项使能
                    uiGroupBox1.Invoke((MethodInvoker)(() =>
                    {
                        // Locks the parameter group and resets the button. decodeRxMsg uses this
                        // after a local write, restart or factory reset has closed the port.
                        uiGroupBox1.Enabled = false;
                        btKey_GoCmdMode.Text = "进入命令模式";
                        btKey_GoCmdMode.FillColor = Color.FromArgb(80, 160, 255);
                    }));
                    break;
                case 'c':
                    uiGroupBox1.Invoke((MethodInvoker)(() =>
                    {
                        uiGroupBox1.Enabled = true;
                        // Unlocks the parameters and reopens the port with the settings held in
                        // mDevaPara, whose ibuad decodeRxMsg fills before closing the port.
                        autoOpenUart(mDevaPara.ibuad, mDevaPara.istop, mDevaPara.ichksum, mDevaPara.idataLen);
                    }));
                    break;
                case 'd':   //updateRunMode()后界面显示
                    uiGroupBox1.Invoke((MethodInvoker)(() =>
                    {
                        // Used by updateRunMode after it closes the port: parameters are locked
                        // and both buttons return to their idle labels.
                        uiGroupBox1.Enabled = false;
                        btKey_GoCmdMode.Text = "进入命令模式";
                        btKey_GoCmdMode.FillColor = Color.FromArgb(80, 160, 255);
                        btKEY_OpenCOM.Text = "打开串口";
                        btKEY_OpenCOM.FillColor = Color.FromArgb(80, 160, 255);
                    }));
                    break;
                case 'e':   //提示窗体
                    gpBox_ComSet.Invoke((MethodInvoker)(() =>
                    {
                        // The dialog is raised inside Invoke on gpBox_ComSet, so it opens on that
                        // control's thread.
                        UIMessageDialog.ShowMessageDialog("远端RF模块已退出远程设置参数模式！", UILocalize.InfoTitle, false, Style);
                    }));
                    break;
                case 'f':
                    gpBox_ComSet.Invoke((MethodInvoker)(() =>
                    {
                        // Resets both buttons without touching the group box's enabled state. The
                        // remote paths in decodeRxMsg use this before closing the port.
                        btKey_GoCmdMode.Text = "进入命令模式";
                        btKey_GoCmdMode.FillColor = Color.FromArgb(80, 160, 255);
                        btKEY_OpenCOM.Text = "打开串口";
                        btKEY_OpenCOM.FillColor = Color.FromArgb(80, 160, 255);
                    }));
                    break;
                case 'g':   //exitRunMode()后界面显示
                    uiGroupBox1.Invoke((MethodInvoker)(() =>
                    {
                        // Used by exitRunMode. Unlike 'd', it leaves the parameter group enabled.
                        uiGroupBox1.Enabled = true;
                        btKey_GoCmdMode.Text = "进入命令模式";
                        btKey_GoCmdMode.FillColor = Color.FromArgb(80, 160, 255);
                        btKEY_OpenCOM.Text = "打开串口";
                        btKEY_OpenCOM.FillColor = Color.FromArgb(80, 160, 255);
                    }));
                    break;

                default:
                    break;
            }
        }
        #endregion

        #region 更改运行模式
		/// <summary>
        /// 进入命令模式后暂停通讯 全局v
        /// </summary>
        private void updateRunMode()
        {
            #region 状态机
            // Turns the parameter-check state machine off and zeroes its counters before the port
            // is touched.
            mParaChkReg.step = C_STEP_OFF; mParaChkReg.ntime = 0; mParaChkReg.chkCnt = 0; mParaChkReg.enable = false;
            displayForm_UI(0, 'a', "0");
            #endregion

            #region com
            // Only an open port is closed; if it is already closed, only the state-machine reset
            // above takes effect.
            if (mMyComLibAPI.myComLibAPI_ChkComState())
            {
                // The 200 ms pause blocks the calling thread before the close.
                Thread.Sleep(200);
                try
                {
                    // Unlike exitRunMode, this keeps the mMyComLibAPI object. Callers in
                    // decodeRxMsg set it to null themselves when auto-open is off.
                    mMyComLibAPI.myComLibAPI_CloseCom();
                    initTxBuf_Do();
                    displayForm_UI(0, 'd', "0");
                }
                catch
                {
                    // A failure in the close, the buffer reset or the UI update ends here with a
                    // dialog; the state machine stays off either way.
                    ShowErrorDialog("错误提示：串口关闭失败！", false);
                }
            }
            #endregion
        }

        /// <summary>
        /// 退出运行模式关闭端口
        /// 
        /// </summary>
        private void exitRunMode()
        {
            // Does nothing without an API object or an open port: the module cannot be told to
            // exit and there is nothing to close.
            if (mMyComLibAPI == null)
            {
                return;
            }
            else if (!mMyComLibAPI.myComLibAPI_ChkComState())
            {
                return;
            }

            #region 退出命令模式
            // When the module is in command mode it is sent AT+EXIT first. The flag is cleared,
            // and the 500 ms wait happens before the port is closed below.
            if (inCmdStateFlag == 1)
            {
                mMyComLibAPI.myComLibAPI_ComSendStr("AT+EXIT\r\n");
                inCmdStateFlag = 0;
                Thread.Sleep(500);
            }
            #endregion

            /* means:the device are going to changed setting status.Please close the uart  */
            #region 状态机
            mParaChkReg.step = C_STEP_OFF; mParaChkReg.ntime = 0; mParaChkReg.chkCnt = 0; mParaChkReg.enable = false;
            // Same state-machine reset as updateRunMode, done after the exit command has been
            // sent.
            displayForm_UI(0,'a', "0");
            #endregion

            #region com
            // The port state is checked again because the send and the sleep above run first.
            if (mMyComLibAPI.myComLibAPI_ChkComState())
            {
                Thread.Sleep(200);
                try
                {
                    mMyComLibAPI.myComLibAPI_CloseCom();
                    initTxBuf_Do();
                    // Dropping the API object makes the null checks here and in
                    // btKey_SetMode_Click stop early until it is assigned again.
                    mMyComLibAPI = null;
                    displayForm_UI(0, 'g', "0");
                }
                catch
                {
                    // On failure the API object is kept, because the null assignment is skipped.
                    ShowErrorDialog("错误提示：串口关闭失败！", false);
                }               
            }
            #endregion
        }
        #endregion

        //接收数据
        #region 处理接收数据
        /*
        tag:decodeRxMsg
        function:
            decode the received data
           
        input:
            点击按钮"进入命令模式",发送"AT"后返回数据在此方法进行解析处理
            1、AT返回信息:exit    进入命令模式成功，显示"退出命令模式"
            2、AT+WRITE返回信息:ok 修改配置模块参数成功
        output:
            set
        lastdata:2018-11-24
        */
        /// <summary>
        /// 解码接收到的数据
        /// </summary>
        /// <param name="iMsg">返回数据的Byte数组</param>
        /// <param name="iLen">字节长度</param>
        private void decodeRxMsg(byte[] iMsg, int iLen)
        {
            string sValue = "";
            byte i;

            //接收到退出命令模式后是exit
            if (iMsg[0] == 0x65 && iMsg[1] == 0x78 && iMsg[2] == 0x69 && iMsg[3] == 0x74
                && formClosed != 1)
            {
                // Reached when the reply starts with the four bytes of "exit" and the form is
                // still open. The test reads bytes 0–3 whatever iLen is, so iMsg must hold at
                // least four bytes. The raw text is logged, the check state machine is stopped if
                // it was running, and the user is told: by dialog in remote mode, by tip
                // otherwise.
                displayForm_UI(0, 'U', MY_DataChange.byteArray_IntStr(iMsg, iLen));
                if (mParaChkReg.step != C_STEP_OFF)
                {
                    mParaChkReg.step = C_STEP_OFF;
                    displayForm_UI(0, 'a', "0");
                }
                if (RemoteFlag == RemoteState.RemoteIn)
                {
                    displayForm_UI(0, 'e', "0");
                }
                else
                    ShowInfoTip("已退出命令模式", 1000, true);
            }
            else
            {
                // Any other reply is decoded by cmdNowNum, the number of the last command sent.
                // The sender must set it before transmitting, or the reply is handled by the wrong
                // case.
                switch (mParaChkReg.cmdNowNum)
                {
                    //b0: AT+READ
                    case 0:
                        // AT+READ answers in two frames, tracked by readFlag. At 0 the
                        // comma-separated parameter list is expected; at 1 a nine-character second
                        // frame. A stage hands over to the other only when its frame parses.
                        if (readFlag == 0)
                        {
                            sValue = MY_DataChange.byteArray_IntStr(iMsg, iLen);
                            int fieldNum = 0;
                            // fieldNum is 7 for 2.4G, whose reply holds a trailing eighth field, and
                            // 9 for 433M, whose ninth field is the trailing one. Shorter replies are
                            // dropped without any update.
                            if (rfType == RfType.rf_2_4g)
                            {
                                fieldNum = 7;
                            }
                            else
                            {
                                fieldNum = 9;
                            }

                            // Split leaves whatever trails the last value inside the last field;
                            // that field is trimmed below.
                            string[] svValues = sValue.Split(',');
                            // A short list breaks before readFlag is set, so the next frame is
                            // still treated as the list.
                            if (svValues.Length < (rfType == RfType.rf_2_4g ? fieldNum + 1 : fieldNum))
                                break;

                            // i runs from 1 to fieldNum + 1. For 2.4G, fields 0–7 go to codes
                            // '0'–'7' in order. For 433M, fields 0–8 go to
                            // '0','2','3','4','9','5','6','B','7', skipping the child-node code
                            // '1'. Trace: i=2 becomes 3 so field 1 goes to '2'; i=6 sends field 4
                            // to '9'; i=7 and 8 send fields 5 and 6 to '5' and '6'; i=9 sends
                            // field 7 to 'B'.
                            for (i = 1; i < fieldNum + 2; i++)
                            {
                                if (i < fieldNum + 1)
                                {
                                    if (rfType == RfType.rf_433m)
                                    {
                                        if (i > 1)
                                        {
                                            if (i == 2)
                                            {
                                                // Advancing i inside the loop skips i=2's own code.
                                                // The index i-2 then still points at field 1, which
                                                // goes to code '2'.
                                                i++; /*跳过该参数*/
                                            }
                                            if(i == 6)
                                            {
                                                displayForm_UI(0, '9', svValues[i - 1-1]);
                                            }
                                            else if (i == 9)
                                            {
                                                displayForm_UI(0, 'B', svValues[i - 1 - 1]);
                                            }
                                            else if (i > 6)
                                            {
                                                // For i=7 and 8, both the code and the field index
                                                // are shifted down by two, giving code '5' for field
                                                // 5 and code '6' for field 6.
                                                displayForm_UI(0, (char)(0x30 + i - 1-1), svValues[i - 1 - 1]);
                                            }
                                            else
                                                displayForm_UI(0, (char)(0x30 + i - 1), svValues[i - 1 - 1]);
                                        }
                                        else
                                            displayForm_UI(0, (char)(0x30 + i - 1), svValues[i - 1]);
                                        
                                    }
                                    else
                                        displayForm_UI(0, (char)(0x30 + i - 1), svValues[i - 1]);
                                }
                                else
                                {
                                    // The last field has its final two characters removed before
                                    // going to the device-address code '7'. A field shorter than
                                    // two characters makes Substring throw.
                                    if (i == fieldNum + 1)
                                    {
                                        if (rfType == RfType.rf_433m)
                                        {
                                            // For 433M, i is stepped back to 9 so field 8 is read,
                                            // and '0' + fieldNum - 2 is again '7'. i is then
                                            // restored so the loop ends normally.
                                            i--;
                                            string tempVal = svValues[i - 1].Substring(0, svValues[i - 1].Length - 2);
                                            displayForm_UI(0, (char)(0x30 + fieldNum-2), tempVal);
                                            i++;
                                        }
                                        else
                                        {
                                            string tempVal = svValues[i - 1].Substring(0, svValues[i - 1].Length - 2);
                                            displayForm_UI(0, (char)(0x30 + fieldNum), tempVal);
                                        }
                                    }
                                    else displayForm_UI(0, (char)(0x37 + fieldNum), svValues[i - 1]);
                                }
                            }
                            // Only a complete list moves the read to its second stage.
                            readFlag = 1;
                        }
                        else if (readFlag == 1)
                        {
                            sValue = MY_DataChange.byteArray_IntStr(iMsg, iLen);
                            // The second frame must be exactly nine characters. Its last four,
                            // indices 5–8, go to textBox1 through code '8'.
                            if (sValue.Length != 9)
                                break;
                            string ss = sValue.Substring(5, 4);
                            displayForm_UI(0, '8', ss);
                            readFlag = 0;
                            /*读出来表示命令模式成功*/
                            mParaChkReg.enable = false;
                            g_UartProReg.state = 0x54;
                            mComRxBuf.frameRcvOverFlag = false;
                            inCmdStateFlag = 1;
                        }
                        break;
                    case 1:
                        // Cases 1 and 2 log the reply and accept only three-byte answers, copying
                        // them to the child-node text or the baud index. Other lengths leave
                        // g_UartProReg.state unchanged.
                        displayForm_UI(0, 'U', MY_DataChange.byteArray_IntStr(iMsg, iLen));
                        if (iLen == 3)
                        {
                            sValue = MY_DataChange.byteArray_IntStr(iMsg, iLen);
                            displayForm_UI(0, '1', sValue);
                            g_UartProReg.state = 0;
                        }
                        break;
                    case 2:
                        displayForm_UI(0, 'U', MY_DataChange.byteArray_IntStr(iMsg, iLen));
                        if (iLen == 3)
                        {
                            sValue = MY_DataChange.byteArray_IntStr(iMsg, iLen);
                            displayForm_UI(0, '2', sValue);
                            g_UartProReg.state = 0;
                        }
                        break;
                    case 3:
                        // Commands 3–14 need no decoding; their reply only returns
                        // g_UartProReg.state to 0.
                        g_UartProReg.state = 0;
                        break;
                    case 4:
                        g_UartProReg.state = 0;
                        break;
                    case 5:
                        g_UartProReg.state = 0;
                        break;
                    case 6:
                        g_UartProReg.state = 0;
                        break;
                    case 7:
                        g_UartProReg.state = 0;
                        break;
                    case 8:
                        g_UartProReg.state = 0;
                        break;
                    case 9:
                        g_UartProReg.state = 0;
                        break;
                    case 10:
                        g_UartProReg.state = 0;
                        break;
                    case 11:
                        g_UartProReg.state = 0;
                        break;
                    case 12:
                        g_UartProReg.state = 0;
                        break;
                    case 13:
                        g_UartProReg.state = 0;
                        break;
                    case 14:
                        g_UartProReg.state = 0;
                        break;
                    //b87: AT+WRITE=Parameter 写参数
                    //b88:AT+ENTERCMD 进入命令模式AT返回信息
                    case 87:
                        // Command 87 covers each parameter write, AT+MDSN included. Every reply is
                        // logged, but replies shorter than three bytes get no further handling.
                        displayForm_UI(0, 'U', MY_DataChange.byteArray_IntStr(iMsg, iLen));
                        if (iLen >= 3)
                        {
                            // An "ok" is handled in priority order: first a pending write-all,
                            // then the second step of a 433M Modbus mode change, and otherwise a
                            // plain success tip.
                            if (iMsg[0] == 0x6F && iMsg[1] == 0x6B) //"ok"
                            {
                                // mWriteAll is cleared at once, so only this acknowledgement runs
                                // the write-all path.
                                if(mWriteAll == true)
                                {
                                    mWriteAll = false;
                                    // The local path closes the port through updateRunMode and
                                    // prepares the settings for reopening. The remote path reports
                                    // success and ends the remote session.
                                    if(RemoteFlag != RemoteState.RemoteIn)
                                    {
                                        updateRunMode();   //更新运行模式，关闭串口
                                        // autoOpenComFlag_setFlag is a one-shot set by
                                        // btKey_SetMode_Click. When it is clear, auto-open is
                                        // forced on; when it is set, it is consumed and
                                        // autoOpenComFlag keeps its previous value.
                                        if(autoOpenComFlag_setFlag == false)//写参数重启自动打开串口参数为穿透模式
                                        {
                                            autoOpenComFlag = true;
                                        }
                                        else
                                        {
                                            autoOpenComFlag_setFlag = false;
                                        }
                                        // With auto-open, the new baud and UART settings are read
                                        // from the combo boxes inside Invoke. Otherwise the API
                                        // object is dropped, and the stored settings fall back to
                                        // baud index 3 and getComPara(2).
                                        if (autoOpenComFlag == true)
                                        {
                                            UIMessageDialog.ShowMessageDialog("一键写入参数成功，请等待2秒", UILocalize.InfoTitle, false, Style);

                                            comboBox_setBuad.Invoke((MethodInvoker)(() =>
                                            {
                                                mDevaPara.ibuad = comboBox_setBuad.SelectedIndex;
                                                getComPara(comboBox_uartPara.SelectedIndex);
                                            }));
                                        }
                                        else
                                        {
                                            mMyComLibAPI = null;
                                            UIMessageDialog.ShowMessageDialog("一键写入参数成功并进行自适应！\r\n提示:\r\n1)设置S7-200编程模式上位端RF的模块,自适应结束后(无论失败成功),方可重新设置参数.\r\n2)设置PLC端的RF模块,自适应失败后(SYS灯快闪1秒熄灭0.5秒的规律持续亮灭)可重新设置参数.\r\n或通过以下方法:\r\n  ①人为自适应失败:将PLC端RF模块与PLC的通讯线断开后上电,经自适应时间8-10S后,将进入透传模式;\r\n  ②通过Reset按钮将PLC端RF模块复位到透传模式;\r\n  ③通过远程设置参数模式.\r\n其中①和②方法进入透传模式后,连接上位机的串口参数为9600、None、8、1.", UILocalize.InfoTitle, false, Style);
                                            mDevaPara.ibuad = 3;
                                            getComPara(2);
                                        }
                                    
                                        // uartRst and uartRstTime are set together here and in the
                                        // restart and factory-reset paths, always after
                                        // updateRunMode has run.
                                        mParaChkReg.uartRst = 1234;
                                        mParaChkReg.uartRstTime = 0;

                                        displayForm_UI(0, 'b', "0"); //使能UIGroupBox的配置参数
                                    }
                                    else
                                    {
                                        // Remote path: success is reported first, and then run
                                        // mode is ended and the local port closed.
                                        displayForm_UI(0, 'C', "0");

                                        if (mMyComLibAPI != null)
                                        {

                                            try
                                            {
                                                // mustExit_RunMode runs before the close, while
                                                // mMyComLibAPI is still set.
                                                mustExit_RunMode();

                                                displayForm_UI(0, 'f', "0");
                                                mMyComLibAPI.myComLibAPI_CloseCom();
                                                initTxBuf_Do();
                                                btKEY_OpenCOM.Text = "打开串口";
                                                btKEY_OpenCOM.FillColor = System.Drawing.Color.FromArgb(80, 160, 255);
                                                mMyComLibAPI = null;
                                                // The timer is disposed and cleared together with
                                                // the port object.
                                                if (vTimerCom1 != null) vTimerCom1.Dispose();
                                                vTimerCom1 = null;
                                                // Remote mode is reset only if the module was marked
                                                // as in command mode; remoteJudge and RemoteFlag
                                                // then return to their idle values.
                                                if (inCmdStateFlag != 0)
                                                {
                                                    inCmdStateFlag = 0;
                                                    //使退出遥控参数设置模式
                                                    remoteJudge = RemoteJudge.Nothing;
                                                    RemoteFlag = RemoteState.RemoteOut;
                                                }
                                            }
                                            catch
                                            {
                                                // On failure only remoteJudge is reset; RemoteFlag
                                                // and inCmdStateFlag keep their values.
                                                ShowErrorDialog("串口关闭失败，检查串口是否占用或存在", false);
                                                remoteJudge = RemoteJudge.Nothing;
                                            }
                                        }
                                    }
                                }
                                /*当处于modbus状态时发送从站编号*/
                                else if(modbusFlag == 2)
                                {
                                    // Second step of a 433M mode change. btKey_SetMode_Click set
                                    // modbusFlag to 2, so the "ok" for AT+CMMD triggers AT+MDSN
                                    // with the child-node index. modbusFlag is cleared first, so
                                    // the "ok" for AT+MDSN falls through to the success tip.
                                    // Example: child node index 1 sends AT+MDSN=<1>.
                                    modbusFlag = 0;
                                    string uCmd = string.Empty;
                                    comboBox_childNode.Invoke((MethodInvoker)(() =>
                                    {
                                        uCmd = "AT+MDSN=<" + comboBox_childNode.SelectedIndex.ToString() + ">\r\n";
                                    }));
                                    // cmdNowNum stays 87, so the AT+MDSN reply comes back to this
                                    // case.
                                    g_UartProReg.state = 0x54;
                                    mParaChkReg.cmdNowNum = 87;
                                    mMyComLibAPI.myComLibAPI_ComSendStr(uCmd);
                                }
                                else
                                {
                                    ShowSuccessTip("设置成功", 1000, true);
                                }
                            }
                            else if (iMsg[0] == 0x45 && iMsg[1] == 0x72 && iMsg[2] == 0x72 && iMsg[3] == 0x6F)
                            {
                                // This four-byte prefix marks a rejected write.
                                ShowErrorTip("设置失败！", 1000, true);
                            }
                            else if (iMsg[0] == 0x72 && iMsg[1] == 0x65 && iMsg[2] == 0x73 && iMsg[3] == 0x74)  //"rest"
                            {
                                // "rest" acknowledges a restart. It repeats the write-all handling
                                // with restart wording, including the one-shot
                                // autoOpenComFlag_setFlag rule.
                                if (RemoteFlag != RemoteState.RemoteIn)
                                {
                                    updateRunMode();   //更新运行模式，关闭串口
                                    if (autoOpenComFlag_setFlag == false)//写参数重启自动打开串口参数为穿透模式
                                    {
                                        autoOpenComFlag = true;
                                    }
                                    else
                                    {
                                        autoOpenComFlag_setFlag = false;
                                    }
                                    if (autoOpenComFlag == true)
                                    {
                                        UIMessageDialog.ShowMessageDialog("重启成功，请等待2秒！", UILocalize.InfoTitle, false, Style);

                                        comboBox_setBuad.Invoke((MethodInvoker)(() =>
                                        {
                                            mDevaPara.ibuad = comboBox_setBuad.SelectedIndex;
                                            getComPara(comboBox_uartPara.SelectedIndex);
                                        }));
                                    }
                                    else
                                    {
                                        mMyComLibAPI = null;
                                        UIMessageDialog.ShowMessageDialog("重启成功并进行自适应！\r\n提示:\r\n1)设置S7-200编程模式上位端RF的模块,自适应结束后(无论失败成功),方可重新设置参数.\r\n2)设置PLC端的RF模块,自适应失败后(SYS灯快闪1秒熄灭0.5秒的规律持续亮灭)可重新设置参数.\r\n或通过以下方法:\r\n  ①人为自适应失败:将PLC端RF模块与PLC的通讯线断开后上电,经自适应时间8-10S后,将进入透传模式;\r\n  ②通过Reset按钮将PLC端RF模块复位到透传模式;\r\n  ③通过远程设置参数模式.\r\n其中①和②方法进入透传模式后,连接上位机的串口参数为9600、None、8、1.", UILocalize.InfoTitle, false, Style);
                                        mDevaPara.ibuad = 3;
                                        getComPara(2);
                                    }
                                    mParaChkReg.uartRst = 1234;
                                    mParaChkReg.uartRstTime = 0;

                                    displayForm_UI(0, 'b', "0"); //使能UIGroupBox的配置参数
                                }
                                else
                                {
                                    // Remote restart: 'D' reports it, and then the remote session
                                    // ends just as it does for a remote write.
                                    displayForm_UI(0, 'D', "0");

                                    if (mMyComLibAPI != null)
                                    {

                                        try
                                        {
                                            mustExit_RunMode();

                                            displayForm_UI(0, 'f', "0");
                                            mMyComLibAPI.myComLibAPI_CloseCom();
                                            initTxBuf_Do();
                                            btKEY_OpenCOM.Text = "打开串口";
                                            btKEY_OpenCOM.FillColor = System.Drawing.Color.FromArgb(80,160,255);
                                            mMyComLibAPI = null;
                                            if (vTimerCom1 != null) vTimerCom1.Dispose();
                                            vTimerCom1 = null;
                                            if (inCmdStateFlag != 0)
                                            {
                                                inCmdStateFlag = 0;
                                                remoteJudge = RemoteJudge.Nothing;
                                                RemoteFlag = RemoteState.RemoteOut;
                                            }
                                        }
                                        catch
                                        {
                                            ShowErrorDialog("串口关闭失败，检查串口是否占用或存在", false);
                                            remoteJudge = RemoteJudge.Nothing;
                                        }
                                    }
                                }
                            }
                            else if (iMsg[0] == 0x69 && iMsg[1] == 0x6E && iMsg[2] == 0x76 && iMsg[3] == 0x61)  //"inva"
                            {
                                ShowErrorTip("参数非法！", 1000, true);
                            }
                            else if (iMsg[0] == 0x64 && iMsg[1] == 0x65 && iMsg[2] == 0x66 && iMsg[3] == 0x61)  //"defa"
                            {
                                // "defa" acknowledges a factory reset. Locally, ibuad, ichksum,
                                // idataLen and istop are reset to 3, 0, 1 and 0. Neither
                                // getComPara nor the auto-open flags are used here.
                                if (RemoteFlag != RemoteState.RemoteIn)
                                {
                                    updateRunMode();   //更新运行模式，关闭串口

                                    mParaChkReg.uartRst = 1234;
                                    mParaChkReg.uartRstTime = 0;
                                    displayForm_UI(0, 'b', "0"); //使能UIGroupBox的配置参数
                                    mDevaPara.ibuad = 3;
                                    mDevaPara.ichksum = 0;
                                    mDevaPara.idataLen = 1;
                                    mDevaPara.istop = 0;
                                    UIMessageDialog.ShowMessageDialog("已经恢复出厂设置成功，请等待2秒！", UILocalize.InfoTitle, false, Style);
                                }
                                else
                                {
                                    // Remote factory reset: 'E' reports it, and then the same
                                    // shutdown follows.
                                    displayForm_UI(0, 'E', "0");

                                    if (mMyComLibAPI != null)
                                    {

                                        try
                                        {
                                            mustExit_RunMode();

                                            displayForm_UI(0, 'f', "0");
                                            mMyComLibAPI.myComLibAPI_CloseCom();
                                            initTxBuf_Do();
                                            btKEY_OpenCOM.Text = "打开串口";
                                            btKEY_OpenCOM.FillColor = System.Drawing.Color.FromArgb(80, 160, 255);
                                            mMyComLibAPI = null;
                                            if (vTimerCom1 != null) vTimerCom1.Dispose();
                                            vTimerCom1 = null;
                                            if (inCmdStateFlag != 0)
                                            {
                                                inCmdStateFlag = 0;
                                                remoteJudge = RemoteJudge.Nothing;
                                                RemoteFlag = RemoteState.RemoteOut;
                                            }
                                        }
                                        catch
                                        {
                                            ShowErrorDialog("串口关闭失败，检查串口是否占用或存在", false);
                                            remoteJudge = RemoteJudge.Nothing;
                                        }
                                    }
                                }
                            }
                            else if (iMsg[0] == 0x4E && iMsg[1] == 0x6F && iMsg[3] == 0x6E && iMsg[4] == 0x65 && iMsg[5] == 0x65 && iMsg[6] == 0x64)// "None need"    
                            {
                                // The test matches bytes 0, 1 and 3–6 and leaves byte 2 unchecked.
                                ShowErrorTip("该参数固定，不需要设置！", 1000, true);
                            }
                            else
                            {
                                // Any other reply to a write counts as a failure.
                                ShowErrorTip("设置失败！", 1000, true);
                            }
                        }
                        break;
                    case 88:
                        // Command 88 is the request to enter command mode; every reply is logged
                        // first.
                        displayForm_UI(0, 'U', MY_DataChange.byteArray_IntStr(iMsg, iLen));
                        // Comparing bytes with char literals works because both convert to int.
                        if (iMsg[0] == 'S' && iMsg[1] == 'e' && iMsg[2] == 't') //"Set"
                        {
                            // "Set" confirms command mode. The check state machine starts with
                            // ntime set two below C_MAX_CHKTIME rather than at zero, enterSettings
                            // is cleared, and the button switches to its exit label.
                            mParaChkReg.step = C_STEP_ON;
                            enterSettings = 0;
                            mParaChkReg.ntime = C_MAX_CHKTIME - 2;
                            mParaChkReg.chkCnt = 0;
                            mParaChkReg.enable = true;
                            inCmdStateFlag = 1;
                            displayForm_UI(0, 'a', "1");
                            ShowSuccessTip("已进入命令模式", 1000, true);
                        }
                        //由于之前进入命令模式失败，再进入命令模式成功，要退出命令模式
                        if (enterSettings >= 1 && iMsg[0] == 'e' && iMsg[1] == 'r' && iMsg[2] == 'r')
                        {
                            // enterSettings is cleared, so only one AT+EXIT is sent for this
                            // reply.
                            enterSettings = 0;
                            mMyComLibAPI.myComLibAPI_ComSendStr("AT+EXIT");
                        }
                        break;

                    default:
                        break;
                }
            }
        }
        #endregion

        //按钮事件
        #region 按钮事件
        #region 参数设置按钮
        private void btKey_SetMode_Click(object sender, System.EventArgs e)
        {
            // The port must exist, be open and be in command mode (step not C_STEP_OFF) before a
            // mode write is sent. Each failed check shows a dialog and sends nothing.
            if (mMyComLibAPI == null)
            {
                ShowErrorDialog("错误提示：串口没有打开...", false);
                return;
            }
            if (!mMyComLibAPI.myComLibAPI_ChkComState())
            {
                ShowErrorDialog("错误提示：串口没有打开...", false);
                return;
            }
            if (mParaChkReg.step == C_STEP_OFF)
            {
                ShowErrorDialog("Error：请先进入命令模式！", false);
                return;
            }
            int iValue;
            string cmd;
            // The command value encodes the mode and, for 433M, the child node. 2.4G sends the
            // mode index as is. 433M sends 0 for mode 0, the mode index for child node 0, and the
            // mode index plus 8 for child node 1.
            if(rfType == RfType.rf_2_4g)
            {
                iValue = comboBox_setMode.SelectedIndex;
            }
            else
            {
                if (comboBox_setMode.SelectedIndex == 0)
                    iValue = 0;
                else
                {
                    // A child-node index above 1 or empty child-node text is rejected.
                    if (comboBox_childNode.SelectedIndex > 1 || comboBox_childNode.Text.Length == 0)
                    {
                        ShowErrorDialog("Error：通讯模式的参数错误！", false);
                        return;
                    }

                    if (comboBox_childNode.SelectedIndex == 0)
                    {
                        iValue = comboBox_setMode.SelectedIndex;
                    }
                    else
                    {
                        // Example: mode index 3 with child node 1 sends AT+CMMD=<11>, which
                        // displayForm_UI case '0' maps back to mode 3 and child node 1.
                        iValue = comboBox_setMode.SelectedIndex + 8;
                    }
                }
            }
            
            cmd = "AT+CMMD=<" + iValue.ToString() + ">\r\n";
            // These three assignments prepare the reply handling before the send.
            // autoOpenComFlag_setFlag stops the next write-all or restart acknowledgement from
            // forcing auto-open. cmdNowNum 87 routes the reply to the write case in decodeRxMsg.
            autoOpenComFlag_setFlag = true;
            g_UartProReg.state = 0x54;
            mParaChkReg.cmdNowNum = 87;
            mMyComLibAPI.myComLibAPI_ComSendStr(cmd);
            // For 433M, choosing mode index 1, or modbusFlag already being 1, arms the AT+MDSN
            // follow-up that decodeRxMsg sends after this command's "ok".
            if (rfType == RfType.rf_433m)
            {
                if (modbusFlag == 1 ||comboBox_setMode.SelectedIndex == 1)
                    modbusFlag = 2;
            }
        }


        #endregion
        #endregion
    }
}
