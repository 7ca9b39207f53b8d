/*
 * Treats the embedded browser's document title as a command channel. On each title change, the
 * handler logs out on the "Token_Expired" marker and otherwise dispatches on a six-character
 * prefix. A recognised command either passes a built URL to Process.Start or shows one owned
 * Pridat_Pritele form. It then writes "none" back to the title and clears the remembered value, so
 * the same command can run again.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Management;


namespace SelnoBex
{
    class _web2
    {
        public WebBrowser wb;
        public Zakladni_Form Zakladni_Form;
        /// <summary>
        /// Holds the last handled title so a repeat of it is ignored. It stays set for titles with
        /// no matching prefix, so each of those is handled once until a different title arrives.
        /// </summary>
        string Last_Session = "";
        public void Title_Change(object sender, EventArgs e)
        {
            // Empty and "none" titles are skipped, and "none" is the value written back after each
            // command.
            if(wb.DocumentTitle != "" && wb.DocumentTitle != "none")
            {
                if(wb.DocumentTitle == "Token_Expired")
                {
                    Zakladni_Form.Odhlasit("Platnost přihlášení vypršelo." + Environment.NewLine + Environment.NewLine + "Nejspíše se někdo přihlásil na Váš účet na AntiCheatu, byl jste automaticky odhlášen.");
                    return;
                }
                if(Last_Session == wb.DocumentTitle) { return; }
                Last_Session = wb.DocumentTitle;
                
                // Titles shorter than six characters map to an empty prefix, which matches no
                // case. For "hledatabc" the prefix is "hledat", and the rest, "abc", is escaped
                // into the URL.
                string predpona = wb.DocumentTitle.Length >= 6 ? wb.DocumentTitle.Substring(0, 6) : "";
                switch (predpona)
                {
                    case "hledat":
                        {
                            string login = wb.DocumentTitle.Substring(6, wb.DocumentTitle.Length - 6);
                            System.Diagnostics.Process.Start("https://www.gaming-league.example/liga/" + Uri.EscapeDataString(login) + ".htm");
                            wb.Document.Title = "none";
                            Last_Session = "";
                        } break;
                    case "pridat":
                        {
                            string klan = wb.DocumentTitle.Substring(6, wb.DocumentTitle.Length - 6);
                            // A new form is created only when this call returns 0. Otherwise the
                            // existing window with that caption is left as is, and the value after
                            // the prefix is dropped.
                            int pouze_jedno_okno = Zakladni_Form.FindWindow(null, "Přidat přítele");
                            if (pouze_jedno_okno == 0)
                            {
                                Zakladni_Form.PP = new Pridat_Pritele();
                                Zakladni_Form.PP.Owner = Zakladni_Form;
                                Zakladni_Form.PP.Klan = klan;
                                Zakladni_Form.PP.user_id = Zakladni_Form.user_id;
                                Zakladni_Form.PP.Special_Token = Zakladni_Form.Special_Token;
                                Zakladni_Form.PP.Show();
                            }
                            wb.Document.Title = "none";
                            Last_Session = "";
                        } break;
                }
            }
        }
    }
}
