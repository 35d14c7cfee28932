namespace SyncScreen
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.Button BtnOpen;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button BtnSaveConfig;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem Btn_ShowConfig;
        private System.Windows.Forms.ToolStripMenuItem Btn_SyncConfig;
        private System.Windows.Forms.ToolStripMenuItem Btn_HideSyncScreen;
        private System.Windows.Forms.ToolStripMenuItem Btn_ShowSyncScreen;
        private System.Windows.Forms.ToolStripMenuItem Btn_Exit;
        private System.Windows.Forms.Timer tmrScreenRefrash;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button BTN_SocketStop;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox CHK_SocketAutoStart;
        private System.Windows.Forms.TextBox TXT_SocketPort;
        private System.Windows.Forms.ComboBox CMB_SocketIP;
        private System.Windows.Forms.Button BTN_SocketStart;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ToolStripMenuItem Btn_ShowSyncScreen_D2;
        private System.Windows.Forms.ToolStripMenuItem Btn_ShowSyncScreen_D3;
        private System.Windows.Forms.ToolStripMenuItem Btn_ShowSyncScreen_D4;
        private System.Windows.Forms.CheckBox ChkIsShowAll;
        private System.Windows.Forms.Button PS_BackColor_Selector;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox PS_Y;
        private System.Windows.Forms.TextBox PS_X;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox PS_Height;
        private System.Windows.Forms.TextBox PS_Width;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LBL_VW_S_MARQUEE_SPEED;
        private System.Windows.Forms.TextBox VW_S_MARQUEE_SPEED;
        private System.Windows.Forms.ComboBox VW_S_ViewMode_CBX;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Button VW_S_BackColor_Selector;
        private System.Windows.Forms.Button VW_S_FontColor_Selector;
        private System.Windows.Forms.CheckBox VW_S_BoldFont;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox VW_S_ShowText;
        private System.Windows.Forms.ComboBox VW_S_FontFamily;
        private System.Windows.Forms.ComboBox VW_S_FontSize;
        private System.Windows.Forms.TextBox VW_S_Width;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox VW_S_Height;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox VW_S_X;
        private System.Windows.Forms.TextBox VW_S_Y;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox TxtColumns;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TxtNums;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton RdoVertical;
        private System.Windows.Forms.RadioButton RdoHorizonal;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox CBX_GLOBAL_MARQUEE_SPEED;
        private System.Windows.Forms.CheckBox CBX_GLOBAL_MARQUEE_ENABLED;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Btn_ShowConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_SyncConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_HideSyncScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_ShowSyncScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_ShowSyncScreen_D2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_ShowSyncScreen_D3 = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_ShowSyncScreen_D4 = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.BtnOpen = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.RdoVertical = new System.Windows.Forms.RadioButton();
            this.RdoHorizonal = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.TxtColumns = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TxtNums = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PS_BackColor_Selector = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.PS_Y = new System.Windows.Forms.TextBox();
            this.PS_X = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.PS_Height = new System.Windows.Forms.TextBox();
            this.PS_Width = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.LBL_VW_S_MARQUEE_SPEED = new System.Windows.Forms.Label();
            this.VW_S_MARQUEE_SPEED = new System.Windows.Forms.TextBox();
            this.VW_S_ViewMode_CBX = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.VW_S_BackColor_Selector = new System.Windows.Forms.Button();
            this.VW_S_FontColor_Selector = new System.Windows.Forms.Button();
            this.VW_S_BoldFont = new System.Windows.Forms.CheckBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.VW_S_ShowText = new System.Windows.Forms.TextBox();
            this.VW_S_FontFamily = new System.Windows.Forms.ComboBox();
            this.VW_S_FontSize = new System.Windows.Forms.ComboBox();
            this.VW_S_Width = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.VW_S_Height = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.VW_S_X = new System.Windows.Forms.TextBox();
            this.VW_S_Y = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.BtnSaveConfig = new System.Windows.Forms.Button();
            this.tmrScreenRefrash = new System.Windows.Forms.Timer(this.components);
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.CHK_SocketAutoStart = new System.Windows.Forms.CheckBox();
            this.TXT_SocketPort = new System.Windows.Forms.TextBox();
            this.CMB_SocketIP = new System.Windows.Forms.ComboBox();
            this.BTN_SocketStart = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.BTN_SocketStop = new System.Windows.Forms.Button();
            this.ChkIsShowAll = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.CBX_GLOBAL_MARQUEE_SPEED = new System.Windows.Forms.TextBox();
            this.CBX_GLOBAL_MARQUEE_ENABLED = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "同步综合屏终端";
            this.notifyIcon.Visible = true;
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_ShowConfig,
            this.Btn_SyncConfig,
            this.Btn_Exit});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(113, 70);
            // 
            // Btn_ShowConfig
            // 
            this.Btn_ShowConfig.Name = "Btn_ShowConfig";
            this.Btn_ShowConfig.Size = new System.Drawing.Size(112, 22);
            this.Btn_ShowConfig.Text = "配置";
            this.Btn_ShowConfig.Click += new System.EventHandler(this.Btn_ShowConfig_Click);
            // 
            // Btn_SyncConfig
            // 
            this.Btn_SyncConfig.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_HideSyncScreen,
            this.Btn_ShowSyncScreen,
            this.Btn_ShowSyncScreen_D2,
            this.Btn_ShowSyncScreen_D3,
            this.Btn_ShowSyncScreen_D4});
            this.Btn_SyncConfig.Name = "Btn_SyncConfig";
            this.Btn_SyncConfig.Size = new System.Drawing.Size(112, 22);
            this.Btn_SyncConfig.Text = "同步屏";
            // 
            // Btn_HideSyncScreen
            // 
            this.Btn_HideSyncScreen.Name = "Btn_HideSyncScreen";
            this.Btn_HideSyncScreen.Size = new System.Drawing.Size(160, 22);
            this.Btn_HideSyncScreen.Text = "关闭";
            this.Btn_HideSyncScreen.Click += new System.EventHandler(this.Btn_HideSyncScreen_Click);
            // 
            // Btn_ShowSyncScreen
            // 
            this.Btn_ShowSyncScreen.Name = "Btn_ShowSyncScreen";
            this.Btn_ShowSyncScreen.Size = new System.Drawing.Size(160, 22);
            this.Btn_ShowSyncScreen.Text = "显示到默认屏幕";
            this.Btn_ShowSyncScreen.Click += new System.EventHandler(this.Btn_ShowSyncScreen_Click);
            // 
            // Btn_ShowSyncScreen_D2
            // 
            this.Btn_ShowSyncScreen_D2.Name = "Btn_ShowSyncScreen_D2";
            this.Btn_ShowSyncScreen_D2.Size = new System.Drawing.Size(160, 22);
            this.Btn_ShowSyncScreen_D2.Text = "显示到屏幕2";
            this.Btn_ShowSyncScreen_D2.Visible = false;
            this.Btn_ShowSyncScreen_D2.Click += new System.EventHandler(this.Btn_ShowSyncScreen_D2_Click);
            // 
            // Btn_ShowSyncScreen_D3
            // 
            this.Btn_ShowSyncScreen_D3.Name = "Btn_ShowSyncScreen_D3";
            this.Btn_ShowSyncScreen_D3.Size = new System.Drawing.Size(160, 22);
            this.Btn_ShowSyncScreen_D3.Text = "显示到屏幕3";
            this.Btn_ShowSyncScreen_D3.Visible = false;
            this.Btn_ShowSyncScreen_D3.Click += new System.EventHandler(this.Btn_ShowSyncScreen_D3_Click);
            // 
            // Btn_ShowSyncScreen_D4
            // 
            this.Btn_ShowSyncScreen_D4.Name = "Btn_ShowSyncScreen_D4";
            this.Btn_ShowSyncScreen_D4.Size = new System.Drawing.Size(160, 22);
            this.Btn_ShowSyncScreen_D4.Text = "显示到屏幕4";
            this.Btn_ShowSyncScreen_D4.Visible = false;
            this.Btn_ShowSyncScreen_D4.Click += new System.EventHandler(this.Btn_ShowSyncScreen_D4_Click);
            // 
            // Btn_Exit
            // 
            this.Btn_Exit.Name = "Btn_Exit";
            this.Btn_Exit.Size = new System.Drawing.Size(112, 22);
            this.Btn_Exit.Text = "退出";
            this.Btn_Exit.Click += new System.EventHandler(this.Btn_Exit_Click);
            // 
            // BtnOpen
            // 
            this.BtnOpen.Location = new System.Drawing.Point(376, 376);
            this.BtnOpen.Name = "BtnOpen";
            this.BtnOpen.Size = new System.Drawing.Size(75, 33);
            this.BtnOpen.TabIndex = 1;
            this.BtnOpen.Text = "应用";
            this.BtnOpen.UseVisualStyleBackColor = true;
            this.BtnOpen.Click += new System.EventHandler(this.BtnOpen_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.RdoVertical);
            this.groupBox1.Controls.Add(this.RdoHorizonal);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.TxtColumns);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.TxtNums);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.PS_BackColor_Selector);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.PS_Y);
            this.groupBox1.Controls.Add(this.PS_X);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.PS_Height);
            this.groupBox1.Controls.Add(this.PS_Width);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(439, 109);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "屏幕定义";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(235, 64);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(149, 12);
            this.label12.TabIndex = 105;
            this.label12.Text = "多列时，新消息按顺序展示";
            // 
            // RdoVertical
            // 
            this.RdoVertical.AutoSize = true;
            this.RdoVertical.Enabled = false;
            this.RdoVertical.Location = new System.Drawing.Point(290, 82);
            this.RdoVertical.Name = "RdoVertical";
            this.RdoVertical.Size = new System.Drawing.Size(47, 16);
            this.RdoVertical.TabIndex = 104;
            this.RdoVertical.Text = "纵向";
            this.RdoVertical.UseVisualStyleBackColor = true;
            this.RdoVertical.CheckedChanged += new System.EventHandler(this.COMMON_Changed);
            // 
            // RdoHorizonal
            // 
            this.RdoHorizonal.AutoSize = true;
            this.RdoHorizonal.Checked = true;
            this.RdoHorizonal.Location = new System.Drawing.Point(238, 82);
            this.RdoHorizonal.Name = "RdoHorizonal";
            this.RdoHorizonal.Size = new System.Drawing.Size(47, 16);
            this.RdoHorizonal.TabIndex = 103;
            this.RdoHorizonal.TabStop = true;
            this.RdoHorizonal.Text = "横向";
            this.RdoHorizonal.UseVisualStyleBackColor = true;
            this.RdoHorizonal.CheckedChanged += new System.EventHandler(this.COMMON_Changed);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(405, 38);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 12);
            this.label11.TabIndex = 102;
            this.label11.Text = "列";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(307, 38);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 101;
            this.label10.Text = "条";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(235, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 100;
            this.label9.Text = "总计";
            // 
            // TxtColumns
            // 
            this.TxtColumns.Location = new System.Drawing.Point(374, 35);
            this.TxtColumns.Name = "TxtColumns";
            this.TxtColumns.Size = new System.Drawing.Size(25, 21);
            this.TxtColumns.TabIndex = 98;
            this.TxtColumns.Text = "1";
            this.TxtColumns.TextChanged += new System.EventHandler(this.COMMON_Changed);
            this.TxtColumns.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Digital_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(332, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 99;
            this.label8.Text = "显示为";
            // 
            // TxtNums
            // 
            this.TxtNums.Location = new System.Drawing.Point(266, 35);
            this.TxtNums.Name = "TxtNums";
            this.TxtNums.Size = new System.Drawing.Size(35, 21);
            this.TxtNums.TabIndex = 96;
            this.TxtNums.Text = "16";
            this.TxtNums.TextChanged += new System.EventHandler(this.COMMON_Changed);
            this.TxtNums.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Digital_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(235, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 97;
            this.label2.Text = "综合屏显示消息数";
            // 
            // PS_BackColor_Selector
            // 
            this.PS_BackColor_Selector.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PS_BackColor_Selector.Location = new System.Drawing.Point(72, 23);
            this.PS_BackColor_Selector.Name = "PS_BackColor_Selector";
            this.PS_BackColor_Selector.Size = new System.Drawing.Size(42, 21);
            this.PS_BackColor_Selector.TabIndex = 95;
            this.PS_BackColor_Selector.UseVisualStyleBackColor = true;
            this.PS_BackColor_Selector.Click += new System.EventHandler(this.PickColor_Click);
            this.PS_BackColor_Selector.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PickColor_RClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(113, 82);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 94;
            this.label5.Text = "Y";
            // 
            // PS_Y
            // 
            this.PS_Y.Location = new System.Drawing.Point(136, 78);
            this.PS_Y.Name = "PS_Y";
            this.PS_Y.Size = new System.Drawing.Size(35, 21);
            this.PS_Y.TabIndex = 87;
            this.PS_Y.Text = "0";
            this.PS_Y.TextChanged += new System.EventHandler(this.PS_Changed);
            this.PS_Y.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Digital_KeyPress);
            // 
            // PS_X
            // 
            this.PS_X.Location = new System.Drawing.Point(72, 78);
            this.PS_X.Name = "PS_X";
            this.PS_X.Size = new System.Drawing.Size(35, 21);
            this.PS_X.TabIndex = 86;
            this.PS_X.Text = "0";
            this.PS_X.TextChanged += new System.EventHandler(this.PS_Changed);
            this.PS_X.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Digital_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(48, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 93;
            this.label6.Text = "X";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 82);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 12);
            this.label18.TabIndex = 92;
            this.label18.Text = "偏移：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 91;
            this.label7.Text = "背景颜色：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(112, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 90;
            this.label4.Text = "高";
            // 
            // PS_Height
            // 
            this.PS_Height.Location = new System.Drawing.Point(135, 51);
            this.PS_Height.Name = "PS_Height";
            this.PS_Height.Size = new System.Drawing.Size(35, 21);
            this.PS_Height.TabIndex = 85;
            this.PS_Height.Text = "512";
            this.PS_Height.TextChanged += new System.EventHandler(this.PS_Changed);
            this.PS_Height.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Digital_KeyPress);
            // 
            // PS_Width
            // 
            this.PS_Width.Location = new System.Drawing.Point(71, 51);
            this.PS_Width.Name = "PS_Width";
            this.PS_Width.Size = new System.Drawing.Size(35, 21);
            this.PS_Width.TabIndex = 84;
            this.PS_Width.Text = "256";
            this.PS_Width.TextChanged += new System.EventHandler(this.PS_Changed);
            this.PS_Width.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Digital_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(47, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 89;
            this.label3.Text = "宽";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 88;
            this.label1.Text = "尺寸：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.LBL_VW_S_MARQUEE_SPEED);
            this.groupBox2.Controls.Add(this.VW_S_MARQUEE_SPEED);
            this.groupBox2.Controls.Add(this.VW_S_ViewMode_CBX);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Controls.Add(this.VW_S_BackColor_Selector);
            this.groupBox2.Controls.Add(this.VW_S_FontColor_Selector);
            this.groupBox2.Controls.Add(this.VW_S_BoldFont);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.VW_S_ShowText);
            this.groupBox2.Controls.Add(this.VW_S_FontFamily);
            this.groupBox2.Controls.Add(this.VW_S_FontSize);
            this.groupBox2.Controls.Add(this.VW_S_Width);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.VW_S_Height);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.label39);
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Controls.Add(this.VW_S_X);
            this.groupBox2.Controls.Add(this.VW_S_Y);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Location = new System.Drawing.Point(12, 126);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(439, 141);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "窗口设置(模拟)";
            // 
            // LBL_VW_S_MARQUEE_SPEED
            // 
            this.LBL_VW_S_MARQUEE_SPEED.AutoSize = true;
            this.LBL_VW_S_MARQUEE_SPEED.Location = new System.Drawing.Point(187, 17);
            this.LBL_VW_S_MARQUEE_SPEED.Name = "LBL_VW_S_MARQUEE_SPEED";
            this.LBL_VW_S_MARQUEE_SPEED.Size = new System.Drawing.Size(53, 12);
            this.LBL_VW_S_MARQUEE_SPEED.TabIndex = 224;
            this.LBL_VW_S_MARQUEE_SPEED.Text = "速度(秒)";
            // 
            // VW_S_MARQUEE_SPEED
            // 
            this.VW_S_MARQUEE_SPEED.Location = new System.Drawing.Point(241, 13);
            this.VW_S_MARQUEE_SPEED.Name = "VW_S_MARQUEE_SPEED";
            this.VW_S_MARQUEE_SPEED.Size = new System.Drawing.Size(37, 21);
            this.VW_S_MARQUEE_SPEED.TabIndex = 225;
            this.VW_S_MARQUEE_SPEED.Text = "5";
            this.VW_S_MARQUEE_SPEED.TextChanged += new System.EventHandler(this.VW_Changed);
            this.VW_S_MARQUEE_SPEED.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Digital_KeyPress);
            // 
            // VW_S_ViewMode_CBX
            // 
            this.VW_S_ViewMode_CBX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VW_S_ViewMode_CBX.FormattingEnabled = true;
            this.VW_S_ViewMode_CBX.Items.AddRange(new object[] {
            "普通文本",
            "跑马灯"});
            this.VW_S_ViewMode_CBX.Location = new System.Drawing.Point(79, 13);
            this.VW_S_ViewMode_CBX.Name = "VW_S_ViewMode_CBX";
            this.VW_S_ViewMode_CBX.Size = new System.Drawing.Size(102, 20);
            this.VW_S_ViewMode_CBX.TabIndex = 223;
            this.VW_S_ViewMode_CBX.SelectedIndexChanged += new System.EventHandler(this.VW_Changed);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(22, 17);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(53, 12);
            this.label53.TabIndex = 222;
            this.label53.Text = "渲染模式";
            // 
            // VW_S_BackColor_Selector
            // 
            this.VW_S_BackColor_Selector.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.VW_S_BackColor_Selector.Location = new System.Drawing.Point(153, 86);
            this.VW_S_BackColor_Selector.Name = "VW_S_BackColor_Selector";
            this.VW_S_BackColor_Selector.Size = new System.Drawing.Size(37, 21);
            this.VW_S_BackColor_Selector.TabIndex = 221;
            this.VW_S_BackColor_Selector.UseVisualStyleBackColor = true;
            this.VW_S_BackColor_Selector.Click += new System.EventHandler(this.PickColor_Click);
            this.VW_S_BackColor_Selector.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PickColor_RClick);
            // 
            // VW_S_FontColor_Selector
            // 
            this.VW_S_FontColor_Selector.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.VW_S_FontColor_Selector.Location = new System.Drawing.Point(79, 85);
            this.VW_S_FontColor_Selector.Name = "VW_S_FontColor_Selector";
            this.VW_S_FontColor_Selector.Size = new System.Drawing.Size(37, 21);
            this.VW_S_FontColor_Selector.TabIndex = 220;
            this.VW_S_FontColor_Selector.UseVisualStyleBackColor = true;
            this.VW_S_FontColor_Selector.Click += new System.EventHandler(this.PickColor_Click);
            this.VW_S_FontColor_Selector.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PickColor_RClick);
            // 
            // VW_S_BoldFont
            // 
            this.VW_S_BoldFont.AutoSize = true;
            this.VW_S_BoldFont.Location = new System.Drawing.Point(207, 88);
            this.VW_S_BoldFont.Name = "VW_S_BoldFont";
            this.VW_S_BoldFont.Size = new System.Drawing.Size(48, 16);
            this.VW_S_BoldFont.TabIndex = 219;
            this.VW_S_BoldFont.Text = "加粗";
            this.VW_S_BoldFont.UseVisualStyleBackColor = true;
            this.VW_S_BoldFont.CheckedChanged += new System.EventHandler(this.VW_Changed);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(270, 90);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(41, 12);
            this.label35.TabIndex = 203;
            this.label35.Text = "尺寸：";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(122, 90);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(29, 12);
            this.label43.TabIndex = 217;
            this.label43.Text = "背景";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(270, 118);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(41, 12);
            this.label36.TabIndex = 204;
            this.label36.Text = "偏移：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(22, 39);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 216;
            this.label20.Text = "显示内容";
            // 
            // VW_S_ShowText
            // 
            this.VW_S_ShowText.Location = new System.Drawing.Point(79, 39);
            this.VW_S_ShowText.Multiline = true;
            this.VW_S_ShowText.Name = "VW_S_ShowText";
            this.VW_S_ShowText.Size = new System.Drawing.Size(350, 41);
            this.VW_S_ShowText.TabIndex = 215;
            this.VW_S_ShowText.TextChanged += new System.EventHandler(this.VW_Changed);
            // 
            // VW_S_FontFamily
            // 
            this.VW_S_FontFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VW_S_FontFamily.FormattingEnabled = true;
            this.VW_S_FontFamily.Location = new System.Drawing.Point(79, 113);
            this.VW_S_FontFamily.Name = "VW_S_FontFamily";
            this.VW_S_FontFamily.Size = new System.Drawing.Size(121, 20);
            this.VW_S_FontFamily.TabIndex = 218;
            this.VW_S_FontFamily.SelectedIndexChanged += new System.EventHandler(this.VW_Changed);
            // 
            // VW_S_FontSize
            // 
            this.VW_S_FontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VW_S_FontSize.FormattingEnabled = true;
            this.VW_S_FontSize.Location = new System.Drawing.Point(207, 113);
            this.VW_S_FontSize.Name = "VW_S_FontSize";
            this.VW_S_FontSize.Size = new System.Drawing.Size(37, 20);
            this.VW_S_FontSize.TabIndex = 214;
            this.VW_S_FontSize.SelectedIndexChanged += new System.EventHandler(this.VW_Changed);
            // 
            // VW_S_Width
            // 
            this.VW_S_Width.Location = new System.Drawing.Point(327, 86);
            this.VW_S_Width.Name = "VW_S_Width";
            this.VW_S_Width.Size = new System.Drawing.Size(37, 21);
            this.VW_S_Width.TabIndex = 206;
            this.VW_S_Width.Text = "256";
            this.VW_S_Width.TextChanged += new System.EventHandler(this.VW_Changed);
            this.VW_S_Width.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Digital_KeyPress);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(22, 115);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 213;
            this.label25.Text = "字体大小";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(22, 90);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 202;
            this.label26.Text = "字体颜色";
            // 
            // VW_S_Height
            // 
            this.VW_S_Height.Location = new System.Drawing.Point(393, 86);
            this.VW_S_Height.Name = "VW_S_Height";
            this.VW_S_Height.Size = new System.Drawing.Size(37, 21);
            this.VW_S_Height.TabIndex = 207;
            this.VW_S_Height.Text = "32";
            this.VW_S_Height.TextChanged += new System.EventHandler(this.VW_Changed);
            this.VW_S_Height.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Digital_KeyPress);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(370, 90);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(17, 12);
            this.label38.TabIndex = 208;
            this.label38.Text = "高";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(311, 118);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(11, 12);
            this.label39.TabIndex = 209;
            this.label39.Text = "X";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(372, 118);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(11, 12);
            this.label40.TabIndex = 212;
            this.label40.Text = "Y";
            // 
            // VW_S_X
            // 
            this.VW_S_X.Location = new System.Drawing.Point(327, 114);
            this.VW_S_X.Name = "VW_S_X";
            this.VW_S_X.Size = new System.Drawing.Size(37, 21);
            this.VW_S_X.TabIndex = 210;
            this.VW_S_X.Text = "0";
            this.VW_S_X.TextChanged += new System.EventHandler(this.VW_Changed);
            this.VW_S_X.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Digital_KeyPress);
            // 
            // VW_S_Y
            // 
            this.VW_S_Y.Location = new System.Drawing.Point(392, 114);
            this.VW_S_Y.Name = "VW_S_Y";
            this.VW_S_Y.Size = new System.Drawing.Size(37, 21);
            this.VW_S_Y.TabIndex = 211;
            this.VW_S_Y.Text = "0";
            this.VW_S_Y.TextChanged += new System.EventHandler(this.VW_Changed);
            this.VW_S_Y.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Digital_KeyPress);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(310, 90);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(17, 12);
            this.label37.TabIndex = 205;
            this.label37.Text = "宽";
            // 
            // BtnSaveConfig
            // 
            this.BtnSaveConfig.Location = new System.Drawing.Point(263, 376);
            this.BtnSaveConfig.Name = "BtnSaveConfig";
            this.BtnSaveConfig.Size = new System.Drawing.Size(107, 33);
            this.BtnSaveConfig.TabIndex = 6;
            this.BtnSaveConfig.Text = "保存当前配置";
            this.BtnSaveConfig.UseVisualStyleBackColor = true;
            this.BtnSaveConfig.Click += new System.EventHandler(this.BtnSaveConfig_Click);
            // 
            // tmrScreenRefrash
            // 
            this.tmrScreenRefrash.Interval = 1000;
            // 
            // colorDialog
            // 
            this.colorDialog.AnyColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.CHK_SocketAutoStart);
            this.groupBox4.Controls.Add(this.TXT_SocketPort);
            this.groupBox4.Controls.Add(this.CMB_SocketIP);
            this.groupBox4.Controls.Add(this.BTN_SocketStart);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.BTN_SocketStop);
            this.groupBox4.Location = new System.Drawing.Point(12, 272);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(220, 137);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "通信设置";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(9, 25);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(101, 12);
            this.label21.TabIndex = 51;
            this.label21.Text = "Socket通信地址：";
            // 
            // CHK_SocketAutoStart
            // 
            this.CHK_SocketAutoStart.AutoSize = true;
            this.CHK_SocketAutoStart.Location = new System.Drawing.Point(11, 72);
            this.CHK_SocketAutoStart.Name = "CHK_SocketAutoStart";
            this.CHK_SocketAutoStart.Size = new System.Drawing.Size(132, 16);
            this.CHK_SocketAutoStart.TabIndex = 50;
            this.CHK_SocketAutoStart.Text = "Socket通信自动启动";
            this.CHK_SocketAutoStart.UseVisualStyleBackColor = true;
            this.CHK_SocketAutoStart.CheckedChanged += new System.EventHandler(this.COMMON_Changed);
            // 
            // TXT_SocketPort
            // 
            this.TXT_SocketPort.Location = new System.Drawing.Point(165, 47);
            this.TXT_SocketPort.Name = "TXT_SocketPort";
            this.TXT_SocketPort.Size = new System.Drawing.Size(43, 21);
            this.TXT_SocketPort.TabIndex = 49;
            this.TXT_SocketPort.Text = "9501";
            this.TXT_SocketPort.TextChanged += new System.EventHandler(this.COMMON_Changed);
            this.TXT_SocketPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Digital_KeyPress);
            // 
            // CMB_SocketIP
            // 
            this.CMB_SocketIP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_SocketIP.FormattingEnabled = true;
            this.CMB_SocketIP.Location = new System.Drawing.Point(10, 47);
            this.CMB_SocketIP.Name = "CMB_SocketIP";
            this.CMB_SocketIP.Size = new System.Drawing.Size(143, 20);
            this.CMB_SocketIP.TabIndex = 54;
            this.CMB_SocketIP.SelectedIndexChanged += new System.EventHandler(this.COMMON_Changed);
            // 
            // BTN_SocketStart
            // 
            this.BTN_SocketStart.Location = new System.Drawing.Point(10, 97);
            this.BTN_SocketStart.Name = "BTN_SocketStart";
            this.BTN_SocketStart.Size = new System.Drawing.Size(75, 27);
            this.BTN_SocketStart.TabIndex = 53;
            this.BTN_SocketStart.Text = "开始监听";
            this.BTN_SocketStart.UseVisualStyleBackColor = true;
            this.BTN_SocketStart.Click += new System.EventHandler(this.Btn_SocketStart_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(152, 51);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 12);
            this.label22.TabIndex = 52;
            this.label22.Text = "：";
            // 
            // BTN_SocketStop
            // 
            this.BTN_SocketStop.Location = new System.Drawing.Point(11, 97);
            this.BTN_SocketStop.Name = "BTN_SocketStop";
            this.BTN_SocketStop.Size = new System.Drawing.Size(75, 28);
            this.BTN_SocketStop.TabIndex = 55;
            this.BTN_SocketStop.Text = "停止监听";
            this.BTN_SocketStop.UseVisualStyleBackColor = true;
            this.BTN_SocketStop.Visible = false;
            this.BTN_SocketStop.Click += new System.EventHandler(this.BTN_SocketStop_Click);
            // 
            // ChkIsShowAll
            // 
            this.ChkIsShowAll.AutoSize = true;
            this.ChkIsShowAll.Location = new System.Drawing.Point(344, 344);
            this.ChkIsShowAll.Name = "ChkIsShowAll";
            this.ChkIsShowAll.Size = new System.Drawing.Size(96, 16);
            this.ChkIsShowAll.TabIndex = 51;
            this.ChkIsShowAll.Text = "预览全部窗口";
            this.ChkIsShowAll.UseVisualStyleBackColor = true;
            this.ChkIsShowAll.CheckedChanged += new System.EventHandler(this.COMMON_Changed);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(354, 297);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 226;
            this.label13.Text = "速度(秒)";
            // 
            // CBX_GLOBAL_MARQUEE_SPEED
            // 
            this.CBX_GLOBAL_MARQUEE_SPEED.Location = new System.Drawing.Point(408, 293);
            this.CBX_GLOBAL_MARQUEE_SPEED.Name = "CBX_GLOBAL_MARQUEE_SPEED";
            this.CBX_GLOBAL_MARQUEE_SPEED.Size = new System.Drawing.Size(37, 21);
            this.CBX_GLOBAL_MARQUEE_SPEED.TabIndex = 227;
            this.CBX_GLOBAL_MARQUEE_SPEED.Text = "5";
            this.CBX_GLOBAL_MARQUEE_SPEED.TextChanged += new System.EventHandler(this.PS_Changed);
            // 
            // CBX_GLOBAL_MARQUEE_ENABLED
            // 
            this.CBX_GLOBAL_MARQUEE_ENABLED.AutoSize = true;
            this.CBX_GLOBAL_MARQUEE_ENABLED.Location = new System.Drawing.Point(268, 295);
            this.CBX_GLOBAL_MARQUEE_ENABLED.Name = "CBX_GLOBAL_MARQUEE_ENABLED";
            this.CBX_GLOBAL_MARQUEE_ENABLED.Size = new System.Drawing.Size(84, 16);
            this.CBX_GLOBAL_MARQUEE_ENABLED.TabIndex = 228;
            this.CBX_GLOBAL_MARQUEE_ENABLED.Text = "全局跑马灯";
            this.CBX_GLOBAL_MARQUEE_ENABLED.UseVisualStyleBackColor = true;
            this.CBX_GLOBAL_MARQUEE_ENABLED.CheckedChanged += new System.EventHandler(this.PS_Changed);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(471, 420);
            this.Controls.Add(this.CBX_GLOBAL_MARQUEE_ENABLED);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.CBX_GLOBAL_MARQUEE_SPEED);
            this.Controls.Add(this.ChkIsShowAll);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.BtnSaveConfig);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.BtnOpen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "同步综合屏终端";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.contextMenuStrip.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
