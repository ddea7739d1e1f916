using System;
using System.Linq;
using System.Windows.Forms;
using Renci.SshNet;

namespace License_Tunnel
{
    class Tunnel
    {
        /// <summary>
        /// Static, so every Tunnel instance shares it; each sshConnect call replaces it.
        /// </summary>
        public static SshClient sshClient;
        public string host = System.Configuration.ConfigurationManager.AppSettings["gateway"];
        /// <summary>
        /// Kept static so WebHandling.getlicenselist can put this login into its per-user access
        /// query.
        /// </summary>
        public static string login_text;
        public ForwardedPortLocal forwardedPortLocal;

        /// <summary>
        /// Connects to SSH server
        /// </summary>
        public bool sshConnect(string login, string password)
        {
            login_text = login;
            sshClient = new SshClient(host, login, password);
            sshClient.KeepAliveInterval = TimeSpan.FromMilliseconds(50);
            try
            {
                sshClient.Connect();
                return true;
            }
            catch (Exception e)
            {
                sshClient.Disconnect();
                sshClient.Dispose();
                MessageBox.Show(e.Message, "Error!");
                return false;
            }
        }
        
        public bool createTunnel(CheckedListBox appListBox)
        {
            if (appListBox.CheckedItems.Count == 0)
            {
                MessageBox.Show("Please select an application");
                return false;
            }
            // Counts the forwards already on the client so that a failure below removes only the
            // ones added by this call. For example, with 2 existing forwards, only the entries
            // from index 2 onward are dropped.
            int portsBefore = sshClient.ForwardedPorts.Count();
            foreach (var item in appListBox.CheckedIndices)
            {
                foreach (WebHandling.license ln in WebHandling.lic)
                {
                    if (ln.description == appListBox.Items[Convert.ToInt32(item)].ToString())
                    {
                        for (int port = 0; port < ln.ports.Length; port++)
                        {
                            try
                            {
                                forwardedPortLocal = new ForwardedPortLocal("127.0.0.1", Convert.ToUInt32(ln.ports[port]), ln.host, Convert.ToUInt32(ln.ports[port]));
                                sshClient.AddForwardedPort(forwardedPortLocal);
                                forwardedPortLocal.Start();
                            }
                            catch (System.Net.Sockets.SocketException e)
                            {
                                // The forward whose Start threw was already added to the client,
                                // so it is removed here along with the others from this call.
                                foreach (ForwardedPort fp in sshClient.ForwardedPorts.Skip(portsBefore).ToList())
                                {
                                    sshClient.RemoveForwardedPort(fp);
                                    fp.Dispose();
                                }
                                MessageBox.Show(e.ToString());
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }

        public void stopTunnel()
        {
            // ToList copies the collection first, because RemoveForwardedPort changes it during
            // the loop.
            foreach (ForwardedPort fp in sshClient.ForwardedPorts.ToList())
            {
                fp.Stop();
                sshClient.RemoveForwardedPort(fp);
                fp.Dispose();
            }
        }
    }
}
