/*
 * Runs a settings form that lives in the tray and drives a display window showing the most recent
 * messages received over a socket. On load it reads three config files into the physical-screen
 * list, the virtual-window list and the common settings. It fills the editor controls from the
 * first entry of each and only then turns on the editing flags, so the change handlers start
 * copying control values back into those first entries or into the common config. Applying copies
 * the settings into the display's model, and the socket callback parses each message as JSON,
 * keeps a capped queue and pushes the newest messages to the display. Saving writes all three
 * objects back to their files, and closing the form by the user only hides it to the tray.
 */
using SyncScreen.controls;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using QueuingSystem.Common.Control;
using QueuingSystem.Common.Entity;
using QueuingSystem.Common.SocketHelper;
using QueuingSystem.Common.Utils;
using Application = System.Windows.Forms.Application;
using Color = System.Drawing.Color;

namespace SyncScreen
{
    public partial class MainForm : Form
    {
        #region 字段
        //物理屏幕配置
        private BindingList<PhysicalScreen> PhysicalScreens = new BindingList<PhysicalScreen>();
        //虚拟窗口配置
        private BindingList<VirtualWindow> VirtualWindows = new BindingList<VirtualWindow>();
        //综合屏终端主配置
        private CommonConfig SyncScreenConfig = new CommonConfig();

        /// <summary>
        /// Received messages, oldest first. The receive handler drops the oldest entry when the
        /// count passes WorkAsIntegrateNums, and replaces the whole queue after a gap of more than
        /// three hours between messages.
        /// </summary>
        private ConcurrentQueue<LedMessage> MessageQueue=new ConcurrentQueue<LedMessage>();

        //投屏窗口
        private Overview screen = new Overview();

        /// <summary>
        /// These flags gate the change handlers. While a flag is false, filling controls from a
        /// record does not rebuild that record from half-filled controls.
        /// </summary>
        public bool IsPhysicalScreensEditing;
        public bool IsVirtualWindowsEditing;

        /// <summary>
        /// Set only at the end of Load, so that COMMON_Changed does not copy partly loaded controls
        /// into SyncScreenConfig while they are being filled one by one.
        /// </summary>
        public bool IsConfigEditing;

        private List<Color> BackColors = new List<Color>();
        private List<Color> FrontColors = new List<Color>();

        /// <summary>
        /// Bound to the font combo in Load. ShowWin matches a stored family name against each
        /// entry's ToString.
        /// </summary>
        private List<System.Windows.Media.FontFamily> FontFamilies = new List<System.Windows.Media.FontFamily>();
        private List<int> FontSize = new List<int>();
       

        /// <summary>
        /// Null means no listener. StartSocket and StopSocket keep this true, and the start/stop
        /// buttons are swapped by testing it.
        /// </summary>
        SocketServer socketServer = null;

        /// <summary>
        /// Starts at construction time, so the first message is compared against the moment the
        /// form was created.
        /// </summary>
        DateTime LastReceived=DateTime.Now;
        #endregion
        #region 窗口
        public MainForm()
        {
            // The designer assigns each box's initial Text before subscribing its handler, so
            // building the controls fires none of the change handlers.
            InitializeComponent();
            BackColors.Add(Color.Transparent);
            BackColors.Add(Color.Black);
            BackColors.Add(Color.Red);
            BackColors.Add(Color.Orange);
            BackColors.Add(Color.Lime);
            BackColors.Add(Color.Green);
            BackColors.Add(Color.Yellow);
            BackColors.Add(Color.Blue);
            FrontColors.Add(Color.Black);
            FrontColors.Add(Color.White);
            FrontColors.Add(Color.Red);
            FrontColors.Add(Color.Orange);
            FrontColors.Add(Color.Lime);
            FrontColors.Add(Color.Green);
            FrontColors.Add(Color.Yellow);
            FrontColors.Add(Color.Blue);

            // Bounds are inclusive, giving 92 sizes from 9 to 100.
            for (int i = 9; i <= 100; i++)
            {
                FontSize.Add(i);
            }
            FontFamilies = System.Windows.Media.Fonts.SystemFontFamilies.ToList();
            // Load replaces SyncScreenConfig with the object read from file and repeats this
            // assignment.
            screen.SyncScreenConfig = SyncScreenConfig;
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is turned into hide-to-tray. Application.Exit, as called by the
            // exit handlers, has a different CloseReason and is allowed through.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                ShowInTaskbar = false;
                // The tray icon takes the form's icon before the form is hidden.
                notifyIcon.Icon = Icon;
                Hide();
            }



        }

        /// <summary>
        /// Same shutdown sequence as Btn_Exit_Click but without the confirmation. Each step has its
        /// own try, so a failure closing the display still lets the socket be stopped, and the
        /// finally exits in every case.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                QueuingSystem.Common.Utils.VisualHelper.Dispose();
                screen.Close();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            try
            {
                StopSocket();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            finally
            {
                Application.Exit();
            }
        }

        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {

            // Restores the form hidden by MainForm_FormClosing and puts it back in the taskbar.
            Visible = true;
            WindowState = FormWindowState.Normal;
            ShowInTaskbar = true;

        }

        /// <summary>
        /// Copies the first physical screen, the first virtual window and the column count into the
        /// display's model, builds the message list, then shows the display. Show runs even when
        /// Model is null, in which case nothing is copied.
        /// </summary>
        private void BtnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                if (screen.Model != null)
                {
                    // Load guarantees at least one screen entry. If the list were empty, ps would
                    // be null and the exception would be logged by the catch below.
                    var ps = PhysicalScreens.FirstOrDefault();
                    screen.Model.BackColor = ps.BackColor;
                    screen.Model.ScreenWidth = ps.Size.Width;
                    screen.Model.ScreenHeight = ps.Size.Height;
                    screen.Model.ScreenLocation = ps.Location;
                    screen.Model.GlobalMarqueeEnabled = ps.GlobalMarqueeEnabled;
                    screen.Model.GlobalMarqueeSpeed = ps.GlobalMarqueeSpeed;
                    var window = VirtualWindows.FirstOrDefault();
                    screen.Model.Window = window != null ? window.Clone() : new VirtualWindow();
                    // An empty or zero column box is stored as 0 by COMMON_Changed. It is raised
                    // to 1 here, and the raised value is also written back into the config.
                    if (SyncScreenConfig.WorkAsIntegrateColumns<=0)
                    {
                        SyncScreenConfig.WorkAsIntegrateColumns = 1;
                    }
                    screen.Model.Colums = SyncScreenConfig.WorkAsIntegrateColumns;

                    var messages = new ObservableCollection<LedMessage>();
                    // With the show-all option, the list holds WorkAsIntegrateNums placeholder
                    // messages, each carrying the window's ShowText. For example, 8 gives eight
                    // identical entries.
                    if (SyncScreenConfig.ScrollAllScreen)
                    {
                        for (int i = 0; i < SyncScreenConfig.WorkAsIntegrateNums; i++)
                        {
                            var message = new LedMessage("", "", screen.Model.Window.WindowStatusBlock.ShowText);
                            messages.Add(message);
                        }
                    }
                    else
                    {
                        // Otherwise the newest queued messages are shown first. With Nums 3 and
                        // messages received at 10:00, 10:05 and 10:07, the list is 10:07, 10:05,
                        // 10:00. A count of 0 gives an empty list.
                        messages = new ObservableCollection<LedMessage>(MessageQueue.OrderByDescending(o => o.Received).Take(SyncScreenConfig.WorkAsIntegrateNums).ToList());
                    }
                    screen.Model.LedMessages = messages;
                }
                screen.Show();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            Text += VersionHelper.EntryAssemblyVersion;
            // Each combo gets its own list copy as DataSource.
            VW_S_FontSize.DataSource = new List<int>(FontSize);
            VW_S_FontSize.DropDownHeight = 100;
            VW_S_FontFamily.DataSource = new List<System.Windows.Media.FontFamily>(FontFamilies);
            VW_S_FontFamily.DropDownHeight = 100;
            #region 数据准备
            // A missing or unreadable config becomes a default CommonConfig. Columns of 0 or less
            // become 1 and a message count of 0 or less becomes 8.
            SyncScreenConfig = ConfigHelper.ReadConfig<CommonConfig>("SyncZHScreen.Config.ini");
            if (SyncScreenConfig == null) SyncScreenConfig = new CommonConfig();
            // The display must see the loaded object, not the one created by the field
            // initializer.
            screen.SyncScreenConfig = SyncScreenConfig;
            if (SyncScreenConfig.WorkAsIntegrateColumns <= 0)
            {
                SyncScreenConfig.WorkAsIntegrateColumns = 1;
            }
            if (SyncScreenConfig.WorkAsIntegrateNums <= 0)
            {
                SyncScreenConfig.WorkAsIntegrateNums = 8;
            }
            // Both lists are guaranteed at least one entry, because everything else in the form
            // reads or writes only the first.
            PhysicalScreens = ConfigHelper.ReadConfig<BindingList<PhysicalScreen>>("SyncZHScreen.PhysicalScreens.ini");
            if (PhysicalScreens == null) PhysicalScreens = new BindingList<PhysicalScreen>();
            if (PhysicalScreens.Count == 0)
            {
                CreateDefaultPhysicalScreen();
            }
            VirtualWindows = ConfigHelper.ReadConfig<BindingList<VirtualWindow>>("SyncZHScreen.VirtualWindows.ini");
            if (VirtualWindows == null) VirtualWindows = new BindingList<VirtualWindow>();
            if (VirtualWindows.Count == 0)
            {
                CreateDefaultVirtualWindow();
            }
            // The virtual-window flag is set before ShowWin, so each control change ShowWin makes
            // fires VW_Changed and writes the first window back from the controls. The screen flag
            // is set after ShowPs, so filling the screen fields writes nothing.
            IsVirtualWindowsEditing = true;
            ShowWin(VirtualWindows.First());
            ShowPs(PhysicalScreens.First());
            IsPhysicalScreensEditing = true;
            #endregion
            #region 设置IP选择框
            // Offers loopback and the address IPHelper reports. If the saved SocketIP is neither,
            // the combo stays on its first entry, while SyncScreenConfig.SocketIP keeps the saved
            // value until a common setting changes.
            var ips = new List<string>();
            ips.Add("127.0.0.1");
            ips.Add(IPHelper.GetLocalIP());
            CMB_SocketIP.DataSource = ips;
            if (ips.Contains(SyncScreenConfig.SocketIP))
            {
                CMB_SocketIP.SelectedIndex = ips.IndexOf(SyncScreenConfig.SocketIP);
            }
            #endregion 

            TXT_SocketPort.Text = SyncScreenConfig.SocketPort.ToString();
            TxtColumns.Text = SyncScreenConfig.WorkAsIntegrateColumns.ToString();
            TxtNums.Text = SyncScreenConfig.WorkAsIntegrateNums.ToString();
            // 1 means horizontal and 2 vertical. Any other value leaves the designer default,
            // horizontal.
            if (SyncScreenConfig.WorkAsIntegrateDirect == 1)
            {
                RdoHorizonal.Checked = true;
                RdoVertical.Checked = false;
            }

            if (SyncScreenConfig.WorkAsIntegrateDirect == 2)
            {
                RdoHorizonal.Checked = false;
                RdoVertical.Checked = true;
            }

            CHK_SocketAutoStart.Checked = SyncScreenConfig.SocketAutoStart;
            ChkIsShowAll.Checked = SyncScreenConfig.ScrollAllScreen;
            // Auto-start applies the settings to the display, starts listening and hides the form
            // to the tray. The buttons are swapped only if the server came up.
            if (SyncScreenConfig.SocketAutoStart)
            {
                BtnOpen_Click(sender, e);
                StartSocket();
                if (socketServer != null)
                {
                    BTN_SocketStart.Hide();
                    BTN_SocketStop.Show();
                }
                ShowInTaskbar = false;
                notifyIcon.Icon = Icon;
                Visible = false;
                LogHelper.Info("已自动启动同步综合屏，通讯地址{0}:{1}",
                    SyncScreenConfig.SocketIP,SyncScreenConfig.SocketPort);
            }
           
           
            IsConfigEditing = true;
            // Reveals one extra menu entry per additional monitor, up to the fourth. With three
            // monitors i runs 0, 1, 2, so the entries for screens 2 and 3 appear.
            var i = 0;
            foreach (var item in Screen.AllScreens)
            {
                if (i == 1)
                {
                    Btn_ShowSyncScreen_D2.Visible = true;
                }
                if (i == 2)
                {
                    Btn_ShowSyncScreen_D3.Visible = true;
                }
                if (i == 3)
                {
                    Btn_ShowSyncScreen_D4.Visible = true;
                }
                i++;
            }

        }

        private void MoveWindowToOtherScreen(int index)
        {
            // An index outside Screen.AllScreens is ignored. Only the display's top-left corner
            // moves, to the monitor's bounds origin, and its size is left as is.
            if (index >= 0 && index <= Screen.AllScreens.Count() - 1)
            {
                screen.Left = Screen.AllScreens[index].Bounds.Location.X;
                screen.Top = Screen.AllScreens[index].Bounds.Location.Y;
            }

        }


        #endregion

        #region 屏幕定义配置

        /// <summary>
        /// 设置默认屏幕配置
        /// </summary>
        private void CreateDefaultPhysicalScreen()
        {
            // The flag is cleared so that ShowPs filling the fields does not trigger a save. Index
            // is Count+1, which is 1 on the empty list Load passes in.
            IsPhysicalScreensEditing = false;
            var ps = new PhysicalScreen();
            ps.Index = PhysicalScreens.Count + 1;
            ps.Size = new Size(256, 256);
            ShowPs(ps);
            PhysicalScreens.Add(ps);
            IsPhysicalScreensEditing = true;
        }

        /// <summary>
        /// Rebuilds the first physical screen from the editor controls. An empty numeric box counts
        /// as 0, so clearing the width box stores a width of 0.
        /// </summary>
        private void BtnSaveSyncScreen_Click()
        {
            if (PhysicalScreens.Count == 0)
            {
                return;
            }
            // The form edits only one screen, so the index is fixed at 1.
            var index = 1;

            var ps = new PhysicalScreen();

            ps.Index = index;
            ps.Size = new Size(Convert.ToInt32(string.IsNullOrEmpty(PS_Width.Text) ? "0" : PS_Width.Text),
                    Convert.ToInt32(string.IsNullOrEmpty(PS_Height.Text) ? "0" : PS_Height.Text));
            ps.Location = new Point(Convert.ToInt32(string.IsNullOrEmpty(PS_X.Text) ? "0" : PS_X.Text), Convert.ToInt32(string.IsNullOrEmpty(PS_Y.Text) ? "0" : PS_Y.Text));
            ps.BackColor = PS_BackColor_Selector.BackColor;
            ps.GlobalMarqueeEnabled = CBX_GLOBAL_MARQUEE_ENABLED.Checked;
            ps.GlobalMarqueeSpeed = string.IsNullOrEmpty(CBX_GLOBAL_MARQUEE_SPEED.Text) ? 0 : Convert.ToDouble( CBX_GLOBAL_MARQUEE_SPEED.Text);

            if (index > PhysicalScreens.Count)
            {
                PhysicalScreens.Add(ps);
            }
            else
            {
                // Overwrites the entry ShowPs filled the controls from.
                PhysicalScreens[index - 1] = ps;
            }
        }

        private void Digital_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts only digits and backspace, so the filtered boxes cannot take a minus sign or
            // decimal point. Negative offsets and fractional speeds cannot be typed there.
            if (e.KeyChar != '\b' && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 保存全部配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSaveConfig_Click(object sender, EventArgs e)
        {
            try
            {
                // The three files are written one after another. If a later write fails, the
                // earlier ones are already saved and the message shows the exception text.
                var json = JsonUtils.JsonSerializer(PhysicalScreens);
                ConfigHelper.SaveConfig("SyncZHScreen.PhysicalScreens.ini", json, false, true);
                json = JsonUtils.JsonSerializer(VirtualWindows);
                ConfigHelper.SaveConfig("SyncZHScreen.VirtualWindows.ini", json, false, true);
                json = JsonUtils.JsonSerializer(SyncScreenConfig);
                ConfigHelper.SaveConfig("SyncZHScreen.Config.ini", json, false, true);
                System.Windows.Forms.MessageBox.Show("配置保存成功！", "操作提示");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("配置保存失败！\n" + ex.Message, "操作提示");
                LogHelper.Error(ex);
            }

        }
        #endregion
        #region 虚拟物体定义

        private void PS_Changed(object sender, EventArgs e)
        {
            if (IsPhysicalScreensEditing)
            {
                // Any change in a screen field rebuilds the whole screen record from all of the
                // fields, not only the one that changed.
                BtnSaveSyncScreen_Click();
            }
        }

        private void VW_Changed(object sender, EventArgs e)
        {
            if (IsVirtualWindowsEditing)
            {
                BtnSaveVirtualWindow_Click();
            }
        }


        /// <summary>
        /// 设置默认虚拟窗口
        /// </summary>
        private void CreateDefaultVirtualWindow()
        {
            // The flag is cleared while the defaults are shown, and the window and its status
            // block both get 256×32 at the origin.
            IsVirtualWindowsEditing = false;
            var window = new VirtualWindow();
            window.Index = VirtualWindows.Count + 1;
            window.Size = new Size(256, 32);
            window.Location = new Point(0, 0);
            window.WindowStatusBlock.Size = new Size(256, 32);
            window.WindowStatusBlock.Location = new Point(0, 0);
            ShowWin(window);
            VirtualWindows.Add(window);
            IsVirtualWindowsEditing = true;
        }

        private void SetColor(Button button, Color color)
        {
            // A transparent colour shows as a checkered image, because a plain transparent
            // BackColor would look like the form behind it.
            if (color == Color.Transparent)
            {
                button.BackgroundImage = TransPic;
            }
            else
            {
                button.BackgroundImage = null;
            }

            button.BackColor = color;
        }


        /// <summary>
        /// Fills the screen fields from a record. Callers decide by the flag whether the resulting
        /// TextChanged events rebuild the record.
        /// </summary>
        private void ShowPs(PhysicalScreen ps)
        {
            PS_Width.Text = ps.Size.Width.ToString();
            PS_Height.Text = ps.Size.Height.ToString();
            PS_X.Text = ps.Location.X.ToString();
            PS_Y.Text = ps.Location.Y.ToString();
            CBX_GLOBAL_MARQUEE_ENABLED.Checked = ps.GlobalMarqueeEnabled;
            CBX_GLOBAL_MARQUEE_SPEED.Text = Convert.ToString(ps.GlobalMarqueeSpeed);
            SetColor(PS_BackColor_Selector, ps.BackColor);

        }

        private void ShowWin(VirtualWindow win)
        {
            if (win != null)
            {
                // An older or hand-edited window without a status block gets a default one before
                // its fields are read.
                if (win.WindowStatusBlock == null) win.WindowStatusBlock = new VirtualWindowBlock();

                VW_S_ShowText.Text = win.WindowStatusBlock.ShowText;
                VW_S_FontColor_Selector.BackColor = win.WindowStatusBlock.FrontColor;
                VW_S_BackColor_Selector.BackColor = win.WindowStatusBlock.BackColor;
                SetColor(VW_S_FontColor_Selector, win.WindowStatusBlock.FrontColor);
                SetColor(VW_S_BackColor_Selector, win.WindowStatusBlock.BackColor);
                // The font size is truncated to an int to match the combo's items, so 12.5 selects
                // 12.
                VW_S_FontSize.SelectedItem = (int)win.WindowStatusBlock.Font.Size;
                VW_S_Width.Text = win.WindowStatusBlock.Size.Width.ToString();
                VW_S_Height.Text = win.WindowStatusBlock.Size.Height.ToString();
                VW_S_X.Text = win.WindowStatusBlock.Location.X.ToString();
                VW_S_Y.Text = win.WindowStatusBlock.Location.Y.ToString();
                VW_S_BoldFont.Checked = win.WindowStatusBlock.Blod;
                VW_S_ViewMode_CBX.SelectedIndex = win.WindowStatusBlock.ViewMode;
                VW_S_MARQUEE_SPEED.Text = win.WindowStatusBlock.MarqueeSpeed.ToString();
                {
                    // View mode index 1 is the marquee entry. The speed box and its label are
                    // shown only for it.
                    if (VW_S_ViewMode_CBX.SelectedIndex == 1)
                    {
                        VW_S_MARQUEE_SPEED.Visible = true;
                        LBL_VW_S_MARQUEE_SPEED.Visible = true;
                    }
                    else
                    {
                        VW_S_MARQUEE_SPEED.Visible = false;
                        LBL_VW_S_MARQUEE_SPEED.Visible = false;
                    }
                }
                if (VW_S_FontFamily.Items != null)
                {
                    // Matches by display name. When no installed family matches, the first family
                    // is selected.
                    VW_S_FontFamily.SelectedItem = FontFamilies.Where(f => f.ToString() == win.WindowStatusBlock.FontFamily).FirstOrDefault();
                    if (VW_S_FontFamily.SelectedItem == null)
                    {
                        VW_S_FontFamily.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// 保存虚拟窗口配置
        /// </summary>
        private void BtnSaveVirtualWindow_Click()
        {
            if (VirtualWindows.Count == 0)
            {
                return;
            }
            var index = 1;

            var win = new VirtualWindow();
            win.Index = index;
            win.WindowStatusBlock.Enabled = true;
            win.WindowStatusBlock.ShowText = VW_S_ShowText.Text;
            win.WindowStatusBlock.FrontColor = VW_S_FontColor_Selector.BackColor;
            win.WindowStatusBlock.BackColor = VW_S_BackColor_Selector.BackColor;
            win.WindowStatusBlock.FontSize = (int)VW_S_FontSize.SelectedItem;
            win.WindowStatusBlock.FontFamily = VW_S_FontFamily.SelectedItem == null ? "" : VW_S_FontFamily.SelectedItem.ToString();
            win.WindowStatusBlock.Blod = VW_S_BoldFont.Checked;

            win.WindowStatusBlock.Size = new Size(Convert.ToInt32(string.IsNullOrEmpty(VW_S_Width.Text) ? "0" : VW_S_Width.Text),
                Convert.ToInt32(string.IsNullOrEmpty(VW_S_Height.Text) ? "0" : VW_S_Height.Text));
            win.WindowStatusBlock.Location = new Point(Convert.ToInt32(string.IsNullOrEmpty(VW_S_X.Text) ? "0" : VW_S_X.Text), Convert.ToInt32(string.IsNullOrEmpty(VW_S_Y.Text) ? "0" : VW_S_Y.Text));
            win.Size = win.WindowStatusBlock.Size;
            win.Location = new Point(0, 0);
            // With no view mode selected (index -1), mode 0 is stored.
            win.WindowStatusBlock.ViewMode = VW_S_ViewMode_CBX.SelectedIndex >= 0 ? VW_S_ViewMode_CBX.SelectedIndex : 0;
            // An empty speed box leaves the new window's default MarqueeSpeed in place rather than
            // storing 0.
            if (!string.IsNullOrEmpty(VW_S_MARQUEE_SPEED.Text))
            {
                win.WindowStatusBlock.MarqueeSpeed = Convert.ToDouble(VW_S_MARQUEE_SPEED.Text);
            }
            if (VW_S_ViewMode_CBX.SelectedIndex == 1)
            {
                VW_S_MARQUEE_SPEED.Visible = true;
                LBL_VW_S_MARQUEE_SPEED.Visible = true;
            }
            else
            {
                VW_S_MARQUEE_SPEED.Visible = false;
                LBL_VW_S_MARQUEE_SPEED.Visible = false;
            }

            if (index > VirtualWindows.Count)
            {
                VirtualWindows.Add(win);
            }
            else
            {
                VirtualWindows[index - 1] = win;
            }
        }



        #endregion

        #region 系统运维（位于菜单下）
        private void Btn_Exit_Click(object sender, EventArgs e)
        {
            // Shutdown runs only after the user confirms. Its steps match BtnCancel_Click.
            if (MessageBox.Show("确定要退出程序吗？", "确认", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                try
                {
                    QueuingSystem.Common.Utils.VisualHelper.Dispose();
                    screen.Close();
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
                try
                {
                    StopSocket();
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
                finally
                {
                    Application.Exit();
                }

            }
        }


        private void Btn_ShowConfig_Click(object sender, EventArgs e)
        {
            ShowInTaskbar = true;
            this.Show();
            this.BringToFront();
        }

        private void Btn_HideSyncScreen_Click(object sender, EventArgs e)
        {
            // Hide and Show are guarded by IsVisible. Showing an already visible display only sets
            // Topmost again.
            if (screen.IsVisible)
            {
                screen.Hide();
            }
        }

        private void Btn_ShowSyncScreen_Click(object sender, EventArgs e)
        {
            if (!screen.IsVisible)
            {
                screen.Topmost = true;
                screen.Show();
            }
            else
            {
                screen.Topmost = true;
            }
        }

        private void Btn_SocketStart_Click(object sender, EventArgs e)
        {
            StartSocket();
            // A failed start (a port in use, an address not on this machine) leaves 开始监听
            // shown.
            if (socketServer != null)
            {
                BTN_SocketStart.Hide();
                BTN_SocketStop.Show();
            }
        }

        private void StartSocket()
        {
            try
            {
                // Any running server is stopped first, so starting on a new address does not leave
                // the old listener open.
                StopSocket();
                // Uses the address and port already copied into SyncScreenConfig by
                // COMMON_Changed. Editing them while listening has no effect until the next start.
                socketServer = new SocketServer(SyncScreenConfig.SocketIP, SyncScreenConfig.SocketPort);
                socketServer.MaxListen = 10;
                socketServer.Start();

                // The handler is attached after Start, so it receives messages from that point on.
                socketServer.ReceiveMessage += new DG_ReceiveMessage(
                    (object socketsender, byte[] msgs, int msgLength, Socket client) =>
                    {
                        if (msgLength > 0)
                        {
                            try
                            {
                                // The whole buffer is decoded, not just msgLength bytes. Unused
                                // zero bytes at the end become NUL characters, which the Trim
                                // below removes before parsing.
                                var msg = Encoding.UTF8.GetString(msgs);
                                if (string.IsNullOrEmpty(msg))
                                {
                                    return;
                                }
                                msg = msg.Trim('\0');
                                LogHelper.Debug("接收到消息：{0}",msg);
                                var message = JsonUtils.JsonDeserialize<LedMessage>(msg);
                                if (message == null)
                                {
                                    return;
                                }
                                // Messages are stamped with local receive time, and the display
                                // orders them by this stamp.
                                message.Received = DateTime.Now;
                                // A gap of more than three hours clears old messages. For example,
                                // a message at 11:30 after one at 08:00 (3.5 hours) leaves only
                                // the new message queued.
                                if ((message.Received - LastReceived).TotalHours>3)
                                {
                                    MessageQueue=new ConcurrentQueue<LedMessage>();
                                }
                                LastReceived = message.Received;
                                MessageQueue.Enqueue(message);
                                // Drops one oldest entry per arrival. With a count of 8, the ninth
                                // message makes 9 and the first is removed. If the count is
                                // lowered while many messages are queued, the queue shrinks by one
                                // per message, but Take still limits what is shown.
                                if (MessageQueue.Count> SyncScreenConfig.WorkAsIntegrateNums)
                                {
                                    MessageQueue.TryDequeue(out _);
                                }
                                LogHelper.Info("新消息：{0}", message.StatusText);
                                // The display's model is replaced through its Dispatcher, so the
                                // update runs on the display's own thread.
                                this.screen.Dispatcher.Invoke(new Action(() =>
                                {
                                    screen.Model.LedMessages = new ObservableCollection<LedMessage>(MessageQueue.OrderByDescending(o => o.Received).Take(SyncScreenConfig.WorkAsIntegrateNums).ToList());
                                }));

                            }
                            catch (Exception ex)
                            {
                                LogHelper.Error(ex);
                            }
                            finally
                            {
                                GC.Collect();
                            }
                        }
                    }
                );
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                // The server that failed to start is closed, and null marks it as not listening.
                StopSocket();
            }

        }

        
        private void StopSocket()
        {
            // Shutdown is called only on a connected socket, and the field is cleared after Stop.
            // An exception from either leaves the field set and goes to the caller, each of which
            // catches it.
            if (socketServer!=null)
            {
                if (socketServer.Socket.Connected)
                {
                    socketServer.Shutdown(SocketShutdown.Both);
                }
                socketServer.Stop();
                
                socketServer = null;
            }
        }

        private void COMMON_Changed(object sender, EventArgs e)
        {
            // Whichever control fired, every common field is copied from its control, so the
            // config always matches the whole panel.
            if (IsConfigEditing)
            {
                SyncScreenConfig.SocketAutoStart = CHK_SocketAutoStart.Checked;
                // SelectedValue is the chosen string from the IP list.
                SyncScreenConfig.SocketIP = Convert.ToString(CMB_SocketIP.SelectedValue);
                // As in the size fields, an empty port, column or count field counts as 0.
                SyncScreenConfig.SocketPort = Convert.ToInt32(string.IsNullOrEmpty(TXT_SocketPort.Text) ? "0" : TXT_SocketPort.Text);

                SyncScreenConfig.WorkAsIntegrateColumns = Convert.ToInt32(string.IsNullOrEmpty(TxtColumns.Text) ? "0" : TxtColumns.Text);
                SyncScreenConfig.WorkAsIntegrateNums = Convert.ToInt32(string.IsNullOrEmpty(TxtNums.Text) ? "0" : TxtNums.Text);
                // Horizontal stores 1 and vertical stores 2. When neither is checked, the previous
                // value stays.
                if (RdoHorizonal.Checked)
                {
                    SyncScreenConfig.WorkAsIntegrateDirect = 1;
                }
                if (RdoVertical.Checked)
                {
                    SyncScreenConfig.WorkAsIntegrateDirect = 2;
                }
                SyncScreenConfig.SocketPort = Convert.ToInt32(string.IsNullOrEmpty(TXT_SocketPort.Text) ? "0" : TXT_SocketPort.Text);

                SyncScreenConfig.ScrollAllScreen = ChkIsShowAll.Checked;
            }


        }

        private void BTN_SocketStop_Click(object sender, EventArgs e)
        {
            try
            {
                // The buttons are swapped back even if stopping threw an exception.
                StopSocket();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            BTN_SocketStart.Show();
            BTN_SocketStop.Hide();
        }

        /// <summary>
        /// Shared by all three colour buttons. The clicked button is recoloured, and both the
        /// screen and the window records are then rebuilt from their controls, whichever button it
        /// was.
        /// </summary>
        private void PickColor_Click(object sender, EventArgs e)
        {
            // Cancel leaves the colour as it was.
            if (colorDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Color color = colorDialog.Color;
            if (sender is Button)
            {
                var btn = sender as Button;
                btn.BackColor = color;
                btn.BackgroundImage = null;
            }
            if (IsPhysicalScreensEditing)
            {
                BtnSaveSyncScreen_Click();
            }
            if (IsVirtualWindowsEditing)
            {
                BtnSaveVirtualWindow_Click();
            }

        }

        /// <summary>
        /// 获取透明背景图像
        /// </summary>
        /// <returns></returns>
        Bitmap TransPic
        {
            // Builds a new 16×16 bitmap on each read. It is white with light grey squares at
            // top-left and bottom-right, forming a checkerboard when tiled.
            get
            {
                Bitmap bit = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(bit))
                {
                    g.FillRectangle(Brushes.White, new RectangleF(0, 0, 16, 16));
                    g.FillRectangle(Brushes.LightGray, new RectangleF(0, 0, 8, 8));
                    g.FillRectangle(Brushes.LightGray, new RectangleF(8, 8, 8, 8));
                    g.Save();
                }
                return bit;
            }

        }

        private void PickColor_RClick(object sender, MouseEventArgs e)
        {
            // A right click sets the button to transparent, shown as the tiled checkerboard. Then,
            // like a left-click pick, it rebuilds both the window and screen records.
            if (e.Button == MouseButtons.Right)
            {
                if (sender is Button)
                {
                    var btn = sender as Button;
                    btn.BackColor = Color.Transparent;
                    btn.BackgroundImage = TransPic;
                    btn.BackgroundImageLayout = ImageLayout.Tile;
                }
                if (IsVirtualWindowsEditing)
                {
                    BtnSaveVirtualWindow_Click();
                }
                if (IsPhysicalScreensEditing)
                {
                    BtnSaveSyncScreen_Click();
                }
            }
        }

        private void Btn_ShowSyncScreen_D2_Click(object sender, EventArgs e)
        {
            // Index 1 is the second entry of Screen.AllScreens. The D3 and D4 handlers use 2 and
            // 3.
            MoveWindowToOtherScreen(1);
        }

        private void Btn_ShowSyncScreen_D3_Click(object sender, EventArgs e)
        {
            MoveWindowToOtherScreen(2);
        }

        private void Btn_ShowSyncScreen_D4_Click(object sender, EventArgs e)
        {
            MoveWindowToOtherScreen(3);
        }
        
        #endregion
    }
}
