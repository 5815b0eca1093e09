/*
 * Loads a generated student-courses workbook through the main window's file dialog and checks what
 * the program builds from it. The checks cover the loaded table, the course list of term-course
 * mode, the column list that orders the detailed table, the per-student result table and its
 * rules, and the detailed window's search, base-table, reset and Excel export. The kitap workbook
 * is written once to a temporary .xlsx and reused. Yukle feeds a path to the dialog, and
 * DonemDersiModundaAc picks "Diğer" before loading so that the courses come from the workbook.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace nordelio.Tests
{
    [Collection("Program")]
    public class OgrenciTablosuTest
    {
        // Four courses in four terms; "(*)" marks a must-pass course. Each student shows some of
        // the result columns' rules.
        private static readonly string kitap = CalismaKitabi.Yaz(
            CalismaKitabi.Basliklar,
            // Passed everything.
            new object[] { 101, "Ayşe", "Kaya", 1, "Edebiyat (*)", 70, 3, "Geçti", "Aktif" },
            new object[] { 101, "Ayşe", "Kaya", 2, "Matematik", 60, 2, "Geçti", "Aktif" },
            new object[] { 101, "Ayşe", "Kaya", 3, "Tarih", 55, 2, "Geçti", "Aktif" },
            new object[] { 101, "Ayşe", "Kaya", 4, "Kimya (*)", 80, 4, "Geçti", "Aktif" },
            // Failed the first must-pass course, passed the later ones.
            new object[] { 102, "Mehmet", "Demir", 1, "Edebiyat (*)", 30, 3, "Kaldı", "Aktif" },
            new object[] { 102, "Mehmet", "Demir", 2, "Matematik", 65, 2, "Geçti", "Aktif" },
            new object[] { 102, "Mehmet", "Demir", 3, "Tarih", 50, 2, "Geçti", "Aktif" },
            new object[] { 102, "Mehmet", "Demir", 4, "Kimya (*)", 70, 4, "Geçti", "Aktif" },
            // Absence-failed, then ungraded.
            new object[] { 103, "Zeynep", "Şahin", 1, "Edebiyat (*)", 0, 3, "Devamsızlıktan Kaldı", "Silik" },
            new object[] { 103, "Zeynep", "Şahin", 2, "Matematik", null, 2, null, "Silik" },
            // Skipped term 2 and its course, failed Tarih.
            new object[] { 104, "Can", "Yıldız", 1, "Edebiyat (*)", 80, 3, "Geçti", "Donuk" },
            new object[] { 104, "Can", "Yıldız", 3, "Tarih", 45, 2, "Kaldı", "Donuk" },
            // Failed Edebiyat, passed it again later; never took Tarih.
            new object[] { 105, "Elif", "Arslan", 1, "Edebiyat (*)", 45, 3, "Kaldı", "Aktif" },
            new object[] { 105, "Elif", "Arslan", 2, "Matematik", 70, 2, "Geçti", "Aktif" },
            new object[] { 105, "Elif", "Arslan", 3, "Edebiyat (*)", 55, 3, "Geçti", "Aktif" },
            // The sixth student, past the trial limit.
            new object[] { 106, "Burak", "Öz", 1, "Edebiyat (*)", 60, 3, "Geçti", "Aktif" });

        /// <summary>
        /// Returns every text Diyalog recorded: the file dialog's title comes first, then any
        /// message the load showed.
        /// </summary>
        internal static List<string> Yukle(Ana_Sayfa ana, string yol)
        {
            // DosyaSec types the path into the dialog and presses Open, as a user would.
            return Diyalog.Yanitla(() => Diyalog.Tikla(ana, "excel_tablosu_sec"), p => Diyalog.DosyaSec(p, yol));
        }

        /// <summary>
        /// Choosing "Diğer" turns term-course mode on, so the loaded workbook also replaces the
        /// course table; the caller owns the returned window and disposes it.
        /// </summary>
        private static Ana_Sayfa DonemDersiModundaAc()
        {
            Ana_Sayfa ana = Diyalog.AnaSayfaAc();
            Diyalog.Yanitla(() => Diyalog.Kontrol<ComboBox>(ana, "okul_turu_cb").SelectedItem = "Diğer");
            Yukle(ana, kitap);
            return ana;
        }

        [Fact]
        public void Calisma_kitabi_okunur()
        {
            using (Ana_Sayfa ana = Diyalog.AnaSayfaAc())
            {
                // A file beside the workbook, with a .txt extension and header-like text, must
                // still be refused.
                string metin = Path.ChangeExtension(kitap, ".txt");
                File.WriteAllText(metin, "OGRENCI_NO");
                // The refusal comes last; the text before it is the file dialog's title.
                Assert.Equal("Seçtiğiniz dosya Excel dosyası değil.", Yukle(ana, metin).Last());

                // A valid load shows no message, only the dialog itself.
                Assert.Equal(new[] { "Yüzyüze eğitim alan öğrencilerin almış oldukları dersler Excel dosyasını seç" }, Yukle(ana, kitap));
                DataTable tablo = Ana_Sayfa.ogr_dersler_exc_tbl;
                Assert.Equal(new[] { "OGRENCI_NO", "ADI", "SOYADI", "DONEM", "DERS_ADI", "NOTU", "KREDI", "DERS_DURUMU", "OGRENCILIK_DURUM" }, tablo.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                // There are sixteen rows because the header row is not counted as data.
                Assert.Equal(16, tablo.Rows.Count);
                // NOTU becomes double even though its cells hold whole numbers, while ADI stays a
                // string.
                Assert.Equal(typeof(double), tablo.Columns["NOTU"].DataType);
                Assert.Equal(typeof(string), tablo.Columns["ADI"].DataType);
                // Row 9 is Zeynep's Matematik row, whose empty grade cell reads as DBNull.
                Assert.Equal(DBNull.Value, tablo.Rows[9]["NOTU"]);
                Assert.Equal("Şahin", tablo.Rows[9]["SOYADI"]);
                // Outside term-course mode the service's courses stay.
                Assert.Equal(24, Ana_Sayfa.dersler_vt_tbl.Rows.Count);
            }
        }

        [Fact]
        public void Donem_dersi_modu_diger_ister_ve_dersleri_tablodan_kurar()
        {
            using (Ana_Sayfa ana = Diyalog.AnaSayfaAc())
            {
                CheckBox mod = Diyalog.Kontrol<CheckBox>(ana, "tbl_donem_ders_yap_cb");
                // Term-course mode is refused and unticked again unless the school type is
                // "Diğer".
                Assert.Equal(new[] { "Öncelikle okul türü olarak 'Diğer' seçeneğini seçmelisiniz." }, Diyalog.Yanitla(() => mod.Checked = true));
                Assert.False(mod.Checked);

                Diyalog.Yanitla(() => Diyalog.Kontrol<ComboBox>(ana, "okul_turu_cb").SelectedItem = "Diğer");
                // Choosing "Diğer" ticks the mode by itself.
                Assert.True(mod.Checked);
                Yukle(ana, kitap);
                // The table gets one row per course, numbered from 1. A "(*)" course gets the type
                // "Zorunlu Geçme" and the rest get "Zorunlu". Edebiyat (*) appears in terms 1 and
                // 3 but yields only one row, with term 1.
                Assert.Equal(new[] { "1 1 Edebiyat (*) 3 Zorunlu Geçme Diğer", "2 2 Matematik 2 Zorunlu Diğer", "3 3 Tarih 2 Zorunlu Diğer", "4 4 Kimya (*) 4 Zorunlu Geçme Diğer" },
                    Ana_Sayfa.dersler_vt_tbl.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
                // In term 1, grade 9 shows term 1 courses and grade 10 shows term 3 courses; no
                // grade shows terms 2 and 4.
                Assert.Equal(new[] { "Edebiyat (*)" }, Diyalog.Kontrol<ListBox>(ana, "dokuz_listbox").Items.Cast<string>());
                Assert.Equal(new[] { "Tarih" }, Diyalog.Kontrol<ListBox>(ana, "on_listbox").Items.Cast<string>());
                // All four workbook courses can be added.
                Assert.Equal(4, Diyalog.Kontrol<ComboBox>(ana, "eklenebilecek_dersler_cb").Items.Count);
            }
        }

        [Fact]
        public void Kolon_sirasi_ve_secimi()
        {
            using (Ana_Sayfa ana = Diyalog.AnaSayfaAc())
            {
                CheckedListBox kolonlar = Diyalog.Kontrol<CheckedListBox>(ana, "tablo_kolonlari_cbl");
                // Both buttons need a selected column first.
                Assert.Equal(new[] { "Veri seçmelisiniz", "Veri seçmelisiniz" }, Diyalog.Yanitla(() => { Diyalog.Tikla(ana, "sira_yukari"); Diyalog.Tikla(ana, "sira_asagi"); }));
                kolonlar.SelectedIndex = 0;
                // The first column cannot move up, and the last column cannot move down.
                Assert.Equal(new[] { "Veri zaten en yukarıda" }, Diyalog.Yanitla(() => Diyalog.Tikla(ana, "sira_yukari")));
                kolonlar.SelectedIndex = kolonlar.Items.Count - 1;
                Assert.Equal(new[] { "Veri zaten en altta" }, Diyalog.Yanitla(() => Diyalog.Tikla(ana, "sira_asagi")));

                string ikinci = (string)kolonlar.Items[1];
                kolonlar.SelectedIndex = 1;
                // Moving the second column up swaps it with the first and keeps it ticked; moving
                // it back down restores the order.
                Diyalog.Tikla(ana, "sira_yukari");
                Assert.Equal(ikinci, kolonlar.Items[0]);
                Assert.True(kolonlar.GetItemChecked(0));
                kolonlar.SelectedIndex = 0;
                Diyalog.Tikla(ana, "sira_asagi");
                Assert.Equal(ikinci, kolonlar.Items[1]);
                Assert.True(kolonlar.GetItemChecked(1));
                // Moving columns changes only their order; the count stays at 11.
                Assert.Equal(11, kolonlar.Items.Count);
            }
        }

        [Fact]
        public void Ayrintili_tablo_isaretli_kolonlarla_acilir()
        {
            using (Ana_Sayfa ana = Diyalog.AnaSayfaAc())
            {
                // With no loaded table, the detailed window does not open.
                Ana_Sayfa.ogr_dersler_exc_tbl = null;
                Assert.Equal(new[] { "Uygun formattaki öğrenci dersleri tablosunu seçmelisiniz" }, Diyalog.Yanitla(() => Diyalog.Tikla(ana, "sinif_belirleme_tbl_ac")));

                // The workbook is loaded outside term-course mode, so the service's courses stay
                // in the course table.
                Yukle(ana, kitap);
                CheckedListBox kolonlar = Diyalog.Kontrol<CheckedListBox>(ana, "tablo_kolonlari_cbl");
                // Column 0 is unticked and column 4 is moved up one place; the expected headers
                // below depend on both changes.
                kolonlar.SetItemChecked(0, false);
                kolonlar.SelectedIndex = 4;
                Diyalog.Tikla(ana, "sira_yukari");
                string[] basliklar = null;
                int satir_sayisi = 0;
                var pencereler = Diyalog.Yanitla(() => Diyalog.Tikla(ana, "sinif_belirleme_tbl_ac"), p =>
                {
                    DataGridView dgw = Diyalog.Kontrol<DataGridView>(p, "tablolar_dgw");
                    basliklar = dgw.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray();
                    // The row count is read while the window is open, before Diyalog closes it.
                    satir_sayisi = dgw.Rows.Count;
                });
                Assert.Equal(new[] { "Ayrıntılı Öğrenci Bilgi Tablosu" }, pencereler);
                Assert.Equal(new[] { "Öğrenci No", "Öğrenci Adı Soyadı", "Okul hayatı boyunca kazanılan toplam yüzyüze kredisi", "Ders alımı açısından mezun olabilme durumu (zorunlu dersleri alıp, temel dersleri geçme)", "Toplam ders aldığı dönem adedi (son ders aldığı dönem dahil)" },
                    basliklar.Take(5));
                // The grid shows twelve headers in all.
                Assert.Equal(12, basliklar.Length);
                // Six students, the trial shows five.
                Assert.Equal(6, Ana_Sayfa.ogr_sonuc_tbl.Rows.Count);
                // Five rows appear: the trial limit kisi_sinir set when no licence is found.
                Assert.Equal(5, satir_sayisi);

                // An elective that the student never took is no graduation condition.
                Diyalog.Yanitla(() => Diyalog.Kontrol<ComboBox>(ana, "okul_turu_cb").SelectedItem = "Meslek Lisesi");
                // A one-row workbook for Meslek Lisesi, in which student 201 passed only Meslek
                // Esasları 1.
                Yukle(ana, CalismaKitabi.Yaz(CalismaKitabi.Basliklar, new object[] { 201, "Ali", "Er", 1, "Meslek Esasları 1", 70, 4, "Geçti", "Aktif" }));
                Diyalog.Yanitla(() => Diyalog.Tikla(ana, "sinif_belirleme_tbl_ac"));
                // The result table's columns carry the grid's header texts, so basliklar[3]
                // addresses the graduation column.
                Assert.Equal("Uygun değil", Ana_Sayfa.ogr_sonuc_tbl.Rows[0][basliklar[3]]);
            }
        }

        [Fact]
        public void Sonuc_kolonlarinin_kurallari()
        {
            using (Ana_Sayfa ana = DonemDersiModundaAc())
            {
                // The window is opened only to build ogr_sonuc_tbl, which is checked after Diyalog
                // closes the window.
                Diyalog.Yanitla(() => Diyalog.Tikla(ana, "sinif_belirleme_tbl_ac"));
                // Each student has thirteen values. Credit counts passed courses once each: Ayşe
                // 3+2+2+4=11, Mehmet 8 without the failed Edebiyat, and Elif 3+2=5, because her
                // failed first Edebiyat adds nothing and stays out of the failed list. Column 5's
                // first number and column 6 give the last term and the count of terms taken (Can:
                // 3 and 2, with term 2 listed as skipped). Not-taken courses reach only up to the
                // last term: Can's Matematik is listed, Kimya of term 4 is not.
                string[][] beklenen =
                {
                    new[] { "101", "Ayşe Kaya", "Aktif", "11", "Mezun olabilir", "4-5", "4", "", "Edebiyat (*), Matematik, Tarih, Kimya (*), ", "", "", "", "" },
                    new[] { "102", "Mehmet Demir", "Aktif", "8", "Uygun değil", "4-5", "4", "", "Matematik, Tarih, Kimya (*), ", "Edebiyat (*), ", "", "", "" },
                    new[] { "103", "Zeynep Şahin", "Silik", "0", "Uygun değil", "2-1", "2", "", "", "", "", "Edebiyat (*), ", "Matematik, " },
                    new[] { "104", "Can Yıldız", "Donuk", "3", "Uygun değil", "3-3", "2", "2, ", "Edebiyat (*), ", "Tarih, ", "Matematik, ", "", "" },
                    new[] { "105", "Elif Arslan", "Aktif", "5", "Uygun değil", "3-3", "3", "", "Edebiyat (*), Matematik, ", "", "Tarih, ", "", "" },
                    new[] { "106", "Burak Öz", "Aktif", "3", "Uygun değil", "1-1", "1", "", "Edebiyat (*), ", "", "", "", "" },
                };
                for (int i = 0; i < beklenen.Length; i++)
                {
                    // Each cell is compared through ToString, so numbers are expected as their
                    // text.
                    Assert.Equal(beklenen[i], Ana_Sayfa.ogr_sonuc_tbl.Rows[i].ItemArray.Select(h => h.ToString()));
                }

                // In term 2 the expected term follows the even terms.
                Diyalog.Kontrol<ComboBox>(ana, "donem_cb").SelectedIndex = 1;
                Diyalog.Yanitla(() => Diyalog.Tikla(ana, "sinif_belirleme_tbl_ac"));
                // Only column 5 changes here: its first number is still the last term, while the
                // second follows term 2.
                Assert.Equal(new[] { "4-4", "4-4", "2-2", "3-2", "3-4", "1-2" }, Ana_Sayfa.ogr_sonuc_tbl.Rows.Cast<DataRow>().Select(r => r[5].ToString()));
            }
        }

        [Fact]
        public void Ayrintili_tabloda_arama_ana_tablo_yapma_ve_sifirlama()
        {
            using (Ana_Sayfa ana = DonemDersiModundaAc())
            {
                List<string> mesajlar = new List<string>();
                List<int> satirlar = new List<int>();
                Diyalog.Yanitla(() => Diyalog.Tikla(ana, "sinif_belirleme_tbl_ac"), p =>
                {
                    DataGridView dgw = Diyalog.Kontrol<DataGridView>(p, "tablolar_dgw");
                    ComboBox kolon = Diyalog.Kontrol<ComboBox>(p, "ara_kolonlar");
                    TextBox kelime = Diyalog.Kontrol<TextBox>(p, "aranacak_kelime");
                    // With no search yet the whole table becomes the base.
                    mesajlar.AddRange(Diyalog.Yanitla(() => Diyalog.Tikla(p, "tbl_ana_tab_donus")));
                    satirlar.Add(dgw.Rows.Count);
                    // Typing before a column is chosen is refused.
                    mesajlar.AddRange(Diyalog.Yanitla(() => kelime.Text = "x"));
                    kolon.SelectedItem = "Ders alımı açısından mezun olabilme durumu (zorunlu dersleri alıp, temel dersleri geçme)";
                    // "Uygun" matches the four "Uygun değil" rows and drops Ayşe's "Mezun
                    // olabilir".
                    kelime.Text = "Uygun";
                    satirlar.Add(dgw.Rows.Count);
                    // The filtered four become the base that an emptied search returns to.
                    mesajlar.AddRange(Diyalog.Yanitla(() => Diyalog.Tikla(p, "tbl_ana_tab_donus")));
                    kolon.SelectedItem = "Öğrenci Adı Soyadı";
                    kelime.Text = "Ş";
                    satirlar.Add(dgw.Rows.Count);
                    // In the failed-courses column "*" and "[" are searched as they are typed.
                    kolon.SelectedIndex = 9;
                    kelime.Text = "Edebiyat (*)";
                    satirlar.Add(dgw.Rows.Count);
                    // Emptying the search shows the base of four rows, not all five.
                    kelime.Text = "";
                    satirlar.Add(dgw.Rows.Count);
                    // Reset restores the table as it was first opened.
                    Diyalog.Tikla(p, "tbl_sifirla");
                    satirlar.Add(dgw.Rows.Count);
                });
                Assert.StartsWith("Tablonun asıl hali en son filtrelenmiş", mesajlar[0]);
                Assert.Equal("Arama yapılacak kolonu seçiniz", mesajlar[1]);
                Assert.StartsWith("Tablonun asıl hali en son filtrelenmiş", mesajlar[2]);
                // Four of the five shown are not eligible; of those, one name holds "Ş" and one failed
                // "Edebiyat (*)"; the base keeps four until the reset brings back five.
                Assert.Equal(new[] { 5, 4, 1, 1, 4, 5 }, satirlar);
            }
        }

        [Fact]
        public void Excele_doldur_gorunen_tabloyu_yazar()
        {
            using (Ana_Sayfa ana = DonemDersiModundaAc())
            {
                Excel.Application excel = null;
                Excel.Worksheet sayfa = null;
                Diyalog.Yanitla(() => Diyalog.Tikla(ana, "sinif_belirleme_tbl_ac"), p =>
                {
                    // Filtering on "Kaya" leaves only Ayşe's row before the export.
                    Diyalog.Kontrol<ComboBox>(p, "ara_kolonlar").SelectedItem = "Öğrenci Adı Soyadı";
                    Diyalog.Kontrol<TextBox>(p, "aranacak_kelime").Text = "Kaya";
                    Diyalog.Tikla(p, "excel_doldur");
                    // The Excel objects are not controls, so Kontrol falls back to the window's
                    // private fields.
                    excel = Diyalog.Kontrol<Excel.Application>(p, "exceluygulama");
                    sayfa = Diyalog.Kontrol<Excel.Worksheet>(p, "excelsayfa");
                });
                // Cells are 1-based, and Value2 gives the raw cell value, or null for an empty
                // cell.
                Func<int, int, object> hucre = (satir, kolon) => ((Excel.Range)sayfa.Cells[satir, kolon]).Value2;
                Assert.True(excel.Visible);
                Assert.Equal("Öğrenci No", hucre(1, 1));
                // The export writes 13 header cells, the last being the ungraded-courses column.
                Assert.Equal("Son ve önceki dönemlerden aldığı ve sonuçsuz bırakılan dersler (son ders aldığı dönem dahil)", hucre(1, 13));
                Assert.Null(hucre(1, 14));
                // Only the filtered row is written.
                Assert.Equal(new object[] { "101", "Ayşe Kaya", "Aktif", "11", "Mezun olabilir" }, Enumerable.Range(1, 5).Select(k => hucre(2, k)));
                // Row 3 is empty, so no other student was written.
                Assert.Null(hucre(3, 1));
            }
        }
    }
}
