/*
 * Downloads JSON from the portal and update URLs in the app settings and keeps the parsed results
 * in static fields shared across the program. getlicenselist fetches the full license list and the
 * access entries for the user stored in Tunnel.login_text, so a login should be recorded before it
 * runs. checkversion fetches the version document into an untyped object. Both set TLS 1.2
 * process-wide before downloading. On a WebException, both offer the user a retry, which calls the
 * method again, or exit the application.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace License_Tunnel
{
    public class WebHandling
    {
        public static List<license> lic;
        public static List<license_acces> lic_acces;
        public static object version;
        public static string[] ver;
        public static string[] pv;
        public static string tempver;
        public static string url;
        public static string lic_text;
        public static string ver_text;
        public static string lic_acces_text;

        /// <summary>
        /// Shape of one entry in the license list JSON. Tunnel.createTunnel compares description
        /// with the list box text and forwards each of ports to host.
        /// </summary>
        public class license
        {
            public int id;
            public string description;
            public string host;
            public int[] ports;
            public string symbol;
        }
        
        /// <summary>
        /// One access entry from the JSON: a user and the license names listed for that user.
        /// </summary>
        public class license_acces
        {
            public string user
            {
                get;
                set;
            }
            public string[] licenses
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Checking possible available licensing to user
        /// </summary>
        public bool getlicenselist()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    System.Net.ServicePointManager.Expect100Continue = true;
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                    client.Headers.Add("user-agent", "License Tunnel");
                    client.Credentials = new System.Net.NetworkCredential("<SERVICE_USER>", "<SERVICE_PASSWORD>");
                    lic_text = client.DownloadString(System.Configuration.ConfigurationManager.AppSettings["portal"] + "?ot=lic_dostep&lic_dostep_cz=apinfo");
                    // The login is URL-escaped, and an unset login is sent as an empty value.
                    lic_acces_text = client.DownloadString(System.Configuration.ConfigurationManager.AppSettings["portal"] + "?ot=lic_dostep&lic_dostep_cz=tunel&peid="+Uri.EscapeDataString(Tunnel.login_text ?? ""));  
                }
                lic = JsonConvert.DeserializeObject<List<license>>(lic_text);
                // A reply shorter than three characters, such as an empty string or an empty JSON
                // array "[]" (two characters), is treated as no access. Note that lic has already
                // been filled by this point.
                if (lic_acces_text.Length < 3)
                {
                    MessageBox.Show("You don't have permission to access any license");
                    return false;
                }
                lic_acces = JsonConvert.DeserializeObject<List<license_acces>>(lic_acces_text);
                return true;
            }
            catch (System.Net.WebException)
            {
                if (MessageBox.Show("There was a problem with connection to the server. Please check your internet connection and try again", "Connection Error.", MessageBoxButtons.RetryCancel)== DialogResult.Retry)
                {
                    // Each retry recurses and returns the result of the retried call.
                    return getlicenselist();
                }
                else
                {
                    // Application.Exit returns to this method, so the caller still receives false
                    // and should stop on it.
                    Application.Exit();
                    return false;
                }
            }
        }

        /// <summary>
        /// Checking version available to program
        /// </summary>
        public void checkversion()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    System.Net.ServicePointManager.Expect100Continue = true;
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                    client.Headers.Add("user-agent", "License Tunnel");
                    ver_text = client.DownloadString(System.Configuration.ConfigurationManager.AppSettings["update"]);
                }
                // With no target type, the JSON is parsed into Json.NET's generic object form and
                // left for callers to read.
                version = JsonConvert.DeserializeObject(ver_text);
            }
            catch (System.Net.WebException)
            {
                if (MessageBox.Show("Error receiving version list from server. Server is down or file is not found. Check your internet connection and try again.", "Connection Error.", MessageBoxButtons.RetryCancel)== DialogResult.Retry)
                {
                    checkversion();
                }
                else
                {
                    Application.Exit();
                }
            }
        }
    }
}
