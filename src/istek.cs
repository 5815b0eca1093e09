/*
 * Wraps calls to the welmetix.istek web service client in static methods. Each method creates a
 * new client and passes the external IP, followed by two transformed forms of it made with
 * duzenleyiciler helpers, ahead of its own arguments. Every exception is swallowed: the DataSet
 * methods return an empty DataSet and lisans_ekle returns 0. Callers therefore cannot tell a
 * failed call from an empty result, and Ana_Sayfa.dis_ip must be set before any call.
 */
using System;

namespace nordelio
{
    class istek
    {
        internal static System.Data.DataSet ws_dersler(string okul_turu)
        {
            // Created before the try so the catch can return it as an empty DataSet.
            System.Data.DataSet veri = new System.Data.DataSet();
            try
            {
                welmetix.istek ws = new welmetix.istek();
                // The second and third arguments are the IP run through sifrele and
                // dis_ip_sifrele, each then passed through ozel_karak_silinmis_yazi.
                veri = ws.ads(Ana_Sayfa.dis_ip, duzenleyiciler.ozel_karak_silinmis_yazi(duzenleyiciler.sifrele(Ana_Sayfa.dis_ip)), duzenleyiciler.ozel_karak_silinmis_yazi(duzenleyiciler.dis_ip_sifrele(Ana_Sayfa.dis_ip)), okul_turu);
                return veri;
            }
            catch
            {
                // Returns the DataSet created before the try, so a failure looks like a result
                // with no tables.
                return veri;
            }
        }

        internal static System.Data.DataSet ws_okul_turler()
        {
            System.Data.DataSet veri = new System.Data.DataSet();
            try
            {
                welmetix.istek ws = new welmetix.istek();
                veri = ws.ots(Ana_Sayfa.dis_ip, duzenleyiciler.ozel_karak_silinmis_yazi(duzenleyiciler.sifrele(Ana_Sayfa.dis_ip)), duzenleyiciler.ozel_karak_silinmis_yazi(duzenleyiciler.dis_ip_sifrele(Ana_Sayfa.dis_ip)));
                return veri;
            }
            catch
            {
                return veri;
            }
        }

        internal static System.Data.DataSet ws_lisans_bil_kurum_kodu_ile(string kurum_kodu)
        {
            System.Data.DataSet veri = new System.Data.DataSet();
            try
            {
                welmetix.istek ws = new welmetix.istek();
                veri = ws.lbskk(Ana_Sayfa.dis_ip, duzenleyiciler.ozel_karak_silinmis_yazi(duzenleyiciler.sifrele(Ana_Sayfa.dis_ip)), duzenleyiciler.ozel_karak_silinmis_yazi(duzenleyiciler.dis_ip_sifrele(Ana_Sayfa.dis_ip)),kurum_kodu);
                return veri;
            }
            catch
            {
                return veri;
            }
        }

        internal static System.Data.DataSet ws_lisans_bil_kurum_kodu_ve_bil_kodu_ile(string kurum_kodu,string bilgisayar_kodu)
        {
            System.Data.DataSet veri = new System.Data.DataSet();
            try
            {
                welmetix.istek ws = new welmetix.istek();
                veri = ws.lbsbk(Ana_Sayfa.dis_ip, duzenleyiciler.ozel_karak_silinmis_yazi(duzenleyiciler.sifrele(Ana_Sayfa.dis_ip)), duzenleyiciler.ozel_karak_silinmis_yazi(duzenleyiciler.dis_ip_sifrele(Ana_Sayfa.dis_ip)), kurum_kodu, bilgisayar_kodu);
                return veri;
            }
            catch
            {
                return veri;
            }
        }

        internal static System.Data.DataSet ws_ucret_bil_sec()
        {
            System.Data.DataSet veri = new System.Data.DataSet();
            try
            {
                welmetix.istek ws = new welmetix.istek();
                // The license form reads the "ucret_bil" table from this result, using columns
                // fenbevia_ucret_kisi_aralik for display and fenbevia_ucret_mik for the price.
                veri = ws.lubs(Ana_Sayfa.dis_ip, duzenleyiciler.ozel_karak_silinmis_yazi(duzenleyiciler.sifrele(Ana_Sayfa.dis_ip)), duzenleyiciler.ozel_karak_silinmis_yazi(duzenleyiciler.dis_ip_sifrele(Ana_Sayfa.dis_ip)));
                return veri;
            }
            catch
            {
                return veri;
            }
        }

        internal static Int16 lisans_ekle(string kurum_kodu,string bilgisayar_kodu,Int16 lisans_ucreti)
        {
            try
            {
                welmetix.istek ws = new welmetix.istek();
                // The service's Int16 result is passed through unchanged; the license form treats
                // 1 as success.
                Int16 gelen = ws.lebkkk(Ana_Sayfa.dis_ip, duzenleyiciler.ozel_karak_silinmis_yazi(duzenleyiciler.sifrele(Ana_Sayfa.dis_ip)), duzenleyiciler.ozel_karak_silinmis_yazi(duzenleyiciler.dis_ip_sifrele(Ana_Sayfa.dis_ip)), kurum_kodu, bilgisayar_kodu, lisans_ucreti);
                return gelen;
            }
            catch
            {
                // 0 stands for any failure here, so a service that also returns 0 looks the same
                // as an exception.
                return 0;
            }
        }

        internal static System.Data.DataSet ws_maol_prog_bil_sec()
        {
            System.Data.DataSet veri = new System.Data.DataSet();
            try
            {
                welmetix.istek ws = new welmetix.istek();
                veri = ws.mpbs(Ana_Sayfa.dis_ip, duzenleyiciler.ozel_karak_silinmis_yazi(duzenleyiciler.sifrele(Ana_Sayfa.dis_ip)), duzenleyiciler.ozel_karak_silinmis_yazi(duzenleyiciler.dis_ip_sifrele(Ana_Sayfa.dis_ip)));
                return veri;
            }
            catch
            {
                return veri;
            }
        }






    }
}
