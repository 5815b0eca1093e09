/*
 * Static helpers for the machine's identity and text handling. They find the external IPv4
 * address, hash text with a double digest, and turn an IPv4 address into a 40-character
 * fingerprint built from that hash. Two more helpers strip a string down to its ASCII letters and
 * digits and read a disk serial number through WMI. The fallback in the address lookup also signs
 * its request with the same hash.
 */
using System;
using System.Text;
using System.Management;

namespace nordelio
{
    class duzenleyiciler
    {
        /// <summary>
        /// The sources are tried in order: two public pages, then welmetix.istek.ia. The first that
        /// succeeds gives the result.
        /// </summary>
        internal static string localden_dis_ip()
        {
            string dis_ip = "";
            try
            {
                dis_ip = new System.Net.WebClient().DownloadString("http://www.ipgor.com/");
                // The first dotted-quad match in the page is taken. When there is none, indexing
                // [0] throws and the next source is tried.
                dis_ip = new System.Text.RegularExpressions.Regex("\\d{1,3}\\.\\d{1,3}\\.\\d{1,3}\\.\\d{1,3}").Matches(dis_ip)[0].ToString();
                return dis_ip;
            }
            catch
            {
                try
                {
                    dis_ip = new System.Net.WebClient().DownloadString("http://checkip.dyndns.org/");
                    dis_ip = new System.Text.RegularExpressions.Regex("\\d{1,3}\\.\\d{1,3}\\.\\d{1,3}\\.\\d{1,3}").Matches(dis_ip)[0].ToString();
                    return dis_ip;
                }
                catch
                {
                    welmetix.istek ws = new welmetix.istek();
                    dis_ip = ws.ia(Math.Pow(2023, 7).ToString(), sifrele(Math.Pow(2023, 7).ToString()));
                    return dis_ip;
                }
            }
        }

        /// <summary>
        /// Hashes twice: first MD5 of the UTF-8 bytes, then SHA-1 of those 16 bytes. The 20-byte
        /// result becomes 28 Base64 characters, ending in one '=' pad.
        /// </summary>
        internal static string sifrele(string metin)
        {
            System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            System.Security.Cryptography.SHA1CryptoServiceProvider sha1 = new System.Security.Cryptography.SHA1CryptoServiceProvider();

            var encode = System.Text.Encoding.UTF8;
            byte[] metin_baytlari = encode.GetBytes(metin);
            byte[] md5_encoded = md5.ComputeHash(metin_baytlari);
            byte[] sonuc = sha1.ComputeHash(md5_encoded);

            return Convert.ToBase64String(sonuc);
        }

        internal static string dis_ip_sifrele(string dis_ip)
        {
            // Needs four dotted decimal parts: with fewer, ip[3] throws, and a part that is not a
            // number makes Convert.ToInt32 throw.
            string[] ip = dis_ip.Split('.');
            string birinci_ozet = sifrele(
                    Math.Pow(Convert.ToInt32(ip[0]) * Convert.ToInt32(ip[1]), 3).ToString());

            string ikinci_ozet = sifrele(
                    Math.Pow(Convert.ToInt32(ip[2]) * Convert.ToInt32(ip[3]), 4).ToString());

            string ucuncu_ozet = sifrele(
                    Math.Pow(Convert.ToInt32(ip[0]) * Convert.ToInt32(ip[2]), 5).ToString());

            string dorduncu_ozet = sifrele(
                    Math.Pow(Convert.ToInt32(ip[1]) * Convert.ToInt32(ip[3]), 6).ToString());

            return birinci_ozet.Substring(0, 10) + ikinci_ozet.Substring(0, 10) + ucuncu_ozet.Substring(0, 10) + dorduncu_ozet.Substring(0, 10);
        }

        internal static string ozel_karak_silinmis_yazi(string yazi)
        {
            string dondurulecek_yazi = "";
            int asci_deger;
            char[] yazi_dizi = yazi.ToCharArray();

            for (int i = 0; i < yazi_dizi.Length; i++)
            {
                // Only the ASCII ranges 0-9, A-Z and a-z are kept, so "Ders-101 Ç" becomes
                // "Ders101".
                asci_deger = Convert.ToInt32(yazi_dizi[i]);
                if (asci_deger >= 48 && asci_deger <= 57)
                {
                    dondurulecek_yazi += yazi_dizi[i];
                }
                else if (asci_deger >= 65 && asci_deger <= 90)
                {
                    dondurulecek_yazi += yazi_dizi[i];
                }
                else if (asci_deger >= 97 && asci_deger <= 122)
                {
                    dondurulecek_yazi += yazi_dizi[i];
                }
            }
            return dondurulecek_yazi;
        }


        internal static String hdd_seri_no()
        {
            // The first drive in WMI's order whose InterfaceType is not USB gives the serial. If
            // every drive is USB, or there is no drive, an empty string is returned.
            ManagementObjectSearcher moSearch = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");
            ManagementObjectCollection moCollection = moSearch.Get();

            foreach (ManagementObject mo in moCollection)
            {
                if (mo["InterfaceType"].ToString() != "USB")
                {
                    return mo.GetPropertyValue("SerialNumber").ToString();
                }
            }
            return "";
        }
    }
}
