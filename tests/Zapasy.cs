/*
 * Tests how Zakladni_Form.Protokol_Zprava opens match windows, how FindWindow detects the
 * add-friend dialog, and how a found cheat is recorded and reported. Each test gets its own
 * temporary game folder, which Dispose deletes after closing any open windows. Sluzba reroutes the
 * service's web requests to a local listener, so sent reports can be read from Sluzba.Prijate.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using SelnoBex;
using Xunit;

namespace SelnoBex.Tests
{
    public class Zapasy : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own uniquely named
        /// folder.
        /// </summary>
        string hra = Path.Combine(Path.GetTempPath(), "selnobex-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// cstrike/models is created so that v_awp.mdl can be written into it.
        /// </summary>
        public Zapasy() { Directory.CreateDirectory(Path.Combine(hra, "cstrike", "models")); }

        public void Dispose()
        {
            // The forms are copied into a list first, because closing a form removes it from
            // OpenForms during the loop.
            foreach (Form okno in Application.OpenForms.Cast<Form>().ToList()) okno.Close();
            Directory.Delete(hra, true);
        }

        /// <summary>
        /// Single throws when none or more than one window of the type is open, so each test must
        /// leave at most one.
        /// </summary>
        static T Okno<T>() where T : Form { return Application.OpenForms.OfType<T>().Single(); }

        [Fact]
        public void Pripojeni_k_zapasu()
        {
            // These files may be looked at by the cs16 file check. Their contents give no finding,
            // so Using_Cheats stays empty.
            File.WriteAllText(Path.Combine(hra, "opengl32.dll"), "gl");
            File.WriteAllText(Path.Combine(hra, "mod.asi"), "asi");
            File.WriteAllText(Path.Combine(hra, "cstrike", "models", "v_awp.mdl"), "awp");
            // The test runs once with the real folder and once with a missing folder. Listing the
            // missing folder throws inside Spustit_Kontroly and is caught there, so the timers
            // stay on in both cases.
            foreach (string slozka in new[] { hra, Path.Combine(hra, "chybi") })
            {
                // Protokol_Zprava runs inside S_Klicem, so ModInstallPath points at the folder
                // while Spustit_Kontroly reads it. The Steam key is restored afterwards.
                Tabulky.S_Klicem(Tabulky.Steam, new Dictionary<string, object> { { "ModInstallPath", slozka } },
                    () => new Zakladni_Form { user_id = "5" }.Protokol_Zprava("42", "cs16", true));
                __Match_cs16 cs16 = Okno<__Match_cs16>();
                Assert.Equal(new[] { "5", "42", "cs16" }, new[] { cs16.Cheaty.user_id, cs16.Cheaty.zapas, cs16.Cheaty.typ });
                Assert.Same(cs16, cs16.Cheaty.cs16);
                Assert.Empty(cs16.Using_Cheats);
                Assert.True(cs16.Procesy.Enabled && cs16.Knihovny.Enabled);
                cs16.Close();
                // Closing the window stops both timers through its FormClosed handler.
                Assert.False(cs16.Procesy.Enabled || cs16.Knihovny.Enabled);
            }
            // The csgo path has no file check and only a Procesy timer, which is enabled directly.
            new Zakladni_Form { user_id = "5" }.Protokol_Zprava("42", "csgo", false);
            __Match_csgo csgo = Okno<__Match_csgo>();
            Assert.Equal(new[] { "5", "42", "csgo" }, new[] { csgo.Cheaty.user_id, csgo.Cheaty.zapas, csgo.Cheaty.typ });
            Assert.Same(csgo, csgo.Cheaty.csgo);
            Assert.True(csgo.Procesy.Enabled);
        }

        [Fact]
        public void Jen_jedno_okno_pridat_pritele()
        {
            // The space in Klan goes through Uri.EscapeDataString when Load navigates on Show.
            Pridat_Pritele pp = new Pridat_Pritele { Klan = "a b", user_id = "5", Special_Token = "t" };
            // FindWindow ignores the class name and matches captions among OpenForms, so it
            // returns 0 before Show and again after Close.
            Assert.Equal(0, Zakladni_Form.FindWindow(null, "Přidat přítele"));
            pp.Show();
            Assert.NotEqual(0, Zakladni_Form.FindWindow(null, "Přidat přítele"));
            pp.Close();
            Assert.Equal(0, Zakladni_Form.FindWindow(null, "Přidat přítele"));
        }

        [Fact]
        public void Nalezeny_cheat_se_ohlasi()
        {
            // Prijate is static and shared across tests, so it is cleared first.
            Sluzba.Prijate.Clear();
            string hl = Path.Combine(hra, "hl");
            // /bin/sleep is copied under the name "hl" so that GetProcessesByName("hl") finds it.
            // The argument of 60 keeps it running through both checks.
            File.Copy("/bin/sleep", hl);
            new Zakladni_Form { user_id = "5" }.Protokol_Zprava("42", "cs16", false);
            __Match_cs16 cs16 = Okno<__Match_cs16>();
            // Adds the hash of that file to this instance's private cheats table, so both scans
            // flag it as "hl.exe".
            var cheats = (Dictionary<string, string>)typeof(__Cheaty_cs16).GetField("cheats", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(cs16.Cheaty);
            cheats[cs16.Cheaty.GetMD5Hash(File.ReadAllBytes(hl))] = "hl.exe";
            Process proces = Process.Start(hl, "60");
            try
            {
                // The modules of an hl process include its own file. The finding is recorded,
                // reported, and turns off both timers.
                cs16.Zkontroluj_Knihovny();
                Assert.Equal(new[] { "hl.exe" }, cs16.Using_Cheats);
                Assert.False(cs16.Procesy.Enabled || cs16.Knihovny.Enabled);
                // The timers are re-enabled to show that Zkontroluj_Procesy, which finds hl
                // through its main module, turns them off as well.
                cs16.Procesy.Enabled = cs16.Knihovny.Enabled = true;
                cs16.Zkontroluj_Procesy();
                Assert.Equal(new[] { "hl.exe", "hl.exe" }, cs16.Using_Cheats);
                Assert.False(cs16.Procesy.Enabled || cs16.Knihovny.Enabled);
            }
            finally { proces.Kill(); }
            // The two reports are identical. Each record is the path and query, a space, then the
            // body, so user_id travels in the query and the rest in the body.
            Assert.Equal(new[] { "/anti_cheat/klient/match/Send_Cheat.php?user_id=5 zapas=42&typ=cs16&cheat=hl.exe" }, Sluzba.Prijate.Distinct());
            // Two reports were sent, one for each scan.
            Assert.Equal(2, Sluzba.Prijate.Count);
            // The csgo report goes to Send_Cheat_csgo.php.
            new __Cheaty_csgo { user_id = "5", zapas = "42", typ = "csgo" }.Send_Cheat("x");
            Assert.Equal("/anti_cheat/klient/match/Send_Cheat_csgo.php?user_id=5 zapas=42&typ=csgo&cheat=x", Sluzba.Prijate.Last());
        }
    }

    /// <summary>
    /// The match services' hosts, sent to an HttpListener on 127.0.0.1 that records each request.
    /// </summary>
    class Sluzba : IWebRequestCreate
    {
        public static List<string> Prijate = new List<string>();
        static int port;

        static Sluzba()
        {
            // Port 0 lets the system pick a free port. That port is read and released so the
            // HttpListener can take it.
            TcpListener volny = new TcpListener(IPAddress.Loopback, 0);
            volny.Start();
            port = ((IPEndPoint)volny.LocalEndpoint).Port;
            volny.Stop();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            // A background thread records each request and then closes its empty response. Being a
            // background thread, it does not keep the test process alive.
            new System.Threading.Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext c = listener.GetContext();
                    lock (Prijate) Prijate.Add(c.Request.Url.PathAndQuery + " " + new StreamReader(c.Request.InputStream).ReadToEnd());
                    c.Response.Close();
                }
            }) { IsBackground = true }.Start();
            // After registration, WebRequest.Create calls Create below for URLs under either
            // service host.
            WebRequest.RegisterPrefix("https://www.anticheat-service.example/", new Sluzba());
            WebRequest.RegisterPrefix("https://www.anticheat-server.example/", new Sluzba());
        }

        /// <summary>
        /// The path and query are kept, while the scheme, host and port are replaced by the local
        /// listener's.
        /// </summary>
        public WebRequest Create(Uri uri) { return WebRequest.CreateHttp("http://127.0.0.1:" + port + uri.PathAndQuery); }
    }
}
