/*
 * Drives MainWindow through its controls without showing it, finding them by name and raising
 * Click by reflection, and also calls Tunnel and WebHandling directly. The tests rely on
 * particular logins, passwords, license descriptions and ports being available.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace License_Tunnel
{
    // Runs against the stand-ins that stubs/start starts, with the accounts and licenses of its data.
    public class TunnelTests
    {
        MainWindow window = new MainWindow();

        // Closes the message box that the code shows next
        static void CloseMessageBox()
        {
            // The timer is armed before a call that is expected to open a dialog, and it stops
            // only after closing at least one form other than MainWindow.
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is MainWindow)).ToList())
                {
                    box.Close();
                    timer.Stop();
                }
            };
            timer.Start();
        }

        T Find<T>(string name) where T : Control => (T)window.Controls.Find(name, true)[0];

        /// <summary>
        /// Calls the protected OnClick, so the button's Click handlers run although the window is
        /// never shown.
        /// </summary>
        void Click(string name) => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<Button>(name), new object[] { EventArgs.Empty });

        void LogIn(string login, string password)
        {
            Find<TextBox>("loginBox").Text = login;
            Find<TextBox>("passwordBox").Text = password;
            Click("loginButton");
        }

        [Fact]
        public void VersionCheckReportsOnlyNewerVersion()
        {
            new WebHandling().checkversion();
            Assert.True(window.newVersion("1.0.0.0"));
            Assert.False(window.newVersion(WebHandling.tempver));
            Assert.False(window.newVersion("1.0.2"));
        }

        [Fact]
        public void LogInNeedsRightPassword()
        {
            Assert.True(new Tunnel().sshConnect("tunneluser", "tunnelpass"));
            CloseMessageBox();
            Assert.False(new Tunnel().sshConnect("tunneluser", "wrong"));
        }

        [Fact]
        public void ListShowsOnlyLicensesOfLogin()
        {
            LogIn("tunneluser", "tunnelpass");
            // The order matters: descriptions appear in the order in which the nested loops in
            // loginButton_Click add them.
            Assert.Equal(new[] { "CAD Designer", "FEM Solver" }, Find<CheckedListBox>("appListBox").Items.Cast<string>());
            Assert.True(new Tunnel().sshConnect("noaccess", "noaccesspass"));
            CloseMessageBox();
            Assert.False(new WebHandling().getlicenselist());
        }

        [Fact]
        public void TunnelForwardsCheckedApplicationsUntilStopped()
        {
            LogIn("tunneluser", "tunnelpass");
            CheckedListBox list = Find<CheckedListBox>("appListBox");
            CloseMessageBox();
            // With nothing checked, createTunnel must fail.
            Assert.False(new Tunnel().createTunnel(list));
            list.SetItemChecked(0, true);
            list.SetItemChecked(1, true);
            Click("startButton");
            int[] ports = { 27000, 27001, 27010 };
            foreach (int port in ports)
            {
                var listener = new TcpListener(IPAddress.Parse("127.0.0.2"), port);
                listener.Start();
                using (var client = new TcpClient("127.0.0.1", port))
                using (var remote = listener.AcceptTcpClient())
                {
                    client.GetStream().WriteByte(7);
                    remote.GetStream().WriteByte((byte)remote.GetStream().ReadByte());
                    Assert.Equal(7, client.GetStream().ReadByte());
                }
                listener.Stop();
            }
            Click("stopButton");
            foreach (int port in ports)
            {
                // Once stopped, nothing listens on these ports, so each connection attempt is
                // refused.
                Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", port));
            }
        }
    }
}
