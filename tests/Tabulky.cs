/*
 * Tests the lookups of __Cheaty_cs16 and __Cheaty_csgo: MD5 hashing, the cheat tables,
 * Check_NoHash, the game file hash checks and the registry readings. Registry tests rewrite keys
 * under the current user through S_Klicem, which puts the old values back afterwards. Parallel
 * test runs are turned off because these tests and the window tests share registry keys and
 * Application.OpenForms.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SelnoBex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelnoBex.Tests
{
    public class Tabulky
    {
        __Cheaty_cs16 cs16 = new __Cheaty_cs16();

        [Fact]
        public void Hash_a_tabulky_cheatu()
        {
            // GetMD5Hash must give lowercase hex. This hash of "abc" then serves as a value that
            // no table lists, so each lookup of it returns "".
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", cs16.GetMD5Hash(Encoding.ASCII.GetBytes("abc")));
            Assert.Equal("simple hack v4 scshv4.dll", cs16.GetGlobalCheats("cb7d5d7704c4988e908393ac5127b921"));
            Assert.Equal("Cheat", cs16.GetGlobalCheats("2866651254e3a69b75e4d3c0eb92923f"));
            Assert.Equal("", cs16.GetGlobalCheats("900150983cd24fb0d6963f7d28e17f72"));
            __Cheaty_csgo csgo = new __Cheaty_csgo();
            Assert.Equal("Steam Hack", csgo.GetGlobalCheats("19ab47e552fe01905b5923a95c8a07ec"));
            Assert.Equal("", csgo.GetGlobalCheats("900150983cd24fb0d6963f7d28e17f72"));
            // Check_NoHash is true for "" and false for a listed cheat hash, so Najdi_Cheat would
            // report these two cheats.
            Assert.True(cs16.Check_NoHash("") && csgo.Check_NoHash(""));
            Assert.False(cs16.Check_NoHash("cb7d5d7704c4988e908393ac5127b921") || csgo.Check_NoHash("19ab47e552fe01905b5923a95c8a07ec"));
        }

        [Fact]
        public void Hashe_souboru_hry()
        {
            // Each check is keyed by its method as a delegate and maps to the one hash it accepts.
            var kontroly = new Dictionary<Func<string, string>, string>
            {
                { cs16.Check_Awp, "2bbf4fbaad879569af65795c44355e49" },
                { cs16.Check_Opengl32, "c9aef541a503d13a24368cabffee44a7" },
                { cs16.Check_Framework, "8554a6359465aa1276f341ab80165524" },
            };
            foreach (var k in kontroly)
            {
                // A check returns its input only on an exact match. Empty, null, another hash and
                // the same hash in upper case all give "", so the comparison is case-sensitive and
                // handles null.
                Assert.Equal(k.Value, k.Key(k.Value));
                foreach (string jiny in new[] { "", null, "900150983cd24fb0d6963f7d28e17f72", k.Value.ToUpper() })
                    Assert.Equal("", k.Key(jiny));
            }
        }

        [Fact]
        public void Registr_hry()
        {
            string hl = "Software\\Valve\\Half-Life\\Settings";
            // Check_Bit is true only when ScreenBPP is 32. A missing key or 16 gives false.
            S_Klicem(hl, null, () => Assert.False(cs16.Check_Bit()));
            S_Klicem(hl, new Dictionary<string, object> { { "ScreenBPP", 16 } }, () => Assert.False(cs16.Check_Bit()));
            S_Klicem(hl, new Dictionary<string, object> { { "ScreenBPP", 32 } }, () => Assert.True(cs16.Check_Bit()));
            // Check_Name returns LastGameNameUsed from the Steam key, or "" when that value is
            // absent.
            S_Klicem(Steam, new Dictionary<string, object> { { "LastGameNameUsed", "hrac" } }, () => Assert.Equal("hrac", cs16.Check_Name()));
            S_Klicem(Steam, new Dictionary<string, object>(), () => Assert.Equal("", cs16.Check_Name()));
        }

        public const string Steam = "Software\\Valve\\Steam";

        /// <summary>
        /// Runs test with the key holding only hodnoty (null: no key), then puts its values back.
        /// </summary>
        internal static void S_Klicem(string klic, Dictionary<string, object> hodnoty, Action test)
        {
            // Holds every value of the key, or null when the key does not exist, so Nastav can
            // either recreate it or leave it absent.
            Dictionary<string, object> puvodni = null;
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(klic))
                if (k != null) puvodni = k.GetValueNames().ToDictionary(n => n, n => k.GetValue(n));
            Nastav(klic, hodnoty);
            // The finally block restores the key even when an assertion throws.
            try { test(); }
            finally { Nastav(klic, puvodni); }
        }

        static void Nastav(string klic, Dictionary<string, object> hodnoty)
        {
            // Deleting first leaves the key holding only the given values. With false as the
            // second argument, a missing key does not throw.
            Registry.CurrentUser.DeleteSubKey(klic, false);
            // Null leaves the key deleted. This is how S_Klicem restores a key that did not exist
            // before.
            if (hodnoty == null) return;
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(klic))
                foreach (var h in hodnoty) k.SetValue(h.Key, h.Value);
        }
    }
}
