/*
 * Reports detected cheats for one user to a remote server over HTTPS and matches file MD5 hashes
 * against built-in tables. Callers set user_id, zapas and typ before calling Send_Cheat, which
 * posts them with the cheat text as form data. GetGlobalCheats and Check_NoHash only read local
 * arrays and share no state with the sender.
 */
namespace SelnoBex
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Security;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;

    internal class __Cheaty_csgo
    {
        /// <summary>
        /// Sent in the query string, not the form body.
        /// </summary>
        public string user_id;
        public string zapas;
        public string typ;
        public __Match_csgo csgo;

        /// <summary>
        /// Accepts a certificate only when the handshake reported no policy errors of any kind.
        /// </summary>
        public static bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        public void Send_Cheat(string cheat)
        {
            // Any failure, from connection to reading the reply, is swallowed, so callers get no
            // sign that a report was lost.
            try
            {
                HttpWebRequest webRequest = (HttpWebRequest) WebRequest.Create("https://www.anticheat-server.example/anti_cheat/klient/match/Send_Cheat_csgo.php?user_id=" + this.user_id);
                // A null proxy makes the request go straight to the server, bypassing any system
                // proxy.
                webRequest.Proxy = null;
                webRequest.ContentType = "application/x-www-form-urlencoded";
                webRequest.Credentials = CredentialCache.DefaultCredentials;
                webRequest.Method = "POST";
                // zapas and the cheat text are escaped, so "&", "+" and "=" stay inside their field.
                string postData = "zapas=" + Uri.EscapeDataString(this.zapas) + "&typ=" + this.typ + "&cheat=" + Uri.EscapeDataString(cheat);
                byte[] bytes = new UTF8Encoding().GetBytes(postData);
                // Registered before GetRequestStream, which is where the TLS handshake runs and
                // the callback is consulted; the handler applies process-wide through
                // ServicePointManager.
                ServicePointManager.ServerCertificateValidationCallback += new RemoteCertificateValidationCallback(ValidateServerCertificate);
                using (Stream requestStream = webRequest.GetRequestStream())
                {
                    requestStream.Write(bytes, 0, bytes.Length);
                }
                // The reply body is read and discarded.
                using (StreamReader reader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                    reader.ReadToEnd();
            }
            catch
            {
            }
        }

        public bool Check_NoHash(string hash)
        {
            string[] hashes = new string[1];
            hashes[0] = "";
            // Returns true only when hash equals the single entry of the one-element table.
            if (Array.FindIndex(hashes, item => item == hash) == -1)
            {
                return false;
            }
            return true;
        }

        public string GetGlobalCheats(string md5)
        {
            string result = "";
            // Slots after index 0 stay null and never equal a non-null md5, so only hashes[0] can
            // match, yielding names[0].
            string[] hashes = new string[455];
            hashes[0] = "19ab47e552fe01905b5923a95c8a07ec";
            string[] names = new string[455];
            names[0] = "Steam Hack";
            // The index into hashes selects the name at the same index; a miss returns an empty
            // string.
            int index = Array.FindIndex(hashes, item => item == md5);
            if (index != -1)
            {
                result = names[index];
            }
            return result;
        }
    }
}
