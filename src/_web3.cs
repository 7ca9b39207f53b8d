/*
 * Handles an embedded browser's title changes as commands with a four-character prefix, after
 * checks for empty, "none", "Token_Expired" and repeated titles. "open" and "show" build a URL and
 * pass it to Process.Start. "join" passes the rest of the title to Zakladni_Form.Protokol_Zprava
 * with "cs16" and false. Every title that passes the checks ends with the title set to "none" and
 * Last_Session cleared.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Management;


namespace SelnoBex
{
    class _web3
    {
        public WebBrowser wb;
        public Zakladni_Form Zakladni_Form;
        /// <summary>
        /// Holds the title being handled for the repeat check. Because the end of the handler
        /// clears it for every title that passes the checks, it holds a value only while that title
        /// is being processed.
        /// </summary>
        string Last_Session = "";
        public void Title_Change(object sender, EventArgs e)
        {
            if(wb.DocumentTitle != "" && wb.DocumentTitle != "none")
            {
                if(wb.DocumentTitle == "Token_Expired")
                {
                    Zakladni_Form.Odhlasit("Platnost přihlášení vypršelo." + Environment.NewLine + Environment.NewLine + "Nejspíše se někdo přihlásil na Váš účet na AntiCheatu, byl jste automaticky odhlášen.");
                    return;
                }
                if(Last_Session == wb.DocumentTitle) { return; }
                Last_Session = wb.DocumentTitle;
                
                var raw = wb.DocumentTitle;
                // Titles under four characters give an empty prefix, which matches no case and
                // goes straight to the reset. For "openabc" the value passed on is "abc".
                switch (raw.Length >= 4 ? raw.Substring(0, 4) : "")
                {
                    case "open":
                        {
                            string login = raw.Substring(4, raw.Length - 4);
                            System.Diagnostics.Process.Start("https://www.gaming-league.example/liga/zapasy/" + Uri.EscapeDataString(login) + ".htm");
                            wb.Document.Title = "none";
                            Last_Session = "";
                        }
                        break;

                    case "join":
                        {
                            string data = raw.Substring(4, raw.Length - 4);
                            Zakladni_Form.Protokol_Zprava(data, "cs16", false);
                            wb.Document.Title = "none";
                            Last_Session = "";
                        }
                        break;

                    case "show":
                        {
                            // The rest of the title is appended to a fixed base. The result is
                            // opened only if it parses as an absolute URI, uses https and its host
                            // equals the base host ignoring case; any other result is dropped
                            // without notice.
                            string url = raw.Substring(4, raw.Length - 4);
                            Uri target;
                            if (Uri.TryCreate("https://www.gaming-league.example/" + url, UriKind.Absolute, out target)
                                && target.Scheme == Uri.UriSchemeHttps
                                && string.Equals(target.Host, "www.gaming-league.example", StringComparison.OrdinalIgnoreCase))
                            {
                                System.Diagnostics.Process.Start(target.AbsoluteUri);
                            }
                            wb.Document.Title = "none";
                            Last_Session = "";
                        }
                        break;
                }
                // Runs after every case, including prefixes that match none, so the title is reset
                // even when nothing was done.
                wb.Document.Title = "none";
                Last_Session = "";
            }
        }
    }
}
