using System;
using System.Windows.Forms;

namespace SelnoBex
{
    /// <summary>
    /// Add-friend dialog: the league page for adding a friend from clan Klan.
    /// </summary>
    class Pridat_Pritele : Form
    {
        public string Klan, user_id, Special_Token;

        public Pridat_Pritele()
        {
            // _web2 finds an open dialog by this caption, so only one opens.
            Text = "Přidat přítele";
            WebBrowser wb = new WebBrowser();
            wb.Dock = DockStyle.Fill;
            Controls.Add(wb);
            Load += delegate
            {
                wb.Navigate("https://www.anticheat-service.example/anti_cheat/klient/pridat_pritele.php?user_id=" + user_id + "&token=" + Special_Token + "&klan=" + Uri.EscapeDataString(Klan));
            };
        }
    }
}
