namespace RF24_Tool
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.uiGroupBox1 = new Sunny.UI.UIGroupBox();
            this.checkBox_remote_set = new Sunny.UI.UICheckBox();
            this.gpBox_ComSet = new Sunny.UI.UIGroupBox();
            this.Tip4 = new Sunny.UI.UISymbolButton();
            this.label56 = new System.Windows.Forms.Label();
            this.Tip3 = new Sunny.UI.UISymbolButton();
            this.label59 = new System.Windows.Forms.Label();
            this.setUartStopNumCb = new Sunny.UI.UIComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.Tip2 = new Sunny.UI.UISymbolButton();
            this.label57 = new System.Windows.Forms.Label();
            this.setUartDataNumCb = new Sunny.UI.UIComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.Tip1 = new Sunny.UI.UISymbolButton();
            this.cbbComList = new Sunny.UI.UIComboBox();
            this.Tip0 = new Sunny.UI.UISymbolButton();
            this.setUartBaudCb = new Sunny.UI.UIComboBox();
            this.setUartCheckNumCb = new Sunny.UI.UIComboBox();
            this.btKey_GoCmdMode = new Sunny.UI.UIButton();
            this.button1 = new Sunny.UI.UIButton();
            this.btKEY_OpenCOM = new Sunny.UI.UIButton();
            this.groupBox2 = new Sunny.UI.UIGroupBox();
            this.comboBox_childNode = new Sunny.UI.UIComboBox();
            this.uiComboBox2 = new Sunny.UI.UIComboBox();
            this.uiLine1 = new Sunny.UI.UILine();
            this.groupBox5 = new Sunny.UI.UIGroupBox();
            this.btKey_SetBuad = new Sunny.UI.UIButton();
            this.btKey_SetComPara = new Sunny.UI.UIButton();
            this.comboBox_setBuad = new Sunny.UI.UIComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Tip5 = new Sunny.UI.UISymbolButton();
            this.Tip6 = new Sunny.UI.UISymbolButton();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox_uartPara = new Sunny.UI.UIComboBox();
            this.Tip16 = new Sunny.UI.UISymbolButton();
            this.textBox2 = new Sunny.UI.UITextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox_airRate = new Sunny.UI.UIComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Tip8 = new Sunny.UI.UISymbolButton();
            this.btKey_SetAirDr = new Sunny.UI.UIButton();
            this.textbox_RxFrep = new Sunny.UI.UITextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Tip17 = new Sunny.UI.UISymbolButton();
            this.btKey_SetRxFreq = new Sunny.UI.UIButton();
            this.comboBox_AddrEn = new Sunny.UI.UIComboBox();
            this.comboBox_Power = new Sunny.UI.UIComboBox();
            this.tbDeviceAddr = new Sunny.UI.UITextBox();
            this.textBox1 = new Sunny.UI.UITextBox();
            this.textbox_Frep = new Sunny.UI.UITextBox();
            this.uiLine4 = new Sunny.UI.UILine();
            this.Tip14 = new Sunny.UI.UISymbolButton();
            this.btKey_Factory = new Sunny.UI.UIButton();
            this.Tip13 = new Sunny.UI.UISymbolButton();
            this.label8 = new System.Windows.Forms.Label();
            this.btKey_Restart = new Sunny.UI.UIButton();
            this.Tip12 = new Sunny.UI.UISymbolButton();
            this.btKey_WritePara = new Sunny.UI.UIButton();
            this.label5 = new System.Windows.Forms.Label();
            this.Tip11 = new Sunny.UI.UISymbolButton();
            this.label1 = new System.Windows.Forms.Label();
            this.btKey_ReadAllPara = new Sunny.UI.UIButton();
            this.Tip10 = new Sunny.UI.UISymbolButton();
            this.label3 = new System.Windows.Forms.Label();
            this.btKey_DeviceAddr = new Sunny.UI.UIButton();
            this.Tip18 = new Sunny.UI.UISymbolButton();
            this.button_AddrEn = new Sunny.UI.UIButton();
            this.comboBox_setMode = new Sunny.UI.UIComboBox();
            this.Tip9 = new Sunny.UI.UISymbolButton();
            this.uiLine3 = new Sunny.UI.UILine();
            this.Tip7 = new Sunny.UI.UISymbolButton();
            this.btKey_SetPower = new Sunny.UI.UIButton();
            this.Tip15 = new Sunny.UI.UISymbolButton();
            this.btKey_SetFreq = new Sunny.UI.UIButton();
            this.label2 = new System.Windows.Forms.Label();
            this.uiLine2 = new Sunny.UI.UILine();
            this.btKey_SetMode = new Sunny.UI.UIButton();
            this.groupBox6 = new Sunny.UI.UIGroupBox();
            this.button6 = new Sunny.UI.UIButton();
            this.uartRxText = new Sunny.UI.UITextBox();
            this.uiGroupBox1.SuspendLayout();
            this.gpBox_ComSet.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.comboBox_childNode.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox_remote_set);
            this.uiGroupBox1.Controls.Add(this.gpBox_ComSet);
            this.uiGroupBox1.Controls.Add(this.btKey_GoCmdMode);
            this.uiGroupBox1.Controls.Add(this.button1);
            this.uiGroupBox1.Controls.Add(this.btKEY_OpenCOM);
            this.uiGroupBox1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox1.Location = new System.Drawing.Point(14, 37);
            this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox1.Size = new System.Drawing.Size(306, 213);
            this.uiGroupBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox1.TabIndex = 21;
            this.uiGroupBox1.Text = null;
            this.uiGroupBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox_remote_set
            // 
            this.checkBox_remote_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_remote_set.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBox_remote_set.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.checkBox_remote_set.Location = new System.Drawing.Point(176, 187);
            this.checkBox_remote_set.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkBox_remote_set.Name = "checkBox_remote_set";
            this.checkBox_remote_set.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkBox_remote_set.Size = new System.Drawing.Size(123, 21);
            this.checkBox_remote_set.Style = Sunny.UI.UIStyle.Custom;
            this.checkBox_remote_set.TabIndex = 129;
            this.checkBox_remote_set.Text = "远程设置参数模式";
            this.checkBox_remote_set.CheckedChanged += new System.EventHandler(this.checkBox_remote_set_CheckedChanged);
            this.checkBox_remote_set.MouseHover += new System.EventHandler(this.checkBox_remote_set_MouseHover);
            // 
            // gpBox_ComSet
            // 
            this.gpBox_ComSet.Controls.Add(this.Tip4);
            this.gpBox_ComSet.Controls.Add(this.label56);
            this.gpBox_ComSet.Controls.Add(this.Tip3);
            this.gpBox_ComSet.Controls.Add(this.label59);
            this.gpBox_ComSet.Controls.Add(this.setUartStopNumCb);
            this.gpBox_ComSet.Controls.Add(this.label58);
            this.gpBox_ComSet.Controls.Add(this.Tip2);
            this.gpBox_ComSet.Controls.Add(this.label57);
            this.gpBox_ComSet.Controls.Add(this.setUartDataNumCb);
            this.gpBox_ComSet.Controls.Add(this.label55);
            this.gpBox_ComSet.Controls.Add(this.Tip1);
            this.gpBox_ComSet.Controls.Add(this.cbbComList);
            this.gpBox_ComSet.Controls.Add(this.Tip0);
            this.gpBox_ComSet.Controls.Add(this.setUartBaudCb);
            this.gpBox_ComSet.Controls.Add(this.setUartCheckNumCb);
            this.gpBox_ComSet.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpBox_ComSet.Location = new System.Drawing.Point(8, 19);
            this.gpBox_ComSet.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gpBox_ComSet.MinimumSize = new System.Drawing.Size(63, 0);
            this.gpBox_ComSet.Name = "gpBox_ComSet";
            this.gpBox_ComSet.Padding = new System.Windows.Forms.Padding(0, 32, 30, 2);
            this.gpBox_ComSet.Size = new System.Drawing.Size(188, 162);
            this.gpBox_ComSet.Style = Sunny.UI.UIStyle.Custom;
            this.gpBox_ComSet.TabIndex = 54;
            this.gpBox_ComSet.Text = "串口设置";
            this.gpBox_ComSet.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            // 
            // Tip4
            // 
            this.Tip4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Tip4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Tip4.Location = new System.Drawing.Point(157, 134);
            this.Tip4.MinimumSize = new System.Drawing.Size(1, 1);
            this.Tip4.Name = "Tip4";
            this.Tip4.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            this.Tip4.Size = new System.Drawing.Size(22, 22);
            this.Tip4.StyleCustomMode = true;
            this.Tip4.Symbol = 61530;
            this.Tip4.TabIndex = 105;
            this.Tip4.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tip4.Click += new System.EventHandler(this.Tip4_Click);
            this.Tip4.MouseHover += new System.EventHandler(this.Tip4_MouseHover);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label56.Location = new System.Drawing.Point(6, 29);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(56, 17);
            this.label56.TabIndex = 3;
            this.label56.Text = "端口号：";
            // 
            // Tip3
            // 
            this.Tip3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Tip3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Tip3.Location = new System.Drawing.Point(157, 107);
            this.Tip3.MinimumSize = new System.Drawing.Size(1, 1);
            this.Tip3.Name = "Tip3";
            this.Tip3.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            this.Tip3.Size = new System.Drawing.Size(22, 22);
            this.Tip3.StyleCustomMode = true;
            this.Tip3.Symbol = 61530;
            this.Tip3.TabIndex = 106;
            this.Tip3.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tip3.Click += new System.EventHandler(this.Tip3_Click);
            this.Tip3.MouseHover += new System.EventHandler(this.Tip3_MouseHover);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label59.Location = new System.Drawing.Point(6, 55);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(56, 17);
            this.label59.TabIndex = 2;
            this.label59.Text = "波特率：";
            // 
            // setUartStopNumCb
            // 
            this.setUartStopNumCb.DataSource = null;
            this.setUartStopNumCb.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.setUartStopNumCb.DropDownWidth = 300;
            this.setUartStopNumCb.FillColor = System.Drawing.Color.White;
            this.setUartStopNumCb.FilterMaxCount = 50;
            this.setUartStopNumCb.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.setUartStopNumCb.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.setUartStopNumCb.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.setUartStopNumCb.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.setUartStopNumCb.Location = new System.Drawing.Point(64, 134);
            this.setUartStopNumCb.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.setUartStopNumCb.MinimumSize = new System.Drawing.Size(63, 0);
            this.setUartStopNumCb.Name = "setUartStopNumCb";
            this.setUartStopNumCb.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.setUartStopNumCb.Size = new System.Drawing.Size(88, 22);
            this.setUartStopNumCb.Style = Sunny.UI.UIStyle.Custom;
            this.setUartStopNumCb.TabIndex = 55;
            this.setUartStopNumCb.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.setUartStopNumCb.Watermark = "";
            this.setUartStopNumCb.SelectedIndexChanged += new System.EventHandler(this.setUartStopNumCb_SelectedIndexChanged);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label58.Location = new System.Drawing.Point(6, 82);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(56, 17);
            this.label58.TabIndex = 5;
            this.label58.Text = "校验位：";
            // 
            // Tip2
            // 
            this.Tip2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Tip2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Tip2.Location = new System.Drawing.Point(157, 80);
            this.Tip2.MinimumSize = new System.Drawing.Size(1, 1);
            this.Tip2.Name = "Tip2";
            this.Tip2.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            this.Tip2.Size = new System.Drawing.Size(22, 22);
            this.Tip2.StyleCustomMode = true;
            this.Tip2.Symbol = 61530;
            this.Tip2.TabIndex = 105;
            this.Tip2.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tip2.Click += new System.EventHandler(this.Tip2_Click);
            this.Tip2.MouseHover += new System.EventHandler(this.Tip2_MouseHover);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label57.Location = new System.Drawing.Point(6, 135);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(56, 17);
            this.label57.TabIndex = 4;
            this.label57.Text = "停止位：";
            // 
            // setUartDataNumCb
            // 
            this.setUartDataNumCb.DataSource = null;
            this.setUartDataNumCb.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.setUartDataNumCb.DropDownWidth = 300;
            this.setUartDataNumCb.FillColor = System.Drawing.Color.White;
            this.setUartDataNumCb.FilterMaxCount = 50;
            this.setUartDataNumCb.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.setUartDataNumCb.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.setUartDataNumCb.Items.AddRange(new object[] {
            "7",
            "8"});
            this.setUartDataNumCb.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.setUartDataNumCb.Location = new System.Drawing.Point(64, 107);
            this.setUartDataNumCb.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.setUartDataNumCb.MinimumSize = new System.Drawing.Size(63, 0);
            this.setUartDataNumCb.Name = "setUartDataNumCb";
            this.setUartDataNumCb.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.setUartDataNumCb.Size = new System.Drawing.Size(88, 22);
            this.setUartDataNumCb.Style = Sunny.UI.UIStyle.Custom;
            this.setUartDataNumCb.TabIndex = 55;
            this.setUartDataNumCb.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.setUartDataNumCb.Watermark = "";
            this.setUartDataNumCb.SelectedIndexChanged += new System.EventHandler(this.setUartDataNumCb_SelectedIndexChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label55.Location = new System.Drawing.Point(6, 108);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(56, 17);
            this.label55.TabIndex = 6;
            this.label55.Text = "数据位：";
            // 
            // Tip1
            // 
            this.Tip1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Tip1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Tip1.Location = new System.Drawing.Point(157, 53);
            this.Tip1.MinimumSize = new System.Drawing.Size(1, 1);
            this.Tip1.Name = "Tip1";
            this.Tip1.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            this.Tip1.Size = new System.Drawing.Size(22, 22);
            this.Tip1.StyleCustomMode = true;
            this.Tip1.Symbol = 61530;
            this.Tip1.TabIndex = 104;
            this.Tip1.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tip1.Click += new System.EventHandler(this.Tip1_Click);
            this.Tip1.MouseHover += new System.EventHandler(this.Tip1_MouseHover);
            // 
            // cbbComList
            // 
            this.cbbComList.DataSource = null;
            this.cbbComList.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbbComList.DropDownWidth = 300;
            this.cbbComList.FillColor = System.Drawing.Color.White;
            this.cbbComList.FilterMaxCount = 50;
            this.cbbComList.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cbbComList.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.cbbComList.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.cbbComList.Location = new System.Drawing.Point(64, 26);
            this.cbbComList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbbComList.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbbComList.Name = "cbbComList";
            this.cbbComList.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbbComList.Size = new System.Drawing.Size(88, 22);
            this.cbbComList.Style = Sunny.UI.UIStyle.Custom;
            this.cbbComList.TabIndex = 103;
            this.cbbComList.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbbComList.Watermark = "";
            this.cbbComList.SelectedIndexChanged += new System.EventHandler(this.cbbComList_SelectedIndexChanged);
            // 
            // Tip0
            // 
            this.Tip0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Tip0.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Tip0.Location = new System.Drawing.Point(157, 26);
            this.Tip0.MinimumSize = new System.Drawing.Size(1, 1);
            this.Tip0.Name = "Tip0";
            this.Tip0.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            this.Tip0.Size = new System.Drawing.Size(22, 22);
            this.Tip0.StyleCustomMode = true;
            this.Tip0.Symbol = 61530;
            this.Tip0.TabIndex = 58;
            this.Tip0.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tip0.Click += new System.EventHandler(this.Tip0_Click);
            this.Tip0.MouseHover += new System.EventHandler(this.Tip0_MouseHover);
            // 
            // setUartBaudCb
            // 
            this.setUartBaudCb.DataSource = null;
            this.setUartBaudCb.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.setUartBaudCb.DropDownWidth = 300;
            this.setUartBaudCb.FillColor = System.Drawing.Color.White;
            this.setUartBaudCb.FilterMaxCount = 50;
            this.setUartBaudCb.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.setUartBaudCb.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.setUartBaudCb.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.setUartBaudCb.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.setUartBaudCb.Location = new System.Drawing.Point(64, 53);
            this.setUartBaudCb.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.setUartBaudCb.MinimumSize = new System.Drawing.Size(63, 0);
            this.setUartBaudCb.Name = "setUartBaudCb";
            this.setUartBaudCb.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.setUartBaudCb.Size = new System.Drawing.Size(88, 22);
            this.setUartBaudCb.Style = Sunny.UI.UIStyle.Custom;
            this.setUartBaudCb.TabIndex = 55;
            this.setUartBaudCb.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.setUartBaudCb.Watermark = "";
            this.setUartBaudCb.SelectedIndexChanged += new System.EventHandler(this.setUartBaudCb_SelectedIndexChanged);
            // 
            // setUartCheckNumCb
            // 
            this.setUartCheckNumCb.DataSource = null;
            this.setUartCheckNumCb.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.setUartCheckNumCb.DropDownWidth = 300;
            this.setUartCheckNumCb.FillColor = System.Drawing.Color.White;
            this.setUartCheckNumCb.FilterMaxCount = 50;
            this.setUartCheckNumCb.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.setUartCheckNumCb.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.setUartCheckNumCb.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.setUartCheckNumCb.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.setUartCheckNumCb.Location = new System.Drawing.Point(64, 80);
            this.setUartCheckNumCb.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.setUartCheckNumCb.MinimumSize = new System.Drawing.Size(63, 0);
            this.setUartCheckNumCb.Name = "setUartCheckNumCb";
            this.setUartCheckNumCb.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.setUartCheckNumCb.Size = new System.Drawing.Size(88, 22);
            this.setUartCheckNumCb.Style = Sunny.UI.UIStyle.Custom;
            this.setUartCheckNumCb.TabIndex = 55;
            this.setUartCheckNumCb.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.setUartCheckNumCb.Watermark = "";
            this.setUartCheckNumCb.SelectedIndexChanged += new System.EventHandler(this.setUartCheckNumCb_SelectedIndexChanged);
            // 
            // btKey_GoCmdMode
            // 
            this.btKey_GoCmdMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btKey_GoCmdMode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btKey_GoCmdMode.Location = new System.Drawing.Point(206, 133);
            this.btKey_GoCmdMode.MinimumSize = new System.Drawing.Size(1, 1);
            this.btKey_GoCmdMode.Name = "btKey_GoCmdMode";
            this.btKey_GoCmdMode.Size = new System.Drawing.Size(90, 32);
            this.btKey_GoCmdMode.Style = Sunny.UI.UIStyle.Custom;
            this.btKey_GoCmdMode.TabIndex = 101;
            this.btKey_GoCmdMode.Text = "进入命令模式";
            this.btKey_GoCmdMode.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btKey_GoCmdMode.Click += new System.EventHandler(this.btKey_GoCmdMode_Click);
            // 
            // button1
            // 
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(206, 46);
            this.button1.MinimumSize = new System.Drawing.Size(1, 1);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 32);
            this.button1.Style = Sunny.UI.UIStyle.Custom;
            this.button1.TabIndex = 99;
            this.button1.Text = "搜索串口";
            this.button1.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btKEY_OpenCOM
            // 
            this.btKEY_OpenCOM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btKEY_OpenCOM.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btKEY_OpenCOM.Location = new System.Drawing.Point(206, 90);
            this.btKEY_OpenCOM.MinimumSize = new System.Drawing.Size(1, 1);
            this.btKEY_OpenCOM.Name = "btKEY_OpenCOM";
            this.btKEY_OpenCOM.Size = new System.Drawing.Size(90, 32);
            this.btKEY_OpenCOM.Style = Sunny.UI.UIStyle.Custom;
            this.btKEY_OpenCOM.TabIndex = 100;
            this.btKEY_OpenCOM.Text = "打开串口";
            this.btKEY_OpenCOM.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btKEY_OpenCOM.Click += new System.EventHandler(this.btKEY_OpenCOM_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBox_childNode);
            this.groupBox2.Controls.Add(this.uiLine1);
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.Tip16);
            this.groupBox2.Controls.Add(this.textBox2);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.comboBox_airRate);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.Tip8);
            this.groupBox2.Controls.Add(this.btKey_SetAirDr);
            this.groupBox2.Controls.Add(this.textbox_RxFrep);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.Tip17);
            this.groupBox2.Controls.Add(this.btKey_SetRxFreq);
            this.groupBox2.Controls.Add(this.comboBox_AddrEn);
            this.groupBox2.Controls.Add(this.comboBox_Power);
            this.groupBox2.Controls.Add(this.tbDeviceAddr);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.textbox_Frep);
            this.groupBox2.Controls.Add(this.uiLine4);
            this.groupBox2.Controls.Add(this.Tip14);
            this.groupBox2.Controls.Add(this.btKey_Factory);
            this.groupBox2.Controls.Add(this.Tip13);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.btKey_Restart);
            this.groupBox2.Controls.Add(this.Tip12);
            this.groupBox2.Controls.Add(this.btKey_WritePara);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.Tip11);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btKey_ReadAllPara);
            this.groupBox2.Controls.Add(this.Tip10);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.btKey_DeviceAddr);
            this.groupBox2.Controls.Add(this.Tip18);
            this.groupBox2.Controls.Add(this.button_AddrEn);
            this.groupBox2.Controls.Add(this.comboBox_setMode);
            this.groupBox2.Controls.Add(this.Tip9);
            this.groupBox2.Controls.Add(this.uiLine3);
            this.groupBox2.Controls.Add(this.Tip7);
            this.groupBox2.Controls.Add(this.btKey_SetPower);
            this.groupBox2.Controls.Add(this.Tip15);
            this.groupBox2.Controls.Add(this.btKey_SetFreq);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.uiLine2);
            this.groupBox2.Controls.Add(this.btKey_SetMode);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(328, 37);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox2.MinimumSize = new System.Drawing.Size(1, 1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.groupBox2.Size = new System.Drawing.Size(339, 608);
            this.groupBox2.Style = Sunny.UI.UIStyle.Custom;
            this.groupBox2.TabIndex = 22;
            this.groupBox2.Text = "参数设置";
            this.groupBox2.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            // 
            // comboBox_childNode
            // 
            this.comboBox_childNode.Controls.Add(this.uiComboBox2);
            this.comboBox_childNode.DataSource = null;
            this.comboBox_childNode.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBox_childNode.DropDownWidth = 300;
            this.comboBox_childNode.FillColor = System.Drawing.Color.White;
            this.comboBox_childNode.FilterMaxCount = 50;
            this.comboBox_childNode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_childNode.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.comboBox_childNode.Items.AddRange(new object[] {
            "透传模式",
            "三菱FX模式",
            "信捷XC模式",
            "台达DVP模式",
            "西门子S7-200模式"});
            this.comboBox_childNode.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.comboBox_childNode.Location = new System.Drawing.Point(165, 94);
            this.comboBox_childNode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_childNode.MinimumSize = new System.Drawing.Size(65, 0);
            this.comboBox_childNode.Name = "comboBox_childNode";
            this.comboBox_childNode.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.comboBox_childNode.Size = new System.Drawing.Size(69, 22);
            this.comboBox_childNode.Style = Sunny.UI.UIStyle.Custom;
            this.comboBox_childNode.TabIndex = 59;
            this.comboBox_childNode.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.comboBox_childNode.Watermark = "";
            this.comboBox_childNode.SelectedIndexChanged += new System.EventHandler(this.comboBox_childNode_SelectedIndexChanged);
            // 
            // uiComboBox2
            // 
            this.uiComboBox2.DataSource = null;
            this.uiComboBox2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox2.DropDownWidth = 300;
            this.uiComboBox2.FillColor = System.Drawing.Color.White;
            this.uiComboBox2.FilterMaxCount = 50;
            this.uiComboBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiComboBox2.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.uiComboBox2.Items.AddRange(new object[] {
            "透传模式",
            "三菱FX模式",
            "信捷XC模式",
            "台达DVP模式",
            "西门子S7-200模式"});
            this.uiComboBox2.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiComboBox2.Location = new System.Drawing.Point(126, 0);
            this.uiComboBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox2.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox2.Name = "uiComboBox2";
            this.uiComboBox2.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.uiComboBox2.Size = new System.Drawing.Size(64, 22);
            this.uiComboBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox2.TabIndex = 58;
            this.uiComboBox2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox2.Watermark = "";
            // 
            // uiLine1
            // 
            this.uiLine1.BackColor = System.Drawing.Color.Transparent;
            this.uiLine1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.uiLine1.Location = new System.Drawing.Point(14, 125);
            this.uiLine1.MinimumSize = new System.Drawing.Size(16, 16);
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Size = new System.Drawing.Size(234, 20);
            this.uiLine1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine1.TabIndex = 108;
            this.uiLine1.Text = "串口通信参数";
            this.uiLine1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btKey_SetBuad);
            this.groupBox5.Controls.Add(this.btKey_SetComPara);
            this.groupBox5.Controls.Add(this.comboBox_setBuad);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.Tip5);
            this.groupBox5.Controls.Add(this.Tip6);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.comboBox_uartPara);
            this.groupBox5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox5.Location = new System.Drawing.Point(16, 131);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox5.MinimumSize = new System.Drawing.Size(63, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(0, 32, 30, 2);
            this.groupBox5.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.groupBox5.RectDisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.groupBox5.Size = new System.Drawing.Size(298, 88);
            this.groupBox5.Style = Sunny.UI.UIStyle.Custom;
            this.groupBox5.TabIndex = 107;
            this.groupBox5.Text = null;
            this.groupBox5.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            // 
            // btKey_SetBuad
            // 
            this.btKey_SetBuad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btKey_SetBuad.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btKey_SetBuad.Location = new System.Drawing.Point(202, 25);
            this.btKey_SetBuad.MinimumSize = new System.Drawing.Size(1, 1);
            this.btKey_SetBuad.Name = "btKey_SetBuad";
            this.btKey_SetBuad.Size = new System.Drawing.Size(63, 26);
            this.btKey_SetBuad.Style = Sunny.UI.UIStyle.Custom;
            this.btKey_SetBuad.TabIndex = 109;
            this.btKey_SetBuad.Text = "设置";
            this.btKey_SetBuad.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btKey_SetBuad.Click += new System.EventHandler(this.btKey_SetBuad_Click);
            // 
            // btKey_SetComPara
            // 
            this.btKey_SetComPara.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btKey_SetComPara.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btKey_SetComPara.Location = new System.Drawing.Point(202, 58);
            this.btKey_SetComPara.MinimumSize = new System.Drawing.Size(1, 1);
            this.btKey_SetComPara.Name = "btKey_SetComPara";
            this.btKey_SetComPara.Size = new System.Drawing.Size(63, 26);
            this.btKey_SetComPara.Style = Sunny.UI.UIStyle.Custom;
            this.btKey_SetComPara.TabIndex = 111;
            this.btKey_SetComPara.Text = "设置";
            this.btKey_SetComPara.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btKey_SetComPara.Click += new System.EventHandler(this.btKey_SetComPara_Click);
            // 
            // comboBox_setBuad
            // 
            this.comboBox_setBuad.DataSource = null;
            this.comboBox_setBuad.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBox_setBuad.DropDownWidth = 300;
            this.comboBox_setBuad.FillColor = System.Drawing.Color.White;
            this.comboBox_setBuad.FilterMaxCount = 50;
            this.comboBox_setBuad.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_setBuad.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.comboBox_setBuad.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_setBuad.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.comboBox_setBuad.Location = new System.Drawing.Point(78, 27);
            this.comboBox_setBuad.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_setBuad.MinimumSize = new System.Drawing.Size(63, 0);
            this.comboBox_setBuad.Name = "comboBox_setBuad";
            this.comboBox_setBuad.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.comboBox_setBuad.Size = new System.Drawing.Size(119, 22);
            this.comboBox_setBuad.Style = Sunny.UI.UIStyle.Custom;
            this.comboBox_setBuad.TabIndex = 55;
            this.comboBox_setBuad.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.comboBox_setBuad.Watermark = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label11.Location = new System.Drawing.Point(8, 63);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 17);
            this.label11.TabIndex = 41;
            this.label11.Text = "通讯格式：";
            // 
            // Tip5
            // 
            this.Tip5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Tip5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Tip5.Location = new System.Drawing.Point(271, 27);
            this.Tip5.MinimumSize = new System.Drawing.Size(1, 1);
            this.Tip5.Name = "Tip5";
            this.Tip5.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            this.Tip5.Size = new System.Drawing.Size(22, 22);
            this.Tip5.StyleCustomMode = true;
            this.Tip5.Symbol = 61530;
            this.Tip5.TabIndex = 110;
            this.Tip5.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tip5.Click += new System.EventHandler(this.Tip5_Click);
            this.Tip5.MouseHover += new System.EventHandler(this.Tip5_MouseHover);
            // 
            // Tip6
            // 
            this.Tip6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Tip6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Tip6.Location = new System.Drawing.Point(271, 60);
            this.Tip6.MinimumSize = new System.Drawing.Size(1, 1);
            this.Tip6.Name = "Tip6";
            this.Tip6.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            this.Tip6.Size = new System.Drawing.Size(22, 22);
            this.Tip6.StyleCustomMode = true;
            this.Tip6.Symbol = 61530;
            this.Tip6.TabIndex = 112;
            this.Tip6.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tip6.Click += new System.EventHandler(this.Tip6_Click);
            this.Tip6.MouseHover += new System.EventHandler(this.Tip6_MouseHover);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label12.Location = new System.Drawing.Point(8, 29);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 17);
            this.label12.TabIndex = 40;
            this.label12.Text = "波特率   ：";
            // 
            // comboBox_uartPara
            // 
            this.comboBox_uartPara.DataSource = null;
            this.comboBox_uartPara.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBox_uartPara.DropDownWidth = 300;
            this.comboBox_uartPara.FillColor = System.Drawing.Color.White;
            this.comboBox_uartPara.FilterMaxCount = 50;
            this.comboBox_uartPara.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_uartPara.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.comboBox_uartPara.Items.AddRange(new object[] {
            "7, 1, Odd",
            "7, 1, Even",
            "8, 1, None",
            "8, 1, Odd",
            "8, 1, Even",
            "7, 1.5, Odd",
            "7, 1.5, Even",
            "8, 1.5, None",
            "8, 1.5, Odd",
            "8, 1.5, Even",
            "7, 2, Odd",
            "7, 2, Even",
            "8, 2, None",
            "8, 2, Odd",
            "8, 2, Even"});
            this.comboBox_uartPara.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.comboBox_uartPara.Location = new System.Drawing.Point(78, 61);
            this.comboBox_uartPara.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_uartPara.MinimumSize = new System.Drawing.Size(63, 0);
            this.comboBox_uartPara.Name = "comboBox_uartPara";
            this.comboBox_uartPara.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.comboBox_uartPara.Size = new System.Drawing.Size(119, 22);
            this.comboBox_uartPara.Style = Sunny.UI.UIStyle.Custom;
            this.comboBox_uartPara.TabIndex = 56;
            this.comboBox_uartPara.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.comboBox_uartPara.Watermark = "";
            // 
            // Tip16
            // 
            this.Tip16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Tip16.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Tip16.Location = new System.Drawing.Point(299, 36);
            this.Tip16.MinimumSize = new System.Drawing.Size(1, 1);
            this.Tip16.Name = "Tip16";
            this.Tip16.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            this.Tip16.Size = new System.Drawing.Size(22, 22);
            this.Tip16.StyleCustomMode = true;
            this.Tip16.Symbol = 61530;
            this.Tip16.TabIndex = 139;
            this.Tip16.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tip16.Click += new System.EventHandler(this.Tip16_Click);
            this.Tip16.MouseHover += new System.EventHandler(this.Tip16_MouseHover);
            // 
            // textBox2
            // 
            this.textBox2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox2.Enabled = false;
            this.textBox2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.textBox2.HideSelection = false;
            this.textBox2.Location = new System.Drawing.Point(226, 37);
            this.textBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox2.MinimumSize = new System.Drawing.Size(1, 16);
            this.textBox2.Name = "textBox2";
            this.textBox2.Padding = new System.Windows.Forms.Padding(5);
            this.textBox2.ShowText = false;
            this.textBox2.Size = new System.Drawing.Size(68, 20);
            this.textBox2.Style = Sunny.UI.UIStyle.Custom;
            this.textBox2.TabIndex = 138;
            this.textBox2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox2.Watermark = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label6.Location = new System.Drawing.Point(169, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 17);
            this.label6.TabIndex = 137;
            this.label6.Text = "信号强度";
            // 
            // comboBox_airRate
            // 
            this.comboBox_airRate.DataSource = null;
            this.comboBox_airRate.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBox_airRate.DropDownWidth = 300;
            this.comboBox_airRate.FillColor = System.Drawing.Color.White;
            this.comboBox_airRate.FilterMaxCount = 50;
            this.comboBox_airRate.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.comboBox_airRate.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.comboBox_airRate.Items.AddRange(new object[] {
            "250kbps",
            "1Mbps",
            "2Mbps"});
            this.comboBox_airRate.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.comboBox_airRate.Location = new System.Drawing.Point(126, 318);
            this.comboBox_airRate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_airRate.MinimumSize = new System.Drawing.Size(63, 0);
            this.comboBox_airRate.Name = "comboBox_airRate";
            this.comboBox_airRate.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.comboBox_airRate.Size = new System.Drawing.Size(86, 23);
            this.comboBox_airRate.Style = Sunny.UI.UIStyle.Custom;
            this.comboBox_airRate.TabIndex = 133;
            this.comboBox_airRate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.comboBox_airRate.Watermark = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label4.Location = new System.Drawing.Point(23, 321);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 17);
            this.label4.TabIndex = 134;
            this.label4.Text = "空中波特率    ：";
            // 
            // Tip8
            // 
            this.Tip8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Tip8.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Tip8.Location = new System.Drawing.Point(287, 318);
            this.Tip8.MinimumSize = new System.Drawing.Size(1, 1);
            this.Tip8.Name = "Tip8";
            this.Tip8.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            this.Tip8.Size = new System.Drawing.Size(22, 22);
            this.Tip8.StyleCustomMode = true;
            this.Tip8.Symbol = 61530;
            this.Tip8.TabIndex = 136;
            this.Tip8.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tip8.Click += new System.EventHandler(this.Tip8_Click);
            this.Tip8.MouseHover += new System.EventHandler(this.Tip8_MouseHover);
            // 
            // btKey_SetAirDr
            // 
            this.btKey_SetAirDr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btKey_SetAirDr.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btKey_SetAirDr.Location = new System.Drawing.Point(218, 316);
            this.btKey_SetAirDr.MinimumSize = new System.Drawing.Size(1, 1);
            this.btKey_SetAirDr.Name = "btKey_SetAirDr";
            this.btKey_SetAirDr.Size = new System.Drawing.Size(63, 26);
            this.btKey_SetAirDr.Style = Sunny.UI.UIStyle.Custom;
            this.btKey_SetAirDr.TabIndex = 135;
            this.btKey_SetAirDr.Text = "设置";
            this.btKey_SetAirDr.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btKey_SetAirDr.Click += new System.EventHandler(this.btKey_SetAirDr_Click);
            // 
            // textbox_RxFrep
            // 
            this.textbox_RxFrep.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textbox_RxFrep.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.textbox_RxFrep.HideSelection = false;
            this.textbox_RxFrep.Location = new System.Drawing.Point(126, 284);
            this.textbox_RxFrep.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textbox_RxFrep.MinimumSize = new System.Drawing.Size(1, 16);
            this.textbox_RxFrep.Name = "textbox_RxFrep";
            this.textbox_RxFrep.Padding = new System.Windows.Forms.Padding(5);
            this.textbox_RxFrep.ShowText = false;
            this.textbox_RxFrep.Size = new System.Drawing.Size(86, 23);
            this.textbox_RxFrep.Style = Sunny.UI.UIStyle.Custom;
            this.textbox_RxFrep.TabIndex = 129;
            this.textbox_RxFrep.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.textbox_RxFrep.Watermark = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label7.Location = new System.Drawing.Point(23, 287);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 17);
            this.label7.TabIndex = 130;
            this.label7.Text = "无线接收信道 ：";
            // 
            // Tip17
            // 
            this.Tip17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Tip17.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Tip17.Location = new System.Drawing.Point(287, 284);
            this.Tip17.MinimumSize = new System.Drawing.Size(1, 1);
            this.Tip17.Name = "Tip17";
            this.Tip17.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            this.Tip17.Size = new System.Drawing.Size(22, 22);
            this.Tip17.StyleCustomMode = true;
            this.Tip17.Symbol = 61530;
            this.Tip17.TabIndex = 132;
            this.Tip17.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tip17.Click += new System.EventHandler(this.Tip17_Click);
            this.Tip17.MouseHover += new System.EventHandler(this.Tip17_MouseHover);
            // 
            // btKey_SetRxFreq
            // 
            this.btKey_SetRxFreq.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btKey_SetRxFreq.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btKey_SetRxFreq.Location = new System.Drawing.Point(218, 282);
            this.btKey_SetRxFreq.MinimumSize = new System.Drawing.Size(1, 1);
            this.btKey_SetRxFreq.Name = "btKey_SetRxFreq";
            this.btKey_SetRxFreq.Size = new System.Drawing.Size(63, 26);
            this.btKey_SetRxFreq.Style = Sunny.UI.UIStyle.Custom;
            this.btKey_SetRxFreq.TabIndex = 131;
            this.btKey_SetRxFreq.Text = "设置";
            this.btKey_SetRxFreq.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btKey_SetRxFreq.Click += new System.EventHandler(this.btKey_SetRxFreq_Click);
            // 
            // comboBox_AddrEn
            // 
            this.comboBox_AddrEn.DataSource = null;
            this.comboBox_AddrEn.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBox_AddrEn.DropDownWidth = 300;
            this.comboBox_AddrEn.FillColor = System.Drawing.Color.White;
            this.comboBox_AddrEn.FilterMaxCount = 50;
            this.comboBox_AddrEn.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.comboBox_AddrEn.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.comboBox_AddrEn.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.comboBox_AddrEn.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.comboBox_AddrEn.Location = new System.Drawing.Point(126, 385);
            this.comboBox_AddrEn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AddrEn.MinimumSize = new System.Drawing.Size(63, 0);
            this.comboBox_AddrEn.Name = "comboBox_AddrEn";
            this.comboBox_AddrEn.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.comboBox_AddrEn.Size = new System.Drawing.Size(86, 23);
            this.comboBox_AddrEn.Style = Sunny.UI.UIStyle.Custom;
            this.comboBox_AddrEn.TabIndex = 59;
            this.comboBox_AddrEn.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.comboBox_AddrEn.Watermark = "";
            // 
            // comboBox_Power
            // 
            this.comboBox_Power.DataSource = null;
            this.comboBox_Power.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBox_Power.DropDownWidth = 300;
            this.comboBox_Power.FillColor = System.Drawing.Color.White;
            this.comboBox_Power.FilterMaxCount = 50;
            this.comboBox_Power.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.comboBox_Power.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.comboBox_Power.Items.AddRange(new object[] {
            "20dbm",
            "15dbm",
            "10dbm",
            "5dbm"});
            this.comboBox_Power.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.comboBox_Power.Location = new System.Drawing.Point(126, 352);
            this.comboBox_Power.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_Power.MinimumSize = new System.Drawing.Size(63, 0);
            this.comboBox_Power.Name = "comboBox_Power";
            this.comboBox_Power.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.comboBox_Power.Size = new System.Drawing.Size(86, 23);
            this.comboBox_Power.Style = Sunny.UI.UIStyle.Custom;
            this.comboBox_Power.TabIndex = 58;
            this.comboBox_Power.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.comboBox_Power.Watermark = "";
            // 
            // tbDeviceAddr
            // 
            this.tbDeviceAddr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tbDeviceAddr.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tbDeviceAddr.HideSelection = false;
            this.tbDeviceAddr.Location = new System.Drawing.Point(126, 418);
            this.tbDeviceAddr.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbDeviceAddr.MinimumSize = new System.Drawing.Size(1, 16);
            this.tbDeviceAddr.Name = "tbDeviceAddr";
            this.tbDeviceAddr.Padding = new System.Windows.Forms.Padding(5);
            this.tbDeviceAddr.ShowText = false;
            this.tbDeviceAddr.Size = new System.Drawing.Size(86, 23);
            this.tbDeviceAddr.Style = Sunny.UI.UIStyle.Custom;
            this.tbDeviceAddr.TabIndex = 22;
            this.tbDeviceAddr.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbDeviceAddr.Watermark = "";
            // 
            // textBox1
            // 
            this.textBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox1.Enabled = false;
            this.textBox1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.textBox1.HideSelection = false;
            this.textBox1.Location = new System.Drawing.Point(78, 37);
            this.textBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox1.MinimumSize = new System.Drawing.Size(1, 16);
            this.textBox1.Name = "textBox1";
            this.textBox1.Padding = new System.Windows.Forms.Padding(5);
            this.textBox1.ShowText = false;
            this.textBox1.Size = new System.Drawing.Size(86, 20);
            this.textBox1.Style = Sunny.UI.UIStyle.Custom;
            this.textBox1.TabIndex = 21;
            this.textBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox1.Watermark = "";
            // 
            // textbox_Frep
            // 
            this.textbox_Frep.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textbox_Frep.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.textbox_Frep.HideSelection = false;
            this.textbox_Frep.Location = new System.Drawing.Point(126, 251);
            this.textbox_Frep.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textbox_Frep.MinimumSize = new System.Drawing.Size(1, 16);
            this.textbox_Frep.Name = "textbox_Frep";
            this.textbox_Frep.Padding = new System.Windows.Forms.Padding(5);
            this.textbox_Frep.ShowText = false;
            this.textbox_Frep.Size = new System.Drawing.Size(86, 23);
            this.textbox_Frep.Style = Sunny.UI.UIStyle.Custom;
            this.textbox_Frep.TabIndex = 22;
            this.textbox_Frep.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.textbox_Frep.Watermark = "";
            // 
            // uiLine4
            // 
            this.uiLine4.BackColor = System.Drawing.Color.Transparent;
            this.uiLine4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLine4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.uiLine4.Location = new System.Drawing.Point(14, 445);
            this.uiLine4.MinimumSize = new System.Drawing.Size(16, 16);
            this.uiLine4.Name = "uiLine4";
            this.uiLine4.Size = new System.Drawing.Size(234, 20);
            this.uiLine4.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine4.TabIndex = 128;
            this.uiLine4.Text = "快捷操作";
            this.uiLine4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Tip14
            // 
            this.Tip14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Tip14.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Tip14.Location = new System.Drawing.Point(274, 519);
            this.Tip14.MinimumSize = new System.Drawing.Size(1, 1);
            this.Tip14.Name = "Tip14";
            this.Tip14.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            this.Tip14.Size = new System.Drawing.Size(22, 22);
            this.Tip14.StyleCustomMode = true;
            this.Tip14.Symbol = 61530;
            this.Tip14.TabIndex = 127;
            this.Tip14.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tip14.Click += new System.EventHandler(this.Tip14_Click);
            this.Tip14.MouseHover += new System.EventHandler(this.Tip14_MouseHover);
            // 
            // btKey_Factory
            // 
            this.btKey_Factory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btKey_Factory.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btKey_Factory.Location = new System.Drawing.Point(170, 517);
            this.btKey_Factory.MinimumSize = new System.Drawing.Size(1, 1);
            this.btKey_Factory.Name = "btKey_Factory";
            this.btKey_Factory.Size = new System.Drawing.Size(96, 26);
            this.btKey_Factory.Style = Sunny.UI.UIStyle.Custom;
            this.btKey_Factory.TabIndex = 126;
            this.btKey_Factory.Text = "恢复出厂设置";
            this.btKey_Factory.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btKey_Factory.Click += new System.EventHandler(this.btKey_Factory_Click);
            // 
            // Tip13
            // 
            this.Tip13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Tip13.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Tip13.Location = new System.Drawing.Point(126, 519);
            this.Tip13.MinimumSize = new System.Drawing.Size(1, 1);
            this.Tip13.Name = "Tip13";
            this.Tip13.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            this.Tip13.Size = new System.Drawing.Size(22, 22);
            this.Tip13.StyleCustomMode = true;
            this.Tip13.Symbol = 61530;
            this.Tip13.TabIndex = 125;
            this.Tip13.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tip13.Click += new System.EventHandler(this.Tip13_Click);
            this.Tip13.MouseHover += new System.EventHandler(this.Tip13_MouseHover);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label8.Location = new System.Drawing.Point(23, 387);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 17);
            this.label8.TabIndex = 60;
            this.label8.Text = "设备地址启用 ：";
            // 
            // btKey_Restart
            // 
            this.btKey_Restart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btKey_Restart.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btKey_Restart.Location = new System.Drawing.Point(23, 517);
            this.btKey_Restart.MinimumSize = new System.Drawing.Size(1, 1);
            this.btKey_Restart.Name = "btKey_Restart";
            this.btKey_Restart.Size = new System.Drawing.Size(96, 26);
            this.btKey_Restart.Style = Sunny.UI.UIStyle.Custom;
            this.btKey_Restart.TabIndex = 124;
            this.btKey_Restart.Text = "重启模块";
            this.btKey_Restart.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btKey_Restart.Click += new System.EventHandler(this.btKey_Restart_Click);
            // 
            // Tip12
            // 
            this.Tip12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Tip12.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Tip12.Location = new System.Drawing.Point(274, 480);
            this.Tip12.MinimumSize = new System.Drawing.Size(1, 1);
            this.Tip12.Name = "Tip12";
            this.Tip12.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            this.Tip12.Size = new System.Drawing.Size(22, 22);
            this.Tip12.StyleCustomMode = true;
            this.Tip12.Symbol = 61530;
            this.Tip12.TabIndex = 123;
            this.Tip12.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tip12.Click += new System.EventHandler(this.Tip12_Click);
            this.Tip12.MouseHover += new System.EventHandler(this.Tip12_MouseHover);
            // 
            // btKey_WritePara
            // 
            this.btKey_WritePara.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btKey_WritePara.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btKey_WritePara.Location = new System.Drawing.Point(170, 478);
            this.btKey_WritePara.MinimumSize = new System.Drawing.Size(1, 1);
            this.btKey_WritePara.Name = "btKey_WritePara";
            this.btKey_WritePara.Size = new System.Drawing.Size(96, 26);
            this.btKey_WritePara.Style = Sunny.UI.UIStyle.Custom;
            this.btKey_WritePara.TabIndex = 122;
            this.btKey_WritePara.Text = "一键写入参数";
            this.btKey_WritePara.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btKey_WritePara.Click += new System.EventHandler(this.btKey_WritePara_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label5.Location = new System.Drawing.Point(23, 355);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 17);
            this.label5.TabIndex = 58;
            this.label5.Text = "发射功率       ：";
            // 
            // Tip11
            // 
            this.Tip11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Tip11.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Tip11.Location = new System.Drawing.Point(126, 480);
            this.Tip11.MinimumSize = new System.Drawing.Size(1, 1);
            this.Tip11.Name = "Tip11";
            this.Tip11.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            this.Tip11.Size = new System.Drawing.Size(22, 22);
            this.Tip11.StyleCustomMode = true;
            this.Tip11.Symbol = 61530;
            this.Tip11.TabIndex = 121;
            this.Tip11.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tip11.Click += new System.EventHandler(this.Tip11_Click);
            this.Tip11.MouseHover += new System.EventHandler(this.Tip11_MouseHover);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label1.Location = new System.Drawing.Point(21, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 16;
            this.label1.Text = "软件版本";
            // 
            // btKey_ReadAllPara
            // 
            this.btKey_ReadAllPara.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btKey_ReadAllPara.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btKey_ReadAllPara.Location = new System.Drawing.Point(23, 478);
            this.btKey_ReadAllPara.MinimumSize = new System.Drawing.Size(1, 1);
            this.btKey_ReadAllPara.Name = "btKey_ReadAllPara";
            this.btKey_ReadAllPara.Size = new System.Drawing.Size(96, 26);
            this.btKey_ReadAllPara.Style = Sunny.UI.UIStyle.Custom;
            this.btKey_ReadAllPara.TabIndex = 120;
            this.btKey_ReadAllPara.Text = "一键读出参数";
            this.btKey_ReadAllPara.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btKey_ReadAllPara.Click += new System.EventHandler(this.btKey_ReadAllPara_Click);
            // 
            // Tip10
            // 
            this.Tip10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Tip10.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Tip10.Location = new System.Drawing.Point(287, 418);
            this.Tip10.MinimumSize = new System.Drawing.Size(1, 1);
            this.Tip10.Name = "Tip10";
            this.Tip10.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            this.Tip10.Size = new System.Drawing.Size(22, 22);
            this.Tip10.StyleCustomMode = true;
            this.Tip10.Symbol = 61530;
            this.Tip10.TabIndex = 119;
            this.Tip10.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tip10.Click += new System.EventHandler(this.Tip10_Click);
            this.Tip10.MouseHover += new System.EventHandler(this.Tip10_MouseHover);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label3.Location = new System.Drawing.Point(23, 254);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 17);
            this.label3.TabIndex = 54;
            this.label3.Text = "无线发送信道 ：";
            // 
            // btKey_DeviceAddr
            // 
            this.btKey_DeviceAddr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btKey_DeviceAddr.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btKey_DeviceAddr.Location = new System.Drawing.Point(218, 416);
            this.btKey_DeviceAddr.MinimumSize = new System.Drawing.Size(1, 1);
            this.btKey_DeviceAddr.Name = "btKey_DeviceAddr";
            this.btKey_DeviceAddr.Size = new System.Drawing.Size(63, 26);
            this.btKey_DeviceAddr.Style = Sunny.UI.UIStyle.Custom;
            this.btKey_DeviceAddr.TabIndex = 118;
            this.btKey_DeviceAddr.Text = "设置";
            this.btKey_DeviceAddr.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btKey_DeviceAddr.Click += new System.EventHandler(this.btKey_DeviceAddr_Click);
            // 
            // Tip18
            // 
            this.Tip18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Tip18.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Tip18.Location = new System.Drawing.Point(287, 385);
            this.Tip18.MinimumSize = new System.Drawing.Size(1, 1);
            this.Tip18.Name = "Tip18";
            this.Tip18.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            this.Tip18.Size = new System.Drawing.Size(22, 22);
            this.Tip18.StyleCustomMode = true;
            this.Tip18.Symbol = 61530;
            this.Tip18.TabIndex = 117;
            this.Tip18.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tip18.Click += new System.EventHandler(this.Tip18_Click);
            this.Tip18.MouseHover += new System.EventHandler(this.Tip18_MouseHover);
            // 
            // button_AddrEn
            // 
            this.button_AddrEn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_AddrEn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.button_AddrEn.Location = new System.Drawing.Point(218, 383);
            this.button_AddrEn.MinimumSize = new System.Drawing.Size(1, 1);
            this.button_AddrEn.Name = "button_AddrEn";
            this.button_AddrEn.Size = new System.Drawing.Size(63, 26);
            this.button_AddrEn.Style = Sunny.UI.UIStyle.Custom;
            this.button_AddrEn.TabIndex = 116;
            this.button_AddrEn.Text = "设置";
            this.button_AddrEn.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_AddrEn.Click += new System.EventHandler(this.button_AddrEn_Click);
            // 
            // comboBox_setMode
            // 
            this.comboBox_setMode.DataSource = null;
            this.comboBox_setMode.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBox_setMode.DropDownWidth = 300;
            this.comboBox_setMode.FillColor = System.Drawing.Color.White;
            this.comboBox_setMode.FilterMaxCount = 50;
            this.comboBox_setMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_setMode.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.comboBox_setMode.Items.AddRange(new object[] {
            "透传模式",
            "三菱FX模式",
            "信捷XC模式",
            "台达DVP模式",
            "西门子S7-200模式"});
            this.comboBox_setMode.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.comboBox_setMode.Location = new System.Drawing.Point(23, 94);
            this.comboBox_setMode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_setMode.MinimumSize = new System.Drawing.Size(63, 0);
            this.comboBox_setMode.Name = "comboBox_setMode";
            this.comboBox_setMode.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.comboBox_setMode.Size = new System.Drawing.Size(137, 22);
            this.comboBox_setMode.Style = Sunny.UI.UIStyle.Custom;
            this.comboBox_setMode.TabIndex = 57;
            this.comboBox_setMode.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.comboBox_setMode.Watermark = "";
            this.comboBox_setMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_setMode_SelectedIndexChanged);
            // 
            // Tip9
            // 
            this.Tip9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Tip9.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Tip9.Location = new System.Drawing.Point(287, 352);
            this.Tip9.MinimumSize = new System.Drawing.Size(1, 1);
            this.Tip9.Name = "Tip9";
            this.Tip9.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            this.Tip9.Size = new System.Drawing.Size(22, 22);
            this.Tip9.StyleCustomMode = true;
            this.Tip9.Symbol = 61530;
            this.Tip9.TabIndex = 112;
            this.Tip9.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tip9.Click += new System.EventHandler(this.Tip9_Click);
            this.Tip9.MouseHover += new System.EventHandler(this.Tip9_MouseHover);
            // 
            // uiLine3
            // 
            this.uiLine3.BackColor = System.Drawing.Color.Transparent;
            this.uiLine3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLine3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.uiLine3.Location = new System.Drawing.Point(14, 65);
            this.uiLine3.MinimumSize = new System.Drawing.Size(16, 16);
            this.uiLine3.Name = "uiLine3";
            this.uiLine3.Size = new System.Drawing.Size(234, 20);
            this.uiLine3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine3.TabIndex = 92;
            this.uiLine3.Text = "通讯模式";
            this.uiLine3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Tip7
            // 
            this.Tip7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Tip7.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Tip7.Location = new System.Drawing.Point(287, 251);
            this.Tip7.MinimumSize = new System.Drawing.Size(1, 1);
            this.Tip7.Name = "Tip7";
            this.Tip7.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            this.Tip7.Size = new System.Drawing.Size(22, 22);
            this.Tip7.StyleCustomMode = true;
            this.Tip7.Symbol = 61530;
            this.Tip7.TabIndex = 115;
            this.Tip7.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tip7.Click += new System.EventHandler(this.Tip7_Click);
            this.Tip7.MouseHover += new System.EventHandler(this.Tip7_MouseHover);
            // 
            // btKey_SetPower
            // 
            this.btKey_SetPower.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btKey_SetPower.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btKey_SetPower.Location = new System.Drawing.Point(218, 350);
            this.btKey_SetPower.MinimumSize = new System.Drawing.Size(1, 1);
            this.btKey_SetPower.Name = "btKey_SetPower";
            this.btKey_SetPower.Size = new System.Drawing.Size(63, 26);
            this.btKey_SetPower.Style = Sunny.UI.UIStyle.Custom;
            this.btKey_SetPower.TabIndex = 111;
            this.btKey_SetPower.Text = "设置";
            this.btKey_SetPower.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btKey_SetPower.Click += new System.EventHandler(this.btKey_SetPower_Click);
            // 
            // Tip15
            // 
            this.Tip15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Tip15.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Tip15.Location = new System.Drawing.Point(234, 94);
            this.Tip15.MinimumSize = new System.Drawing.Size(1, 1);
            this.Tip15.Name = "Tip15";
            this.Tip15.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            this.Tip15.Size = new System.Drawing.Size(22, 22);
            this.Tip15.StyleCustomMode = true;
            this.Tip15.Symbol = 61530;
            this.Tip15.TabIndex = 107;
            this.Tip15.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tip15.Click += new System.EventHandler(this.Tip15_Click);
            this.Tip15.MouseHover += new System.EventHandler(this.Tip15_MouseHover);
            // 
            // btKey_SetFreq
            // 
            this.btKey_SetFreq.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btKey_SetFreq.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btKey_SetFreq.Location = new System.Drawing.Point(218, 249);
            this.btKey_SetFreq.MinimumSize = new System.Drawing.Size(1, 1);
            this.btKey_SetFreq.Name = "btKey_SetFreq";
            this.btKey_SetFreq.Size = new System.Drawing.Size(63, 26);
            this.btKey_SetFreq.Style = Sunny.UI.UIStyle.Custom;
            this.btKey_SetFreq.TabIndex = 114;
            this.btKey_SetFreq.Text = "设置";
            this.btKey_SetFreq.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btKey_SetFreq.Click += new System.EventHandler(this.btKey_SetFreq_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label2.Location = new System.Drawing.Point(23, 420);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 17);
            this.label2.TabIndex = 71;
            this.label2.Text = "设备地址       ：";
            // 
            // uiLine2
            // 
            this.uiLine2.BackColor = System.Drawing.Color.Transparent;
            this.uiLine2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLine2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.uiLine2.Location = new System.Drawing.Point(14, 220);
            this.uiLine2.MinimumSize = new System.Drawing.Size(16, 16);
            this.uiLine2.Name = "uiLine2";
            this.uiLine2.Size = new System.Drawing.Size(234, 20);
            this.uiLine2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine2.TabIndex = 113;
            this.uiLine2.Text = "无线参数";
            this.uiLine2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btKey_SetMode
            // 
            this.btKey_SetMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btKey_SetMode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btKey_SetMode.Location = new System.Drawing.Point(165, 92);
            this.btKey_SetMode.MinimumSize = new System.Drawing.Size(1, 1);
            this.btKey_SetMode.Name = "btKey_SetMode";
            this.btKey_SetMode.Size = new System.Drawing.Size(65, 26);
            this.btKey_SetMode.Style = Sunny.UI.UIStyle.Custom;
            this.btKey_SetMode.TabIndex = 102;
            this.btKey_SetMode.Text = "设置";
            this.btKey_SetMode.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btKey_SetMode.Click += new System.EventHandler(this.btKey_SetMode_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.button6);
            this.groupBox6.Controls.Add(this.uartRxText);
            this.groupBox6.Font = new System.Drawing.Font("楷体", 10.5F, System.Drawing.FontStyle.Bold);
            this.groupBox6.Location = new System.Drawing.Point(14, 253);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox6.MinimumSize = new System.Drawing.Size(1, 1);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.groupBox6.Size = new System.Drawing.Size(306, 392);
            this.groupBox6.Style = Sunny.UI.UIStyle.Custom;
            this.groupBox6.TabIndex = 23;
            this.groupBox6.Text = "数据日志";
            this.groupBox6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button6
            // 
            this.button6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.button6.Location = new System.Drawing.Point(230, 353);
            this.button6.MinimumSize = new System.Drawing.Size(1, 1);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(69, 32);
            this.button6.Style = Sunny.UI.UIStyle.Custom;
            this.button6.TabIndex = 102;
            this.button6.Text = "清除日志";
            this.button6.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // uartRxText
            // 
            this.uartRxText.ButtonWidth = 100;
            this.uartRxText.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uartRxText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uartRxText.Location = new System.Drawing.Point(7, 26);
            this.uartRxText.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uartRxText.MinimumSize = new System.Drawing.Size(1, 1);
            this.uartRxText.Multiline = true;
            this.uartRxText.Name = "uartRxText";
            this.uartRxText.Padding = new System.Windows.Forms.Padding(5);
            this.uartRxText.ShowScrollBar = true;
            this.uartRxText.ShowText = false;
            this.uartRxText.Size = new System.Drawing.Size(292, 321);
            this.uartRxText.Style = Sunny.UI.UIStyle.Custom;
            this.uartRxText.TabIndex = 18;
            this.uartRxText.Text = "欢迎使用RF模块通讯参数配置工具...";
            this.uartRxText.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.uartRxText.Watermark = "欢迎使用RF模块通讯参数配置工具...";
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(672, 650);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.uiGroupBox1);
            this.Font = new System.Drawing.Font("新宋体", 10.5F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Style = Sunny.UI.UIStyle.Custom;
            this.Text = "艾莫迅RF射频模块配置工具 V1.0";
            this.TitleColor = System.Drawing.Color.Teal;
            this.TitleFont = new System.Drawing.Font("微软雅黑", 10.5F);
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 1129, 660);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.uiGroupBox1.ResumeLayout(false);
            this.gpBox_ComSet.ResumeLayout(false);
            this.gpBox_ComSet.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.comboBox_childNode.ResumeLayout(false);
            this.comboBox_childNode.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
