using System;
using System.Windows.Forms;

namespace SelnoBex
{
    /// <summary>
    /// Window of one CS:GO match. Checks running processes on the Procesy timer until a finding.
    /// </summary>
    class __Match_csgo : Form
    {
        public __Cheaty_csgo Cheaty = new __Cheaty_csgo();
        public Timer Procesy = new Timer();
        // Only its GetMD5Hash is used.
        __Cheaty_cs16 md5 = new __Cheaty_cs16();

        public __Match_csgo(string zapas)
        {
            Text = "Zápas " + zapas;
            Cheaty.csgo = this;
            Procesy.Interval = 5000;
            Procesy.Tick += delegate { Zkontroluj_Procesy(); };
            FormClosed += delegate { Procesy.Stop(); };
        }

        public void Zkontroluj_Procesy()
        {
            String cheat = __Match_cs16.Najdi_Cheat(md5, __Match_cs16.Soubory_Procesu(), Cheaty.GetGlobalCheats, Cheaty.Check_NoHash);
            if (cheat == "") return;
            Cheaty.Send_Cheat(cheat);
            Procesy.Enabled = false;
        }
    }
}
