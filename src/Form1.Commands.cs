/*
 * Handles the form's button, tooltip and selection events for configuring an RF module over a
 * serial port with AT-style text commands. Each command button first checks that mMyComLibAPI
 * exists and reports an open port, and most also refuse to act while mParaChkReg.step is
 * C_STEP_OFF, that is, before command mode has been entered. Before each send, the code stores a
 * number in mParaChkReg.cmdNowNum and sets g_UartProReg.state to 84, so both are written before
 * the string goes out. Reading parameters sends nothing directly: it only rearms mParaChkReg's
 * timer, counter and enable flag. Closing the form sends AT+EXIT when command mode is still
 * flagged as active.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Security.Cryptography;
using Sunny.UI;

namespace RF24_Tool
{
    public partial class Form1 : Sunny.UI.UIForm
    {
		/// <summary>
		/// Every hover handler reapplies the same toolTip1 timing because the one ToolTip is
		/// shared: 5 s on screen, 0.5 s before first display and between reshows, and shown even
		/// when the form is not active. Then it attaches the mode help text chosen by rfType. The
		/// rf_2_4g branch explains the bridge and PLC-brand modes; any other rfType gets the
		/// host-side/PLC-side guidance.
		/// </summary>
		private void Tip15_MouseHover(object sender, EventArgs e)
		{
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            if (rfType == RfType.rf_2_4g)
                toolTip1.SetToolTip(this.Tip15, "必须正确设置USB-RF24S或RS485/232-RF24S的通讯模式:\r\n   1)当USB-RF24S、RS485/232-RF24S间通讯仅负责传输数据,不对数据处理时设置透传模式;\r\n   2)当USB-RF24S、RS485/232-RF24S间设备端为一台Modbus RTU主站与多台从站通讯时,设置Modbus一主多从模式;\r\n   3)当USB-RF24S或RS485/232-RF24S与RF24D系列模块:\r\n       ①与RF24D-FX间互相通讯时设置三菱FX模式;\r\n       ②与RF24D-XJ间互相通讯时设置信捷XC模式;\r\n       ③与RF24D-DVP间互相通讯时设置台达DVP模式;\r\n       ④与RF24D-200间互相通讯时设置西门子S7-200模式.\r\n   4)当USB-RF24S或RS485/232-RF24S远程设置RX24D系列模块参数时设置透传模式.");
            else
            {
                toolTip1.SetToolTip(this.Tip15, "必须正确设置所有RF模块的通讯模式:\r\n1)当RF模块间的通讯仅负责传输用户设备数据,不对数据处理,均设置为透传模式;\r\n2)当需要实现上位端设备与PLC编程口无线通讯,如:\r\n         ①编程软件无线上下载、监控PLC程序;\r\n         ②上位机/组态软件/触摸屏与PLC无线通讯.\r\n   以上设置为各品牌PLC模式,并根据:\r\n         ①串口连接电脑/触摸屏的模块,设置为上位端;\r\n         ②串口连接PLC的模块,设置为PLC端.\r\n提示:\r\n   1)设置S7-200编程模式上位端RF的模块,自适应结束后(无论失败成功),方可重新设置参数.\r\n   2)设置PLC端的RF模块,自适应失败后(SYS灯快闪1秒熄灭0.5秒的规律持续亮灭)可重新设置参数.\r\n   或通过以下方法:\r\n         ①人为自适应失败:将PLC端RF模块与PLC的通讯线断开后上电,经自适应时间8-10S后,将进入透传模式;\r\n         ②通过Reset按钮将PLC端RF模块复位到透传模式;\r\n         ③通过远程设置参数模式.\r\n   其中①和②方法进入透传模式后,连接上位机的串口参数为9600、None、8、1.");
            }
		}

        private void Tip16_MouseHover(object sender, EventArgs e)
        {
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            toolTip1.SetToolTip(this.Tip16, "当前信号的接收灵敏度,越小越好");
        }

        private void Tip17_MouseHover(object sender, EventArgs e)
        {
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            // The text gives the receive-frequency rule, frequency = 425 + channel × 0.5 MHz; for
            // example, channel 10 gives 430 MHz and channel 200 gives 525 MHz.
            toolTip1.SetToolTip(this.Tip17, "设置无线接收信道,范围0-200,无线接收频率=425+信道*0.5(单位:MHz)");
        }

        private void Tip18_MouseHover(object sender, EventArgs e)
        {
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            toolTip1.SetToolTip(this.Tip18, "设置模块是否启用地址功能,一般无需启用");
        }

        /// <summary>
        /// Sends no command itself. It resets mParaChkReg's time budget to C_MAX_CHKTIME, zeroes
        /// its check count and sets enable, so the read is driven from that register rather than
        /// from this handler.
        /// </summary>
        private void btKey_ReadAllPara_Click(object sender, EventArgs e)
        {
            if (this.mMyComLibAPI == null)
            {
                ShowErrorDialog("错误提示：串口没有打开...");
                return;
            }

            if (this.mMyComLibAPI.myComLibAPI_ChkComState() == false)
            {
                ShowErrorDialog("错误提示：串口没有打开...");
                return;
            }

            // The open-port checks come first, so a closed port reports the port error rather than
            // the command-mode error.
            if (this.mParaChkReg.step == C_STEP_OFF)
            {
                ShowErrorDialog("Error：请先进入命令模式！");
                return;
            }

            mParaChkReg.ntime = this.C_MAX_CHKTIME;
            mParaChkReg.chkCnt = 0;
            mParaChkReg.enable = true;
        }

        /// <summary>
        /// Builds a comma-separated list of combo indexes and numbers and sends it as one
        /// AT+WRIT=&lt;...&gt; line. The order is: mode (plus a node field for rf_2_4g), baud
        /// index, serial-format index, transmit channel, receive channel (rf_433m only), air rate,
        /// power, address-enable and a 4-character address. For example, on rf_2_4g with mode 1,
        /// node 3, baud 3, format 0, channel 50, air rate 2, power 3, enable 0 and address 1A2B, it
        /// sends "AT+WRIT=&lt;1,3,3,0,50,2,3,0,1A2B&gt;\r\n". Any failed check returns before
        /// anything is sent.
        /// </summary>
        private void btKey_WritePara_Click(object sender, EventArgs e)
        {
            string writeParaStr = null;
            int checkValue = 0;

            if (this.mMyComLibAPI == null)
            {
                ShowErrorDialog("错误提示：串口没有打开...");
                return;
            }

            if (this.mMyComLibAPI.myComLibAPI_ChkComState() == false)
            {
                ShowErrorDialog("错误提示：串口没有打开...");
                return;
            }

            if (this.mParaChkReg.step == C_STEP_OFF)
            {
                ShowErrorDialog("Error：请先进入命令模式！");
                return;
            }

            // Confirmation is asked before the fields are validated, so a confirmed write can
            // still be cancelled by a later field error.
            if (!ShowAskDialog("一键写入参数确认")) { ShowErrorTip("您取消了一键写入参数操作"); return; }
            ShowSuccessTip("进行一键写入参数");

            if (this.textbox_Frep.Text.Length == 0)
            {
                ShowErrorDialog("Error：没有填写无线发送信道！取消一键写入参数");
                return;
            }

            // The receive channel must be non-empty for every rfType, although its value is added
            // to the command only in the rf_433m branch below.
            if (this.textbox_RxFrep.Text.Length == 0)
            {
                ShowErrorDialog("Error：没有填写无线接收信道！取消一键写入参数");
                return;
            }

            if (rfType == RfType.rf_2_4g)
            {
                // For rf_2_4g, mode index 0–5 and node index 0–255 are sent as two separate
                // fields.
                if (this.comboBox_setMode.SelectedIndex > 5 || this.comboBox_setMode.Text.Length == 0)
                {
                    ShowErrorDialog("Error：通讯模式的参数错误！取消一键写入参数");
                    return;
                }
                writeParaStr = comboBox_setMode.SelectedIndex.ToString() + ",";
                if (this.comboBox_childNode.SelectedIndex > 255 || this.comboBox_childNode.Text.Length == 0)
                {
                    ShowErrorDialog("Error：Modbus一主多从的站号错误！取消一键写入参数");
                    return;
                }
                writeParaStr = writeParaStr + comboBox_childNode.SelectedIndex.ToString() + ",";
            }
            else
            {
                // For the other module types, the mode and the second selector are folded into one
                // number. Mode 0 is sent as 0 whatever the second selector holds. Otherwise,
                // second index 0 sends the mode index (1–8), and index 1 adds 8 (9–16). For
                // example, mode 3 with second index 1 sends 11.
                if (this.comboBox_setMode.SelectedIndex > 8 || this.comboBox_setMode.Text.Length == 0)
                {
                    ShowErrorDialog("Error：通讯模式的参数错误！取消一键写入参数");
                    return;
                }
                int temp = 0;
                if (comboBox_setMode.SelectedIndex == 0)
                    temp = 0;
                else
                {
                    if (this.comboBox_childNode.SelectedIndex > 1 || this.comboBox_childNode.Text.Length == 0)
                    {
                        ShowErrorDialog("Error：通讯模式的参数错误！取消一键写入参数");
                        return;
                    }
                    else if (comboBox_childNode.SelectedIndex == 0)
                    {
                        temp = comboBox_setMode.SelectedIndex;
                    }
                    else
                    {
                        temp = comboBox_setMode.SelectedIndex + 8;
                    }
                }
                writeParaStr = temp.ToString() + ",";
            }

            if (this.comboBox_setBuad.Text.Length == 0)
            {
                ShowErrorDialog("Error：没有选择波特率的参数项！取消一键写入参数");
                return;
            }

            // The selected position in the list is sent, not the baud rate shown, so the list
            // order must match what the module expects.
            writeParaStr = writeParaStr + comboBox_setBuad.SelectedIndex.ToString() + ",";

            if (this.comboBox_uartPara.Text.Length == 0)
            {
                ShowErrorDialog("Error：没有选择串口数据格式的参数项！取消一键写入参数");
                return;
            }

            writeParaStr = writeParaStr + comboBox_uartPara.SelectedIndex.ToString() + ",";

            // If the text does not parse, the value becomes -1 so the range check below rejects
            // it. The parsed number, not the text as typed, is what goes into the command.
            if (!int.TryParse(this.textbox_Frep.Text, out checkValue))
                checkValue = -1;
            // The allowed channel range depends on rfType: 0–255 for rf_2_4g and 0–200 otherwise.
            // An out-of-range or unparsable entry resets the textbox to "0" and aborts the write.
            if (rfType == RfType.rf_2_4g)
            {
                if ((checkValue < 0) || (checkValue > 255))
                {
                    this.ShowErrorDialog("Error：输入的无线信道值错误！输入信道值需在0~255间！取消一键写入参数");
                    this.textbox_Frep.Text = "0";
                    return;
                }

                writeParaStr = writeParaStr + checkValue.ToString() + ",";
            }
            else
            {
                if ((checkValue < 0) || (checkValue > 200))
                {
                    this.ShowErrorDialog("Error：输入的无线发送信道值错误！输入信道值需在0~200间！取消一键写入参数");
                    this.textbox_Frep.Text = "0";
                    return;
                }

                writeParaStr = writeParaStr + checkValue.ToString() + ",";
            }


            // Only rf_433m adds a receive channel field. An rfType that is neither rf_2_4g nor
            // rf_433m sends the transmit channel with a 0–200 range and no receive field.
            if (rfType == RfType.rf_433m)
            {
                if (!int.TryParse(this.textbox_RxFrep.Text, out checkValue))
                    checkValue = -1;
                if ((checkValue < 0) || (checkValue > 200))
                {
                    this.ShowErrorDialog("Error：输入的无线接收信道值错误！输入信道值需在0~200间！取消一键写入参数");
                    this.textbox_RxFrep.Text = "0";
                    return;
                }
                writeParaStr = writeParaStr + checkValue.ToString() + ",";
            }


            if (this.comboBox_airRate.Text.Length == 0)
            {
                ShowErrorDialog("Error：没有选择空中波特率的参数项！取消一键写入参数");
                return;
            }

            writeParaStr = writeParaStr + comboBox_airRate.SelectedIndex.ToString() + ",";

            if (this.comboBox_Power.Text.Length == 0)
            {
                ShowErrorDialog("Error：没有选择发射功率的参数项！取消一键写入参数");
                return;
            }

            writeParaStr = writeParaStr + comboBox_Power.SelectedIndex.ToString() + ",";

            if (this.comboBox_AddrEn.Text.Length == 0)
            {
                ShowErrorDialog("Error：没有选择设备地址启用的参数项！取消一键写入参数");
                return;
            }

            writeParaStr = writeParaStr + comboBox_AddrEn.SelectedIndex.ToString() + ",";

            // Only the length is checked here; the four characters are sent as typed, so their
            // content is not validated in this method.
            if (this.tbDeviceAddr.Text.Length == 4)
            {
                writeParaStr = writeParaStr + this.tbDeviceAddr.Text;


                // These flags and the register state are set only on the successful path, right
                // before and after the single send. The command ends in CR LF, unlike AT+DEFA and
                // AT+REST.
                autoOpenComFlag_setFlag = true;
                mParaChkReg.cmdNowNum = 87;
                g_UartProReg.state = 84;
                this.mMyComLibAPI.myComLibAPI_ComSendStr("AT+WRIT=<" + writeParaStr + ">\r\n");

                this.mWriteAll = true;

                remoteJudge = RemoteJudge.Nothing;
            }
            else
            {
                ShowErrorDialog("Error：设备地址的参数错误！取消一键写入参数");
                return;
            }
        }

        /// <summary>
        /// Same open-port and command-mode gating as the other command buttons, plus a
        /// confirmation. It sends AT+DEFA with no line terminator.
        /// </summary>
        private void btKey_Factory_Click(object sender, EventArgs e)
        {
            if (this.mMyComLibAPI == null)
            {
                ShowErrorDialog("错误提示：串口没有打开...");
                return;
            }
            if (this.mMyComLibAPI.myComLibAPI_ChkComState() == false)
            {
                ShowErrorDialog("错误提示：串口没有打开...");
                return;
            }

            if (this.mParaChkReg.step == C_STEP_OFF)
            {
                ShowErrorDialog("Error：请先进入命令模式！");
                return;
            }

            if (!ShowAskDialog("恢复出厂设置确认")) { ShowErrorTip("您取消了恢复出厂设置"); return; }
            ShowSuccessTip("进行恢复出厂设置");

            mParaChkReg.cmdNowNum = 87;
            g_UartProReg.state = 84;
            this.mMyComLibAPI.myComLibAPI_ComSendStr("AT+DEFA");

            remoteJudge = RemoteJudge.Nothing;
        }

        /// <summary>
        /// Toggles command mode. When step is C_STEP_ON, it leaves through doExit_Func. For any
        /// other step, it sends "+++" (no terminator) and clears readFlag, inCmdStateFlag and
        /// rdRemoteParamFlag. RemoteFlag is set to RemoteOut on both paths.
        /// </summary>
        private void btKey_GoCmdMode_Click(object sender, EventArgs e)
        {
            if (this.mMyComLibAPI == null)
            {
                ShowErrorDialog("错误提示：串口没有打开...");
                return;
            }
            if (this.mMyComLibAPI.myComLibAPI_ChkComState() == false)
            {
                ShowErrorDialog("错误提示：串口没有打开...");
                return;
            }

            RemoteFlag = RemoteState.RemoteOut;

            if (this.mParaChkReg.step == C_STEP_ON)
            {
                this.doExit_Func();
                // Cleared again here because doExit_Func can return early without reaching
                // mustExit_RunMode, which is where the flag is normally cleared.
                this.inCmdStateFlag = 0;
            }
            else
            {
                this.mParaChkReg.cmdNowNum = 88;
                g_UartProReg.state = 84;
                readFlag = 0;
                this.inCmdStateFlag = 0;
                this.mMyComLibAPI.myComLibAPI_ComSendStr("+++");

                enterSettings = 1;

                rdRemoteParamFlag = 0;
            }

        }

        /// <summary>
        /// Sends AT+EXIT only while inCmdStateFlag is non-zero, and clears the flag right after
        /// sending. The 500 ms sleep blocks the calling thread, which for these event-handler
        /// callers is the UI thread.
        /// </summary>
        private void mustExit_RunMode()
        {
            if (this.inCmdStateFlag == 0)
                return;

            //退出命令模式命令：AT+EXIT，在短时间内连续发送3个“+”号可进入命令模式，OK为响应，
            mParaChkReg.cmdNowNum = 90;
            g_UartProReg.state = 84;
            this.mMyComLibAPI.myComLibAPI_ComSendStr("AT+EXIT\r\n");
            this.inCmdStateFlag = 0;

            System.Threading.Thread.Sleep(500);
        }

        /// <summary>
        /// Checks the port state only while formClosed is 0; once the form is closing, a closed
        /// port no longer stops the exit. A C_STEP_OFF step still returns with an error dialog.
        /// </summary>
        private void doExit_Func()
        {
            if (this.mMyComLibAPI == null)
            {
                ShowErrorDialog("错误提示：串口没有打开...");
                return;
            }
            if ((this.mMyComLibAPI.myComLibAPI_ChkComState() == false) && (formClosed == 0))
            {
                ShowErrorDialog("错误提示：串口没有打开...");
                return;
            }
            if (this.mParaChkReg.step == C_STEP_OFF)
            {
                ShowErrorDialog("Error：已经退出命令模式！");
                return;
            }
            this.mustExit_RunMode();
        }

        /// <summary>
        /// Resets the receive text area to the welcome line and puts the alignment back to
        /// top-left.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            this.uartRxText.Text = "欢迎使用RF模块通讯参数配置工具...";
            this.uartRxText.TextAlignment = ContentAlignment.TopLeft;
        }

        /// <summary>
        /// Sends AT+REST with no line terminator; unlike write and factory reset, it asks for no
        /// confirmation.
        /// </summary>
        private void btKey_Restart_Click(object sender, EventArgs e)
        {
            if (this.mMyComLibAPI == null)
            {
                ShowErrorDialog("错误提示：串口没有打开...");
                return;
            }
            if (this.mMyComLibAPI.myComLibAPI_ChkComState() == false)
            {
                ShowErrorDialog("错误提示：串口没有打开...");
                return;
            }

            if (this.mParaChkReg.step == C_STEP_OFF)
            {
                ShowErrorDialog("Error：请先进入命令模式！");
                return;
            }

            mParaChkReg.cmdNowNum = 87;
            g_UartProReg.state = 84;
            this.mMyComLibAPI.myComLibAPI_ComSendStr("AT+REST");

            remoteJudge = RemoteJudge.Nothing;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.scanUartCom();
        }

        /// <summary>
        /// Because formClosed is set to 1 first, the combined port-state test below can never be
        /// true. Only a null API object or a C_STEP_OFF step keeps closing from trying AT+EXIT, and
        /// that attempt still depends on inCmdStateFlag inside mustExit_RunMode.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            formClosed = 1;
            if (this.mMyComLibAPI == null)
                return;
            if ((this.mMyComLibAPI.myComLibAPI_ChkComState() == false) &&
                (formClosed == 0))
                return;

            if (this.mParaChkReg.step == C_STEP_OFF)
                return;
            mustExit_RunMode();
        }

        private void Tip0_Click(object sender, EventArgs e)
        {
            ShowInfoTip("请选择模块与电脑连接的端口号");
        }

        private void Tip1_Click(object sender, EventArgs e)
        {
            ShowInfoTip("打开串口前请选择模块当前的波特率");
        }

        private void Tip2_Click(object sender, EventArgs e)
        {
            ShowInfoTip("打开串口前请选择模块当前的校验位");
        }

        private void Tip3_Click(object sender, EventArgs e)
        {
            ShowInfoTip("打开串口前请选择模块当前的数据位");
        }

        private void Tip4_Click(object sender, EventArgs e)
        {

            ShowInfoTip("打开串口前请选择模块当前的停止位");
        }

        private void Tip5_Click(object sender, EventArgs e)
        {
            ShowInfoTip("请将模块的串口波特率设置与您设备所用串口波特率一致");
        }

        private void Tip6_Click(object sender, EventArgs e)
        {
            ShowInfoTip("参数分别对应数据位、停止位、校验位，请将其设置与您设备所用串口通讯格式一致");
        }

        /// <summary>
        /// The shown formulas differ by type. For rf_2_4g, channel 0–125 gives 2.4 + channel ×
        /// 0.001 GHz, so channel 40 gives 2.440 GHz. Otherwise, channel 0–200 gives 425 + channel ×
        /// 0.5 MHz.
        /// </summary>
        private void Tip7_Click(object sender, EventArgs e)
        {
            if (rfType == RfType.rf_2_4g)
                ShowInfoTip("设置无线信道,范围0-125,无线频率=2.4+信道*0.001(单位:GHz)");
            else
                ShowInfoTip("设置无线发送信道,范围0-200,无线发送频率=425+信道*0.5(单位:MHz)");
        }

        private void Tip8_Click(object sender, EventArgs e)
        {
            ShowInfoTip("空中波特率越大,传输速度越快,通讯距离越短");
        }

        private void Tip9_Click(object sender, EventArgs e)
        {
            ShowInfoTip("发射功率越大,通讯距离越远，一般默认最大即可");
        }

        private void Tip10_Click(object sender, EventArgs e)
        {
            ShowInfoTip("4位地址数据,由数字0-9、字母A-F(不分大小写)自由组合");
        }

        private void Tip11_Click(object sender, EventArgs e)
        {
            ShowInfoTip("点击后读出模块当前所有参数");
        }

        private void Tip12_Click(object sender, EventArgs e)
        {
            ShowInfoTip("点击后将配置工具当前选择的所有参数写入模块并重启,立即生效");
        }

        private void Tip13_Click(object sender, EventArgs e)
        {
            ShowInfoTip("点击后模块重启,点击\"设置\"过的参数将立即生效");
        }

        private void Tip14_Click(object sender, EventArgs e)
        {
            ShowInfoTip("点击后模块所有参数恢复默认并重启");
        }

        /// <summary>
        /// The rf_2_4g text is shown as a short tip. The longer guidance for other types is shown
        /// in a message dialog that uses the form's Style and the localized info title.
        /// </summary>
        private void Tip15_Click(object sender, EventArgs e)
        {
            if (rfType == RfType.rf_2_4g)
                ShowInfoTip("   1)当RF模块间的通讯仅负责传输数据,不对数据处理时设置透传模式;\r\n   2)当USB-RF24S、RS485/232-RF24S间设备端为一台Modbus RTU主站与多台从站通讯时,设置Modbus一主多从模式;\r\n   3)当USB-RF24S或RS485/232-RF24S与RF24D系列模块:\r\n       ①与RF24D-FX间互相通讯时设置三菱FX模式;\r\n       ②与RF24D-XJ间互相通讯时设置信捷XC模式;\r\n       ③与RF24D-DVP间互相通讯时设置台达DVP模式;\r\n       ④与RF24D-200间互相通讯时设置西门子S7-200模式.\r\n   4)当USB-RF24S或RS485/232-RF24S远程设置RX24D系列模块参数时设置透传模式.");
            else
                UIMessageDialog.ShowMessageDialog("必须正确设置所有RF模块的通讯模式:\r\n1)当RF模块间的通讯仅负责传输用户设备数据,不对数据处理,均设置为透传模式;\r\n2)当需要实现上位端设备与PLC编程口无线通讯,如:\r\n      ①编程软件无线上下载、监控PLC程序;\r\n      ②上位机/组态软件/触摸屏与PLC无线通讯.\r\n  以上设置为各品牌PLC模式,并根据:\r\n      ①串口连接电脑/触摸屏的模块,设置为上位端;\r\n      ②串口连接PLC的模块,设置为PLC端.\r\n提示:\r\n  1)设置S7-200编程模式上位端RF的模块,自适应结束后(无论失败成功),方可重新设置参数.\r\n  2)设置PLC端(包括S7-200上位端)的RF模块,自适应失败后(SYS灯快闪1秒熄灭0.5秒的规律持续亮灭)可重新设置参数.\r\n  或通过以下方法:\r\n      ①人为自适应失败:将PLC端RF模块与PLC的通讯线\r\n  断开后上电,经自适应时间8-10S后,将进入透传模式;\r\n      ②通过Reset按钮将PLC端RF模块复位到透传模式;\r\n      ③通过远程设置参数模式.\r\n  其中①和②方法进入透传模式后,连接上位机的串口参数为9600、None、8、1.", UILocalize.InfoTitle, false, Style);
        }

        private void Tip16_Click(object sender, EventArgs e)
        {
            ShowInfoTip("当前信号的接收灵敏度,越小越好");
        }

        private void Tip17_Click(object sender, EventArgs e)
        {
            ShowInfoTip("设置无线接收信道,范围0-200,无线接收频率=425+信道*0.5(单位:MHz)");
        }

        private void Tip18_Click(object sender, EventArgs e)
        {
            ShowInfoTip("设置模块是否启用地址功能,一般无需启用");
        }

        /// <summary>
        /// Changing any serial setting combo, or the selected port in the next handlers, calls
        /// exitRunMode with no further checks here.
        /// </summary>
        private void setUartBaudCb_SelectedIndexChanged(object sender, EventArgs e)
        {
            exitRunMode();
        }

        private void setUartCheckNumCb_SelectedIndexChanged(object sender, EventArgs e)
        {
            exitRunMode();
        }

        private void setUartDataNumCb_SelectedIndexChanged(object sender, EventArgs e)
        {
            exitRunMode();
        }

        private void setUartStopNumCb_SelectedIndexChanged(object sender, EventArgs e)
        {
            exitRunMode();
        }

        private void cbbComList_SelectedIndexChanged(object sender, EventArgs e)
        {
            exitRunMode();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on explicit disposal (disposing
            // true); base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
