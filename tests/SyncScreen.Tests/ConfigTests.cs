/*
 * Checks the settings round trip. Lists of screens and windows and the main config are saved as
 * JSON files beside the test program, then read back through ConfigHelper. They are compared both
 * field by field and as reserialized JSON. A second test shows that ReadConfig answers null for a
 * missing file and for text that is not JSON. A third shows that VirtualWindow.Clone gives an
 * independent copy.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using QueuingSystem.Common.Entity;
using QueuingSystem.Common.Utils;
using Xunit;

namespace SyncScreen.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void SaveThenLoadGivesBackTheSettings()
        {
            // The two screens cover a fully transparent colour and a half-transparent one (alpha
            // 128), and both must come back with their alpha.
            var screens = new BindingList<PhysicalScreen>
            {
                new PhysicalScreen { Index = 1, Size = new Size(1920, 96), Location = new Point(10, 20), BackColor = Color.Transparent, GlobalMarqueeEnabled = true, GlobalMarqueeSpeed = 7.5 },
                new PhysicalScreen { Index = 2, Size = new Size(256, 256), BackColor = Color.FromArgb(128, 255, 128, 0) }
            };
            // Only the status block is filled in below; the window's own Size of 256×32 is the
            // slot size, checked apart from the block's 200×30.
            var window = new VirtualWindow { Index = 1, Size = new Size(256, 32) };
            window.WindowStatusBlock.ShowText = "请A001号到3号窗口";
            window.WindowStatusBlock.FrontColor = Color.Yellow;
            window.WindowStatusBlock.BackColor = Color.Blue;
            window.WindowStatusBlock.FontSize = 20;
            window.WindowStatusBlock.FontFamily = "SimSun";
            window.WindowStatusBlock.Blod = true;
            window.WindowStatusBlock.Size = new Size(200, 30);
            window.WindowStatusBlock.Location = new Point(4, 2);
            window.WindowStatusBlock.ViewMode = 1;
            window.WindowStatusBlock.MarqueeSpeed = 3;
            var windows = new BindingList<VirtualWindow> { window };
            var config = new CommonConfig { SocketIP = "127.0.0.1", SocketPort = 9600, SocketAutoStart = true, WorkAsIntegrateColumns = 2, WorkAsIntegrateNums = 6, WorkAsIntegrateDirect = 2, ScrollAllScreen = true };

            // An earlier, longer save must be replaced, not added to.
            ConfigHelper.SaveConfig("SyncZHScreen.Config.ini", JsonUtils.JsonSerializer(screens), false, true);
            // As BtnSaveConfig_Click saves and MainForm_Load reads.
            ConfigHelper.SaveConfig("SyncZHScreen.PhysicalScreens.ini", JsonUtils.JsonSerializer(screens), false, true);
            ConfigHelper.SaveConfig("SyncZHScreen.VirtualWindows.ini", JsonUtils.JsonSerializer(windows), false, true);
            ConfigHelper.SaveConfig("SyncZHScreen.Config.ini", JsonUtils.JsonSerializer(config), false, true);
            var screens2 = ConfigHelper.ReadConfig<BindingList<PhysicalScreen>>("SyncZHScreen.PhysicalScreens.ini");
            var windows2 = ConfigHelper.ReadConfig<BindingList<VirtualWindow>>("SyncZHScreen.VirtualWindows.ini");
            var config2 = ConfigHelper.ReadConfig<CommonConfig>("SyncZHScreen.Config.ini");

            // Comparing reserialized JSON checks every property at once, including ones no Assert
            // names, such as GlobalMarqueeEnabled and Index.
            Assert.Equal(JsonUtils.JsonSerializer(screens), JsonUtils.JsonSerializer(screens2));
            Assert.Equal(Color.Transparent, screens2[0].BackColor);
            Assert.Equal(Color.FromArgb(128, 255, 128, 0), screens2[1].BackColor);
            Assert.Equal(new Point(10, 20), screens2[0].Location);
            Assert.Equal(new Size(1920, 96), screens2[0].Size);
            Assert.Equal(7.5, screens2[0].GlobalMarqueeSpeed);

            var block = windows2[0].WindowStatusBlock;
            Assert.Equal(new Size(256, 32), windows2[0].Size);
            Assert.Equal("请A001号到3号窗口", block.ShowText);
            Assert.Equal(Color.Yellow, block.FrontColor);
            Assert.Equal(Color.Blue, block.BackColor);
            Assert.Equal(new Size(200, 30), block.Size);
            Assert.Equal(new Point(4, 2), block.Location);
            Assert.Equal(JsonUtils.JsonSerializer(windows), JsonUtils.JsonSerializer(windows2));

            // This equality fails if any of the screens JSON saved first to Config.ini were left
            // in the file.
            Assert.Equal(JsonUtils.JsonSerializer(config), JsonUtils.JsonSerializer(config2));
        }

        [Fact]
        public void ReadConfigGivesNullForAMissingOrBrokenFile()
        {
            // Deleting first keeps the missing case true even after an earlier run; File.Delete
            // does nothing when the file is absent.
            File.Delete(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Missing.ini"));
            Assert.Null(ConfigHelper.ReadConfig<CommonConfig>("Missing.ini"));

            // This text is not JSON, so deserializing throws; ReadConfig logs the error and
            // returns null instead of passing the exception on.
            ConfigHelper.SaveConfig("Broken.ini", "[SyncScreen]\nPort=9501", false, true);
            Assert.Null(ConfigHelper.ReadConfig<CommonConfig>("Broken.ini"));
        }

        [Fact]
        public void EditingACloneLeavesTheAppliedWindowAlone()
        {
            var window = new VirtualWindow();
            window.WindowStatusBlock.ShowText = "A";

            // Clone goes through JSON, so the clone gets its own WindowStatusBlock object rather
            // than sharing the original's.
            var clone = window.Clone();
            clone.WindowStatusBlock.ShowText = "B";
            clone.WindowStatusBlock.Size = new Size(10, 10);

            Assert.Equal("A", window.WindowStatusBlock.ShowText);
            // The original block's Size stays at its default, Size.Empty (0, 0), after the clone's
            // is set to 10×10.
            Assert.Equal(Size.Empty, window.WindowStatusBlock.Size);
            Assert.Equal("B", clone.WindowStatusBlock.ShowText);
        }
    }
}
