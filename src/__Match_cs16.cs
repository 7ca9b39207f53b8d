using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace SelnoBex
{
    /// <summary>
    /// Window of one CS 1.6 match. Checks the game folder once, then running processes
    /// (Procesy) and the libraries of the game (Knihovny) on their timers until a finding.
    /// </summary>
    class __Match_cs16 : Form
    {
        public __Cheaty_cs16 Cheaty = new __Cheaty_cs16();
        public List<String> Using_Cheats = new List<String>();
        public Timer Procesy = new Timer();
        public Timer Knihovny = new Timer();

        public __Match_cs16(string zapas)
        {
            Text = "Zápas " + zapas;
            Cheaty.cs16 = this;
            Procesy.Interval = 5000;
            Knihovny.Interval = 5000;
            Procesy.Tick += delegate { Zkontroluj_Procesy(); };
            Knihovny.Tick += delegate { Zkontroluj_Knihovny(); };
            FormClosed += delegate
            {
                Procesy.Stop();
                Knihovny.Stop();
            };
        }

        public void Spustit_Kontroly(bool check_awp)
        {
            // Enabled first, so that a finding of the file check turns them off again.
            Procesy.Enabled = true;
            Knihovny.Enabled = true;
            RegistryKey regkey = Registry.CurrentUser.OpenSubKey("Software\\Valve\\Steam", false);
            Object slozka = regkey == null ? null : regkey.GetValue("ModInstallPath");
            if (slozka == null) return;
            // A folder that cannot be listed throws; the file check is then skipped.
            try
            {
                Cheaty.Zkontroluj_Soubory(slozka.ToString(), check_awp);
            }
            catch { }
        }

        public void Zkontroluj_Procesy()
        {
            Nalezeno(Najdi_Cheat(Cheaty, Soubory_Procesu(), Cheaty.GetGlobalCheats, Cheaty.Check_NoHash));
        }

        public void Zkontroluj_Knihovny()
        {
            List<String> soubory = new List<String>();
            foreach (Process proces in Process.GetProcessesByName("hl"))
            {
                try
                {
                    foreach (ProcessModule knihovna in proces.Modules) soubory.Add(knihovna.FileName);
                }
                catch { }
            }
            Nalezeno(Najdi_Cheat(Cheaty, soubory, Cheaty.GetGlobalCheats, Cheaty.Check_NoHash));
        }

        void Nalezeno(String cheat)
        {
            if (String.IsNullOrEmpty(cheat)) return;
            Using_Cheats.Add(cheat);
            Cheaty.Send_Cheat(cheat);
            Procesy.Enabled = false;
            Knihovny.Enabled = false;
        }

        /// <summary>
        /// Files of the running processes; a process whose file cannot be found is skipped.
        /// </summary>
        public static List<String> Soubory_Procesu()
        {
            List<String> soubory = new List<String>();
            foreach (Process proces in Process.GetProcesses())
            {
                try
                {
                    soubory.Add(proces.MainModule.FileName);
                }
                catch { }
            }
            return soubory;
        }

        /// <summary>
        /// The name of the first file whose MD5 is a listed cheat that Check_NoHash does not list,
        /// else "". A file that cannot be read is skipped.
        /// </summary>
        public static String Najdi_Cheat(__Cheaty_cs16 md5, List<String> soubory, Func<String, String> GetGlobalCheats, Func<String, Boolean> Check_NoHash)
        {
            foreach (String soubor in soubory)
            {
                try
                {
                    String hash = md5.GetMD5Hash(File.ReadAllBytes(soubor));
                    String cheat = GetGlobalCheats(hash);
                    if (!String.IsNullOrEmpty(cheat) && !Check_NoHash(hash)) return cheat;
                }
                catch { }
            }
            return "";
        }
    }
}
