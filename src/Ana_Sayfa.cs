/*
 * Loads program settings, school types and a course catalog from the web-service class istek, then
 * lets the user keep four per-grade lists of required courses and turn a student spreadsheet into
 * one result row per student. The catalog for the chosen school type sits in dersler_vt_asil_tbl,
 * and dersler_vt_tbl is the working copy that the add and remove buttons edit; every result column
 * reads that working copy. Load must finish first, because it sets gecme_notu, fills the tables
 * and triggers the two selection handlers in order. A spreadsheet has to be chosen before the
 * result table can be opened. With school type "Diğer" and the checkbox ticked, the spreadsheet
 * also replaces the catalog.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.Xml;

namespace nordelio
{
    public partial class Ana_Sayfa : Form
    {
        /// <summary>
        /// Distinct course names from the working table, bound as the DataSource of the add
        /// dropdown. Each rebuild after Load creates a fresh ArrayList and binds it again, because
        /// an ArrayList raises no change notifications and the combobox would not see new items on
        /// its own.
        /// </summary>
        internal static ArrayList ders_adi_array = new ArrayList();
        internal static ArrayList okul_turler_array = new ArrayList();
        /// <summary>
        /// Snapshots of the four list boxes: 9th, 10th, 11th and 12th grade. They are refreshed by
        /// sinif_dersleri_list_aktar after every change to a list.
        /// </summary>
        private string[] dokuz_l, on_l, onbir_l, oniki_l;
        private string[] tablo_kolon_l;
        /// <summary>
        /// Distinct trimmed student numbers in the order they first appear in the spreadsheet. It
        /// is rebuilt each time the result table is opened.
        /// </summary>
        internal static ArrayList ogr_nolar_array;
        internal static ArrayList ogr_donemler_array;
        /// <summary>
        /// The chosen half, 1 or 2, set by donem_cb_SelectedIndexChanged. The expected-term column
        /// compares term parity against it, so it must be set before that column is computed.
        /// </summary>
        internal static Int16 donem;
        internal static string dis_ip;
        /// <summary>
        /// Read once at Load. It serves as the machine key sent with the institution code in the
        /// license lookup.
        /// </summary>
        internal static string hdd_seri_no;
        internal static string okul_turu;
        /// <summary>
        /// dersler_vt_asil_tbl holds the catalog as fetched, or as built from the spreadsheet.
        /// dersler_vt_tbl is its editable working copy. ogr_dersler_exc_tbl holds the raw
        /// spreadsheet rows, ogr_sonuc_tbl holds the per-student results, and prog_bilgileri holds
        /// the server settings row.
        /// </summary>
        internal static DataTable okul_turler, dersler_vt_asil_tbl, dersler_vt_tbl, ogr_dersler_exc_tbl, ogr_sonuc_tbl, prog_bilgileri, lisans_kurum_kodu_ve_bil_kodu_dt;
        /// <summary>
        /// Compared at Load with the version number the server reports. Any difference ends the
        /// program.
        /// </summary>
        internal static Int16 prog_ver = 1; //Key <-> alt program sürümü
        /// <summary>
        /// Pass threshold read from the server at Load. A grade passes when it is greater than or
        /// equal to this value, and unreadable grades become -1 so they never pass.
        /// </summary>
        internal static double gecme_notu;
        /// <summary>
        /// Stays 0 while Load runs and becomes 1 at its end. This keeps the school-type handler
        /// from showing its prompt when Load itself selects the first school type.
        /// </summary>
        internal static Int16 form_acilma = 0;
        /// <summary>
        /// Trimmed text of the institution-code box, stored when a license is requested.
        /// </summary>
        internal static string kurum_kodu = "";

        public Ana_Sayfa()
        {
            // Only the designer layout is built here. Data arrives in Ana_Sayfa_Load.
            InitializeComponent();
        }

        /// <summary>
        /// Copies the current items of each grade list box into its array. OfType&lt;string&gt;
        /// keeps only string items, so the arrays always match what the boxes show as text.
        /// </summary>
        internal void sinif_dersleri_list_aktar()
        {
            dokuz_l = dokuz_listbox.Items.OfType<string>().ToArray();
            on_l = on_listbox.Items.OfType<string>().ToArray();
            onbir_l = onbir_listbox.Items.OfType<string>().ToArray();
            oniki_l = oniki_listbox.Items.OfType<string>().ToArray();
        }

        internal static Int16 ders_lb_cb_guncelle() //lb -> listbox cb -> combobox
        {

            return 1;
        }

        /// <summary>
        /// Order matters here. Machine checks come first and can end the program, then the server
        /// settings, then the school types and catalog, and finally the two selections whose
        /// handlers fill the lists.
        /// </summary>
        private void Ana_Sayfa_Load(object sender, EventArgs e)
        {
            // Every result-column option starts checked, so by default the table gets all eleven
            // columns in designer order.
            for (int i = 0; i < tablo_kolonlari_cbl.Items.Count; i++)
            {
                tablo_kolonlari_cbl.SetItemChecked(i, true);
            }

            sira_yukari.Image = Properties.Resources.up;
            sira_asagi.Image = Properties.Resources.down;
            // Reading the disk serial is treated as a hard requirement. Any exception shows a
            // message and ends the program.
            try
            {
                hdd_seri_no = duzenleyiciler.hdd_seri_no();
            }
            catch
            {
                MessageBox.Show("Program sanal işletim sistemi üzerinde çalışmaz. Normal bir bilgisayar üzerinde çalıştırın.");
                Application.Exit();
                // Application.Exit does not stop this method, so return is needed to skip the
                // remaining startup steps.
                return;
            }

            try
            {
                // Any failure while getting the external address is reported as a connection
                // problem and ends the program in the same way.
                dis_ip = duzenleyiciler.localden_dis_ip();
            }
            catch
            {
                MessageBox.Show("İnternet bağlantısını kontrol edip programı tekrar çalıştırın");
                Application.Exit();
                return;
            }

            // All settings come from the first row of the "maol_prog_bil" table. The pass
            // threshold is taken here, before anything can compute results.
            prog_bilgileri = istek.ws_maol_prog_bil_sec().Tables["maol_prog_bil"];
            gecme_notu = Convert.ToDouble(prog_bilgileri.Rows[0]["fenbevia_gecme_notu"]);
            // On a mismatch the download page opens in the default browser and the program exits
            // without loading any catalog.
            if (Convert.ToInt16(prog_bilgileri.Rows[0]["fenbevia_bil_ver"]) != prog_ver) //key program sürümü
            {
                MessageBox.Show("Program versiyonu eski yönlendirileceğiniz linkteki programı kullanın");
                Process.Start("https://downloads.example/MAOL_Programlar/MAÖL Destek Programı.exe");
                Application.Exit();
                return;
            }
            // A nonblank message text from the server is shown once at startup.
            if (prog_bilgileri.Rows[0]["fenbevia_bil_msg_metin"].ToString().Trim() != "")
            {
                MessageBox.Show(prog_bilgileri.Rows[0]["fenbevia_bil_msg_metin"].ToString());
            }
            // The link is opened only if it parses as an absolute URI with http or https scheme.
            // Malformed strings and other schemes are silently ignored.
            if (prog_bilgileri.Rows[0]["fenbevia_bil_site_link"].ToString().Trim() != "")
            {
                Uri site_uri;
                if (Uri.TryCreate(prog_bilgileri.Rows[0]["fenbevia_bil_site_link"].ToString().Trim(), UriKind.Absolute, out site_uri) &&
                    (site_uri.Scheme == Uri.UriSchemeHttp || site_uri.Scheme == Uri.UriSchemeHttps))
                {
                    Process.Start(site_uri.AbsoluteUri);
                }
            }

            // School types appear in server row order. "Diğer" is always appended last; it has no
            // server catalog and is the only type that allows a spreadsheet to define the courses.
            okul_turler = istek.ws_okul_turler().Tables["okul_turler"];
            for (int i = 0; i < okul_turler.Rows.Count; i++)
            {
                okul_turu_cb.Items.Add(okul_turler.Rows[i]["okul_turu"].ToString().Trim());
            }
            okul_turu_cb.Items.Add("Diğer");
            // No school type is selected yet, so this request carries the box's current text. The
            // catalog for the real first type is fetched again by the selection handler fired a
            // few lines below.
            dersler_vt_asil_tbl = istek.ws_dersler(okul_turu_cb.Text).Tables["dersler"];
            dersler_vt_tbl = dersler_vt_asil_tbl.Copy();
            // IndexOf compares the boxed values with Equals, so each course name is added once
            // even when several rows share it.
            for (int i = 0; i < dersler_vt_tbl.Rows.Count; i++)
            {
                if (ders_adi_array.IndexOf(dersler_vt_tbl.Rows[i]["ders_adi"]) == -1)
                {
                    ders_adi_array.Add(dersler_vt_tbl.Rows[i]["ders_adi"]);
                }
            }
            eklenebilecek_dersler_cb.DataSource = ders_adi_array;
            // Setting the index fires okul_turu_cb_SelectedIndexChanged while form_acilma is still
            // 0, so no prompt appears. That handler must run before the term handler, because it
            // builds the working table that the term handler reads.
            okul_turu_cb.SelectedIndex = 0;
            // Fires donem_cb_SelectedIndexChanged, which sets donem to 1 and fills the four lists
            // with terms 1, 3, 5 and 7.
            donem_cb.SelectedIndex = 0;
            form_acilma = 1;
        }

        /// <summary>
        /// Asks the server for a license for this institution code and this machine's disk serial.
        /// A found license raises the person limit kept on ayrintili_ogrenci_tablo, and any other
        /// outcome may open the license dialog.
        /// </summary>
        private void lisans_iste_Click(object sender, EventArgs e)
        {

            // A limit above 5 is taken to mean a license was already applied in this session, so
            // no second request is made.
            if (ayrintili_ogrenci_tablo.kisi_sinir > 5)
            {
                MessageBox.Show("Zaten lisanslı bir giriş yapmışsınız. Tekrar yapılamaz.");
            }
            else
            {
                kurum_kodu = kurum_kodu_tb.Text.Trim();
                if (kurum_kodu == "")
                {
                    MessageBox.Show("Kurum kodu kısmı boş geçilemez");
                }
                else
                {
                    lisans_kurum_kodu_ve_bil_kodu_dt = istek.ws_lisans_bil_kurum_kodu_ve_bil_kodu_ile(kurum_kodu, hdd_seri_no).Tables["lisans_bil_bk"]; //VT ye sorar daha önce belirleme yapmış mı diye varsa lisans gelir

                    // A matching row sets the person limit and shows the limit and expiry date in
                    // the license label. Return ends the handler without opening the license
                    // dialog.
                    if (lisans_kurum_kodu_ve_bil_kodu_dt.Rows.Count > 0)
                    {
                        ayrintili_ogrenci_tablo.kisi_sinir = Convert.ToInt32(lisans_kurum_kodu_ve_bil_kodu_dt.Rows[0]["fenbevia_lisans_kisi_sinir"]);
                        lisans_bilgileri.Text = "Bilgisayarınız " + ayrintili_ogrenci_tablo.kisi_sinir + " kişilik " + Convert.ToDateTime(lisans_kurum_kodu_ve_bil_kodu_dt.Rows[0]["fenbevia_lisans_son_tar"]).ToShortDateString() + " tarihine kadar lisanslı";
                        return;
                    }
                    else
                    {
                        if (istek.ws_lisans_bil_kurum_kodu_ile(kurum_kodu).Tables["lisans_bil_kk"].Rows.Count > 0) //burada buldu ise kurum kodu altında başka bilgisayar kaydı var demektir daha önce geçmiş kurulum yapmıştır
                        {
                            // The label shows the current unchanged limit as a trial. The dialog
                            // opens only if the user answers Yes.
                            lisans_bilgileri.Text = ayrintili_ogrenci_tablo.kisi_sinir + " kişi limitli deneme kisansı";
                            DialogResult sonuc = MessageBox.Show("Farklı bilgisayarda bu kurum koduna lisans alınmış. Bu bilgisayar için yeni lisans almak ister misiniz?", "UYARI", MessageBoxButtons.YesNo);
                            if (sonuc == DialogResult.Yes)
                            {
                                lisans frm = new lisans();
                                frm.ShowDialog();
                            }
                        }
                        else
                        {
                            // No record exists for this institution code at all, so the license
                            // dialog opens without asking.
                            lisans_bilgileri.Text = ayrintili_ogrenci_tablo.kisi_sinir + " kişi limitli deneme kisansı";
                            lisans frm = new lisans();
                            frm.ShowDialog();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every school-type change discards earlier list edits. The four lists are cleared and the
        /// working table is rebuilt from a fresh catalog. The lists stay empty until a term is
        /// picked, which the prompt below asks for.
        /// </summary>
        private void okul_turu_cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            okul_turu = okul_turu_cb.SelectedItem.ToString();
            dokuz_listbox.Items.Clear();
            on_listbox.Items.Clear();
            onbir_listbox.Items.Clear();
            oniki_listbox.Items.Clear();
            if (okul_turu_cb.Text.Trim() == "Diğer")
            {
                // Clear removes the rows but keeps the columns. A later spreadsheet import can
                // therefore add catalog rows with the same schema.
                dersler_vt_asil_tbl.Clear();
                // Checking the box from code fires tbl_donem_ders_yap_cb_CheckedChanged. That
                // handler allows it because the text is already "Diğer".
                tbl_donem_ders_yap_cb.Checked = true;
            }
            else
            {
                dersler_vt_asil_tbl = istek.ws_dersler(okul_turu_cb.Text).Tables["dersler"];
                // Unchecking needs no guard, because the CheckedChanged handler acts only when the
                // box becomes checked.
                tbl_donem_ders_yap_cb.Checked = false;
            }
            // The working copy is taken after the catalog is replaced, so courses added or removed
            // under the previous school type are lost.
            dersler_vt_tbl = dersler_vt_asil_tbl.Copy();
            ders_adi_array = new ArrayList();
            for (int i = 0; i < dersler_vt_tbl.Rows.Count; i++)
            {
                if (ders_adi_array.IndexOf(dersler_vt_tbl.Rows[i]["ders_adi"]) == -1)
                {
                    ders_adi_array.Add(dersler_vt_tbl.Rows[i]["ders_adi"]);
                }
            }
            eklenebilecek_dersler_cb.DataSource = ders_adi_array;
            // Shown only after Load has finished, so the selection made during startup stays
            // silent.
            if (form_acilma == 1)
            {
                MessageBox.Show("Bir dönem seçiniz. Tüm dersleri Önizleme ve Düzenleme bölümünden kontrol edip güncelleyebilirsiniz.");
            }
        }

        /// <summary>
        /// Refills the four grade lists for the chosen half. Half 1 shows terms 1, 3, 5 and 7, and
        /// half 2 shows terms 2, 4, 6 and 8. A working-table row goes into a list when its term
        /// text matches, its type is "Zorunlu" or "Zorunlu Geçme", and its school type equals the
        /// current combobox text. For example, a "Zorunlu" row with ders_donem "5" lands in the
        /// 11th-grade list under half 1.
        /// </summary>
        private void donem_cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Item texts are "1" or "2", so donem is always 1 or 2 after this line.
            donem = Convert.ToInt16(donem_cb.SelectedItem.ToString());
            dokuz_listbox.Items.Clear();
            on_listbox.Items.Clear();
            onbir_listbox.Items.Clear();
            oniki_listbox.Items.Clear();
            // All fields are compared as text. A term stored as "05", or a school type with extra
            // spaces, would match no list.
            if (donem_cb.Text == "1")
            {
                dokuz_lb.Text = "9. Sınıf (1. Dönem)";
                on_lb.Text = "10. Sınıf (3. Dönem)";
                onbir_lb.Text = "11. Sınıf (5. Dönem)";
                oniki_lb.Text = "12. Sınıf (7. Dönem)";
                // Rows are visited in working-table order, which the add buttons keep sorted by
                // ders_no. Each list therefore shows its courses in that order.
                for (int i = 0; i < dersler_vt_tbl.Rows.Count; i++)
                {
                    if ((dersler_vt_tbl.Rows[i]["ders_donem"].ToString() == "1" && (dersler_vt_tbl.Rows[i]["ders_turu"].ToString() == "Zorunlu" || dersler_vt_tbl.Rows[i]["ders_turu"].ToString() == "Zorunlu Geçme")) && dersler_vt_tbl.Rows[i]["okul_turu"].ToString() == okul_turu_cb.Text)
                    {
                        dokuz_listbox.Items.Add(dersler_vt_tbl.Rows[i]["ders_adi"].ToString());
                    }
                    if ((dersler_vt_tbl.Rows[i]["ders_donem"].ToString() == "3" && (dersler_vt_tbl.Rows[i]["ders_turu"].ToString() == "Zorunlu" || dersler_vt_tbl.Rows[i]["ders_turu"].ToString() == "Zorunlu Geçme")) && dersler_vt_tbl.Rows[i]["okul_turu"].ToString() == okul_turu_cb.Text)
                    {
                        on_listbox.Items.Add(dersler_vt_tbl.Rows[i]["ders_adi"].ToString());
                    }
                    if ((dersler_vt_tbl.Rows[i]["ders_donem"].ToString() == "5" && (dersler_vt_tbl.Rows[i]["ders_turu"].ToString() == "Zorunlu" || dersler_vt_tbl.Rows[i]["ders_turu"].ToString() == "Zorunlu Geçme")) && dersler_vt_tbl.Rows[i]["okul_turu"].ToString() == okul_turu_cb.Text)
                    {
                        onbir_listbox.Items.Add(dersler_vt_tbl.Rows[i]["ders_adi"].ToString());
                    }
                    if ((dersler_vt_tbl.Rows[i]["ders_donem"].ToString() == "7" && (dersler_vt_tbl.Rows[i]["ders_turu"].ToString() == "Zorunlu" || dersler_vt_tbl.Rows[i]["ders_turu"].ToString() == "Zorunlu Geçme")) && dersler_vt_tbl.Rows[i]["okul_turu"].ToString() == okul_turu_cb.Text)
                    {
                        oniki_listbox.Items.Add(dersler_vt_tbl.Rows[i]["ders_adi"].ToString());
                    }
                }
            }
            else if (donem_cb.Text == "2")
            {
                // Same labels for the second half, with even term numbers.
                dokuz_lb.Text = "9. Sınıf (2. Dönem)";
                on_lb.Text = "10. Sınıf (4. Dönem)";
                onbir_lb.Text = "11. Sınıf (6. Dönem)";
                oniki_lb.Text = "12. Sınıf (8. Dönem)";
                for (int i = 0; i < dersler_vt_tbl.Rows.Count; i++)
                {
                    if ((dersler_vt_tbl.Rows[i]["ders_donem"].ToString() == "2" && (dersler_vt_tbl.Rows[i]["ders_turu"].ToString() == "Zorunlu" || dersler_vt_tbl.Rows[i]["ders_turu"].ToString() == "Zorunlu Geçme")) && dersler_vt_tbl.Rows[i]["okul_turu"].ToString() == okul_turu_cb.Text)
                    {
                        dokuz_listbox.Items.Add(dersler_vt_tbl.Rows[i]["ders_adi"].ToString());
                    }
                    if ((dersler_vt_tbl.Rows[i]["ders_donem"].ToString() == "4" && (dersler_vt_tbl.Rows[i]["ders_turu"].ToString() == "Zorunlu" || dersler_vt_tbl.Rows[i]["ders_turu"].ToString() == "Zorunlu Geçme")) && dersler_vt_tbl.Rows[i]["okul_turu"].ToString() == okul_turu_cb.Text)
                    {
                        on_listbox.Items.Add(dersler_vt_tbl.Rows[i]["ders_adi"].ToString());
                    }
                    if ((dersler_vt_tbl.Rows[i]["ders_donem"].ToString() == "6" && (dersler_vt_tbl.Rows[i]["ders_turu"].ToString() == "Zorunlu" || dersler_vt_tbl.Rows[i]["ders_turu"].ToString() == "Zorunlu Geçme")) && dersler_vt_tbl.Rows[i]["okul_turu"].ToString() == okul_turu_cb.Text)
                    {
                        onbir_listbox.Items.Add(dersler_vt_tbl.Rows[i]["ders_adi"].ToString());
                    }
                    if ((dersler_vt_tbl.Rows[i]["ders_donem"].ToString() == "8" && (dersler_vt_tbl.Rows[i]["ders_turu"].ToString() == "Zorunlu" || dersler_vt_tbl.Rows[i]["ders_turu"].ToString() == "Zorunlu Geçme")) && dersler_vt_tbl.Rows[i]["okul_turu"].ToString() == okul_turu_cb.Text)
                    {
                        oniki_listbox.Items.Add(dersler_vt_tbl.Rows[i]["ders_adi"].ToString());
                    }
                }
            }
            // Keeps the arrays in step with the freshly filled boxes.
            sinif_dersleri_list_aktar();
        }

        private void dokuz_ekle_btn_Click(object sender, EventArgs e)
        {
            // A course is refused if a list already holds the chosen name or if the working table
            // already has it.
            if (dokuz_listbox.FindStringExact(eklenebilecek_dersler_cb.Text) < 0 &&
                on_listbox.FindStringExact(eklenebilecek_dersler_cb.Text) < 0 &&
                onbir_listbox.FindStringExact(eklenebilecek_dersler_cb.Text) < 0 &&
                oniki_listbox.FindStringExact(eklenebilecek_dersler_cb.Text) < 0 &&
                dersler_vt_tbl.Select("ders_adi='" + eklenebilecek_dersler_cb.Text.Trim().Replace("'", "''") + "'").Length == 0
                )
            {
                // The term is read from the original table's first row of the chosen name, the same
                // row that is added below.
                DataRow dr = dersler_vt_asil_tbl.Select("ders_adi='" + eklenebilecek_dersler_cb.Text.Replace("'", "''") + "'")[0];
                // A 9th-grade course is one whose catalog term is 1 or 2. Both halves are accepted
                // whatever half is selected, so a term-2 course can appear in the list while half
                // 1 is shown.
                if (Convert.ToInt16(dr["ders_donem"]) == 1 ||
                    Convert.ToInt16(dr["ders_donem"]) == 2)
                {
                    // The name goes into the box and the catalog row into the working table. The
                    // working table is what the result columns and graduation check read.
                    dokuz_listbox.Items.Add(eklenebilecek_dersler_cb.Text);
                    dersler_vt_tbl.ImportRow(dr);
                    // Select with a sort followed by CopyToDataTable builds a new table, so the
                    // static field points to a new object after each add.
                    dersler_vt_tbl = dersler_vt_tbl.Select("", "ders_no asc").CopyToDataTable(); //ders no göre sıraladık vt içindeki kayıt seçilenin altına eklendiği ve düzen bozulduğu için
                }
                else
                {
                    // The row is neither listed nor imported, so the working table is unchanged.
                    MessageBox.Show("Eklemeye çalıştığınız ders 9. sınıf dersi değil");
                }
            }
            else
            {
                MessageBox.Show("Bu ders daha önce eklenmiş");
            }
            // Runs after every outcome. The arrays always mirror the boxes even when nothing
            // changed.
            sinif_dersleri_list_aktar();
        }

        /// <summary>
        /// Same duplicate check, catalog lookup and sorted import as the 9th-grade button, for the
        /// 10th-grade list.
        /// </summary>
        private void on_ekle_btn_Click(object sender, EventArgs e)
        {
            if (dokuz_listbox.FindStringExact(eklenebilecek_dersler_cb.Text) < 0 &&
                on_listbox.FindStringExact(eklenebilecek_dersler_cb.Text) < 0 &&
                onbir_listbox.FindStringExact(eklenebilecek_dersler_cb.Text) < 0 &&
                oniki_listbox.FindStringExact(eklenebilecek_dersler_cb.Text) < 0 &&
                dersler_vt_tbl.Select("ders_adi='" + eklenebilecek_dersler_cb.Text.Trim().Replace("'", "''") + "'").Length == 0
                )
            {
                DataRow dr = dersler_vt_asil_tbl.Select("ders_adi='" + eklenebilecek_dersler_cb.Text.Replace("'", "''") + "'")[0];
                // A 10th-grade course has catalog term 3 or 4.
                if (Convert.ToInt16(dr["ders_donem"]) == 3 ||
                    Convert.ToInt16(dr["ders_donem"]) == 4)
                {
                    on_listbox.Items.Add(eklenebilecek_dersler_cb.Text);
                    dersler_vt_tbl.ImportRow(dr);
                    dersler_vt_tbl = dersler_vt_tbl.Select("", "ders_no asc").CopyToDataTable(); //ders no göre sıraladık vt içindeki kayıt seçilenin altına eklendiği ve düzen bozulduğu için
                }
                else
                {
                    MessageBox.Show("Eklemeye çalıştığınız ders 10. sınıf dersi değil");
                }
            }
            else
            {
                MessageBox.Show("Bu ders daha önce eklenmiş");
            }
            sinif_dersleri_list_aktar();
        }

        /// <summary>
        /// Same flow as the other add buttons, for the 11th-grade list.
        /// </summary>
        private void onbir_ekle_btn_Click(object sender, EventArgs e)
        {
            if (dokuz_listbox.FindStringExact(eklenebilecek_dersler_cb.Text) < 0 &&
                on_listbox.FindStringExact(eklenebilecek_dersler_cb.Text) < 0 &&
                onbir_listbox.FindStringExact(eklenebilecek_dersler_cb.Text) < 0 &&
                oniki_listbox.FindStringExact(eklenebilecek_dersler_cb.Text) < 0 &&
                dersler_vt_tbl.Select("ders_adi='" + eklenebilecek_dersler_cb.Text.Trim().Replace("'", "''") + "'").Length == 0
                )
            {
                DataRow dr = dersler_vt_asil_tbl.Select("ders_adi='" + eklenebilecek_dersler_cb.Text.Replace("'", "''") + "'")[0];
                // An 11th-grade course has catalog term 5 or 6.
                if (Convert.ToInt16(dr["ders_donem"]) == 5 ||
                    Convert.ToInt16(dr["ders_donem"]) == 6)
                {
                    onbir_listbox.Items.Add(eklenebilecek_dersler_cb.Text);
                    dersler_vt_tbl.ImportRow(dr);
                    dersler_vt_tbl = dersler_vt_tbl.Select("", "ders_no asc").CopyToDataTable(); //ders no göre sıraladık vt içindeki kayıt seçilenin altına eklendiği ve düzen bozulduğu için
                }
                else
                {
                    MessageBox.Show("Eklemeye çalıştığınız ders 11. sınıf dersi değil");
                }
            }
            else
            {
                MessageBox.Show("Bu ders daha önce eklenmiş");
            }
            sinif_dersleri_list_aktar();
        }

        /// <summary>
        /// Same flow as the other add buttons, for the 12th-grade list.
        /// </summary>
        private void oniki_ekle_btn_Click(object sender, EventArgs e)
        {
            if (dokuz_listbox.FindStringExact(eklenebilecek_dersler_cb.Text) < 0 &&
                on_listbox.FindStringExact(eklenebilecek_dersler_cb.Text) < 0 &&
                onbir_listbox.FindStringExact(eklenebilecek_dersler_cb.Text) < 0 &&
                oniki_listbox.FindStringExact(eklenebilecek_dersler_cb.Text) < 0 &&
                dersler_vt_tbl.Select("ders_adi='" + eklenebilecek_dersler_cb.Text.Trim().Replace("'", "''") + "'").Length == 0
                )
            {
                DataRow dr = dersler_vt_asil_tbl.Select("ders_adi='" + eklenebilecek_dersler_cb.Text.Replace("'", "''") + "'")[0];
                // A 12th-grade course has catalog term 7 or 8.
                if (Convert.ToInt16(dr["ders_donem"]) == 7 ||
                    Convert.ToInt16(dr["ders_donem"]) == 8)
                {
                    oniki_listbox.Items.Add(eklenebilecek_dersler_cb.Text);
                    dersler_vt_tbl.ImportRow(dr);
                    dersler_vt_tbl = dersler_vt_tbl.Select("", "ders_no asc").CopyToDataTable(); //ders no göre sıraladık vt içindeki kayıt seçilenin altına eklendiği ve düzen bozulduğu için
                }
                else
                {
                    MessageBox.Show("Eklemeye çalıştığınız ders 12. sınıf dersi değil");
                }
            }
            else
            {
                MessageBox.Show("Bu ders daha önce eklenmiş");
            }
            sinif_dersleri_list_aktar();
        }

        /// <summary>
        /// Removes the selected 9th-grade course from both the list and the working table. The
        /// course then no longer counts in the graduation check or any result column.
        /// </summary>
        private void dokuz_cikar_btn_Click(object sender, EventArgs e)
        {
            if (dokuz_listbox.SelectedIndex >= 0)
            {
                // The working-table row is found by the selected text, so this must happen before
                // RemoveAt changes the selection. If several rows share the name, only the first
                // is removed.
                dersler_vt_tbl.Rows.Remove(dersler_vt_tbl.Select("ders_adi='" + dokuz_listbox.Text.Replace("'", "''") + "'")[0]);
                dokuz_listbox.Items.RemoveAt(dokuz_listbox.SelectedIndex);
                sinif_dersleri_list_aktar();
            }
            else
            {
                MessageBox.Show("Bir 9. sınıf dersi seçmelisiniz");
            }
        }

        /// <summary>
        /// Same removal as the 9th-grade button, for the 10th-grade list.
        /// </summary>
        private void on_cikar_btn_Click(object sender, EventArgs e)
        {
            if (on_listbox.SelectedIndex >= 0)
            {
                // Looked up by the selected text before the item is removed. Only the first row
                // with that name goes.
                dersler_vt_tbl.Rows.Remove(dersler_vt_tbl.Select("ders_adi='" + on_listbox.Text.Replace("'", "''") + "'")[0]);
                on_listbox.Items.RemoveAt(on_listbox.SelectedIndex);
                sinif_dersleri_list_aktar();
            }
            else
            {
                MessageBox.Show("Bir 10. sınıf dersi seçmelisiniz");
            }
        }

        /// <summary>
        /// Same removal as the 9th-grade button, for the 11th-grade list.
        /// </summary>
        private void onbir_cikar_btn_Click(object sender, EventArgs e)
        {
            if (onbir_listbox.SelectedIndex >= 0)
            {
                // Looked up by the selected text before the item is removed. Only the first row
                // with that name goes.
                dersler_vt_tbl.Rows.Remove(dersler_vt_tbl.Select("ders_adi='" + onbir_listbox.Text.Replace("'", "''") + "'")[0]);
                onbir_listbox.Items.RemoveAt(onbir_listbox.SelectedIndex);
                sinif_dersleri_list_aktar();
            }
            else
            {
                MessageBox.Show("Bir 11. sınıf dersi seçmelisiniz");
            }
        }

        /// <summary>
        /// Same removal as the 9th-grade button, for the 12th-grade list.
        /// </summary>
        private void oniki_cikar_btn_Click(object sender, EventArgs e)
        {
            if (oniki_listbox.SelectedIndex >= 0)
            {
                // Looked up by the selected text before the item is removed. Only the first row
                // with that name goes.
                dersler_vt_tbl.Rows.Remove(dersler_vt_tbl.Select("ders_adi='" + oniki_listbox.Text.Replace("'", "''") + "'")[0]);
                oniki_listbox.Items.RemoveAt(oniki_listbox.SelectedIndex);
                sinif_dersleri_list_aktar();
            }
            else
            {
                MessageBox.Show("Bir 12. sınıf dersi seçmelisiniz");
            }
        }

        /// <summary>
        /// Loads the chosen workbook's student rows into ogr_dersler_exc_tbl. When the checkbox is
        /// ticked, it also rebuilds the catalog, working table, dropdown and lists from those rows.
        /// </summary>
        private void excel_tablosu_sec_Click(object sender, EventArgs e)
        {
            dos_sec.Title = "Yüzyüze eğitim alan öğrencilerin almış oldukları dersler Excel dosyasını seç";
            dos_sec.Filter = "Veri Dosyaları|*.xls;*.xlsx";
            DialogResult drslt = dos_sec.ShowDialog();
            if (drslt == DialogResult.OK)
            {
                string dosya_adi = dos_sec.FileName;
                // Path.GetExtension keeps the original case, so this comparison is case-sensitive
                // and only lowercase extensions pass.
                if ((Path.GetExtension(dosya_adi) != ".xls") && (Path.GetExtension(dosya_adi) != ".xlsx"))
                {
                    MessageBox.Show("Seçtiğiniz dosya Excel dosyası değil.");
                }
                else
                {
                    // Opened through the ACE OLE DB provider with HDR=YES, so the first sheet row
                    // supplies the column names. Later code reads OGRENCI_NO, ADI, SOYADI,
                    // OGRENCILIK_DURUM, DONEM, DERS_ADI, KREDI, NOTU and DERS_DURUMU.
                    System.Data.OleDb.OleDbConnection baglan = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + dosya_adi + ";Extended Properties='Excel 12.0 Xml;HDR=YES'");
                    // A new empty table is created before the read. If loading fails, the
                    // result-table button finds no rows and asks for a spreadsheet again.
                    ogr_dersler_exc_tbl = new DataTable();
                    try
                    {
                        baglan.Open();
                        // Reads the worksheet named "s". A workbook without that sheet fails here
                        // and falls into the catch below.
                        System.Data.OleDb.OleDbCommand komut = new System.Data.OleDb.OleDbCommand(@"SELECT * FROM [s$]", baglan);
                        ogr_dersler_exc_tbl.Load(komut.ExecuteReader());
                        baglan.Close();
                        // Unchecked, the workbook is only student data and the current catalog is
                        // kept.
                        if (tbl_donem_ders_yap_cb.Checked)
                        {
                            // The catalog is replaced entirely by courses found in the workbook.
                            dersler_vt_asil_tbl.Clear();
                            for (int i = 0; i < ogr_dersler_exc_tbl.Rows.Count; i++)
                            {
                                DataRow drow = dersler_vt_asil_tbl.NewRow();
                                // One catalog row is made per distinct course name, using the term
                                // and credit of its first occurrence. A row made by NewRow but not
                                // added for a repeated name is simply dropped.
                                if (dersler_vt_asil_tbl.Select("ders_adi='" + ogr_dersler_exc_tbl.Rows[i]["DERS_ADI"].ToString().Replace("'", "''") + "'").Count() == 0)
                                {
                                    // 0 is a placeholder. Real numbers are assigned after sorting.
                                    drow["ders_no"] = 0;
                                    drow["ders_donem"] = ogr_dersler_exc_tbl.Rows[i]["DONEM"];
                                    drow["ders_adi"] = ogr_dersler_exc_tbl.Rows[i]["DERS_ADI"];
                                    drow["ders_kredi"] = ogr_dersler_exc_tbl.Rows[i]["KREDI"];
                                    // A name containing "(*)" marks a course that must be passed.
                                    // For example, "Matematik (*)" becomes "Zorunlu Geçme", while
                                    // plain "Matematik" becomes "Zorunlu".
                                    if (drow["ders_adi"].ToString().IndexOf("(*)") != -1)
                                    {
                                        drow["ders_turu"] = "Zorunlu Geçme";
                                    }
                                    else
                                    {
                                        drow["ders_turu"] = "Zorunlu";
                                    }
                                    // Taken from the combobox, which is "Diğer" here. This lets
                                    // the term handler's school-type filter match these rows.
                                    drow["okul_turu"] = okul_turu_cb.Text;
                                    dersler_vt_asil_tbl.Rows.Add(drow);
                                }
                            }
                            // An empty workbook leaves no rows. CopyToDataTable then throws, and
                            // the catch below reports it.
                            dersler_vt_asil_tbl = dersler_vt_asil_tbl.Select("", "ders_donem asc").CopyToDataTable();

                            // Numbers follow term order. For example, courses in terms 1, 1 and 3
                            // get 1, 2 and 3. Later ders_no sorts after adds keep the same order.
                            for (int i = 0; i < dersler_vt_asil_tbl.Rows.Count; i++)
                            {
                                dersler_vt_asil_tbl.Rows[i]["ders_no"] = i + 1;
                            }

                            // The working copy and dropdown are rebuilt from the new catalog, so
                            // earlier list edits are dropped.
                            dersler_vt_tbl = dersler_vt_asil_tbl.Copy();
                            ders_adi_array = new ArrayList();
                            for (int i = 0; i < dersler_vt_tbl.Rows.Count; i++)
                            {
                                if (ders_adi_array.IndexOf(dersler_vt_tbl.Rows[i]["ders_adi"]) == -1)
                                {
                                    ders_adi_array.Add(dersler_vt_tbl.Rows[i]["ders_adi"]);
                                }
                            }
                            eklenebilecek_dersler_cb.DataSource = ders_adi_array;
                            // Changing the index to 1 and then to 0 makes the term handler fire
                            // even when 0 was already selected. The lists are then refilled from
                            // the new working table for half 1.
                            donem_cb.SelectedIndex = 1;
                            donem_cb.SelectedIndex = 0;

                        }
                    }
                    catch (Exception)
                    {
                        // Any failure lands here, including a missing provider, a missing sheet or
                        // column, or an empty workbook. It closes the connection, shows the
                        // install hint and opens the download page.
                        baglan.Close();
                        MessageBox.Show("Microsoft Office Excel ve Access programının kurulu olduğunan emin olun.\nYönlendirileceğiniz linkteki programı da kurarak uyumsuzluğu engelleyebilirsiniz.\nHâlâ olmaz ise bizimle irtibata geçin");
                        Process.Start("https://downloads.example/MAOL_Programlar/AccessDatabaseEngine.exe");
                    }
                }
            }
        }

        /// <summary>
        /// Moves the selected column option one place up. Reordering changes only the order of the
        /// result columns, because each column is computed by name.
        /// </summary>
        private void sira_yukari_Click(object sender, EventArgs e)
        {
            if (tablo_kolonlari_cbl.SelectedIndex >= 0)
            {
                if (tablo_kolonlari_cbl.SelectedIndex != 0)
                {
                    string item_array_string = tablo_kolonlari_cbl.SelectedItem.ToString();
                    int item_index = tablo_kolonlari_cbl.SelectedIndex;
                    // Removing and inserting loses the item's check state. The moved item is
                    // therefore checked again at its new index, so an unchecked option becomes
                    // checked after a move.
                    tablo_kolonlari_cbl.Items.RemoveAt(item_index);
                    tablo_kolonlari_cbl.Items.Insert(item_index - 1, item_array_string);
                    tablo_kolonlari_cbl.SetItemChecked(item_index - 1, true);
                }
                else
                {
                    MessageBox.Show("Veri zaten en yukarıda");
                }
            }
            else
            {
                MessageBox.Show("Veri seçmelisiniz");
            }

        }

        /// <summary>
        /// Moves the selected column option one place down, with the same remove, insert and
        /// re-check steps as the up button.
        /// </summary>
        private void sira_asagi_Click(object sender, EventArgs e)
        {
            if (tablo_kolonlari_cbl.SelectedIndex >= 0)
            {
                if (tablo_kolonlari_cbl.SelectedIndex != tablo_kolonlari_cbl.Items.Count - 1)
                {
                    string item_array_string = tablo_kolonlari_cbl.SelectedItem.ToString();
                    int item_index = tablo_kolonlari_cbl.SelectedIndex;
                    // The item is reinserted one index lower in the list and forced checked, as in
                    // the up button.
                    tablo_kolonlari_cbl.Items.RemoveAt(item_index);
                    tablo_kolonlari_cbl.Items.Insert(item_index + 1, item_array_string);
                    tablo_kolonlari_cbl.SetItemChecked(item_index + 1, true);
                }
                else
                {
                    MessageBox.Show("Veri zaten en altta");
                }
            }
            else
            {
                MessageBox.Show("Veri seçmelisiniz");
            }
        }

        /// <summary>
        /// Builds ogr_sonuc_tbl: two fixed columns, then one column per checked option in current
        /// list order, named by the option text. Each student row is filled by matching those names
        /// against the branches below. An option whose text matches no branch stays empty. The
        /// table is then shown in a modal dialog.
        /// </summary>
        private void sinif_belirleme_tbl_ac_Click(object sender, EventArgs e)
        {
            ogr_sonuc_tbl = new DataTable();
            ogr_sonuc_tbl.Columns.Add("Öğrenci No");
            ogr_sonuc_tbl.Columns.Add("Öğrenci Adı Soyadı");
            for (int i = 0; i < tablo_kolonlari_cbl.Items.Count; i++)
            {
                if (tablo_kolonlari_cbl.GetItemChecked(i))
                {
                    ogr_sonuc_tbl.Columns.Add(tablo_kolonlari_cbl.Items[i].ToString());
                }
            }
            // The columns are built first, but without loaded rows nothing else happens and no
            // dialog opens.
            if (ogr_dersler_exc_tbl == null || ogr_dersler_exc_tbl.Rows.Count <= 0)
            {
                MessageBox.Show("Uygun formattaki öğrenci dersleri tablosunu seçmelisiniz");
            }
            else
            {
                // A student with several course rows is listed once, keyed by the trimmed number.
                ogr_nolar_array = new ArrayList();
                for (int i = 0; i < ogr_dersler_exc_tbl.Rows.Count; i++)
                {
                    if (ogr_nolar_array.IndexOf(ogr_dersler_exc_tbl.Rows[i]["OGRENCI_NO"].ToString().Trim()) == -1)
                    {
                        ogr_nolar_array.Add(ogr_dersler_exc_tbl.Rows[i]["OGRENCI_NO"].ToString().Trim());
                    }
                }
                for (int i = 0; i < ogr_nolar_array.Count; i++)
                {
                    DataTable ogr_dersleri;
                    ogr_dersleri = ogr_dersler_exc_tbl.Select("OGRENCI_NO=" + ogr_nolar_array[i].ToString().Trim()).CopyToDataTable(); //ogr dersleri burada tao
                    DataRow drow = ogr_sonuc_tbl.NewRow();
                    drow[0] = ogr_nolar_array[i];
                    // The name is taken from the student's first row. The same applies to the
                    // status column below.
                    drow[1] = ogr_dersleri.Rows[0]["ADI"] + " " + ogr_dersleri.Rows[0]["SOYADI"];
                    // Columns 0 and 1 match no branch, so they keep the number and name set above.
                    for (int j = 0; j < drow.Table.Columns.Count; j++)
                    {
                        if (drow.Table.Columns[j].ColumnName == "Öğrenci durumu (Aktif, Silik, Donuk)")
                        {
                            drow[j] = ogr_dersleri.Rows[0]["OGRENCILIK_DURUM"].ToString().Trim();
                        }
                        else if (drow.Table.Columns[j].ColumnName == "Okul hayatı boyunca kazanılan toplam yüzyüze kredisi")
                        {
                            // Sums KREDI over every attempt with a passing grade that is not
                            // absence-failed. A course passed twice counts twice, and an
                            // unreadable credit is skipped. Example with gecme_notu 50: attempts
                            // (60, 4 credits), (45, 2) and (70, absence-failed, 3) give 4.
                            int basari_krediler = 0;
                            for (int k = 0; k < ogr_dersleri.Rows.Count; k++)
                            {
                                double ogr_notu = -1;
                                string ders_durumu = "";
                                try
                                {
                                    ogr_notu = Convert.ToDouble(ogr_dersleri.Rows[k]["NOTU"]);
                                }
                                catch
                                {
                                    ogr_notu = -1;
                                }
                                try
                                {
                                    ders_durumu = ogr_dersleri.Rows[k]["DERS_DURUMU"].ToString().Trim();
                                }
                                catch
                                {
                                    ders_durumu = "";
                                }
                                if (ogr_notu >= gecme_notu && ders_durumu != "Devamsızlıktan Kaldı")
                                {
                                    try
                                    {
                                        basari_krediler += Convert.ToInt16(ogr_dersleri.Rows[k]["KREDI"]);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            drow[j] = basari_krediler;
                        }
                        else if (drow.Table.Columns[j].ColumnName == "Ders alımı açısından mezun olabilme durumu (zorunlu dersleri alıp, temel dersleri geçme)")
                        {
                            // Starts as eligible and checks each required course in the working
                            // table. A required course with no attempt at all makes the student
                            // ineligible and stops the loop.
                            string mezun_durumu = "Mezun olabilir";
                            for (int k = 0; k < dersler_vt_tbl.Rows.Count; k++)
                            {
                                string ders_adi = dersler_vt_tbl.Rows[k]["ders_adi"].ToString().Trim();
                                string ders_turu = dersler_vt_tbl.Rows[k]["ders_turu"].ToString().Trim();
                                if (ogr_dersleri.Select("DERS_ADI='" + ders_adi.Trim().Replace("'", "''") + "'").Length == 0 && (ders_turu == "Zorunlu" || ders_turu == "Zorunlu Geçme"))
                                {
                                    mezun_durumu = "Uygun değil";
                                    break;
                                }
                                // Other course types, such as electives, are no condition here.
                                if (ders_turu != "Zorunlu" && ders_turu != "Zorunlu Geçme")
                                {
                                    continue;
                                }
                                // The earlier check guarantees at least one attempt here, so
                                // CopyToDataTable has rows to copy.
                                DataTable ogr_ders_s = ogr_dersleri.Select("DERS_ADI='" + ders_adi.Trim().Replace("'", "''") + "'").CopyToDataTable();
                                for (int l = 0; l < ogr_ders_s.Rows.Count; l++)
                                {
                                    double ogr_notu = -1;
                                    string ders_durumu = "";
                                    try
                                    {
                                        ogr_notu = Convert.ToDouble(ogr_ders_s.Rows[l]["NOTU"]);
                                    }
                                    catch
                                    {
                                        ogr_notu = -1;
                                    }
                                    try
                                    {
                                        ders_durumu = ogr_ders_s.Rows[l]["DERS_DURUMU"].ToString().Trim();
                                    }
                                    catch
                                    {
                                        ders_durumu = "";
                                    }
                                    // For "Zorunlu Geçme", any one attempt that passes without
                                    // absence-failure is enough. For "Zorunlu", any attempt that
                                    // is not absence-failed is enough, whatever the grade. A
                                    // course with no such attempt makes the student ineligible.
                                    if ((ders_turu == "Zorunlu Geçme" && ogr_notu >= gecme_notu && ders_durumu != "Devamsızlıktan Kaldı") || (ders_turu == "Zorunlu" && ders_durumu != "Devamsızlıktan Kaldı"))
                                    {
                                        // The first qualifying attempt decides the course. Example
                                        // with gecme_notu 50 for a "Zorunlu Geçme" course with
                                        // attempts 40 and 55: the first attempt sets "Uygun değil"
                                        // and the second sets it back to "Mezun olabilir".
                                        mezun_durumu = "Mezun olabilir";
                                        break;
                                    }
                                    else
                                    {
                                        mezun_durumu = "Uygun değil";
                                        continue;
                                    }
                                }
                                // Stops at the first required course that ends ineligible, so
                                // later courses are not examined.
                                if (mezun_durumu == "Uygun değil")
                                {
                                    break;
                                }
                            }
                            drow[j] = mezun_durumu;
                        }
                        else if (drow.Table.Columns[j].ColumnName == "Son okuduğu/okuyor olduğu ve en son bulunması gereken dönem (son ders aldığı dönem dahil)")
                        {
                            // Gives "last-expected". Last is the highest DONEM in any row.
                            // Expected is the first term from 1 up to last, with the same parity
                            // as the selected half, that has no graded, non-absence attempt. If no
                            // such term exists, it is last, or last+1 when the parity differs,
                            // capped at 8.
                            string ders_durumu = "";
                            double ogr_notu = 0;
                            ArrayList donem_ogr_araliklar = new ArrayList();
                            int son_donem = 0;
                            int son_donem_olmasi_gereken = 0;
                            for (int k = 0; k < ogr_dersleri.Rows.Count; k++)
                            {
                                try
                                {
                                    ders_durumu = ogr_dersleri.Rows[k]["DERS_DURUMU"].ToString().Trim();
                                }
                                catch
                                {
                                    ders_durumu = "";
                                }
                                try
                                {
                                    // An empty or non-numeric NOTU throws in the conversion and
                                    // becomes -1. Such a row does not mark its term as attended.
                                    ogr_notu = Convert.ToDouble(ogr_dersleri.Rows[k]["NOTU"].ToString());
                                }
                                catch
                                {
                                    ogr_notu = -1;
                                }
                                if (Convert.ToInt32(ogr_dersleri.Rows[k]["DONEM"]) > son_donem)
                                {
                                    son_donem = Convert.ToInt32(ogr_dersleri.Rows[k]["DONEM"]);
                                }
                                // Only terms with a real grade and no absence failure count as
                                // attended.
                                if (donem_ogr_araliklar.IndexOf(Convert.ToInt32(ogr_dersleri.Rows[k]["DONEM"])) == -1 && ders_durumu != "Devamsızlıktan Kaldı" && ogr_notu != -1)
                                {
                                    donem_ogr_araliklar.Add(Convert.ToInt32(ogr_dersleri.Rows[k]["DONEM"]));
                                }
                            }
                            for (int k = 1; k <= son_donem; k++)
                            {
                                if (donem_ogr_araliklar.IndexOf(k) == -1)
                                {
                                    // Example with half 2: graded attempts in terms 1 and 3 give
                                    // last 3. Term 2 is missing and even, so expected is 2 and the
                                    // cell reads "3-2".
                                    if (k % 2 == donem % 2)
                                    {
                                        son_donem_olmasi_gereken = k;
                                        break;
                                    }
                                }
                            }
                            // Example with half 1 and all terms 1 to 3 attended: 3 has the half's
                            // parity, so the cell reads "3-3". With half 2 it would read "3-4".
                            if (son_donem_olmasi_gereken == 0 && son_donem % 2 == donem % 2)
                            {
                                son_donem_olmasi_gereken = son_donem;
                            }
                            else if (son_donem_olmasi_gereken == 0 && son_donem % 2 != donem % 2)
                            {
                                son_donem_olmasi_gereken = son_donem + 1;
                            }
                            if (son_donem_olmasi_gereken > 8)
                            {
                                son_donem_olmasi_gereken = 8;
                            }

                            drow[j] = son_donem + "-" + son_donem_olmasi_gereken;
                        }
                        else if (drow.Table.Columns[j].ColumnName == "Toplam ders aldığı dönem adedi (son ders aldığı dönem dahil)")
                        {
                            // Counts distinct DONEM values across all of the student's rows,
                            // whatever their grade or status.
                            ArrayList donem_ogr_araliklar = new ArrayList();
                            for (int k = 0; k < ogr_dersleri.Rows.Count; k++)
                            {
                                if (donem_ogr_araliklar.IndexOf(Convert.ToInt32(ogr_dersleri.Rows[k]["DONEM"])) == -1)
                                {
                                    donem_ogr_araliklar.Add(Convert.ToInt32(ogr_dersleri.Rows[k]["DONEM"]));
                                }
                            }
                            drow[j] = donem_ogr_araliklar.Count;
                        }
                        else if (drow.Table.Columns[j].ColumnName == "Kayıt yapmadığı veya hiç ders almadığı alt dönemler")
                        {
                            // Lists every term from 1 to the highest term with no row at all, each
                            // followed by ", ". For example, rows in terms 1, 2 and 4 give "3, ".
                            // A student with no gaps gets an empty string.
                            ArrayList donem_ogr_araliklar = new ArrayList();
                            int son_donem = 0;
                            for (int k = 0; k < ogr_dersleri.Rows.Count; k++)
                            {
                                if (Convert.ToInt32(ogr_dersleri.Rows[k]["DONEM"]) > son_donem)
                                {
                                    son_donem = Convert.ToInt32(ogr_dersleri.Rows[k]["DONEM"]);
                                }
                                if (donem_ogr_araliklar.IndexOf(Convert.ToInt32(ogr_dersleri.Rows[k]["DONEM"])) == -1)
                                {
                                    donem_ogr_araliklar.Add(Convert.ToInt32(ogr_dersleri.Rows[k]["DONEM"]));
                                }
                            }
                            string atladigi_donemler = "";
                            for (int k = 1; k <= son_donem; k++)
                            {
                                if (donem_ogr_araliklar.IndexOf(k) == -1)
                                {
                                    atladigi_donemler += k + ", ";
                                }
                            }
                            drow[j] = atladigi_donemler;
                        }
                        else if (drow.Table.Columns[j].ColumnName == "Öğrencinin başarılı olduğu tüm dersler (dönem listelerindeki dersler)")
                        {
                            // Walks the working-table courses in order and appends a name once at
                            // its first passing, non-absence attempt. Courses outside the working
                            // table never appear.
                            string gecilen_dersler = "";
                            for (int k = 0; k < dersler_vt_tbl.Rows.Count; k++)
                            {
                                string ders_adi = dersler_vt_tbl.Rows[k]["ders_adi"].ToString();
                                if (ogr_dersleri.Select("DERS_ADI='" + ders_adi.Trim().Replace("'", "''") + "'").Length > 0)
                                {
                                    DataTable ogr_ders_s = ogr_dersleri.Select("DERS_ADI='" + ders_adi.Trim().Replace("'", "''") + "'").CopyToDataTable();
                                    for (int l = 0; l < ogr_ders_s.Rows.Count; l++)
                                    {
                                        double ogr_notu = -1;
                                        string ders_durumu = "";
                                        try
                                        {
                                            ogr_notu = Convert.ToDouble(ogr_ders_s.Rows[l]["NOTU"]);
                                        }
                                        catch
                                        {
                                            ogr_notu = -1;
                                        }
                                        try
                                        {
                                            ders_durumu = ogr_ders_s.Rows[l]["DERS_DURUMU"].ToString().Trim();
                                        }
                                        catch
                                        {
                                            ders_durumu = "";
                                        }
                                        if (ogr_notu >= gecme_notu && ders_durumu != "Devamsızlıktan Kaldı")
                                        {
                                            gecilen_dersler += ders_adi + ", ";
                                            break;
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    }

                                }
                            }
                            drow[j] = gecilen_dersler;
                        }
                        else if (drow.Table.Columns[j].ColumnName == "Son ve önceki dönemlerden başarısız not aldığı dersler (Aynı derslerin en az biri zayıf olmalı ve hiçbiri geçmemeli - son ders aldığı dönem dahil)")
                        {
                            // A course is listed when at least one attempt has a readable grade
                            // below the threshold and no attempt passes. Example with gecme_notu
                            // 50: attempts 30 and 60 stop at 60 and are not listed, while attempts
                            // 30 and absence-failed list the course.
                            string basarisiz_acilacak_dersler = "";
                            for (int k = 0; k < dersler_vt_tbl.Rows.Count; k++)
                            {
                                int zayif_sayisi = 0;
                                string ders_adi = dersler_vt_tbl.Rows[k]["ders_adi"].ToString();
                                if (ogr_dersleri.Select("DERS_ADI='" + ders_adi.Trim().Replace("'", "''") + "'").Length > 0)
                                {
                                    DataTable ogr_ders_s = ogr_dersleri.Select("DERS_ADI='" + ders_adi.Trim().Replace("'", "''") + "'").CopyToDataTable();
                                    for (int l = 0; l < ogr_ders_s.Rows.Count; l++)
                                    {
                                        double ogr_notu = -1;
                                        string ders_durumu = "";
                                        try
                                        {
                                            ogr_notu = Convert.ToDouble(ogr_ders_s.Rows[l]["NOTU"]);
                                        }
                                        catch
                                        {
                                            ogr_notu = -1;
                                        }
                                        try
                                        {
                                            ders_durumu = ogr_ders_s.Rows[l]["DERS_DURUMU"].ToString().Trim();
                                        }
                                        catch
                                        {
                                            ders_durumu = "";
                                        }
                                        // A row that is absence-failed, or has an unreadable
                                        // grade, neither counts as weak nor ends the loop.
                                        if (ogr_notu < gecme_notu && ogr_notu != -1 && ders_durumu != "Devamsızlıktan Kaldı")
                                        {
                                            zayif_sayisi++;
                                        }
                                        else if (ogr_notu >= gecme_notu && ders_durumu != "Devamsızlıktan Kaldı")
                                        {
                                            break; //hiç açılmayacak ders
                                        }
                                        // The listing check runs only when the last attempt is
                                        // reached. A passing attempt breaks out before it and so
                                        // keeps the course off the list.
                                        if (l == ogr_ders_s.Rows.Count - 1 && zayif_sayisi > 0)
                                        {
                                            basarisiz_acilacak_dersler += ders_adi + ", ";
                                        }
                                    }
                                }
                            }
                            drow[j] = basarisiz_acilacak_dersler;
                        }
                        else if (drow.Table.Columns[j].ColumnName == "Son ve önceki dönemlerden hiç almadığı atladığı dersler (son ders aldığı dönem dahil)")
                        {
                            // Lists working-table courses whose catalog term is at or below the
                            // student's highest term and which have no attempt under that name.
                            // Example: with highest term 3, a missing term-2 course is listed and
                            // a term-5 course is not.
                            int son_donem = 0;
                            string iptal_ders_liste = "";
                            for (int k = 0; k < ogr_dersleri.Rows.Count; k++)
                            {
                                if (Convert.ToInt32(ogr_dersleri.Rows[k]["DONEM"]) > son_donem)
                                {
                                    son_donem = Convert.ToInt32(ogr_dersleri.Rows[k]["DONEM"]);
                                }
                            }
                            for (int k = 0; k < dersler_vt_tbl.Rows.Count; k++)
                            {

                                string ders_adi = dersler_vt_tbl.Rows[k]["ders_adi"].ToString();
                                string ders_turu = dersler_vt_tbl.Rows[k]["ders_turu"].ToString();
                                int ders_donem = Convert.ToInt32(dersler_vt_tbl.Rows[k]["ders_donem"]);
                                if (ogr_dersleri.Select("DERS_ADI='" + ders_adi.Trim().Replace("'", "''") + "'").Length == 0 && ders_donem <= son_donem)
                                {
                                    iptal_ders_liste += ders_adi + ", ";
                                }
                            }
                            drow[j] = iptal_ders_liste;
                        }
                        else if (drow.Table.Columns[j].ColumnName == "Son ve önceki dönemlerden devamsızlıktan kaldığı dersler (son ders aldığı dönem dahil)")
                        {
                            // A course is listed only if every attempt is "Devamsızlıktan Kaldı".
                            // The first attempt with any other status ends the check for that
                            // course.
                            string devamsizlik_secenegi_s = "";
                            for (int k = 0; k < dersler_vt_tbl.Rows.Count; k++)
                            {
                                string ders_adi = dersler_vt_tbl.Rows[k]["ders_adi"].ToString();
                                if (ogr_dersleri.Select("DERS_ADI='" + ders_adi.Trim().Replace("'", "''") + "'").Length > 0)
                                {
                                    DataTable ogr_ders_s = ogr_dersleri.Select("DERS_ADI='" + ders_adi.Trim().Replace("'", "''") + "'").CopyToDataTable();
                                    for (int l = 0; l < ogr_ders_s.Rows.Count; l++)
                                    {
                                        string ders_durumu = "";
                                        try
                                        {
                                            ders_durumu = ogr_ders_s.Rows[l]["DERS_DURUMU"].ToString().Trim();
                                        }
                                        catch
                                        {
                                            ders_durumu = "";
                                        }
                                        if (ders_durumu == "Devamsızlıktan Kaldı")
                                        {
                                            // Reaching the last attempt means all earlier ones
                                            // were absence failures too.
                                            if (l == ogr_ders_s.Rows.Count - 1)
                                            {
                                                devamsizlik_secenegi_s += ders_adi + ", ";
                                            }
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                            drow[j] = devamsizlik_secenegi_s;
                        }
                        else if (drow.Table.Columns[j].ColumnName == "Son ve önceki dönemlerden aldığı ve sonuçsuz bırakılan dersler (son ders aldığı dönem dahil)")
                        {
                            // A course is listed only if every attempt has no readable grade and
                            // is not absence-failed. Any graded or absence-failed attempt ends the
                            // check for that course.
                            string sonuclandirilmamis_ders_s = "";
                            for (int k = 0; k < dersler_vt_tbl.Rows.Count; k++)
                            {
                                string ders_adi = dersler_vt_tbl.Rows[k]["ders_adi"].ToString();
                                if (ogr_dersleri.Select("DERS_ADI='" + ders_adi.Trim().Replace("'", "''") + "'").Length > 0)
                                {
                                    DataTable ogr_ders_s = ogr_dersleri.Select("DERS_ADI='" + ders_adi.Trim().Replace("'", "''") + "'").CopyToDataTable();
                                    for (int l = 0; l < ogr_ders_s.Rows.Count; l++)
                                    {
                                        double ogr_notu = -1;
                                        string ders_durumu = "";
                                        try
                                        {
                                            ogr_notu = Convert.ToDouble(ogr_ders_s.Rows[l]["NOTU"]);
                                        }
                                        catch
                                        {
                                            ogr_notu = -1;
                                        }
                                        try
                                        {
                                            ders_durumu = ogr_ders_s.Rows[l]["DERS_DURUMU"].ToString().Trim();
                                        }
                                        catch
                                        {
                                            ders_durumu = "";
                                        }
                                        // A blank NOTU counts as unresolved here, because it
                                        // converts to -1.
                                        if (ogr_notu == -1 && ders_durumu != "Devamsızlıktan Kaldı")
                                        {
                                            if (l == ogr_ders_s.Rows.Count - 1)
                                            {
                                                sonuclandirilmamis_ders_s += ders_adi + ", ";
                                            }
                                        }
                                        else
                                        {
                                            break;
                                        }

                                    }
                                }
                            }
                            drow[j] = sonuclandirilmamis_ders_s;
                        }
                    }
                    // The row is added after all columns are filled, one row per student in
                    // first-seen order.
                    ogr_sonuc_tbl.Rows.Add(drow);
                }
                // The results travel through the static ogr_sonuc_tbl, not through the
                // constructor, so the table must be complete before this point.
                ayrintili_ogrenci_tablo tablo_form = new ayrintili_ogrenci_tablo();
                tablo_form.ShowDialog();
            }
        }

        /// <summary>
        /// The spreadsheet can define the courses only under school type "Diğer". Checking the box
        /// under any other type is undone at once. The undo raises this event again with Checked
        /// false, which does nothing.
        /// </summary>
        private void tbl_donem_ders_yap_cb_CheckedChanged(object sender, EventArgs e)
        {
            if (okul_turu_cb.Text != "Diğer" && tbl_donem_ders_yap_cb.Checked)
            {
                MessageBox.Show("Öncelikle okul türü olarak 'Diğer' seçeneğini seçmelisiniz.");
                tbl_donem_ders_yap_cb.Checked = false;
            }
        }

        private void dersleri_onizleme_duzenleme_Click(object sender, EventArgs e)
        {
            // Shown modally, so this form waits until the preview and edit window closes.
            dersleri_onizleme_duzenleme_form duzenleme_form = new dersleri_onizleme_duzenleme_form();
            duzenleme_form.ShowDialog();
        }
    }
}
