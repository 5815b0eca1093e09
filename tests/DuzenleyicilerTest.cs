using System;
using Xunit;

namespace nordelio.Tests
{
    [Collection("Program")]
    public class DuzenleyicilerTest
    {
        [Fact]
        public void Sifreleme_ve_ozel_karakter_kurallari()
        {
            // Base64 of SHA-1 over the MD5 digest of the UTF-8 text.
            Assert.Equal("W4k4G1a39s20OtwhU4JjzNHQ7Qo=", duzenleyiciler.sifrele("nordelio"));
            Assert.Equal("mSrJ6R0DBItWoDV1SjpXkASg37U=", duzenleyiciler.sifrele(""));
            // Four products of the address's parts, each hashed and cut to 10 characters.
            Assert.Equal("etXghKZfuXUI1kCG/yGj6kLvmCqL7obOonxy7H/z", duzenleyiciler.dis_ip_sifrele("10.2.3.4"));
            Assert.Equal("Ab1", duzenleyiciler.ozel_karak_silinmis_yazi("Ab-1ç/+= "));
            Assert.Equal("", duzenleyiciler.ozel_karak_silinmis_yazi(""));
        }

        [Fact]
        public void Servis_cagrisi_basarisiz_olunca_bos_sonuc_doner()
        {
            Ana_Sayfa.dis_ip = "127.0.0.1";
            Properties.Settings ayarlar = Properties.Settings.Default;
            string adres = ayarlar.nordelio_welmetix_istek;
            // No service listens on port 9 of this machine.
            ayarlar["nordelio_welmetix_istek"] = "http://127.0.0.1:9/etyonetim/istek.asmx";
            try
            {
                Assert.Empty(istek.ws_okul_turler().Tables);
                Assert.Empty(istek.ws_dersler("Anadolu Lisesi").Tables);
                Assert.Equal(0, istek.lisans_ekle("123456", "ov", 500));
            }
            finally
            {
                ayarlar["nordelio_welmetix_istek"] = adres;
            }
        }
    }
}
