/*
 * Shows the first kisi_sinir rows of Ana_Sayfa.ogr_sonuc_tbl in a read-only grid, lets the user
 * filter them on one chosen column, and writes the grid as shown into a new Excel workbook.
 * tablo_baslangic is the base that every search filters. Load and the reset button rebuild it from
 * the shared result table, while the promote button replaces it with the rows of the last search
 * view. A column must be picked before typing, because the search builds its filter from the
 * selected column name, and dv is shared between the search and the promote button.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace nordelio
{
    public partial class ayrintili_ogrenci_tablo : Form
    {
        internal static short acik = 0;

        private Excel.Application exceluygulama;
        private Excel.Workbook excelproje;
        private Excel.Worksheet excelsayfa;
        private Excel.Range excelrange;
        private object missing = Missing.Value;

        /// <summary>
        /// Zero until the search box is first entered. The Enter handler then clears the hint text
        /// once and sets it to 1. Load puts it back to 0, and being static it is shared by every
        /// instance of the form.
        /// </summary>
        internal static short arama_kutusu_ilk_tiklama = 0;
        /// <summary>
        /// Row cap for the base table: with its initial 5 and a 120-row result table, Load and the
        /// reset both keep only rows 1 to 5.
        /// </summary>
        internal static int kisi_sinir = 5;
        internal static DataTable tablo_baslangic;
        /// <summary>
        /// Stays null until the first search made with a column chosen; the promote button checks
        /// for that null.
        /// </summary>
        DataView dv;

        private System.Windows.Forms.TextBox aranacak_kelime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox ara_kolonlar;
        private System.Windows.Forms.DataGridView tablolar_dgw;
        private System.Windows.Forms.Button tbl_sifirla;
        private System.Windows.Forms.Button tbl_ana_tab_donus;
        private System.Windows.Forms.Button excel_doldur;
        private System.ComponentModel.IContainer components = null;

        public ayrintili_ogrenci_tablo()
        {
            InitializeComponent();
        }

        private void ayrintili_ogrenci_tablo_Load(object sender, EventArgs e)
        {
            arama_kutusu_ilk_tiklama = 0;
            tablo_baslangic = Ana_Sayfa.ogr_sonuc_tbl;
            // CopyToDataTable builds a new table, so later filtering and promoting never change
            // Ana_Sayfa.ogr_sonuc_tbl itself.
            tablo_baslangic = tablo_baslangic.AsEnumerable().Take(ayrintili_ogrenci_tablo.kisi_sinir).CopyToDataTable();
            tablolar_dgw.DataSource = tablo_baslangic;
            // The combo lists the base table's column names in order, and the search puts the
            // chosen name inside brackets in its filter.
            for (int k = 0; k < tablo_baslangic.Columns.Count; k++)
            {
                ara_kolonlar.Items.Add(tablo_baslangic.Columns[k].ColumnName);
            }
        }

        

        /// <summary>
        /// Runs on every keystroke and also when the Enter handler clears the hint text, so with no
        /// column chosen that first focus already shows the prompt.
        /// </summary>
        private void aranacak_kelime_TextChanged(object sender, EventArgs e)
        {
            if (ara_kolonlar.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("Arama yapılacak kolonu seçiniz");
            }
            else
            {
                // A fresh view of the base table is made on each change, so filters never stack:
                // each keystroke filters the whole base again.
                dv = new DataView(tablo_baslangic);


                // With empty text the grid shows the whole base table, and dv is left unfiltered,
                // so promoting at this point keeps every base row.
                if (aranacak_kelime.Text == "")
                {
                    tablolar_dgw.DataSource = tablo_baslangic;
                }
                else if (tablo_baslangic.Columns[ara_kolonlar.SelectedItem.ToString()].DataType == typeof(string))
                {

                    // Brackets let column names contain spaces. Doubling single quotes keeps a
                    // typed ' inside the LIKE literal, and a typed *, %, [ or ] is bracketed so that
                    // it is searched as it is, as in the "(*)" of course names.
                    dv.RowFilter = "[" + ara_kolonlar.SelectedItem.ToString() + "] like '%" + System.Text.RegularExpressions.Regex.Replace(aranacak_kelime.Text.Trim().Replace("'", "''"), @"[\[\]*%]", "[$0]") + "%'";
                    tablolar_dgw.DataSource = dv;
                }
                else
                {
                    // Columns that are not strings are matched exactly: typing 12 for a numeric
                    // column gives the filter [column]=12.
                    dv.RowFilter = "[" + ara_kolonlar.SelectedItem.ToString() + "]=" + aranacak_kelime.Text;
                    tablolar_dgw.DataSource = dv;
                }
            }
        }

        private void tbl_ana_tab_donus_Click(object sender, EventArgs e)
        {
            // The filtered rows become the new base table, so later searches and exports work only
            // on this narrower set until the reset. Before any search the base stays as it is.
            if (dv != null)
            {
                tablo_baslangic = dv.ToTable();
            }
            System.Windows.Forms.MessageBox.Show("Tablonun asıl hali en son filtrelenmiş(arama yapılmış) hali olacaktır.\nSonraki arama işlemleri bu tablo üzerinde yürütülecektir.\nTabloyu ilk haline getir butonu ile ilk filtre yapılmamış haline getirebilirsiniz.");

        }

        private void tbl_sifirla_Click(object sender, EventArgs e)
        {
            tablo_baslangic = Ana_Sayfa.ogr_sonuc_tbl;
            // Same rebuild as Load, which drops any promoted table and the current filter; the
            // search text and the chosen column are left as they are.
            tablo_baslangic = tablo_baslangic.AsEnumerable().Take(kisi_sinir).CopyToDataTable();
            tablolar_dgw.DataSource = tablo_baslangic;
        }

        private void aranacak_kelime_Enter(object sender, EventArgs e)
        {
            // Only the first entry clears the box, so focusing it again later keeps what the user
            // typed.
            if (arama_kutusu_ilk_tiklama == 0)
            {
                aranacak_kelime.Text = "";
                arama_kutusu_ilk_tiklama = 1;
            }
        }

        private void excel_doldur_Click(object sender, EventArgs e)
        {
            // Each click starts a new Excel instance and workbook, and Excel is shown only after
            // every cell has been written.
            exceluygulama = new Excel.Application();
            excelproje = exceluygulama.Workbooks.Add(missing);
            excelsayfa = (Excel.Worksheet)excelproje.Worksheets[1];
            // Row 1 takes the column headers. The rows below are the grid's own rows, so a
            // filtered grid is written as the user sees it.
            for (int k = 0; k < tablolar_dgw.Columns.Count; k++)
            {
                excelrange = (Excel.Range)excelsayfa.Cells[1, k + 1];
                excelrange.Value2 = tablolar_dgw.Columns[k].HeaderText;
            }
            // Grid row i goes to sheet row i + 2 and column k to sheet column k + 1, because Excel
            // cells start at 1: the first data cell lands in row 2, column 1. Adding rows is
            // turned off in the grid, so Rows.Count has no blank trailing row.
            for (int i = 0; i < tablolar_dgw.Rows.Count; i++)
            {
                for (int k = 0; k < tablolar_dgw.Columns.Count; k++)
                {
                    excelrange = (Excel.Range)excelsayfa.Cells[i + 2, k + 1];
                    excelrange.Value2 = tablolar_dgw.Rows[i].Cells[k].Value;
                }
            }
            exceluygulama.Visible = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.aranacak_kelime = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ara_kolonlar = new System.Windows.Forms.ComboBox();
            this.tablolar_dgw = new System.Windows.Forms.DataGridView();
            this.tbl_sifirla = new System.Windows.Forms.Button();
            this.tbl_ana_tab_donus = new System.Windows.Forms.Button();
            this.excel_doldur = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tablolar_dgw)).BeginInit();
            this.SuspendLayout();
            // 
            // aranacak_kelime
            // 
            this.aranacak_kelime.Location = new System.Drawing.Point(619, 8);
            this.aranacak_kelime.Name = "aranacak_kelime";
            this.aranacak_kelime.Size = new System.Drawing.Size(183, 20);
            this.aranacak_kelime.TabIndex = 28;
            this.aranacak_kelime.Text = "Arama için yazmanız yeterli";
            this.aranacak_kelime.TextChanged += new System.EventHandler(this.aranacak_kelime_TextChanged);
            this.aranacak_kelime.Enter += new System.EventHandler(this.aranacak_kelime_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(159, 13);
            this.label3.TabIndex = 27;
            this.label3.Text = "Arama yapılacak kolon adını seç";
            // 
            // ara_kolonlar
            // 
            this.ara_kolonlar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ara_kolonlar.FormattingEnabled = true;
            this.ara_kolonlar.Location = new System.Drawing.Point(177, 8);
            this.ara_kolonlar.Name = "ara_kolonlar";
            this.ara_kolonlar.Size = new System.Drawing.Size(436, 21);
            this.ara_kolonlar.TabIndex = 26;
            // 
            // tablolar_dgw
            // 
            this.tablolar_dgw.AllowUserToAddRows = false;
            this.tablolar_dgw.AllowUserToDeleteRows = false;
            this.tablolar_dgw.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tablolar_dgw.Location = new System.Drawing.Point(12, 33);
            this.tablolar_dgw.Name = "tablolar_dgw";
            this.tablolar_dgw.ReadOnly = true;
            this.tablolar_dgw.Size = new System.Drawing.Size(1081, 554);
            this.tablolar_dgw.TabIndex = 23;
            // 
            // tbl_sifirla
            // 
            this.tbl_sifirla.Location = new System.Drawing.Point(962, 7);
            this.tbl_sifirla.Name = "tbl_sifirla";
            this.tbl_sifirla.Size = new System.Drawing.Size(131, 23);
            this.tbl_sifirla.TabIndex = 30;
            this.tbl_sifirla.Text = "Tabloyu ilk haline getir";
            this.tbl_sifirla.UseVisualStyleBackColor = true;
            this.tbl_sifirla.Click += new System.EventHandler(this.tbl_sifirla_Click);
            // 
            // tbl_ana_tab_donus
            // 
            this.tbl_ana_tab_donus.Location = new System.Drawing.Point(808, 6);
            this.tbl_ana_tab_donus.Name = "tbl_ana_tab_donus";
            this.tbl_ana_tab_donus.Size = new System.Drawing.Size(148, 23);
            this.tbl_ana_tab_donus.TabIndex = 31;
            this.tbl_ana_tab_donus.Text = "Tabloyu ana tablo yap";
            this.tbl_ana_tab_donus.UseVisualStyleBackColor = true;
            this.tbl_ana_tab_donus.Click += new System.EventHandler(this.tbl_ana_tab_donus_Click);
            // 
            // excel_doldur
            // 
            this.excel_doldur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.excel_doldur.ForeColor = System.Drawing.Color.Red;
            this.excel_doldur.Location = new System.Drawing.Point(934, 588);
            this.excel_doldur.Name = "excel_doldur";
            this.excel_doldur.Size = new System.Drawing.Size(159, 31);
            this.excel_doldur.TabIndex = 32;
            this.excel_doldur.Text = "EXCEL'E DOLDUR";
            this.excel_doldur.UseVisualStyleBackColor = true;
            this.excel_doldur.Click += new System.EventHandler(this.excel_doldur_Click);
            // 
            // ayrintili_ogrenci_tablo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1105, 621);
            this.Controls.Add(this.excel_doldur);
            this.Controls.Add(this.tbl_ana_tab_donus);
            this.Controls.Add(this.tbl_sifirla);
            this.Controls.Add(this.aranacak_kelime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ara_kolonlar);
            this.Controls.Add(this.tablolar_dgw);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "ayrintili_ogrenci_tablo";
            this.Text = "Ayrıntılı Öğrenci Bilgi Tablosu";
            this.Load += new System.EventHandler(this.ayrintili_ogrenci_tablo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablolar_dgw)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
