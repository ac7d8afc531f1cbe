/*
 * Lets the form react to the work-mode and child-node drop-downs and the remote-setting checkbox,
 * sends one AT configuration command per setter button, and attaches hover hints to the Tip
 * controls. Outside 2.4G mode the mode and child-node handlers both recompute autoOpenComFlag by
 * the same rule, so a change to one must be copied to the other. The handlers that send run their
 * guards in a fixed order: a port API object, an open port, command mode (mParaChkReg.step not
 * C_STEP_OFF), then a chosen or valid value. They then write g_UartProReg.state and
 * mParaChkReg.cmdNowNum and send a string shaped "AT+NAME=<value>\r\n" through mMyComLibAPI. The
 * remote checkbox arms or disarms mParaChkReg and sets RemoteFlag according to remoteJudge, and
 * all hints share toolTip1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using Sunny.UI;

namespace RF24_Tool
{
    public partial class Form1 : Sunny.UI.UIForm
    {
        #region 串口参数下拉选择情况下处理
        //combobox 模式设定 回调函数
        private void comboBox_setMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The layout depends on rfType. The 2.4G branch handles mode indices 0 to 5 and the
            // other branch 0 to 8. An index outside those ranges, such as -1 when nothing is
            // selected, changes no control.
            if (rfType == RfType.rf_2_4g)
            {
                // In the 2.4G branch only index 1 shows the child-node box and moves Tip15 and
                // btKey_SetMode to the lower position. Every other index hides the box and puts
                // the two back at (234, 21) and (165, 17).
                switch (this.comboBox_setMode.SelectedIndex)
                {
                    case 0:
                        {
                            // Index 0 is the only 2.4G case that enables groupBox5. Indices 2 to 5
                            // disable it, and index 1 leaves it as the previous selection set it.
                            this.groupBox5.Enabled = true;
                            this.Tip15.Location = new Point(234, 21);
                            this.btKey_SetMode.Location = new Point(165, 17);
                            this.comboBox_childNode.Visible = false;             //子节点模式
                            this.comboBox_childNode.Enabled = false;
                            // In the 2.4G branch modbusFlag is 1 only for index 1. Indices 0, 3, 4
                            // and 5 clear it to 0.
                            modbusFlag = 0;
                            break;
                        }
                    case 1:
                        {
                            this.Tip15.Location = new Point(309, 94);
                            this.btKey_SetMode.Location = new Point(240, 92);
                            this.comboBox_childNode.Visible = true;             //子节点模式
                            this.comboBox_childNode.Enabled = true;
                            modbusFlag = 1;
                            break;
                        }
                    case 2:
                        {
                            // Index 2 forces the data-format list to entry 1 before disabling
                            // groupBox5. Unlike the other 2.4G cases it does not write modbusFlag,
                            // so the flag keeps whatever the previous mode set; for example,
                            // choosing 1 and then 2 leaves it at 1.
                            this.comboBox_uartPara.SelectedIndex = 1;
                            this.groupBox5.Enabled = false;
                            this.Tip15.Location = new Point(234, 21); 
                            this.btKey_SetMode.Location = new Point(165, 17);
                            this.comboBox_childNode.Visible = false;            //子节点模式
                            this.comboBox_childNode.Enabled = false;
                            break;
                        }
                    case 3:
                        {
                            this.groupBox5.Enabled = false;
                            this.Tip15.Location = new Point(234, 21);
                            this.btKey_SetMode.Location = new Point(165, 17);
                            this.comboBox_childNode.Visible = false;            //子节点模式
                            this.comboBox_childNode.Enabled = false;
                            modbusFlag = 0;
                            break;
                        }
                    case 4:
                        {
                            this.groupBox5.Enabled = false;
                            this.Tip15.Location = new Point(234, 21);
                            this.btKey_SetMode.Location = new Point(165, 17);
                            this.comboBox_childNode.Visible = false;            //子节点模式
                            this.comboBox_childNode.Enabled = false;
                            modbusFlag = 0;
                            break;
                        }
                    case 5:
                        {
                            this.groupBox5.Enabled = false;
                            this.Tip15.Location = new Point(234, 21);
                            this.btKey_SetMode.Location = new Point(165, 17);
                            this.comboBox_childNode.Visible = false;            //子节点模式
                            this.comboBox_childNode.Enabled = false;
                            modbusFlag = 0;
                            break;
                        }
                }
            }
            else
            {
                // Outside 2.4G, every index from 1 to 8 shows the child-node box, resets it to
                // entry 0 and moves Tip15 and btKey_SetMode to (309, 94) and (240, 92). Index 0
                // keeps the box hidden and places the two 73 and 75 pixels below the 2.4G
                // defaults, at (234, 94) and (165, 92).
                switch (this.comboBox_setMode.SelectedIndex)
                {
                    case 0:
                        {
                            // Index 0 enables groupBox5 and the data-format controls
                            // (comboBox_uartPara, btKey_SetComPara, Tip6) without changing any
                            // selection. groupBox5 is written twice with the same value.
                            this.groupBox5.Enabled = true;
                            this.Tip15.Location = new Point(234, 21 + 73);
                            this.btKey_SetMode.Location = new Point(165, 17 + 75);
                            this.comboBox_childNode.Visible = false;             //子节点模式

                            this.groupBox5.Enabled = true;
                            this.comboBox_uartPara.Enabled = true;
                            this.btKey_SetComPara.Enabled = true;
                            this.Tip6.Enabled = true;
                            break;
                        }
                    // Indices 1 and 3 share one layout: child node reset to 0, data format forced
                    // to entry 1, and groupBox5 disabled. The Enabled state of the data-format
                    // controls is left as an earlier selection set it.
                    case 1:
                    case 3:
                        {
                            this.Tip15.Location = new Point(309, 94 );
                            this.btKey_SetMode.Location = new Point(240, 92 );
                            this.comboBox_childNode.Visible = true;             //子节点模式
                            // Writing SelectedIndex can raise the child-node box's
                            // SelectedIndexChanged event before the next line runs. Any handler
                            // attached to it sees the new mode index together with child node 0.
                            this.comboBox_childNode.SelectedIndex = 0;
                            this.comboBox_uartPara.SelectedIndex = 1;
                            this.groupBox5.Enabled = false;
                            break;
                        }
                    case 2:
                        {
                            this.Tip15.Location = new Point(309, 94);
                            this.btKey_SetMode.Location = new Point(240, 92);
                            this.comboBox_childNode.Visible = true;             //子节点模式
                            this.comboBox_childNode.SelectedIndex = 0;
                            this.comboBox_uartPara.SelectedIndex = 1;
                            
                            // The child-node index was set to 0 just above, so this test takes the
                            // else branch. The data-format controls are disabled and groupBox5 is
                            // enabled, the same result the child-node handler gives for mode 2
                            // with child node 0.
                            if (this.comboBox_childNode.SelectedIndex == 1)
                            {
                                this.groupBox5.Enabled = false;
                                this.comboBox_uartPara.Enabled = true;
                                this.btKey_SetComPara.Enabled = true;
                                this.Tip6.Enabled = true;
                            }
                            else
                            {
                                this.comboBox_uartPara.Enabled = false;
                                this.btKey_SetComPara.Enabled = false;
                                this.Tip6.Enabled = false;
                                this.groupBox5.Enabled = true;
                            }
                            break;
                        }
                    case 4:
                        {
                            this.Tip15.Location = new Point(309, 94);
                            this.btKey_SetMode.Location = new Point(240, 92);
                            this.comboBox_childNode.Visible = true;             //子节点模式
                            this.comboBox_childNode.SelectedIndex = 0;
                            // Index 4 preselects data-format entry 4. It is the only case in this
                            // method that also re-enables the baud controls (comboBox_setBuad,
                            // btKey_SetBuad, Tip5), besides enabling the data-format controls.
                            this.comboBox_uartPara.SelectedIndex = 4;

                            this.groupBox5.Enabled = true;  this.comboBox_setBuad.Enabled = true; this.btKey_SetBuad.Enabled = true; this.Tip5.Enabled = true;
                            this.comboBox_uartPara.Enabled = true;
                            this.btKey_SetComPara.Enabled = true;
                            this.Tip6.Enabled = true;
                            break;
                        }
                    case 5:
                        {
                            this.Tip15.Location = new Point(309, 94);
                            this.btKey_SetMode.Location = new Point(240, 92);
                            this.comboBox_childNode.Visible = true;             //子节点模式
                            this.comboBox_childNode.SelectedIndex = 0;
                            // Indices 5, 6 and 7 differ only in the preselected data-format entry:
                            // 1, 2 and 11 respectively. Each of them enables groupBox5 and all
                            // three data-format controls.
                            this.comboBox_uartPara.SelectedIndex = 1;
                            this.groupBox5.Enabled = true;
                            this.comboBox_uartPara.Enabled = true;
                            this.btKey_SetComPara.Enabled = true;
                            this.Tip6.Enabled = true;
                            break;
                        }
                    case 6:
                        {
                            this.Tip15.Location = new Point(309, 94);
                            this.btKey_SetMode.Location = new Point(240, 92);
                            this.comboBox_childNode.Visible = true;             //子节点模式
                            this.comboBox_childNode.SelectedIndex = 0;
                            this.comboBox_uartPara.SelectedIndex = 2;
                            this.groupBox5.Enabled = true;
                            this.comboBox_uartPara.Enabled = true;
                            this.btKey_SetComPara.Enabled = true;
                            this.Tip6.Enabled = true;
                            break;
                        }

                    case 7:
                        {
                            this.Tip15.Location = new Point(309, 94);
                            this.btKey_SetMode.Location = new Point(240, 92);
                            this.comboBox_childNode.Visible = true;             //子节点模式
                            this.comboBox_childNode.SelectedIndex = 0;
                            
                            this.comboBox_uartPara.SelectedIndex = 11;
                            this.groupBox5.Enabled = true;
                            this.comboBox_uartPara.Enabled = true;
                            this.btKey_SetComPara.Enabled = true;
                            this.Tip6.Enabled = true;
                            break;
                        }
                    case 8:
                        {
                            this.Tip15.Location = new Point(309, 94);
                            this.btKey_SetMode.Location = new Point(240, 92);
                            this.comboBox_childNode.Visible = true;             //子节点模式
                            this.comboBox_childNode.SelectedIndex = 0;

                            // Index 8 preselects entry 4, then locks the data-format controls and
                            // shows a notice. The notice limits this mode to a PLC
                            // programming-software link and suggests transparent mode with an air
                            // rate of 38.4k or more for other host devices such as an HMI.
                            this.comboBox_uartPara.SelectedIndex = 4;
                            this.groupBox5.Enabled = true;
                            this.comboBox_uartPara.Enabled = false;
                            this.btKey_SetComPara.Enabled = false;
                            this.Tip6.Enabled = false;
                            UIMessageDialog.ShowMessageDialog(this, "本模式仅适用于编程软件连接S7-200 PLC通讯的情况,其他上位设备(如HMI)连接S7-200通讯,请尝试选择透传模式且较高空中波特率(如38.4k及以上).", "提示", false, Sunny.UI.UIStyle.Blue);
                            break;
                        }
                }
                // autoOpenComFlag is recomputed after each non-2.4G selection. It is false when
                // child node 1 is paired with any mode but 0, or when mode 8 is chosen, and true
                // otherwise. Cases 1 to 8 have just reset the child node to 0, so right after this
                // switch the flag is false only for mode 8. The child-node half of the test
                // matters when the same rule runs in comboBox_childNode_SelectedIndexChanged. The
                // 2.4G branch never touches the flag.
                if (this.comboBox_childNode.SelectedIndex == 1 && this.comboBox_setMode.SelectedIndex != 0)
                    autoOpenComFlag = false;
                else
                {
                    if (this.comboBox_setMode.SelectedIndex == 8)
                        autoOpenComFlag = false;
                    else
                        autoOpenComFlag = true;
                }
            }
        }

        /// <summary>
        /// Keeps the controls and autoOpenComFlag in step when the child node changes. Only mode 2
        /// ties the controls to the child node. The flag rule below is a copy of the one in
        /// comboBox_setMode_SelectedIndexChanged and must stay identical to it.
        /// </summary>
        private void comboBox_childNode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_setMode.SelectedIndex == 2)
            {
                // For mode 2, child node 1 disables groupBox5 but enables the data-format
                // controls, so only the data format can be set. Child node 0, or no selection,
                // does the reverse.
                if (this.comboBox_childNode.SelectedIndex == 1)
                {
                    this.groupBox5.Enabled = false;
                    this.comboBox_uartPara.Enabled = true;
                    this.btKey_SetComPara.Enabled = true;
                    this.Tip6.Enabled = true;
                }
                else
                {
                    this.comboBox_uartPara.Enabled = false;
                    this.btKey_SetComPara.Enabled = false;
                    this.Tip6.Enabled = false;
                    this.groupBox5.Enabled = true;
                }
            }
            // Example: mode 2 with child node 1 sets the flag false. Mode 0 with child node 1 sets
            // it true, because mode 0 is exempt from the child-node test. Mode 8 gives false
            // whatever the child node. This part runs in both rfType cases, unlike the copy in the
            // mode handler.
            if (this.comboBox_childNode.SelectedIndex == 1 && this.comboBox_setMode.SelectedIndex != 0)
                autoOpenComFlag = false;
            else
            {
                if (this.comboBox_setMode.SelectedIndex == 8)
                    autoOpenComFlag = false;
                else
                    autoOpenComFlag = true;
            }
        }
        /********************************************************
        // 功能：远程设置打开
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        //远程设置
        private void checkBox_remote_set_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the box disables btKey_GoCmdMode and sets rdRemoteParamFlag to 1 before the
            // notice is shown, so both are already in place while the dialog is up. The notice
            // asks that both RF modules share radio parameters and that the remote module be in
            // remote-setting mode first.
            if (this.checkBox_remote_set.Checked)
            {
                this.btKey_GoCmdMode.Enabled = false;
                rdRemoteParamFlag = 1;
                UIMessageDialog.ShowMessageDialog("   1)保证两端RF模块的无线参数匹配;\r\n   2)设置前请先将远端的RF模块切换至远程设置参数模式.", Sunny.UI.UILocalize.InfoTitle, false, this.Style, true, true);
                // The next step depends on remoteJudge. With OpenComFirst the parameter check is
                // armed at once and remote mode is entered. Otherwise the tick is only recorded as
                // CheckBoxFirst and the check stays off.
                if (remoteJudge == RemoteJudge.OpenComFirst)
                {
                    g_UartProReg.state = 84;
                    readFlag = 0;
                    mParaChkReg.step = C_STEP_ON;
                    // The time counter is preloaded to C_MAX_CHKTIME minus 2 rather than 0, and
                    // the attempt count chkCnt is cleared before enable is set. frameRcvOverFlag
                    // on mComRxBuf is set true in the same step, and RemoteFlag switches to
                    // RemoteIn last.
                    mParaChkReg.ntime = C_MAX_CHKTIME - 2;
                    mParaChkReg.chkCnt = 0;
                    mParaChkReg.enable = true;
                    mComRxBuf.frameRcvOverFlag = true;
                    RemoteFlag = RemoteState.RemoteIn;
                }
                else
                {
                    // Remote mode is not entered on this path. RemoteFlag is RemoteOut and the
                    // check is disabled, and only the CheckBoxFirst mark is left for whatever
                    // reads remoteJudge.
                    remoteJudge = RemoteJudge.CheckBoxFirst;
                    RemoteFlag = RemoteState.RemoteOut;
                    mParaChkReg.step = C_STEP_OFF;
                    mParaChkReg.enable = false;
                }
            }
            else
            {
                // Unticking re-enables the command-mode, mode, baud and data-format controls. It
                // then clears every remote field, so remoteJudge returns to Nothing whichever
                // order was recorded, the check is switched off and rdRemoteParamFlag goes back to
                // 0.
                this.btKey_GoCmdMode.Enabled = true;    this.checkBox_remote_set.Enabled = true; this.comboBox_setMode.Enabled = true;
                this.btKey_SetMode.Enabled = true;      this.comboBox_setBuad.Enabled = true; this.btKey_SetBuad.Enabled = true;
                this.comboBox_uartPara.Enabled = true; this.btKey_SetComPara.Enabled = true;
                remoteJudge = RemoteJudge.Nothing;
                RemoteFlag = RemoteState.RemoteOut;
                mParaChkReg.step = C_STEP_OFF;
                mParaChkReg.enable = false;
                rdRemoteParamFlag = 0;
            }
        }

        /********************************************************
        // 功能：远程设置鼠标提示
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void checkBox_remote_set_MouseHover(object sender, EventArgs e)
        {
            // Each hover handler writes these same four settings. The tip appears after 500 ms,
            // stays up for 5000 ms, reappears after 500 ms when moving between controls, and
            // ShowAlways lets it show even when the form is not the active window.
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            toolTip1.SetToolTip(this.checkBox_remote_set, "1)保证两端RF模块的无线参数匹配;\r\n2)设置前请先将远端的RF模块切换至远程设置参数模式");
        }
        #endregion

        #region 各个参数设置函数
        /********************************************************
        // 功能：波特率设置
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void btKey_SetBuad_Click(object sender, EventArgs e)
        {
            //判断串口状态
            if (null == mMyComLibAPI)
            {
                ShowErrorDialog("错误提示：串口没有打开...", false);
                return;
            }
            // This check runs only after the null test, since calling it on a null mMyComLibAPI
            // would throw a NullReferenceException. A port object whose port is closed gets the
            // same message as a missing one.
            if (false == mMyComLibAPI.myComLibAPI_ChkComState())
            {
                ShowErrorDialog("错误提示：串口没有打开...", false);
                return;
            }
            // Commands are refused while mParaChkReg.step equals C_STEP_OFF, and the message asks
            // the user to enter command mode first. Every sending handler in this file repeats
            // this guard.
            if (C_STEP_OFF == mParaChkReg.step)
            {
                ShowErrorDialog("Error：请先进入命令模式！", false);
                return;
            }
            // An empty Text means no item is chosen, and nothing is sent.
            if (this.comboBox_setBuad.Text.Length == 0)
            {
                ShowErrorDialog("Error：没有选择波特率的参数项！", false);
                return;
            }
            // The list position, not its text, is sent. Example: index 3 sends "AT+BAUD=<3>\r\n",
            // so the order of the baud list decides which code the module receives.
            int i = this.comboBox_setBuad.SelectedIndex;
            string str = "AT+BAUD=<" + i.ToString() + ">" + "\r\n";              //拼接字符串，用来存储发送给RF模块的指令
            // Each sending handler writes this same pair, state 84 and cmdNowNum 87, and then
            // sends. The values do not vary with the command.
            g_UartProReg.state = 84;
            mParaChkReg.cmdNowNum = 87;
            mMyComLibAPI.myComLibAPI_ComSendStr(str);                        //通过串口发送容器str中的内容
        }
        //获取串口下拉框当前选择的状态值
        private void getComPara(int iPara) //获取串口参数情况
        {
            // Maps a data-format index from 0 to 14 onto three codes in mDevaPara. The indices
            // fall into three groups of five by istop: 0 to 4 give 0, 5 to 9 give 1, and 10 to 14
            // give 2. Within each group the pair (idataLen, ichksum) runs (0,1), (0,2), (1,0),
            // (1,1), (1,2). Example: 7 is the third entry of the second group, giving idataLen 1,
            // istop 1, ichksum 0. Any other value, including -1, leaves mDevaPara unchanged.
            switch (iPara)
            {
                case 0:
                    {
                        mDevaPara.idataLen = 0;
                        mDevaPara.istop = 0;
                        mDevaPara.ichksum = 1;
                        break;
                    }
                case 1:
                    {
                        mDevaPara.idataLen = 0;
                        mDevaPara.istop = 0;
                        mDevaPara.ichksum = 2;
                        break;
                    }
                case 2:
                    {
                        mDevaPara.idataLen = 1;
                        mDevaPara.istop = 0;
                        mDevaPara.ichksum = 0;
                        break;
                    }
                case 3:
                    {
                        mDevaPara.idataLen = 1;
                        mDevaPara.istop = 0;
                        mDevaPara.ichksum = 1;
                        break;
                    }
                case 4:
                    {
                        mDevaPara.idataLen = 1;
                        mDevaPara.istop = 0;
                        mDevaPara.ichksum = 2;
                        break;
                    }
                case 5:
                    {
                        mDevaPara.idataLen = 0;
                        mDevaPara.istop = 1;
                        mDevaPara.ichksum = 1;
                        break;
                    }
                case 6:
                    {
                        mDevaPara.idataLen = 0;
                        mDevaPara.istop = 1;
                        mDevaPara.ichksum = 2;
                        break;
                    }
                case 7:
                    {
                        mDevaPara.idataLen = 1;
                        mDevaPara.istop = 1;
                        mDevaPara.ichksum = 0;
                        break;
                    }
                case 8:
                    {
                        mDevaPara.idataLen = 1;
                        mDevaPara.istop = 1;
                        mDevaPara.ichksum = 1;
                        break;
                    }
                case 9:
                    {
                        mDevaPara.idataLen = 1;
                        mDevaPara.istop = 1;
                        mDevaPara.ichksum = 2;
                        break;
                    }
                case 10:
                    {
                        mDevaPara.idataLen = 0;
                        mDevaPara.istop = 2;
                        mDevaPara.ichksum = 1;
                        break;
                    }
                case 11:
                    {
                        mDevaPara.idataLen = 0;
                        mDevaPara.istop = 2;
                        mDevaPara.ichksum = 2;
                        break;
                    }
                case 12:
                    {
                        mDevaPara.idataLen = 1;
                        mDevaPara.istop = 2;
                        mDevaPara.ichksum = 0;
                        break;
                    }
                case 13:
                    {
                        mDevaPara.idataLen = 1;
                        mDevaPara.istop = 2;
                        mDevaPara.ichksum = 1;
                        break;
                    }
                case 14:
                    {
                        mDevaPara.idataLen = 1;
                        mDevaPara.istop = 2;
                        mDevaPara.ichksum = 2;
                        break;
                    }
            }
        }
        /********************************************************
        // 功能：串口参数设置
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void btKey_SetComPara_Click(object sender, EventArgs e)
        {
            //判断串口状态
            if (null == mMyComLibAPI)
            {
                ShowErrorDialog("错误提示：串口没有打开...", false);
                return;
            }
            if (false == mMyComLibAPI.myComLibAPI_ChkComState())
            {
                ShowErrorDialog("错误提示：串口没有打开...", false);
                return;
            }
            if (C_STEP_OFF == mParaChkReg.step)
            {
                ShowErrorDialog("Error：请先进入命令模式！", false);
                return;
            }
            // This is the same empty-text test as in the baud setter. The chosen index is then
            // sent as the value. Example: entry 11, which mode 7 preselects, sends
            // "AT+UAMF=<11>\r\n".
            if (this.comboBox_uartPara.Text.Length == 0)
            {
                ShowErrorDialog("Error：没有选择串口数据格式的参数项！", false);
                return;
            }
            int i = this.comboBox_uartPara.SelectedIndex;
            string str = "AT+UAMF=<" + i.ToString() + ">" + "\r\n";
            g_UartProReg.state = 84;
            mParaChkReg.cmdNowNum = 87;
            mMyComLibAPI.myComLibAPI_ComSendStr(str);
        }
        /********************************************************
        // 功能：信道频点设定
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void btKey_SetFreq_Click(object sender, EventArgs e)
        {
            //定义临时变量
            string str;
            //判断串口状态
            if (null == mMyComLibAPI)
            {
                ShowErrorDialog("错误提示：串口没有打开...", false);
                return;
            }
            if (false == mMyComLibAPI.myComLibAPI_ChkComState())
            {
                ShowErrorDialog("错误提示：串口没有打开...", false);
                return;
            }
            if (C_STEP_OFF == mParaChkReg.step)
            {
                ShowErrorDialog("Error：请先进入命令模式！", false);
                return;
            }
            //数据范围检查
            int i;
            // A failed parse becomes -1, so the range check below rejects empty or non-numeric
            // text in the same way as an out-of-range number.
            if (!int.TryParse(this.textbox_Frep.Text, out i))
                i = -1;
            
            // The command and the range follow rfType. 2.4G modules get AT+RFCH with 0 to 255, and
            // the other type gets AT+TFRQ with 0 to 200.
            if (rfType == RfType.rf_2_4g)
            {
                // The parsed value is checked and sent. int.TryParse accepts leading zeros, signs
                // and surrounding spaces, so " +007" is sent as "AT+RFCH=<7>\r\n".
                if (i < 0 || i > 255)
                {
                    ShowErrorDialog("Error：输入的信道值错误，输入信道值需在0~255间！", false);
                    // When a value is rejected the box is reset to "0" and the method returns.
                    // Nothing is sent and the registers are not written.
                    this.textbox_Frep.Text = "0";
                    return;
                }
                str = "AT+RFCH=<" + i.ToString() + ">" + "\r\n";
            }
            else
            {
                // Example: 150 passes and sends "AT+TFRQ=<150>\r\n". 201 is rejected, and so is
                // -3.
                if (i < 0 || i > 200)
                {
                    ShowErrorDialog("Error：输入的信道值错误，输入信道值需在0~200间！", false);
                    this.textbox_Frep.Text = "0";
                    return;
                }
                str = "AT+TFRQ=<" + i.ToString() + ">" + "\r\n";
            }
            g_UartProReg.state = 84;
            mParaChkReg.cmdNowNum = 87;
            mMyComLibAPI.myComLibAPI_ComSendStr(str);
        }
        /********************************************************
        // 功能：接收信道设置
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void btKey_SetRxFreq_Click(object sender, EventArgs e)
        {
            //定义临时变量
            string str;
            //判断串口状态
            if (null == mMyComLibAPI)
            {
                ShowErrorDialog("错误提示：串口没有打开...", false);
                return;
            }
            if (false == mMyComLibAPI.myComLibAPI_ChkComState())
            {
                ShowErrorDialog("错误提示：串口没有打开...", false);
                return;
            }
            if (C_STEP_OFF == mParaChkReg.step)
            {
                ShowErrorDialog("Error：请先进入命令模式！", false);
                return;
            }
            //数据范围检查
            int i;
            // The receive channel has one range, 0 to 200, for both module types and always uses
            // AT+RFRQ. A failed parse becomes -1 and is rejected.
            if (!int.TryParse(this.textbox_RxFrep.Text, out i))
                i = -1;
            if (i < 0 || i > 200)
            {
                ShowErrorDialog("Error：输入的信道值错误，输入信道值需在0~200间！", false);
                // The failure path runs on to the end of the method through the else rather than
                // returning. The effect is the same: nothing is sent and the box shows "0".
                this.textbox_RxFrep.Text = "0";
            }
            else
            {
                // Example: "35" sends "AT+RFRQ=<35>\r\n". The two registers are written only on
                // this path.
                str = "AT+RFRQ=<" + i.ToString() + ">" + "\r\n";
                g_UartProReg.state = 84;
                mParaChkReg.cmdNowNum = 87;
                mMyComLibAPI.myComLibAPI_ComSendStr(str);
            }
        }
        /********************************************************
        // 功能：设备安全码设置
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void btKey_DeviceAddr_Click(object sender, EventArgs e)
        {
            //定义临时变量
            string str;
            //判断串口状态
            if (null == mMyComLibAPI)
            {
                ShowErrorDialog("错误提示：串口没有打开...", false);
                return;
            }
            if (false == mMyComLibAPI.myComLibAPI_ChkComState())
            {
                ShowErrorDialog("错误提示：串口没有打开...", false);
                return;
            }
            if (C_STEP_OFF == mParaChkReg.step)
            {
                ShowErrorDialog("Error：请先进入命令模式！", false);
                return;
            }
            //安全码字符长度检查
            if (this.tbDeviceAddr.Text.Length != 4)
            {
                ShowErrorDialog("Error：输入的地址长度错误，长度只能位为4位！", false);
                return;
            }
            else
            {
                // Only the length is tested here, so the text goes between the angle brackets as
                // typed. Example: "1A2B" sends "AT+ADDR=<1A2B>\r\n". The two registers are written
                // in the reverse of the usual order; neither is read between the two writes.
                str = "AT+ADDR=<" + this.tbDeviceAddr.Text + ">" + "\r\n";
                mParaChkReg.cmdNowNum = 87;
                g_UartProReg.state = 84;
                mMyComLibAPI.myComLibAPI_ComSendStr(str);
            }
        }
        /********************************************************
        // 功能：设备安全码使能设置
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void btKey_EnableAddr_Click(object sender, EventArgs e)
        {
            //判断串口状态
            if (null == mMyComLibAPI)
            {
                ShowErrorDialog("错误提示：串口没有打开...", false);
                return;
            }
            if (false == mMyComLibAPI.myComLibAPI_ChkComState())
            {
                ShowErrorDialog("错误提示：串口没有打开...", false);
                return;
            }
            if (C_STEP_OFF == mParaChkReg.step)
            {
                ShowErrorDialog("Error：请先进入命令模式！", false);
                return;
            }
            mParaChkReg.cmdNowNum = 87;
            g_UartProReg.state = 84;
        }
        /********************************************************
        // 功能：通讯距离测试
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void button2_Click(object sender, EventArgs e)
        {
            //判断串口状态
            if (null == mMyComLibAPI)
            {
                ShowErrorDialog("错误提示：串口没有打开...", false);
                return;
            }
            if (false == mMyComLibAPI.myComLibAPI_ChkComState())
            {
                ShowErrorDialog("错误提示：串口没有打开...", false);
                return;
            }
            if (C_STEP_OFF == mParaChkReg.step)
            {
                ShowErrorDialog("Error：请先进入命令模式！", false);
                return;
            }
        }
        /********************************************************
        // 功能：空中波特率设定
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void btKey_SetAirDr_Click(object sender, EventArgs e)
        {
            //判断串口状态
            if (null == mMyComLibAPI)
            {
                ShowErrorDialog("错误提示：串口没有打开...", false);
                return;
            }
            if (false == mMyComLibAPI.myComLibAPI_ChkComState())
            {
                ShowErrorDialog("错误提示：串口没有打开...", false);
                return;
            }
            if (C_STEP_OFF == mParaChkReg.step)
            {
                ShowErrorDialog("Error：请先进入命令模式！", false);
                return;
            }
            // This is the same empty-text test. The value sent is the list index, not the rate
            // shown in the box.
            if (this.comboBox_airRate.Text.Length == 0)
            {
                ShowErrorDialog("Error：没有选择空中波特率的参数项！", false);
                return;
            }
            //定义临时变量
            // Example: the third list entry, index 2, sends "AT+RFDR=<2>\r\n".
            string str = "AT+RFDR=<" + this.comboBox_airRate.SelectedIndex.ToString() + ">" + "\r\n";
            mParaChkReg.cmdNowNum = 87;
            g_UartProReg.state = 84;
            mMyComLibAPI.myComLibAPI_ComSendStr(str);
        }
        /********************************************************
        // 功能：发射功率设定
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void btKey_SetPower_Click(object sender, EventArgs e)
        {
            //判断串口状态
            if (null == mMyComLibAPI)
            {
                ShowErrorDialog("错误提示：串口没有打开...", false);
                return;
            }
            if (false == mMyComLibAPI.myComLibAPI_ChkComState())
            {
                ShowErrorDialog("错误提示：串口没有打开...", false);
                return;
            }
            if (C_STEP_OFF == mParaChkReg.step)
            {
                ShowErrorDialog("Error：请先进入命令模式！", false);
                return;
            }
            if (this.comboBox_Power.Text.Length == 0)
            {
                ShowErrorDialog("Error：没有选择发射功率的参数项！", false);
                return;
            }
            //定义临时变量
            // Example: index 0 sends "AT+RAPW=<0>\r\n". The list order must match the module's
            // power codes.
            string str = "AT+RAPW=<" + this.comboBox_Power.SelectedIndex.ToString() + ">" + "\r\n";
            mParaChkReg.cmdNowNum = 87;
            g_UartProReg.state = 84;
            mMyComLibAPI.myComLibAPI_ComSendStr(str);
        }
        /********************************************************
        // 功能：设备安全码设定
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void button_AddrEn_Click(object sender, EventArgs e)
        {
            //判断串口状态
            if (null == mMyComLibAPI)
            {
                ShowErrorDialog("错误提示：串口没有打开...", false);
                return;
            }
            if (false == mMyComLibAPI.myComLibAPI_ChkComState())
            {
                ShowErrorDialog("错误提示：串口没有打开...", false);
                return;
            }
            if (C_STEP_OFF == mParaChkReg.step)
            {
                ShowErrorDialog("Error：请先进入命令模式！", false);
                return;
            }
            if (this.comboBox_AddrEn.Text.Length == 0)
            {
                ShowErrorDialog("Error：没有选择设备地址启用的参数项！", false);
                return;
            }
            //定义临时变量
            string str = "";
            // Only index 1 produces <1>. Index 0 and any other index produce <0>.
            if (this.comboBox_AddrEn.SelectedIndex == 1)
                str = "AT+USAD=<1>" + "\r\n";
            else
                str = "AT+USAD=<0>" + "\r\n";
            mParaChkReg.cmdNowNum = 87;
            g_UartProReg.state = 84;
            mMyComLibAPI.myComLibAPI_ComSendStr(str);
        }
        #endregion

        #region 各个按键的鼠标提示
        /********************************************************
        // 功能：打开串口鼠标提示
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void Tip0_MouseHover(object sender, EventArgs e)
        {
            // Each handler restates the shared delays before attaching its own text. toolTip1 is
            // one object for all Tip controls, so the latest settings apply to every tip.
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            toolTip1.SetToolTip(this.Tip0, "请选择模块与电脑连接的端口号");
        }
        /********************************************************
        // 功能：选择模块波特率鼠标提示
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void Tip1_MouseHover(object sender, EventArgs e)
        {
            // The Tip1 to Tip4 hints are about the settings the module currently uses (baud rate,
            // parity, data bits, stop bits). The user is asked to pick them before opening the
            // port, whereas the Tip5 and Tip6 hints describe values to be written.
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            toolTip1.SetToolTip(this.Tip1, "打开串口前请选择模块当前的波特率");
        }
        /********************************************************
        // 功能：选择模块校验位鼠标提示
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void Tip2_MouseHover(object sender, EventArgs e)
        {
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            toolTip1.SetToolTip(this.Tip2, "打开串口前请选择模块当前的校验位");
        }
        /********************************************************
        // 功能：选择模块数据位鼠标提示
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void Tip3_MouseHover(object sender, EventArgs e)
        {
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            toolTip1.SetToolTip(this.Tip3, "打开串口前请选择模块当前的数据位");
        }
        /********************************************************
        // 功能：选择模块停止位鼠标提示
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void Tip4_MouseHover(object sender, EventArgs e)
        {
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            toolTip1.SetToolTip(this.Tip4, "打开串口前请选择模块当前的停止位");
        }
        /********************************************************
        // 功能：设置模块波特率鼠标提示
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void Tip5_MouseHover(object sender, EventArgs e)
        {
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            // The hint asks for the module's baud rate to match the user's device. This is the
            // value btKey_SetBuad_Click sends as a list index.
            toolTip1.SetToolTip(this.Tip5, "请将模块的串口波特率设置与您设备所用串口波特率一致");
        }
        /********************************************************
        // 功能：设置模块校验位鼠标提示
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void Tip6_MouseHover(object sender, EventArgs e)
        {
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            // The hint says each data-format entry combines data bits, stop bits and parity. These
            // are the three fields getComPara fills, in the same order.
            toolTip1.SetToolTip(this.Tip6, "参数分别对应数据位、停止位、校验位，请将其设置与您设备所用串口通讯格式一致");
        }
        /********************************************************
        // 功能：设置信道鼠标提示
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void Tip7_MouseHover(object sender, EventArgs e)
        {
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;


            // The channel hint follows rfType. For 2.4G it gives a range of 0 to 125 and a
            // frequency of 2.4 GHz plus 0.001 GHz per channel, so channel 80 is 2.480 GHz. For the
            // other type it gives 0 to 200 and 425 MHz plus 0.5 MHz per channel, so channel 100 is
            // 475 MHz.
            if (rfType == RfType.rf_2_4g)
                toolTip1.SetToolTip(this.Tip7, "设置无线信道,范围0-125,无线频率=2.4+信道*0.001(单位:GHz)");
            else
                toolTip1.SetToolTip(this.Tip7, "设置无线发送信道,范围0-200,无线发送频率=425+信道*0.5(单位:MHz)");
        }
        /********************************************************
        // 功能：设置空中波特率鼠标提示
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void Tip8_MouseHover(object sender, EventArgs e)
        {
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            // The hint says a higher air rate transfers faster but shortens range. This is the
            // trade-off behind the suggestion in the mode-8 notice.
            toolTip1.SetToolTip(this.Tip8, "空中波特率越大,传输速度越快,通讯距离越短");
        }
        /********************************************************
        // 功能：设置发射功率鼠标提示
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void Tip9_MouseHover(object sender, EventArgs e)
        {
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            // The hint says more transmit power gives longer range and that the maximum is the
            // usual default.
            toolTip1.SetToolTip(this.Tip9, "发射功率越大,通讯距离越远，一般默认最大即可");
        }
        /********************************************************
        // 功能：设置设备地址安全码鼠标提示
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void Tip10_MouseHover(object sender, EventArgs e)
        {
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            // The address hint allows four characters from 0-9 and A-F in either case. This
            // matches the four-character length that btKey_DeviceAddr_Click tests.
            toolTip1.SetToolTip(this.Tip10, "4位地址数据,由数字0-9、字母A-F(不分大小写)自由组合");
        }
        /********************************************************
        // 功能：获取当前值按钮鼠标提示
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void Tip11_MouseHover(object sender, EventArgs e)
        {
            // The Tip11 to Tip14 hints describe buttons that read all parameters, write every
            // chosen parameter and restart, restart the module, and restore defaults.
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            toolTip1.SetToolTip(this.Tip11, "点击后读出模块当前所有参数");
        }
        /********************************************************
        // 功能：写入参数按钮鼠标提示
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void Tip12_MouseHover(object sender, EventArgs e)
        {
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            toolTip1.SetToolTip(this.Tip12, "点击后将配置工具当前选择的所有参数写入模块并重启,立即生效");
        }
        /********************************************************
        // 功能：重启模块按钮鼠标提示
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void Tip13_MouseHover(object sender, EventArgs e)
        {
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            // The restart hint says that values already sent with a set button take effect on
            // restart. The setters in this file only send their command and do not restart the
            // module.
            toolTip1.SetToolTip(this.Tip13, "点击后模块重启,点击\"设置\"过的参数将立即生效");
        }
        /********************************************************
        // 功能：恢复出厂参数按钮鼠标提示
        // 参数：无
        // 返回：无
        // 修改记录：无
        ********************************************************/
        private void Tip14_MouseHover(object sender, EventArgs e)
        {
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            toolTip1.SetToolTip(this.Tip14, "点击后模块所有参数恢复默认并重启");
        }
        #endregion
    }
}
