/*
 * Drives the running program through App the way a user would: it clicks buttons, fills boxes,
 * picks list items and answers dialogs. It then checks both the controls' texts and the commands
 * the module logged as received. Each test builds its own App, so it gets a fresh window and a
 * module on a port of its own. Disposing the App closes dialogs and stops the module. Tests that
 * change settings first enter command mode, and tests of refused input compare the
 * received-command count before and after. The final test skips the window and builds the serial
 * class by reflection against a Python pty sender.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RF24_Tool.Tests
{
    /// <summary>One test for each job of ../shared/jobs.md, then the error paths it lists.</summary>
    public class JobTests
    {
        /// <summary>
        /// Controls that a parameter read fills, listed in the same order as the expected texts in
        /// CommandMode_EntersReadsEveryFieldAndExits. The last one, textBox1, receives the module's
        /// version text.
        /// </summary>
        private static readonly string[] ReadFields = { "comboBox_setMode", "comboBox_setBuad", "comboBox_uartPara", "textbox_Frep", "textbox_RxFrep", "comboBox_airRate", "comboBox_Power", "comboBox_AddrEn", "tbDeviceAddr", "textBox1" };
        /// <summary>
        /// Only the start of the failure message. Tests compare it with StartsWith, so whatever the
        /// dialog adds after it is not checked.
        /// </summary>
        private const string LocalReadFailed = "读取本地模块参数失败!";
        private const string PortClosed = "错误提示：串口没有打开...";

        /// <summary>
        /// Reads on the UI thread through Get. The Cast throws if any item is not a string.
        /// </summary>
        private static string[] Items(App app, string comboBox)
        {
            return app.Get(() => app.C<ComboBox>(comboBox).Items.Cast<string>().ToArray());
        }

        /// <summary>Waits for the program to read the parameters again after command index skip.</summary>
        private static void WaitReopenedAndRead(App app, int skip)
        {
            // Both waits ignore the commands sent before skip. This way the +++ and AT+SREV=? from
            // the first entry into command mode do not satisfy them. The version text and the
            // button label together show that the reopened port finished its read.
            app.WaitReceived("+++", skip);
            app.WaitReceived("AT+SREV=?", skip);
            App.Until(() => app.Text("textBox1") == "V1.0" && app.Text("btKEY_OpenCOM") == "关闭串口", "the read completes");
        }

        [Fact]
        public void Start_FillsPortListAndDefaults()
        {
            using (App app = new App())
            {
                string[] ports = Items(app, "cbbComList");
                // Assert.Equal compares sequences element by element. The list must therefore hold
                // the same names in the same order that SerialPort.GetPortNames returns.
                Assert.Equal(SerialPort.GetPortNames(), ports);
                Assert.Contains(app.Port, ports);
                // Default local serial settings, read as control texts: 9600 baud, no parity, 8
                // data bits, 1 stop bit.
                Assert.Equal(new[] { "9600", "None", "8", "1" },
                    new[] { "setUartBaudCb", "setUartCheckNumCb", "setUartDataNumCb", "setUartStopNumCb" }.Select(app.Text));
                Assert.Equal(9, Items(app, "comboBox_setMode").Length);
                Assert.Equal(11, Items(app, "comboBox_airRate").Length);
                Assert.Equal(new[] { "上位端", "PLC端" }, Items(app, "comboBox_childNode"));
            }
        }

        [Fact]
        public void RefreshPorts_ListsPortCreatedSince()
        {
            using (App app = new App())
            {
                // This module starts after the window has filled its list, so its port is new to
                // the list until button1 refreshes it.
                string port = app.StartModule();
                Assert.DoesNotContain(port, Items(app, "cbbComList"));
                app.Click("button1");
                // Click only queues the press on the UI thread, so the test polls until the list
                // changes.
                App.Until(() => Items(app, "cbbComList").Contains(port), "the new port is listed");
            }
        }

        [Fact]
        public void OpenPort_TogglesButton()
        {
            using (App app = new App())
            {
                app.Click("btKEY_OpenCOM");
                App.Until(() => app.Text("btKEY_OpenCOM") == "关闭串口", "the port opens");
                // The timer is taken while this open is active. The assertion then checks that
                // closing stopped this very timer, not one that a later open creates.
                System.Timers.Timer ackTimer = app.C<System.Timers.Timer>("vTimerCom1");
                app.Click("btKEY_OpenCOM");
                App.Until(() => app.Text("btKEY_OpenCOM") == "打开串口", "the port closes");
                Assert.False(ackTimer.Enabled);   // the next open starts a timer of its own
            }
        }

        [Fact]
        public void OpenPort_NoPortOrMissingPort_ShowsError()
        {
            using (App app = new App())
            {
                // Index -1 leaves no port chosen, which gives the first error.
                app.Select("cbbComList", -1);
                app.Click("btKEY_OpenCOM");
                Assert.Equal("请检查串口是否存在...", app.Dialog());
                // Adds and selects a name that no module serves. Do and Click both queue on the UI
                // thread, so this selection is in place before the click runs.
                app.Do(() => app.C<ComboBox>("cbbComList").SelectedIndex = app.C<ComboBox>("cbbComList").Items.Add("/dev/ttyUSB99"));
                app.Click("btKEY_OpenCOM");
                Assert.Equal("串口不存在或被占用！", app.Dialog());
                // The label stays on 打开串口, showing that the failed open left the port closed.
                Assert.Equal("打开串口", app.Text("btKEY_OpenCOM"));
            }
        }

        [Fact]
        public void CommandMode_EntersReadsEveryFieldAndExits()
        {
            using (App app = new App())
            {
                app.EnterCommandMode();
                // Expected text for each field of ReadFields, in order. These are the module's
                // values as first read, ending with version V1.0.
                Assert.Equal(new[] { "透传模式", "9600", "8, 1, None", "100", "100", "4.8kbps", "20dbm", "关闭", "0000", "V1.0" }, ReadFields.Select(app.Text));
                Assert.Equal("退出命令模式", app.Text("btKey_GoCmdMode"));
                app.Click("btKey_GoCmdMode");
                app.Tip("已退出命令模式");
                // Leaving command mode must send AT+EXIT as the very last command.
                Assert.Equal("AT+EXIT", app.Received().Last());
                Assert.Equal("进入命令模式", app.Text("btKey_GoCmdMode"));
            }
        }

        [Fact]
        public void CommandMode_PortClosedOrWrongBaud_ShowsError()
        {
            using (App app = new App())
            {
                // With no port open, the first press gives only the PortClosed dialog.
                app.Click("btKey_GoCmdMode");
                Assert.Equal(PortClosed, app.Dialog());
                // Index 2 of the local baud list differs from the 9600 that the other tests open
                // at. The module's replies are then not understood, and the read fails.
                app.Select("setUartBaudCb", 2);
                app.Click("btKEY_OpenCOM");
                App.Until(() => app.Text("btKEY_OpenCOM") == "关闭串口", "the port opens at 4800");
                app.Click("btKey_GoCmdMode");
                Assert.StartsWith(LocalReadFailed, app.Dialog());
                // The failed read leaves the version box empty.
                Assert.Equal("", app.Text("textBox1"));
            }
        }

        [Fact]
        public void ReadAll_ReadsFieldsAgain()
        {
            using (App app = new App())
            {
                app.EnterCommandMode();
                // Clearing one box and deselecting one list first proves that the values shown
                // afterwards come from this second read.
                app.SetText("textbox_Frep", "");
                app.Select("comboBox_Power", -1);
                app.Click("btKey_ReadAllPara");
                app.Tip("读出参数成功");
                Assert.Equal("100", app.Text("textbox_Frep"));
                Assert.Equal("20dbm", app.Text("comboBox_Power"));
            }
        }

        [Fact]
        public void ReadAll_ClosedNotInCommandModeOrUnanswered_ShowsError()
        {
            using (App app = new App())
            {
                app.Click("btKey_ReadAllPara");
                Assert.Equal(PortClosed, app.Dialog());
                app.Click("btKEY_OpenCOM");
                App.Until(() => app.Text("btKEY_OpenCOM") == "关闭串口", "the port opens");
                app.Click("btKey_ReadAllPara");
                Assert.Equal("Error：请先进入命令模式！", app.Dialog());
                app.Click("btKey_GoCmdMode");
                app.Tip("读出参数成功");
                // The module is stopped with SIGSTOP, so the read goes unanswered. Dialog waits at
                // most 15 s, so the program has to give up and show its error within that time.
                app.PauseModule();
                app.Click("btKey_ReadAllPara");
                Assert.StartsWith(LocalReadFailed, app.Dialog());
            }
        }

        [Fact]
        public void SetMode_SendsModeThenSide()
        {
            using (App app = new App())
            {
                app.EnterCommandMode();
                app.Select("comboBox_setMode", 1);
                app.Setting("btKey_SetMode", "AT+MDSN=<0>");
                // Mode index 1 sends AT+CMMD=<1>, then AT+MDSN=<0> for side 0. The last two
                // received commands must be exactly these, in this order.
                Assert.Equal(new[] { "AT+CMMD=<1>", "AT+MDSN=<0>" }, app.Received().Skip(app.Received().Count - 2));
            }
        }

        [Fact]
        public void SetMode_PlcSideAddsEightAndMissingSideIsRefused()
        {
            using (App app = new App())
            {
                app.EnterCommandMode();
                app.Select("comboBox_setMode", 2);
                app.Select("comboBox_childNode", 1);
                // Mode 2 on the PLC side (index 1) sends 2 + 8 = 10.
                app.Setting("btKey_SetMode", "AT+CMMD=<10>");
                // The count is taken before the refused press and compared after its dialog,
                // proving that nothing was sent.
                int sent = app.Received().Count;
                app.Select("comboBox_childNode", -1);
                app.Click("btKey_SetMode");
                Assert.Equal("Error：通讯模式的参数错误！", app.Dialog());
                Assert.Equal(sent, app.Received().Count);
            }
        }

        [Fact]
        public void SetSerialSettings_StoresBaudAndFormat()
        {
            using (App app = new App())
            {
                app.EnterCommandMode();
                app.Select("comboBox_setBuad", 5);
                // The command carries the list index. Index 5 is sent as <5> and reads back as
                // 38400.
                app.Setting("btKey_SetBuad", "AT+BAUD=<5>");
                app.Select("comboBox_uartPara", 3);
                app.Setting("btKey_SetComPara", "AT+UAMF=<3>");
                // Both lists are moved away from the stored values, so the read that follows must
                // restore them.
                app.Select("comboBox_setBuad", 0);
                app.Select("comboBox_uartPara", 0);
                app.Click("btKey_ReadAllPara");
                app.Tip("读出参数成功");
                Assert.Equal("38400", app.Text("comboBox_setBuad"));
                Assert.Equal("8, 1, Odd", app.Text("comboBox_uartPara"));
            }
        }

        [Fact]
        public void SetRadioSettings_StoresChannelsRateAndPower()
        {
            using (App app = new App())
            {
                app.EnterCommandMode();
                app.SetText("textbox_Frep", "50");
                // The channel text goes into the command unchanged.
                app.Setting("btKey_SetFreq", "AT+TFRQ=<50>");
                app.SetText("textbox_RxFrep", "60");
                app.Setting("btKey_SetRxFreq", "AT+RFRQ=<60>");
                app.Select("comboBox_airRate", 5);
                app.Setting("btKey_SetAirDr", "AT+RFDR=<5>");
                app.Select("comboBox_Power", 2);
                app.Setting("btKey_SetPower", "AT+RAPW=<2>");
                app.Click("btKey_ReadAllPara");
                app.Tip("读出参数成功");
                // Air-rate index 5 reads back as 38.4kbps, and power index 2 as 10dbm.
                Assert.Equal(new[] { "50", "60", "38.4kbps", "10dbm" },
                    new[] { "textbox_Frep", "textbox_RxFrep", "comboBox_airRate", "comboBox_Power" }.Select(app.Text));
            }
        }

        [Fact]
        public void SetRadioSettings_BadChannelOrNoChoice_IsRefusedUnsent()
        {
            using (App app = new App())
            {
                app.EnterCommandMode();
                int sent = app.Received().Count;
                // 201 is one above the 0–200 range. After the dialog, the program resets the box
                // to 0.
                app.SetText("textbox_Frep", "201");
                app.Click("btKey_SetFreq");
                Assert.Equal("Error：输入的信道值错误，输入信道值需在0~200间！", app.Dialog());
                App.Until(() => app.Text("textbox_Frep") == "0", "the box is reset");
                // Text that is not a number gets the same range message and the same reset.
                app.SetText("textbox_RxFrep", "x");
                app.Click("btKey_SetRxFreq");
                Assert.Equal("Error：输入的信道值错误，输入信道值需在0~200间！", app.Dialog());
                App.Until(() => app.Text("textbox_RxFrep") == "0", "the box is reset");
                app.Select("comboBox_airRate", -1);
                app.Click("btKey_SetAirDr");
                Assert.Equal("Error：没有选择空中波特率的参数项！", app.Dialog());
                app.Select("comboBox_Power", -1);
                app.Click("btKey_SetPower");
                Assert.Equal("Error：没有选择发射功率的参数项！", app.Dialog());
                // None of the four refused presses sent a command.
                Assert.Equal(sent, app.Received().Count);
            }
        }

        [Fact]
        public void SetAddress_StoresEnableAndAddress()
        {
            using (App app = new App())
            {
                app.EnterCommandMode();
                app.Select("comboBox_AddrEn", 1);
                // Enable index 1 sends <1> and reads back as 开启.
                app.Setting("button_AddrEn", "AT+USAD=<1>");
                app.SetText("tbDeviceAddr", "1A2B");
                app.Setting("btKey_DeviceAddr", "AT+ADDR=<1A2B>");
                app.Select("comboBox_AddrEn", 0);
                app.SetText("tbDeviceAddr", "");
                app.Click("btKey_ReadAllPara");
                app.Tip("读出参数成功");
                Assert.Equal("开启", app.Text("comboBox_AddrEn"));
                Assert.Equal("1A2B", app.Text("tbDeviceAddr"));
            }
        }

        [Fact]
        public void SetAddress_WrongLength_IsRefusedUnsent()
        {
            using (App app = new App())
            {
                app.EnterCommandMode();
                int sent = app.Received().Count;
                // Three characters instead of the required four.
                app.SetText("tbDeviceAddr", "123");
                app.Click("btKey_DeviceAddr");
                Assert.Equal("Error：输入的地址长度错误，长度只能位为4位！", app.Dialog());
                Assert.Equal(sent, app.Received().Count);
            }
        }

        [Fact]
        public void SettingAnswers_InvalidErrorAndFixed_ShowTheirTips()
        {
            using (App app = new App())
            {
                app.EnterCommandMode();
                app.SetText("tbDeviceAddr", "GHIJ");
                // GHIJ has four characters, so the program sends it. The 参数非法！ tip then comes from
                // the module's answer rather than from a local check.
                app.Setting("btKey_DeviceAddr", "AT+ADDR=<GHIJ>", "参数非法！");
                app.SetText("tbDeviceAddr", "<12>");
                // <12> is also four characters and is sent inside the brackets as <<12>>. The
                // module answers with the failure tip.
                app.Setting("btKey_DeviceAddr", "AT+ADDR=<<12>>", "设置失败！");
                app.Select("comboBox_setMode", 1);
                app.Setting("btKey_SetMode", "AT+MDSN=<0>");
                app.Select("comboBox_setMode", 0);
                // After mode 1 has been set, the baud command goes out as AT+BAUD=<3>, although
                // the mode list is back on 0. The answer tip says the parameter is fixed.
                app.Setting("btKey_SetBuad", "AT+BAUD=<3>", "该参数固定，不需要设置！");
            }
        }

        [Fact]
        public void WriteAll_WritesRestartsAndReopensAtNewBaud()
        {
            using (App app = new App())
            {
                app.EnterCommandMode();
                app.Select("comboBox_setBuad", 4);
                app.Select("comboBox_uartPara", 1);
                app.SetText("textbox_Frep", "30");
                app.SetText("textbox_RxFrep", "40");
                app.Click("btKey_WritePara");
                // The first dialog asks for confirmation, and Dialog() answers it with OK.
                Assert.Equal("一键写入参数确认", app.Dialog());
                // Fields in order: mode 0, baud index 4, format index 1, transmit 30, receive 40,
                // then air rate, power, address enable and address as first read.
                app.WaitReceived("AT+WRIT=<0,4,1,30,40,2,0,0,0000>");
                // The count is taken after the write, so only the +++ and AT+SREV=? of the
                // reopened port are counted by the wait.
                int sent = app.Received().Count;
                Assert.Equal("一键写入参数成功，请等待2秒", app.Dialog());
                WaitReopenedAndRead(app, sent);
                // After reopening, the local port follows the written values. Baud index 4 is
                // 19200, and format index 1 is 7 data bits, 1 stop bit, Even parity.
                Assert.Equal(new[] { "19200", "Even", "7", "1" },
                    new[] { "setUartBaudCb", "setUartCheckNumCb", "setUartDataNumCb", "setUartStopNumCb" }.Select(app.Text));
                Assert.Equal(new[] { "19200", "7, 1, Even", "30", "40" },
                    new[] { "comboBox_setBuad", "comboBox_uartPara", "textbox_Frep", "textbox_RxFrep" }.Select(app.Text));
            }
        }

        [Fact]
        public void WriteAll_CancelOrBadField_IsRefusedUnsent()
        {
            using (App app = new App())
            {
                app.EnterCommandMode();
                app.Click("btKey_WritePara");
                // Cancel on the confirmation sends nothing and shows the cancel tip.
                app.Dialog(false);
                app.Tip("您取消了一键写入参数操作");
                app.SetText("textbox_Frep", "");
                app.Click("btKey_WritePara");
                // Each press is confirmed first. The field check runs after confirmation, so its
                // error is the second dialog.
                app.Dialog();
                Assert.Equal("Error：没有填写无线发送信道！取消一键写入参数", app.Dialog());
                app.SetText("textbox_Frep", "201");
                app.Click("btKey_WritePara");
                app.Dialog();
                Assert.Equal("Error：输入的无线发送信道值错误！输入信道值需在0~200间！取消一键写入参数", app.Dialog());
                app.SetText("textbox_Frep", "10");
                app.SetText("textbox_RxFrep", "300");
                app.Click("btKey_WritePara");
                app.Dialog();
                Assert.Equal("Error：输入的无线接收信道值错误！输入信道值需在0~200间！取消一键写入参数", app.Dialog());
                // The out-of-range receive channel is reset to 0, just as a single setting's check
                // does.
                App.Until(() => app.Text("textbox_RxFrep") == "0", "the box is reset");
                app.SetText("tbDeviceAddr", "123");
                app.Click("btKey_WritePara");
                app.Dialog();
                Assert.Equal("Error：设备地址的参数错误！取消一键写入参数", app.Dialog());
                // None of the refused writes reached the module.
                Assert.DoesNotContain(app.Received(), c => c.StartsWith("AT+WRIT"));
            }
        }

        [Fact]
        public void WriteAll_AdaptiveMode_DoesNotReopen()
        {
            using (App app = new App())
            {
                app.EnterCommandMode();
                // Choosing mode 8 opens an information dialog mentioning S7-200 straight away,
                // before anything is written.
                app.Select("comboBox_setMode", 8);
                Assert.Contains("S7-200", app.Dialog());
                app.Click("btKey_WritePara");
                app.Dialog();
                // Mode 8 writes baud index 3 and format index 4, not the values shown before the
                // mode was chosen.
                app.WaitReceived("AT+WRIT=<8,3,4,100,100,2,0,0,0000>");
                int sent = app.Received().Count;
                Assert.StartsWith("一键写入参数成功并进行自适应！", app.Dialog());
                // Once the serial group is enabled again, a one-second pause with no new commands
                // shows that the program neither reopened the port nor read again.
                App.Until(() => app.Get(() => app.C<Control>("uiGroupBox1").Enabled), "the serial settings are enabled again");
                System.Threading.Thread.Sleep(1000);
                Assert.Equal(sent, app.Received().Count);
                Assert.Equal("打开串口", app.Text("btKEY_OpenCOM"));
                // The local port settings stay at their defaults and the port stays closed.
                Assert.Equal(new[] { "9600", "None", "8", "1" },
                    new[] { "setUartBaudCb", "setUartCheckNumCb", "setUartDataNumCb", "setUartStopNumCb" }.Select(app.Text));
            }
        }

        [Fact]
        public void Restart_RestartsAndReopens()
        {
            using (App app = new App())
            {
                app.EnterCommandMode();
                app.Click("btKey_Restart");
                // The count is taken once AT+REST has arrived, so the wait that follows sees only
                // the commands of the reopen.
                app.WaitReceived("AT+REST");
                int sent = app.Received().Count;
                Assert.Equal("重启成功，请等待2秒！", app.Dialog());
                WaitReopenedAndRead(app, sent);
            }
        }

        [Fact]
        public void FactoryReset_RestoresDefaultsAndReopens()
        {
            using (App app = new App())
            {
                app.EnterCommandMode();
                // The transmit channel is changed first, so the 100 read after the reset must come
                // from the reset itself.
                app.SetText("textbox_Frep", "50");
                app.Setting("btKey_SetFreq", "AT+TFRQ=<50>");
                app.Click("btKey_Factory");
                Assert.Equal("恢复出厂设置确认", app.Dialog());
                app.WaitReceived("AT+DEFA");
                int sent = app.Received().Count;
                Assert.Equal("已经恢复出厂设置成功，请等待2秒！", app.Dialog());
                WaitReopenedAndRead(app, sent);
                Assert.Equal("100", app.Text("textbox_Frep"));
                Assert.Equal("9600", app.Text("setUartBaudCb"));
            }
        }

        [Fact]
        public void RemoteSettings_ReadsFarModuleAndWriteLeavesRemoteMode()
        {
            // The module is started with --remote for this test.
            using (App app = new App(remote: true))
            {
                app.Click("btKEY_OpenCOM");
                App.Until(() => app.Text("btKEY_OpenCOM") == "关闭串口", "the port opens");
                // Ticking the box while the port is open shows the remote-mode dialog, then reads
                // the far module.
                app.Do(() => app.C<CheckBox>("checkBox_remote_set").Checked = true);
                Assert.Contains("远程设置参数模式", app.Dialog());
                app.Tip("远端RF模块读出参数成功");
                // No +++ was sent, so the remote read did not enter local command mode.
                Assert.DoesNotContain("+++", app.Received());
                Assert.Equal("V1.0", app.Text("textBox1"));
                app.Click("btKey_WritePara");
                app.Dialog();
                // The write carries the far module's values, here with format index 2.
                app.WaitReceived("AT+WRIT=<0,3,2,100,100,2,0,0,0000>");
                Assert.Equal("远端RF模块一键写入参数成功！\r\n并退出远程设置参数模式", app.Dialog());
                // After the write, the box is unticked and the port is closed.
                App.Until(() => !app.Get(() => app.C<CheckBox>("checkBox_remote_set").Checked) && app.Text("btKEY_OpenCOM") == "打开串口", "remote mode ends");
            }
        }

        [Fact]
        public void RemoteSettings_TickedFirstWithNoAnswer_ShowsRemoteFailure()
        {
            using (App app = new App())
            {
                // The box is ticked while the port is still closed. The dialog is answered, and
                // the remote read runs once the port opens.
                app.Do(() => app.C<CheckBox>("checkBox_remote_set").Checked = true);
                app.Dialog();
                app.Click("btKEY_OpenCOM");
                Assert.StartsWith("读取远端模块参数失败!", app.Dialog());
                // The read request AT+READ=<0000> went out, but this module is not in remote mode,
                // and the failure dialog follows.
                Assert.Contains("AT+READ=<0000>", app.Received());
            }
        }

        [Fact]
        public void ModeRules_MoveSideListAndLockFormat()
        {
            using (App app = new App())
            {
                Func<string, bool> enabled = name => app.Get(() => app.C<Control>(name).Enabled);
                app.Select("comboBox_setMode", 1);
                // Mode 1 shows the side list, sets the format to 7, 1, Even and disables the whole
                // serial group.
                App.Until(() => app.Get(() => app.C<Control>("comboBox_childNode").Visible), "the side list shows");
                Assert.Equal("7, 1, Even", app.Text("comboBox_uartPara"));
                Assert.False(enabled("groupBox5"));
                app.Select("comboBox_setMode", 2);
                app.Select("comboBox_childNode", 1);
                // In mode 2, the PLC side disables the serial group. The upper side enables it
                // again but keeps the format list disabled.
                App.Until(() => !enabled("groupBox5"), "mode 2's PLC side locks the serial settings");
                app.Select("comboBox_childNode", 0);
                App.Until(() => enabled("groupBox5") && !enabled("comboBox_uartPara"), "mode 2's upper side locks the format");
                app.Select("comboBox_setMode", 8);
                Assert.Contains("S7-200", app.Dialog());
                // Mode 8 forces the format to 8, 1, Even and locks it, after its S7-200 dialog.
                Assert.Equal("8, 1, Even", app.Text("comboBox_uartPara"));
                Assert.False(enabled("comboBox_uartPara"));
                app.Select("comboBox_setMode", 0);
                // Mode 0 hides the side list and unlocks the format.
                App.Until(() => !app.Get(() => app.C<Control>("comboBox_childNode").Visible) && enabled("comboBox_uartPara"), "mode 0 unlocks");
            }
        }

        [Fact]
        public void LocalSettingChange_ExitsCommandModeAndClosesPort()
        {
            using (App app = new App())
            {
                app.EnterCommandMode();
                // Changing the local baud while in command mode makes the program leave command
                // mode with AT+EXIT and close the port.
                app.Select("setUartBaudCb", 4);
                app.WaitReceived("AT+EXIT");
                App.Until(() => app.Text("btKEY_OpenCOM") == "打开串口", "the port closes");
                Assert.Equal("进入命令模式", app.Text("btKey_GoCmdMode"));
            }
        }

        [Fact]
        public void CloseWindow_ExitsCommandMode()
        {
            using (App app = new App())
            {
                app.EnterCommandMode();
                // Closing the window while in command mode must still send AT+EXIT before the
                // window is gone.
                app.Do(() => app.Form.Close());
                app.WaitReceived("AT+EXIT");
                App.Until(() => app.Form.IsDisposed, "the window closes");
            }
        }

        [Fact]
        public void Log_ShowsRepliesAndClears()
        {
            using (App app = new App())
            {
                app.EnterCommandMode();
                // The module's replies are logged in uartRxText, and this one appears during entry
                // into command mode.
                Assert.Contains("Set mode ok", app.Text("uartRxText"));
                app.Click("button6");
                // button6 empties the log back to its welcome line.
                App.Until(() => app.Text("uartRxText") == "欢迎使用RF模块通讯参数配置工具...", "the log clears");
            }
        }

        [Fact]
        public void Help_ShowsTipOnClickAndTooltipOnHover()
        {
            using (App app = new App())
            {
                app.Click("Tip7");
                app.Tip("设置无线发送信道,范围0-200,无线发送频率=425+信道*0.5(单位:MHz)");
                // OnMouseHover is protected, so it is invoked by reflection to imitate the pointer
                // resting on Tip8.
                MethodInfo hover = typeof(Control).GetMethod("OnMouseHover", BindingFlags.NonPublic | BindingFlags.Instance);
                app.Do(() => hover.Invoke(app.C<Control>("Tip8"), new object[] { EventArgs.Empty }));
                // The tooltip text is set by the hover, so the test polls until it appears.
                App.Until(() => app.Get(() => app.C<ToolTip>("toolTip1").GetToolTip(app.C<Control>("Tip8"))) == "空中波特率越大,传输速度越快,通讯距离越短", "Tip8's tooltip");
            }
        }

        /// <summary>A device on a pty: each line on its input makes it send a 1500-byte frame, then 300 three-byte chunks about 1 ms apart.</summary>
        private const string Sender = "import os,sys,time,tty\n" +
            "m,s=os.openpty(); tty.setraw(s); os.symlink(os.ttyname(s),sys.argv[1])\n" +
            "sys.stdin.readline(); os.write(m,bytes(i%256 for i in range(1500)))\n" +
            "sys.stdin.readline()\n" +
            "for i in range(300): os.write(m,bytes([i%256]*3)); time.sleep(0.0012)\n" +
            "sys.stdin.readline()\n";

        [Fact]
        public void Receive_LongFrameAndQuickChunks_ArriveWhole()
        {
            // App hands out ports from ttyUSB70 upward, so 69 cannot clash with them.
            string port = "/dev/ttyUSB69";
            // os.symlink in the sender fails if the name already exists, so a link left behind by
            // an earlier run is removed.
            if (File.Exists(port)) File.Delete(port);
            Process sender = Process.Start(new ProcessStartInfo("python3", "-c \"" + Sender + "\" " + port) { UseShellExecute = false, RedirectStandardInput = true });
            Assembly program = typeof(Form1).Assembly;
            Type api = program.GetType("RF24_Tool.myComLibAPI");
            object com = null;
            try
            {
                App.Until(() => File.Exists(port), "the sender's port appears");
                // Builds the serial class directly, without the window, from a device entry for
                // this port at 9600, 8, None, 1.
                com = Activator.CreateInstance(api, Activator.CreateInstance(program.GetType("RF24_Tool.ComDeviceEnty"), "MD00", port, 9600, 8, "None", "1"));
                List<byte> received = new List<byte>();
                Action<string, byte[]> onFrame = (type, msg) => { lock (received) received.AddRange(msg); };
                EventInfo frames = api.GetEvent("ComRxMsg_EventCallback");
                // The handler is a lambda. CreateDelegate rebinds its target and method to
                // whatever delegate type the event declares.
                frames.AddEventHandler(com, Delegate.CreateDelegate(frames.EventHandlerType, onFrame.Target, onFrame.Method));
                api.GetMethod("setComRxEndTimeThr").Invoke(com, new object[] { 9600 });
                Assert.True((bool)api.GetMethod("myComLibAPI_OpenCom").Invoke(com, null));
                Func<int> count = () => { lock (received) return received.Count; };
                // The first line makes the sender write 1500 bytes in a single write. The count
                // must reach exactly 1500.
                sender.StandardInput.WriteLine();
                App.Until(() => count() == 1500, "the long frame");
                // The second line sends 300 chunks of 3 bytes, about 1.2 ms apart: 1500 + 900 =
                // 2400 bytes in all.
                sender.StandardInput.WriteLine();
                App.Until(() => count() == 2400, "every chunk");
                // The frame is i % 256 for i up to 1499. Each chunk value is i / 3 for i in
                // 0..899, so 0,0,0,1,1,1 and so on. The byte cast wraps 299 to 43, just as
                // Python's i%256 does.
                Assert.Equal(Enumerable.Range(0, 1500).Select(i => (byte)i).Concat(Enumerable.Range(0, 900).Select(i => (byte)(i / 3))), received);
            }
            finally
            {
                // The port is closed before the sender is killed, and then the link is removed,
                // even if an assertion failed.
                if (com != null) api.GetMethod("myComLibAPI_CloseCom").Invoke(com, null);
                sender.Kill();
                sender.WaitForExit();
                if (File.Exists(port)) File.Delete(port);
            }
        }
    }
}
