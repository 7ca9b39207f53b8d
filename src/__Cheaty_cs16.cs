/*
 * Detects known cheat files in a Half-Life game folder and reports each hit to a remote HTTPS
 * endpoint. It hashes candidate files to lowercase hex MD5 and compares them against fixed lists.
 * Zkontroluj_Soubory drives the scan: it walks the folder tree through Najdi_subory, hashes each
 * match with GetMD5Hash, and asks Check_Opengl32, Check_Framework or Check_Awp whether the hash is
 * listed. On a hit it adds a label to cs16.Using_Cheats, posts the label with Send_Cheat, and sets
 * cs16.Procesy and cs16.Knihovny to disabled. The constructor fills a hash-to-name dictionary that
 * GetGlobalCheats reads, and Check_Bit and Check_Name read Valve and Steam settings from the
 * current user's registry. The fields user_id, zapas, typ and cs16 are shared state that the
 * caller sets before any scan or report.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace SelnoBex
{
    /// <summary>
    /// Holds the per-session state used for reporting together with the lookup tables and scanning
    /// helpers. None of its methods are static except the certificate callback, so one instance
    /// carries the user, the report fields and the target object for hits.
    /// </summary>
    class __Cheaty_cs16
    {
        /// <summary>
        /// Concatenated directly into the query string of the report URL in Send_Cheat, without
        /// escaping, so its text is sent exactly as stored.
        /// </summary>
        public string user_id;
        /// <summary>
        /// Percent-escaped with Uri.EscapeDataString before it goes into the POST body. A null
        /// value makes that call throw, and Send_Cheat's catch swallows the exception, so nothing
        /// is sent.
        /// </summary>
        public string zapas;
        /// <summary>
        /// Appended to the POST body as it stands, between the escaped zapas and cheat fields, with
        /// no escaping of its own.
        /// </summary>
        public string typ;
        /// <summary>
        /// Receives every hit: Zkontroluj_Soubory adds labels to its Using_Cheats and sets its
        /// Procesy and Knihovny to disabled. It must be assigned before a scan. If it is null, the
        /// first access throws inside the per-file try and the catch swallows it, so the hit is
        /// neither recorded nor reported and the scan moves to the next file.
        /// </summary>
        public __Match_cs16 cs16;

        /// <summary>
        /// Server certificate check for the report request. It returns true only when the platform
        /// found no SSL policy errors, such as a name mismatch or an untrusted chain. It does not
        /// look at the sender, certificate or chain arguments beyond the errors flag they produced.
        /// </summary>
        public static bool ValidateServerCertificate(
        object sender,
        X509Certificate certificate,
        X509Chain chain,
        SslPolicyErrors sslPolicyErrors)
        { return sslPolicyErrors == SslPolicyErrors.None; }

        /// <summary>
        /// Posts one detection label to the report endpoint, with user_id in the query string and
        /// zapas, typ and cheat as form fields in the body. It returns nothing and catches every
        /// exception, including URL, network, TLS and HTTP errors. A lost report therefore leaves
        /// the caller with no signal. The server's reply is read to the end but not used.
        /// </summary>
        public void Send_Cheat(String cheat)
        {
            try
            {
                // The URL is rebuilt on each call from the current user_id, so changing that field
                // between calls changes which user the next report is filed under.
                WebRequest req = WebRequest.Create("https://www.anticheat-service.example/anti_cheat/klient/match/Send_Cheat.php?user_id=" + user_id);
                // Setting Proxy to null sends the request directly to the server and ignores any
                // proxy configured for the system or user.
                req.Proxy = null;
                // Matches the key=value&key=value body built below, so the server can read zapas,
                // typ and cheat as ordinary form fields.
                req.ContentType = "application/x-www-form-urlencoded";

                // Attaches the running account's default network credentials, which are used only
                // if the server challenges for Windows-style authentication.
                req.Credentials = CredentialCache.DefaultCredentials;

                // Set the Method property of the request to POST.
                req.Method = "POST";
                // Create POST data and convert it to a byte array.
                string postData = "zapas=" + Uri.EscapeDataString(zapas) + "&typ=" + typ + "&cheat=" + Uri.EscapeDataString(cheat);
                // After escaping, zapas and cheat contain only ASCII, so each of their characters
                // becomes one byte. For example, the label "HL Framework" is escaped to
                // "HL%20Framework", which is 14 characters and therefore 14 bytes.
                UTF8Encoding encoding = new UTF8Encoding();
                // The byte count computed here is the exact length written to the request stream
                // below.
                byte[] byteArray = encoding.GetBytes(postData);

                // The callback is registered on ServicePointManager, which applies to HTTPS
                // requests across the whole process, not just this one. It is registered before
                // GetRequestStream, because that call opens the connection and runs the TLS
                // handshake that invokes it.
                ServicePointManager.ServerCertificateValidationCallback +=
                  new System.Net.Security.RemoteCertificateValidationCallback(
                      ValidateServerCertificate);

                // Get the request stream.
                using (Stream dataStream = req.GetRequestStream())
                {
                    // Write the data to the request stream.
                    dataStream.Write(byteArray, 0, byteArray.Length);
                }

                // Get the response.
                HttpWebResponse response = (HttpWebResponse)req.GetResponse();

                // Get the stream containing content returned by the server.
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    // Read the content.
                    string responseFromServer = reader.ReadToEnd();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Maps a 32-character lowercase hex MD5 to a display name. It is filled once in the
        /// constructor and read only through GetGlobalCheats in this class. Keys are compared
        /// ordinally and case-sensitively, so an uppercase hash of the same file would not be
        /// found.
        /// </summary>
        Dictionary<string, string> cheats = new Dictionary<string, string>();

        /// <summary>
        /// Only fills cheats; user_id, zapas, typ and cs16 stay null until the caller sets them.
        /// Entries are stored with the indexer rather than Add, so a key that appears twice does
        /// not throw. The later assignment simply replaces the name stored earlier, which happens
        /// for several keys in this list.
        /// </summary>
        public __Cheaty_cs16()
        {
            // This key is assigned again further down with a different name. After construction,
            // GetGlobalCheats returns that later name for this hash, not this one.
            cheats["812c66c35965d3da81ad58da9796b1c3"] = "simple hack v4 scshv4.exe";
            cheats["cb7d5d7704c4988e908393ac5127b921"] = "simple hack v4 scshv4.dll";
            // This key is reassigned near the end of the constructor to the generic label "Cheat",
            // which replaces this name.
            cheats["2866651254e3a69b75e4d3c0eb92923f"] = "ze4 ze4.exe";
            cheats["8a1c3a54605fc9f7f5bae5b218f2e836"] = "ze4 css.dll";
            cheats["2c0c43e87386af818963216003ae942f"] = "ze4 csgo.dll";
            cheats["2b3fbac90eb218cfbd82042ac11b2a0b"] = "ze4 cs.dll";
            cheats["76b71b18c4a6ed4e311a231c75480d72"] = "wh2k [1.6]wh2k13.dll";
            cheats["957e5dcd16f8acf9cf99b16eb191fb25"] = "unreal-stealth public v8 unreal-stealth.exe";
            cheats["6626c6c58c1485fa09105c663692db00"] = "unreal-stealth public v8 unreal-stealth.dll";
            // This key is reassigned further down to "Super Simple Wallhack", which is the name
            // that remains stored.
            cheats["97ed8b5d4e56b4f7a7d399f3610f60ab"] = "super simple wall v2.6.exe";
            cheats["9e7696f9a87725af7240b4bda5be3b03"] = "super simple wall v2.6.dll";
            cheats["40d06ee9166f2e3a6101b0de7a3adf01"] = "steam hack v16 steam hack v16.1.dll";
            // This key is reassigned further down to "Steam Hack v16.1", so this name does not
            // survive construction.
            cheats["dd95d241e98758a1a3b59bca990793af"] = "steam hack v16 rename_me.exe";
            cheats["86f1895ae8c5e8b17d99ece768a70732"] = "steam hack v16 msvcr71.dll";
            // This key is reassigned further down to "Simple Wallhack", which replaces this name.
            cheats["eac2e261f2fb76c6b6b843f61119de0e"] = "simple wallhack swh.exe";
            cheats["d4cc43a7d209d088773df138e82df5f5"] = "simple wallhack swh.dll";
            // This key is reassigned near the end of the constructor to the generic label "Cheat".
            cheats["688eb49bb77a5839533c5839ef6008d8"] = "prison collect v2 rename_me.exe";
            cheats["d57a75da60376fd1843b83b90f4269dc"] = "prison collect v2 prison colect v2.dll";
            cheats["3fcdf87a9b4128095ce7f3667e774c6f"] = "original v5 demoplayer.dll";
            cheats["089a6c50715ed76e26353ca295606c2b"] = "original test hack v2.0 demoplayer.dll";
            cheats["bc2046762c357125475963b8930753d2"] = "lg hack v16 lg.exe";
            cheats["9fbb8643d241b98b19907d24c8c3c731"] = "lg hack v16 lg.dll";
            cheats["3038128630ffdc721ec0b4b5c2ae6287"] = "flautist esp flautist.exe";
            cheats["035844c52879fb0f6f8e9340e3df54ea"] = "flautist esp flautist.dll";
            cheats["9809348a31dd60770916659a46ec9415"] = "flautist esp cce.dll";
            cheats["6e5283b23dd67b5a17779e1f2e214605"] = "csmultihack2014setup.exe";
            cheats["fa99212198ad4265dbdef11a8d16bad9"] = "apocserv.dll";
            cheats["456bc5d2b23e22a7d092f746c6e2c767"] = "85 hurricane 85.exe";
            cheats["aa6a8f80e5d5649d5a5ea84b59b60577"] = "85 hurricane 85.dll";
            cheats["74fefb1b5a90ed244fa6fb081a73c8f5"] = "wall.dll";
            cheats["a3764badeecf612d047ac2df998fe911"] = "anti ss.exe";


            // Entries from here on mostly give a product name without a file name. Many map to the
            // generic label "Cheat", so a lookup can confirm a match without naming a product.
            cheats["e30ea32f25ca33b6e79685f1bcbe57a4"] = "SOH cs16 v3";
            cheats["2bbfe9d542ab635bad6c2e85c4ca2953"] = "Ultimate BunnyHop 2010 (v2) 2010-08-22";
            cheats["0c7cfdc144ff03d5420edd1ef5477abd"] = "da_dawg21 Ring 0 Power";
            cheats["d1cd28689872a54de305b8b791cee090"] = "nORecoil beta by ern";
            cheats["f6c2b52f4a06a67325336c2f3b2d9628"] = "Cheat";
            cheats["4055a88e895ab916b63fc415a1ae0d69"] = "Cheat";
            cheats["4816552cfceb224d8d4460e7ed52ac22"] = "Cheat";
            cheats["7e4b17d941e35f37c3184eaa9bde69b2"] = "Cheat";
            cheats["89f4115e1eb2a11f6af9622d24494f93"] = "Cheat";
            cheats["c5a76d90480af86aaa0a88fdd9b624d8"] = "Cheat";
            cheats["0b6cf2053023b3e46c439abbe0b0ed45"] = "Cheat";
            cheats["46a54abfc758ad1facd11b2926f40d3c"] = "Cheat";
            cheats["b369d826a8f0575ea833ef3ed90eaa76"] = "Cheat";
            cheats["db880c558838a582475851dd6f1c6693"] = "Extra Small Wallhack B1009";
            cheats["672a73e8d9524ca772914b8255c49fd6"] = "Extra Small Wallhack B101";
            cheats["7ba5a1fc0465f03f6d615bb701bfb507"] = "Extra Small Wallhack B1015";
            cheats["d7d17c12e045603591c4dfcbfd9833c1"] = "Extra Small Wallhack B1016";
            cheats["fc14f6858c43c011f0b0fe4af2da9009"] = "N1GHTHOOK v2";
            cheats["9ed7ac79d84b3525859f5704820a2614"] = "sXe Endorphine";
            cheats["f36dcf8081b45a5f53460e326175f14f"] = "sgsetup";
            cheats["15c5f9502f64c3dc42b5fbe8a167813d"] = "Cheat";
            cheats["e974a7ed7fa0c096aa1f59ae6d8cce72"] = "xHack";
            cheats["689a1209816ad4799dc635c370dbba13"] = "Cheat";
            cheats["7cca476d9573f691c579de0b13f4a2c1"] = "Cheat";
            cheats["59826c388e07abc1323ef84786e6e94a"] = "Cheat";
            cheats["251339b3274e295b8ef3ee16764522e7"] = "Cheat";
            cheats["2e63f9541e27a8aa263f7459192c34b1"] = "Cheat";
            cheats["11d3f1ff5a9952695631aeec651d5c97"] = "Cheat";
            cheats["6f7edb88c9841c0d319f1658fbcc9fcd"] = "Cheat";
            cheats["ea4fd75bbd82c362d38e5203e4db7baa"] = "Cheat";
            cheats["27f237fb180060a7f889e97d14400206"] = "Steam Hack";
            cheats["9c4241b658a85b027afe9736184c975c"] = "Inspirate";
            cheats["e7599e25be4f3d08a2d52a61bff6eab5"] = "Simple Memory Hack";
            cheats["ddaf62282c39138d8ad83555b4f76347"] = "VDC: Project Mayhem Cheat ";
            cheats["da637c7408e452e1c232bfdc0dc612fd"] = "INTERWEBZ";
            cheats["30a9957487ae240a27100ddd517aa362"] = "TOKYO DRiFT";
            cheats["9f341ccc1a441f4ec6fd46b283a13a75"] = "Mystery Machine";
            cheats["b6c40113afb4f875bde4bcf16f16aca4"] = "Project Dionysus rc2";
            cheats["94d120889fac6402de5ed52fec42c16a"] = "nOtak.mini";
            cheats["2226a3cdca1c6d4895a3e5d2bb1c7f3b"] = "LTFXSpeed";
            cheats["58680bc18125ce12fd894a88bc48df9a"] = "Super Simple Wall ";
            cheats["83350f27f4f25d8ab3cceebbdaa82d19"] = "Diclonius v2";
            cheats["9d3ffdcf7ffd18433d994b94d3ab04eb"] = "Aequitas hax v.2";
            cheats["97bacf4e79415c1bd1afa578eefb2e35"] = "Project VDC: Redux 2.09";
            cheats["7f3d03db193e9dc98f9437210c2ebb51"] = "Simple XQZ Wallhack";
            cheats["d1dfd2017398df4f0f37329bac95f709"] = "Inspirate v 1.0";
            cheats["dd02fb8d26b9f23288ace53f9672b169"] = "Steam Hack v3.0";
            cheats["716b4d0f349fc3910e5df518746305e2"] = "ESW B1008";
            cheats["30cbf4ab82690c93dc726043a5b6751b"] = "Project Dionysus rc1";
            cheats["8e00e611524c100f1c60ba023ee540b4"] = "OGC Begins FIX";
            cheats["2b194277c68287f736aa1907bae85017"] = "SuperSimpleWallhack";
            cheats["c25c1bca8b9a027eaa2961ee7b93b060"] = "M4_Simple-Hack v2";
            cheats["ae26af198b5c274d5cfb45f42513668c"] = "OGC BEGINS v11";
            cheats["5c8e65ef4bd69afea86c611a952f96f1"] = "|i|nFaMous Hook v.o1";
            cheats["173fba5b7b0ba2ef3c511155cdfa7396"] = "X-Resurrected v7";
            cheats["e814dbd5cdf8fc967f2fc69cb6e3c0ec"] = "P-Hacks fpsbr4!N_VdROLF v1";
            cheats["12a4ed06dc1ec63230dcde1b1496627a"] = "OGC BEGINS v11 Public v2.0";
            cheats["db34b7b3768a1d23ca0899fa77793507"] = "Hypnotick Hook v2.5.4";
            cheats["592c4b465fff5e362f76b61dbf2e83d6"] = "Simple Far Esp V4";
            cheats["301c64318a95c748d098c0488ddf64e1"] = "FarESPv2";
            cheats["5662c7d72c002aeb9817bdf8db95db6d"] = "Wodka";
            cheats["bdeaf328e88143af851cde2487a58031"] = "iNsan3 ESP v1.0";
            cheats["9a72876294440b58700b517c3920757a"] = "Chods Vac-proofer v2 *re-up*";
            cheats["68a721f48a0f9f73192eb28ed79c07fe"] = "bi0sBase - PE-B  V2.0";
            cheats["a32e29180c25ed645a58d317723be23c"] = "Project Mayhem Cheat";
            cheats["d3765832e4cf05058a606b1b5446a87d"] = "Project Dionysus 2.1";
            cheats["6fb533c5c0cbb4524ffc67a1c040e252"] = "Simple XQZ WallHack (Beta version 2";
            cheats["1129efe62a869fe0a13a00c0b2d256f6"] = "Project Core v1.4";
            // The same name appears under more than one key in several places. Each key is
            // independent, so any of those hashes returns the same label.
            cheats["df284d32028827c2fd53e51d8c631f6f"] = "Bonsai 4.0.5";
            cheats["100babc8a6fbe3c73305167fae98e28f"] = "Bonsai 4.0.5";
            cheats["9bc2b905c520cbfcf5da92f6bb3aeaea"] = "X-Tern v2 ";
            cheats["ea53f1e0b049901ff06dd101aae5dc96"] = "morihaeq b14";
            cheats["b9e656aeb09f649ed9c19418b7532f9f"] = "bi0la PE-B";
            cheats["651f73168ab4808aa83b5f1375cf8b09"] = "Stealth v1 public";
            cheats["a12770ce47d931b013d7f83a4a24e02d"] = "endure v1.0";
            cheats["c4f002d211eae1dbe5b3b7f2272984a7"] = "Scalen v10";
            cheats["c3a90bdaab233b625f05d2236cfe8bfd"] = "Tabbed";
            cheats["b93118610a2b21776c1326f1e9f03041"] = "Basic v4";
            cheats["d9d6b22335e1b13a4114bc5f2580a342"] = "vhack v2";
            cheats["a18ee10015df65551b9409e00bcfea86"] = "OGZ RE UPDATE";
            cheats["49bbed66e6ae29a0bdceeb201a49d1cb"] = "OGZ RE UPDATE";
            cheats["0f93ab46b16b9aa52f5f4d886b8fa1fe"] = "OGZ RE UPDATE";
            cheats["713d7a9d5356e6ac462a923f7720d27a"] = "OGZ RE UPDATE";
            // Overwrites the name stored for this key at the top of the constructor, so this is
            // the name a lookup returns.
            cheats["812c66c35965d3da81ad58da9796b1c3"] = "iRage Public V1.0";
            cheats["cfdcea9f325b2748cca44ef68621c743"] = "Steam Hack v2.0";
            cheats["a2b91fa16dd54130cba115d7b64ca18b"] = "ECC Client Hook";
            cheats["0160f355d1b76784633ae38431e86f0e"] = "Steam Hack v5.0";
            cheats["315e071d25f450040b0020c1a9a400d6"] = "MPH Leis r05";
            cheats["be1ac978a535715f26086cdee910cd4f"] = "EnhancedAim Cracked Cs1.6";
            cheats["a2a3b8ae14309364713e5d9d6ac97727"] = "MP-HACKS Basic hack v5.2";
            cheats["1abc5b7daf7d4e642d54b7048e9eb319"] = "M-Nation V7";
            cheats["84a14ed557597d25a98ae2c7043e7f86"] = "Dizzy v1";
            cheats["75632bc8727ce6a94d43a2a14d8acc92"] = "Project Core v1.1";
            cheats["2989ff31f4ae3c0ea12f5703d886007a"] = "Simple XQZ Wallhack (Test version 7";
            cheats["904f1d38c9c6b4ad22b7f44b7b24ba8a"] = "Simple XQZ Wallhack (Test version 2";
            cheats["bb68eb6f82641edb96ab8677f575cdda"] = "Kartoffel Hack 2.7";
            cheats["4c77d7ccd45822f2527de0b3dca674f9"] = "sXe Disabled 2";
            cheats["7a4dad990f2c28fe714b5ab4bf8df26c"] = "bi0la v1.0 Public Editon - C";
            cheats["61564f28c15e30c2db97529400c85d3a"] = "DetoxHacks Public 1.3";
            cheats["cbfb285ac765af6726b76fb1caa6039a"] = "MP-HACKS Leis";
            cheats["19ab47e552fe01905b5923a95c8a07ec"] = "Steam Hack v9.0";
            cheats["2515d653522294308b49d8bc28f7422f"] = "Super Simple ESP v3.3";
            cheats["7794ec81ba54fe076da1ba1b7f014eaf"] = "nmn hack ";
            cheats["788c18342547d1d41da1254e8b6ab7b2"] = "Xqz hack 1.44";
            cheats["be61c21d063903a9d8e392b4c31fb162"] = "basic v4.2 cs1.6";
            cheats["8c0d8e426ca923014ac5f0e55d999113"] = "AsdfHook V3";
            cheats["59fc4d76cf114386017b0ab5b5e581f1"] = "Steam Hack v12.1 *fixed*";
            cheats["a61c083c76d4876c6dc70882aa73df45"] = "morihaeq b15";
            cheats["4fb8f0a4b696abab56c8049703d6bf30"] = "TilaQ lan cheat v2.0";
            cheats["112c4ccbf8ca76dbe36bdbd8a4b06442"] = "[sXe 4.4] SimpleHack";
            cheats["4d087962318ba07a964fd8b42e59410a"] = "Basic v2 cs 1.6";
            cheats["04dbab806c8428b9ab86e5e826179a31"] = "bi0la PE-D";
            cheats["65ce1984d8e3cf437fa101d2b9f8ff6f"] = "vHack v4";
            cheats["6ef755e9d7bf1ccc52ce3565148fbc51"] = "Steam Hack v.10";
            // Overwrites the name stored for this key earlier in the constructor.
            cheats["eac2e261f2fb76c6b6b843f61119de0e"] = "Simple Wallhack";
            cheats["ab025e7291dbf03231b535e88ac7c4ba"] = "Diamondhack: SteamMultihack 0.5";
            cheats["e009c81c81d04015901ee28e383d8f57"] = "T-Ring";
            cheats["e13f40809bb161ec34ccdf29b73a2cea"] = "MPH Leis v04";
            cheats["1a6ac24fef1244ec8c73f9444adaa27a"] = "FemaleOwnage V1.0";
            cheats["f6542323becbcb44c581d65620e996aa"] = "SuperSimpleESP v5.3";
            cheats["d04612d3678b212e32be60bde1524cc3"] = "Steam Hack v12";
            cheats["84676b246cc506794ef266ae146372f4"] = "VOIPlay Uni Blocker 0.1";
            cheats["69ac3807839a81876146a44d7afb48ff"] = "no1r-priv-xqz";
            cheats["85692d69b70578216023f02a24573810"] = "OGC FX v3.2";
            cheats["bbbd8a6868685643c088d701695424ff"] = "Basic hack v1";
            cheats["d95c277cf42268c9360ccb5566146bce"] = "bi0la PE-G-2";
            cheats["d5b52d361b7e7272990967d430f5b67d"] = "Simple XQZ Wallhack (Test version)";
            cheats["972527adb925581ecf291c17a1af5120"] = "Xqz Hack 1.0";
            cheats["5b40fc18996c6531033ebfc8c99b6c7c"] = "Adv Hack";
            cheats["ecea00086ef5e22cbc6d8f05aed84246"] = "Project Dionysus2.5";
            cheats["d17ecd80543b80e5d61215ac522ca06c"] = "Project tC v2.0";
            cheats["4ae864f35e9687dd52b400420c9cf635"] = "M4 Simple Hack v1";
            cheats["f31fd1b9c03b4825a42f406b39cdf835"] = "NefertyHL Public HoOk Client v2.00 ";
            cheats["eb6b976eb7ccc5e0c768ba5b997dd264"] = "MP-Hacks Timm3h v1.4";
            cheats["d65241560e5ff235465e9bb4dc2360c3"] = "X-Spectate Remake 1.1";
            cheats["30b43be5aa93b5bc8a6e9fc202f333d3"] = "Basic v2.2 cs 1.6";
            cheats["f80b1e0cddad009820e38b4dc27029cb"] = "Ogc Begins v11 Public 1.6 Updated";
            cheats["b68f2a9bcb2fd2bb70d517a50ec7aeac"] = "Umbrella V10";
            cheats["aecea02541d4051deabdac5e6cf21b13"] = "MP-HACKS Aimbot Rev18";
            cheats["87b8413607c90ec246fb7cd49aed0234"] = "New Injector(steam hack)";
            cheats["f02488b2f487ba67a91cc7b766d00001"] = "Steam Hack v15";
            cheats["64f02a26e0ff36bce67c71417684e1b5"] = "Ecstatic Cheat Resurrected";
            cheats["bf5eb7ee9a93d8bcb7870c245981f115"] = "Aequihack Simple ESP Beta";
            cheats["4eb449e8694687ef50fcdd0fdb3374a8"] = "Aequihack Simple ESP Beta";
            cheats["dc04388add0b800dfec847a7796cc2a0"] = "[sXe] Simple XQZ";
            cheats["3de331b316975c84518a313206fe7bf7"] = "Simpel CrossESP";
            cheats["bdf42ae7786ca4e84884088ed484bf9f"] = "Steam Hack v11";
            cheats["051d91756d88e99080432729733a3514"] = "OGC BEGINS v11 Public 2.3";
            cheats["832a5c0fbd22f996fd3285e0c5bb180c"] = "bi0la PE-F";
            cheats["de83919d6dbe3820f73da74f69e889bd"] = "-[Ultra FarESP BETA]-";
            cheats["7cd136b8730ae5edb71e08981bbba3af"] = "T-ManBlueSea v1.0";
            cheats["681f8384b54c4bd0cc40a008ccc69ec1"] = "mainzoHook v.0.1.0";
            cheats["0c9e5a3cac6c26e8c7d261cf05c6dbb8"] = "Unreal Rage v3";
            cheats["b83ba29868128f30403c3121c517481a"] = "MP-Hacks Diclonius v3";
            cheats["e094446c60aba685f5d5b6829535bb77"] = "XQZ Hack v1.2";
            cheats["ac737ca263bd2923d13a9c166c232aee"] = "Basic hack v4.1";
            cheats["6f327eb58b576fac9e7458430f656e03"] = "AbsoHack 9.0.0.3";
            cheats["3eb7108fdc69d5c60abb35439bd54132"] = "Pistol Whip reborn Hitbox";
            cheats["fd10b4d4e17a938d2282fb7cafe7be9f"] = "Basic v2.1 cs";
            cheats["d7253c4417a70f237d51b40e535e98a6"] = "TilaQ Lan cheat (holdkey)";
            cheats["afd7382dfe9cdf85e214955351117b07"] = "misanthrop hook v4";
            cheats["1c29fb1a68c85472405a8f30c2650181"] = "Steam Hack v7.0";
            cheats["1794cbad970ae715ea7497deef3e3a47"] = "Simple XQZ Wallhack (Test version 9";
            cheats["0fc72893666ff57bd5f236be777ab880"] = "MP-Hacks -- Low Level Access Hack [";
            cheats["5137e4fd3ef0d411b04b78c7ee6e7ebb"] = "morihaeq reloaded";
            cheats["2b272d7835bff373942b8177e4452b86"] = "Simple XQZ Wallhack (Test version 5";
            cheats["6cdcdfafa78b2bfac4920a0ce670010d"] = "All In One Hack";
            cheats["0efec0d782817149e2de09e14a254fc0"] = "Steam Hack v13";
            cheats["a4834ac239f1119557b72a81774912c7"] = "bi0la PE-E";
            cheats["2cd9a84cc352e9b390204285697afcc3"] = "CS Scoreboard Ad Remover";
            cheats["533dc5669a7137475d03b4c034bfb6b1"] = "Simple XQZ Wallhack (Test version 8";
            cheats["078004c9e7177eacb132d353a6d754cd"] = "Captain Hook v1";
            cheats["bc6b442e632be12dd761fc6d4c5c379d"] = "Avalon One v1.1b";
            cheats["32b0a48e82df9464ade0f317fe710fac"] = "Steam Hack v10.1";
            cheats["38f015aa56d707c1c7c24d982d9f297d"] = "Windows 7 Ring0 hack(x32)";
            cheats["94dcf1a8f05cc3c1e85115978c7d15b0"] = "NefertyHL Public HoOk Client v2.01";
            cheats["5324cba009100b96400c20fcc01ab378"] = "Simple XQZ Wallhack (Test version 3";
            cheats["9d5bcd1644bd82e584678ab171c2c190"] = "AbsoHack 9.0.0.5";
            cheats["1927748a8dc6c3032c30687d679eefd8"] = "Basic hack v4.3";
            cheats["d0ca0d80a2a51f6ddcbe7f8a2c2421c5"] = "OGC Begins v11 Public 2.7";
            cheats["4c5bbae9ae3284b374f3b78e22f29f3a"] = "[My Hack 1.0]";
            cheats["0993abe02b2fbc959c9e43c1d92d4960"] = "FUTURAMA v1.1";
            cheats["4076305c3e45c7de9e593292e8075c88"] = "X-Tern";
            cheats["159e84c9e34c321c1a529db0fc3211ae"] = "DeToXHook 1.4 Pub";
            cheats["d9abe929c67caea64f153132b1100cdc"] = "Steam Hack v1.0";
            cheats["ca9b0aeb8864f034cdffc43ecc463040"] = "Cheat-Project Cheat 1.0 Beta1";
            cheats["6d3442f72417226898681fc60c3e6afb"] = "OGC BEGINS v11 Public Version 2.2";
            cheats["57093f1baf92802bf4c2a8a2425f036f"] = "Fablehack v0.7";
            cheats["54af6e6a2f94ae3d8b1304ff00b3c757"] = "MP-Hacks fpsbr4!N_VdR�LF v1.2";
            cheats["c6f51e4fdd10dfb6cc06fd1e2270f700"] = "sXe Disabled 3";
            cheats["ae49ea1befa867849b52f0ef56a3f709"] = "[sXe]SimpleHack (sXe 3.8 1.0 fix)";
            cheats["f7039ff8f0c87ef7569c94cd453e3b9e"] = "Inspirate Lan Cheat v1.1";
            cheats["33fc46217702dea171490041940a8ca0"] = "Project tC v1";
            cheats["472f01cede6fc59d877d32c2e4d2e1dd"] = "OGC BEGINS v11 Public 2.4 ";
            cheats["5fc5409ce9c9e274f5d219a0fc695799"] = "LEAGUEMODE cs1.6";
            cheats["8e7b46bb98b8799d0dcdd23aff11540f"] = "Aeq Hack 1.0";
            cheats["8e2ee91adeec3e707c657df526b4bae9"] = "AbsoUI 0.8.7.5";
            cheats["ca692b86cebdadec937e565509fe8f74"] = "vhack v3";
            cheats["bad997bc67627831dd8f99ea572dbb24"] = "Avalon One";
            cheats["34c898a4635cab97537e9cc41d24d6c2"] = "Basic hack v5";
            cheats["2b0feb80f242a1b805ee92ff30650db6"] = "MP-HACKS Basic hack v5.1";
            cheats["0a91aeb8322990f86e68dbe2b5dce144"] = "CS Public v2";
            cheats["4effe8826ae185dacabf16d9a3e84e5b"] = "Hypnotick Hook";
            cheats["82174db5d10f45c528fc4d016c55ca3b"] = "SuperSimpleWallhack 7.2";
            cheats["e28aaf69c92d9a8c48572a32740e9058"] = "Ogc Begins v11 Public 2.9";
            cheats["7d4517533f91f4751286b03105060ee7"] = "MP-Hacks fpsbr4!N_VdRoLF v1.3";
            cheats["99516767610ca24bd29e03c377621ca2"] = "LAN-MODE v1.0";
            cheats["07556ca10a99bb2b901c0a223ef8470f"] = "Project Dionysus 2.1";
            cheats["98ef314d4ab3af44c2de8c8ea2a2e244"] = "Project Dionysus 2.1";
            cheats["e176132cdd3f36414f8b229fdc7124c0"] = "detoxhacks public version ";
            cheats["c90fa8e1ac13d8447431789c04e76d41"] = "OGC BEGINS v11";
            // Overwrites the name stored for this key earlier in the constructor.
            cheats["dd95d241e98758a1a3b59bca990793af"] = "Steam Hack v16.1";
            cheats["1e7410ce81ddf3d97451e19f307725ea"] = "M-nation Simplehack v1.1";
            cheats["7227096d17e0d6486994d28cf6b7766a"] = "MP-HACKS Leis 03";
            cheats["e12b037c270da67e2ce6bc1c90d7dc87"] = "Steam hack v13.1";
            cheats["9b6f59cf5867fd531eac0136f3124872"] = "Xqz hack 1.55";
            cheats["f99f9e04009063782f91e324e694fd96"] = "Basic hack v3 cs 1.6";
            cheats["84573fad2f535e37519716fb01d8fc04"] = "bi0sLanHack v1beta";
            cheats["5c42fb07f5dd0b4ad65b4eb76ced1409"] = "vHack";
            cheats["c12cc4e8d212b0f64b64d8cd07c23f5e"] = "Inspirate";
            cheats["0a563c3739c4c945017eb84eebf50d63"] = "AbsoHack 9.0.0.4";
            cheats["3bf921be881acbf0966995fe242cb78f"] = "SMH - Simple Memory Hack";
            cheats["b72f7dd0a5c718c7c2127048eb0a0c67"] = "Simple XQZ Wallhack (Test version 4";
            cheats["a60a0dc024a96ea737732549af931538"] = "AbsoHack 9.0.0.6";
            cheats["b1dfc09e2f78fd561fb7989363db59a2"] = "TCHook v1.0";
            cheats["9758ed32992f8797f2f6ce6a9088d866"] = "Simple Far ESP";
            cheats["ebcb81ad419d6c96926cac0113bc599b"] = "Steam Hack v4.0";
            cheats["7be92b25a6a067ea6518ad0e660ad04c"] = "Ogc Begins v11 Public 2.9 FIX";
            cheats["434bc7a8880c1748695d1b79b8d9a189"] = "XQZ Hack v1.1";
            cheats["1939c180554e7f7f43697d01f6860cff"] = "T-Hack Aequitas Proof";
            cheats["e50af62d0d6801642b8d79821b60f270"] = "bi0sBase Lite Esp";
            cheats["f5eab16a97ecb99aa9bf9461bbd161bd"] = "sXe Disabled 2.1";
            cheats["2709e5405def41bc80daf3837bb74fc1"] = "ssChack&myAC";
            cheats["0213c68acdc54578e2abb85075762994"] = "Project Dionysus 2.2";
            cheats["2dbc657fe4a6d27588de9099642f283b"] = "bi0la Public Edition A";
            cheats["90aaedb0c192ae7f03938956203dcde8"] = "bi0la Public Edition A";
            cheats["d1ab2e139d68de52de956ffc78565350"] = "Simple XQZ Wallhack (Beta version)";
            cheats["984bf02e6641860c00d7638173b25aaa"] = "AbsoHack 9.0.0.2";
            cheats["9166e6d8567b3e3697e52b9a4fa2c066"] = "Steam Hack v14";
            cheats["4586bdd8e8cca3f756a3764b7aeaba04"] = "ECC Client Hook v1,0.1";
            cheats["4f4954fa9e9c0c9343c8b0edd9f10855"] = "Fablehack v0.8";
            cheats["f1d995a08a724b5e7cd37c324e5e5d14"] = "Hypnotick Hook v2.4.2";

            // Another block of entries, assigned the same way. Keys repeated from earlier blocks
            // replace the earlier names.
            cheats["83f72fdfada0887c9b526ca24c687bc3"] = "Cheat";
            cheats["07d94f4fd0867b4a6c0efa92ea12e2a3"] = "Cheat";
            cheats["7f790f63573759d70880b5ef49397d3f"] = "Leis";
            cheats["6594abee985010132c694aef81762b59"] = "asdfHookHL";
            cheats["8f36c3ef4a0adc652eb0a95ee12d646f"] = "NetShark";
            cheats["474ef2b507f2828faf212417ebb84eee"] = "R-aimbot";
            cheats["abb2950eb94a164448162c51965a5175"] = "CS1.6 Hack";
            cheats["4eeab4b5b16939a50019e34f53cc8536"] = "CS1.6 Hack";
            cheats["3f52dfe5a3948b8984ecf3f8aeaea83f"] = "Zema cheat";
            cheats["5fd74c65daaba31369c49dd127ececbc"] = "4chan ho0k";
            cheats["a886ec084bfb82a737fa8502430de9ad"] = "AbsoHack";
            cheats["0044909b0f015411f4cadd0f19d1c8a5"] = "AbsoHack";
            cheats["1e48cda8fd578b30412896d0d3359be6"] = "AbsoHack";
            cheats["d8004e29132fe979eff1e75c9ee10b07"] = "AequiHack";
            cheats["2339439ec41250179214958f4e77e991"] = "Aimpix Hack";
            cheats["1cf817ebf3727be12ef498b15045ba1b"] = "Alien h4x";
            cheats["ef3bb788b5443a9a8be74b64cf19d230"] = "AllYourBaseAreUs";
            cheats["5a1c0dce6aa2520e1dda50e3e01cc68f"] = "ApocHook";
            cheats["c9b32577230796228e8b58ba22167246"] = "asdfHookHL";
            cheats["6cbcee93af4f08b763b14c1c71346018"] = "b0ns4i cheat";
            cheats["7d83e6eba97d75c05da483a503eae086"] = "b0ns4i cheat";
            cheats["d6fb13a4a35a4e59437fdfd351109dc0"] = "B4TL3 cheat";
            cheats["3b3b1d0c72f55acb30abbae435613d83"] = "BaDBoY";
            cheats["dd3b81662c7b0a500dd488e517c6e48b"] = "BB-Hack";
            cheats["aea62be9b42838bb7894b954c50823b4"] = "bi0la Public";
            cheats["f14e70eeaec86dab17dcf4651db1b901"] = "KernelModeESP";
            cheats["8cddfd259b597955ce45477d207ec3e6"] = "Irish Hook";
            cheats["d7a7966cc50771be6bd25bf494ee9673"] = "Insurgency Cheat";
            cheats["8ef84c8eb851c48eeed13d5eecf284d0"] = "BunnyHop script";
            cheats["6d6329505397fb6c61b07e4d479176c4"] = "ColaBier";
            cheats["ab026064b5f4b4da79a4cca54e7375b9"] = "CS Sux Beta";
            cheats["a315a1ca326eb0e1689989e0c2985c6c"] = "Deep3rd";
            cheats["4e572faab6c8b628ff9f0c6df8daae63"] = "ECC";
            cheats["122012c37511b5b009473afe6d6a3477"] = "ECC";
            cheats["2b26ce566341b6c03ac43873804076c8"] = "FGC Wallhack";
            cheats["3222aefcbaf8872829769afa0373651d"] = "Fighter FX";
            cheats["4c8e15ab7bf54b119d399e9250ea52c6"] = "FourSeasons";
            cheats["33d905b0918e0274d2d7b6536c0c9298"] = "FourSeasons";
            cheats["732e7dcf60d0403e0879dfecd5eaeba7"] = "GlCmdHack";
            cheats["7d862195975c92be381f1a4e1094f542"] = "Hash Hack";
            cheats["e762e8fbb82902eef1a27b033dc2ac37"] = "Hash Hack";
            cheats["a29dc0455fdbbdcacc848fbd284b04c9"] = "Headzots";
            cheats["a2f23d03c554bb60998b1cd2fdf4fa27"] = "Headzots";
            cheats["29a59cfc43610160066d20be9bc7d951"] = "HighFidelity";
            cheats["589141f5b689949379ddf06af920b61f"] = "Cool cheat";
            cheats["ac53f022000c4ff201cc0a0bc66fa864"] = "Hypnotick Hook";
            cheats["2830852ddecb707ab4d1fc9330eacd91"] = "Hypnotick Hook";
            cheats["862f72f6b664d50e9fa6c0b7189d8472"] = "Hypnotick Hook";
            cheats["e4afea43009b0c7f1a08599e3daaab7f"] = "Cheat Project";
            cheats["2ab3b1a703cda9af8f05f9d1c5379d1a"] = "ILoveCheat";
            cheats["9228b3b1c27582c74d939dc1a8ad7b60"] = "ILoveCheat";
            cheats["ca05dae1f407886dea9cf80610d0a5da"] = "Imaginary";
            cheats["274f1d9deeafb059c3e74b0fc5b1f80a"] = "inFaMous Hook";
            cheats["f9ee4d792bb8488547631b35d47e67db"] = "KernelMode FarESP";
            cheats["41d1de23956c546276d66095b620518f"] = "LiteESP";
            cheats["b2609a0de4e413c21302bce5080aeba6"] = "MPH fpsbr4!N_VdRoELF";
            cheats["7491010b2c0d449950b33acc288f5f3d"] = "MPH Leis Release";
            cheats["7f7074cae0a8cda78c2504f7bc0d156a"] = "MPH UNHEIL";
            cheats["96dc13bd01bd80cf24a74d475c9a0246"] = "MPH UNHEIL Release 01 Leis";
            cheats["95fe6d13c03eac379d814fc98599f040"] = "MPH Unheil Release";
            cheats["ad38809c4eb61b5b78d2ddcbb87260b4"] = "MPH UNHEIL Release";
            cheats["bd8fb2bb5d4d2836aefa553df489cb36"] = "MPH UNHEIL Release";
            cheats["0582a08e9dda68af0b52b06813e1d189"] = "MPH UNHEIL Release";
            cheats["86c3e1eea4b7ad2291325458b7247464"] = "Mp-Hacks Ghetto sXe";
            cheats["0bfad5898aa652acd49bbecc854570bc"] = "n0manc0rz beta";
            cheats["dd784b14676d931eef582bbec6e142f3"] = "n0manc0rz four";
            cheats["c0c664d0dfe9a3e5a803bc15c082e13f"] = "n0manc0rz three";
            cheats["9cd31cdae57105f699550f79cc2b99e3"] = "nK Hack";
            cheats["b26336268ea0c823d4373635051082e0"] = "nmn-hack";
            cheats["33c0fdfe198062220ff2d26440176258"] = "OGC Begins Public";
            cheats["c1141d0b983b78513878c468766d67d0"] = "OGC Xtreme Codename";
            cheats["1cf7bd18a01504a4202858a1ec52b5f9"] = "OGX Reborn ";
            cheats["067dc83d698bb2d9e798484eb7b084ab"] = "OGZ Community Cheat";
            cheats["2c954ff0576c5761bf694e35962b5fd1"] = "PixelBot";
            cheats["1bb9b2e93e19e3c6fce59effa2de15c8"] = "PlastiKe WallHack";
            cheats["3f3f1805742275a7881d7a88a182a638"] = "PLWH End Project";
            cheats["8e8c0aa04f1c186b9c75eaef2633838b"] = "PLWH End Project";
            cheats["cd4899d014159372ee596b80896df048"] = "PLWH End Project";
            cheats["7699d647cec32faf011f8fda237de0ab"] = "Project VDC";
            cheats["cfffd9261d97b28e5d6a031ce3d26a8b"] = "r0 League Cheat";
            cheats["45ae3ad2e23391fda69ae2314a5e7724"] = "R-Hack";
            cheats["e6e0b33bef46f6ca98055b9f6463f407"] = "RingDingDing";
            cheats["6a4980cdbc35925999cbebee6f8f2d42"] = "SimpleHack";
            cheats["aeb0c20e597bf7738986e64e173aaf75"] = "SmallCheat";
            cheats["fe90c56e30e1242564d84992a4c0a4fa"] = "SoundESP for CS 1.6";
            cheats["f0af6b5bdb3af2cddd8b4786e19dfae6"] = "SSEv";
            cheats["8b21fb272e6915a6288d4da68b9f7a19"] = "Super Simple Wallhack";
            cheats["d8dbb6939210029ae373a4b27e76a226"] = "Super Simple Wallhack";
            cheats["b1c2f0891e5e5f20b50ee832fadc7774"] = "Super Simple Wallhack";
            cheats["a9123eabda6c8fde57edb14df7ec036f"] = "Umbrella";
            cheats["afb8fd78b58469a0c40fe36ae12c3319"] = "Unh0ly h00k";
            cheats["133898ba65867e78b4bdc9b206e0434a"] = "Unreal Private";
            cheats["230c5a7a248ebbb0ec008b7828f9c02d"] = "Unreal_Private";
            cheats["a1dbcedf7e123060380574ff63d8c156"] = "Unreal-CS16vTF2 Wallhack";
            cheats["011d7de5ce0acc7c584bf5044a15c78f"] = "v0idGL";
            cheats["55c1b84ed343ecb98c7012f6413bae6d"] = "VAC2 Blocker BETA";
            cheats["e7a5df1f6b5b0d18a185cf29abcf4ae6"] = "VAC2 Bypasser Update";
            cheats["528ee802b74dcdb414ba3099c76deeac"] = "VAC2 Disabler";
            cheats["b306975291dd4613e2a81f5ef2368fe5"] = "VAC2SUX";
            cheats["ef4ce85b14a85f26eac406278f82f6da"] = "x3n Hack";
            cheats["91b765cceeb1a8f3323aeac57deb0e68"] = "X-Core";
            cheats["a3724e7d4413f9def318c405d0f6a062"] = "zen0m";
            // Overwrites the name stored for this key earlier in the constructor.
            cheats["97ed8b5d4e56b4f7a7d399f3610f60ab"] = "Super Simple Wallhack";
            cheats["7bae361b9a8e677247ad0fe122807a56"] = "ABasicHack";
            cheats["e612e538bbed81ac9e36d5f0e172f58b"] = "Aimbot";
            cheats["62e1be5ace015b608f64d7fe847c8323"] = "ApocalypseHack";
            cheats["3a31ae4979a7a22213a3c728e3a6a9e6"] = "ApocHook";
            cheats["2fbedbcadc86cbb497b93a631b4407c8"] = "AbsoHack";
            cheats["f430deae3c3f530e21f85c87ac0c3799"] = "Binary";
            cheats["ecdae75ef261cee837467733143235b1"] = "FourSeasonsHack";
            cheats["b6ba015ae642c934eff2d38dd6d6334a"] = "GLCmdHack";
            cheats["4a43246d8654948e87931f233016726f"] = "GLCmdHack";
            cheats["38d1634da79cb92be5030eb980f6e77f"] = "HEADZOTSVPUBLIC";
            cheats["fd7f40fced4c7143cc7db5d8bf2a059d"] = "HypnotickHook";
            cheats["3931bf79d12603913c2b6278be6f2936"] = "HypnotickHook";
            cheats["8dbbf672100d3d0bae704121ca13f4b2"] = "HypnotickHooka";
            cheats["929b7d846b635959201e30b57190284a"] = "NetShark";
            cheats["fde5303770886fe836219b30567e7325"] = "OGC Begins";
            cheats["603b36767c08ba2bfcf2a2a540f6b6d5"] = "OGCBeginsHook";
            cheats["345e020917664e5242f3fcc7bf428c6c"] = "ProjectCore";
            cheats["a2602cdd0cfaab17c8f9c1f8a1eafccb"] = "serentyabsconderer";
            cheats["a0d484a09edfac7e328da41aa03b0649"] = "serentyabsconderer";
            cheats["5535b1448fec83daee6a9777add3f848"] = "serentyAimbotr";
            cheats["b0b26d1f9c2b119e81d2fdf6131894da"] = "Simple JAPS";
            cheats["8764ade6412f8bf7e90ae3b8eed77f3f"] = "SimpleBoxEsp";
            cheats["e49eefe1f970cd03165c55005ae1712f"] = "SlowMotion hack";
            cheats["931ad6e7ac0e815a1267f48cab710661"] = "SoundESP Release";
            cheats["872481d816f1b8a153d2c18bd1f3ffd3"] = "TABHack";
            cheats["7e7426ad47c5d908254380b1865463ac"] = "ze4 micro hook";
            cheats["678e21c1023b307e21866b88006305ba"] = "zeldaPureRingHack";
            cheats["272486d9b4ec5f7960fb2e5886d2033e"] = "ZEMA HACK";
            cheats["05df81f782194a72e64c9e945cf8660e"] = "Tn-Aim Cheat";
            cheats["fb930eb55de997d653bd3d363f20235a"] = "CD-Hack";
            cheats["0f58f13f3fbfd0c51a8538dcc1df7889"] = "BaDBoY";
            cheats["2fb4ad18cfd2b56801d0ff1312b325b6"] = "BaDBoY";
            cheats["533e476cdf39ab3eaf22a5ab38d2b664"] = "ECC";
            cheats["c13e55130483ea72867eac0c1ea34e2d"] = "ECC";
            cheats["c308f8db3c8eaa113396b94d3d5186dd"] = "Fighter FX";
            cheats["63e055a202994419832f340ada46528d"] = "Jinx Cheat";
            cheats["199e383e53a73fca8369e949a5fd9b6a"] = "KnifeBot";
            cheats["7d1de7389d42c641e76ab27911ccb745"] = "CD-Hack";
            cheats["3765f9ca69de42b75af0db9bb8acb183"] = "Fighter";
            cheats["881fa432671786d44cea757e1193498b"] = "CS Hack";
            cheats["01061b1d0d3c8f40ba96be38f2c9bd65"] = "SxE Wallhack";
            cheats["cd904df8f5ac0db5a6736617c61b8109"] = "FkN Wallhack";
            cheats["b5e935238b4ff3731f98120d3db02995"] = "MarcoHack";
            cheats["15ad3e35001deb475f3ee1926c6177d9"] = "Wallhack sxe";
            cheats["fd9824202718ddffe636fd0eda00b7de"] = "WayHack";
            cheats["ccd6530e9967cdce48ff06399747c794"] = "Wallhack";
            cheats["eda99b784b63ee5267bff6d0fbe722d0"] = "FighterFX";
            cheats["8c4773ba2d4670755f6dea9dc3209fe4"] = "Aimbot";
            cheats["7c3b5870da038fce8ae6c6e468501f09"] = "Twlight OGL";
            cheats["2528b4ef36588764e52dbf8449111e05"] = "SOH Wallhack";
            cheats["0779c9526beeda10379d3ad6f12d7dfa"] = "PureWH";
            cheats["650b3281f311054466344092efbade8d"] = "CheatEngine";
            cheats["0cac11e12d3a28bed00432d8245595ea"] = "CheatEngine";
            cheats["ab9983b19ae94f47cc870e1914955370"] = "CheatEngine";
            cheats["632b9b8db7621ee274e0a4b424c375ff"] = "CheatEngine";
            cheats["591d309fc8a2ee10a1d09e4d0113c88f"] = "CheatEngine";
            cheats["fe80afa6ff83ef35191ec31065d69924"] = "EvilHook";
            cheats["892f9620e3c72d73ee6bd944dc02c713"] = "AdvHack";
            cheats["391eb041f8d0034281054aa22066f4a4"] = "FH External Hook";
            cheats["3bd1826513b07c76031b2beda5c956b8"] = "NXG Hook";
            cheats["d35552800a123eaf1389f199f6c6ff85"] = "SteamHack";
            cheats["75a09405f7ce5aeb415544f0d276cfa3"] = "Satedit Hook";
            cheats["e2cbe4d578e78edaa55633b7f2682fbe"] = "Azncheat";
            cheats["ee3e63db3ff9556477cd762a1c613530"] = "KaZeFx";
            cheats["a0431cc93e66e4052923c7557de47bea"] = "Timberland";
            cheats["bf0876d6a997e3654b5f26d802c3376e"] = "YaMH Hook";
            cheats["46991e8dc6a1fc83cd5f4360484d3d9f"] = "HL1 Framework";
            cheats["631f9ff4b25cdc570b531062a2fb006f"] = "HL1 Framework";
            cheats["04acb888009fd98c4d96e8f67471515f"] = "Wallhack";
            cheats["a3a9f7c126ef548eb7762f95f59ca66c"] = "Chlenix";
            cheats["fc40ffd64d355a4a385bbd017e9fcc29"] = "OxladeAIM";
            cheats["ababcc084c388d91031edf8ae02937f9"] = "Wallhack";
            cheats["341212a99af621509831851a955e7027"] = "Chlenix";
            cheats["7732a3215f55761da61fa2170f08264d"] = "Chlenix";

            // The final block of entries. Its repeated keys are the last assignments, so their
            // names here are the ones that remain.
            cheats["b3de71fcbc4ecbc932b141971739bb6c"] = "Cheat";
            cheats["375c6d496148f9f92e9a0c0d7136afc3"] = "Cheat";
            cheats["fa2ba9d64c406c91be9010f443e1d3ed"] = "Cheat";
            cheats["4857c57dd2353426fc6ac805f86cec35"] = "Immunity DUO v3.0";
            cheats["819c51c49e4ffe569b88a6a178559b64"] = "NEW Aimbot for sXe Injected 7.8 (1)";
            cheats["00eb8061e60f5bea1826a0e8540b6080"] = "ScreenShoot Emulator Tool";
            cheats["0d0562016b34e6def3d8ac3cb7f2a5c8"] = "Son Of Hacks Reloaded v1.0 2011-10-19";
            cheats["062e11dc8ab44e715ce8908df73e8375"] = "x22 xRadar v4.0";
            cheats["904de040d8816ff66a968d8ad23e540a"] = "xqz ring0 by dedi";
            cheats["2c0432c1a1946debd86e27d2af121b20"] = "Cheat";
            cheats["15403a0285f17c7b8024ab36618944f9"] = "Cheat";
            cheats["2c470d8d7b965d0bd2c609d110e72dae"] = "Cheat";
            cheats["026754e5a039c6e3071b4631bae6aa49"] = "Cheat";
            cheats["766321420de0cf848e1c8e4950bd6e9f"] = "Cheat";
            cheats["ebe351d9d688c862975d608975755ded"] = "Cheat";
            cheats["a473e939a02bc148c873c706cf8686ba"] = "Cheat";
            cheats["c6d71dd95ed5f8b89e26036fb93b2c31"] = "Cheat";
            // Overwrites the name stored for this key earlier in the constructor with "Cheat".
            cheats["688eb49bb77a5839533c5839ef6008d8"] = "Cheat";
            cheats["ef1c22f06d26e63e2b29a96ec4a58129"] = "xTreme Hook";
            cheats["5bb62c25df7d06e47524ccdd7205aa85"] = "Cheat";
            cheats["2f85b8a9616b3a35a516d88a829c5623"] = "Cheat";
            // Last assignment in the constructor. It overwrites the name stored for this key
            // earlier with "Cheat".
            cheats["2866651254e3a69b75e4d3c0eb92923f"] = "Cheat";
        }
        /// <summary>
        /// Runs three passes in a fixed order: every opengl32.dll under path, every .asi file under
        /// path, and then one AWP model file. A hit in one pass does not skip the later passes, so
        /// a single call can add up to three labels. Each pass reports at most once. Najdi_subory
        /// is called outside any try, so a folder that cannot be listed throws out of this method
        /// and skips the passes that have not run yet.
        /// </summary>
        public void Zkontroluj_Soubory(string path, bool check_awp = true)
        {
            // The search is recursive from path, so copies in subfolders are hashed as well as one
            // in the game root.
            List<FileInfo> opengl32Nalezeno = Najdi_subory(path, "opengl32.dll");
            foreach (FileInfo f in opengl32Nalezeno)
            {
                // Each file has its own try. A file that cannot be read, for example one locked by
                // another process, is skipped and the loop continues with the next match.
                try
                {
                    // ReadAllBytes loads the whole file into memory before GetMD5Hash turns it
                    // into the lowercase hex form that the lists use.
                    String md5 = GetMD5Hash(File.ReadAllBytes(f.FullName));
                    // Check_Opengl32 returns the matched list entry or an empty string, so the
                    // IsNullOrEmpty test below decides whether this file is a hit.
                    String check = Check_Opengl32(md5);
                    if (!String.IsNullOrEmpty(check))
                    {
                        // A fixed label is recorded and sent instead of the hash or file path, so
                        // the report says which check matched but not which file.
                        String message_name = "OpenGL";
                        cs16.Using_Cheats.Add(message_name);
                        Send_Cheat(message_name);
                        // Both cs16 members are set to disabled whenever any of the three checks
                        // hits.
                        cs16.Procesy.Enabled = false;
                        cs16.Knihovny.Enabled = false;
                        // Ends the opengl32 pass at the first listed copy, so at most one "OpenGL"
                        // label is added per call. The .asi pass still runs afterwards.
                        break;
                    }
                }
                catch { }
            }

            // The pattern matches by extension in every folder under path, and the results come
            // back in the same depth-first order as the opengl32 search.
            List<FileInfo> asiNalezeno = Najdi_subory(path, "*.asi");
            foreach (FileInfo f in asiNalezeno)
            {
                try
                {
                    String md5 = GetMD5Hash(File.ReadAllBytes(f.FullName));
                    // Check_Framework compares against a single listed hash, so only that one .asi
                    // build counts as a hit.
                    String check = Check_Framework(md5);
                    if (!String.IsNullOrEmpty(check))
                    {
                        // A fixed label again, recorded and reported the same way as the OpenGL
                        // hit.
                        String message_name = "HL Framework";
                        cs16.Using_Cheats.Add(message_name);
                        Send_Cheat(message_name);
                        cs16.Procesy.Enabled = false;
                        cs16.Knihovny.Enabled = false;
                        // Ends the .asi pass at its first hit, so at most one "HL Framework" label
                        // is added per call.
                        break;
                    }
                }
                catch { }
            }

            // Callers pass false to skip the model check; with the default value of true it runs.
            if(check_awp)
            {
                // Checks only one fixed location under path; this is not a recursive search. The
                // path is built with backslashes, so "C:\Games\cs" gives
                // "C:\Games\cs\cstrike\models\v_awp.mdl".
                if (File.Exists(path + "\\cstrike\\models\\v_awp.mdl"))
                {
                    try
                    {
                        // Builds the same path a second time to read the file. A read failure here
                        // is caught below and only skips this check.
                        String md5 = GetMD5Hash(File.ReadAllBytes(path + "\\cstrike\\models\\v_awp.mdl"));
                        // Check_Awp compares the hash against three listed model hashes.
                        String check = Check_Awp(md5);
                        if (!String.IsNullOrEmpty(check))
                        {
                            String message_name = "AWP Cross model";
                            cs16.Using_Cheats.Add(message_name);
                            Send_Cheat(message_name);
                            cs16.Procesy.Enabled = false;
                            // No break is needed here because this pass examines a single file.
                            cs16.Knihovny.Enabled = false;
                        }
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Returns the first listed hash that starts with name, or an empty string when none does
        /// or when name is null or empty. The list entries are 32 characters long, so a full
        /// 32-character hash from GetMD5Hash passes the prefix test only when it is identical to an
        /// entry. The array is rebuilt on every call.
        /// </summary>
        public String Check_Awp(String name)
        {
            // An empty name would be a prefix of every entry, and StartsWith throws on a null
            // argument. Returning early avoids both cases.
            if (String.IsNullOrEmpty(name)) return "";

            String[] hashawp = new String[3] {
            "0241dbb5a93c8694d21fb9980af17d8c",
            "2bbf4fbaad879569af65795c44355e49",
            "825650836438190a86e2fd69f52f71ec"};
            // Ordinal comparison is exact and case-sensitive, so uppercase hex input never matches
            // these lowercase entries.
            String find = Array.Find(hashawp, element => element.StartsWith(name, StringComparison.Ordinal));
            if (!String.IsNullOrEmpty(find)) return find;

            return "";
        }
        /// <summary>
        /// Returns false when the Half-Life settings key is missing, when ScreenBPP is absent, or
        /// when ScreenBPP is 16. Any other value returns true. For example, a stored DWORD of 32
        /// becomes "32", which differs from "16", so the result is true.
        /// </summary>
        public bool Check_Bit()
        {
            bool r = true;

            // Opens the key read-only under the current user's hive. The result is null rather
            // than an exception when the key does not exist.
            RegistryKey regkey = Registry.CurrentUser.OpenSubKey("Software\\Valve\\Half-Life\\Settings", false);
            if (regkey != null)
            {
                // The default of "16" means a missing value counts the same as 16. ToString turns
                // a DWORD into decimal text, so a stored number 16 compares equal to "16".
                string bit = regkey.GetValue("ScreenBPP", "16").ToString();
                if (bit == "16")
                {
                    r = false;
                }
                // The key is closed only in the branch that opened it; the null branch has nothing
                // to close.
                regkey.Close();
            }
            else r = false;

            return r;
        }
        /// <summary>
        /// Returns Steam's LastGameNameUsed value as text. It returns an empty string when the
        /// Steam key is missing or when the value is absent.
        /// </summary>
        public String Check_Name()
        {
            String r = "";

            RegistryKey regkey = Registry.CurrentUser.OpenSubKey("Software\\Valve\\Steam", false);
            if (regkey != null)
            {
                // The empty-string default covers a missing value, and ToString turns whatever
                // type is stored into text.
                r = regkey.GetValue("LastGameNameUsed", "").ToString();
                regkey.Close();
            }

            return r;
        }
        /// <summary>
        /// Same lookup as Check_Awp, but against ten listed opengl32.dll hashes. It returns the
        /// first entry that starts with name, or an empty string for no match or for null or empty
        /// input.
        /// </summary>
        public String Check_Opengl32(String name)
        {
            if (String.IsNullOrEmpty(name)) return "";

            String[] hashgl = new String[10] {
            "3cc7f256fab2fd6bbb3eb65a118b0ef0",
            "0ee4e2746d27c1628504b18b7983c2e3",
            "7052a9f82aa52f1a2e238185bab7e019",
            "3d4c34643262de7ac39ed5dcf5a60113",
            "c9aef541a503d13a24368cabffee44a7",
            "7add0d6b55dd9c7b23c1eb2ba8e13c98",
            "c0b695103334574f4906d7fe29cb634b",
            "9f7a3b7068ee190f874d2fa79e495c67",
            "7490b85b67ee4f151c5107dd4806db0c",
            "f0cebae0c9d3e5511740fbb279614b58"};
            // Case-sensitive ordinal prefix test. A 32-character lowercase hash matches only an
            // identical entry.
            String find = Array.Find(hashgl, element => element.StartsWith(name, StringComparison.Ordinal));
            if (!String.IsNullOrEmpty(find)) return find;
            return "";
        }
        /// <summary>
        /// Returns true only when hash equals an entry of the one-element hashnn array under
        /// ordinal string equality. FindIndex returns -1 when nothing matches, and that is mapped
        /// to false.
        /// </summary>
        public Boolean Check_NoHash(String hash)
        {
            String[] hashnn = new String[1] {
            ""};
            int index = Array.FindIndex(hashnn, item => item == hash);

            // Pokud nenalezeno - vrati -1 pro vyhodnoceni
            if (index == -1) return false;
            return true;
        }
        /// <summary>
        /// Same lookup pattern as Check_Awp, but against a single listed .asi hash. It returns that
        /// entry or an empty string.
        /// </summary>
        public String Check_Framework(String name)
        {
            if (String.IsNullOrEmpty(name)) return "";

            String[] hashfw = new String[1] {
            "8554a6359465aa1276f341ab80165524"};
            String find = Array.Find(hashfw, element => element.StartsWith(name, StringComparison.Ordinal));
            if (!String.IsNullOrEmpty(find)) return find;

            return "";
        }
        /// <summary>
        /// Hashes the bytes with MD5 and formats the 16-byte digest as 32 lowercase hex characters.
        /// The "x2" format pads each byte to two digits, so 0x0A becomes "0a" and 0xFF becomes
        /// "ff". The length is therefore always 32 and the case matches the lowercase lists. A null
        /// input throws from ComputeHash; every caller shown catches that exception.
        /// </summary>
        public String GetMD5Hash(byte[] input)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();

            byte[] data = md5.ComputeHash(input);

            StringBuilder sb = new StringBuilder();
            foreach (Byte hodnota in data)
            {
                // Lowercase "x" rather than "X" is required, because every lookup in this class is
                // case-sensitive.
                sb.Append(hodnota.ToString("x2"));
            }

            return sb.ToString();
        }
        /// <summary>
        /// Returns the name stored for md5 in cheats, or an empty string when the hash is not
        /// listed. A null md5 makes ContainsKey throw ArgumentNullException.
        /// </summary>
        public String GetGlobalCheats(String md5)
        {
            String m = "";
            if (cheats.ContainsKey(md5)) m = cheats[md5];
            return m;
        }
        /// <summary>
        /// Collects every file under cesta, including cesta itself, whose name matches the pattern
        /// vzor. Any folder that cannot be listed throws out of the whole search, and no partial
        /// list is returned.
        /// </summary>
        public List<FileInfo> Najdi_subory(String cesta, String vzor)
        {
            // A single list is created here and passed down through the recursion, which fills it
            // in place.
            List<FileInfo> subory = new List<FileInfo>();

            // Creating the DirectoryInfo does not touch the disk. A missing folder only surfaces
            // as an exception when GetFiles runs in Spracuj_subory.
            DirectoryInfo zlozka = new DirectoryInfo(cesta);
            Spracuj_zlozku(zlozka, subory, vzor);
            return subory;
        }
        /// <summary>
        /// Walks depth-first in pre-order: a folder's own matching files are added before those of
        /// its subfolders, and the subfolders are visited in the order GetDirectories returns them.
        /// Recursion depth equals the folder nesting depth.
        /// </summary>
        public void Spracuj_zlozku(DirectoryInfo zlozka, List<FileInfo> subory, String vzor)
        {
            Spracuj_subory(zlozka, subory, vzor);

            // Throws if the folder cannot be listed. The exception passes up through every
            // recursive level and out of Najdi_subory.
            DirectoryInfo[] podzlozky = zlozka.GetDirectories();
            foreach (DirectoryInfo podzlozka in podzlozky)
            {
                Spracuj_zlozku(podzlozka, subory, vzor);
            }
        }

        /// <summary>
        /// Adds only the files directly inside zlozka that match vzor; the caller handles
        /// subfolders.
        /// </summary>
        public void Spracuj_subory(DirectoryInfo zlozka, List<FileInfo> subory, String vzor)
        {
            // The pattern is either an exact name such as "opengl32.dll" or a wildcard such as
            // "*.asi", and it is applied to this folder alone.
            FileInfo[] fajly = zlozka.GetFiles(vzor);
            foreach (FileInfo fajl in fajly)
            {
                subory.Add(fajl);
            }
        }
    }
}
