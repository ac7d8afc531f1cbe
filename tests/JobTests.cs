using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RF24_Tool.Tests
{
    public class JobTests
    {
        [Fact]
        public void Start_FillsPortListAndDefaults()
        {
            using (App app = new App())
            {
                string[] ports = app.Get(() => app.C<ComboBox>("cbbComList").Items.Cast<string>().ToArray());
                Assert.Equal(SerialPort.GetPortNames(), ports);
                Assert.Contains(app.Port, ports);
                Assert.Equal(new[] { "9600", "None", "8", "1" },
                    new[] { "setUartBaudCb", "setUartCheckNumCb", "setUartDataNumCb", "setUartStopNumCb" }.Select(app.Text));
                Assert.Equal(9, app.Get(() => app.C<ComboBox>("comboBox_setMode").Items.Count));
                Assert.Equal(11, app.Get(() => app.C<ComboBox>("comboBox_airRate").Items.Count));
                Assert.Equal(new[] { "上位端", "PLC端" }, app.Get(() => app.C<ComboBox>("comboBox_childNode").Items.Cast<string>().ToArray()));
            }
        }

        [Fact]
        public void OpenPort_TogglesButton()
        {
            using (App app = new App())
            {
                app.Click("btKEY_OpenCOM");
                App.Until(() => app.Text("btKEY_OpenCOM") == "关闭串口", "the port opens");
                app.Click("btKEY_OpenCOM");
                App.Until(() => app.Text("btKEY_OpenCOM") == "打开串口", "the port closes");
            }
        }

        [Fact]
        public void EnterCommandMode_ReadsEveryField()
        {
            using (App app = new App())
            {
                app.EnterCommandMode();
                Assert.Equal(new[] { "透传模式", "9600", "8, 1, None", "100", "100", "4.8kbps", "20dbm", "关闭", "0000", "V1.0" },
                    new[] { "comboBox_setMode", "comboBox_setBuad", "comboBox_uartPara", "textbox_Frep", "textbox_RxFrep", "comboBox_airRate", "comboBox_Power", "comboBox_AddrEn", "tbDeviceAddr", "textBox1" }.Select(app.Text));
                app.Click("btKey_GoCmdMode");
                app.Tip("已退出命令模式");
                Assert.Equal("AT+EXIT", app.Received().Last());
                Assert.Equal("进入命令模式", app.Text("btKey_GoCmdMode"));
            }
        }
    }
}
