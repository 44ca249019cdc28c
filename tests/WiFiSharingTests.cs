using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WiFiSharing.Properties;
using Xunit;

namespace WiFiSharing.Tests
{
    /// <summary>
    /// Each test runs in a new empty current folder, with WLAN_STUB pointing the stand-ins in
    /// stubs/ (first on PATH, as the README's test command sets it) at a folder inside it.
    /// </summary>
    public class WiFiSharingTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "wifisharing-" + Guid.NewGuid());
        private readonly string wlan;

        public WiFiSharingTests()
        {
            wlan = Path.Combine(folder, "wlan");
            Directory.CreateDirectory(wlan);
            Environment.CurrentDirectory = folder;
            Environment.SetEnvironmentVariable("WLAN_STUB", wlan);
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SettingsFilesAreMadeOnFirstUseAndKeepNameAndPassword()
        {
            SelectIdPwd settings = new SelectIdPwd();

            Assert.Equal("", settings.Uid);
            Assert.Equal(Resources.UserDatadtd.Trim(), File.ReadAllText(Path.Combine("Data", "UserDatadtd.dtd")).Trim());

            settings.Uid = "家里的网";
            settings.Upwd = "12345678";
            Assert.Equal("家里的网", new SelectIdPwd().Uid);
            Assert.Equal("12345678", new SelectIdPwd().Upwd);

            // A file truncated by an interrupted save is rebuilt from the empty template.
            File.WriteAllText(Path.Combine("Data", "UserDataxml.xml"), "<UserData>\n  <Uid>家里");
            Assert.Equal("", new SelectIdPwd().Uid);
        }

        [Fact]
        public void StartSetsAndStartsTheHostedNetworkAndStopStopsIt()
        {
            using (MainForm form = Open())
            {
                PictureBox state = Find<PictureBox>(form, "pictureBoxState");
                Find<TextBox>(form, "textBoxId").Text = "家里的网";
                Find<TextBox>(form, "textBoxPwd").Text = "12345";
                Find<Button>(form, "buttonStart").PerformClick();

                Assert.Contains("key must be 8 to 63", Find<Label>(form, "labelMessage").Text);
                Assert.Equal("", new SelectIdPwd().Uid);
                Assert.True(SameImage(Resources.Is_Error, state.Image));

                Find<TextBox>(form, "textBoxPwd").Text = "12345678";
                Find<Button>(form, "buttonStart").PerformClick();

                Assert.Equal("家里的网", File.ReadAllText(Path.Combine(wlan, "ssid")).Trim());
                Assert.Equal("12345678", File.ReadAllText(Path.Combine(wlan, "key")).Trim());
                Assert.Equal("家里的网", new SelectIdPwd().Uid);
                Assert.Equal("12345678", new SelectIdPwd().Upwd);
                Assert.True(SameImage(Resources.Is_Ok, state.Image));

                Find<Button>(form, "buttonStop").PerformClick();
                Assert.True(SameImage(Resources.Is_Error, state.Image));
            }
        }

        [Fact]
        public void ConnectedDevicesAreListedAndKeepTheirNewNickname()
        {
            File.WriteAllText(Path.Combine(wlan, "clients"), "10.0.0.2 0a-1b-2c-3d-4e-5f\n10.0.0.3 0a-1b-2c-3d-4e-60\n");

            using (MainForm form = Open())
            {
                ListBox list = Find<ListBox>(form, "listBoxUser");
                Assert.Equal(new[] { "10.0.0.2", "10.0.0.3" }, list.Items.Cast<string>());

                list.SelectedIndex = 1;
                Find<TextBox>(form, "textBoxNickname").Text = "手机";
                Find<Button>(form, "buttonAmend").PerformClick();
                Assert.Equal(new[] { "10.0.0.2", "手机" }, list.Items.Cast<string>());
            }

            using (MainForm form = Open())
            {
                ListBox list = Find<ListBox>(form, "listBoxUser");
                Assert.Equal(new[] { "10.0.0.2", "手机" }, list.Items.Cast<string>());

                list.SelectedIndex = 1;
                Find<TextBox>(form, "textBoxNickname").Text = "";
                Find<Button>(form, "buttonAmend").PerformClick();
                Assert.Equal("手机", new LinkUser().QueryNameLinkUser("10.0.0.3"));
            }
        }

        [Fact]
        public void LinkUserFileIsMadeOnFirstUseAndAnUnknownNicknameComesBack()
        {
            LinkUser linkUser = new LinkUser();

            Assert.Equal(Resources.LinkUserData.Trim(), File.ReadAllText(Path.Combine("Data", "LinkUserData.xml")).Trim());
            Assert.Equal("手机", linkUser.QueryIdLinkUser("手机"));

            File.WriteAllText(Path.Combine("Data", "LinkUserData.xml"), "<LinkUserData>\n  <user address=\"10.0.0.2\">\n    <nick");
            new LinkUser();
            Assert.Equal(Resources.LinkUserData.Trim(), File.ReadAllText(Path.Combine("Data", "LinkUserData.xml")).Trim());
        }

        private static MainForm Open()
        {
            MainForm form = new MainForm();
            form.Show();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static bool SameImage(Bitmap expected, Image actual)
        {
            Bitmap bitmap = (Bitmap)actual;
            if (bitmap.Size != expected.Size)
                return false;
            for (int x = 0; x < bitmap.Width; x++)
                for (int y = 0; y < bitmap.Height; y++)
                    if (bitmap.GetPixel(x, y) != expected.GetPixel(x, y))
                        return false;
            return true;
        }
    }
}
