/*
 * Drives the main window through its controls as a user would, with Diyalog answering each message
 * box or window that a click opens and returning their texts for the assertions. Each test opens
 * its own main window inside a using block, but course and licence results are read from static
 * members of Ana_Sayfa and ayrintili_ogrenci_tablo. The tests cover the start-up lists, the
 * licence request and its price tiers, the school type and term choices, adding and removing
 * courses per grade, and the course preview and edit window.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace nordelio.Tests
{
    /// <summary>
    /// Joins the collection whose fixture copies the service address from the configuration file
    /// into the settings before any test runs; the school types and courses expected below are the
    /// ones the main window loads through that service.
    /// </summary>
    [Collection("Program")]
    public class AnaSayfaTest
    {
        /// <summary>
        /// Cast throws if any item is not a string, so a list holding other objects fails here
        /// rather than in the comparison.
        /// </summary>
        private static string[] Liste(Form ana, string ad)
        {
            return Diyalog.Kontrol<ListBox>(ana, ad).Items.Cast<string>().ToArray();
        }

        [Fact]
        public void Baslangic_okul_turleri_ve_ilk_donem_dersleri()
        {
            // AnaSayfaAc shows the window so that its Load runs, and answers any window that Load
            // opens; disposing it at the end of the block closes it before the next test.
            using (Ana_Sayfa ana = Diyalog.AnaSayfaAc())
            {
                ComboBox okul_turu = Diyalog.Kontrol<ComboBox>(ana, "okul_turu_cb");
                // The school types arrive as plain strings in this order, and the first one is
                // preselected.
                Assert.Equal(new[] { "Anadolu Lisesi", "Meslek Lisesi", "Diğer" }, okul_turu.Items.Cast<string>());
                Assert.Equal("Anadolu Lisesi", okul_turu.Text);
                Assert.Equal("1", Diyalog.Kontrol<ComboBox>(ana, "donem_cb").Text);
                Assert.Equal(50, Ana_Sayfa.gecme_notu);
                Assert.Equal("127.0.0.1", Ana_Sayfa.dis_ip);
                Assert.Equal(new[] { "Türk Dili ve Edebiyatı 1", "Matematik 1", "Tarih 1" }, Liste(ana, "dokuz_listbox"));
                Assert.Equal(new[] { "Türk Dili ve Edebiyatı 7", "Matematik 7", "Tarih 7" }, Liste(ana, "oniki_listbox"));
                // The combo box offers courses of every term: 24 here, the same count the add and
                // remove test finds after a course is taken out and put back.
                Assert.Equal(24, Diyalog.Kontrol<ComboBox>(ana, "eklenebilecek_dersler_cb").Items.Count);
            }
        }

        [Fact]
        public void Lisans_sorgusu_lisans_yoksa_deneme_ve_lisans_penceresi()
        {
            using (Ana_Sayfa ana = Diyalog.AnaSayfaAc())
            {
                // With the institution code empty, the click shows only this message and opens no
                // licence window.
                Assert.Equal(new[] { "Kurum kodu kısmı boş geçilemez" }, Diyalog.Yanitla(() => Diyalog.Tikla(ana, "lisans_iste")));

                // The leading space is dropped: the description later ends with "Açıklama:123456 "
                // followed by the first two characters of hdd_seri_no.
                Diyalog.Kontrol<TextBox>(ana, "kurum_kodu_tb").Text = " 123456 ";
                string aciklama = null;
                // The second argument runs inside the licence window while it is open, so the
                // description label is copied before Diyalog closes the window.
                var pencereler = Diyalog.Yanitla(() => Diyalog.Tikla(ana, "lisans_iste"), p => aciklama = Diyalog.Kontrol<Label>(p, "aciklama").Text);
                Assert.Equal(new[] { "Lisans" }, pencereler);
                // With no licence found, the main window shows the trial text, and the person
                // limit of the detailed student table becomes 5.
                Assert.Equal("5 kişi limitli deneme kisansı", Diyalog.Kontrol<Label>(ana, "lisans_bilgileri").Text);
                Assert.Contains("Ücret:500 TL", aciklama);
                Assert.EndsWith("Açıklama:123456 " + Ana_Sayfa.hdd_seri_no.Substring(0, 2), aciklama);
                Assert.Equal(5, ayrintili_ogrenci_tablo.kisi_sinir);
            }
        }

        [Fact]
        public void Lisans_istegi_secilen_ucretle_gonderilir()
        {
            using (Ana_Sayfa ana = Diyalog.AnaSayfaAc())
            {
                Diyalog.Kontrol<TextBox>(ana, "kurum_kodu_tb").Text = "654321";
                string[] kademeler = null, mesajlar = null;
                string aciklama = null;
                Diyalog.Yanitla(() => Diyalog.Tikla(ana, "lisans_iste"), p =>
                {
                    ComboBox kisi_say = Diyalog.Kontrol<ComboBox>(p, "lisans_kisi_say");
                    // GetItemText gives the text the combo box displays for each item, whatever
                    // object the item is.
                    kademeler = kisi_say.Items.Cast<object>().Select(kisi_say.GetItemText).ToArray();
                    // Index 2 is the third tier, "501 kişi ve üzeri", whose fee shows as 1000 TL
                    // instead of the 500 TL of the first tier.
                    kisi_say.SelectedIndex = 2;
                    aciklama = Diyalog.Kontrol<Label>(p, "aciklama").Text;
                    // A nested Yanitla answers the confirmation box that opens from inside the
                    // licence window; Diyalog's depth counter lets only this inner call answer
                    // while it runs.
                    mesajlar = Diyalog.Yanitla(() => Diyalog.Tikla(p, "lisans_iste")).ToArray();
                });
                Assert.Equal(new[] { "1-250 kişi", "251-500 kişi", "501 kişi ve üzeri" }, kademeler);
                Assert.Contains("Ücret:1000 TL", aciklama);
                Assert.Contains("Açıklama:654321 ", aciklama);
                Assert.Equal(new[] { "Lisans isteğiniz gönderildi." }, mesajlar);
            }
        }

        [Fact]
        public void Okul_turu_secimi_dersleri_yeniler_diger_donem_dersi_moduna_gecer()
        {
            using (Ana_Sayfa ana = Diyalog.AnaSayfaAc())
            {
                ComboBox okul_turu = Diyalog.Kontrol<ComboBox>(ana, "okul_turu_cb");
                ComboBox dersler = Diyalog.Kontrol<ComboBox>(ana, "eklenebilecek_dersler_cb");
                // Index 1 is "Meslek Lisesi". The course table is reloaded for that type, and the
                // grade lists stay empty until a term is chosen, as the message asks.
                var mesajlar = Diyalog.Yanitla(() => okul_turu.SelectedIndex = 1);
                Assert.Equal(new[] { "Bir dönem seçiniz. Tüm dersleri Önizleme ve Düzenleme bölümünden kontrol edip güncelleyebilirsiniz." }, mesajlar);
                Assert.Empty(Liste(ana, "dokuz_listbox"));
                Assert.Equal("Meslek Esasları 1", dersler.Items[0]);
                Assert.All(Ana_Sayfa.dersler_vt_tbl.Rows.Cast<DataRow>(), r => Assert.Equal("Meslek Lisesi", r["okul_turu"]));
                // Term-course mode stays off for a school type that has service courses.
                Assert.False(Diyalog.Kontrol<CheckBox>(ana, "tbl_donem_ders_yap_cb").Checked);

                // Index 2, "Diğer", has no courses of its own, so the combo box and the table
                // empty, and term-course mode switches on by itself.
                Diyalog.Yanitla(() => okul_turu.SelectedIndex = 2);
                Assert.Empty(dersler.Items);
                Assert.Empty(Ana_Sayfa.dersler_vt_tbl.Rows);
                Assert.True(Diyalog.Kontrol<CheckBox>(ana, "tbl_donem_ders_yap_cb").Checked);
            }
        }

        [Fact]
        public void Donem_secimi_cift_donem_derslerini_listeler()
        {
            using (Ana_Sayfa ana = Diyalog.AnaSayfaAc())
            {
                // Index 1 is term 2. The expected terms equal twice the grade's distance from 9,
                // plus the chosen term: grade 9 gives 0+2=2, grade 11 gives 4+2=6 and grade 12
                // gives 6+2=8. With term 1 the same sums give 1, 5 and 7.
                Diyalog.Kontrol<ComboBox>(ana, "donem_cb").SelectedIndex = 1;
                Assert.Equal("9. Sınıf (2. Dönem)", Diyalog.Kontrol<Label>(ana, "dokuz_lb").Text);
                Assert.Equal("12. Sınıf (8. Dönem)", Diyalog.Kontrol<Label>(ana, "oniki_lb").Text);
                Assert.Equal(new[] { "Türk Dili ve Edebiyatı 2", "Matematik 2", "Tarih 2" }, Liste(ana, "dokuz_listbox"));
                Assert.Equal(new[] { "Türk Dili ve Edebiyatı 6", "Matematik 6", "Tarih 6" }, Liste(ana, "onbir_listbox"));
            }
        }

        [Fact]
        public void Ders_ekleme_sinifina_ait_ve_eklenmemis_ders_ister()
        {
            using (Ana_Sayfa ana = Diyalog.AnaSayfaAc())
            {
                ComboBox dersler = Diyalog.Kontrol<ComboBox>(ana, "eklenebilecek_dersler_cb");
                ListBox dokuz = Diyalog.Kontrol<ListBox>(ana, "dokuz_listbox");
                // Tarih 1 is already in grade 9's list, so adding it again is refused.
                dersler.SelectedItem = "Tarih 1";
                Assert.Equal(new[] { "Bu ders daha önce eklenmiş" }, Diyalog.Yanitla(() => Diyalog.Tikla(ana, "dokuz_ekle_btn")));

                dokuz.SelectedItem = "Matematik 1";
                // Removing Matematik 1 from grade 9 makes it addable again.
                Diyalog.Tikla(ana, "dokuz_cikar_btn");
                dersler.SelectedItem = "Matematik 1";
                // Matematik 1 is a term 1 course, which belongs to grade 9, so grades 10 and 12
                // refuse it.
                Assert.Equal(new[] { "Eklemeye çalıştığınız ders 10. sınıf dersi değil" }, Diyalog.Yanitla(() => Diyalog.Tikla(ana, "on_ekle_btn")));
                Assert.Equal(new[] { "Eklemeye çalıştığınız ders 12. sınıf dersi değil" }, Diyalog.Yanitla(() => Diyalog.Tikla(ana, "oniki_ekle_btn")));

                // No message means the course was added; it goes to the end of the list, after
                // Tarih 1.
                Assert.Empty(Diyalog.Yanitla(() => Diyalog.Tikla(ana, "dokuz_ekle_btn")));
                Assert.Equal(new[] { "Türk Dili ve Edebiyatı 1", "Tarih 1", "Matematik 1" }, Liste(ana, "dokuz_listbox"));
                // Removing and re-adding leaves exactly one table row for the course, and the row
                // count is back at 24.
                Assert.Single(Ana_Sayfa.dersler_vt_tbl.Select("ders_adi='Matematik 1'"));
                Assert.Equal(24, Ana_Sayfa.dersler_vt_tbl.Rows.Count);

                // The term is the chosen course's own, also when its name begins another course's.
                Diyalog.Yanitla(() => Diyalog.Kontrol<ComboBox>(ana, "okul_turu_cb").SelectedItem = "Diğer");
                // Student 1 has Fizik Uygulamaları in term 1 and Fizik in term 3, so in
                // term-course mode they land in grade 9's list and grade 10's list.
                string kitap = CalismaKitabi.Yaz(CalismaKitabi.Basliklar, new object[] { 1, "Ali", "Er", 1, "Fizik Uygulamaları", 70, 2, "Geçti", "Aktif" }, new object[] { 1, "Ali", "Er", 3, "Fizik", 70, 2, "Geçti", "Aktif" });
                OgrenciTablosuTest.Yukle(ana, kitap);
                // Both courses are removed first, so that either one could be added back.
                dokuz.SelectedItem = "Fizik Uygulamaları";
                Diyalog.Tikla(ana, "dokuz_cikar_btn");
                Diyalog.Kontrol<ListBox>(ana, "on_listbox").SelectedItem = "Fizik";
                Diyalog.Tikla(ana, "on_cikar_btn");
                dersler.SelectedItem = "Fizik";
                // Fizik is accepted for grade 10 because its own term 3 belongs there, not term 1
                // of Fizik Uygulamaları.
                Assert.Empty(Diyalog.Yanitla(() => Diyalog.Tikla(ana, "on_ekle_btn")));
                Assert.Equal(new[] { "Fizik" }, Liste(ana, "on_listbox"));
            }
        }

        [Fact]
        public void Ders_silme_secili_dersi_listeden_ve_tablodan_cikarir()
        {
            using (Ana_Sayfa ana = Diyalog.AnaSayfaAc())
            {
                // With nothing selected in grade 11's list, removal shows only this message.
                Assert.Equal(new[] { "Bir 11. sınıf dersi seçmelisiniz" }, Diyalog.Yanitla(() => Diyalog.Tikla(ana, "onbir_cikar_btn")));

                Diyalog.Kontrol<ListBox>(ana, "onbir_listbox").SelectedItem = "Tarih 5";
                Diyalog.Tikla(ana, "onbir_cikar_btn");
                Assert.Equal(new[] { "Türk Dili ve Edebiyatı 5", "Matematik 5" }, Liste(ana, "onbir_listbox"));
                Assert.Empty(Ana_Sayfa.dersler_vt_tbl.Select("ders_adi='Tarih 5'"));
                // The table has one row fewer than the 24 it starts with.
                Assert.Equal(23, Ana_Sayfa.dersler_vt_tbl.Rows.Count);
            }
        }

        [Fact]
        public void Ders_onizleme_ve_duzenleme()
        {
            using (Ana_Sayfa ana = Diyalog.AnaSayfaAc())
            {
                string[] kolonlar = null, alanlar = null;
                // Slot 0 holds the messages of an update with no course chosen; slots 1 to 6 hold
                // the messages of the six inputs below.
                string[][] hatalar = new string[7][];
                Diyalog.Yanitla(() => Diyalog.Tikla(ana, "dersleri_onizleme_duzenleme"), p =>
                {
                    DataGridView dgw = Diyalog.Kontrol<DataGridView>(p, "dersler_dgw");
                    kolonlar = dgw.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray();
                    // An update before any course is clicked only asks for a click.
                    hatalar[0] = Diyalog.Yanitla(() => Diyalog.Tikla(p, "guncelle")).ToArray();

                    // A click on the text of a course's name.
                    Action<int> adina_tikla = satir =>
                    {
                        // Column 2 is "Ders Adı". Setting the current cell and calling the
                        // protected OnCellContentClick by reflection raises CellContentClick, as a
                        // click on the cell's text would.
                        dgw.CurrentCell = dgw.Rows[satir].Cells[2];
                        typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Invoke(dgw, new object[] { new DataGridViewCellEventArgs(2, satir) });
                    };
                    // A click on the second course fills the fields.
                    adina_tikla(1);
                    // The fields are read in the order term, name, credit, type.
                    alanlar = new[] { "donem_tb", "adi_tb", "kredi_tb" }.Select(a => Diyalog.Kontrol<TextBox>(p, a).Text)
                        .Concat(new[] { Diyalog.Kontrol<ComboBox>(p, "turu_cb").Text }).ToArray();

                    // Each input breaks one rule, in this order: term below 1, term not a number,
                    // empty name, credit below 1, credit not a number. The last input is valid and
                    // updates the row.
                    string[][] girdiler = { new[] { "0", "Matematik 1", "2" }, new[] { "bir", "Matematik 1", "2" }, new[] { "1", "", "2" }, new[] { "1", "Matematik 1", "0" }, new[] { "1", "Matematik 1", "" }, new[] { "1", "Geometri 1", "3" } };
                    for (int i = 0; i < girdiler.Length; i++)
                    {
                        Diyalog.Kontrol<TextBox>(p, "donem_tb").Text = girdiler[i][0];
                        Diyalog.Kontrol<TextBox>(p, "adi_tb").Text = girdiler[i][1];
                        Diyalog.Kontrol<TextBox>(p, "kredi_tb").Text = girdiler[i][2];
                        // The type is set on each pass, so only term, name and credit vary.
                        Diyalog.Kontrol<ComboBox>(p, "turu_cb").SelectedItem = "Zorunlu Geçme";
                        hatalar[i + 1] = Diyalog.Yanitla(() => Diyalog.Tikla(p, "guncelle")).ToArray();
                    }

                    // After a sort by a column header the clicked course is the one shown.
                    dgw.Sort(dgw.Columns["ders_adi"], System.ComponentModel.ListSortDirection.Descending);
                    // After the descending sort, row 0 is Türk Dili ve Edebiyatı 8. The name field
                    // shows the same text, so the fields follow the displayed row, not the row's
                    // original place in the table.
                    adina_tikla(0);
                    alanlar = alanlar.Concat(new[] { dgw.Rows[0].Cells[2].Value.ToString(), Diyalog.Kontrol<TextBox>(p, "adi_tb").Text }).ToArray();
                });
                Assert.Equal(new[] { "Ders no", "Ders Dönemi", "Ders Adı", "Ders Kredisi", "Ders türü" }, kolonlar);
                Assert.StartsWith("Her hangi bir dersin yazısına tıklayın", hatalar[0].Single());
                // The first four values come from the second course; the last two are the sorted
                // cell and the name field.
                Assert.Equal(new[] { "1", "Matematik 1", "2", "Zorunlu", "Türk Dili ve Edebiyatı 8", "Türk Dili ve Edebiyatı 8" }, alanlar);
                Assert.Equal(new[] { "Dönem bilgisi 1'den küçük olmaz." }, hatalar[1]);
                Assert.Equal(new[] { "Dönem bilgisi sayı olmalıdır." }, hatalar[2]);
                Assert.Equal(new[] { "Ders Adı boş geçilemez." }, hatalar[3]);
                Assert.Equal(new[] { "Ders kredisi 1'den küçük olmaz." }, hatalar[4]);
                Assert.Equal(new[] { "Ders kredisi sayı olmalıdır." }, hatalar[5]);
                // The valid input gives no message.
                Assert.Empty(hatalar[6]);
                // Row 1, the clicked course, now holds the new values, with term and credit stored
                // as numbers.
                DataRow ders = Ana_Sayfa.dersler_vt_tbl.Rows[1];
                Assert.Equal(new object[] { 1, "Geometri 1", 3, "Zorunlu Geçme" }, new[] { ders["ders_donem"], ders["ders_adi"], ders["ders_kredi"], ders["ders_turu"] });
            }
        }
    }
}
