using System;
using System.Windows.Forms;

namespace SelnoBex
{
    /// <summary>
    /// Main window: the league pages for players and matches, each on its own tab, whose title
    /// signals _web2 and _web3 handle.
    /// </summary>
    class Zakladni_Form : Form
    {
        public string user_id = "";
        public string Special_Token = "";
        public Pridat_Pritele PP;
        _web2 web2 = new _web2();
        _web3 web3 = new _web3();

        public Zakladni_Form()
        {
            Text = "AntiCheat";
            TabControl zalozky = new TabControl();
            zalozky.Dock = DockStyle.Fill;
            web2.wb = Pridat_Zalozku(zalozky, "Hráči");
            web2.Zakladni_Form = this;
            web2.wb.DocumentTitleChanged += web2.Title_Change;
            web3.wb = Pridat_Zalozku(zalozky, "Zápasy");
            web3.Zakladni_Form = this;
            web3.wb.DocumentTitleChanged += web3.Title_Change;
            Controls.Add(zalozky);
            Load += delegate
            {
                Otevrit_Stranku(web2.wb, "admin_vypis_3pzk78ahb1ua");
                Otevrit_Stranku(web3.wb, "admin_vypis_ucastniku_amax77sa21");
            };
        }

        WebBrowser Pridat_Zalozku(TabControl zalozky, string nazev)
        {
            TabPage zalozka = new TabPage(nazev);
            WebBrowser wb = new WebBrowser();
            wb.Dock = DockStyle.Fill;
            zalozka.Controls.Add(wb);
            zalozky.TabPages.Add(zalozka);
            return wb;
        }

        void Otevrit_Stranku(WebBrowser wb, string stranka)
        {
            wb.Navigate("https://www.anticheat-service.example/anti_cheat/klient/" + stranka + ".php?user_id=" + user_id + "&token=" + Special_Token);
        }

        /// <summary>
        /// Signs the user out and ends the program; signing in again happens on the league site.
        /// </summary>
        public void Odhlasit(string zprava)
        {
            user_id = "";
            Special_Token = "";
            MessageBox.Show(zprava, Text);
            Close();
        }

        /// <summary>
        /// Handle of an open window of this program with the caption lpWindowName, else 0.
        /// </summary>
        public static int FindWindow(string lpClassName, string lpWindowName)
        {
            foreach (Form okno in Application.OpenForms)
            {
                if (okno.Text == lpWindowName) return okno.Handle.ToInt32();
            }
            return 0;
        }

        /// <summary>
        /// Joins match zapas: opens its window for the game typ and starts its checks.
        /// </summary>
        public void Protokol_Zprava(string zapas, string typ, bool check_awp)
        {
            if (typ == "csgo")
            {
                __Match_csgo csgo = new __Match_csgo(zapas);
                csgo.Cheaty.user_id = user_id;
                csgo.Cheaty.zapas = zapas;
                csgo.Cheaty.typ = typ;
                csgo.Show();
                csgo.Procesy.Enabled = true;
                return;
            }
            __Match_cs16 cs16 = new __Match_cs16(zapas);
            cs16.Cheaty.user_id = user_id;
            cs16.Cheaty.zapas = zapas;
            cs16.Cheaty.typ = typ;
            cs16.Show();
            cs16.Spustit_Kontroly(check_awp);
        }
    }
}
