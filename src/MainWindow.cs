/*
 * Shows a newer-release notice at load, then lists the applications licensed to the logged-in user
 * and starts or stops a tunnel for the checked ones. Release data and license lists pass between
 * this form, Tunnel and WebHandling through static fields.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace License_Tunnel
{
    public partial class MainWindow : Form
    {
        Tunnel tunnel = new Tunnel();
        WebHandling webHandling = new WebHandling();

        public MainWindow()
        {
            InitializeComponent();
        }

        private void MainWindow_Load(object sender, EventArgs e)
        {
            webHandling.checkversion();
            // The && runs newVersion only when release data arrived, and newVersion stores
            // WebHandling.tempver and url, which the message then reads.
            if (WebHandling.version != null && newVersion(Application.ProductVersion))
            {
                MessageBox.Show("New version " + WebHandling.tempver + " is available: " + WebHandling.url, "Update");
            }
        }

        /// <summary>
        /// Checks if the version from last.json is newer than the program's
        /// </summary>
        internal bool newVersion(string productVersion)
        {
            JObject last = (JObject)WebHandling.version;
            WebHandling.tempver = (string)last["version"];
            WebHandling.url = (string)last["url"];
            WebHandling.ver = WebHandling.tempver.Split('.');
            WebHandling.pv = productVersion.Split('.');
            for (int i = 0; i < WebHandling.ver.Length && i < WebHandling.pv.Length; i++)
            {
                int difference = int.Parse(WebHandling.ver[i]) - int.Parse(WebHandling.pv[i]);
                if (difference != 0)
                {
                    return difference > 0;
                }
            }
            return WebHandling.ver.Length > WebHandling.pv.Length;
        }

        private void loginButton_Click(object sender, EventArgs e)
        {
            // Clearing first means a failed login shows an empty list, and getlicenselist runs
            // only after sshConnect succeeds.
            appListBox.Items.Clear();
            if (tunnel.sshConnect(loginBox.Text, passwordBox.Text) && webHandling.getlicenselist())
            {
                foreach (WebHandling.license_acces acces in WebHandling.lic_acces)
                {
                    foreach (WebHandling.license ln in WebHandling.lic)
                    {
                        // A user with two access entries listing the same symbol gets its
                        // description twice.
                        if (acces.user == Tunnel.login_text && Array.IndexOf(acces.licenses, ln.symbol) >= 0)
                        {
                            appListBox.Items.Add(ln.description);
                        }
                    }
                }
            }
        }

        private void startButton_Click(object sender, EventArgs e)
        {
            if (tunnel.createTunnel(appListBox))
            {
                statusPicture.Image = Properties.Resources.green_32;
                stopButton.Enabled = true;
            }
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            tunnel.stopTunnel();
            statusPicture.Image = Properties.Resources.red_32;
        }
    }
}
